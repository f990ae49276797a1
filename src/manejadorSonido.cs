/*
 * Plays one clip per static flag another component raises; clearing each flag first plays a
 * request once, and several may play together.
 */
using UnityEngine;
[System.Serializable]
public partial class manejadorSonido : MonoBehaviour {
	public static bool tocoBoton, botonNoFunciona, gritoTerror;
	public AudioClip sonidoRegalo, sonidofallo, grito;
	
public	manejadorSonido(){
}
	
	
	public virtual void Start () 
	{
		
	}
	
	public virtual void Update () 
	{
		
		if(tocoBoton){
			tocoBoton=false;
			audio.PlayOneShot(sonidoRegalo);
		}
		
		if(botonNoFunciona){
			botonNoFunciona=false;
			audio.PlayOneShot(sonidofallo);
		}
		
		if(gritoTerror){
			gritoTerror=false;
			audio.PlayOneShot(grito);
		}
	}
	
	public virtual void Main () 
	{
	}
}
