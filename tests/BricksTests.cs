using System.Collections.Generic;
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
			Assert.All(b.BrickLst, delegate(brick shape) { Assert.Contains(shape, dealt); });
		}

		[Fact]
		public void TurningWrapsToTheFirstOrientationAndNextFieldOnlyPreviews()
		{
			brick l = new bricks().GetBrick(1);
			Assert.Same(l.Fields[1], l.NextField());
			Assert.Equal(0, l.ActFieldNr);
			for (int i = 1; i < 4; i++)
				Assert.Equal(i, l.NextOrientation());
			Assert.Same(l.Fields[0], l.NextField());
			Assert.Equal(0, l.NextOrientation());
			Assert.Same(l.Fields[0], l.ActField());
		}
	}
}
