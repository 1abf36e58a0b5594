/*
 * Handles the main menu: each button plays the click sound, then opens an external page, loads a
 * scene or quits, and Escape shows an exit dialog that No hides again. Start clears the shared
 * game-over flags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
public class MainMenuScript : MonoBehaviour {
public AudioSource audio;
	public GameObject ExitDialog;
	void Start () {
		GameConstants.GameIsOver = false;
		GameConstants.GameFail = false;
	}

	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
		       ExitDialog.SetActive(true);
		} 
	}
	public void Play() {
		AdmobAd.Instance().LoadInterstitialAd(false);
		audio.Play();
		LoadingScreen46.show();
		// Started by name, so Play_wait runs as a coroutine and waits two seconds behind the
		// loading screen before loading ColorSelection.
		StartCoroutine("Play_wait");
	}
public void More() {
		audio.Play();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=ExampleStudio");        
	}
	public void FBLike() {
		audio.Play();
		// Stores 3 under "rateopened"; RateUs writes the same value.
		PlayerPrefs.SetInt ("rateopened", 3);
		Application.OpenURL ("https://www.facebook.com/examplestudiopage");        
	}
	public void RateUs() {
		audio.Play();
		PlayerPrefs.SetInt ("rateopened", 3);
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.mobilegame");        
	}
	public void BusSelection() {
		LoadingScreen46.show();
		audio.Play();
		Application.LoadLevel ("BusSelection");
	}
	public void Exit() {
		Application.Quit ();
	}
	public void No() {
		ExitDialog.SetActive(false);
	}
	IEnumerator Play_wait() {
		yield return new WaitForSeconds (2f);
		Application.LoadLevel ("ColorSelection");
	}
}
