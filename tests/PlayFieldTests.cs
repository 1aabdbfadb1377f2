/*
 * Tests playField directly and reads its private grid through Ui.Get. SetBrick writes a brick into
 * the grid only once it rests and fits. Moves and rotations are refused at walls and set cells.
 * LastMoveDown and IsPositionFree decide landing and spawning. Full rows are marked first and then
 * removed. InitPlayField(rows) must fill the bottom rows for every count from 0 to 20.
 */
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

		/// <summary>
		/// True when row y holds any set cell; GameTests uses it too.
		/// </summary>
		internal static bool RowSet(playField pf, int y)
		{
			for (int x = 0; x < playField.mHBlocks; x++)
				if (Field(pf)[x, y] != playField.notSetColor)
					return true;
			return false;
		}

		[Fact]
		public void ABrickBecomesPartOfTheFieldOnlyWhereItRestsAndFits()
		{
			playField pf = new playField();
			brick square = new bricks().GetBrick(6);
			// At row 5 the square is still falling, so the returned grid shows it while the field
			// itself stays unset.
			Color[,] falling = pf.SetBrick(square, 0, 5);
			Assert.Equal(square.BrickColor, falling[0, 6]);
			Assert.Equal(playField.notSetColor, Field(pf)[0, 6]);
			// At row 17 the square rests on the bottom and is written into the field.
			pf.SetBrick(square, 0, 17);
			Assert.Equal(square.BrickColor, Field(pf)[1, 19]);
			pf.SetBrick(square, 0, 15);
			Assert.Equal(square.BrickColor, Field(pf)[0, 16]);
			Color[,] before = Field(pf);
			// At column 9 the square would stick out of the field, and at (1, 15) it would overlap
			// the square at (0, 15), so SetBrick returns the field unchanged and writes nothing,
			// as the empty cell at (2, 16) shows.
			Assert.Same(before, pf.SetBrick(square, 9, 17));
			Assert.Same(before, pf.SetBrick(square, 1, 15));
			Assert.Same(before, Field(pf));
			Assert.Equal(playField.notSetColor, before[2, 16]);
		}

		[Fact]
		public void MovesStopAtTheWallsAndBesideSetCells()
		{
			playField pf = new playField();
			bricks b = new bricks();
			brick bar = b.GetBrick(0);
			// The bar cannot move left from column 0, and at column 6 it already touches the right
			// wall.
			Assert.False(pf.CanMoveLeft(bar, 0, 5));
			Assert.True(pf.CanMoveLeft(bar, 1, 5));
			Assert.False(pf.CanMoveRight(bar, 6, 5));
			Assert.True(pf.CanMoveRight(bar, 5, 5));
			// A square at (4, 17) blocks the bar from both sides at row 16 but not higher up at
			// row 14.
			pf.SetBrick(b.GetBrick(6), 4, 17);
			Assert.False(pf.CanMoveRight(bar, 0, 16));
			Assert.False(pf.CanMoveLeft(bar, 6, 16));
			Assert.True(pf.CanMoveRight(bar, 0, 14));
		}

		[Fact]
		public void RotatingIsRefusedIntoAWallOrASetCell()
		{
			playField pf = new playField();
			brick bar = new bricks().GetBrick(0);
			Assert.True(pf.CanRotate(bar, 0, 5));
			// Turning at x = -1 or 8 would leave the field, at row 17 the turned bar would go past
			// the bottom, and below a set cell at (2, 7) is in its way; a refused turn leaves
			// ActFieldNr at 0.
			Assert.False(pf.CanRotate(bar, -1, 5));
			Assert.False(pf.CanRotate(bar, 8, 5));
			Assert.False(pf.CanRotate(bar, 0, 17));
			Field(pf)[2, 7] = Color.Red;
			Assert.False(pf.CanRotate(bar, 0, 5));
			Assert.Equal(0, bar.ActFieldNr);
		}

		[Fact]
		public void TheLastMoveDownIsOntoTheBottomOrASetCellAndASpawnNeedsFreeCells()
		{
			playField pf = new playField();
			brick square = new bricks().GetBrick(6);
			// The last move down is one whose next row is blocked, either by the bottom at row 17
			// or by the red cell at (5, 8) under the square at row 5.
			Assert.False(pf.LastMoveDown(square, 4, 5));
			Assert.True(pf.LastMoveDown(square, 4, 17));
			Field(pf)[5, 8] = Color.Red;
			Assert.True(pf.LastMoveDown(square, 4, 5));
			// IsPositionFree returns the given x, 4, when the spawn is free and 0 once a set cell
			// blocks it.
			Assert.Equal(4, pf.IsPositionFree(square, 4, 0));
			Field(pf)[5, 2] = Color.Red;
			Assert.Equal(0, pf.IsPositionFree(square, 4, 0));
		}

		[Fact]
		public void FullRowsAreMarkedThenDeletedWithTheRowsAboveDropping()
		{
			playField pf = new playField();
			Color[,] f = Field(pf);
			for (int x = 0; x < 10; x++)
			{
				f[x, 19] = Color.Red;
				f[x, 17] = Color.Red;
			}
			f[0, 18] = Color.Blue;
			f[3, 16] = Color.Green;
			f[5, 15] = Color.Gold;
			// Rows 17 and 19 are full, so they are painted markedColor and MarkFullRows returns 2.
			Assert.Equal(2, pf.MarkFullRows());
			Assert.Equal(playField.markedColor, f[9, 17]);
			Assert.Equal(playField.markedColor, f[9, 19]);
			// Each remaining row drops by the number of deleted rows below it: row 18 by one, rows
			// 16 and 15 by two.
			pf.DeleteFullRows();
			Assert.Equal(Color.Blue, f[0, 19]);
			Assert.Equal(Color.Green, f[3, 18]);
			Assert.Equal(Color.Gold, f[5, 17]);
			int set = 0;
			foreach (Color c in f)
				if (c != playField.notSetColor)
					set++;
			Assert.Equal(3, set);
		}

		[Fact]
		public void FillReturnsForEveryRowCountWithTheBricksReachingThatHeight()
		{
			playField pf = new playField();
			for (int rows = 0; rows <= 20; rows++)
			{
				// Each fill runs on a task and must finish within five seconds; afterwards the
				// rows above 19 - rows are empty and row 20 - rows holds a set cell.
				Assert.True(Task.Run(delegate { pf.InitPlayField(rows); }).Wait(5000), rows + " rows");
				for (int y = 0; y < 19 - rows; y++)
					Assert.False(RowSet(pf, y), rows + " rows, row " + y);
				if (rows > 0)
					Assert.True(RowSet(pf, 20 - rows), rows + " rows");
			}
		}
	}
}
