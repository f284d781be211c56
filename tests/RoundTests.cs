using UnityEngine;
using Xunit;

public class RoundTests : Scene
{
	[Fact]
	public void ExampleRoundEndsOnGameoverWithTheCatchesScoredAndPaidOut()
	{
		int caught = Program.Round();
		Assert.Equal("Gameover", Application.loadedLevelName);
		Assert.True(caught > 0);
		Assert.Equal(caught, Pref("Score"));
		Assert.Equal(caught, Pref("HighScore60"));
		Assert.Equal(caught, Pref("Coins"));
	}
}
