/*
 * Shows an AdMob interstitial and moves three dots in one second apart. After 2 more seconds it
 * re-initializes the interstitial and picks the next scene from GameManager's adCount.
 */
using UnityEngine;
using System.Collections;

public class script_1_1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		ShowAds.Instance.ShowAdmobInterstitial ();
		StartCoroutine (dot_position ());
	}
	
	IEnumerator dot_position()
	{
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("dot_1"),iTween.Hash("x" , 1.526953f ,"y" , -0.1938987f, "islocal", true, "easetype",iTween.EaseType.easeInBounce));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("dot_2"),iTween.Hash("x" , 1.71f,"y" , -0.1938987f, "islocal", true, "easetype",iTween.EaseType.easeInBounce));
		yield return new WaitForSeconds (1f);
		iTween.MoveTo (GameObject.Find ("dot_3"),iTween.Hash("x" , 1.9f,"y" , -0.1938987f, "islocal", true, "easetype",iTween.EaseType.easeInBounce));
		yield return new WaitForSeconds (2f);

		ShowAds.Instance.InitializeAdmobInterstitial ();

		// script_1 resets adCount to 0, so the first pass here loads scene 3 and the second loads
		// scene 9. Any higher count loads nothing.
		GameManager.Instance.adCount ++;	
		
		if (GameManager.Instance.adCount == 1)
		{
			Application.LoadLevel (3);
		}
		else if (GameManager.Instance.adCount == 2)
		{
			Application.LoadLevel (9);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
