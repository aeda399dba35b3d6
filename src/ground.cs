using UnityEngine;

public class ground : MonoBehaviour {
	private main top;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Reports a "down" object reaching the ground; setTop must be called before any trigger fires.
	/// </summary>
	private void OnTriggerEnter(Collider other){
		if(other.tag == "down"){
			top.collGround(other.gameObject);
		}
	}
	public void setTop(main top){
		this.top = top;
	}
}
