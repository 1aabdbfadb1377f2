/*
 * Shows a borderless modal splash screen in which an image slides in from the right, rests, slides
 * back out and closes the form. A 10 ms timer moves mFadeInOut from 0 to 100 in steps of 2, then a
 * 2 s timer starts the way back in steps of -4, and the form closes when it reaches 0. Background
 * painting turns that percentage into the image's x position. A click or key press stops both
 * timers and closes at once.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace eTetris
{
	public class splashScreenForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// Percentage of the slide-in, from 0 to 100; 0 on construction.
		/// </summary>
		private int mFadeInOut;
		/// <summary>
		/// Positive while sliding in, negative while sliding out.
		/// </summary>
		private int mFadeInOutIncr;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Timer timer_fadeinout;
		private System.Windows.Forms.Timer timer_exit;
		private string mActPath ;

		public static void Show(string imgPath)
		{
			splashScreenForm msgbox = new splashScreenForm();

			msgbox.mFadeInOutIncr = 2;
			msgbox.timer_fadeinout.Enabled = true;
			msgbox.timer_exit.Enabled = false; 
			msgbox.mActPath = imgPath;
			// Blocks until the slide-out or a click or key press calls Close.
			msgbox.ShowDialog();
			msgbox.Dispose();
		}

		/// <summary>
		/// Starts the slide-out rather than hiding the window; from 100, 25 ticks of -4 bring it
		/// back to 0.
		/// </summary>
		public void Hide()
		{
			mFadeInOutIncr = -4;
			timer_fadeinout.Enabled = true;
		}

		public splashScreenForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			mActPath = "";
		}

		private void timer_fadeinout_Tick(object sender, System.EventArgs e)
		{
			if(mFadeInOutIncr > 0)
			{
				if(mFadeInOut < 100)
				{
					// 50 ticks of 2 reach exactly 100, after which the rest timer takes over.
					mFadeInOut += mFadeInOutIncr;
					Invalidate();
				}
				else
				{
					timer_fadeinout.Enabled = false;
					timer_exit.Enabled = true;
				}
			}
			else
			{
				if(mFadeInOut > 0)
				{
					mFadeInOut += mFadeInOutIncr;
					Invalidate();
				}
				else
				{
					// Closes on the first tick after the value reaches 0.
					timer_fadeinout.Enabled = false;
					Close();
				}
			}
		}

		private void splashScreenForm_Click(object sender, System.EventArgs e)
		{
			timer_exit.Enabled = false;
			timer_fadeinout.Enabled = false;
			Close();
		}

		private void splashScreenForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			timer_exit.Enabled = false;
			timer_fadeinout.Enabled = false;
			Close();
		}

		private void timer_exit_Tick(object sender, System.EventArgs e)
		{
			timer_exit.Enabled = false;
			Hide();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			
			Bitmap actBack = new Bitmap(Width,Height);
			// The file is reloaded on every paint, and mActPath is joined straight to the name, so
			// it needs its own trailing separator.
			Bitmap grayImage = new Bitmap(mActPath + "splashScreenGray.bmp");
			Graphics gr2 = Graphics.FromImage(actBack);
			gr2.Clear(Color.Silver);
			int wd = (Width - grayImage.Width) / 2;
			// With a width of 240 and an image 200 wide, wd is 20, so x is 240 (off the right
			// edge) at 0, 130 at 50 and 20, centered, at 100.
			int bx = Size.Width - mFadeInOut * (Size.Width - wd) / 100;
			gr2.DrawImage(grayImage, bx, 0);
			// The frame is composed off screen and copied in a single draw.
			e.Graphics.DrawImage(actBack,0,0);
			gr2.Dispose();
			grayImage.Dispose();
			actBack.Dispose();
		}
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.timer_fadeinout = new System.Windows.Forms.Timer();
			this.timer_exit = new System.Windows.Forms.Timer();
			this.SuspendLayout();
			// 
			// timer_fadeinout
			// 
			this.timer_fadeinout.Interval = 10;
			this.timer_fadeinout.Tick += new System.EventHandler(this.timer_fadeinout_Tick);
			// 
			// timer_exit
			// 
			this.timer_exit.Interval = 2000;
			this.timer_exit.Tick += new System.EventHandler(this.timer_exit_Tick);
			// 
			// splashScreenForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(240, 320);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "splashScreenForm";
			this.Text = "splashScreenForm";
			this.Click += new System.EventHandler(this.splashScreenForm_Click);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splashScreenForm_KeyDown);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
