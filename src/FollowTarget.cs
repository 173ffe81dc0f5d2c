/*
 * Every 0.016 seconds, eases this object toward followThis with SmoothDamp, carrying velocity
 * between calls and using half of dampTime as the smoothing time.
 */
using UnityEngine;

public class FollowTarget : MonoBehaviour {

	public GameObject followThis;
	public Transform target;
	public float dampTime = 0.15F;
	private Vector3 velocity = Vector3.zero;
		
	
	// Use this for initialization
	void Start () {
		InvokeRepeating("EveryFrame", 0, 0.016f);
	}
	

	void Update () {
	}
	
	void EveryFrame(){
		transform.position = Vector3.SmoothDamp(transform.position,followThis.transform.position , ref velocity, dampTime* 0.5f);
	}
}
