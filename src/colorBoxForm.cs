/*
 * Lets the user edit seven colors as red, green and blue numbers and hands them back to the caller
 * through ref parameters. The static Show builds a form, loads each color into three text boxes
 * and a swatch panel, runs the form modally, then copies the seven panel colors back and disposes
 * the form. The panels are the shared state. Each TextChanged handler rebuilds its panel's color
 * from one typed channel plus the panel's other two channels, and Show takes its results from the
 * panels. Every Validating handler applies the same 0 to 255 check and cancels on bad text, and
 * the OK button closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eTetris
{
	/// <summary>
	/// Summary description for colorBoxForm.
	/// </summary>
	public class colorBoxForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Text boxes are named by channel and row: R, G or B, then 1 to 7. The boxes in row N edit
		/// the color shown in panelN, and InitializeComponent wires each box's TextChanged and
		/// Validating handlers.
		/// </summary>
		private System.Windows.Forms.TextBox textBox_colorR1;
		/// <summary>
		/// Released in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label_color1;
		private System.Windows.Forms.Button button_ok;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label_color2;
		private System.Windows.Forms.TextBox textBox_colorR2;
		private System.Windows.Forms.Label label_color3;
		private System.Windows.Forms.TextBox textBox_colorR3;
		private System.Windows.Forms.Label label_color4;
		private System.Windows.Forms.TextBox textBox_colorR4;
		private System.Windows.Forms.Label label_color5;
		private System.Windows.Forms.TextBox textBox_colorR5;
		private System.Windows.Forms.Label label_color6;
		private System.Windows.Forms.TextBox textBox_colorR6;
		private System.Windows.Forms.Label label_color7;
		private System.Windows.Forms.TextBox textBox_colorR7;
		/// <summary>
		/// Swatch panels, one per row. Each BackColor holds the row's current color and is the
		/// value Show returns for that row.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.TextBox textBox_colorG7;
		private System.Windows.Forms.TextBox textBox_colorG6;
		private System.Windows.Forms.TextBox textBox_colorG5;
		private System.Windows.Forms.TextBox textBox_colorG4;
		private System.Windows.Forms.TextBox textBox_colorG3;
		private System.Windows.Forms.TextBox textBox_colorG2;
		private System.Windows.Forms.TextBox textBox_colorG1;
		private System.Windows.Forms.TextBox textBox_colorB7;
		private System.Windows.Forms.TextBox textBox_colorB6;
		private System.Windows.Forms.TextBox textBox_colorB5;
		private System.Windows.Forms.TextBox textBox_colorB4;
		private System.Windows.Forms.TextBox textBox_colorB3;
		private System.Windows.Forms.TextBox textBox_colorB2;
		private System.Windows.Forms.TextBox textBox_colorB1;
		/// <summary>
		/// Header label placed above the three text box columns.
		/// </summary>
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Builds all controls and hooks up their events; the static Show depends on this having
		/// run before it writes any text box.
		/// </summary>
		public colorBoxForm() {
			InitializeComponent();
		}


		/// <summary>
		/// Closing here ends ShowDialog in Show, which then reads the panels. The form has no
		/// title-bar control box, so this button is the form's own way to close.
		/// </summary>
		private void button_ok_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Static and modal, so it returns only after the dialog closes. Each ref color is then
		/// replaced by its panel's color, which equals the input color if the user changed nothing
		/// in that row.
		/// </summary>
		public static void Show(string title, 
			ref System.Drawing.Color defColor1,
			ref System.Drawing.Color defColor2,
			ref System.Drawing.Color defColor3,
			ref System.Drawing.Color defColor4,
			ref System.Drawing.Color defColor5,
			ref System.Drawing.Color defColor6,
			ref System.Drawing.Color defColor7) {

			// The form is disposed after its panels are read back.
			colorBoxForm cform = new colorBoxForm();
			// The title appears in the form's caption.
			cform.Text = title;
			// Setting Text raises TextChanged, so each write below also updates its panel. For
			// example, with panel1 starting White, R1 = 10 gives (10,255,255), then G1 = 20 gives
			// (10,20,255), then B1 = 30 gives (10,20,30).
			cform.textBox_colorR1.Text = defColor1.R.ToString();
			cform.textBox_colorR2.Text = defColor2.R.ToString();
			cform.textBox_colorR3.Text = defColor3.R.ToString();
			cform.textBox_colorR4.Text = defColor4.R.ToString();
			cform.textBox_colorR5.Text = defColor5.R.ToString();
			cform.textBox_colorR6.Text = defColor6.R.ToString();
			cform.textBox_colorR7.Text = defColor7.R.ToString();

			cform.textBox_colorG1.Text = defColor1.G.ToString();
			cform.textBox_colorG2.Text = defColor2.G.ToString();
			cform.textBox_colorG3.Text = defColor3.G.ToString();
			cform.textBox_colorG4.Text = defColor4.G.ToString();
			cform.textBox_colorG5.Text = defColor5.G.ToString();
			cform.textBox_colorG6.Text = defColor6.G.ToString();
			cform.textBox_colorG7.Text = defColor7.G.ToString();

			cform.textBox_colorB1.Text = defColor1.B.ToString();
			cform.textBox_colorB2.Text = defColor2.B.ToString();
			cform.textBox_colorB3.Text = defColor3.B.ToString();
			cform.textBox_colorB4.Text = defColor4.B.ToString();
			cform.textBox_colorB5.Text = defColor5.B.ToString();
			cform.textBox_colorB6.Text = defColor6.B.ToString();
			cform.textBox_colorB7.Text = defColor7.B.ToString();

			// Assigning the colors directly after the text boxes overwrites the FromArgb results
			// from the handlers. A row left untouched therefore returns the exact input color,
			// alpha included, rather than an opaque rebuild.
			cform.panel1.BackColor = defColor1;
			cform.panel2.BackColor = defColor2;
			cform.panel3.BackColor = defColor3;
			cform.panel4.BackColor = defColor4;
			cform.panel5.BackColor = defColor5;
			cform.panel6.BackColor = defColor6;
			cform.panel7.BackColor = defColor7;

			// Blocks until the form closes. The DialogResult is not inspected, so the panels are
			// copied back however the dialog ends.
			cform.ShowDialog();

			// Reads back after ShowDialog returns but before Dispose, while the panels still hold
			// their colors.
			defColor1 = cform.panel1.BackColor;
			defColor2 = cform.panel2.BackColor;
			defColor3 = cform.panel3.BackColor;
			defColor4 = cform.panel4.BackColor;
			defColor5 = cform.panel5.BackColor;
			defColor6 = cform.panel6.BackColor;
			defColor7 = cform.panel7.BackColor;
			cform.Dispose();
		}


		/// <summary>
		/// Returns true only for text that Convert.ToInt32 parses to a value from 0 to 255. Inputs
		/// "", "abc", "-1", "256" and numbers too large for int all give false, because any
		/// exception from the conversion is caught.
		/// </summary>
		private bool CanStringConvertToInt(string str)
		{
			try {
				int n = Convert.ToInt32(str);
				// One byte's range, which is the range Color.FromArgb accepts per channel, so the
				// TextChanged handlers can pass the parsed value straight to it.
				if (n < 0 || n > 255) return false;
			} catch {
				// Format and overflow failures end here instead of escaping to the event handler.
				return false;
			}

			return true;
		}

		/// <summary>
		/// Cancelling Validating keeps the focus in this box until its text is an integer from 0 to
		/// 255. The other twenty Validating handlers below do the same for their own boxes.
		/// </summary>
		private void textBox_colorR1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR1.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR2.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR3.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR4.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR5.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR6_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR6.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorR7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR7.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		/// <summary>
		/// Green boxes use the same check as the red ones.
		/// </summary>
		private void textBox_colorG1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG1.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG2.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG3.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG4.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG5.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG6_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG6.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorG7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG7.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		/// <summary>
		/// Blue boxes use the same check as the red ones.
		/// </summary>
		private void textBox_colorB1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB1.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB2.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB3.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB4_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB4.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB5_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB5.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB6_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB6.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}

		private void textBox_colorB7_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB7.Text) == false) e.Cancel = true;
			else e.Cancel = false;
		}



		/// <summary>
		/// Replaces only the red channel of panel1, keeping its current green and blue; invalid
		/// text leaves the panel as it was. For example, typing "300" one key at a time sets red to
		/// 3, then 30, and then "300" is rejected, so the swatch stays at 30 while Validating holds
		/// the focus.
		/// </summary>
		private void textBox_colorR1_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR1.Text)) {
				// The three-argument Color.FromArgb gives an opaque color, so after any edit the
				// row's alpha is 255 whatever the input color had. The check above guarantees that
				// this second parse succeeds and stays in range.
				panel1.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR1.Text), panel1.BackColor.G, panel1.BackColor.B);
			}
		}

		/// <summary>
		/// Rows 2 to 7 repeat row 1, each touching only its own text box and panel.
		/// </summary>
		private void textBox_colorR2_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR2.Text)) {
				panel2.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR2.Text), panel2.BackColor.G, panel2.BackColor.B);
			}
		}

		private void textBox_colorR3_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR3.Text)) {
				panel3.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR3.Text), panel3.BackColor.G, panel3.BackColor.B);
			}
		}

		private void textBox_colorR4_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR4.Text)) {
				panel4.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR4.Text), panel4.BackColor.G, panel4.BackColor.B);
			}
			
		}

		private void textBox_colorR5_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR5.Text)) {
				panel5.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR5.Text), panel5.BackColor.G, panel5.BackColor.B);
			}
		}

		private void textBox_colorR6_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR6.Text)) {
				panel6.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR6.Text), panel6.BackColor.G, panel6.BackColor.B);
			}
		}

		private void textBox_colorR7_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorR7.Text)) {
				panel7.BackColor = Color.FromArgb(Convert.ToInt32(textBox_colorR7.Text), panel7.BackColor.G, panel7.BackColor.B);
			}
		}

		/// <summary>
		/// Green handlers mirror the red ones: they take green from the box and keep red and blue
		/// from the panel.
		/// </summary>
		private void textBox_colorG1_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG1.Text)) {
				panel1.BackColor = Color.FromArgb(panel1.BackColor.R, Convert.ToInt32(textBox_colorG1.Text), panel1.BackColor.B);
			}
		}

		private void textBox_colorG2_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG2.Text)) {
				panel2.BackColor = Color.FromArgb(panel2.BackColor.R, Convert.ToInt32(textBox_colorG2.Text), panel2.BackColor.B);
			}
		}

		private void textBox_colorG3_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG3.Text)) {
				panel3.BackColor = Color.FromArgb(panel3.BackColor.R, Convert.ToInt32(textBox_colorG3.Text), panel3.BackColor.B);
			}
		}

		private void textBox_colorG4_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG4.Text)) {
				panel4.BackColor = Color.FromArgb(panel4.BackColor.R, Convert.ToInt32(textBox_colorG4.Text), panel4.BackColor.B);
			}
		}

		private void textBox_colorG5_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG5.Text)) {
				panel5.BackColor = Color.FromArgb(panel5.BackColor.R, Convert.ToInt32(textBox_colorG5.Text), panel5.BackColor.B);
			}
		}

		private void textBox_colorG6_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG6.Text)) {
				panel6.BackColor = Color.FromArgb(panel6.BackColor.R, Convert.ToInt32(textBox_colorG6.Text), panel6.BackColor.B);
			}
		}

		private void textBox_colorG7_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorG7.Text)) {
				panel7.BackColor = Color.FromArgb(panel7.BackColor.R, Convert.ToInt32(textBox_colorG7.Text), panel7.BackColor.B);
			}
		}

		/// <summary>
		/// Blue handlers take blue from the box and keep red and green from the panel, completing
		/// the three-way split of each row's color.
		/// </summary>
		private void textBox_colorB1_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB1.Text)) {
				panel1.BackColor = Color.FromArgb(panel1.BackColor.R, panel1.BackColor.G, Convert.ToInt32(textBox_colorB1.Text));
			}
		}

		private void textBox_colorB2_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB2.Text)) {
				panel2.BackColor = Color.FromArgb(panel2.BackColor.R, panel2.BackColor.G, Convert.ToInt32(textBox_colorB2.Text));
			}
		}

		private void textBox_colorB3_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB3.Text)) {
				panel3.BackColor = Color.FromArgb(panel3.BackColor.R, panel3.BackColor.G, Convert.ToInt32(textBox_colorB3.Text));
			}
		}

		private void textBox_colorB4_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB4.Text)) {
				panel4.BackColor = Color.FromArgb(panel4.BackColor.R, panel4.BackColor.G, Convert.ToInt32(textBox_colorB4.Text));
			}
		}

		private void textBox_colorB5_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB5.Text)) {
				panel5.BackColor = Color.FromArgb(panel5.BackColor.R, panel5.BackColor.G, Convert.ToInt32(textBox_colorB5.Text));
			}
		}

		private void textBox_colorB6_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB6.Text)) {
				panel6.BackColor = Color.FromArgb(panel6.BackColor.R, panel6.BackColor.G, Convert.ToInt32(textBox_colorB6.Text));
			}
		}

		private void textBox_colorB7_TextChanged(object sender, System.EventArgs e)
		{
			if (CanStringConvertToInt(textBox_colorB7.Text)) {
				panel7.BackColor = Color.FromArgb(panel7.BackColor.R, panel7.BackColor.G, Convert.ToInt32(textBox_colorB7.Text));
			}
		}



		/// <summary>
		/// Releases components only when called with disposing true, then lets the base Form
		/// dispose its controls. Show calls this after reading the panels, since the panels go with
		/// the form.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox_colorR1 = new System.Windows.Forms.TextBox();
			this.label_color1 = new System.Windows.Forms.Label();
			this.button_ok = new System.Windows.Forms.Button();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label_color2 = new System.Windows.Forms.Label();
			this.textBox_colorR2 = new System.Windows.Forms.TextBox();
			this.label_color3 = new System.Windows.Forms.Label();
			this.textBox_colorR3 = new System.Windows.Forms.TextBox();
			this.label_color4 = new System.Windows.Forms.Label();
			this.textBox_colorR4 = new System.Windows.Forms.TextBox();
			this.label_color5 = new System.Windows.Forms.Label();
			this.textBox_colorR5 = new System.Windows.Forms.TextBox();
			this.label_color6 = new System.Windows.Forms.Label();
			this.textBox_colorR6 = new System.Windows.Forms.TextBox();
			this.label_color7 = new System.Windows.Forms.Label();
			this.textBox_colorR7 = new System.Windows.Forms.TextBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.textBox_colorG7 = new System.Windows.Forms.TextBox();
			this.textBox_colorG6 = new System.Windows.Forms.TextBox();
			this.textBox_colorG5 = new System.Windows.Forms.TextBox();
			this.textBox_colorG4 = new System.Windows.Forms.TextBox();
			this.textBox_colorG3 = new System.Windows.Forms.TextBox();
			this.textBox_colorG2 = new System.Windows.Forms.TextBox();
			this.textBox_colorG1 = new System.Windows.Forms.TextBox();
			this.textBox_colorB7 = new System.Windows.Forms.TextBox();
			this.textBox_colorB6 = new System.Windows.Forms.TextBox();
			this.textBox_colorB5 = new System.Windows.Forms.TextBox();
			this.textBox_colorB4 = new System.Windows.Forms.TextBox();
			this.textBox_colorB3 = new System.Windows.Forms.TextBox();
			this.textBox_colorB2 = new System.Windows.Forms.TextBox();
			this.textBox_colorB1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBox_colorR1
			// 
			this.textBox_colorR1.Location = new System.Drawing.Point(95, 22);
			this.textBox_colorR1.Name = "textBox_colorR1";
			this.textBox_colorR1.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR1.TabIndex = 0;
			this.textBox_colorR1.TextChanged += new System.EventHandler(this.textBox_colorR1_TextChanged);
			this.textBox_colorR1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR1_Validating);
			// 
			// label_color1
			// 
			this.label_color1.Location = new System.Drawing.Point(3, 25);
			this.label_color1.Name = "label_color1";
			this.label_color1.Size = new System.Drawing.Size(90, 20);
			this.label_color1.Text = "Color Brick 1:";
			// 
			// button_ok
			// 
			this.button_ok.Location = new System.Drawing.Point(84, 225);
			this.button_ok.Name = "button_ok";
			this.button_ok.Size = new System.Drawing.Size(72, 22);
			this.button_ok.TabIndex = 2;
			this.button_ok.Text = "OK";
			this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
			// 
			// label_color2
			// 
			this.label_color2.Location = new System.Drawing.Point(3, 54);
			this.label_color2.Name = "label_color2";
			this.label_color2.Size = new System.Drawing.Size(90, 20);
			this.label_color2.Text = "Color Brick 2:";
			// 
			// textBox_colorR2
			// 
			this.textBox_colorR2.Location = new System.Drawing.Point(95, 51);
			this.textBox_colorR2.Name = "textBox_colorR2";
			this.textBox_colorR2.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR2.TabIndex = 5;
			this.textBox_colorR2.TextChanged += new System.EventHandler(this.textBox_colorR2_TextChanged);
			this.textBox_colorR2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR2_Validating);
			// 
			// label_color3
			// 
			this.label_color3.Location = new System.Drawing.Point(3, 83);
			this.label_color3.Name = "label_color3";
			this.label_color3.Size = new System.Drawing.Size(90, 20);
			this.label_color3.Text = "Color Brick 3:";
			// 
			// textBox_colorR3
			// 
			this.textBox_colorR3.Location = new System.Drawing.Point(95, 80);
			this.textBox_colorR3.Name = "textBox_colorR3";
			this.textBox_colorR3.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR3.TabIndex = 8;
			this.textBox_colorR3.TextChanged += new System.EventHandler(this.textBox_colorR3_TextChanged);
			this.textBox_colorR3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR3_Validating);
			// 
			// label_color4
			// 
			this.label_color4.Location = new System.Drawing.Point(3, 112);
			this.label_color4.Name = "label_color4";
			this.label_color4.Size = new System.Drawing.Size(90, 20);
			this.label_color4.Text = "Color Brick 4:";
			// 
			// textBox_colorR4
			// 
			this.textBox_colorR4.Location = new System.Drawing.Point(95, 109);
			this.textBox_colorR4.Name = "textBox_colorR4";
			this.textBox_colorR4.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR4.TabIndex = 11;
			this.textBox_colorR4.TextChanged += new System.EventHandler(this.textBox_colorR4_TextChanged);
			this.textBox_colorR4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR4_Validating);
			// 
			// label_color5
			// 
			this.label_color5.Location = new System.Drawing.Point(3, 141);
			this.label_color5.Name = "label_color5";
			this.label_color5.Size = new System.Drawing.Size(90, 20);
			this.label_color5.Text = "Color Brick 5:";
			// 
			// textBox_colorR5
			// 
			this.textBox_colorR5.Location = new System.Drawing.Point(95, 138);
			this.textBox_colorR5.Name = "textBox_colorR5";
			this.textBox_colorR5.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR5.TabIndex = 14;
			this.textBox_colorR5.TextChanged += new System.EventHandler(this.textBox_colorR5_TextChanged);
			this.textBox_colorR5.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR5_Validating);
			// 
			// label_color6
			// 
			this.label_color6.Location = new System.Drawing.Point(3, 170);
			this.label_color6.Name = "label_color6";
			this.label_color6.Size = new System.Drawing.Size(90, 20);
			this.label_color6.Text = "Color Brick 6:";
			// 
			// textBox_colorR6
			// 
			this.textBox_colorR6.Location = new System.Drawing.Point(95, 167);
			this.textBox_colorR6.Name = "textBox_colorR6";
			this.textBox_colorR6.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR6.TabIndex = 17;
			this.textBox_colorR6.TextChanged += new System.EventHandler(this.textBox_colorR6_TextChanged);
			this.textBox_colorR6.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR6_Validating);
			// 
			// label_color7
			// 
			this.label_color7.Location = new System.Drawing.Point(3, 199);
			this.label_color7.Name = "label_color7";
			this.label_color7.Size = new System.Drawing.Size(90, 20);
			this.label_color7.Text = "Color Brick 7:";
			// 
			// textBox_colorR7
			// 
			this.textBox_colorR7.Location = new System.Drawing.Point(95, 196);
			this.textBox_colorR7.Name = "textBox_colorR7";
			this.textBox_colorR7.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorR7.TabIndex = 20;
			this.textBox_colorR7.TextChanged += new System.EventHandler(this.textBox_colorR7_TextChanged);
			this.textBox_colorR7.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorR7_Validating);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Location = new System.Drawing.Point(194, 22);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(22, 22);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.White;
			this.panel2.Location = new System.Drawing.Point(194, 51);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(22, 22);
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Location = new System.Drawing.Point(194, 80);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(22, 22);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.White;
			this.panel4.Location = new System.Drawing.Point(194, 109);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(22, 22);
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.White;
			this.panel5.Location = new System.Drawing.Point(194, 138);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(22, 22);
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.White;
			this.panel6.Location = new System.Drawing.Point(194, 167);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(22, 22);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.White;
			this.panel7.Location = new System.Drawing.Point(194, 196);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(22, 22);
			// 
			// textBox_colorG7
			// 
			this.textBox_colorG7.Location = new System.Drawing.Point(126, 196);
			this.textBox_colorG7.Name = "textBox_colorG7";
			this.textBox_colorG7.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG7.TabIndex = 44;
			this.textBox_colorG7.TextChanged += new System.EventHandler(this.textBox_colorG7_TextChanged);
			this.textBox_colorG7.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG7_Validating);
			// 
			// textBox_colorG6
			// 
			this.textBox_colorG6.Location = new System.Drawing.Point(126, 167);
			this.textBox_colorG6.Name = "textBox_colorG6";
			this.textBox_colorG6.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG6.TabIndex = 43;
			this.textBox_colorG6.TextChanged += new System.EventHandler(this.textBox_colorG6_TextChanged);
			this.textBox_colorG6.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG6_Validating);
			// 
			// textBox_colorG5
			// 
			this.textBox_colorG5.Location = new System.Drawing.Point(126, 138);
			this.textBox_colorG5.Name = "textBox_colorG5";
			this.textBox_colorG5.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG5.TabIndex = 42;
			this.textBox_colorG5.TextChanged += new System.EventHandler(this.textBox_colorG5_TextChanged);
			this.textBox_colorG5.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG5_Validating);
			// 
			// textBox_colorG4
			// 
			this.textBox_colorG4.Location = new System.Drawing.Point(126, 109);
			this.textBox_colorG4.Name = "textBox_colorG4";
			this.textBox_colorG4.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG4.TabIndex = 41;
			this.textBox_colorG4.TextChanged += new System.EventHandler(this.textBox_colorG4_TextChanged);
			this.textBox_colorG4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG4_Validating);
			// 
			// textBox_colorG3
			// 
			this.textBox_colorG3.Location = new System.Drawing.Point(126, 80);
			this.textBox_colorG3.Name = "textBox_colorG3";
			this.textBox_colorG3.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG3.TabIndex = 40;
			this.textBox_colorG3.TextChanged += new System.EventHandler(this.textBox_colorG3_TextChanged);
			this.textBox_colorG3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG3_Validating);
			// 
			// textBox_colorG2
			// 
			this.textBox_colorG2.Location = new System.Drawing.Point(126, 51);
			this.textBox_colorG2.Name = "textBox_colorG2";
			this.textBox_colorG2.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG2.TabIndex = 39;
			this.textBox_colorG2.TextChanged += new System.EventHandler(this.textBox_colorG2_TextChanged);
			this.textBox_colorG2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG2_Validating);
			// 
			// textBox_colorG1
			// 
			this.textBox_colorG1.Location = new System.Drawing.Point(126, 22);
			this.textBox_colorG1.Name = "textBox_colorG1";
			this.textBox_colorG1.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorG1.TabIndex = 38;
			this.textBox_colorG1.TextChanged += new System.EventHandler(this.textBox_colorG1_TextChanged);
			this.textBox_colorG1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorG1_Validating);
			// 
			// textBox_colorB7
			// 
			this.textBox_colorB7.Location = new System.Drawing.Point(157, 196);
			this.textBox_colorB7.Name = "textBox_colorB7";
			this.textBox_colorB7.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB7.TabIndex = 51;
			this.textBox_colorB7.TextChanged += new System.EventHandler(this.textBox_colorB7_TextChanged);
			this.textBox_colorB7.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB7_Validating);
			// 
			// textBox_colorB6
			// 
			this.textBox_colorB6.Location = new System.Drawing.Point(157, 167);
			this.textBox_colorB6.Name = "textBox_colorB6";
			this.textBox_colorB6.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB6.TabIndex = 50;
			this.textBox_colorB6.TextChanged += new System.EventHandler(this.textBox_colorB6_TextChanged);
			this.textBox_colorB6.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB6_Validating);
			// 
			// textBox_colorB5
			// 
			this.textBox_colorB5.Location = new System.Drawing.Point(157, 138);
			this.textBox_colorB5.Name = "textBox_colorB5";
			this.textBox_colorB5.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB5.TabIndex = 49;
			this.textBox_colorB5.TextChanged += new System.EventHandler(this.textBox_colorB5_TextChanged);
			this.textBox_colorB5.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB5_Validating);
			// 
			// textBox_colorB4
			// 
			this.textBox_colorB4.Location = new System.Drawing.Point(157, 109);
			this.textBox_colorB4.Name = "textBox_colorB4";
			this.textBox_colorB4.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB4.TabIndex = 48;
			this.textBox_colorB4.TextChanged += new System.EventHandler(this.textBox_colorB4_TextChanged);
			this.textBox_colorB4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB4_Validating);
			// 
			// textBox_colorB3
			// 
			this.textBox_colorB3.Location = new System.Drawing.Point(157, 80);
			this.textBox_colorB3.Name = "textBox_colorB3";
			this.textBox_colorB3.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB3.TabIndex = 47;
			this.textBox_colorB3.TextChanged += new System.EventHandler(this.textBox_colorB3_TextChanged);
			this.textBox_colorB3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB3_Validating);
			// 
			// textBox_colorB2
			// 
			this.textBox_colorB2.Location = new System.Drawing.Point(157, 51);
			this.textBox_colorB2.Name = "textBox_colorB2";
			this.textBox_colorB2.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB2.TabIndex = 46;
			this.textBox_colorB2.TextChanged += new System.EventHandler(this.textBox_colorB2_TextChanged);
			this.textBox_colorB2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB2_Validating);
			// 
			// textBox_colorB1
			// 
			this.textBox_colorB1.Location = new System.Drawing.Point(157, 22);
			this.textBox_colorB1.Name = "textBox_colorB1";
			this.textBox_colorB1.Size = new System.Drawing.Size(31, 23);
			this.textBox_colorB1.TabIndex = 45;
			this.textBox_colorB1.TextChanged += new System.EventHandler(this.textBox_colorB1_TextChanged);
			this.textBox_colorB1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_colorB1_Validating);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(95, 2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(90, 20);
			this.label1.Text = "  R      G     B";
			// 
			// colorBoxForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(238, 278);
			this.ControlBox = false;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_colorB7);
			this.Controls.Add(this.textBox_colorB6);
			this.Controls.Add(this.textBox_colorB5);
			this.Controls.Add(this.textBox_colorB4);
			this.Controls.Add(this.textBox_colorB3);
			this.Controls.Add(this.textBox_colorB2);
			this.Controls.Add(this.textBox_colorB1);
			this.Controls.Add(this.textBox_colorG7);
			this.Controls.Add(this.textBox_colorG6);
			this.Controls.Add(this.textBox_colorG5);
			this.Controls.Add(this.textBox_colorG4);
			this.Controls.Add(this.textBox_colorG3);
			this.Controls.Add(this.textBox_colorG2);
			this.Controls.Add(this.textBox_colorG1);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label_color7);
			this.Controls.Add(this.textBox_colorR7);
			this.Controls.Add(this.label_color6);
			this.Controls.Add(this.textBox_colorR6);
			this.Controls.Add(this.label_color5);
			this.Controls.Add(this.textBox_colorR5);
			this.Controls.Add(this.label_color4);
			this.Controls.Add(this.textBox_colorR4);
			this.Controls.Add(this.label_color3);
			this.Controls.Add(this.textBox_colorR3);
			this.Controls.Add(this.label_color2);
			this.Controls.Add(this.textBox_colorR2);
			this.Controls.Add(this.button_ok);
			this.Controls.Add(this.label_color1);
			this.Controls.Add(this.textBox_colorR1);
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "colorBoxForm";
			this.Text = "colorBoxForm";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
