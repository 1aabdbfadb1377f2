/*
 * Builds the seven playable shapes, each with its rotation grids and color, plus a grid-less-cell
 * placeholder, and deals them in shuffled rounds. NewRandBrick writes a random permutation of
 * shape indexes; GetNextBrick takes the next index from it and makes that shape current, and
 * GetActBrick returns the current shape again. A round holds one of each shape, so a new round has
 * to be dealt before more than NumberOfBricks shapes are taken. The constructor deals the first
 * round and takes one shape at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace eTetris
{
	class bricks
	{
		/// <summary>
		/// One generator shared by all instances of this class.
		/// </summary>
		private static Random mRandom = new Random();
		/// <summary>
		/// Holds the brick objects in the order added; the numbers in mBrickList index into it.
		/// </summary>
		private ArrayList mBricks;
		/// <summary>
		/// The current round: a permutation of 0 to NumberOfBricks - 1.
		/// </summary>
		private int[] mBrickList;
		/// <summary>
		/// Position in mBrickList of the shape GetNextBrick hands out next.
		/// </summary>
		private int mNextBrick;
		/// <summary>
		/// Index into mBricks of the shape last handed out.
		/// </summary>
		private int mActBrick;
		public brick emptyBrick = new brick();
		public bricks()
		{
			mBricks = new ArrayList();

			// The first index of each grid is the column and the second the row, as playField
			// reads them with i + xOffset and j + yOffset, so each written line of an initializer
			// is one board column.
			bool[,] field1 = new bool[,]  {
				{false,false,true,false},
				{false,false,true,false},
				{false,false,true,false},
				{false,false,true,false}
			} ;
			bool[,] field2 = new bool[,]  {
				{false,false,false,false},
				{false,false,false,false},
				{true,true,true,true},
				{false,false,false,false}
			} ;
			// Two grids, so rotating this shape alternates between them.
			brick br1 = new brick();
			br1.AddField(field1);
			br1.AddField(field2);
			br1.BrickColor = System.Drawing.Color.DarkRed;

			bool[,] field3 = new bool[,]  {
				{false,false,true,false},
				{false,false,true,false},
				{false,true,true,false},
				{false,false,false,false}
			} ;
			bool[,] field4 = new bool[,]  {
				{false,false,false,false},
				{false,true,false,false},
				{false,true,true,true},
				{false,false,false,false}
			} ;
			bool[,] field5 = new bool[,]  {
				{false,false,true,true},
				{false,false,true,false},
				{false,false,true,false},
				{false,false,false,false}
			} ;
			bool[,] field6 = new bool[,]  {
				{false,false,false,false},
				{true,true,true,false},
				{false,false,true,false},
				{false,false,false,false}
			} ;
			// Four grids, visited in the order they are added here.
			brick br2 = new brick();
			br2.AddField(field3);
			br2.AddField(field4);
			br2.AddField(field5);
			br2.AddField(field6);
			br2.BrickColor = System.Drawing.Color.Navy;

			bool[,] field7 = new bool[,]  {
				{false,false,false,false},
				{false,true,true,false},
				{false,false,true,true},
				{false,false,false,false}
			} ;
			bool[,] field8 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,true,true,false},
				{false,true,false,false}
			};
			brick br3 = new brick();
			br3.AddField(field7);
			br3.AddField(field8);
			br3.BrickColor = System.Drawing.Color.Peru;

			bool[,] field9 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,true},
				{false,true,true,false},
				{false,false,false,false}
			} ;
			bool[,] field10 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,false,true,true},
				{false,false,false,true}
			};
			brick br4 = new brick();
			br4.AddField(field9);
			br4.AddField(field10);
			br4.BrickColor = System.Drawing.Color.DimGray;

			bool[,] field11 = new bool[,]  {
				{false,false,false,false},
				{false,true,true,true},
				{false,false,true,false},
				{false,false,false,false}
			};
			bool[,] field12 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,true,true,false},
				{false,false,true,false}
			} ;
			bool[,] field13 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,true,true,true},
				{false,false,false,false}
			} ;
			bool[,] field14 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,false,true,true},
				{false,false,true,false}
			} ;
			brick br5 = new brick();
			br5.AddField(field11);
			br5.AddField(field12);
			br5.AddField(field13);
			br5.AddField(field14);
			br5.BrickColor = System.Drawing.Color.DarkOrchid;

			bool[,] field15 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{false,false,true,false},
				{false,false,true,true}
			} ;
			bool[,] field16 = new bool[,]  {
				{false,false,false,false},
				{false,false,false,false},
				{false,true,true,true},
				{false,true,false,false}
			} ;
			bool[,] field17 = new bool[,]  {
				{false,true,true,false},
				{false,false,true,false},
				{false,false,true,false},
				{false,false,false,false}
			} ;
			bool[,] field18 = new bool[,]  {
				{false,false,false,false},
				{false,false,true,false},
				{true,true,true,false},
				{false,false,false,false}
			} ;
			brick br6 = new brick();
			br6.AddField(field15);
			br6.AddField(field16);
			br6.AddField(field17);
			br6.AddField(field18);
			br6.BrickColor = System.Drawing.Color.LightBlue;

			bool[,] field19 = new bool[,]  {
				{false,true,true,false},
				{false,true,true,false},
				{false,false,false,false},
				{false,false,false,false}
			} ;

			// A single grid, so NextOrientation always returns 0 and rotation never changes this
			// shape.
			brick br7 = new brick();
			br7.AddField(field19);
			br7.BrickColor = System.Drawing.Color.Bisque;

			// The order of these calls fixes each shape's index for GetBrick and for the shuffled
			// rounds.
			mBricks.Add(br1);
			mBricks.Add(br2);
			mBricks.Add(br3);
			mBricks.Add(br4);
			mBricks.Add(br5);
			mBricks.Add(br6);
			mBricks.Add(br7);
			// Not one of the seven shapes: one grid with no cell set, for painting before any game.
			emptyBrick.AddField(new bool[4,4]);
			// Deals a first shuffled order and takes its first shape, so the first preview is random.
			NewRandBrickAndGetNext();
		}

		public int NumberOfBricks
		{
			get{return mBricks.Count;}
		}

		/// <summary>
		/// The seven shapes in their order, the same objects the game draws.
		/// </summary>
		public List<brick> BrickLst
		{
			// The list is new on each call, so adding or removing items in it leaves mBricks
			// unchanged.
			get{return new List<brick>((brick[])mBricks.ToArray(typeof(brick)));}
		}

		public brick GetBrick(int index)
		{
			// Only an index at or past the count yields null; a negative index reaches the
			// ArrayList indexer, which throws.
			if(index < mBricks.Count)
				return (brick)mBricks[index];
			return null;
		}

		public brick GetActBrick()
		{
			// Does not advance the round; it repeats whatever GetNextBrick last chose.
			return (brick)mBricks[mActBrick];
		}
		public brick GetNextBrick()
		{
			// After NumberOfBricks calls in one round, mNextBrick equals the array length and this
			// read throws, so NewRandBrick must run first.
			mActBrick = mBrickList[mNextBrick];
			mNextBrick ++;
			return (brick)mBricks[mActBrick];
		}

		/// <summary>
		/// Any shapes left in the previous round are dropped.
		/// </summary>
		public brick NewRandBrickAndGetNext()
		{
			NewRandBrick();
			return GetNextBrick();
		}
		public void NewRandBrick()
		{
			mNextBrick = 0;
			int nrBricks = NumberOfBricks;
			mBrickList = new int[nrBricks];
			// Counts how often each index has been drawn, so each one is placed exactly once.
			int[] nrOfNr = new int[nrBricks];
			int newNr;

			for(int i = 0;i < nrBricks;i++)
			{
				// Redraws until it hits an unused index; Next() is never negative, so the
				// remainder lies in 0 to 6. For the last slot only 1 of 7 values is free, so about
				// 7 draws are needed on average.
				do
					{ newNr = mRandom.Next() % nrBricks;} while(nrOfNr[newNr] > 0);
				nrOfNr[newNr] ++;
				mBrickList[i] = newNr;
			}
		}
	}
}
