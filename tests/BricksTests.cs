/*
 * Checks how the bricks object deals shapes and how a brick turns. A round of seven GetNextBrick
 * calls must match GetActBrick each time and never repeat a shape. NextField must only peek at the
 * next orientation while NextOrientation advances and wraps. Each stored orientation must equal
 * the one before it turned by the Cells mapping.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace eTetris
{
	/// <summary>
	/// Dealing the shapes and turning them.
	/// </summary>
	public class BricksTests
	{
		[Fact]
		public void ARoundDealsEachOfTheSevenShapesOnceAndGetActBrickIsTheLastDealt()
		{
			bricks b = new bricks();
			b.NewRandBrick();
			List<brick> dealt = new List<brick>();
			for (int i = 0; i < 7; i++)
			{
				brick next = b.GetNextBrick();
				Assert.Same(next, b.GetActBrick());
				Assert.DoesNotContain(next, dealt);
				dealt.Add(next);
			}
			// Every shape in BrickLst must appear among the seven dealt, so no shape is skipped in
			// a round.
			Assert.All(b.BrickLst, delegate(brick shape) { Assert.Contains(shape, dealt); });
		}

		[Fact]
		public void TurningWrapsToTheFirstOrientationAndNextFieldOnlyPreviews()
		{
			brick l = new bricks().GetBrick(1);
			// NextField returns the orientation after the current one without moving ActFieldNr,
			// as the next assert checks.
			Assert.Same(l.Fields[1], l.NextField());
			Assert.Equal(0, l.ActFieldNr);
			// Three turns step through 1, 2 and 3, and the fourth turn below wraps back to 0.
			for (int i = 1; i < 4; i++)
				Assert.Equal(i, l.NextOrientation());
			Assert.Same(l.Fields[0], l.NextField());
			Assert.Equal(0, l.NextOrientation());
			Assert.Same(l.Fields[0], l.ActField());
		}

		/// <summary>
		/// Collects the set cells of a 4x4 orientation, optionally mapping (x, y) to (y, 3 - x),
		/// then shifts them so the smallest x and y become 0, so the comparison ignores where a
		/// shape sits in its grid. Example: (1,0) and (1,1) turn into (0,2) and (1,2), which shift
		/// to (0,0) and (1,0).
		/// </summary>
		static HashSet<Point> Cells(bool[,] field, bool turn)
		{
			HashSet<Point> cells = new HashSet<Point>();
			for (int x = 0; x < 4; x++)
				for (int y = 0; y < 4; y++)
					if (field[x, y])
						cells.Add(turn ? new Point(y, 3 - x) : new Point(x, y));
			// Starting both minimums at 4, above any index, lets the first cell set them.
			int left = 4, top = 4;
			foreach (Point p in cells)
			{
				left = Math.Min(left, p.X);
				top = Math.Min(top, p.Y);
			}
			HashSet<Point> moved = new HashSet<Point>();
			foreach (Point p in cells)
				moved.Add(new Point(p.X - left, p.Y - top));
			return moved;
		}

		[Fact]
		public void EachOrientationIsTheLastOneTurnedAQuarterToTheLeft()
		{
			foreach (brick shape in new bricks().BrickLst)
				for (int i = 0; i < shape.Fields.Count; i++)
				{
					HashSet<Point> turned = Cells(shape.Fields[i], true);
					Assert.Equal(4, turned.Count);
					// The modulo compares the last orientation with the first, and the message
					// names the colour and index of a shape that fails.
					Assert.True(turned.SetEquals(Cells(shape.Fields[(i + 1) % shape.Fields.Count], false)), shape.BrickColor.Name + " " + i);
				}
		}
	}
}
