/*
 * Plays background music and sound effects and persists a mute setting under the "audio" pref.
 * Music clips use this object's AudioSource, while short effects use the camera's, so an effect
 * does not replace the running music. Two toggles mirror the same setting.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {
	public static SoundManager instance;
	public AudioClip gamePlayClip,victoryClip,clickClip,loseClip,initialClip,trueAnswerClip,dialogueBox,lifeLineClip;
	public Camera cam;
	public UIToggle audioToggle,audioToggle2;
	void Awake(){
		instance = this;
	}
	void Start ()
	{
		// GetInt returns 0 for a missing key, so audio starts muted until the player turns it on.
		if (PlayerPrefs.GetInt ("audio") == 1) {
			audioToggle2.value = true;
			audioToggle.value = true;
			AudioListener.volume = 1;
		} else {
			audioToggle2.value = false;
			audioToggle.value = false;
			AudioListener.volume = 0;
		}
	}

	/// <summary>
	/// Reads UIToggle.current, so this works only as a toggle's change callback. It saves the
	/// choice and sets both toggles so they agree.
	/// </summary>
	public void OnAudio(){
		if (UIToggle.current.value) {
			PlayerPrefs.SetInt ("audio", 1);
			audioToggle2.value = true;
			audioToggle.value = true;
			AudioListener.volume = 1;
		} else {
			PlayerPrefs.SetInt ("audio", 0);
			audioToggle2.value = false;
			audioToggle.value = false;
			AudioListener.volume = 0;
		}
	}
	void Update ()
	{
		
	}
	public void OnStart(){
		GetComponent<AudioSource> ().clip = initialClip;
		GetComponent<AudioSource> ().Play ();
	}
	public void onStartGame(){
		GetComponent<AudioSource> ().clip = gamePlayClip;
		GetComponent<AudioSource> ().Play ();
	}
	public void OnVictory(){
		GetComponent<AudioSource> ().clip = victoryClip;
		GetComponent<AudioSource> ().Play ();
	}
	public void OnClick(){
		cam.GetComponent<AudioSource> ().clip = clickClip;
		cam.GetComponent<AudioSource> ().Play ();
	}
	public void OnTrueAnswer(){
		cam.GetComponent<AudioSource> ().clip = trueAnswerClip;
		cam.GetComponent<AudioSource> ().Play ();
	}
	public void OnDialogueBox(){
		cam.GetComponent<AudioSource> ().clip = dialogueBox;
		cam.GetComponent<AudioSource> ().Play ();
	}
	public void OnLifeLine(){
		cam.GetComponent<AudioSource> ().clip = lifeLineClip;
		cam.GetComponent<AudioSource> ().Play ();
	}
	public void OnLose(){
		GetComponent<AudioSource> ().clip = loseClip;
		GetComponent<AudioSource> ().PlayOneShot (loseClip);
	}
}
