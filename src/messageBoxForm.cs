/*
 * Shows a modal message with either Yes and No buttons or a single OK button and returns which one
 * was clicked. Show sizes the label to the prompt's line count, moves all three buttons just below
 * it, fits the form around them and only then picks which buttons are visible. Each click handler
 * stores its DialogResult and closes, and Show returns that stored value after the dialog ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace eTetris
{
	public class messageBoxForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.Label label_text;
		private System.Windows.Forms.Button button_yes;
		private System.Windows.Forms.Button button_no;
		/// <summary>
		/// Stays DialogResult.None, the enum's default, if the form closes without a button click.
		/// </summary>
		private System.Windows.Forms.DialogResult result;

		public messageBoxForm()
		{
			InitializeComponent();
		}

		private void button_ok_Click_1(object sender, System.EventArgs e)
		{
			result = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void button_yes_Click(object sender, System.EventArgs e)
		{
			result = System.Windows.Forms.DialogResult.Yes;
			Close();
		}

		private void button_no_Click(object sender, System.EventArgs e)
		{
			result = System.Windows.Forms.DialogResult.No;
			Close();
		}

		//Show a messagebox, you can use the messageboxresult to decide
		//    what to do
		public static System.Windows.Forms.DialogResult Show(string prompt, string title,
			System.Windows.Forms.MessageBoxButtons btns)
		{
			messageBoxForm msgbox = new messageBoxForm();
			msgbox.label_text.Text = prompt;
			msgbox.Text = title;
			//size button locations

			System.Drawing.Graphics gr = msgbox.CreateGraphics();
			// Measures the height of one text line in the label's font; the sample text only
			// serves to get that height.
			float sz = gr.MeasureString("Test", msgbox.label_text.Font).Height;
			gr.Dispose();
			// Lines are counted by '\n', so a prompt with two breaks and a line height of 16 gets
			// a 48-pixel label; long lines that wrap are not counted.
			msgbox.label_text.Height = (int)(prompt.Split('\n').Length *  sz);
			msgbox.button_ok.Location = new System.Drawing.Point(
				msgbox.button_ok.Location.X,msgbox.label_text.Location.Y + msgbox.label_text.Height + 20);
			msgbox.button_yes.Location = new System.Drawing.Point(
				msgbox.button_yes.Location.X,msgbox.label_text.Location.Y + msgbox.label_text.Height + 20);
			msgbox.button_no.Location = new System.Drawing.Point(
				msgbox.button_no.Location.X,msgbox.label_text.Location.Y + msgbox.label_text.Height + 20);
			// The form ends 60 pixels below the buttons and 20 pixels right of the label.
			msgbox.Height = msgbox.button_ok.Location.Y + msgbox.button_ok.Height + 60;
			msgbox.Width = msgbox.label_text.Location.X + msgbox.label_text.Width + 20;

			// Any other value, OKCancel included, shows the OK button alone.
			if (btns == System.Windows.Forms.MessageBoxButtons.YesNo)
			{
				msgbox.button_yes.Visible = true;
				msgbox.button_no.Visible = true;
				msgbox.button_ok.Visible = false;
			}
			else
			{
				msgbox.button_yes.Visible = false;
				msgbox.button_no.Visible = false;
				msgbox.button_ok.Visible = true;
			}

			msgbox.ShowDialog();
			msgbox.Dispose();
			// result is a plain field, so it can still be read after Dispose.
			return msgbox.result;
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
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.button_ok = new System.Windows.Forms.Button();
			this.label_text = new System.Windows.Forms.Label();
			this.button_yes = new System.Windows.Forms.Button();
			this.button_no = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_ok
			// 
			this.button_ok.Location = new System.Drawing.Point(69, 218);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(72, 22);
			this.button_ok.TabIndex = 3;
			this.button_ok.Text = "OK";
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click_1);
			// 
			// label_text
			// 
			this.label_text.BackColor = System.Drawing.Color.Silver;
			this.label_text.Location = new System.Drawing.Point(11, 12);
			this.label_text.Name = "label_text";
			this.label_text.Size = new System.Drawing.Size(200, 190);
			this.label_text.Text = "text";
			// 
			// button_yes
			// 
			this.button_yes.Location = new System.Drawing.Point(29, 218);
			this.button_yes.Name = "button_yes";
			this.button_yes.Size = new System.Drawing.Size(72, 22);
			this.button_yes.TabIndex = 5;
			this.button_yes.Text = "Yes";
			this.button_yes.Click += new System.EventHandler(this.button_yes_Click);
			// 
			// button_no
			// 
			this.button_no.Location = new System.Drawing.Point(107, 218);
			this.button_no.Name = "button_no";
			this.button_no.Size = new System.Drawing.Size(72, 22);
			this.button_no.TabIndex = 6;
			this.button_no.Text = "No";
			this.button_no.Click += new System.EventHandler(this.button_no_Click);
			// 
			// messageBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(223, 245);
			this.ControlBox = false;
			this.Controls.Add(this.button_no);
			this.Controls.Add(this.button_yes);
			this.Controls.Add(this.label_text);
			this.Controls.Add(this.button_ok);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "messageBoxForm";
			this.Text = "messageBoxForm";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
