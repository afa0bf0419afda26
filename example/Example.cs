/*
 * Runs the game scripts without an engine: each input line becomes one frame, read as a held key,
 * a death signal or a UIManager method, and each frame yields one status row. Run rebuilds the
 * scene and resets the static flags first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Example.Run(Console.In.ReadToEnd()).ForEach(Console.WriteLine);

static class Example
{
	public static List<string> Run(string input)
	{
		GameObject.scene.Clear();
		GameManager.killPlayer = GameManager.gameStarted = Application.quit = false;
		var score = new GameObject("Score").AddComponent<Text>();
		var highScore = new GameObject("HighScore").AddComponent<Text>();
		new GameObject("GameManager").AddComponent<GameManager>();
		var music = new GameObject("MusicManager").AddComponent<MusicManager>();
		music.tracks = new[] { new AudioSource(), new AudioSource { mute = true } };
		var ui = new GameObject("UI").AddComponent<UIManager>();
		ui.img = new Image();
		ui.decay = 1;
		ui.menuParent = new GameObject("Menu");
		var waves = new GameObject("Waves").AddComponent<SineWaveManager>();
		var shown = new List<string>();
		// [..^1] drops the piece after the last newline; quit is checked before each line, so the
		// line that quits still gets its row.
		foreach (string line in input.Split('\n')[..^1].TakeWhile(_ => !Application.quit))
		{
			// A line that names no KeyCode leaves None held.
			Enum.TryParse(line, out Input.held);
			GameManager.killPlayer |= line == "Die";
			typeof(UIManager).GetMethod(line + "Game")?.Invoke(ui, null);
			MonoBehaviour.Frame();
			shown.Add($"{score.text} | {(ui.menuParent.activeSelf ? highScore.text : "playing")} | music {(music.tracks[0].mute ? "action" : "menu")} | waves {waves.waves[0].value:0.00} {waves.waves[1].value:0.00} | flash {ui.img.color.a:0.00}");
		}
		return shown;
	}
}
