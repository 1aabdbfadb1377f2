using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace eTetris
{
	/// <summary>
	/// One test for each job of the game, through the eTetris form and its menus, buttons and
	/// keys.
	/// </summary>
	public class GameTests : Ui
	{
		static Color[,] Field(eTetris game)
		{
			return Get<Color[,]>(Get<playField>(game, "mPlayField"), "field");
		}

		static int SetCells(eTetris game)
		{
			int n = 0;
			foreach (Color c in Field(game))
				if (c != playField.notSetColor)
					n++;
			return n;
		}

		/// <summary>
		/// Presses Down until the falling brick comes to rest and the next one spawns.
		/// </summary>
		static void DropBrick(eTetris game)
		{
			for (int i = 0; i < 25; i++)
			{
				Click(game, "button_down");
				if (Get<int>(game, "mActY") == 0)
					return;
			}
		}

		[Fact]
		public void StartShowsTheSplashUntilClickedThenAnEmptyField()
		{
			bool splash = false;
			Answer("splashScreenForm", delegate(Form f) { splash = true; Call(f, "OnClick", EventArgs.Empty); });
			DateTime started = DateTime.Now;
			eTetris game = new eTetris();
			Assert.True(splash);
			Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(2));
			game.Show();
			Application.DoEvents();
			Assert.Equal(0, SetCells(game));
			Assert.Equal(new Size(10, 20), new Size(Field(game).GetLength(0), Field(game).GetLength(1)));
			Assert.Equal("1", Get<Label>(game, "label_level").Text);
			Assert.Equal(1200, Get<Timer>(game, "timer1").Interval);
			Assert.False(Get<Timer>(game, "timer1").Enabled);
		}

		[Fact]
		public void NewGameSpawnsThePreviewedBrickAtColumnFourAndEachSpawnScores()
		{
			eTetris game = Start();
			Click(game, "menuItem_5");
			Get<playField>(game, "mPlayField").SetBrick(Get<bricks>(game, "mBricks").GetBrick(6), 0, 17);
			brick previewed = Get<bricks>(game, "mBricks").GetActBrick();
			Click(game, "menuItem_new");
			Assert.Same(previewed, Get<brick>(game, "mActBrick"));
			Assert.Equal(4, Get<int>(game, "mActX"));
			Assert.Equal(0, Get<int>(game, "mActY"));
			Assert.Equal(0, SetCells(game));
			Assert.Equal("1", Get<Label>(game, "label_level").Text);
			Assert.Equal("0", Get<Label>(game, "label_score").Text);
			Assert.True(Get<Timer>(game, "timer1").Enabled);
			Assert.Equal(1200, Get<Timer>(game, "timer1").Interval);
			DropBrick(game);
			Assert.Equal("40", Get<Label>(game, "label_score").Text);
		}

		[Fact]
		public void ButtonsAndKeysMoveRotateAndDropTheBrickUntilItRests()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			brick l = Get<bricks>(game, "mBricks").GetBrick(1);
			l.ActFieldNr = 0;
			Set(game, "mActBrick", l);
			for (int i = 0; i < 6; i++)
				Click(game, "button_left");
			Assert.Equal(0, Get<int>(game, "mActX"));
			Click(game, "button_right");
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad6));
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad4));
			Assert.Equal(1, Get<int>(game, "mActX"));
			Click(game, "button_rotate");
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad8));
			Assert.Equal(2, l.ActFieldNr);
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad5));
			Assert.Equal(1, Get<int>(game, "mActY"));
			DropBrick(game);
			Assert.Equal(4, SetCells(game));
			Assert.Equal(l.BrickColor, Field(game)[1, 19]);
			Assert.Equal(4, Get<int>(game, "mActX"));
		}

		[Fact]
		public void PreviewShowsTheNextBrickInItsColourThroughRepaintsAndItSpawnsNext()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			brick next = Get<bricks>(game, "mBricks").GetActBrick();
			PictureBox preview = Get<PictureBox>(game, "pictureBox_nextbrick");
			for (int i = 0; i < 10; i++)
				preview.Refresh();
			Assert.Same(next, Get<bricks>(game, "mBricks").GetActBrick());
			Bitmap shown = new Bitmap(preview.Width, preview.Height);
			preview.DrawToBitmap(shown, new Rectangle(0, 0, preview.Width, preview.Height));
			bool[,] cells = next.ActField();
			for (int x = 0; x < 4; x++)
				for (int y = 0; y < 4; y++)
					Assert.Equal(cells[x, y] ? next.BrickColor.ToArgb() : Color.White.ToArgb(), shown.GetPixel(x * preview.Width / 4 + 8, y * preview.Height / 4 + 8).ToArgb());
			DropBrick(game);
			Assert.Same(next, Get<brick>(game, "mActBrick"));
		}

		[Fact]
		public void QuitClosesTheGameAndWritesTheTable()
		{
			eTetris game = Start();
			Click(game, "menuItem_quit");
			Assert.True(game.IsDisposed);
			string[] lines = File.ReadAllLines(Path.Combine(dir, "hs.dat"));
			Assert.Equal(10, lines.Length);
			Assert.All(lines, delegate(string line) { Assert.Equal("-~0", line); });
		}
	}
}
