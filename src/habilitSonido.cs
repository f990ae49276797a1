/*
 * Mutes or unmutes this object's AudioSource from static flags that are never cleared here; when
 * both are true, the unmute check runs last and wins.
 */
using UnityEngine;
[System.Serializable]
public partial class habilitSonido : MonoBehaviour {
	public static bool apagarSonido, prenderSonido;
	
public habilitSonido(){
}
	
	public virtual void Start () 
	{
	}
	
	public virtual void Update () 
	{
		if(apagarSonido)
			audio.mute=true;
		
		if(prenderSonido)
			audio.mute=false;
			
	}
	
	public virtual void Main () 
	{
	}
}
