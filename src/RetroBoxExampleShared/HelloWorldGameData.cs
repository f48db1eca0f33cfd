/*
 * Builds HelloWorldGameCode instances from the given parameters plus this data object's content
 * and frame buffer.
 */
using Meldator.NeoRetroBox;

namespace Meldator.NeoRetroBox.Example;

public class HelloWorldGameData : GameData<HelloWorldGameCode>
{
	protected override HelloWorldGameCode CreateInstance(GameParameters gameParameters)
	{
		return new HelloWorldGameCode(gameParameters, this.content, this.frameBuffer);
	}
}
