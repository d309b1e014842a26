/*
 * Loads the mainmenu scene in the background and holds its activation until menuLoaded is set.
 * When PlayerPrefs key F is 0, a privacy panel waits for the accept toggle to enable OK, which
 * stores F as 1; otherwise loadScene runs at once, showing the loading panel for 1.5 seconds
 * before setting the flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class loading : MonoBehaviour {
	public bool menuLoaded;
	public Sprite AcceptFalse, AcceptTrue, OkOK, OKNot;
	public Button AcceptButton,OKButton;
	public GameObject LoadingPanel, PrivacyPolicy;
	private bool isOff=true,Accepted;
	public static loading Instance{ get; set; }
	void Start(){
		Instance = this;
		Time.timeScale = 1f;
		StartCoroutine (MainLoading());
		FirstTime ();
		AcceptButton.GetComponent<Image> ().sprite = AcceptFalse;
		OKButton.GetComponent<Image> ().sprite = OKNot;
		OKButton.interactable = false;
	}
	void FirstTime(){
		if (PlayerPrefs.GetInt ("F") == 0) {
			PrivacyPolicy.SetActive (true);
		}
		else
			StartCoroutine (loadScene ());
	}

	public void AcceptOnOffSprite(){
		OKButton.interactable = true;
		// Alternates on each press: accepting enables OK, and pressing again reverts the sprites
		// and disables OK.
		if (isOff) {
			AcceptButton.GetComponent<Image> ().sprite = AcceptTrue;
			OKButton.GetComponent<Image> ().sprite = OkOK;
			isOff = false;
			Accepted = true;
		} else if (Accepted) {
			AcceptButton.GetComponent<Image> ().sprite = AcceptFalse;
			OKButton.GetComponent<Image> ().sprite = OKNot;
				OKButton.interactable = false;
				Accepted = false;
				isOff = true;
			}
	}
	public void OK(){
		PlayerPrefs.SetInt ("F",1);
		StartCoroutine(loadScene());
	}
	public void PrivacyPolicyButton(){
		Application.OpenURL ("https://privacy.example/");
	}
	IEnumerator loadScene(){
		PrivacyPolicy.SetActive (false);
		LoadingPanel.SetActive (true);
		yield return new WaitForSeconds(1.5f);
		menuLoaded = true;
		yield break;
	}
	IEnumerator MainLoading(){
		AsyncOperation mainmenu = SceneManager.LoadSceneAsync ("mainmenu");
		// Keeps the loaded scene inactive so the privacy panel or the loading panel can finish
		// first.
		mainmenu.allowSceneActivation = false;
		yield return new WaitUntil (() => menuLoaded == true);
		mainmenu.allowSceneActivation = true;
		menuLoaded = false;
		yield break;
	}
}
