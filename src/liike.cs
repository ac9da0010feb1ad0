/*
 * Moves the character by the input axes along its own facing, turns it to the camera's yaw, allows
 * a jump while touching something once more than 2 seconds have passed, and picks a run or idle
 * animation.
 */
using UnityEngine;

public class liike : MonoBehaviour {
	public Transform kamera;
	public float hyppy=10f;
	public float vauhti=10f;
	private int voi;
	private double tauko;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate (new Vector3 (0.1f*Input.GetAxis ("Horizontal") * vauhti *Time.deltaTime,0f, 0.1f*Input.GetAxis ("Vertical") * vauhti*Time.deltaTime));
		transform.rotation= Quaternion.Euler(0f,this.kamera.rotation.eulerAngles.y,0f);
		if(voi>0 && tauko > 2){
			transform.GetComponent<Rigidbody>().AddForce(Vector3.up*Input.GetAxis("Jump")*hyppy,ForceMode.VelocityChange);
			if(Input.GetAxis("Jump")!=0f)
			tauko=0;
		}
		if(Input.GetAxis ("Horizontal")!=0f ||Input.GetAxis ("Vertical")!=0f){
			transform.GetComponent<Animation>().Play("juoksu");
		}else {
			transform.GetComponent<Animation>().Play("idle_001");
		}
		tauko+=Time.deltaTime;
		Debug.Log (tauko);
	}
	void OnCollisionEnter(Collision Collider){
		// voi counts current collision contacts, so above zero means touching at least one
		// collider.
		voi++;		
	}
	void OnCollisionExit(Collision Collider){
		voi--;
	}
}
