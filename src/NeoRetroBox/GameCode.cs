/*
 * Drives a game's life cycle: Start runs Initialize then OnStartGame, each Tick runs Update and
 * Draw before counting the frame, so the first frame sees 0, and Stop runs OnStopGame; input and
 * map are set from outside.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Meldator.NeoRetroBox;

public abstract class GameCode(GameParameters gameParameters, GameContent gameContent, FrameBuffer frameBuffer) : Renderer(frameBuffer)
{
	protected GameParameters gameParameters = gameParameters;
	protected GameContent gameContent = gameContent;
	protected int frame;
	public (bool primaryButton, Vector2 joystick) input;
	public Dictionary<(int x, int y), int> map = new Dictionary<(int x, int y), int>();

	protected abstract void Initialize();
	protected abstract void Update();
	protected abstract void Draw();
	protected abstract void OnStartGame();
	protected abstract void OnStopGame();

	public void Start()
	{
		Initialize();
		OnStartGame();
	}

	public void Tick()
	{
		Update();
		Draw();
		frame++;
	}

	public void Stop()
	{
		OnStopGame();
	}

	protected void Map()
	{
		foreach (((int x, int y), int sprite) in map)
		{
			// A cell at (7, 2) with sprite size 18 draws at 126, 36.
			Spr(sprite, x * gameContent.spriteSize, y * gameContent.spriteSize);
		}
	}
}
