/*
 * Keeps the camera trailing the hahmo transform: each frame it moves by the target's displacement
 * since last frame, shifts with the mouse axes, nudges its height and distance in capped steps,
 * then aims at the target.
 */
using UnityEngine;

public class kamera : MonoBehaviour {
	public Transform hahmo;
	private float huffer;
	private float korkeus;
	private float etaisyys=10;
	private double va =0.5;
	private Vector3 vanha = new Vector3();
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		// vanha starts at the origin, so the first frame moves the camera by the target's full
		// position.
		transform.position += hahmo.position - vanha;

		if(etaisyys<5){
			etaisyys+=0.1f;
		} else{
			etaisyys+=Input.GetAxis ("Scroll")*-5f;
		}

		transform.Translate (new Vector3 (Input.GetAxis ("mouseX") * -1f  , Input.GetAxis("mouseY") * -1f, 0f));
		while (hahmo.position.y - transform.position.y > -1f && huffer < 50f) {
			transform.Translate (new Vector3 (0f, 0.1f, 0f));
			huffer++;
		}
		while ( transform.rotation.eulerAngles.x > 80f && huffer < 5f &&  hahmo.position.y - transform.position.y < -2f) {
			transform.Translate (new Vector3 (0f, -0.01f, 0f));
			huffer++;
		}
		huffer = 0f;
		palauta ();
		transform.LookAt (hahmo);
		vanha = hahmo.position;
	}
	void palauta(){
		// Distance is the sum of absolute axis differences, held between etaisyys and etaisyys+2;
		// with etaisyys 10 and distance 8, it backs off along local z in about 20 steps.
		while (huffer<50f && Mathf.Abs (hahmo.position.x - transform.position.x) + Mathf.Abs ( hahmo.position.y - transform.position.y) + Mathf.Abs (hahmo.position.z - transform.position.z) <etaisyys ) {
			transform.Translate (new Vector3 (0f, 0f, -0.1f));
			huffer++;
		}
		while (huffer<50f && Mathf.Abs (hahmo.position.x - transform.position.x) + Mathf.Abs ( hahmo.position.y - transform.position.y) + Mathf.Abs (hahmo.position.z - transform.position.z) > etaisyys+2f) {
			transform.Translate (new Vector3 (0f, 0f, 0.1f));
			huffer++;
		}
	}
	void mukana(Vector3 arvo){
	}
}
