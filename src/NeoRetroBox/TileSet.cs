/*
 * Chooses a sprite for each cell of one map layer from which neighbours share its index, and
 * writes it into the game's map; off-grid neighbours count as solid or not as outsideIsSolid says.
 * Cells of other indices are skipped, so their map entries stay as they were.
 */
namespace Meldator.NeoRetroBox;

public class TileSet
{
	public int single, leftSingle, midSingle, rightSingle, singleTop, singleMid, singleBottom;
	public int leftTop, midTop, rightTop, leftMid, midMid, rightMid, leftBottom, midBottom, rightBottom, cornerLeftTop, cornerRightTop, cornerLeftBottom, cornerRightBottom, error;
}

public static class TileSetUtil
{
	public static void Parse(TileSet tileSet, MapData mapData, int index, GameCode gameCode, bool outsideIsSolid)
	{
		bool Solid(int x, int y)
		{
			return x < 0 || y < 0 || x >= mapData.width || y >= mapData.height ? outsideIsSolid : mapData.cells[y * mapData.width + x] == index;
		}

		// Solid sides: left 1, right 2, top 4, bottom 8
		int[] sprites = {
			tileSet.single, tileSet.rightSingle, tileSet.leftSingle, tileSet.midSingle,
			tileSet.singleBottom, tileSet.rightBottom, tileSet.leftBottom, tileSet.midBottom,
			tileSet.singleTop, tileSet.rightTop, tileSet.leftTop, tileSet.midTop,
			tileSet.singleMid, tileSet.rightMid, tileSet.leftMid, tileSet.midMid,
		};

		for (int y = 0; y < mapData.height; y++)
		{
			for (int x = 0; x < mapData.width; x++)
			{
				if (!Solid(x, y))
				{
					continue;
				}
				int sides = (Solid(x - 1, y) ? 1 : 0) + (Solid(x + 1, y) ? 2 : 0) + (Solid(x, y - 1) ? 4 : 0) + (Solid(x, y + 1) ? 8 : 0);
				int open = (Solid(x - 1, y - 1) ? 0 : 1) + (Solid(x + 1, y - 1) ? 0 : 2) + (Solid(x - 1, y + 1) ? 0 : 4) + (Solid(x + 1, y + 1) ? 0 : 8);
				// Example: solid left, right and below but not above gives 1 + 2 + 8 = 11, so
				// midTop; with all four sides solid, only the top-left diagonal open gives 1,
				// cornerLeftTop, none open gives midMid, and two or more give error.
				gameCode.map[(x, y)] = sides < 15 ? sprites[sides] : open switch
				{
					0 => tileSet.midMid,
					1 => tileSet.cornerLeftTop,
					2 => tileSet.cornerRightTop,
					4 => tileSet.cornerLeftBottom,
					8 => tileSet.cornerRightBottom,
					_ => tileSet.error,
				};
			}
		}
	}
}
