using UnityEngine;

public class AddSound : MonoBehaviour {
	//connect both in inspector
	public AudioSource theSource; //connect audio source
	public AudioClip theClip; //connect the sound clip file
	
	// Use this for initialization
	void Start () {
	
	}

	void PlayTheClip() {
		// PlayOneShot lets this clip overlap whatever the source is already playing.
		theSource.PlayOneShot(theClip);
	}

	// Update is called once per frame
	void Update () {
		
	}
}
