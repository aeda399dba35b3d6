using UnityEngine;

/// <summary>
/// A pooled particle effect: show plays it at a point, and after playTime it goes back off screen
/// to hideX, as the pooled cubes do.
/// </summary>
public class Effect : MonoBehaviour {

	public float hideX;
	float playTime = 1f;

	// Use this for initialization
	void Start () {
		hide();
	}

	public void show (float x, float y) {
		// A new show restarts the effect, so an earlier hide must not cut it short.
		CancelInvoke("hide");
		transform.position = new Vector3(x, y, transform.position.z);
		GetComponent<ParticleEmitter>().emit = true;

		Invoke("hide", playTime);
	}

	void hide () {
		GetComponent<ParticleEmitter>().emit = false;
		transform.position = new Vector3(hideX, transform.position.y, transform.position.z);
	}
}
