using UnityEngine;

public class BlackFader : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		this.transform.position = Vector3.zero;
	}


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void NextScene ()
	{
		// Loads the next level by build index, so scene order matters.
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}
