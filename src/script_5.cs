/*
 * Runs a timed three-step scene. Start hides the hand pointers, meters, needles, bowel_closed
 * sprites, arrows and next button by zeroing their alpha, and disables the three top buttons; one
 * second later Invoke runs main. main starts move_bowel, which slides bowel_1 to bowel_3 into
 * place with a sound each and then enables only the first top button. Each top-button handler
 * hides its own button and bowel, and its coroutine shows a meter, turns a needle and runs five
 * button animations before enabling the following top button. After the third step, celebration
 * plays particles and a sound and later reveals the next button, whose handler loads scene index
 * 6.
 */
using UnityEngine;
using System.Collections;

public class script_5 : MonoBehaviour
{
	void Start ()
	{
		// Requests an ad through the ShowAds singleton before any of the scene setup below runs.
		ShowAds.Instance.ShowUnityAd();

		// The next button starts both disabled and fully transparent; show_next_button reverses
		// both at the end of the sequence.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		// A white tint with alpha 0 hides a tk2d sprite while keeping it in the scene, so a later
		// step can show it again by setting alpha back to 1; every hidden sprite below uses this
		// pattern.
		GameObject.Find("arrow_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("arrow_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("arrow_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		// All three top buttons start disabled; move_bowel enables the first, and each step's
		// coroutine enables the following one, so the steps can only go in the order 1, 2, 3.
		GameObject.Find("bowel_top_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bowel_top_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("bowel_top_3").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("bowel_closed_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_closed_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_closed_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("needle_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("needle_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("needle_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		GameObject.Find("meter_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("meter_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("meter_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		
		// The hand pointers are shown one at a time, each at the moment its matching top button
		// becomes enabled.
		GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);



		// Delays the sequence by one second; Invoke finds main by its name, so renaming main
		// breaks this call without a compile error.
		Invoke ("main",1);
	}

	void main()
	{
		StartCoroutine (move_bowel());

	}

	/// <summary>
	/// Timeline counting the one-second Invoke delay: bowel_1 starts moving 1.5 s after Start,
	/// bowel_2 at 2.5 s, bowel_3 at 3.7 s, and the first top button unlocks at 4.7 s. Targets are
	/// local coordinates, and the shared object_move sound restarts for each move.
	/// </summary>
	IEnumerator move_bowel()
	{
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("object_move").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("bowel_1"),iTween.Hash("x",2.75f,"y",-1.35f, "islocal",true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1f);
		GameObject.Find("object_move").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("bowel_2"),iTween.Hash("x",0f,"y",-1.310425f, "islocal",true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.2f);
		GameObject.Find("object_move").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("bowel_3"),iTween.Hash("x",-2.784042f,"y",-1.331216f, "islocal",true, "easetype", iTween.EaseType.linear));

		yield return new WaitForSeconds(1f);
		// This is the only place the first top button becomes usable; the hand pointer appears
		// over it at the same moment.
		GameObject.Find("bowel_top_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand1").AddComponent<DownArrowEffect>();

	}

	/// <summary>
	/// Turns its own button off before anything else, then hides the top button, the hand and
	/// bowel_1 before starting the timed action. Hiding the hand changes only its alpha, so the
	/// DownArrowEffect added earlier stays attached.
	/// </summary>
	void bowel_top_1button()
	{
		GameObject.Find("bowel_top_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_top_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		// Zero scale hides bowel_1; the Vector2 converts to a Vector3 with z set to 0.
		GameObject.Find("bowel_1").transform.localScale = new Vector2(0f,0f); 
		
		StartCoroutine (bowel_top_1button_action());
	}
	/// <summary>
	/// Shows meter_1, needle_1 and bowel_closed_1 at once, waits 1 s, then turns the needle to
	/// -13.25 degrees on z over 3 s while all five button animations play together. They stop 3 s
	/// later and step 2 unlocks, about 4 s after the press.
	/// </summary>
	IEnumerator bowel_top_1button_action()
	{
		GameObject.Find("meter_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("needle_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("bowel_closed_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);


		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find("needle_1"),iTween.Hash("z", -13.25f,"time",3f, "easetype", iTween.EaseType.linear));
		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();

		// This 3 s wait matches the needle's 3 s rotation, so the animations stop as the needle
		// reaches its angle.
		yield return new WaitForSeconds(3f);

		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();

		GameObject.Find("bowel_top_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand2").AddComponent<DownArrowEffect>();
	}
	
	/// <summary>
	/// Same steps as bowel_top_1button, applied to the second top button, hand and bowel.
	/// </summary>
	void bowel_top_2button()
	{
		GameObject.Find("bowel_top_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_top_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_2").transform.localScale = new Vector2(0f,0f); 

		StartCoroutine (bowel_top_2button_action());
	}
	/// <summary>
	/// Unlike step 1, the five animations start 0.2 s apart: pink at 1.0 s after the press and red
	/// at 1.8 s. The 3 s wait runs from red's start, so pink plays 3.8 s and red 3 s, and step 3
	/// unlocks about 4.8 s after the press while needle_2 turns to -18 degrees.
	/// </summary>
	IEnumerator bowel_top_2button_action()
	{
		GameObject.Find("meter_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("needle_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("bowel_closed_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

		
		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find("needle_2"),iTween.Hash("z", -18f,"time",3f, "easetype", iTween.EaseType.linear));
		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		yield return new WaitForSeconds(0.2f);

		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();

		yield return new WaitForSeconds(0.2f);
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		
		
		yield return new WaitForSeconds(3f);
		
		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		
		GameObject.Find("bowel_top_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand3").AddComponent<DownArrowEffect>();
	}

	/// <summary>
	/// Same steps as the other handlers, for the third bowel; its coroutine ends the sequence
	/// instead of unlocking another button.
	/// </summary>
	void bowel_top_3button()
	{
		GameObject.Find("bowel_top_3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_top_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("bowel_3").transform.localScale = new Vector2(0f,0f); 
		
		StartCoroutine (bowel_top_3button_action());
	}
	/// <summary>
	/// Turns needle_3 to -12 degrees with all five animations started together, stops them after 3
	/// s, then waits 2 s more, so celebration runs about 6 s after the press.
	/// </summary>
	IEnumerator bowel_top_3button_action()
	{
		GameObject.Find("meter_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("needle_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("bowel_closed_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

		
		yield return new WaitForSeconds(1f);
		iTween.RotateTo(GameObject.Find("needle_3"),iTween.Hash("z", -12f,"time",3f, "easetype", iTween.EaseType.linear));
		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();

		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
	
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();

		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		
		
		yield return new WaitForSeconds(3f);
		
		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		
		yield return new WaitForSeconds(2f);

		celebration ();
	}

	/// <summary>
	/// Plays the taskparticles effect and finalSound, then reveals the next button 2 s later, about
	/// 8 s after the third press.
	/// </summary>
	void celebration ()
	{
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
		Invoke ("show_next_button",2);
	}
	
	/// <summary>
	/// Undoes both hiding steps from Start, restoring alpha and enabling the button, then attaches
	/// LeftArrowEffect to it.
	/// </summary>
	void show_next_button ()
	{
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").AddComponent<LeftArrowEffect>();
	}
	
	/// <summary>
	/// Loads the scene by its build index, 6, so the target depends on the order in the build
	/// settings rather than on a scene name.
	/// </summary>
	void next()
	{
	Application.LoadLevel(6);
	}

	void Update () {
		
	}
}
