// Host example: does the engine's part. Builds a scene of the scripts and runs their frames from typed input.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
public static class anfitrion {
	const float paso=0.02f; // seconds a frame

	// Builds a scene with the values its inspector would give and calls Start; null when there is no such scene.
	public static List<MonoBehaviour> escena(string nombre){
		var s=new List<MonoBehaviour>();
		if(nombre=="menu"){
			s.Add(new MENUprincipalONGUI{ areaWidth=800, areaHeight=480, acepto=new Texture2D(200,80), skip=new Texture2D(200,80), propaLeadbolt=new GameObject("PropagLeadbolt"), LuegoIrA="juegoMiedo1" });
			s.Add(new mediacionHeyzap{ dispararSiempreUnaVez=true, voyAusarVideo=true });
		}else if(nombre=="juegoMiedo1"){
			var b=new botones{ areaWidth=800, areaHeight=480, boton=new Texture2D(100,100), cartel=new Texture2D(250,40) };
			s.Add(b);
			s.Add(new habilitSonido{ audio=b.audio });
			s.Add(new manejadorSonido{ audio=b.audio, sonidoRegalo=new AudioClip("regalo"), sonidofallo=new AudioClip("fallo"), grito=new AudioClip("grito") });
			s.Add(new mostradorFoto{ fotoMiedo=new GameObject("fotoMiedo") });
			s.Add(new vibrador());
		}else if(nombre=="fin")
			s.Add(new Gui{ areaWidth=800, areaHeight=480, habilitoLogo=true, logoEmpresa=new Texture2D(300,80), aparecerEnSegundos=1, conReturnIrA="menu" });
		else
			return null;
		llamar(s,"Start");
		return s;
	}

	// One frame of 0.02 seconds: every Update, then every OnGUI; the tap and the key last this frame only.
	public static void cuadro(List<MonoBehaviour> s){
		Time.deltaTime=paso;
		llamar(s,"Update");
		llamar(s,"OnGUI");
		GUI.toque=null;
		Input.pulsada=null;
	}

	static void llamar(List<MonoBehaviour> s,string metodo){
		foreach(var m in s)
			m.GetType().GetMethod(metodo)?.Invoke(m,null);
	}

	// Steps, one a line: "clic X Y", "esc", "espera S".
	public static void Main(string[] args){
		CultureInfo.CurrentCulture=CultureInfo.InvariantCulture;
		var s=escena(args.Length>0 ? args[0] : "menu");
		string linea;
		while(s!=null && (linea=Console.ReadLine())!=null){
			var p=linea.Split(' ',StringSplitOptions.RemoveEmptyEntries);
			if(p.Length==0)
				continue;
			int cuadros=1;
			if(p[0]=="clic")
				GUI.toque=new Vector3(float.Parse(p[1]),float.Parse(p[2]),0);
			else if(p[0]=="esc")
				Input.pulsada=KeyCode.Escape;
			else if(p[0]=="espera")
				cuadros=(int)Math.Round(float.Parse(p[1])/paso);
			for(int i=0;i<cuadros && s!=null;i++){
				cuadro(s);
				if(Application.salir)
					return;
				if(Application.nivel!=null){
					var nivel=Application.nivel;
					Application.nivel=null;
					s=escena(nivel);
				}
			}
		}
	}
}
