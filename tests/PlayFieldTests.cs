using System;
using System.Drawing;
using System.Threading.Tasks;
using Xunit;

namespace eTetris
{
	/// <summary>
	/// The rules of the board: placing, moving, rotating, full rows and Fill.
	/// </summary>
	public class PlayFieldTests
	{
		static Color[,] Field(playField pf)
		{
			return Ui.Get<Color[,]>(pf, "field");
		}

		static bool RowSet(playField pf, int y)
		{
			for (int x = 0; x < playField.mHBlocks; x++)
				if (Field(pf)[x, y] != playField.notSetColor)
					return true;
			return false;
		}

		[Fact]
		public void FillReturnsForEveryRowCountWithTheBricksReachingThatHeight()
		{
			playField pf = new playField();
			for (int rows = 0; rows <= 20; rows++)
			{
				Assert.True(Task.Run(delegate { pf.InitPlayField(rows); }).Wait(5000), rows + " rows");
				for (int y = 0; y < 19 - rows; y++)
					Assert.False(RowSet(pf, y), rows + " rows, row " + y);
				if (rows > 0)
					Assert.True(RowSet(pf, 20 - rows), rows + " rows");
			}
		}
	}
}
