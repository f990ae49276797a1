/*
 * Shows a delayed screen of an optional logo plus Back and Quit buttons. Update adds frame time to
 * contadorAparecer and quits on Escape. OnGUI draws nothing inside its area until that counter
 * passes aparecerEnSegundos. Back loads the scene named in conReturnIrA.
 */
using UnityEngine;

[System.Serializable]
public partial class Gui : MonoBehaviour
{
	public GUISkin menuSkin;
	public float areaWidth, areaHeight, contadorAparecer, aparecerEnSegundos;
	public bool habilitoLogo;
	public Texture2D logoEmpresa;
	public string conReturnIrA;
 public Gui(){
}

	public virtual void Start () {
	
	}
	
public virtual	 void Update (){
contadorAparecer+=Time.deltaTime;

if (Input.GetKeyDown (KeyCode.Escape))//Tecla Escape se cierra el juego 
			Application.Quit ();
}
	
public virtual void OnGUI(){	
	    // Everything is laid out for an 800x480 canvas and scaled to the real screen; on 1600x960
	    // both factors are 2, so the Back button at (200,200) lands at (400,400).
	    float Ancho=Screen.width/800.0f;
		float Alto=Screen.height/480.0f;
//Tamanio aucho y alto	
	GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity,  new Vector3 (Ancho,
	                                                                             Alto, 1.0f));		
	GUI.skin = menuSkin;	

		float wTasa = (Screen.width)*0;
		float hTasa = (Screen.height)*0;

		
		hTasa-=Alto*0.05f;
		wTasa-=Ancho*0.5f;
		GUILayout.BeginArea(new Rect(wTasa,hTasa,areaWidth,areaHeight));	
		
		// contadorAparecer is never reset here, so once the buttons appear they stay for the rest
		// of the scene.
		if(contadorAparecer>aparecerEnSegundos){
			
			if(habilitoLogo){
			// logoEmpresa must be assigned whenever habilitoLogo is set, because its size is read
			// here.
			GUI.DrawTexture(new Rect(250,100,logoEmpresa.width,logoEmpresa.height),logoEmpresa,ScaleMode.ScaleToFit,true,0);	
			}
				if (GUI.Button (new Rect(200,200,200,80), "Back")==true){
			Application.LoadLevel(conReturnIrA);
			}
			
			if(GUI.Button(new Rect(200,300,200,80), "Quit")==true){
			Application.Quit();
	
			}
			
		}
		GUILayout.EndArea();	
}	
	

public virtual 	 void Main () {
	
	}
}
