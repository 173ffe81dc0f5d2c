using UnityEngine;

public class Director : MonoBehaviour {

	public Customer customerScript;
	//set by Customer when the goal opens and closes
	public bool canSwipe;
	public int layerNo;

	//starts the next order: closes the goal and rolls the next customer
	public void ReRoll () {
		customerScript.DisableGoal();
		customerScript.ChangeCustomer();
	}
}
