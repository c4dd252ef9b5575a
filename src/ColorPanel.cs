/*
 * A fixed-size bordered swatch: a color-filled panel on top and a label docked below naming the
 * color. Every constructor calls InitializeComponent first, so both child controls exist before an
 * overload sets the fill and label text.
 */
#region Using directives

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace Color_Palette
{
	public class ColorPanel : UserControl
	{
		private IContainer components;

		private Label lblColorName;

		private Panel pnlColor;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lblColorName = new Label();
			pnlColor = new Panel();
			SuspendLayout();
			lblColorName.BackColor = Color.White;
			lblColorName.Dock = DockStyle.Bottom;
			lblColorName.ForeColor = Color.Black;
			lblColorName.Location = new Point(0, 64);
			lblColorName.Name = "lblColorName";
			lblColorName.Size = new Size(100, 16);
			lblColorName.TabIndex = 0;
			lblColorName.Text = "Color name";
			lblColorName.TextAlign = ContentAlignment.MiddleCenter;
			pnlColor.Dock = DockStyle.Fill;
			pnlColor.Location = new Point(0, 0);
			pnlColor.Name = "pnlColor";
			pnlColor.Size = new Size(100, 64);
			pnlColor.TabIndex = 1;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(pnlColor);
			Controls.Add(lblColorName);
			Margin = new Padding(2);
			Name = "ColorPanel";
			Size = new Size(100, 80);
			ResumeLayout(false);
		}

		public ColorPanel()
		{
			InitializeComponent();
		}

		public ColorPanel(Color color)
		{
			InitializeComponent();
			lblColorName.Text = color.Name;
			pnlColor.BackColor = color;
		}

		public ColorPanel(int r, int g, int b)
		{
			InitializeComponent();
			pnlColor.BackColor = Color.FromArgb(r, g, b);
			lblColorName.Text = r + " " + g + " " + b;
		}

		public ColorPanel(int a, int r, int g, int b)
		{
			InitializeComponent();
			pnlColor.BackColor = Color.FromArgb(a, r, g, b);
			// Hex digits are unpadded, so r=51, g=204, b=0 reads "33 CC 0"; alpha is not shown.
			lblColorName.Text = r.ToString("X") + " " + g.ToString("X") + " " + b.ToString("X");
		}
	}
}
