/*
 * Runs a guided tap sequence in a fixed order: three wheels, then three handles, then a
 * celebration and a next button. Start hides and disables every control, and main enables only
 * wheel_1 and its pointing hand after one second. Each tap handler disables its own button, hides
 * its hand and starts a coroutine. The coroutine's last step enables the next button and shows its
 * hand, so only one control is live at a time. Every object is looked up by name on each use, so
 * renaming a scene object makes the step that uses it throw at runtime.
 */
using UnityEngine;
using System.Collections;

public class scene_9 : MonoBehaviour
{


	void Start()
	{
		// Hidden items stay active and are made invisible by alpha 0 or zero scale instead,
		// because GameObject.Find returns only active objects and the later lookups would fail
		// otherwise.
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("wheel_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle3").GetComponent<tk2dButton>().enabled = false;
		// Ice creams start at zero size; the Vector2 converts to a Vector3 with z 0, and the later
		// ScaleTo only brings x and y back to 1.
		GameObject.Find("icecream_1").transform.localScale = new Vector2(0,0);
		GameObject.Find("icecream_2").transform.localScale = new Vector2(0,0);
		GameObject.Find("icecream_3").transform.localScale = new Vector2(0,0);
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		StartCoroutine(main());
    }
	
	
	
	
	
	IEnumerator main()
	{
		// One-second pause before the first prompt; after it wheel_1 is the only enabled control.
		yield return new WaitForSeconds(1f);
		
		
		GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		// A new arrow component is added each time a hand is shown, and hiding the hand later only
		// sets its alpha to 0, so the component stays on it.
		GameObject.Find("hand_1").AddComponent<DownArrowEffect>();
	}
	
	
	void wheel_1()
	{
		// Disabling the button first stops a second tap from starting another spin coroutine while
		// this one runs.
		GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		StartCoroutine(wheel_1action());
	}
	
	IEnumerator wheel_1action()
	{
		// Spins toward z -1500 at speed 140 and restarts in a loop, so the wheel keeps turning
		// until iTween.Stop below and halts at whatever angle it has reached.
		iTween.RotateTo(GameObject.Find("wheel_1"), iTween.Hash("z", -1500f,"speed",140f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.5f);

		// The five button animations start half a second into the spin and stop with it, 3.5
		// seconds after the tap.
		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		
		yield return new WaitForSeconds(3f);
		
		// iTween.Stop ends every tween on wheel_1, not just the spin.
		iTween.Stop(GameObject.Find("wheel_1"));

		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();

		// Handing off to wheel_2 and hand_2 is the only way the sequence moves on from the first
		// wheel.
		GameObject.Find("wheel_2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);	
		GameObject.Find("hand_2").AddComponent<DownArrowEffect>();

	}
	
	
	/// <summary>
	/// Same steps as wheel_1 for the second wheel; its coroutine hands off to wheel_3 and hand_3.
	/// </summary>
	void wheel_2()
	{
		GameObject.Find("wheel_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		StartCoroutine(wheel_2action());
	}
	
	IEnumerator wheel_2action()
	{
		iTween.RotateTo(GameObject.Find("wheel_2"), iTween.Hash("z", -1500f,"speed",140f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.5f);

		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		
		yield return new WaitForSeconds(3f);
		
		iTween.Stop(GameObject.Find("wheel_2"));

		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();

		GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);	
		GameObject.Find("hand_3").AddComponent<DownArrowEffect>();

	}
	
	
	/// <summary>
	/// Last wheel; its coroutine ends by enabling handle1 and hand_4, moving the sequence from
	/// wheels to handles.
	/// </summary>
	void wheel_3()
	{
		GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		StartCoroutine(wheel_3action());
	}
	
	IEnumerator wheel_3action()
	{
		iTween.RotateTo(GameObject.Find("wheel_3"), iTween.Hash("z", -1500f,"speed",140f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.5f);

		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		
		yield return new WaitForSeconds(3f);
		
		iTween.Stop(GameObject.Find("wheel_3"));

		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();

		GameObject.Find("handle1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("hand_4").AddComponent<DownArrowEffect>();
	}
	
	
	void handle_1button()
	{
		GameObject.Find("handle1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);	
		StartCoroutine(handle_1button_action());
	}
	
	IEnumerator handle_1button_action()
	{
		// A looping 0.1-second swing to z -45 that is stopped after 0.1 seconds, so the handle
		// makes about one pull and stays near -45 instead of springing back.
		iTween.RotateTo(GameObject.Find("handle1"), iTween.Hash("z", -45f,  "time", 0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.1f);

		iTween.Stop(GameObject.Find("handle1"));

		// f1particle runs from the pull until the next handle is offered, 1.3 + 2.6 = 3.9 seconds.
		GameObject.Find("f1particle").GetComponent<ParticleSystem>().Play();

		yield return new WaitForSeconds(1.3f);

		// Grows icecream_1 from 0 to full size over 3 seconds, but the wait below is only 2.6
		// seconds. So handle2 is enabled while the scoop is at about 2.6 / 3 ≈ 0.87 scale, and it
		// keeps growing for 0.4 seconds more.
		iTween.ScaleTo(GameObject.Find("icecream_1"), iTween.Hash("x",1f,"y",1f,"time",3f,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(2.6f);

		GameObject.Find("f1particle").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("handle2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("hand_5").AddComponent<DownArrowEffect>();
	}
	
	
	/// <summary>
	/// Same steps as handle_1button, using the mypar particle and icecream_2, then offering handle3
	/// and hand_6.
	/// </summary>
	void handle_2button()
	{
		GameObject.Find("handle2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);	
		StartCoroutine(handle_2button_action());
	}
	
	IEnumerator handle_2button_action()
	{
		iTween.RotateTo(GameObject.Find("handle2"), iTween.Hash("z", -45f,  "time", 0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.1f);

		iTween.Stop(GameObject.Find("handle2"));

		GameObject.Find("mypar").GetComponent<ParticleSystem>().Play();

		yield return new WaitForSeconds(1.3f);

		iTween.ScaleTo(GameObject.Find("icecream_2"), iTween.Hash("x",1f,"y",1f,"time",3f,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(2.6f);

		GameObject.Find("mypar").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("handle3").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("hand_6").AddComponent<DownArrowEffect>();
	}
	
	
	/// <summary>
	/// The last handle ends in celebration instead of enabling another button.
	/// </summary>
	void handle_3button()
	{
		GameObject.Find("handle3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		StartCoroutine(handle_3button_action());
	}
	
	IEnumerator handle_3button_action()
	{
		iTween.RotateTo(GameObject.Find("handle3"), iTween.Hash("z", -45f,  "time", 0.1f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.loop));

		yield return new WaitForSeconds(0.1f);

		iTween.Stop(GameObject.Find("handle3"));

		GameObject.Find("f3particle").GetComponent<ParticleSystem>().Play();

		yield return new WaitForSeconds(1.3f);

		iTween.ScaleTo(GameObject.Find("icecream_3"), iTween.Hash("x",1f,"y",1f,"time",3f,"easetype",iTween.EaseType.linear));

		yield return new WaitForSeconds(2.6f);

		GameObject.Find("f3particle").GetComponent<ParticleSystem>().Stop();
		// celebration starts while icecream_3 still has 0.4 seconds of growth left.
		celebration();
	}
	
	
	void celebration()
	{
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
		// Invoke finds show_next_button by its name string, so renaming that method silently keeps
		// the next button from ever appearing.
		Invoke("show_next_button", 2f);
	}
	
	
	void show_next_button()
	{
		// The next button becomes visible and tappable two seconds after the celebration starts,
		// and LeftArrowEffect slides it back and forth.
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").AddComponent<LeftArrowEffect>();
	}
	
	
	
	void next()
	{
		// Loads the scene at build index 10, so the order in the build settings decides which
		// level follows.
		Application.LoadLevel(10);
	}
	
	
	
	void Update()
	{
		
	}
	
}
