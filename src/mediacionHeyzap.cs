/*
 * Starts the Heyzap SDK, optionally opens its mediation test suite and prefetches a video ad.
 * Update shows an interstitial or a video whenever the matching static flag is raised. With
 * dispararSiempreUnaVez set, it raises the interstitial flag itself about 0.2 seconds after it
 * begins counting.
 */
using UnityEngine;
using Heyzap;
[System.Serializable]
public partial class mediacionHeyzap : MonoBehaviour {
	public bool testeoPrendido, voyAusarVideo, dispararSiempreUnaVez;
	public float tiempoFloat;
	public static bool disparoPublicidadIntersticial, disparoMuestraVideo;
public mediacionHeyzap(){
}	
	
	public virtual void Start () 
	{
		HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS); // see the documentation for more startup flags
		
		if(testeoPrendido)
			HeyzapAds.ShowMediationTestSuite();
		
		if(voyAusarVideo){
			HZVideoAd.Fetch();
		}
	}
	
	public virtual void Update () 
	{
		if(dispararSiempreUnaVez){
			if(tiempoFloat<-1){
			}else
				tiempoFloat+=Time.deltaTime;
			if(tiempoFloat>0.2f){
				disparoPublicidadIntersticial=true;
				// Setting -10 keeps the counter below -1, which stops it from advancing, so the
				// automatic interstitial fires only once.
				tiempoFloat=-10;
			}
		}
		
		if(disparoPublicidadIntersticial ){
			dispararSiempreUnaVez=false;
			disparoPublicidadIntersticial=false;
			HZInterstitialAd.Show();
		}
		
		if(disparoMuestraVideo){
			disparoMuestraVideo=false;
			HZVideoAd.Show();
		}
		
		
		
	}
	
	
	public virtual void Main () 
	{
	}
}
