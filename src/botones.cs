/*
 * Runs a staged sequence of image buttons whose state the static sound and photo flags carry to
 * other components. Each of four presses moves the same button 10 units right and raises
 * manejadorSonido.tocoBoton. A fifth stage then shows a button whose presses play the failure
 * sound and count contador down from 3. At zero, Update mutes through habilitSonido. After one
 * second it unmutes, raises the scream and the photo, and after three seconds OnGUI offers Quit
 * and Retry.
 */
using UnityEngine;
[System.Serializable]
public partial class botones : MonoBehaviour {
	public int contador;
	public bool boton1, boton2, boton3, boton4, boton7, botonSalir, unaVez, unaVez1;
	public float contFloat, areaWidth, areaHeight;
	public GUISkin menuSkin;
	public Texture2D boton, cartel;
public botones(){
}
	
	
	public virtual void Start () 
	{
		// Three presses of the boton7 stage button are needed to start the ending.
		contador=3;
		boton1=true;
		unaVez=true;
		contFloat=0;
		unaVez1=true;
	}
	
	public virtual void OnGUI(){
		float Ancho=Screen.width/800.0f;
		float Alto=Screen.height/480.0f;
		//Tamanio aucho y alto	
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity,  new Vector3 (Ancho,Alto, 1.0f));		
		GUI.skin = menuSkin;	
		
		float wTasa = (Screen.width)*0;
		float hTasa = (Screen.height)*0;
		
		hTasa-=Alto*0.05f;
		wTasa-=Ancho*0.5f;
		
		
		GUILayout.BeginArea(new Rect(wTasa,hTasa,areaWidth,areaHeight));	
		
		if(boton1){
			if(GUI.Button(new Rect(50,360,boton.width,boton.height),boton,GUIStyle.none)){
				manejadorSonido.tocoBoton=true;
				boton1=false;
				boton2=true;
			}

		}
		
		if(boton2){
			if(GUI.Button(new Rect(60,360,boton.width,boton.height),boton,GUIStyle.none)){
				manejadorSonido.tocoBoton=true;
				boton2=false;
				boton3=true;
			}
		}
		
		if(boton3){
			if(GUI.Button(new Rect(70,360,boton.width,boton.height),boton,GUIStyle.none)){
				manejadorSonido.tocoBoton=true;
				boton3=false;
				boton4=true;
			}
		}
		
		if(boton4){
			if(GUI.Button(new Rect(80,360,boton.width,boton.height),boton,GUIStyle.none)){
				manejadorSonido.tocoBoton=true;
				boton4=false;
				boton7=true;
			}
		}
		
		// These buttons disappear once contador reaches zero, since boton7 itself is never
		// cleared.
		if(contador!=0 && boton7){

			
			if(GUI.Button(new Rect(400,150,boton.width,boton.height),boton,GUIStyle.none)){
				manejadorSonido.botonNoFunciona=true;
				contador--;
			}
			
			if(GUI.Button(new Rect(100,100,cartel.width,cartel.height),cartel,GUIStyle.none)){
				
			}
		}
		
		// botonSalir is already true after one second, but this check holds the buttons back until
		// contFloat reaches 3.
		if(botonSalir && contFloat>=3){
			if(GUI.Button(new Rect(600,400,100,50),"Quit")){
				Application.Quit();
			}
			if(GUI.Button(new Rect(100,400,100,50),"Retry")){
				Application.LoadLevel("juegoMiedo1");
			}
		}
		
		
		GUILayout.EndArea();	
	}
	
	public virtual void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape))//Tecla Escape se cierra el juego 
			Application.Quit ();
		
		// contFloat counts from the frame contador hits zero: mute at 0 s, sound and photo at 1 s,
		// Quit and Retry at 3 s.
		if(contador<=0){
			contFloat+=Time.deltaTime;
			if(unaVez1){
				unaVez1=false;
				habilitSonido.apagarSonido=true;
			}
			
			if(contFloat>=1){
				botonSalir=true;
				
				if(unaVez){
					habilitSonido.apagarSonido=false;
					habilitSonido.prenderSonido=true;
					unaVez=false;
					manejadorSonido.gritoTerror=true;
					mostradorFoto.mostrarFoto=true;
				}
			}
		}
	}
	
	public virtual void Main () 
	{
	}
}
