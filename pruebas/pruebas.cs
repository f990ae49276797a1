using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// One class: the stand-ins hold static state, so these tests do not run in parallel.
public class pruebas {
	StringWriter salida=new StringWriter();
	List<MonoBehaviour> s;

	public pruebas(){
		Console.SetOut(salida);
		Screen.width=800;
		Screen.height=480;
		// These static fields outlive a test instance, so they are reset here.
		habilitSonido.apagarSonido=habilitSonido.prenderSonido=false;
	}

	// Runs n frames and returns what the stand-ins wrote since the last call.
	string cuadros(int n){
		for(int i=0;i<n;i++)
			anfitrion.cuadro(s);
		var texto=salida.ToString();
		// Clearing the buffer means the next call returns only new lines.
		salida.GetStringBuilder().Clear();
		return texto;
	}

	string clic(float x,float y){
		GUI.toque=new Vector3(x,y,0);
		return cuadros(1);
	}

	[Fact]
	public void menuPrincipal(){
		PlayerPrefs.SetInt("estadoP",25);
		s=anfitrion.escena("menu");
		Assert.Equal(15,PlayerPrefs.GetInt("estadoP"));
		// No frame runs here; this only discards what Start wrote.
		cuadros(0);
		Assert.Equal("",clic(10,10));
		Assert.Equal("SetActiveRecursively PropagLeadbolt True\n",clic(500,420));
		Assert.Equal(25,PlayerPrefs.GetInt("estadoP"));
		Assert.Equal("LoadLevel juegoMiedo1\n",cuadros(1));
		// cuadro never acts on Application.nivel, since only Main swaps scenes, so the test
		// rebuilds the menu itself.
		s=anfitrion.escena("menu");
		cuadros(0);
		Assert.Equal("LoadLevel juegoMiedo1\n",clic(200,420));
	}

	[Fact]
	public void ronda(){
		s=anfitrion.escena("juegoMiedo1");
		for(int i=0;i<4;i++)
			Assert.Equal("PlayOneShot regalo\n",clic(100,400)+cuadros(1));
		Assert.Equal("PlayOneShot fallo\nPlayOneShot fallo\nmute True\nPlayOneShot fallo\n",clic(450,200)+clic(450,200)+clic(450,200)+clic(450,200)+cuadros(1));
		// 45 frames of 0.02 s are 0.9 seconds.
		Assert.Equal("",cuadros(45));
		Assert.Equal("mute False\nPlayOneShot grito\nSetActiveRecursively fotoMiedo True\n",cuadros(10));
		Assert.Equal("",clic(150,425)+clic(650,425)+cuadros(100));
		Assert.Equal("LoadLevel juegoMiedo1\n",clic(150,425));
	}

	[Fact]
	public void pantallaFinal(){
		s=anfitrion.escena("fin");
		Assert.Equal("",clic(300,240)+clic(300,340)+cuadros(50));
		Assert.Equal("LoadLevel menu\n",clic(300,240));
		Assert.Equal("Quit\n",clic(300,340));
	}

	[Fact]
	public void escapeSale(){
		foreach(var nombre in new[]{ "menu", "juegoMiedo1", "fin" }){
			s=anfitrion.escena(nombre);
			cuadros(0);
			Input.pulsada=KeyCode.Escape;
			Assert.Equal("Quit\n",cuadros(1));
		}
	}

	[Fact]
	public void publicidad(){
		s=anfitrion.escena("menu");
		Assert.Equal("HeyzapAds.Start YOUR_HEYZAP_PUBLISHER_ID\nHZVideoAd.Fetch\n",cuadros(9));
		Assert.Equal("HZInterstitialAd.Show\n",cuadros(3));
		Assert.Equal("",cuadros(100));
		mediacionHeyzap.disparoMuestraVideo=true;
		Assert.Equal("HZVideoAd.Show\n",cuadros(2));
		new mediacionHeyzap{ testeoPrendido=true }.Start();
		Assert.Equal("HeyzapAds.Start YOUR_HEYZAP_PUBLISHER_ID\nHeyzapAds.ShowMediationTestSuite\n",cuadros(0));
	}

	[Fact]
	public void vibracion(){
		s=anfitrion.escena("juegoMiedo1");
		cuadros(0);
		vibrador.vibrar=true;
		Assert.Equal("Vibrate\n",cuadros(2));
	}

	[Fact]
	public void interruptorSonido(){
		s=anfitrion.escena("juegoMiedo1");
		habilitSonido.apagarSonido=habilitSonido.prenderSonido=true;
		cuadros(1);
		// s[1] shares botones' AudioSource, the same one manejadorSonido was given.
		Assert.False(s[1].audio.mute);
	}

	[Fact]
	public void escalaPantalla(){
		Screen.width=1600;
		Screen.height=960;
		s=anfitrion.escena("fin");
		// pulsado divides the tap by GUI.matrix's scale, so at a scale of 2 the tap (600,480)
		// lands on (300,240).
		Assert.Equal("LoadLevel menu\n",cuadros(50)+clic(600,480));
	}
}
