/*
 * Builds a small scene from the stub engine classes, runs it for six fixed frames by calling
 * component methods by name through SendMessage, and prints the final state on one line. The
 * command-line arguments set the input axes, so the tests can steer each run.
 */
using System.Linq;
using UnityEngine;

public class esimerkki {
	public static void Main (string[] args) {
		// Each argument is "Name=value", so "Vertical=1" sets axes["Vertical"] to 1. No arguments
		// gives an empty dictionary. A repeated name makes ToDictionary throw, and so does an
		// argument without '='.
		Input.axes = args.Select (a => a.Split ('=')).ToDictionary (a => a[0], a => float.Parse (a[1]));
		var pelaaja = new GameObject { tag = "Player" };
		var kappale = pelaaja.AddComponent<Rigidbody> ();
		var animaatio = pelaaja.AddComponent<Animation> ();
		var kuvaaja = new GameObject ();
		kuvaaja.transform.position = new Vector3 (0, 3, -10);
		pelaaja.AddComponent<liike> ().kamera = kuvaaja.transform;
		kuvaaja.AddComponent<kamera> ().hahmo = pelaaja.transform;
		var keraaja = new GameObject ();
		var laskuri = keraaja.AddComponent<poimi> ();
		// Every component on the player receives this collision, and its gameObject is left null.
		pelaaja.SendMessage ("OnCollisionEnter", new Collision ());
		// With 0.5 per frame, the six frames below cover three simulated seconds.
		Time.deltaTime = 0.5f;
		for (int i = 0; i < 6; i++) {
			pelaaja.SendMessage ("Update");
			kuvaaja.SendMessage ("Update");
			// Only the first three frames deliver a "tavara" object to the collector.
			if (i < 3)
				keraaja.SendMessage ("OnCollisionEnter", new Collision { gameObject = new GameObject { tag = "tavara" } });
		}
		keraaja.SendMessage ("OnCollisionEnter", new Collision { gameObject = pelaaja });
		// The tests split this line into tokens by position, so changing its order or fields
		// breaks them.
		Debug.Log ($"{pelaaja.transform.position} {animaatio.clip} {kappale.velocity} {kuvaaja.transform.position} {laskuri.maara}");
	}
}
