// The harmless mistakes the game checks for.
using UnityEngine;
using Xunit;

public class MistakeTests : GameTest
{
	[Fact]
	public void ATapOnAButtonBeforeItIsEnabledChangesNothing()
	{
		Load(2);
		// Tap returns false when the button ignores the tap; neither button is enabled at load or
		// after two seconds.
		Assert.False(tk2dButton.Tap("flour", "flour_button"));
		Engine.Run(2);
		Assert.False(tk2dButton.Tap("salt", "salt_button"));
		Engine.Run(4);
		// Six seconds later nothing has changed even though flour is enabled by then, so early
		// taps are dropped, not queued.
		Assert.Equal(1, Alpha("off_button_1"));
		Assert.Equal(1, Alpha("off_button_2"));
		Assert.Equal(0, Alpha("button_3"));
		Assert.False(Find("machine_sound").GetComponent<AudioSource>().isPlaying);
		Assert.True(Find("flour").GetComponent<tk2dButton>().enabled);
	}

	[Fact]
	public void AnItemDroppedOutsideItsTargetGoesBackAndTheLevelWaits()
	{
		Load(8);
		Assert.True(Engine.RunUntil(() => Find("milk_1").GetComponent<Drag>() != null, 5));
		Engine.Run(1);
		// The pickup spot is read after this z shift, so the return check compares against the
		// shifted position.
		Find("milk_1").transform.position += new Vector3(0, 0, -1);
		var pickedUp = At("milk_1");
		Engine.Press(Find("milk_1"));
		Assert.Equal(1, Alpha("indication_1"));
		Engine.DragTo(new Vector3(5, 5, 0));
		Engine.Release();
		Assert.Equal((pickedUp.x, pickedUp.y, pickedUp.z), (At("milk_1").x, At("milk_1").y, At("milk_1").z));
		Assert.NotNull(Find("milk_1").GetComponent<Drag>());
		Assert.Equal(0, Alpha("indication_1"));
		// Ten more seconds pass without milk_2 becoming draggable or the particle playing, so the
		// level is still waiting on milk_1.
		Engine.Run(10);
		Assert.Null(Find("milk_2").GetComponent<Drag>());
		Assert.False(Find("milk_1particle").GetComponent<ParticleSystem>().isPlaying);
	}
}
