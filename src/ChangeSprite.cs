using UnityEngine;
using UnityEngine.UI;

public class ChangeSprite : MonoBehaviour {

	public Sprite newSprite;
	public Image theImage;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ChangeMySprite() {
		// theImage must be assigned in the inspector before this is called.
		theImage.sprite = newSprite;
	}
}
