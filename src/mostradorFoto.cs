/*
 * Activates fotoMiedo and its children once per raise of the static mostrarFoto flag; Start drops
 * a flag left by an earlier scene.
 */
using UnityEngine;
[System.Serializable]
public partial class mostradorFoto : MonoBehaviour {
	public static bool mostrarFoto;
	public GameObject fotoMiedo;
public mostradorFoto(){
}
	
	
	
	public virtual void Start () 
	{
		mostrarFoto=false;
	}
	
	public virtual void Update () 
	{
		if(mostrarFoto){
			mostrarFoto=false;
			fotoMiedo.SetActiveRecursively(true);
		}
	}	
	public virtual void Main () 
	{
	}
}
