/*
 * Runs a two-stage mixing scene. Pressing road_button fades the white and water layers out while
 * the mixture layer fades in. Pressing the wheel then spins it and shrinks the mixture away, after
 * which particles, a sound and the next button appear. Start hides the hints and disables all
 * three buttons, and main, invoked one second later, enables only road_button. Each stage enables
 * the next stage's button only when it ends.
 */
using UnityEngine;
using System.Collections;

public class scripit_3 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		// Alpha 0 hides the hand hints and the next button but keeps them in the scene, so they
		// can be shown later.
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("hand2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("next").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("next").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("road_button").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("wheel").GetComponent <tk2dButton>().enabled = false;

		Invoke ("main", 1.0f);
	}

	void main()
	{
		GameObject.Find ("road_button").GetComponent <tk2dButton>().enabled = true;
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);

		// hand1 gets the arrow effect here, and rod_button later calls iTween.Stop on hand1 and
		// hides it again.
		GameObject.Find ("hand1").AddComponent <DownArrowEffect>();
	}

	void rod_button()
	{
		GameObject.Find ("road_button").GetComponent <tk2dButton>().enabled = false;
		iTween.Stop (GameObject.Find ("hand1"));
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);

		GameObject.Find ("mixersound").GetComponent <AudioSource>().Play ();
		GameObject.Find ("timer").GetComponent <tk2dSpriteAnimator> ().Play ();
		// flip_rod and the fade run side by side, and the fade's final branch stops the timer,
		// sound and rod flipping started here.
		StartCoroutine (flip_rod ());

		StartCoroutine (road_button_action ());
	}

	/// <summary>
	/// Each pass waits 0.1 s, moves 0.01 of alpha from the white and water layers to the mixture,
	/// and starts a fresh copy of itself until white_layer's alpha is at or below 0.1. If
	/// white_layer starts at alpha 1, about 90 passes (roughly 9 s) run before the else branch.
	/// </summary>
	IEnumerator road_button_action()
	{
		yield return new WaitForSeconds (0.1f);

		if (GameObject.Find ("white_layer").GetComponent <tk2dSprite>().color.a > 0.1f)
		{
			GameObject.Find ("white_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("white_layer").GetComponent <tk2dSprite>().color.a - 0.01f);
			GameObject.Find ("water_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("water_layer").GetComponent <tk2dSprite>().color.a - 0.01f);
			GameObject.Find ("mixure_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, GameObject.Find ("mixure_layer").GetComponent <tk2dSprite>().color.a + 0.01f);

			StartCoroutine(road_button_action());
		}
		else
		{
			// Snaps the layers to their final alphas, so the last 0.1 or less of white and water
			// does not stay on screen.
			GameObject.Find ("white_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("water_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("mixure_layer").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			// The rods are then set back to scale (1, 1), so they end unmirrored whatever point
			// the flip loop had reached.
			StopCoroutine ("flip_rod");
			GameObject.Find ("rod_1").transform.localScale = new Vector2(1, 1);
			GameObject.Find ("rod_2").transform.localScale = new Vector2(1, 1);
			GameObject.Find ("rod_3").transform.localScale = new Vector2(1, 1);
			GameObject.Find ("timer").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("mixersound").GetComponent <AudioSource>().Stop ();
			yield return new WaitForSeconds (1.0f);

			GameObject.Find ("wheel").GetComponent <tk2dButton>().enabled = true;
			GameObject.Find ("hand2").AddComponent <DownArrowEffect>();
			GameObject.Find ("hand2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		}
	}

	void wheel_button()
	{
		iTween.Stop (GameObject.Find ("hand2"));
		GameObject.Find ("hand2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("wheel").GetComponent <tk2dButton>().enabled = false;

		StartCoroutine (wheel_button_action());
	}

	IEnumerator wheel_button_action()
	{
		// Spins the wheel toward z -1500 at speed 140 on a loop, and the code below stops it after
		// one second.
		iTween.RotateTo (GameObject.Find ("wheel"),iTween.Hash("z" , -1500f, "speed", 140f, "easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		yield return new WaitForSeconds (1.0f);
		iTween.Stop (GameObject.Find ("wheel"));

		// Shrinks mixure_layer to zero scale over 3 s, and the matching 3 s wait lets the shrink
		// finish before celebration.
		iTween.ScaleTo (GameObject.Find ("mixure_layer"),iTween.Hash("x", 0f, "y", 0f ,"time", 3f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (3f);

		celebration ();
	}

	/// <summary>
	/// Mirrors the three rods with x scale -1 for 0.1 s, restores them, and then restarts itself by
	/// name, so the flip repeats every 0.2 s.
	/// </summary>
	IEnumerator flip_rod()
	{
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("rod_1").transform.localScale = new Vector2(-1, 1);
		GameObject.Find ("rod_2").transform.localScale = new Vector2(-1, 1);
		GameObject.Find ("rod_3").transform.localScale = new Vector2(-1, 1);
	
		yield return new WaitForSeconds (0.1f);
		GameObject.Find ("rod_1").transform.localScale = new Vector2(1, 1);
		GameObject.Find ("rod_2").transform.localScale = new Vector2(1, 1);
		GameObject.Find ("rod_3").transform.localScale = new Vector2(1, 1);
		
		StartCoroutine ("flip_rod");
	}

	void celebration()
	{
		GameObject.Find ("taskparticles").GetComponent <ParticleSystem>().Play();
		GameObject.Find ("finalSound").GetComponent <AudioSource>().Play();
		
		Invoke ("show_next_button", 2.0f);
	}
	
	void show_next_button()
	{
		GameObject.Find ("next").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("next").GetComponent <tk2dButton>().enabled = true;
		GameObject.Find ("next").AddComponent <LeftArrowEffect>();
	}

	void next()
	{
		Application.LoadLevel (4);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
