/*
 * Plays the eTetris form the way a user would, by clicking its menu items and buttons and by
 * raising OnKeyDown through reflection. Each test then reads private fields such as mPlayField,
 * mActX, mActY, timer1, the labels and mHighscore to check the result. Ui.Start opens the game
 * past the splash screen. Any modal dialog the game opens is answered by an Answer call made
 * before the click that opens it. Two helpers count the stones resting on the board and drop the
 * falling brick until it lands. The scenarios cover spawning, moving, scoring, levels, game over,
 * pause, fill, the high-score table and its file, colours and resizing.
 */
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
		/// <summary>
		/// Returns the colour grid held by the game's playField; writing to it changes the live
		/// board, which several tests use to build positions.
		/// </summary>
		static Color[,] Field(eTetris game)
		{
			return Get<Color[,]>(Get<playField>(game, "mPlayField"), "field");
		}

		/// <summary>
		/// Counts the cells that differ from playField.notSetColor, which are the stones that have
		/// landed; a falling brick is not in this grid, so a fresh game counts 0.
		/// </summary>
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
			// 25 presses are more than the 20 rows need; mActY going back to 0 means the next
			// brick has spawned, so the loop stops right after the landing.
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
			// The answer is set up before the constructor, which shows the splash and returns only
			// after it has been clicked away.
			Answer("splashScreenForm", delegate(Form f) { splash = true; Call(f, "OnClick", EventArgs.Empty); });
			DateTime started = DateTime.Now;
			eTetris game = new eTetris();
			Assert.True(splash);
			// The two-second bound checks that the click ends the splash and that the constructor
			// does not wait for a timed delay.
			Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(2));
			game.Show();
			Application.DoEvents();
			Assert.Equal(0, SetCells(game));
			Assert.Equal(new Size(10, 20), new Size(Field(game).GetLength(0), Field(game).GetLength(1)));
			Assert.Equal("1", Get<Label>(game, "label_level").Text);
			// Level 1 ticks every 1200 ms, and the timer stays off until a game is started.
			Assert.Equal(1200, Get<Timer>(game, "timer1").Interval);
			Assert.False(Get<Timer>(game, "timer1").Enabled);
		}

		[Fact]
		public void NewGameSpawnsThePreviewedBrickAtColumnFourAndEachSpawnScores()
		{
			eTetris game = Start();
			// Level 5 is chosen and a square is placed at the bottom first, so the asserts below
			// show that New resets both the level and the field.
			Click(game, "menuItem_5");
			Get<playField>(game, "mPlayField").SetBrick(Get<bricks>(game, "mBricks").GetBrick(6), 0, 17);
			// The brick shown in the preview before New must become the falling brick.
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
			// One landing and the following spawn bring the score to 40.
			DropBrick(game);
			Assert.Equal("40", Get<Label>(game, "label_score").Text);
		}

		[Fact]
		public void ButtonsAndKeysMoveRotateAndDropTheBrickUntilItRests()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			brick l = Get<bricks>(game, "mBricks").GetBrick(1);
			// Brick 1 is set to orientation 0 and swapped in by reflection, so the moves below act
			// on a known shape.
			l.ActFieldNr = 0;
			Set(game, "mActBrick", l);
			// Four presses take the brick from column 4 to 0, and the extra two are stopped by the
			// wall.
			for (int i = 0; i < 6; i++)
				Click(game, "button_left");
			Assert.Equal(0, Get<int>(game, "mActX"));
			Click(game, "button_right");
			// NumPad6 and NumPad4 move right and left like the buttons, so right, right, left ends
			// at column 1.
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad6));
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad4));
			Assert.Equal(1, Get<int>(game, "mActX"));
			Click(game, "button_rotate");
			// The rotate button and NumPad8 each turn the brick once, from orientation 0 to 2.
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad8));
			Assert.Equal(2, l.ActFieldNr);
			Call(game, "OnKeyDown", new KeyEventArgs(Keys.NumPad5));
			Assert.Equal(1, Get<int>(game, "mActY"));
			DropBrick(game);
			Assert.Equal(4, SetCells(game));
			// The brick lands in the bottom row at column 1, and the next brick spawns back at
			// column 4.
			Assert.Equal(l.BrickColor, Field(game)[1, 19]);
			Assert.Equal(4, Get<int>(game, "mActX"));
		}

		[Fact]
		public void PreviewShowsTheNextBrickInItsColourThroughRepaintsAndItSpawnsNext()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			brick next = Get<bricks>(game, "mBricks").GetActBrick();
			// Repainting the preview ten times must not deal a new brick.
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
		public void FullRowsAreRemovedAndScoredAndTheLevelRisesEvery7000PointsUpToTen()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			// Level 9 is set from the menu, and row 19 is filled except column 6 so the bar in
			// orientation 1 completes it.
			Click(game, "menuItem_9");
			brick bar = Get<bricks>(game, "mBricks").GetBrick(0);
			bar.ActFieldNr = 1;
			for (int x = 0; x < 10; x++)
				if (x != 6)
					Field(game)[x, 19] = Color.Red;
			Set(game, "mActBrick", bar);
			DropBrick(game);
			// One full row at level 9 together with the spawn gives 540; the three bar cells above
			// the deleted row drop one row, to rows 17-19.
			Assert.Equal("540", Get<Label>(game, "label_score").Text);
			Assert.Equal(3, SetCells(game));
			Assert.Equal(bar.BrickColor, Field(game)[6, 17]);
			Assert.Equal(playField.notSetColor, Field(game)[6, 16]);

			// The board is cleared and rows 16-19 are filled except column 6, and the bar is put
			// back at the spawn position (4, 0) so it fills that gap in all four rows.
			Get<playField>(game, "mPlayField").InitPlayField();
			for (int x = 0; x < 10; x++)
				for (int y = 16; y < 20; y++)
					if (x != 6)
						Field(game)[x, y] = Color.Red;
			Set(game, "mActBrick", bar);
			Set(game, "mActX", 4);
			Set(game, "mActY", 0);
			DropBrick(game);
			// Four rows at once raise the score from 540 to 3580 and empty the board, and the
			// level stays at 9.
			Assert.Equal("3580", Get<Label>(game, "label_score").Text);
			Assert.Equal(0, SetCells(game));
			Assert.Equal("9", Get<Label>(game, "label_level").Text);

			// 62990 plus the points of the next landing reaches level 10, which ticks every 300
			// ms.
			Set(game, "mActScore", 62990);
			DropBrick(game);
			Assert.Equal("10", Get<Label>(game, "label_level").Text);
			Assert.Equal(300, Get<Timer>(game, "timer1").Interval);
			// At 90000 the level stays at 10, the highest.
			Set(game, "mActScore", 90000);
			DropBrick(game);
			Assert.Equal("10", Get<Label>(game, "label_level").Text);
		}

		[Fact]
		public void GameOverAsksTheNameAddsTheScoreAndOffersANewGame()
		{
			eTetris game = Start();
			// Runs two games: the first ends with No and the second with Yes, and each answer is
			// also typed as the player's name, so each table entry shows which round it came from.
			foreach (string answer in new string[] { "button_no", "button_yes" })
			{
				int score = answer == "button_no" ? 1000 : 2000;
				Click(game, "menuItem_new");
				Set(game, "mActScore", score);
				// Columns 4-7 of rows 0-4 are filled, so the Down press below lands the brick with
				// no free place to spawn the next one, which ends the game.
				for (int x = 4; x < 8; x++)
					for (int y = 0; y < 5; y++)
						Field(game)[x, y] = Color.Red;
				string asked = null;
				Answer("inputBoxForm", delegate(Form f)
				{
					asked = Get<TextBox>(f, "textBox1").Text;
					Get<TextBox>(f, "textBox1").Text = answer;
					Click(f, "button_ok");
				});
				Answer("messageBoxForm", delegate(Form f) { Click(f, answer); });
				Click(game, "button_down");
				// The name box opens with max muster already filled in.
				Assert.Equal("max muster", asked);
				// The 2000 of the second round takes place 0 and pushes the 1000 of the first
				// round to place 1.
				Assert.Equal(answer, Get<highscore>(game, "mHighscore").Users[0]);
				Assert.Equal(score, Get<highscore>(game, "mHighscore").Scores[0]);
				// Only Yes starts a new game, which turns the timer and the Pause item back on; No
				// leaves both off.
				Assert.Equal(answer == "button_yes", Get<Timer>(game, "timer1").Enabled);
				Assert.Equal(answer == "button_yes", Get<MenuItem>(game, "menuItem_pause").Enabled);
			}
			// After the Yes restart the score is 0 and the board is empty.
			Assert.Equal("0", Get<Label>(game, "label_score").Text);
			Assert.Equal(0, SetCells(game));
			Assert.Equal("button_no", Get<highscore>(game, "mHighscore").Users[1]);
		}

		[Fact]
		public void PauseStopsTheGameAndResumeOrAnyMoveStartsIt()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			// The Pause item toggles the timer, and its text switches between Pause and Resume.
			Click(game, "menuItem_pause");
			Assert.False(Get<Timer>(game, "timer1").Enabled);
			Assert.Equal("Resume", Get<MenuItem>(game, "menuItem_pause").Text);
			Click(game, "menuItem_pause");
			Assert.True(Get<Timer>(game, "timer1").Enabled);
			Assert.Equal("Pause", Get<MenuItem>(game, "menuItem_pause").Text);
			Click(game, "menuItem_pause");
			// While the game is paused, a Down press resumes it as well as moving the brick down
			// one row.
			Click(game, "button_down");
			Assert.True(Get<Timer>(game, "timer1").Enabled);
			Assert.Equal("Pause", Get<MenuItem>(game, "menuItem_pause").Text);
			Assert.Equal(1, Get<int>(game, "mActY"));
		}

		[Fact]
		public void LevelMenuSetsTheLevelItsSpeedAndTheCheckMark()
		{
			eTetris game = Start();
			// Level 7 ticks every 600 ms; the item for level 7 becomes checked and the item for
			// level 1 is cleared.
			Click(game, "menuItem_7");
			Assert.Equal("7", Get<Label>(game, "label_level").Text);
			Assert.Equal(600, Get<Timer>(game, "timer1").Interval);
			Assert.True(Get<MenuItem>(game, "menuItem_7").Checked);
			Assert.False(Get<MenuItem>(game, "menuItem_1").Checked);
		}

		[Fact]
		public void FillDuringAGameRebuildsTheFieldUpToTheRowsAsked()
		{
			eTetris game = Start();
			bool asked = false;
			Answer("inputBoxForm", delegate(Form f)
			{
				asked = true;
				Get<TextBox>(f, "textBox1").Text = "5";
				Click(f, "button_ok");
			});
			// Fill before any game has started opens no dialog.
			Click(game, "menuItem_fill");
			Assert.False(asked);
			Click(game, "menuItem_new");
			Click(game, "menuItem_fill");
			Assert.True(asked);
			playField pf = Get<playField>(game, "mPlayField");
			// Asking for 5 rows fills up to row 15 and leaves rows 0-13 empty.
			Assert.True(PlayFieldTests.RowSet(pf, 15));
			for (int y = 0; y < 14; y++)
				Assert.False(PlayFieldTests.RowSet(pf, y));
		}

		[Fact]
		public void ScoreShowsTheTenBestNamesAndScores()
		{
			eTetris game = Start();
			Get<highscore>(game, "mHighscore").AddScore(500, "ann");
			string shown = null;
			Answer("messageBoxForm", delegate(Form f) { shown = Get<Label>(f, "label_text").Text; Click(f, "button_ok"); });
			Click(game, "menuItem_highscore");
			// Each line reads "place. name\t- score", empty places show "-" and 0, and the list
			// runs to place 10.
			Assert.StartsWith("1. ann\t- 500\n2. -\t- 0\n", shown);
			Assert.EndsWith("10. -\t- 0\n", shown);
		}

		[Fact]
		public void HighScoresAreWrittenOnCloseAndReadAtTheNextStart()
		{
			eTetris game = Start();
			// The ~ in the name tests the round trip through hs.dat, whose lines put ~ between
			// name and score, as the quit test shows.
			Get<highscore>(game, "mHighscore").AddScore(700, "bob~1");
			// Closing the form writes hs.dat into the test folder, and the second Start reads it
			// back.
			game.Close();
			game = Start();
			Assert.Equal("bob~1", Get<highscore>(game, "mHighscore").Users[0]);
			Assert.Equal(700, Get<highscore>(game, "mHighscore").Scores[0]);
			Assert.Equal("-", Get<highscore>(game, "mHighscore").Users[1]);
		}

		[Fact]
		public void ColorsDialogChangesTheColourTheGamePaintsABrickIn()
		{
			eTetris game = Start();
			Click(game, "menuItem_new");
			Answer("colorBoxForm", delegate(Form f)
			{
				Get<TextBox>(f, "textBox_colorR1").Text = "10";
				Get<TextBox>(f, "textBox_colorG1").Text = "20";
				Get<TextBox>(f, "textBox_colorB1").Text = "30";
				Click(f, "button_ok");
			});
			Click(game, "menuItem_colors");
			brick bar = Get<bricks>(game, "mBricks").GetBrick(0);
			Assert.Equal(Color.FromArgb(10, 20, 30), bar.BrickColor);
			// Only colour 1 was edited, so brick 1 keeps Navy.
			Assert.Equal(Color.Navy, Get<bricks>(game, "mBricks").GetBrick(1).BrickColor);
			bar.ActFieldNr = 0;
			Set(game, "mActBrick", bar);
			DropBrick(game);
			// The bar lands in the bottom row at column 4 and is painted in the new colour.
			Assert.Equal(Color.FromArgb(10, 20, 30), Field(game)[4, 19]);
		}

		[Fact]
		public void AboutShowsTheScoringRules()
		{
			eTetris game = Start();
			string shown = null;
			bool yesNo = true;
			Answer("messageBoxForm", delegate(Form f)
			{
				shown = Get<Label>(f, "label_text").Text;
				yesNo = Get<Button>(f, "button_yes").Visible;
				Click(f, "button_ok");
			});
			Click(game, "menuItem_about");
			// The about text lists the points for a stone and for four rows and the 7000-point
			// step between levels; button_yes is hidden, so only OK is offered.
			Assert.Contains("stone\t...\t10 pts", shown);
			Assert.Contains("4row\t...\t3000 pts", shown);
			Assert.Contains("next every 7000 pts", shown);
			Assert.False(yesNo);
		}

		[Fact]
		public void QuitClosesTheGameAndWritesTheTable()
		{
			eTetris game = Start();
			Click(game, "menuItem_quit");
			Assert.True(game.IsDisposed);
			// Quit writes ten lines of name~score, and an empty table writes "-~0" on every line.
			string[] lines = File.ReadAllLines(Path.Combine(dir, "hs.dat"));
			Assert.Equal(10, lines.Length);
			Assert.All(lines, delegate(string line) { Assert.Equal("-~0", line); });
		}

		[Fact]
		public void ResizingScalesTheFieldAndKeepsTheClientAreaAtLeast240By320()
		{
			eTetris game = Start();
			// A requested 100x100 is raised to at least 240x320.
			game.ClientSize = new Size(100, 100);
			Assert.True(game.ClientSize.Width >= 240 && game.ClientSize.Height >= 320, game.ClientSize.ToString());
			Bitmap old = Get<Bitmap>(game, "mDoubleBuffer");
			game.ClientSize = new Size(400, 600);
			// The resize disposes the old back buffer, so reading its Width throws
			// ArgumentException, and a new buffer the size of the play field replaces it.
			Assert.Throws<ArgumentException>(delegate { return old.Width; });
			PictureBox field = Get<PictureBox>(game, "pictureBox_playfield");
			Assert.True(field.Width > 300 && field.Height > 500, field.Size.ToString());
			Assert.Equal(field.Size, Get<Bitmap>(game, "mDoubleBuffer").Size);
		}
	}
}
