using System.Collections.Generic;
using Meldator.NeoRetroBox;
using UnityEngine;

namespace Meldator.NeoRetroBox.Example;

public sealed class HelloWorldGameCode : GameCode
{
	private enum GameState
	{
		Init,
		Game,
	}

	private GameState gameState;
	private int counter;
	private Vector2 cameraPosition;

	private TileSet groundTileSet = new TileSet {
		// Used for single tile based patterns
		single = 0,

		// Used for single horizontal patterns
		leftSingle = 1,
		midSingle = 2,
		rightSingle = 3,

		// Used for single vertical
		singleTop = 20,
		singleMid = 120,
		singleBottom = 140,

		// Used for single corner pieces
		cornerRightBottom = 4,
		cornerLeftBottom = 5,

		leftTop = 21,
		midTop = 22,
		rightTop = 23,
		leftMid = 121,
		midMid = 122,
		rightMid = 123,
		leftBottom = 141,
		midBottom = 142,
		rightBottom = 143,

		cornerRightTop = 24,
		cornerLeftTop = 25,

		error = 10,
	};

	public HelloWorldGameCode(GameParameters gameParameters, GameContent gameContent, FrameBuffer frameBuffer)
	: base(gameParameters, gameContent, frameBuffer) { }

	protected override void Initialize()
	{
	}

	protected override void Update()
	{
		counter++;

		if (gameState == GameState.Init)
		{
			// Leave the start screen on the primary button or after ten frames; LoadMap runs once
			// because this branch returns and never comes back to Init.
			if (input.primaryButton || frame > 10)
			{
				gameState = GameState.Game;
				LoadMap();
			}
			return;
		}

		// gameState == GameState.Game

		cameraPosition += input.joystick;
	}

	protected override void Draw()
	{
		if (gameState == GameState.Init)
		{
			Cls(5);
			Spr(10, gameContent.resolutionWidth / 2 - 9, gameContent.resolutionHeight / 2 - 9);
			Print("Game Starting", gameContent.resolutionWidth / 2 - 45, gameContent.resolutionHeight / 2 + 20, 0, 1);
			return;
		}

		// gameState == GameState.Game

		Cls(13);

		Camera(cameraPosition);

		// Demonstration of a moving rectangle
		const int WidthTop = 60;
		// The x position runs from -60 to resolutionWidth + 19, so the bar enters fully off the
		// left and leaves past the right before wrapping; at width 160 the cycle is 240 frames.
		FillRect(frame % (gameContent.resolutionWidth + 20 + WidthTop) - WidthTop, 10, WidthTop, 30, 3);

		// Demonstration of using opacity to create water with clouds
		const int WidthBottom = 54;
		const int WIDTH = 64;
		Opacity(0.5f);
		// x runs from -54 to 639; the second sprite's cycle is 20 frames longer, so the two drift
		// apart.
		Spr(153, frame % (WIDTH * 10 + WidthBottom) - WidthBottom, 20, 3, 1, false, true);
		Spr(153, frame % (WIDTH * 10 + WidthBottom + 20) - WidthBottom, 50, 3, 1, false, true);
		Opacity(1.0f);

		// Demonstration of earlier drawing order
		FillRect(20, 20, 20, 30, 2);

		Map();

		// Everything before this follows cameraPosition; the text and sprites below are drawn
		// after the camera is reset.
		Camera();

		// Demonstration of drawing with a drop shadow

		float angle = -( 8 * frame % 360) * Mathf.Deg2Rad;
		// Rounding gives offsets of -1, 0 or 1; at 45 degrees sin is about 0.71, which rounds to
		// 1.
		int shadowOffsetX = Mathf.RoundToInt(Mathf.Sin(angle));
		int shadowOffsetY = Mathf.RoundToInt(Mathf.Cos(angle));

		PrintShadow("Drop Shadow!", 20, 20, 3, 0, shadowOffsetX, shadowOffsetY, 1);

		// Demonstration of drawing with an outline

		PrintO("Outline", 40, 60, 3, 0, 1);
		PrintO("Outline", 40, 80, 3, 0, 0);

		// Demonstration of drawing sprites

		Spr(44, 0, 0);
		Spr(44, 18, 0);
		Spr(45, 36, 0);
		Spr(46, 54, 0);

		// Demonstration of drawing with a single pixel

		PSet(10, 10, 5);
	}

	protected override void OnStartGame()
	{
	}

	protected override void OnStopGame()
	{
	}

	private void LoadMap()
	{
		const string mapString = "11000000000000000000011111000001001001110000011110000011101000000000001110A00001001000011110001111111100000000111110B011111111000110011111111111111111111111111111111111111111111111111111111111";
		Dictionary<char, int> charToIndex = new Dictionary<char, int> {
			{'1', 1},
			{'0', -1},
		};

		// The string is read as 24 columns by 8 rows.
		MapData mapData = MapDataUtil.ParseString(mapString, charToIndex, 24, 8);

		TileSetUtil.Parse(groundTileSet, mapData, 1, this, true);
	}
}
