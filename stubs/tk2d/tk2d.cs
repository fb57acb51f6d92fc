/*
 * Stand-in for the 2D Toolkit (tk2d) plug-in: tk2dSprite's colour, tk2dButton's enabled flag and
 * its tap, tk2dSpriteAnimator's Play and Stop, and an empty tk2dSpriteCollectionData.
 */
using UnityEngine;

public class tk2dSprite : Component
{
	public Color color = Color.white;
}

public class tk2dButton : Behaviour
{
	/// <summary>
	/// A tap, for the host: sends the message the scene gives the button to the level's script,
	/// only while the button is enabled, as a disabled tk2d button takes no touch.
	/// </summary>
	public static bool Tap(string buttonName, string message)
	{
		if (!GameObject.Find(buttonName).GetComponent<tk2dButton>().enabled)
			return false;
		GameObject.Find("scene_" + Application.loadedLevel).SendMessage(message);
		return true;
	}
}

public class tk2dSpriteAnimator : Component
{
	public bool isPlaying { get; private set; }

	public void Play() { isPlaying = true; }

	public void Stop() { isPlaying = false; }
}

public class tk2dSpriteCollectionData
{
}
