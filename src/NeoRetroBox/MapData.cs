/*
 * Turns a text map into a row-major grid of tile indices, one character per cell; characters
 * missing from the dictionary give -1.
 */
using System.Collections.Generic;

namespace Meldator.NeoRetroBox;

public record MapData(int width, int height, int[] cells);

public static class MapDataUtil
{
	public static MapData ParseString(string mapString, Dictionary<char, int> charToIndex, int width, int height)
	{
		int[] cells = new int[width * height];
		for (int i = 0; i < cells.Length; i++)
		{
			cells[i] = charToIndex.GetValueOrDefault(mapString[i], -1);
		}
		return new MapData(width, height, cells);
	}
}
