/*
 * Holds one shape as a list of orientation grids, a color and the index of the grid in use.
 * Rotation steps that index cyclically, and NextField shows the following grid without stepping.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

namespace eTetris
{
	class brick
	{
		private int mActFieldNr;
		private List<bool[,]> mFields = new List<bool[,]>();
		private Color mBrickColor = Color.Black;
		public List<bool[,]> Fields
		{
			get{return mFields;}
		}

		public int ActFieldNr
		{
			get{return mActFieldNr;}
			set{mActFieldNr = value;}
		}
		
		public Color BrickColor
		{
			get{return mBrickColor;}
			set{mBrickColor = value;}
		}

		/// <summary>
		/// Wraps past the last grid, so with 4 grids index 3 becomes 0; with no grids the modulo
		/// divides by zero and throws.
		/// </summary>
		public int NextOrientation()
		{
			mActFieldNr = (mActFieldNr + 1) % mFields.Count;
			return mActFieldNr;
		}

		public bool[,] ActField()
		{
			if(mFields.Count > 0)
				return mFields[mActFieldNr];
			else
				return null;
		}

		public bool[,] NextField()
		{
			if(mFields.Count > 0)
				return mFields[(mActFieldNr + 1) % mFields.Count];
			else
				return null;
		}

		public void AddField(bool[,] field)
		{
			mFields.Add(field);

		}
	}
}
