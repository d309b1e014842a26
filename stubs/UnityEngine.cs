// A stand-in for Unity, with only what loading.cs and its player call.
using System;
using System.Collections;
using System.IO;
namespace UnityEngine {
	public class Object {
		public string name;
	}
	public class Sprite : Object {}
	public class GameObject : Object {
		public void SetActive(bool value){
			Console.WriteLine (name + (value ? " shown" : " hidden"));
		}
	}
	public class MonoBehaviour : Object {
		static ArrayList routines = new ArrayList ();
		// Here a button is its own image.
		public T GetComponent<T>(){
			return (T)(object)this;
		}
		public void StartCoroutine(IEnumerator routine){
			if (routine.MoveNext ())
				routines.Add (routine);
		}
		public static void Frame(float seconds){
			Time.time += seconds * Time.timeScale;
			// Every yield is cast to WaitUntil, so yielding null throws here; Unity treats null as
			// a one-frame wait.
			foreach (IEnumerator r in routines.ToArray ())
				if (((WaitUntil)r.Current).done () && !r.MoveNext ())
					routines.Remove (r);
		}
	}
	public class WaitUntil {
		public Func<bool> done;
		public WaitUntil(Func<bool> predicate){
			done = predicate;
		}
	}
	public class WaitForSeconds : WaitUntil {
		// The body turns seconds into the end time.
		public WaitForSeconds(float seconds) : base (() => Time.time >= seconds){
			seconds += Time.time;
		}
	}
	public class AsyncOperation : Object {
		public bool allowSceneActivation {
			set {
				if (value)
					Console.WriteLine (name + " scene opens");
			}
		}
	}
	public static class Time {
		public static float timeScale = 1, time;
	}
	public static class PlayerPrefs {
		public static int GetInt(string key){
			// Values are kept in files named by the key, not Unity's preferences store.
			return File.Exists (key) ? int.Parse (File.ReadAllText (key)) : 0;
		}
		public static void SetInt(string key, int value){
			File.WriteAllText (key, value + "");
		}
	}
	public static class Application {
		public static void OpenURL(string url){
			Console.WriteLine ("opens " + url);
		}
	}
}
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static AsyncOperation LoadSceneAsync(string sceneName){
			return new AsyncOperation { name = sceneName };
		}
	}
}
namespace UnityEngine.UI {
	public class Image : MonoBehaviour {
		public Sprite sprite {
			set {
				Console.WriteLine (name + " " + value.name);
			}
		}
	}
	public class Button : Image {
		public bool interactable;
	}
}
