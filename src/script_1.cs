/*
 * Resets GameManager's adCount to 0 and drops the text and then the play button into place 0.2 s
 * apart, with a flip sound each. play_button loads scene 2 and ratebtnaction opens a store page.
 */
using UnityEngine;
using System.Collections;

public class script_1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		// Because of this reset, script_1_1's adCount check starts over each time this scene
		// loads.
		GameManager.Instance.adCount = 0;
			
		StartCoroutine (text ());
	}

	IEnumerator text()
	{
		yield return new WaitForSeconds (0.3f);
		iTween.MoveTo (GameObject.Find ("text"),iTween.Hash("y" , 1.6f, "time", 0.2f, "easetype",iTween.EaseType.easeInBounce));
		GameObject.Find ("flip_sound").GetComponent <AudioSource>().Play();
		
		yield return new WaitForSeconds (0.2f);
		iTween.MoveTo (GameObject.Find ("play_button"),iTween.Hash("y" , 1.6f, "time", 0.2f, "easetype",iTween.EaseType.easeInBounce));
		GameObject.Find ("flip_sound").GetComponent <AudioSource>().Play();
	}
	void play_button()
	{
		Application.LoadLevel (2);
	}

	void ratebtnaction()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.icecream.cone.factory");
	}
	// Update is called once per frame
	void Update () {
	
	}
}
