/*
 * Runs a falling-block game in a Windows Forms window. A timer tick, the Down button or the
 * numeric keypad moves the active brick one row down, and the side and rotate controls move or
 * turn it. After each step, playField reports whether the brick has landed. On landing, full rows
 * are marked, scored and removed, and the next brick from bricks is dealt. Score, level and tick
 * interval stay linked through changeScore and changeLevel. Drawing uses an off-screen bitmap that
 * is rebuilt whenever the window is resized.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;

namespace eTetris
{
	/// <summary>
	/// Main game window that owns all game state and handles every timer, button, key and menu
	/// event on the UI thread.
	/// </summary>
	public class eTetris : System.Windows.Forms.Form
	{
		private brick mActBrick;
		private bricks mBricks = new bricks();
		private playField mPlayField = new playField();
		/// <summary>
		/// Column and row of the active brick on the play field. They are passed with the brick to
		/// every playField check, and a new brick starts at column 4, row 0.
		/// </summary>
		private int mActX, mActY;

		/// <summary>
		/// mStonePoints is multiplied by the value IsPositionFree returns for each new brick.
		/// mRowPoints is paid per leftover row and mFourRowPoints per group of four rows. A new
		/// level starts every mLevelPoints.
		/// </summary>
		private int mStonePoints = 10;
		private int mRowPoints = 500;
		private int mFourRowPoints = 3000;
		private int mLevelPoints = 7000;

		/// <summary>
		/// Tick interval in milliseconds for levels 1 to 10, indexed by level minus one. The same
		/// entry sets how long cleared rows stay visible before they are deleted.
		/// </summary>
		private int[] mPlayTimings = {	1200,
			1100,
			1000,
			900,
			800,
			700,
			600,
			500,
			400,
			300};

		private int mActLevel;
		private int mActScore;
		private highscore mHighscore;

		/// <summary>
		/// mTimerEnabled is cleared while a button or dialog step runs, so ticks do nothing then.
		/// mButtonEnabled is cleared during a tick, so button handlers skip their move.
		/// </summary>
		private bool mTimerEnabled = true;
		private bool mButtonEnabled = true;

		private System.Drawing.Pen mLinePen = new Pen(System.Drawing.Color.LightGray);
		/// <summary>
		/// Off-screen bitmap for the play field, sized to the picture box. It is recreated on every
		/// resize.
		/// </summary>
		private Bitmap mDoubleBuffer;

		private String mActProgramPath = "";

		private myPictureBox pictureBox_playfield;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem_game;
		private System.Windows.Forms.MenuItem menuItem_new;
		private System.Windows.Forms.MenuItem menuItem_pause;
		private System.Windows.Forms.MenuItem menuItem_quit;
		private System.Windows.Forms.MenuItem menuItem_level;
		private System.Windows.Forms.MenuItem menuItem_1;
		private System.Windows.Forms.MenuItem menuItem_2;
		private System.Windows.Forms.MenuItem menuItem_3;
		private System.Windows.Forms.MenuItem menuItem_4;
		private System.Windows.Forms.MenuItem menuItem_5;
		private System.Windows.Forms.MenuItem menuItem_6;
		private System.Windows.Forms.MenuItem menuItem_7;
		private System.Windows.Forms.MenuItem menuItem_8;
		private System.Windows.Forms.MenuItem menuItem_9;
		private System.Windows.Forms.MenuItem menuItem_10;
		private System.Windows.Forms.MenuItem menuItem_fill;
		private System.Windows.Forms.MenuItem menuItem_highscore;
		private System.Windows.Forms.MenuItem menuItem_about;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox_nextbrick;
		private System.Windows.Forms.Label label_score;
		private System.Windows.Forms.Label label_level;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button button_down;
		private System.Windows.Forms.Button button_rotate;
		private System.Windows.Forms.Button button_right;
		private System.Windows.Forms.Button button_left;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.MenuItem menuItem_colors;

		/// <summary>
		/// The play field box is added to Controls before InitializeComponent adds the panels, so
		/// the filled box takes the space the right and bottom panels leave.
		/// </summary>
		public eTetris()
		{
			//
			// Required for Windows Form Designer support
			//
			pictureBox_playfield = new myPictureBox();
			pictureBox_playfield.BackColor = System.Drawing.Color.Black;
			pictureBox_playfield.Dock = System.Windows.Forms.DockStyle.Fill;
			pictureBox_playfield.Location = new System.Drawing.Point(0, 0);
			pictureBox_playfield.Name = "pictureBox_playfield";
			pictureBox_playfield.Size = new System.Drawing.Size(160, 227);
			pictureBox_playfield.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_playfield_Paint);
			this.Controls.Add(pictureBox_playfield);
			
			InitializeComponent();

			// The empty brick gives the first paint something to merge before any game starts.
			// changeLevel runs after InitializeComponent because it writes to the label, timer and
			// menu items.
			mActBrick = mBricks.emptyBrick;
			changeLevel(1);

			mActProgramPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase) + "\\";
			mActProgramPath = "";

			// The same path goes to the high score store and the splash screen. Scores are loaded
			// here and written back in eTetris_Closing.
			mHighscore = new highscore(mActProgramPath);
			mHighscore.LoadHighscores();

			splashScreenForm.Show(mActProgramPath);
		}

		private void eTetris_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			mHighscore.SaveHighscores();
		}

		private void eTetris_Resize(object sender, System.EventArgs e)
		{
			// Keeps the client area at least 240 by 320 by raising only the side that is too
			// small. Example: 200 by 400 becomes 240 by 400.
			if (this.ClientSize.Width < 240 && this.ClientSize.Height < 320)
			{
				this.ClientSize = new System.Drawing.Size(240, 320);
			}
			else if (this.ClientSize.Width < 240)
			{
				this.ClientSize = new System.Drawing.Size(240, this.ClientSize.Height);
			}
			else if (this.ClientSize.Height < 320)
			{
				this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, 320);
			}

			// The old buffer is disposed before a new one is made at the current picture box size,
			// so painting never draws into a bitmap of a stale size.
			if (this.mDoubleBuffer != null)
			{
				this.mDoubleBuffer.Dispose();
			}
			this.mDoubleBuffer = new Bitmap(this.pictureBox_playfield.Width, this.pictureBox_playfield.Height);
			this.pictureBox_playfield.Invalidate();
		}

		private void pictureBox_playfield_Paint(object sender, PaintEventArgs e)
		{
			// A paint can arrive before any resize, so the buffer is created lazily here as well.
			if (this.mDoubleBuffer == null)
			{
				this.mDoubleBuffer = new Bitmap(this.pictureBox_playfield.Width, this.pictureBox_playfield.Height);
			}

			Graphics g = Graphics.FromImage(mDoubleBuffer);
			g.Clear(playField.notSetColor);

			// SetBrick returns the colour grid with the active brick merged in.
			Color[,] act = this.mPlayField.SetBrick(this.mActBrick, this.mActX, this.mActY);

			// Cell sizes stay as floats and are truncated only when a rectangle is built, so
			// rounding errors do not add up across the grid.
			float width = this.pictureBox_playfield.Width / (float)playField.mHBlocks;
			float height = this.pictureBox_playfield.Height / (float)playField.mVBlocks;

			for (int x = 0; x < playField.mHBlocks; x++)
			{
				for (int y = 0; y < playField.mVBlocks; y++)
				{
					SolidBrush brush = new SolidBrush(act[x ,y]);
					g.FillRectangle(brush, new System.Drawing.Rectangle((int)(x * width), (int)(y * height), (int)width, (int)height));
					brush.Dispose();
				}
			}

			// Grid lines are drawn at each cell's left or top edge, so no line appears at the far
			// right or bottom.
			for (int w = 0; w < playField.mHBlocks; w++)
			{
				g.DrawLine(mLinePen, (int)(w * width), 0, (int)(w * width), this.pictureBox_playfield.Height);
			}

			for (int h = 0; h < playField.mVBlocks; h++)
			{
				g.DrawLine(mLinePen, 0, (int)(h * height), this.pictureBox_playfield.Width, (int)(h * height));
			}
                		
			// The whole frame is built in the bitmap and copied in one call, which avoids visible
			// flicker.
			e.Graphics.DrawImage(mDoubleBuffer, 0, 0);
			g.Dispose();
		}

		/// <summary>
		/// Draws the brick that will come next, shown in a 4 by 4 grid of cells. With the 65-pixel
		/// box each cell is 16.25 pixels, so cells start at x = 0, 16, 32 and 48 and are drawn 16
		/// pixels wide.
		/// </summary>
		private void pictureBox_nextbrick_Paint(object sender, PaintEventArgs e)
		{
			brick actBrick = this.mBricks.GetActBrick();
			bool[,] act = actBrick.ActField();
			Graphics g = e.Graphics;

			float width = this.pictureBox_nextbrick.Width / 4.0f;
			float height = this.pictureBox_nextbrick.Height / 4.0f;

			for (int x = 0; x < 4; x++)
			{
				for (int y = 0; y < 4; y++)
				{
					if (act[x ,y])
					{
						SolidBrush brush = new SolidBrush(actBrick.BrickColor);
						g.FillRectangle(brush, new System.Drawing.Rectangle((int)(x * width), (int)(y * height), (int)width, (int)height));
						brush.Dispose();
					}
				}
			}

			for (int w = 0; w < 4; w++)
			{
				g.DrawLine(mLinePen, (int)(w * width), 0, (int)(w * width), this.pictureBox_nextbrick.Height);
			}

			for (int h = 0; h < 4; h++)
			{
				g.DrawLine(mLinePen, 0, (int)(h * height), this.pictureBox_nextbrick.Width, (int)(h * height));
			}
		}

		/// <summary>
		/// One step down. The Down button calls this too, so a key press and a tick behave the
		/// same. If LastMoveDown reports the brick has landed at the new row, rows are checked
		/// before the next brick is dealt.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (mTimerEnabled)
			{
				mButtonEnabled = false;
				this.mActY++;
				this.mPlayField.SetBrick(this.mActBrick, this.mActX, this.mActY);
				this.pictureBox_playfield.Invalidate();

				if (this.mPlayField.LastMoveDown(this.mActBrick, this.mActX, this.mActY))
				{
					this.ProveFullRows();
					this.NewBrick();
				}
				mButtonEnabled = true;
			}
		}

		/// <summary>
		/// Scores the rows marked full. Every group of four pays mFourRowPoints and the rest pay
		/// mRowPoints each. Example: 4 rows pay 3000 and 3 rows pay 1500.
		/// </summary>
		private void ProveFullRows()
		{
			int fullRows = this.mPlayField.MarkFullRows();
			if (fullRows > 0)
			{
				// Update forces the marked rows to paint before Sleep blocks the UI thread for one
				// tick interval of the current level.
				this.pictureBox_playfield.Invalidate();
				this.pictureBox_playfield.Update();

				int fourRow = fullRows / 4;
				fullRows = fullRows % 4;
				changeScore(this.mActScore + fullRows * mRowPoints + fourRow * mFourRowPoints);

				Thread.Sleep(mPlayTimings[mActLevel - 1]);
				this.mPlayField.DeleteFullRows();
				// No Update here: NewBrick, which comes next, repaints. A paint now would set the
				// landed brick again where its rows were removed.
				this.pictureBox_playfield.Invalidate();
			}
		}

		private void NewBrick()
		{
			// Takes the brick the preview showed, then deals the next one for the preview.
			this.mActBrick = this.mBricks.GetActBrick();
			this.mBricks.NewRandBrickAndGetNext();
			this.mActX = 4;
			this.mActY = 0;

			// A result of 0 means the new brick does not fit at its start position, which ends the
			// game. Otherwise the result times mStonePoints is added to the score.
			int score = this.mPlayField.IsPositionFree(mActBrick, mActX, mActY);
			if (score == 0)
			{
				// Disabling the pause item makes IsGameActive return false, so all move inputs
				// stop until a new game starts.
				this.timer1.Enabled = false;
				this.menuItem_pause.Enabled = false;

				String name = inputBoxForm.ShowString("Name:", "Player", "max muster");
				mHighscore.AddScore(this.mActScore, name);

				DialogResult result = messageBoxForm.Show("New Game?", "Game Over", MessageBoxButtons.YesNo);
				if (result == DialogResult.Yes)
				{
					menuItem_new_Click(null, null);
				}
			}
			else
			{
				changeScore(this.mActScore + score * mStonePoints);
			}

			this.pictureBox_nextbrick.Invalidate();
			this.pictureBox_playfield.Invalidate();
			this.pictureBox_playfield.Update();
		}

		/// <summary>
		/// Move inputs pass this check only while a game runs. If the game is paused, the input
		/// first resumes it through the pause handler.
		/// </summary>
		private bool IsGameActive()
		{
			if (this.menuItem_pause.Enabled == false)
				return false;

			if (this.menuItem_pause.Enabled && this.menuItem_pause.Text == "Resume")
				menuItem_pause_Click(null, null);
			return true;
		}

		private void changeLevel(int level)
		{
			// For levels 1 to 10 the modulo leaves the value unchanged. Example: level 3 sets a
			// 1000 ms interval from table index 2.
			this.mActLevel = level % 11;
			this.label_level.Text = mActLevel.ToString();

			this.timer1.Interval = this.mPlayTimings[mActLevel - 1];

			this.menuItem_1.Checked = (level == 1);
			this.menuItem_2.Checked = (level == 2);
			this.menuItem_3.Checked = (level == 3);
			this.menuItem_4.Checked = (level == 4);
			this.menuItem_5.Checked = (level == 5);
			this.menuItem_6.Checked = (level == 6);
			this.menuItem_7.Checked = (level == 7);
			this.menuItem_8.Checked = (level == 8);
			this.menuItem_9.Checked = (level == 9);
			this.menuItem_10.Checked = (level == 10);
		}

		private void changeScore(int newScore)
		{
			this.mActScore = newScore;
			this.label_score.Text = mActScore.ToString();

			// Raises the level once the score reaches level times mLevelPoints, and at most one
			// level per call. Example: at level 2, a score of 14000 gives (14000 - 7000) / 7000 =
			// 1, so level 3 begins. Level 10 is the last because of the table length check.
			if (mActLevel < mPlayTimings.Length && ((mActScore - (mActLevel - 1) * mLevelPoints) / mLevelPoints) > 0)
			{
				changeLevel(mActLevel + 1);
			}
		}

		private void button_rotate_Click(object sender, System.EventArgs e)
		{
			// CanRotate is tested before IsGameActive, so a paused game resumes only when the turn
			// is possible. A turned brick that LastMoveDown reports as landed is settled at once,
			// just as on a tick.
			this.mTimerEnabled = false;
			if (this.mPlayField.CanRotate(mActBrick, mActX, mActY) && IsGameActive() && this.mButtonEnabled)
			{
				mActBrick.NextOrientation();
				this.pictureBox_playfield.Invalidate();
				this.pictureBox_playfield.Update();

				if (this.mPlayField.LastMoveDown(this.mActBrick, this.mActX, this.mActY))
				{
					this.ProveFullRows();
					this.NewBrick();
				}
			}
			this.mTimerEnabled = true;
		}

		/// <summary>
		/// Unlike the side and rotate handlers, this one leaves mTimerEnabled set, because it runs
		/// the tick step itself.
		/// </summary>
		private void button_down_Click(object sender, System.EventArgs e)
		{
			if (IsGameActive() && this.mButtonEnabled)
			{
				timer1_Tick(sender, e);
			}
		}

		private void button_left_Click(object sender, System.EventArgs e)
		{
			this.mTimerEnabled = false;
			if (this.mPlayField.CanMoveLeft(this.mActBrick, this.mActX, this.mActY) && IsGameActive() && this.mButtonEnabled)
			{
				this.mActX--;
				this.pictureBox_playfield.Invalidate();
				this.pictureBox_playfield.Update();

				if (this.mPlayField.LastMoveDown(this.mActBrick, this.mActX, this.mActY))
				{
					this.ProveFullRows();
					this.NewBrick();
				}
			}
			this.mTimerEnabled = true;
		}

		private void button_right_Click(object sender, System.EventArgs e)
		{
			this.mTimerEnabled = false;
			if (this.mPlayField.CanMoveRight(this.mActBrick, this.mActX, this.mActY) && IsGameActive() && this.mButtonEnabled)
			{
				this.mActX++;
				this.pictureBox_playfield.Invalidate();
				this.pictureBox_playfield.Update();

				if (this.mPlayField.LastMoveDown(this.mActBrick, this.mActX, this.mActY))
				{
					this.ProveFullRows();
					this.NewBrick();
				}
			}
			this.mTimerEnabled = true;
		}

		/// <summary>
		/// NewRandBrick fills the preview before NewBrick takes it as the first active brick. The
		/// score from that first deal is then reset by changeScore(0).
		/// </summary>
		private void menuItem_new_Click(object sender, System.EventArgs e)
		{
			this.mPlayField.InitPlayField();

			this.mBricks.NewRandBrick();
			this.NewBrick();

			changeLevel(1);
			changeScore(0);
			
			this.mTimerEnabled = true;
			this.timer1.Enabled = true;
			this.menuItem_pause.Text = "Pause";
			this.menuItem_pause.Enabled = true;
		}

		/// <summary>
		/// The menu text always names the action the next click will perform.
		/// </summary>
		private void menuItem_pause_Click(object sender, System.EventArgs e)
		{
			this.timer1.Enabled = !this.timer1.Enabled;

			if (this.timer1.Enabled)
			{
				this.menuItem_pause.Text = "Pause";
			}
			else
			{
				this.menuItem_pause.Text = "Resume";
			}
		}

		/// <summary>
		/// Closing the form raises Closing, which saves the high scores.
		/// </summary>
		private void menuItem_quit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuItem_1_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(1);
		}

		private void menuItem_2_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(2);
		}

		private void menuItem_3_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(3);
		}

		private void menuItem_4_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(4);
		}

		private void menuItem_5_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(5);
		}

		private void menuItem_6_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(6);
		}

		private void menuItem_7_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(7);
		}

		private void menuItem_8_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(8);
		}

		private void menuItem_9_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(9);
		}

		private void menuItem_10_Click(object sender, System.EventArgs e)
		{
			this.changeLevel(10);
		}

		/// <summary>
		/// Refills the field with the chosen number of rows, from 0 to 20. Ticks are suppressed
		/// while the dialog is open.
		/// </summary>
		private void menuItem_fill_Click(object sender, System.EventArgs e)
		{
			int rows = 0;
			if (IsGameActive())
			{
				// cheat
				this.mTimerEnabled = false;
				rows = inputBoxForm.ShowInt("Rows:", "Fill Field", "0", 0, 20);
				this.mPlayField.InitPlayField(rows);
				this.pictureBox_playfield.Invalidate();
				this.pictureBox_playfield.Update();
				this.mTimerEnabled = true;
			}
		}

		private void menuItem_highscore_Click(object sender, System.EventArgs e)
		{
			String msg = "";
			int[] scores = mHighscore.Scores;
			String[] users = mHighscore.Users;

			// Expects the score and user arrays to hold at least mMaxScores entries.
			for (int i = 0; i < highscore.mMaxScores; i++)
			{
				msg += (i + 1).ToString() + ". " + users[i] + "\t- " + scores[i] + "\n";
			}

			messageBoxForm.Show(msg, "Highscore", MessageBoxButtons.OK);
		}

		private void menuItem_colors_Click(object sender, System.EventArgs e)
		{
			// Expects the brick list to hold at least seven bricks. The colors go to the dialog by
			// reference and are then written back, so a cancelled dialog still writes whatever
			// values it leaves.
			List<brick> lst = mBricks.BrickLst;

			Color col0 = lst[0].BrickColor;
			Color col1 = lst[1].BrickColor;
			Color col2 = lst[2].BrickColor;
			Color col3 = lst[3].BrickColor;
			Color col4 = lst[4].BrickColor;
			Color col5 = lst[5].BrickColor;
			Color col6 = lst[6].BrickColor;

			colorBoxForm.Show("Change Brick Colors",  ref col0, ref col1, ref col2, ref col3, ref col4, ref col5, ref col6);
			lst[0].BrickColor = col0;
			lst[1].BrickColor = col1;
			lst[2].BrickColor = col2;
			lst[3].BrickColor = col3;
			lst[4].BrickColor = col4;
			lst[5].BrickColor = col5;
			lst[6].BrickColor = col6;

			this.pictureBox_playfield.Invalidate();
		}

		private void menuItem_about_Click(object sender, System.EventArgs e)
		{
			messageBoxForm.Show("EMBEDDED TETRIS\nfor Win Mobile\n(c) John Sample\n\nScores:\n   stone\t...\t10 pts\n   row\t...\t500 pts\n   4row\t...\t3000 pts\n\nLevel:\n   1 - 10\n   next every 7000 pts", "About", MessageBoxButtons.OK);
		}

		/// <summary>
		/// KeyPreview is set on the form, so these keypad keys reach the form even when a button
		/// has focus.
		/// </summary>
		private void eTetris_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.NumPad8:
					button_rotate_Click(sender, e);
					break;
				case Keys.NumPad5:
					button_down_Click(sender, e);
					break;
				case Keys.NumPad4:
					button_left_Click(sender, e);
					break;
				case Keys.NumPad6:
					button_right_Click(sender, e);
					break;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed when disposing is true; the base class handles
			// the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem_game = new System.Windows.Forms.MenuItem();
			this.menuItem_new = new System.Windows.Forms.MenuItem();
			this.menuItem_pause = new System.Windows.Forms.MenuItem();
			this.menuItem_quit = new System.Windows.Forms.MenuItem();
			this.menuItem_level = new System.Windows.Forms.MenuItem();
			this.menuItem_1 = new System.Windows.Forms.MenuItem();
			this.menuItem_2 = new System.Windows.Forms.MenuItem();
			this.menuItem_3 = new System.Windows.Forms.MenuItem();
			this.menuItem_4 = new System.Windows.Forms.MenuItem();
			this.menuItem_5 = new System.Windows.Forms.MenuItem();
			this.menuItem_6 = new System.Windows.Forms.MenuItem();
			this.menuItem_7 = new System.Windows.Forms.MenuItem();
			this.menuItem_8 = new System.Windows.Forms.MenuItem();
			this.menuItem_9 = new System.Windows.Forms.MenuItem();
			this.menuItem_10 = new System.Windows.Forms.MenuItem();
			this.menuItem_fill = new System.Windows.Forms.MenuItem();
			this.menuItem_highscore = new System.Windows.Forms.MenuItem();
			this.menuItem_about = new System.Windows.Forms.MenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label_score = new System.Windows.Forms.Label();
			this.label_level = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.button_down = new System.Windows.Forms.Button();
			this.button_rotate = new System.Windows.Forms.Button();
			this.button_right = new System.Windows.Forms.Button();
			this.button_left = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer();
			this.menuItem_colors = new System.Windows.Forms.MenuItem();
			this.pictureBox_nextbrick = new System.Windows.Forms.PictureBox();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem_game);
			this.mainMenu1.MenuItems.Add(this.menuItem_level);
			this.mainMenu1.MenuItems.Add(this.menuItem_fill);
			this.mainMenu1.MenuItems.Add(this.menuItem_highscore);
			this.mainMenu1.MenuItems.Add(this.menuItem_colors);
			this.mainMenu1.MenuItems.Add(this.menuItem_about);
			// 
			// menuItem_game
			// 
			this.menuItem_game.MenuItems.Add(this.menuItem_new);
			this.menuItem_game.MenuItems.Add(this.menuItem_pause);
			this.menuItem_game.MenuItems.Add(this.menuItem_quit);
			this.menuItem_game.Text = "Game";
			// 
			// menuItem_new
			// 
			this.menuItem_new.Text = "New";
			this.menuItem_new.Click += new System.EventHandler(this.menuItem_new_Click);
			// 
			// menuItem_pause
			// 
			this.menuItem_pause.Enabled = false;
			this.menuItem_pause.Text = "Pause";
			this.menuItem_pause.Click += new System.EventHandler(this.menuItem_pause_Click);
			// 
			// menuItem_quit
			// 
			this.menuItem_quit.Text = "Quit";
			this.menuItem_quit.Click += new System.EventHandler(this.menuItem_quit_Click);
			// 
			// menuItem_level
			// 
			this.menuItem_level.MenuItems.Add(this.menuItem_1);
			this.menuItem_level.MenuItems.Add(this.menuItem_2);
			this.menuItem_level.MenuItems.Add(this.menuItem_3);
			this.menuItem_level.MenuItems.Add(this.menuItem_4);
			this.menuItem_level.MenuItems.Add(this.menuItem_5);
			this.menuItem_level.MenuItems.Add(this.menuItem_6);
			this.menuItem_level.MenuItems.Add(this.menuItem_7);
			this.menuItem_level.MenuItems.Add(this.menuItem_8);
			this.menuItem_level.MenuItems.Add(this.menuItem_9);
			this.menuItem_level.MenuItems.Add(this.menuItem_10);
			this.menuItem_level.Text = "Level";
			// 
			// menuItem_1
			// 
			this.menuItem_1.Checked = true;
			this.menuItem_1.Text = "1";
			this.menuItem_1.Click += new System.EventHandler(this.menuItem_1_Click);
			// 
			// menuItem_2
			// 
			this.menuItem_2.Text = "2";
			this.menuItem_2.Click += new System.EventHandler(this.menuItem_2_Click);
			// 
			// menuItem_3
			// 
			this.menuItem_3.Text = "3";
			this.menuItem_3.Click += new System.EventHandler(this.menuItem_3_Click);
			// 
			// menuItem_4
			// 
			this.menuItem_4.Text = "4";
			this.menuItem_4.Click += new System.EventHandler(this.menuItem_4_Click);
			// 
			// menuItem_5
			// 
			this.menuItem_5.Text = "5";
			this.menuItem_5.Click += new System.EventHandler(this.menuItem_5_Click);
			// 
			// menuItem_6
			// 
			this.menuItem_6.Text = "6";
			this.menuItem_6.Click += new System.EventHandler(this.menuItem_6_Click);
			// 
			// menuItem_7
			// 
			this.menuItem_7.Text = "7";
			this.menuItem_7.Click += new System.EventHandler(this.menuItem_7_Click);
			// 
			// menuItem_8
			// 
			this.menuItem_8.Text = "8";
			this.menuItem_8.Click += new System.EventHandler(this.menuItem_8_Click);
			// 
			// menuItem_9
			// 
			this.menuItem_9.Text = "9";
			this.menuItem_9.Click += new System.EventHandler(this.menuItem_9_Click);
			// 
			// menuItem_10
			// 
			this.menuItem_10.Text = "10";
			this.menuItem_10.Click += new System.EventHandler(this.menuItem_10_Click);
			// 
			// menuItem_fill
			// 
			this.menuItem_fill.Text = "Fill";
			this.menuItem_fill.Click += new System.EventHandler(this.menuItem_fill_Click);
			// 
			// menuItem_highscore
			// 
			this.menuItem_highscore.Text = "Score";
			this.menuItem_highscore.Click += new System.EventHandler(this.menuItem_highscore_Click);
			// 
			// menuItem_about
			// 
			this.menuItem_about.Text = "About";
			this.menuItem_about.Click += new System.EventHandler(this.menuItem_about_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.label_score);
			this.panel1.Controls.Add(this.label_level);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pictureBox_nextbrick);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(160, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(78, 295);
			// 
			// label_score
			// 
			this.label_score.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
			this.label_score.Location = new System.Drawing.Point(7, 239);
			this.label_score.Name = "label_score";
			this.label_score.Size = new System.Drawing.Size(65, 28);
			this.label_score.Text = "700000";
			this.label_score.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_level
			// 
			this.label_level.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Regular);
			this.label_level.Location = new System.Drawing.Point(7, 138);
			this.label_level.Name = "label_level";
			this.label_level.Size = new System.Drawing.Size(65, 51);
			this.label_level.Text = "10";
			this.label_level.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(7, 212);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 19);
			this.label3.Text = "Score:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(7, 119);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(65, 19);
			this.label2.Text = "Level:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(7, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 19);
			this.label1.Text = "Next:";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Silver;
			this.panel2.Controls.Add(this.button_down);
			this.panel2.Controls.Add(this.button_rotate);
			this.panel2.Controls.Add(this.button_right);
			this.panel2.Controls.Add(this.button_left);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 227);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(160, 68);
			// 
			// button_down
			// 
			this.button_down.Location = new System.Drawing.Point(53, 37);
			this.button_down.Name = "button_down";
			this.button_down.Size = new System.Drawing.Size(50, 31);
			this.button_down.TabIndex = 3;
			this.button_down.Text = "Down";
			this.button_down.Click += new System.EventHandler(this.button_down_Click);
			// 
			// button_rotate
			// 
			this.button_rotate.Location = new System.Drawing.Point(53, 0);
			this.button_rotate.Name = "button_rotate";
			this.button_rotate.Size = new System.Drawing.Size(50, 31);
			this.button_rotate.TabIndex = 2;
			this.button_rotate.Text = "Rotate";
			this.button_rotate.Click += new System.EventHandler(this.button_rotate_Click);
			// 
			// button_right
			// 
			this.button_right.Location = new System.Drawing.Point(106, 31);
			this.button_right.Name = "button_right";
			this.button_right.Size = new System.Drawing.Size(50, 31);
			this.button_right.TabIndex = 1;
			this.button_right.Text = "-->";
			this.button_right.Click += new System.EventHandler(this.button_right_Click);
			// 
			// button_left
			// 
			this.button_left.Location = new System.Drawing.Point(0, 31);
			this.button_left.Name = "button_left";
			this.button_left.Size = new System.Drawing.Size(50, 31);
			this.button_left.TabIndex = 0;
			this.button_left.Text = "<--";
			this.button_left.Click += new System.EventHandler(this.button_left_Click);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// menuItem_colors
			// 
			this.menuItem_colors.Text = "Colors";
			this.menuItem_colors.Click += new System.EventHandler(this.menuItem_colors_Click);
			// 
			// pictureBox_nextbrick
			// 
			this.pictureBox_nextbrick.BackColor = System.Drawing.Color.White;
			this.pictureBox_nextbrick.Location = new System.Drawing.Point(7, 33);
			this.pictureBox_nextbrick.Name = "pictureBox_nextbrick";
			this.pictureBox_nextbrick.Size = new System.Drawing.Size(65, 65);
			this.pictureBox_nextbrick.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_nextbrick_Paint);
			// 
			// eTetris
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(238, 295);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.Name = "eTetris";
			this.Text = "eTetris";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.eTetris_Closing);
			this.Resize += new System.EventHandler(this.eTetris_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eTetris_KeyDown);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
