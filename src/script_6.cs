/*
 * Runs a three-step scene. Start hides the hand pointers and next button, disables the three
 * backed_machine buttons and stops the particle_dry effects, and one second later main unlocks
 * only the first button. A press hides its hand, disables the button and, after 1 s, runs
 * particle_dry with air_sound for 3 s while five button animations play and a sprite pair
 * cross-fades. Each step's coroutine unlocks the next button 1 s after stopping, while the third
 * instead slides backed_cone and backed_cone_dark away. animation3_stop starts celebration, which
 * reveals the next button; that button loads scene index 7.
 */
using UnityEngine;
using System.Collections;

public class script_6 : MonoBehaviour
{

	void Start ()
	{
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		
		GameObject.Find("backed_machine_button1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("backed_machine_button2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("backed_machine_button3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		
		// Stops the drying particles so none run before their button is pressed; each one is
		// played only inside its own step.
		GameObject.Find("particle_dry1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particle_dry2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("particle_dry3").GetComponent<ParticleSystem>().Stop();
		
		
		// main is found by its name after 1 s, so renaming it breaks this call without a compile
		// error.
		Invoke ("main",1);
	}
	/// <summary>
	/// Unlocks only the first step; the later buttons are enabled by the previous step's coroutine.
	/// </summary>
	void main()
	{
		GameObject.Find("backed_machine_button1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand_1").AddComponent<DownArrowEffect>();
	}
	
	/// <summary>
	/// Hides the hand and turns the button off, then starts the timed action. The alpha change
	/// leaves the DownArrowEffect added in main attached to the hand.
	/// </summary>
	void backed_machine_button1()
	{
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find("backed_machine_button1").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine (backed_machine_button1_action());
	}
	/// <summary>
	/// Timeline after the press: after a 1 s wait, the particles, sound, animations and cone fade
	/// start together. 3 s later the sound and particles stop and the animations are stopped, and 1
	/// s after that hand_2 and button 2 unlock, about 5 s after the press.
	/// </summary>
	IEnumerator backed_machine_button1_action()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("particle_dry1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("air_sound").GetComponent<AudioSource>().Play();
		
		// Both run as separate coroutines, so this one does not wait for them, and the fade keeps
		// going after the 3 s wait ends.
		StartCoroutine (animation1_play());
		StartCoroutine (backed_cone_opacity1());
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("air_sound").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("particle_dry1").GetComponent<ParticleSystem>().Stop();
		
		StartCoroutine (animation1_stop());
		yield return new WaitForSeconds(1f);
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand_2").AddComponent<DownArrowEffect>();
		GameObject.Find("backed_machine_button2").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Every 0.1 s, while backed_cone1's alpha is above 0.1, it lowers that alpha by 0.01, raises
	/// backed_cone11's alpha by 0.01 and starts a fresh copy of itself for the next step. From
	/// alpha 1.0 that takes about 90 steps, roughly 9 s plus frame time, so the fade outlasts the 3
	/// s air blow. The rebuilt colors reset RGB to white, dropping any tint.
	/// </summary>
	IEnumerator backed_cone_opacity1()
	{
		
		yield return new WaitForSeconds(0.1f);
		if(GameObject.Find("backed_cone1").GetComponent<tk2dSprite>().color.a > 0.1f)
		{
			GameObject.Find("backed_cone1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone1").GetComponent<tk2dSprite>().color.a - 0.01f);
			GameObject.Find("backed_cone11").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone11").GetComponent<tk2dSprite>().color.a + 0.01f);
			StartCoroutine (backed_cone_opacity1());
		}
		StopCoroutine (backed_cone_opacity1());
	}
	/// <summary>
	/// Starts all five animators in the same frame; the caller does not wait on the trailing 0.1 s
	/// wait.
	/// </summary>
	IEnumerator animation1_play()
	{
		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Play();
		yield return new WaitForSeconds(0.1f);
	}
	IEnumerator animation1_stop()
	{
		GameObject.Find("pink_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim1").GetComponent<tk2dSpriteAnimator>().Stop();
		yield return new WaitForSeconds(0.1f);
	}
	
	/// <summary>
	/// Same steps as backed_machine_button1 for step 2, whose coroutine unlocks hand_3 and button
	/// 3.
	/// </summary>
	void backed_machine_button2()
	{
		GameObject.Find("backed_machine_button2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		StartCoroutine (backed_machine_button2_action());
	}
	IEnumerator backed_machine_button2_action()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("particle_dry2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("air_sound").GetComponent<AudioSource>().Play();
		
		StartCoroutine (animation2_play());
		StartCoroutine (backed_cone_opacity2());
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("air_sound").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("particle_dry2").GetComponent<ParticleSystem>().Stop();
		
		StartCoroutine (animation2_stop());
		yield return new WaitForSeconds(1f);
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("hand_3").AddComponent<DownArrowEffect>();
		GameObject.Find("backed_machine_button3").GetComponent<tk2dButton>().enabled = true;
	}
	/// <summary>
	/// Same stepwise cross-fade as backed_cone_opacity1, between backed_cone2 and backed_cone22.
	/// </summary>
	IEnumerator backed_cone_opacity2()
	{
		
		yield return new WaitForSeconds(0.1f);
		if(GameObject.Find("backed_cone2").GetComponent<tk2dSprite>().color.a > 0.1f)
		{
			GameObject.Find("backed_cone2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone2").GetComponent<tk2dSprite>().color.a - 0.01f);
			GameObject.Find("backed_cone22").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone22").GetComponent<tk2dSprite>().color.a + 0.01f);
			StartCoroutine (backed_cone_opacity2());
		}
		StopCoroutine (backed_cone_opacity2());
	}
	
	IEnumerator animation2_play()
	{
		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Play();
		yield return new WaitForSeconds(0.1f);
	}
	IEnumerator animation2_stop()
	{
		GameObject.Find("pink_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim2").GetComponent<tk2dSpriteAnimator>().Stop();
		yield return new WaitForSeconds(0.1f);
	}
	
	
	
	/// <summary>
	/// Starts the coroutine before disabling the button. Because the coroutine begins with a wait,
	/// nothing in it runs before the button is off, so this order acts the same as in the other
	/// handlers.
	/// </summary>
	void backed_machine_button3()
	{
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		StartCoroutine (backed_machine_button3_action());
		GameObject.Find("backed_machine_button3").GetComponent<tk2dButton>().enabled = false;
		
	}
	/// <summary>
	/// Runs like the other steps for the first 4 s after the press but unlocks no button. 2 s after
	/// stopping, it slides backed_cone and backed_cone_dark to local x 8 over 3 s, starting about 6
	/// s after the press; by then celebration has already run from animation3_stop.
	/// </summary>
	IEnumerator backed_machine_button3_action()
	{
		yield return new WaitForSeconds(1f);
		GameObject.Find("particle_dry3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("air_sound").GetComponent<AudioSource>().Play();
		
		StartCoroutine (animation3_play());
		StartCoroutine (backed_cone_opacity3());
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("air_sound").GetComponent<AudioSource>().Stop();
		
		GameObject.Find("particle_dry3").GetComponent<ParticleSystem>().Stop();
		
		StartCoroutine (animation3_stop());
		yield return new WaitForSeconds(2f);
		iTween.MoveTo(GameObject.Find("backed_cone"),iTween.Hash("x",8f,"time",3f, "islocal",true, "easetype", iTween.EaseType.linear));
		iTween.MoveTo(GameObject.Find("backed_cone_dark"),iTween.Hash("x",8f,"time",3f, "islocal",true, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);

		yield return new WaitForSeconds(0.5f);
	}
	/// <summary>
	/// Same stepwise cross-fade as backed_cone_opacity1, between backed_cone3 and backed_cone33.
	/// </summary>
	IEnumerator backed_cone_opacity3()
	{
		
		yield return new WaitForSeconds(0.1f);
		if(GameObject.Find("backed_cone3").GetComponent<tk2dSprite>().color.a > 0.1f)
		{
			GameObject.Find("backed_cone3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone3").GetComponent<tk2dSprite>().color.a - 0.01f);
			GameObject.Find("backed_cone33").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,GameObject.Find("backed_cone33").GetComponent<tk2dSprite>().color.a + 0.01f);
			StartCoroutine (backed_cone_opacity3());
		}
		StopCoroutine (backed_cone_opacity3());
	}
	IEnumerator animation3_play()
	{
		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Play();
		yield return new WaitForSeconds(0.1f);
	}
	/// <summary>
	/// Unlike animation1_stop and animation2_stop, this one also ends the scene: 0.1 s after
	/// stopping the animators it calls celebration, about 4.1 s after the third press.
	/// </summary>
	IEnumerator animation3_stop()
	{
		GameObject.Find("pink_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("blue_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("yellow_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("green_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		GameObject.Find("red_button_anim3").GetComponent<tk2dSpriteAnimator>().Stop();
		yield return new WaitForSeconds(0.1f);
		celebration ();
		yield return new WaitForSeconds(1f);
	}

	/// <summary>
	/// Plays taskparticles and finalSound and reveals the next button 5 s later, about 9 s after
	/// the third press, around the time the cone slide ends.
	/// </summary>
	void celebration ()
	{
		GameObject.Find("taskparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("finalSound").GetComponent<AudioSource>().Play();
		Invoke ("show_next_button",5);
	}
	
	/// <summary>
	/// Restores the alpha and enables the next button hidden in Start, then adds LeftArrowEffect to
	/// it.
	/// </summary>
	void show_next_button ()
	{
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("next").AddComponent<LeftArrowEffect>();
	}
	
	/// <summary>
	/// Loads the scene by its build index, 7, so the target follows the order in the build
	/// settings.
	/// </summary>
	void next()
	{
		Application.LoadLevel(7);
	}
	
	void Update ()
	{
		
	}
}
