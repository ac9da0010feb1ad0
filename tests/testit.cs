/*
 * Runs the example with chosen axis arguments, captures the console and checks single tokens of
 * the output.
 */
using System;
using UnityEngine;
using Xunit;

public class testit {
	static string[] aja (string akselit) {
		var o = new System.IO.StringWriter ();
		Console.SetOut (o);
		esimerkki.Main (akselit.Split (' ', StringSplitOptions.RemoveEmptyEntries));
		// Splitting on newline, parentheses, comma and space turns the final log line into 11
		// tokens, and one token from earlier output comes before them. Index 0 is that earlier
		// token, 1–3 the player position, 4 the clip, 5–7 the velocity, 8–10 the camera position
		// and 11 the count.
		return o.ToString ().Split ("\n(), ".ToCharArray (), StringSplitOptions.RemoveEmptyEntries)[^12..];
	}
	static float f (string[] t, int i) => float.Parse (t[i]);

	[Fact]
	public void kamera () {
		var t = aja ("Vertical=1");
		// Index 9 is the camera's y and index 2 the player's y, so the camera should end 3 units
		// above the player.
		Assert.Equal (3, f (t, 9) - f (t, 2), 3);
		Assert.Equal (-9, f (t, 10) - f (t, 3), 3);
		t = aja ("Scroll=1");
		Assert.InRange (f (t, 3) - f (t, 10), 0, 5);
	}

	[Theory]
	[InlineData ("mouseX=1 Vertical=1", 0.64, 2.87, "juoksu")]
	[InlineData ("", 0, 0, "idle_001")]
	public void liike_kavely (string akselit, float x, float z, string klippi) {
		var t = aja (akselit);
		Assert.Equal (x, f (t, 1), 2);
		Assert.Equal (z, f (t, 3), 2);
		Assert.Equal (klippi, t[4]);
	}

	[Theory]
	[InlineData ("Jump=1", "10")]
	[InlineData ("", "0")]
	public void liike_hyppy (string akselit, string nopeus) {
		// Index 6 is the y component of the rigidbody velocity.
		Assert.Equal (nopeus, aja (akselit)[6]);
	}

	[Fact]
	public void poimi_voitto () {
		// The list is static and keeps its entries across runs, so it must be emptied first. The
		// count of 3 matches the three "tavara" collisions.
		GameObject.destroyed.Clear ();
		Assert.Equal ("voitto", aja ("")[0]);
		Assert.Equal (3, GameObject.destroyed.Count);
	}
}
