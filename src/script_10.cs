/*
 * Packs three ice creams, one per call of rod_button, with the field count choosing which one a
 * call handles. Each round lowers the packing machine, plays the panel animations and a warning
 * sound for 3 s, and swaps the ice cream for a packed cone. It then raises the machine and slides
 * the cone to its slot. The first two rounds end by bringing in the next ice cream and re-enabling
 * the button, and the third sends the cones away and starts celebration.
 */
using UnityEngine;
using System.Collections;

public class script_10 : MonoBehaviour {

	/// <summary>
	/// Counts the rounds handled. rod_button_action raises it before any check, so it is 1, 2 or 3
	/// when a round runs.
	/// </summary>
	int count;

	// Use this for initialization
	void Start () {

		// The next button stays hidden and disabled until show_next_button.
		GameObject.Find ("next").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("next").GetComponent <tk2dButton>().enabled = false;

		// The packed cones are in the scene from the start but stay invisible until their ice
		// cream is packed.
		GameObject.Find ("pack_cone1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("pack_cone2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("pack_cone3").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);

		// rod_button stays off until main has moved the first ice cream under the machine.
		GameObject.Find ("rod_button").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);

		StartCoroutine (main ());
	}

	IEnumerator main()
	{
		yield return new WaitForSeconds (0.5f);
		// (-0.8, -2.26961) is the packing position, and icecream2 and icecream3 are later moved to
		// the same point.
		iTween.MoveTo (GameObject.Find ("icecream1"),iTween.Hash("x" , -0.8f, "y" , -2.26961, "time", 1.5f, "easetype",iTween.EaseType.linear));
		yield return new WaitForSeconds (1.5f);

		// The hand hint is shown together with the enabled button, and rod_button switches both
		// off again.
		GameObject.Find ("rod_button").GetComponent <tk2dButton>().enabled = true;
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
	}
	void rod_button()
	{
		// The button is disabled before the coroutine starts, and each round re-enables it only at
		// its end. Without this, a second round could start while one is still running.
		GameObject.Find ("rod_button").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
		StartCoroutine (rod_button_action ());
	}

	/// <summary>
	/// The three rounds repeat the same steps. They differ only in which ice cream and cone they
	/// use, the cone's target x and how the round ends. Only the block matching the new count runs,
	/// since count changes nowhere else.
	/// </summary>
	IEnumerator rod_button_action()
	{
		count ++;
		if (count == 1)
		{
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			// Lowers the machine to local y -1.42 over 1 s, and the 1 s wait lets the machine
			// sound stop as the move ends.
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" , -1.42f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();

			// Both sets of five coloured button animations play during the 3 s pack, alongside the
			// danger sound.
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();

			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();

			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Play();
			yield return new WaitForSeconds (3f);


			
			// The swap happens while the machine is down over the ice cream, so the cone takes the
			// ice cream's place.
			GameObject.Find ("icecream1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("pack_cone1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);

			// Every animation and the sound started above are stopped here, before the machine
			// rises.
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();

			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Stop();

			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			// Raises the machine back to local y 0. In this round the cone waits 1.5 s plus 0.5 s
			// before moving, while the later rounds wait only 1 s.
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" ,0f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();
		
			yield return new WaitForSeconds (0.5f);
			GameObject.Find ("flip_sound").GetComponent < AudioSource >().Play ();
			// Each packed cone slides to its own x (3.45, then 2.45, then 1.45), so the cones line
			// up one unit apart.
			iTween.MoveTo (GameObject.Find ("pack_cone1"),iTween.Hash("x" , 3.45f, "time", 1.5f, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);

			// Brings the next ice cream to the packing point, and the 1.5 s wait outlasts the 1 s
			// move.
			iTween.MoveTo (GameObject.Find ("icecream2"),iTween.Hash("x" , -0.8f, "y" , -2.26961, "time", 1f, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);

			// The hint and button return only after everything else in the round, ready for the
			// second press.
			GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("rod_button").GetComponent <tk2dButton>().enabled = true;
		}

		// The second round is the same as the first but uses icecream2 and pack_cone2, and it ends
		// by bringing in icecream3.
		if (count == 2)
		{
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" , -1.42f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();
			
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			
			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();

			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Play();
			yield return new WaitForSeconds (3f);
			
			
			
			GameObject.Find ("icecream2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("pack_cone2").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			
			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Stop();

			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" ,0f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();
			
			GameObject.Find ("flip_sound").GetComponent < AudioSource >().Play ();
			iTween.MoveTo (GameObject.Find ("pack_cone2"),iTween.Hash("x" , 2.45f, "time", 1.5f, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);

			iTween.MoveTo (GameObject.Find ("icecream3"),iTween.Hash("x" , -0.8f, "y" , -2.26961, "time", 1f, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);

			// Re-enabled for the third and last press.
			GameObject.Find ("hand1").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("rod_button").GetComponent <tk2dButton>().enabled = true;
		}

		// The third round is the same but uses icecream3 and pack_cone3. Nothing new is brought
		// in, and the button is not re-enabled.
		if (count == 3)
		{
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" , -1.42f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();
			
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Play ();
			
			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Play ();

			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Play();
			yield return new WaitForSeconds (3f);
			
			
			
			GameObject.Find ("icecream3").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("pack_cone3").GetComponent <tk2dSprite>().color = new Color (1f, 1f, 1f, 1f);
		
			GameObject.Find ("pink_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim1").GetComponent <tk2dSpriteAnimator> ().Stop ();
			
			GameObject.Find ("pink_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("blue_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("yellow_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("green_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("red_button_anim2").GetComponent <tk2dSpriteAnimator> ().Stop ();
			GameObject.Find ("danger_sound").GetComponent <AudioSource>().Stop();

			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Play();
			iTween.MoveTo (GameObject.Find ("packing_machine"),iTween.Hash("y" ,0f, "time", 1f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1f);
			GameObject.Find ("machine_effect").GetComponent <AudioSource>().Stop();

			GameObject.Find ("flip_sound").GetComponent < AudioSource >().Play ();
			iTween.MoveTo (GameObject.Find ("pack_cone3"),iTween.Hash("x" , 1.45f, "time", 1.5f, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (1.5f);
			// Moves the whole cones object to local x 7 over 2 s, and the 2 s wait lets it finish
			// before celebration.
			iTween.MoveTo (GameObject.Find ("cones"),iTween.Hash("x" , 7f, "time", 2f, "islocal", true, "easetype",iTween.EaseType.linear));
			yield return new WaitForSeconds (2f);

			// After this count stays 3, and no branch enables rod_button again.
			celebration ();
		}
	}

	/// <summary>
	/// Plays the particles and the final sound, then shows the next button 2 s later through
	/// Invoke.
	/// </summary>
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
		// Makes the next button visible and usable and adds the arrow effect to it.
		GameObject.Find ("next").AddComponent <LeftArrowEffect>();
	}

	void next()
	{
		Application.LoadLevel (11);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
