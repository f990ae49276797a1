/*
 * Shows two image buttons, acepto and skip, and leads to the scene named in LuegoIrA. Start stores
 * 15 under the PlayerPrefs key "estadoP". Pressing acepto activates propaLeadbolt, stores 25 and
 * sets habilitoSalida. Update reacts to either signal by loading LuegoIrA: a stored 25 at once, or
 * habilitoSalida after 1.5 seconds. Skip loads the same scene directly.
 */
using UnityEngine;

[System.Serializable]
public partial class MENUprincipalONGUI : MonoBehaviour {
	public bool BotonPrendido, habilitoSalida;
	public GUISkin menuSkin;
	public float areaWidth, areaHeight, contadorFloat1;
	public Texture2D acepto, skip;
	public GameObject propaLeadbolt;
	public string LuegoIrA;
	public MENUprincipalONGUI(){
		 BotonPrendido=true;
		}

	
	public virtual void Start () {
		// Overwriting the key here stops a 25 saved in an earlier run from leaving the menu
		// immediately.
		PlayerPrefs.SetInt ("estadoP",15);	
	}
	
	public virtual void OnGUI(){	
		
	
		float Ancho=Screen.width/800.0f;
		float Alto=Screen.height/480.0f;
	//Tamanio aucho y alto	
	GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity,  new Vector3 (Ancho,
	                                                                             Alto, 1.0f));		
	GUI.skin = menuSkin;	

		// The offset starts from a fraction of the real screen and is then scaled again by the
		// matrix; on an 800x480 screen it becomes (39.5, 263.5).
		float wTasa = (Screen.width)*0.05f;
		float hTasa = (Screen.height)*0.55f;

		
		hTasa-=Alto*0.5f;
		wTasa-=Ancho*0.5f;
		GUILayout.BeginArea(new Rect(wTasa,hTasa,areaWidth,areaHeight));	
		
		if(BotonPrendido){
			if(GUI.Button(new Rect(400,120,acepto.width,acepto.height),acepto,GUIStyle.none)==true){
				propaLeadbolt.SetActiveRecursively(true);
			PlayerPrefs.SetInt("estadoP",25);	
			habilitoSalida=true;
			}
		}
		
	
		
		if(GUI.Button(new Rect(100,120,skip.width,skip.height),skip,GUIStyle.none)==true){
			Application.LoadLevel(LuegoIrA);	
			}

		GUILayout.EndArea();	
	}
	
	public virtual void Update () {
	
		if (Input.GetKeyDown (KeyCode.Escape))//Tecla Escape se cierra el juego 
			Application.Quit ();
		
		// Because OnGUI stores 25 on acceptance, the following Update already loads LuegoIrA,
		// ahead of the 1.5 second timer below.
		if(PlayerPrefs.GetInt("estadoP")==25){
			BotonPrendido=false;
			Application.LoadLevel(LuegoIrA);
		}		
		
		if(habilitoSalida){
			contadorFloat1+=Time.deltaTime;
			if(contadorFloat1>1.5f)
				Application.LoadLevel(LuegoIrA);
		}
	}
	
	public virtual void Main () {
	}
}
