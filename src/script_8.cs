/*
 * Runs one scripted scene. Ingredients slide in one at a time and are poured by timed coroutines,
 * then three wheels and three levers are tapped in turn, and the scene ends with a finish effect
 * and a button that loads another scene. Start hides the hints and disables the buttons, then main
 * brings in milk_1. From there each pour coroutine ends by sliding in the next ingredient and
 * adding ScaleBtnEffect and Drag to it, so the coroutines themselves fix the order: milk, cream,
 * sugar, flavour. After the pours, each wheel or lever handler disables its own button and its
 * coroutine enables the next one, so only one step is open at a time. There are no fields: objects
 * are looked up by name with GameObject.Find on every use, and the scene's sprites, transforms and
 * tweens hold all state.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;

public class script_8 : MonoBehaviour {

	/// <summary>
	/// Puts the scene into its opening state before any step runs. Hands, indications, lever_down
	/// sprites and the next sprite get alpha 0 rather than being deactivated. GameObject.Find only
	/// returns active objects, so these objects stay findable by the later steps that show them
	/// again. If any named object is missing, Find returns null and the GetComponent call on that
	/// line throws.
	/// </summary>
	void Start () {
		GameObject.Find("indication_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("indication_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("indication_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		GameObject.Find("hand_1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_4").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_5").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("hand_6").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		// Sugar fills start at full scale so the sugar pours can shrink them to zero. Mixtures
		// start at zero so the flavour pours can grow them to full size.
		GameObject.Find ("sugar_fill_1").transform.localScale = new Vector2(1,1);
		GameObject.Find ("sugar_fill_2").transform.localScale = new Vector2(1,1);
		GameObject.Find ("sugar_fill_3").transform.localScale = new Vector2(1,1);
		
		GameObject.Find ("mixture_1").transform.localScale = new Vector2(0,0);
		GameObject.Find ("mixture_2").transform.localScale = new Vector2(0,0);
		GameObject.Find ("mixture_3").transform.localScale = new Vector2(0,0);
		
		GameObject.Find("lever_down1").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("lever_down2").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("lever_down3").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		
		GameObject.Find("next").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		// Disabling the tk2dButton leaves the object in place but stops it reacting until
		// show_next_button enables it again.
		GameObject.Find("next").GetComponent<tk2dButton>().enabled = false;
		
		// All wheel and lever buttons start disabled. They are enabled one at a time: wheel_1 at
		// the end of flavour_3action, and each later one at the end of the previous step's
		// coroutine.
		GameObject.Find("wheel_1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("wheel_2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("wheel_3").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("lever_up1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("lever_up2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("lever_up3").GetComponent<tk2dButton>().enabled = false;
		
		// Every later step runs as a coroutine on this component, so destroying it or deactivating
		// its GameObject halts whichever step is in progress.
		StartCoroutine(main());
	}
	
	
	
	/// <summary>
	/// Waits one second, then slides milk_1 to its local start point. No "time" key is given, so
	/// iTween's default duration applies. Only 0.5 s into that slide does the carton get
	/// ScaleBtnEffect and Drag, so it has neither component at the very start of its entrance.
	/// </summary>
	IEnumerator main()
	{
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("milk_1"),iTween.Hash("x",-2.86f,"y",0.875f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_1").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("milk_1").AddComponent <Drag>();
	}
	/// <summary>
	/// Starts the milk_1 pour; nothing in this class calls it. Pausing first halts any iTween still
	/// running on milk_1, such as the entrance slide, before milk_1action issues its own MoveTo.
	/// </summary>
	public void milk_1()
	{
		iTween.Pause(GameObject.Find ("milk_1"));
		StartCoroutine(milk_1action());
	}
	/// <summary>
	/// Timeline from the call: a 1 s slide to the pour point, a 0.5 s tilt, 2.5 s of particles and
	/// pour sound, a 0.5 s pause, then the elastic exit. milk_2 starts sliding in 1 s after the
	/// exit begins and gets its drag components 0.5 s later. That makes milk_2 grabbable 6 s after
	/// this starts (1 + 0.5 + 2.5 + 0.5 + 1 + 0.5).
	/// </summary>
	IEnumerator milk_1action()
	{
		// The pour point uses local coordinates ("islocal"). The exit move at the end gives only x
		// and no islocal, so 7.17 there is a world x and the carton keeps its current y.
		iTween.MoveTo(GameObject.Find("milk_1"),iTween.Hash("x",2.85f,"y",1.29f,"time",1.0f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		// The carton tilts to z -26.2. Milk cartons are not rotated back to zero, so they leave
		// the scene still tilted, unlike the cream, sugar and flavour items.
		iTween.RotateTo(GameObject.Find ("milk_1"),iTween.Hash("z",-26.2f,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_1particle").GetComponent <ParticleSystem>().Play();
		// Every pour in this class plays and then stops this one AudioSource on pour_particle,
		// while each ingredient has its own particle object.
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("milk_1particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("milk_1"),iTween.Hash("x",7.17f,"time",1.0f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(1);	
		iTween.MoveTo(GameObject.Find("milk_2"),iTween.Hash("x",-2.86f,"y",0.875f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_2").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("milk_2").AddComponent <Drag>();
		
	}
	/// <summary>
	/// Starts the second carton's pour in the same way as milk_1: pause the entrance tween, then
	/// run the coroutine.
	/// </summary>
	public void milk_2()
	{
		iTween.Pause(GameObject.Find ("milk_2"));
		StartCoroutine(milk_2action());
	}
	/// <summary>
	/// Follows the milk_1action timeline, except the pour point is at local x 0.0 and there is a 2
	/// s wait before milk_3 enters. milk_3 therefore becomes grabbable 7 s after this starts (1 +
	/// 0.5 + 2.5 + 0.5 + 2 + 0.5).
	/// </summary>
	IEnumerator milk_2action()
	{
		iTween.MoveTo(GameObject.Find("milk_2"),iTween.Hash("x",0.0f,"y",1.29f,"time",1.0f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		iTween.RotateTo(GameObject.Find ("milk_2"),iTween.Hash("z",-26.2f,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_2particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("milk_2particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("milk_2"),iTween.Hash("x",7.17f,"time",1.0f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(2);	
		iTween.MoveTo(GameObject.Find("milk_3"),iTween.Hash("x",-2.86f,"y",0.875f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_3").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("milk_3").AddComponent <Drag>();
		
	}
	/// <summary>
	/// Starts the third carton's pour after halting its entrance tween.
	/// </summary>
	public void milk_3()
	{
		iTween.Pause(GameObject.Find ("milk_3"));
		StartCoroutine(milk_3action());
	}
	IEnumerator milk_3action()
	{
		// The pour point for the third carton is local x -2.75. Its exit further down goes to
		// world x 7.1 rather than 7.17.
		iTween.MoveTo(GameObject.Find("milk_3"),iTween.Hash("x",-2.75f,"y",1.29f,"time",1.0f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		iTween.RotateTo(GameObject.Find ("milk_3"),iTween.Hash("z",-26.2f,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("milk_3particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("milk_3particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("milk_3"),iTween.Hash("x",7.1f,"time",1.0f,"easetype", iTween.EaseType.easeInOutElastic));
		
		
		
		// Once the last carton has left, the sequence moves to the cream group. cream_1 slides to
		// local (-2, 1) and gets its drag components after 0.8 s rather than the 0.5 s used
		// elsewhere.
		yield return new WaitForSeconds(2);
		iTween.MoveTo(GameObject.Find("cream_1"),iTween.Hash("x",-2f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.8f);
		GameObject.Find ("cream_1").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("cream_1").AddComponent <Drag>();
	}
	
	
	/// <summary>
	/// Starts the cream_1 pour after halting its entrance tween.
	/// </summary>
	public void cream_1()
	{
		iTween.Pause(GameObject.Find ("cream_1"));
		StartCoroutine(cream_1action());
	}
	
	/// <summary>
	/// The tilt starts 0.5 s into the 1 s slide, so the move and rotate tweens overlap on the same
	/// object. Timeline: pour from 1 s to 3.5 s, rotate back at 4 s, a 1.3 s elastic exit at 6 s,
	/// cream_2 sliding in at 6.5 s and grabbable at 7 s.
	/// </summary>
	IEnumerator cream_1action()
	{
		iTween.MoveTo(GameObject.Find("cream_1"),iTween.Hash("x",3.5f,"y",1.3f,"time",1.0f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		// Cream jugs tilt to -50 degrees, further than the milk's -26.2, and are rotated back to 0
		// before they leave.
		iTween.RotateTo(GameObject.Find ("cream_1"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("cream_1particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("cream_1particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("cream_1"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2);
		iTween.MoveTo(GameObject.Find("cream_1"),iTween.Hash("x",7.17f, "time", 1.3f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("cream_2"),iTween.Hash("x",-2f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("cream_2").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("cream_2").AddComponent <Drag>();
	}
	
	/// <summary>
	/// Starts the cream_2 pour after halting its entrance tween.
	/// </summary>
	public void cream_2()
	{
		iTween.Pause(GameObject.Find ("cream_2"));
		StartCoroutine(cream_2action());
	}
	
	
	/// <summary>
	/// The slide takes 0.5 s. There is a 1 s wait between tilting and pouring, and the exit is 0.5
	/// s. cream_3 enters 0.5 s after that exit starts.
	/// </summary>
	IEnumerator cream_2action()
	{
		iTween.MoveTo(GameObject.Find("cream_2"),iTween.Hash("x",0.78f,"y",1.3f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("cream_2"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1);
		// This jug's particles come from the object named "mypyar", not a "cream_2particle". Play
		// and Stop must name the same object.
		GameObject.Find ("mypyar").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
        GameObject.Find ("mypyar").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("cream_2"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("cream_2"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("cream_3"),iTween.Hash("x",-2f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("cream_3").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("cream_3").AddComponent <Drag>();
	}
	
	/// <summary>
	/// Starts the cream_3 pour after halting its entrance tween.
	/// </summary>
	public void cream_3()
	{
		iTween.Pause(GameObject.Find ("cream_3"));
		StartCoroutine(cream_3action());
	}
	
	
	IEnumerator cream_3action()
	{
		// The slide takes 0.5 s, but the tilt waits a full second. The particles come from the
		// object named "mypar".
		iTween.MoveTo(GameObject.Find("cream_3"),iTween.Hash("x",-1.7f,"y",1.3f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		iTween.RotateTo(GameObject.Find ("cream_3"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("mypar").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("mypar").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("cream_3"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2);
		iTween.MoveTo(GameObject.Find("cream_3"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		
		
		// The cream group ends here. The first sugar packet enters at local x -9.3, further left
		// than the milk and cream start points.
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("sugar_1"),iTween.Hash("x",-9.3f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_1").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("sugar_1").AddComponent <Drag>();
	}
	
	
	
	/// <summary>
	/// Starts the sugar_1 pour after halting its entrance tween.
	/// </summary>
	public void sugar_1()
	{
		iTween.Pause(GameObject.Find ("sugar_1"));
		StartCoroutine(sugar_1action());
	}

	IEnumerator sugar_1action()
	{
		// The pour point is local x -3.924864. As with the cream, the tilt is -50 degrees and is
		// undone before the exit.
		iTween.MoveTo(GameObject.Find("sugar_1"),iTween.Hash("x",-3.924864f,"y",1.3f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_1"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_1particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		// ScaleTo shrinks sugar_fill_1 from the scale of 1 set in Start down to 0 over 2.5 s. The
		// particles and sound stop after only 2.2 s, so the fill keeps shrinking for another 0.3 s
		// after the pour effect ends.
		iTween.ScaleTo(GameObject.Find("sugar_fill_1"),iTween.Hash("x",0f,"y",0f,"time",2.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("sugar_1particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_1"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("sugar_1"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));

		yield return new WaitForSeconds(0.5f);	
		// The next packet enters at the same local start point, (-9.3, 1), as sugar_1 did.
		iTween.MoveTo(GameObject.Find("sugar_2"),iTween.Hash("x",-9.3f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_2").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("sugar_2").AddComponent <Drag>();
	}


	/// <summary>
	/// Starts the sugar_2 pour after halting its entrance tween.
	/// </summary>
	public void sugar_2()
	{
		iTween.Pause(GameObject.Find ("sugar_2"));
		StartCoroutine(sugar_2action());
	}
	
	IEnumerator sugar_2action()
	{
		// Same steps as sugar_1action, with the pour point at local x -6.3 and sugar_fill_2 as the
		// level that empties.
		iTween.MoveTo(GameObject.Find("sugar_2"),iTween.Hash("x",-6.3f,"y",1.3f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_2"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_2particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("sugar_fill_2"),iTween.Hash("x",0f,"y",0f,"time",2.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("sugar_2particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_2"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("sugar_2"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(0.5f);	
		// The last packet starts slightly further left, at local x -9.5.
		iTween.MoveTo(GameObject.Find("sugar_3"),iTween.Hash("x",-9.5f,"y",1,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_3").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("sugar_3").AddComponent <Drag>();
	}
	
	
	
	
	/// <summary>
	/// Starts the sugar_3 pour after halting its entrance tween.
	/// </summary>
	public void sugar_3()
	{
		iTween.Pause(GameObject.Find ("sugar_3"));
		StartCoroutine(sugar_3action());
	}
	
	IEnumerator sugar_3action()
	{
		// Same steps again, with the pour point at local x -9 and sugar_fill_3 emptying.
		iTween.MoveTo(GameObject.Find("sugar_3"),iTween.Hash("x",-9f,"y",1.3f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_3"),iTween.Hash("z",-50,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("sugar_3particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("sugar_fill_3"),iTween.Hash("x",0f,"y",0f,"time",2.5f,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2.2f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("sugar_3particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("sugar_3"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("sugar_3"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));	
		
		

	
		// The sugar group is done. The first flavour bottle enters at local (2.44, 0.5), on the
		// right of the sugar start points.
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("flavour_1"),iTween.Hash("x",2.44f,"y",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("flavour_1").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("flavour_1").AddComponent <Drag>();
	}


	

	/// <summary>
	/// Starts the flavour_1 pour after halting its entrance tween.
	/// </summary>
	public void flavour_1()
	{
		iTween.Pause(GameObject.Find ("flavour_1"));
		StartCoroutine(flavour_1action());
	}
	
	/// <summary>
	/// Flavour bottles tilt to -70 degrees. Each bottle grows one mixture from zero to full scale
	/// over the same 2.5 s as its particles. The pairing is not by number: flavour_1 fills
	/// mixture_3, flavour_2 fills mixture_1, flavour_3 fills mixture_2. The levers later shake the
	/// mixtures in that same order.
	/// </summary>
	IEnumerator flavour_1action()
	{
		iTween.MoveTo(GameObject.Find("flavour_1"),iTween.Hash("x",7.82f,"y",0.6f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("flavour_1"),iTween.Hash("z",-70,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("flavour_1particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		
		// "islocal" makes the target scale of 1 a local scale. This matches the localScale of 0
		// set in Start.
		iTween.ScaleTo(GameObject.Find("mixture_3"),iTween.Hash("x",1f,"y",1f,"time",2.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("flavour_1particle").GetComponent <ParticleSystem>().Stop();
		
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("flavour_1"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("flavour_1"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("flavour_2"),iTween.Hash("x",2.44f,"y",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("flavour_2").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("flavour_2").AddComponent <Drag>();
	}	
	
	/// <summary>
	/// Starts the flavour_2 pour after halting its entrance tween.
	/// </summary>
	public void flavour_2()
	{
		iTween.Pause(GameObject.Find ("flavour_2"));
		StartCoroutine(flavour_2action());
	}
	
	IEnumerator flavour_2action()
	{
		// The pour point is local x 5.22. The particles come from "f2particle", and mixture_1 is
		// the one that grows.
		iTween.MoveTo(GameObject.Find("flavour_2"),iTween.Hash("x",5.22f,"y",0.6f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("flavour_2"),iTween.Hash("z",-70,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("f2particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mixture_1"),iTween.Hash("x",1f,"y",1f,"time",2.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("f2particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("flavour_2"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("flavour_2"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		
		yield return new WaitForSeconds(0.5f);	
		iTween.MoveTo(GameObject.Find("flavour_3"),iTween.Hash("x",2.35f,"y",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("flavour_3").AddComponent <ScaleBtnEffect>();
		GameObject.Find ("flavour_3").AddComponent <Drag>();
	}	
	

	
	/// <summary>
	/// Starts the flavour_3 pour after halting its entrance tween.
	/// </summary>
	public void flavour_3()
	{
		iTween.Pause(GameObject.Find ("flavour_3"));
		StartCoroutine(flavour_3action());
	}
	
	IEnumerator flavour_3action()
	{
		// The pour point is local x 2.43, and this pour grows mixture_2. The wait before rotating
		// back is 1.5 s here, not 0.5 s.
		iTween.MoveTo(GameObject.Find("flavour_3"),iTween.Hash("x",2.43f,"y",0.6f,"time",0.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.5f);
		iTween.RotateTo(GameObject.Find ("flavour_3"),iTween.Hash("z",-70,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("f3particle").GetComponent <ParticleSystem>().Play();
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Play();
		iTween.ScaleTo(GameObject.Find("mixture_2"),iTween.Hash("x",1f,"y",1f,"time",2.5f,"islocal",true,"easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(2.5f);
		GameObject.Find("pour_particle").GetComponent <AudioSource>().Stop();
		GameObject.Find ("f3particle").GetComponent <ParticleSystem>().Stop();
		
		yield return new WaitForSeconds(1.5f);
		iTween.RotateTo(GameObject.Find ("flavour_3"),iTween.Hash("z",0,"time",0.5f,"easetype", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		iTween.MoveTo(GameObject.Find("flavour_3"),iTween.Hash("x",7.17f, "time", 0.5f,"easetype", iTween.EaseType.easeInOutElastic));
		
		yield return new WaitForSeconds(0.5f);
		
		// Ends the pouring phase. Color.white restores full alpha to hand_1, which Start hid, and
		// wheel_1 becomes the only enabled step button. hand_1 gets no DownArrowEffect, unlike
		// hand_2 through hand_6.
		GameObject.Find("hand_1").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("wheel_1").GetComponent <tk2dButton>().enabled = true;
		
	}
	

	/// <summary>
	/// Hides hand_1 and disables the wheel_1 button before the spin starts, so further presses
	/// cannot start a second spin while this one runs.
	/// </summary>
	void wheel_1 ()
	{
		GameObject.Find("hand_1").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("wheel_1").GetComponent <tk2dButton>().enabled = false;
		StartCoroutine(wheel_1_action());
	}
	
	IEnumerator wheel_1_action()
	{
		// A RotateTo with a loop type never finishes by itself. iTween.Stop after 1 s ends it and
		// leaves the wheel at whatever angle it has reached.
		iTween.RotateTo(GameObject.Find ("wheel_1"),iTween.Hash("z",-1500,"speed",140, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		yield return new WaitForSeconds (1);
		iTween.Stop(GameObject.Find ("wheel_1"));
		
		
		yield return new WaitForSeconds(0.5f);
		// Gives the next hint: hand_2 gets DownArrowEffect and full alpha, and the wheel_2 button
		// is enabled 0.5 s after the spin stops.
		GameObject.Find ("hand_2").AddComponent <DownArrowEffect>();
		GameObject.Find("hand_2").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("wheel_2").GetComponent <tk2dButton>().enabled = true;	
		
	}
	
	
	/// <summary>
	/// Hides hand_2 and disables its own button before spinning wheel_2.
	/// </summary>
	void wheel_2 ()
	{
		GameObject.Find("hand_2").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("wheel_2").GetComponent <tk2dButton>().enabled = false;
		StartCoroutine(wheel_2_action());
	}
	
	/// <summary>
	/// Same one-second spin as wheel_1_action, this time handing on to hand_3 and wheel_3.
	/// </summary>
	IEnumerator wheel_2_action()
	{
		iTween.RotateTo(GameObject.Find ("wheel_2"),iTween.Hash("z",-1500,"speed",140, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		yield return new WaitForSeconds (1);
		iTween.Stop(GameObject.Find ("wheel_2"));
		
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("hand_3").AddComponent<DownArrowEffect>();
		GameObject.Find("hand_3").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("wheel_3").GetComponent <tk2dButton>().enabled = true;	
		
	}
	
	
	/// <summary>
	/// Stops every iTween on hand_3 before hiding it. The DownArrowEffect added in wheel_2_action
	/// stays on the object.
	/// </summary>
	void wheel_3 ()
	{
		iTween.Stop (GameObject.Find("hand_3"));
		GameObject.Find("hand_3").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("wheel_3").GetComponent <tk2dButton>().enabled = false;
		StartCoroutine(wheel_3_action());
		
		
	}
	
	IEnumerator wheel_3_action()
	{
		iTween.RotateTo(GameObject.Find ("wheel_3"),iTween.Hash("z",-1500,"speed",140, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		yield return new WaitForSeconds (1);
		iTween.Stop(GameObject.Find ("wheel_3"));
		
		
		yield return new WaitForSeconds(0.5f);
		// The last wheel hands over to the lever phase: hand_4 is shown and the lever_up1 button
		// is enabled.
		GameObject.Find ("hand_4").AddComponent<DownArrowEffect>();
		GameObject.Find("hand_4").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("lever_up1").GetComponent <tk2dButton>().enabled = true;	
		
	}
	
	

	/// <summary>
	/// Flips mixture_1 horizontally: scale x goes to -1 for 0.1 s, then back to 1. The coroutine
	/// then starts a fresh copy of itself by name and ends, so each cycle takes 0.2 s and the loop
	/// runs until StopCoroutine("flip_mixture1"). It has to be started by string, because
	/// StopCoroutine with a string only stops coroutines started with that same string.
	/// </summary>
	IEnumerator flip_mixture1 ()
	{
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_1").transform.localScale = new Vector2(-1,1);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_1").transform.localScale = new Vector2(1,1);
		StartCoroutine ("flip_mixture1");
	}
	
	/// <summary>
	/// Same endless 0.2 s flip loop for mixture_2, ended only by StopCoroutine("flip_mixture2").
	/// </summary>
	IEnumerator flip_mixture2 ()
	{
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_2").transform.localScale = new Vector2(-1,1);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_2").transform.localScale = new Vector2(1,1);
		StartCoroutine ("flip_mixture2");
	}
	/// <summary>
	/// Same endless 0.2 s flip loop for mixture_3, ended only by StopCoroutine("flip_mixture3").
	/// </summary>
	IEnumerator flip_mixture3 ()
	{
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_3").transform.localScale = new Vector2(-1,1);
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("mixture_3").transform.localScale = new Vector2(1,1);
		StartCoroutine ("flip_mixture3");
	}
	
	
	IEnumerator stop_mixture1 ()
	{
		yield return new WaitForSeconds(0.1f);
		iTween.Stop (GameObject.Find ("mixture_1"));
	}
	IEnumerator stop_mixture2 ()
	{
		yield return new WaitForSeconds(0.1f);
		iTween.Stop (GameObject.Find ("mixture_2"));
	}
	
	IEnumerator stop_mixture3 ()
	{
		yield return new WaitForSeconds(0.2f);
		iTween.Stop (GameObject.Find ("mixture_3"));
	}
	
	
	/// <summary>
	/// Disables its own button, hides hand_4, and swaps the lever art by alpha: lever_up1 becomes
	/// invisible and lever_down1 visible.
	/// </summary>
	void lever_up1button ()
	{
		GameObject.Find("lever_up1").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("hand_4").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_up1").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_down1").GetComponent <tk2dSprite>().color = Color.white;
		
		StartCoroutine (lever_up1action());
	}
	
	/// <summary>
	/// Shakes mixture_3, the one flavour_1 filled, for 3 s with the machine sound playing. That is
	/// about 15 flip cycles of 0.2 s.
	/// </summary>
	IEnumerator lever_up1action()
	{
		StartCoroutine ("flip_mixture3");
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Play();
		
		
		
		yield return new WaitForSeconds(3);
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Stop();
		// StopCoroutine can end the loop just after scale x was set to -1. The next line therefore
		// forces the scale back to (1, 1) so the mixture never stays mirrored.
		StopCoroutine ("flip_mixture3");
		GameObject.Find ("mixture_3").transform.localScale = new Vector2(1,1);
		
		yield return new WaitForSeconds(0.5f);
		// Opens the next step: hand_5 with its arrow effect, and the lever_up2 button.
		GameObject.Find ("hand_5").AddComponent<DownArrowEffect>();
		GameObject.Find("hand_5").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("lever_up2").GetComponent <tk2dButton>().enabled = true;	
	}


	/// <summary>
	/// Same sprite swap for the second lever: its button is disabled, hand_5 is hidden, and
	/// lever_down2 is shown.
	/// </summary>
	void lever_up2button ()
	{
		GameObject.Find("lever_up2").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("hand_5").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_up2").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_down2").GetComponent <tk2dSprite>().color = Color.white;
		
		StartCoroutine (lever_up2action());
	}
	
	/// <summary>
	/// Shakes mixture_1, the one flavour_2 filled, for 3 s. It then resets its scale for the same
	/// reason as in lever_up1action and opens lever_up3.
	/// </summary>
	IEnumerator lever_up2action()
	{
		StartCoroutine ("flip_mixture1");
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Play();
		
		
		
		yield return new WaitForSeconds(3);
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Stop();
		StopCoroutine ("flip_mixture1");
		GameObject.Find ("mixture_1").transform.localScale = new Vector2(1,1);
		
		yield return new WaitForSeconds(0.5f);
		GameObject.Find ("hand_6").AddComponent<DownArrowEffect>();
		GameObject.Find("hand_6").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find("lever_up3").GetComponent <tk2dButton>().enabled = true;	
	}
	
	/// <summary>
	/// Same sprite swap for the third lever: its button is disabled, hand_6 is hidden, and
	/// lever_down3 is shown.
	/// </summary>
	void lever_up3button ()
	{
		GameObject.Find("lever_up3").GetComponent <tk2dButton>().enabled = false;
		GameObject.Find ("hand_6").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_up3").GetComponent <tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find ("lever_down3").GetComponent <tk2dSprite>().color = Color.white;
		
		StartCoroutine (lever_up3action());
	}
	
	/// <summary>
	/// Shakes mixture_2, the one flavour_3 filled. Instead of enabling another button, this last
	/// step calls celebration 0.5 s after the shaking ends.
	/// </summary>
	IEnumerator lever_up3action()
	{
		StartCoroutine ("flip_mixture2");
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Play();
		
		
		
		yield return new WaitForSeconds(3);
		GameObject.Find("washing_machine_sound").GetComponent <AudioSource>().Stop();
		StopCoroutine ("flip_mixture2");
		GameObject.Find ("mixture_2").transform.localScale = new Vector2(1,1);
		
		yield return new WaitForSeconds(0.5f);
		celebration();
	}
	
	/// <summary>
	/// Plays the finish particles and sound. Invoke then calls show_next_button by name after 2 s,
	/// so that method's name must stay exactly "show_next_button".
	/// </summary>
	void celebration () {
		GameObject.Find ("taskparticles").GetComponent <ParticleSystem>().Play();
		GameObject.Find ("finalSound").GetComponent <AudioSource>().Play();
		Invoke ("show_next_button",2);
	}
	/// <summary>
	/// Makes the next button visible, enables it, and adds LeftArrowEffect. This is the only place
	/// the button set up in Start becomes usable.
	/// </summary>
	void show_next_button () {
		GameObject.Find ("next").GetComponent <tk2dSprite>().color = Color.white;
		GameObject.Find ("next").GetComponent <tk2dButton>().enabled = true;
        GameObject.Find ("next").AddComponent <LeftArrowEffect>();
	}
	
	void next () {
		
	    // Loads the scene at build index 1, so the scene order in the build settings decides what
	    // comes next.
	    Application.LoadLevel (1);
	}
	
	void Update () {
		
	}
}
