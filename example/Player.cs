// Plays the Unity player for loading.cs: sets the scene up, calls Start, runs frames and delivers taps.
using System.Reflection;
using UnityEngine;
public static class Player {
	static void Main(string[] taps){
		var l = new loading ();
		foreach (var f in typeof(loading).GetFields ())
			if (f.FieldType.IsSubclassOf (typeof(Object))) {
				var o = (Object)System.Activator.CreateInstance (f.FieldType);
				o.name = f.Name;
				f.SetValue (l, o);
			}
		typeof(loading).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (l, null);
		for (int i = 0; i < 150; i++) {
			string tap = i < taps.Length ? taps[i] : "";
			if (tap == "accept")
				l.AcceptOnOffSprite ();
			if (tap == "ok" && l.OKButton.interactable)
				l.OK ();
			if (tap == "privacy")
				l.PrivacyPolicyButton ();
			MonoBehaviour.Frame (0.02f);
		}
	}
}
