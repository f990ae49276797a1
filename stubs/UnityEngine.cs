// Plain stand-in for the Unity engine: only the members the scripts call; each effect writes one line to standard output.
using System;
using System.Collections.Generic;
namespace UnityEngine {
	public class MonoBehaviour {
		public AudioSource audio=new AudioSource();
	}
	public class GameObject {
		public string name;
		public GameObject(string nombre){ name=nombre; }
		public void SetActiveRecursively(bool activo){ Console.WriteLine("SetActiveRecursively "+name+" "+activo); }
	}
	public class AudioSource {
		bool silencio;
		public bool mute { get { return silencio; } set { if(value!=silencio) Console.WriteLine("mute "+value); silencio=value; } }
		public void PlayOneShot(AudioClip clip){ Console.WriteLine("PlayOneShot "+clip.name); }
	}
	public class AudioClip {
		public string name;
		public AudioClip(string nombre){ name=nombre; }
	}
	// A blank placeholder: only its size.
	public class Texture2D {
		public int width, height;
		public Texture2D(int ancho,int alto){ width=ancho; height=alto; }
	}
	public class GUISkin {}
	public class GUIStyle { public static GUIStyle none=new GUIStyle(); }
	public enum ScaleMode { ScaleToFit }
	public enum KeyCode { Escape }
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x,float y,float ancho,float alto){ this.x=x; this.y=y; width=ancho; height=alto; }
	}
	public struct Vector3 {
		public static Vector3 zero;
		public float x, y, z;
		public Vector3(float x,float y,float z){ this.x=x; this.y=y; this.z=z; }
	}
	public struct Quaternion { public static Quaternion identity; }
	// Only the scale is kept: the scripts translate by zero and do not rotate.
	public struct Matrix4x4 {
		public Vector3 escala;
		public static Matrix4x4 TRS(Vector3 pos,Quaternion q,Vector3 s){ return new Matrix4x4{ escala=s }; }
	}
	public static class Screen { public static int width=800, height=480; }
	public static class Time { public static float deltaTime; }
	public static class Input {
		public static KeyCode? pulsada; // key pressed in this frame, set by the host
		public static bool GetKeyDown(KeyCode tecla){ return pulsada==tecla; }
	}
	public static class Application {
		public static string nivel; // level asked for in this frame
		public static bool salir;
		public static void LoadLevel(string nombre){ Console.WriteLine("LoadLevel "+nombre); nivel=nombre; }
		public static void Quit(){ Console.WriteLine("Quit"); salir=true; }
	}
	public static class PlayerPrefs {
		static Dictionary<string,int> valores=new Dictionary<string,int>();
		public static void SetInt(string clave,int valor){ valores[clave]=valor; }
		public static int GetInt(string clave){ int valor; valores.TryGetValue(clave,out valor); return valor; }
	}
	public static class Handheld {
		public static void Vibrate(){ Console.WriteLine("Vibrate"); }
	}
	public static class GUILayout {
		public static void BeginArea(Rect r){ GUI.area=r; }
		public static void EndArea(){ GUI.area=new Rect(); }
	}
	public static class GUI {
		public static Matrix4x4 matrix;
		public static GUISkin skin;
		public static Rect area;
		public static Vector3? toque; // tap in screen pixels for this frame, set by the host
		public static bool Button(Rect r,string texto){ return pulsado(r); }
		public static bool Button(Rect r,Texture2D imagen,GUIStyle estilo){ return pulsado(r); }
		public static void DrawTexture(Rect r,Texture2D imagen,ScaleMode modo,bool alfa,float aspecto){}
		// The button that takes the tap uses it up, as the engine uses the event.
		static bool pulsado(Rect r){
			if(toque==null) return false;
			float x=toque.Value.x/matrix.escala.x-area.x-r.x, y=toque.Value.y/matrix.escala.y-area.y-r.y;
			if(x<0 || y<0 || x>r.width || y>r.height) return false;
			toque=null;
			return true;
		}
	}
}
