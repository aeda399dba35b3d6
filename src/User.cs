/*
 * Passes each trigger hit from an object tagged "down" to the main object given through setTop.
 */
using UnityEngine;

public class User : MonoBehaviour {
	private main top;

	// Use this for initialization
	void Start () {
	}

	private void OnTriggerEnter(Collider other){
		if(other.tag == "down"){
			top.playerColl(other.gameObject);
		}
	}

	/// <summary>
	/// Call before any "down" trigger fires, since OnTriggerEnter uses top without a null check.
	/// </summary>
	public void setTop(main top){
		this.top = top;
	}
	
}
