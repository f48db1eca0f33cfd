/*
 * Holds a game's content settings and frame buffer and builds games from them: StartGame makes the
 * instance through the subclass's CreateInstance and starts it before returning.
 */
namespace Meldator.NeoRetroBox;

public class GameParameters
{
}

public class GameContent
{
	public int resolutionWidth = 320;
	public int resolutionHeight = 180;
	public int spriteSize = 18;
}

public abstract class GameData<T> where T : GameCode
{
	public GameContent content = new GameContent();
	public FrameBuffer frameBuffer = new FrameBuffer();

	protected abstract T CreateInstance(GameParameters gameParameters);

	public T StartGame(GameParameters gameParameters)
	{
		T game = CreateInstance(gameParameters);
		game.Start();
		return game;
	}
}
