/*
 * Vibrates the handheld once per raise of the static vibrar flag; Start discards any value left
 * over.
 */
using UnityEngine;
[System.Serializable]
public partial class vibrador : MonoBehaviour {
	public static bool vibrar;
	public vibrador(){
	}
	
	
	public virtual void Start () {
		vibrar=false;
	}
	
	public virtual void Update () 
	{
		if (vibrar == true){
			vibrar=false;
			Handheld.Vibrate();
		}
		
	}
	
	public virtual void Main () 
	{
	}
}
