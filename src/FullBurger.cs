using UnityEngine;

public class FullBurger : MonoBehaviour {

	public Director directorScript;
	public Animator customerAnim;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Starts the next order first, then sends the customer off with the leave animation.
	/// </summary>
	public void DirectorReRoll(){
		directorScript.ReRoll();
		customerAnim.Play("CustomerLeave");
	}
}
