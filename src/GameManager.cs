/*
 * Counts the score each frame once the game has started, and on the first frame after a kill
 * records the high score.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public static bool killPlayer, gameStarted;

	public int score, highScore;
	public bool gameOverTriggered;

	void Update()
	{
		if (!killPlayer)
		{
			score += gameStarted ? 1 : 0;
		}
		else if (!gameOverTriggered)
		{
			gameOverTriggered = true;
			highScore = System.Math.Max(highScore, score);
		}
	}

	public void CreatePlayer()
	{
		new GameObject("Player");
	}
}
