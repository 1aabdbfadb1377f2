using System.Windows.Forms;

namespace eTetris
{
	/// <summary>
	/// The play field. Its Paint handler draws the whole area from a back buffer, so the
	/// background is not erased first, which avoids flicker.
	/// </summary>
	class myPictureBox : PictureBox
	{
		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}
	}
}
