/*
 * Lets an object report whether it uses a given sprite collection and rebuild itself on request.
 */
using UnityEngine;

namespace tk2dRuntime
{
	// Rebuild sprites when importing new project
	public interface ISpriteCollectionForceBuild
	{
		bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
		void ForceBuild();
	}
}
