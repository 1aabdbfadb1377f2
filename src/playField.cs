using System;
using System.Windows.Forms;
using System.Drawing;

namespace eTetris
{
	/// <summary>
	/// Board of 10 columns by 20 rows, indexed [x, y] with y 19 at the bottom. notSetColor means
	/// empty; markedColor means a full row waiting for deletion.
	/// </summary>
	class playField
	{
		public const int mHBlocks = 10;				// Number of horizontal blocks in PlayField
		public const int mVBlocks = 20;				// Number of vertical blocks in PlayField
		public static Color notSetColor = Color.White;
		public static Color markedColor = Color.Brown;

		private Color[,] field = new Color[mHBlocks,mVBlocks];

		public playField()
		{
			InitPlayField();
		}
		public void InitPlayField()
		{
			for(int i=0;i < mHBlocks;i++)
				for(int j=0;j < mVBlocks;j++)
					field[i,j] = notSetColor;
		}
		//Init the PlayField with random Blocks, nrRows bricks high, beginning with 
		//   the last field
		//     e.g. nrRows= 3 
		//
		//
		//   >  ####
		//      #### 
		//      ####
		//
		public void InitPlayField(int nrRows)
		{
			Random rnd = new Random();
			bricks brk = new bricks();
			int xOff = 0;
			int yOff = 18;

			InitPlayField();
			// Drops random shapes until any cell in row 20 - nrRows is set. yOff cycles downward
			// from 17 to 18 - nrRows and resets to 18. A shape's cells start at its grid row 1 or
			// 2, so it can reach row 20 - nrRows and sticks out one row above it at most.
			// Placements that do not rest on anything leave the board unchanged.
			while (!RowsFull(nrRows))
			{
				xOff = rnd.Next() % mHBlocks;
				yOff--;
				if(yOff < (mVBlocks - nrRows - 2))
					yOff = 18;
				brk.NewRandBrick();
				SetBrick(brk.GetNextBrick(),xOff,yOff);
			}

		}

		// check if any column of the given row is set
		public bool RowsFull(int nrRows)
		{
			// nrRows must be 0..20. A value of 0 counts as already full.
			if (nrRows == 0)
				return true;
			
				for(int i=0;i < mHBlocks;i++)
				{	
					if(field[i,(mVBlocks - nrRows)] != notSetColor)
						return true;
				}
			return false;
		}

		//Setbrick returns
		//returns a copy of field with br set to the right position
		public Color[,] SetBrick(brick br,int xOffset,int yOffset)
		{
			// Returns a copy with br drawn in. The copy becomes the live board only if the shape
			// rests on a set cell or the bottom row. If any cell is out of bounds or overlaps, the
			// live board itself is returned unchanged.
			bool[,] inBr = br.ActField();
			
			Color[,] newField = new Color[mHBlocks,mVBlocks];
			for(int i=0;i < mHBlocks;i++)
				for(int j=0;j < mVBlocks;j++)
				{
					newField[i,j] = field[i,j];
				}

			bool fieldFull = false; 
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
				{
					//check brick in offset bounds
					if(inBr[i,j])
						if((i + xOffset < 0)||(i + xOffset >= mHBlocks)||
							(j + yOffset < 0)||(j + yOffset >= mVBlocks)) 
						{
							return field;
						}


					if(((j + yOffset) < mVBlocks)&&((i + xOffset) < mHBlocks))
						if(inBr[i,j])
						{
							if(field[i + xOffset, j + yOffset] == notSetColor)
								newField[i + xOffset, j + yOffset] = br.BrickColor;
							else
								return field;
							// && binds before ||, so this is true either when the cell below is
							// set or when this cell is in row 19.
							if(((j + yOffset + 1) < mVBlocks)&&
								(field[i + xOffset, j + yOffset + 1] != notSetColor)||
								((j + yOffset) >= 19)) 
								fieldFull = true;
						}
				}
			if(fieldFull)
				field = newField;
			return newField;
		}

		/// <summary>
		/// Recolours each full row with markedColor so it can be shown before DeleteFullRows
		/// removes it. Returns how many rows were marked.
		/// </summary>
		public int MarkFullRows()
		{
			int nr = 0;
			for(int j=0;j < mVBlocks;j++)
			{
				bool rowFull = true;
				for(int i=0;i < mHBlocks;i++)
				{	
					if(field[i,j] == notSetColor)
						rowFull = false;
				}
				if(rowFull)
				{
					for(int i=0;i < mHBlocks;i++)
						field[i,j] = markedColor;
					nr ++;
				}
			} 
			return nr;
		}

		public void DeleteFullRows()
		{
			// Each marked row found from the bottom is overwritten by the rows above it, and row 0
			// is cleared. j is then reset so the scan restarts at 19, because a shifted marked row
			// may now sit at the same j.
			for(int j=19;j >= 0;j--)
				// if field[0,j] is marked, all others are too
				if(field[0,j] == markedColor) 
				{
					for(int k = j;k >0;k--)
						for(int l = 0;l<mHBlocks;l++)
							field[l,k] = field[l,k-1];
					for(int m = 0;m<mHBlocks;m++)
						field[m,0] = notSetColor ;
					j = mVBlocks;
				}
		}

		/// <summary>
		/// Returns the number of shape cells that land on empty board cells, or 0 if any overlaps.
		/// Cells past the right or bottom edge are skipped. Offsets must keep indices non-negative.
		/// </summary>
		public int IsPositionFree(brick br,int xOffset,int yOffset)
		{
			bool[,] inBr = br.ActField();
			int fieldsFree = 0;
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
					if(((j + yOffset) < mVBlocks)&&((i + xOffset) < mHBlocks))
						if(inBr[i,j])
					{
						if(field[i + xOffset, j + yOffset] == notSetColor)
							fieldsFree ++;
						else
							return 0;
					}
			return fieldsFree;
		}

		/// <summary>
		/// False if any shape cell would pass column 9 or meet a set cell one column to the right.
		/// </summary>
		public bool CanMoveRight(brick br,int xOffset,int yOffset)
		{
			bool[,] inBr = br.ActField();
			bool canMove = true;
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
				{
					if(inBr[i,j])
						if((i + xOffset + 1) >= mHBlocks)
							canMove = false;
					if(((j + yOffset) < mVBlocks)&&((i + xOffset + 1) < mHBlocks))
						if( (inBr[i,j])&&(field[i + xOffset + 1, j + yOffset] != notSetColor ) )
							canMove = false;
				}
			return canMove;
		}

		/// <summary>
		/// Mirror of CanMoveRight: column 0 is the limit and the left neighbour is tested.
		/// </summary>
		public bool CanMoveLeft(brick br,int xOffset,int yOffset)
		{
			bool[,] inBr = br.ActField();
			bool canMove = true;
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
				{
					if(inBr[i,j])
						if((i + xOffset - 1) < 0)
							canMove = false;
					if(((j + yOffset) < mVBlocks)&&((i + xOffset - 1) < mHBlocks) && ((i + xOffset - 1) >= 0))
						if( (inBr[i,j])&&(field[i + xOffset - 1, j + yOffset] != notSetColor ) )
							canMove = false;
				}
			return canMove;
		}

		/// <summary>
		/// True when any shape cell sits on a set cell or in row 19, so this down move is the last
		/// one.
		/// </summary>
		public bool LastMoveDown(brick br,int xOffset,int yOffset)
		{
			bool[,] inBr = br.ActField();
			bool lastMove = false;
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
				{
					if(((j + yOffset) < mVBlocks)&&((i + xOffset) < mHBlocks))
						if( (inBr[i,j]))
						{
							if( ((j + yOffset + 1) < mVBlocks)&&
								(field[i + xOffset, j + yOffset + 1] != notSetColor)||
								((j + yOffset) >= 19) )
								lastMove = true;
						}
				}
			return lastMove;
		}

		/// <summary>
		/// Tests NextField at the same offsets. A negative xOffset is refused outright, even for
		/// grids whose left columns are empty.
		/// </summary>
		public bool CanRotate(brick br,int xOffset,int yOffset)
		{
			bool[,] inBr = br.NextField();
			bool canMove = true;
			if(xOffset < 0)
				return false;
			for (int i = 0;i < 4;i++)
				for(int j=0;j< 4;j++)
				{
					if(inBr[i,j])
						if((i + xOffset) >= mHBlocks)
							canMove = false;
					if(inBr[i,j])
						if( (j + yOffset) >= mVBlocks)
							canMove = false;

					if(((j + yOffset) < mVBlocks)&&((i + xOffset) < mHBlocks)&&(i + xOffset >= 0))
						if( (inBr[i,j])&&(field[i + xOffset, j + yOffset] != notSetColor ) )
							canMove = false;
				}
			return canMove;
		}

	}
}
