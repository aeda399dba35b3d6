/*
 * Builds a small physics scene behind the menu. The visible area at the camera's distance is
 * measured, divided into eight units, and used to place a ground strip, two walls just outside the
 * side edges, and a player one unit above the ground, all from prefabs. Each frame counts toward a
 * random wait; when the wait passes, the player either rests (2 in 10) or reverses direction (8 in
 * 10). While moving, the player gets a torque and a force that pushes it sideways and down.
 */
using UnityEngine;

public class menuAnimation : MonoBehaviour {

	public GameObject pfGround;
	public GameObject pfWall;
	public GameObject pfPlayer;

	Rect bound;

	GameObject ground;
	GameObject leftWall;
	GameObject rightWall;
	GameObject player;

	float unitSize;
	float posX;
	float posY;

	int waitCount;
	int move = 1;
	int dir = 1;
	int waitTime = 30;

	// Use this for initialization
	void Start () {
		// Passes the camera's z negated, which is a positive distance for a camera placed at
		// negative z.
		bound = HSMatrix.bound3D(Camera.main.transform.position.z*-1);
		unitSize = bound.width / 8;

		initGround();
		initRightWall();
		initLeftWall();
		initPlayer();
	}
	
	// Update is called once per frame
	void Update () {
		waitCount++;
		if(waitCount > waitTime) {
			waitCount = 0;
			// The wait is counted in frames, and the next interval is 40 to 79 frames because the
			// integer Random.Range excludes its upper bound.
			waitTime = 40 + Random.Range(0, 40);

			int rnd = Random.Range(0, 10);
			if(rnd < 2) {
				move = 0;		// 20%
			} else {
				move = 1;
				this.dir *= -1;		// 80%
			}
		}

		if(move == 1) {
			float power = 13;
			
			// The torque sign is opposite to dir: dir 1 gives −800 about z together with a +13
			// push along x.
			player.rigidbody.AddTorque(0, 0, 800 * this.dir * -1);
			player.rigidbody.AddForce(new Vector3(power * this.dir, -14, 0));
		}
	}

	void initPlayer() {
		posX = bound.x + bound.width/2;
		posY = bound.y + unitSize * 1;

		player = Instantiate(pfPlayer) as GameObject;
		player.transform.Translate(new Vector3(posX, posY, 0));
		player.transform.localScale = new Vector3(unitSize, unitSize, unitSize);
	}

	void initGround() {
		float px = bound.x + bound.width/2;
		float py = bound.y;
		float scaleX = bound.width;
		float scaleY = 1;

		ground = Instantiate(pfGround) as GameObject;
		ground.transform.Translate(px, py, 0);
		ground.transform.localScale = new Vector3(scaleX, scaleY, 1);
		ground.renderer.material.color = new Color(0.8f, 0.8f, 0.8f);
	}

	void initRightWall() {

		float wt = 1f;
		// The wall's centre sits half a thickness beyond the right edge of the view.
		float posX = bound.x + bound.width + wt/2;
		float posY = bound.y + bound.height/2;
		float scaleY = bound.height;
		float scaleX = wt;

		rightWall = Instantiate(pfWall) as GameObject;
		rightWall.transform.Translate(posX, posY, 0);
		rightWall.transform.localScale = new Vector3(scaleX, scaleY, 1);

	}

	void initLeftWall() {
		
		float wt = 1f;
		float posX = bound.x - wt/2;
		float posY = bound.y + bound.height/2;
		float scaleY = bound.height;
		float scaleX = wt;
		
		leftWall = Instantiate(pfWall) as GameObject;
		leftWall.transform.Translate(posX, posY, 0);
		leftWall.transform.localScale = new Vector3(scaleX, scaleY, 1);
	}
	

}
