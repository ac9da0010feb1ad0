using UnityEngine;

public class poimi : MonoBehaviour {
	public float maara;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnCollisionEnter(Collision Collider){
		if(Collider.gameObject.tag == "tavara")
		{maara= maara +1f;

			Destroy(Collider.gameObject);
		}
		// Logged only when the Player touches this object with exactly three items collected.
		if(Collider.gameObject.tag == "Player" && maara ==3f)
		{
			Debug.Log("voitto");
		}



	}
}
