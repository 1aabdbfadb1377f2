/*
 * Shows a modal one-line prompt and returns what was typed once the OK button closes it. The
 * static helpers create the form, fill label, title and default text, run ShowDialog and read the
 * text box afterwards. For numbers, ShowInt sets inclusive bounds and switches on validation, so
 * focus cannot leave the box while the text is not an integer in range, and the result is checked
 * once more after closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eTetris
{
	public class inputBoxForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label_text;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.MainMenu mainMenu1;
		private int mMinInt;
		private int mMaxInt;
		/// <summary>
		/// Starts as iString, the enum's first member, so only ShowInt turns validation on.
		/// </summary>
		private eInput mInputType ;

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
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label_text = new System.Windows.Forms.Label();
			this.button_ok = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(55, 6);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(157, 23);
			this.textBox1.TabIndex = 0;
			this.textBox1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox1_Validating);
			// 
			// label_text
			// 
			this.label_text.Location = new System.Drawing.Point(3, 6);
			this.label_text.Name = "label_text";
			this.label_text.Size = new System.Drawing.Size(46, 20);
			this.label_text.Text = "text:";
			// 
			// button_ok
			// 
			this.button_ok.Location = new System.Drawing.Point(69, 56);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(72, 22);
			this.button_ok.TabIndex = 2;
			this.button_ok.Text = "OK";
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// inputBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(223, 105);
			this.ControlBox = false;
			this.Controls.Add(this.button_ok);
			this.Controls.Add(this.label_text);
			this.Controls.Add(this.textBox1);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "inputBoxForm";
			this.Text = "inputBoxForm";
			this.ResumeLayout(false);

		}
		#endregion

		public inputBoxForm()
		{
			InitializeComponent();
		}

		private void button_ok_Click(object sender, System.EventArgs e)
		{
			Close();
		}


		//Show an input box and return the entered text
		public static string ShowString(string prompt, string title, string defaultResponse)
		{
			inputBoxForm msgbox = new inputBoxForm();
			msgbox.label_text.Text = prompt;
			msgbox.Text = title;
			msgbox.textBox1.Text = defaultResponse;
			msgbox.ShowDialog();
			string text = msgbox.textBox1.Text;
			msgbox.Dispose();
			return text;
		}

		//Show an input box and return the entered number, 0 if it is
		//    not a number within min and max
		public static int ShowInt(string prompt, string title, string defaultResponse,int min,int max)
		{
			inputBoxForm msgbox = new inputBoxForm();
			msgbox.label_text.Text = prompt;
			msgbox.Text = title;
			msgbox.textBox1.Text = defaultResponse;
			msgbox.mMaxInt = max;
			msgbox.mMinInt = min;
			msgbox.mInputType = eInput.iInteger;
			msgbox.ShowDialog();
			string text = msgbox.textBox1.Text;
			msgbox.Dispose();
			// The text was read before Dispose, and this check uses only the bound fields. A
			// result of 0 cannot be told apart from an entered 0.
			if(msgbox.CanStringConvertToInt(text))
				return Convert.ToInt32(text);
			else
				return 0;
		}

		bool CanStringConvertToInt(string str)
		{
			try
			{
				int conv = Convert.ToInt32(str);
				// Both bounds are inclusive: with min 1 and max 10, "10" passes while "11" and
				// "abc" fail.
				if(conv < mMinInt ||conv > mMaxInt )
					return false;
			}
			catch
			{
				return false;
			}
			return true;
		}

		private void textBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(mInputType == eInput.iInteger)
			{
				e.Cancel = !CanStringConvertToInt(textBox1.Text);
			}
		}


	}
	enum eInput
	{
		iString,
		iInteger
	}
}
