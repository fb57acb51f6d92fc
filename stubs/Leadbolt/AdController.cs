/*
 * Stand-in for the Leadbolt ad SDK's AdController: an ad service, not rebuilt. Setting up a
 * section and loading its ad print one line each, naming the section.
 */
using System;

public static class AdController
{
	public const string TYPE_DISPLAY = "display";

	static string section;

	public static void initAdWithSectionId(string sectionId, string type)
	{
		section = sectionId;
		Console.WriteLine("Leadbolt: section " + sectionId + " set up for a " + type + " ad");
	}

	public static void loadAd()
	{
		Console.WriteLine("Leadbolt: loads and shows the ad of section " + section);
	}
}
