// The start, standing in for the host program that plays HelloWorld.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Meldator.NeoRetroBox.Example;

public static class Host
{
	/// <summary>
	/// Input is set once before the first Tick, so every frame sees the same input; the returned
	/// list is the data object's own buffer list, not a copy.
	/// </summary>
	public static List<string> Play(int frames, bool primaryButton, Vector2 joystick)
	{
		HelloWorldGameData gameData = new HelloWorldGameData();
		HelloWorldGameCode game = gameData.StartGame(new GameParameters());
		game.input = (primaryButton, joystick);
		for (int i = 0; i < frames; i++)
		{
			game.Tick();
		}
		game.Stop();
		return gameData.frameBuffer.calls;
	}

	public static void Main(string[] args)
	{
		// Arguments are frames, joystick x, joystick y, then the button, which is pressed only for
		// exactly "1".
		Console.WriteLine(string.Join("\n", Play(int.Parse(args[0]), args[3] == "1", new Vector2(float.Parse(args[1]), float.Parse(args[2])))));
	}
}
