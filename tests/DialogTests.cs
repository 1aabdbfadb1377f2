/*
 * Drives inputBoxForm and colorBoxForm through Ui.Answer, whose timer types into the modal dialog
 * and clicks it while ShowInt or Show is blocked. After each OK the test records whether the
 * dialog is still visible, which shows whether the input was accepted.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace eTetris
{
	/// <summary>
	/// The dialogs' own checks of what is typed into them.
	/// </summary>
	public class DialogTests : Ui
	{
		[Fact]
		public void TheNumberBoxStaysOpenUntilItHoldsAWholeNumberInRange()
		{
			List<bool> open = new List<bool>();
			// 25 is above the limit of 20 and x is not a number, so the box stays open after both;
			// 7 is accepted, closes it and is returned.
			Answer("inputBoxForm", delegate(Form f)
			{
				foreach (string text in new string[] { "25", "x", "7" })
				{
					Get<TextBox>(f, "textBox1").Text = text;
					Click(f, "button_ok");
					open.Add(f.Visible);
				}
			});
			Assert.Equal(7, inputBoxForm.ShowInt("Rows:", "Fill Field", "0", 0, 20));
			Assert.Equal(new bool[] { true, true, false }, open);
			// OK is clicked before anything is typed, and ShowInt must then return 0 even though
			// "5" is passed; the 25 typed afterwards must not change the result.
			Answer("inputBoxForm", delegate(Form f)
			{
				Click(f, "button_ok");
				Get<TextBox>(f, "textBox1").Text = "25";
			});
			Assert.Equal(0, inputBoxForm.ShowInt("Rows:", "Fill Field", "5", 0, 20));
		}

		[Fact]
		public void TheColourBoxReturnsAnEditedColourAndKeepsOneWhoseBoxIsOutOfRange()
		{
			Color c1 = Color.Red, c2 = Color.Navy, c3 = Color.Peru, c4 = Color.Black, c5 = Color.Black, c6 = Color.Black, c7 = Color.Black;
			List<bool> open = new List<bool>();
			List<Color> shown = new List<Color>();
			Answer("colorBoxForm", delegate(Form f)
			{
				Get<TextBox>(f, "textBox_colorR1").Text = "10";
				// Green of colour 2 gets 300, out of range, then abc; each time OK leaves the
				// dialog open and panel2 keeps showing Navy.
				foreach (string text in new string[] { "300", "abc" })
				{
					Get<TextBox>(f, "textBox_colorG2").Text = text;
					Click(f, "button_ok");
					open.Add(f.Visible);
					shown.Add(Get<Panel>(f, "panel2").BackColor);
				}
				// Green 0 is valid, so this OK closes the dialog and applies red 10 to colour 1.
				Get<TextBox>(f, "textBox_colorG2").Text = "0";
				Click(f, "button_ok");
			});
			colorBoxForm.Show("Change Brick Colors", ref c1, ref c2, ref c3, ref c4, ref c5, ref c6, ref c7);
			Assert.Equal(Color.FromArgb(10, 0, 0), c1);
			Assert.Equal(new bool[] { true, true }, open);
			Assert.Equal(new Color[] { Color.Navy, Color.Navy }, shown);
			// ToArgb compares only the colour value, because a named colour such as Navy and a
			// Color holding the same value are not Equal as Color structs.
			Assert.Equal(Color.Navy.ToArgb(), c2.ToArgb());
			Assert.Equal(Color.Peru, c3);
		}
	}
}
