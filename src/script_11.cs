/*
 * Waits one second, then drives the van in with sound and spinning tyres for 3 s. Afterwards it
 * enables the home and replay buttons and drops them in 0.2 s apart. replay loads scene 2 and home
 * loads scene 0.
 */
using UnityEngine;
using System.Collections;

public class script_11 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Asks ShowAds for a Chartboost ad before the van animation starts.
		ShowAds.Instance.ShowChartboost ();
		StartCoroutine (main ());
	}

	IEnumerator main()
	{
		yield return new WaitForSeconds (1f);
		GameObject.Find ("van_sound").GetComponent <AudioSource>().Play();
		iTween.MoveTo (GameObject.Find ("van"),iTween.Hash("islocal", true, "x" , 1.302462f, "time", 3f, "easetype",iTween.EaseType.linear));

		// The tyres spin toward z -1500 on a loop for the 3 s the van moves, and iTween.Stop then
		// halts them wherever they are.
		iTween.RotateTo (GameObject.Find ("backtyre"),iTween.Hash("z" , -1500f, "time", 3f, "easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.loop));
		iTween.RotateTo (GameObject.Find ("fronttyre"),iTween.Hash("z" , -1500f, "time", 3f, "easetype",iTween.EaseType.linear, "looptype", iTween.LoopType.loop));

		yield return new WaitForSeconds (3f);
		iTween.Stop (GameObject.Find ("backtyre"));
		iTween.Stop (GameObject.Find ("fronttyre"));
		GameObject.Find ("van_sound").GetComponent <AudioSource>().Stop();

		// Both buttons are usable before they finish sliding in.
		GameObject.Find ("home").GetComponent <tk2dButton>().enabled = true;
		GameObject.Find ("replay").GetComponent <tk2dButton>().enabled = true;
		
		GameObject.Find ("button_sound").GetComponent <AudioSource>().Play();
		iTween.MoveTo (GameObject.Find ("home"),iTween.Hash("y" , 0.11f, "time", 0.5f, "easetype",iTween.EaseType.easeInElastic));
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("button_sound").GetComponent <AudioSource>().Play();
		iTween.MoveTo (GameObject.Find ("replay"),iTween.Hash("y" , 0.11f, "time", 0.5f, "easetype",iTween.EaseType.easeInElastic));
	}
	void replay()
	{
		Application.LoadLevel (2);
	}

	void home()
	{
		Application.LoadLevel (0);
	}
	// Update is called once per frame
	void Update () {
	
	}
}
