/*
 * Drives whole rounds through Example.Run: a round that ends in death and then Quit, the flash
 * alpha while A is held, and the intensities given to the first two waves over 20 frames.
 */
using UnityEngine;
using Xunit;
using static Example;

public class GameTests
{
	[Fact]
	public void RoundThenQuit()
	{
		// Seven lines remain after the trailing piece is dropped, and Quit stops input after the
		// sixth.
		var shown = Run("Start\n\nDie\nStart\nDie\nQuit\n\n");
		Assert.StartsWith("Score: 1 | playing | music action", shown[0]);
		Assert.StartsWith("Score: 1 | High Score: 2", shown[4]);
		Assert.Equal(6, shown.Count);
	}

	[Fact]
	public void Flash()
	{
		Assert.Equal(new[] { "0.40", "0.40", "0.30" }, Run("A\nA\n\n").ConvertAll(s => s[^4..]));
	}

	[Fact]
	public void Waves()
	{
		Run("\n");
		var waves = GameObject.Find("Waves").GetComponent<SineWaveManager>().waves;
		var factors = new System.Collections.Generic.HashSet<float>();
		for (int frame = 0; frame < 20; frame++)
		{
			waves[2].value = waves[3].value = 1;
			MonoBehaviour.Frame();
			factors.UnionWith(new[] { waves[0].intensity, waves[1].intensity });
		}
		Assert.All(factors, f => Assert.InRange(f, 0.1f, 2.5f));
		Assert.True(factors.Count > 3);
	}
}
