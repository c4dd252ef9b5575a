/*
 * A form that fills a scrolling flow grid with ColorPanel swatches, one set per button. Each
 * button handler suspends the grid's layout, disposes every existing swatch, and adds the new set.
 * It then resumes layout, so the grid is arranged once per click. Clicking the top banner or any
 * of its labels runs one shared handler, which starts a process and ignores any exception.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

#endregion

namespace Color_Palette
{
	public class Palette : Form
	{
		private IContainer components;

		private FlowLayoutPanel flpBase;

		private Panel pnlControl;

		private Button btnHEXColors;

		private Button btnRGBColors;

		private Button btnKnownColors;

		private Panel pnlPowered;

		private Label lblPowered;

		private Label lblTitle;

		private Label lblDescription;

		public Palette()
		{
			InitializeComponent();
		}

		private void pnlPowered_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("http://vendor.example");
			}
			catch
			{ }
		}

		private void btnKnownColors_Click(object sender, EventArgs e)
		{
			flpBase.SuspendLayout();
			// Disposing a swatch removes it from the grid and frees its window handles.
			while (flpBase.Controls.Count > 0)
			{
				flpBase.Controls[0].Dispose();
			}
			foreach (KnownColor knownColor in Enum.GetValues(typeof(KnownColor)))
			{
				ColorPanel cp = new ColorPanel(Color.FromKnownColor(knownColor));
				// Setting Parent appends the swatch to flpBase.Controls, so the grid shows colors
				// in enum order.
				cp.Parent = flpBase;
			}
			flpBase.ResumeLayout();
		}

		private void btnRGBColors_Click(object sender, EventArgs e)
		{
			flpBase.SuspendLayout();
			while (flpBase.Controls.Count > 0)
			{
				flpBase.Controls[0].Dispose();
			}
			// Stepping by 51 gives six levels per channel (0, 51, 102, 153, 204, 255), so 6 × 6 ×
			// 6 = 216 swatches.
			for (int r = 0; r <= 255; r += 51)
			{
				for (int g = 0; g <= 255; g += 51)
				{
					for (int b = 0; b <= 255; b += 51)
					{
						ColorPanel cp = new ColorPanel(r, g, b);
						cp.Parent = flpBase;
					}
				}
			}
			flpBase.ResumeLayout();
		}

		private void btnHEXColors_Click(object sender, EventArgs e)
		{
			flpBase.SuspendLayout();
			while (flpBase.Controls.Count > 0)
			{
				flpBase.Controls[0].Dispose();
			}
			// These are the same 216 colors as the RGB set, built fully opaque through the alpha
			// overload so they are labeled in hex.
			for (int r = 0; r <= 255; r += 51)
			{
				for (int g = 0; g <= 255; g += 51)
				{
					for (int b = 0; b <= 255; b += 51)
					{
						ColorPanel cp = new ColorPanel(255, r, g, b);
						cp.Parent = flpBase;
					}
				}
			}
			flpBase.ResumeLayout();
		}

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Palette));
			this.flpBase = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlControl = new System.Windows.Forms.Panel();
			this.pnlPowered = new System.Windows.Forms.Panel();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblPowered = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.btnHEXColors = new System.Windows.Forms.Button();
			this.btnRGBColors = new System.Windows.Forms.Button();
			this.btnKnownColors = new System.Windows.Forms.Button();
			this.pnlControl.SuspendLayout();
			this.pnlPowered.SuspendLayout();
			this.SuspendLayout();
			// 
			// flpBase
			// 
			this.flpBase.AutoScroll = true;
			this.flpBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpBase.Location = new System.Drawing.Point(0, 80);
			this.flpBase.Name = "flpBase";
			this.flpBase.Size = new System.Drawing.Size(542, 336);
			this.flpBase.TabIndex = 0;
			// 
			// pnlControl
			// 
			this.pnlControl.BackColor = System.Drawing.Color.Gainsboro;
			this.pnlControl.Controls.Add(this.pnlPowered);
			this.pnlControl.Controls.Add(this.btnHEXColors);
			this.pnlControl.Controls.Add(this.btnRGBColors);
			this.pnlControl.Controls.Add(this.btnKnownColors);
			this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlControl.Location = new System.Drawing.Point(0, 0);
			this.pnlControl.Name = "pnlControl";
			this.pnlControl.Size = new System.Drawing.Size(542, 80);
			this.pnlControl.TabIndex = 1;
			// 
			// pnlPowered
			// 
			this.pnlPowered.BackColor = System.Drawing.Color.CornflowerBlue;
			this.pnlPowered.Controls.Add(this.lblDescription);
			this.pnlPowered.Controls.Add(this.lblPowered);
			this.pnlPowered.Controls.Add(this.lblTitle);
			this.pnlPowered.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlPowered.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPowered.Location = new System.Drawing.Point(0, 0);
			this.pnlPowered.Name = "pnlPowered";
			this.pnlPowered.Size = new System.Drawing.Size(542, 25);
			this.pnlPowered.TabIndex = 3;
			this.pnlPowered.Click += new System.EventHandler(this.pnlPowered_Click);
			// 
			// lblDescription
			// 
			this.lblDescription.AutoSize = true;
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblDescription.ForeColor = System.Drawing.Color.White;
			this.lblDescription.Location = new System.Drawing.Point(265, 6);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(248, 13);
			this.lblDescription.TabIndex = 2;
			this.lblDescription.Text = "the Free forex strategy tester, generator, optimizer...";
			this.lblDescription.Click += new System.EventHandler(this.pnlPowered_Click);
			// 
			// lblPowered
			// 
			this.lblPowered.AutoSize = true;
			this.lblPowered.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblPowered.ForeColor = System.Drawing.Color.White;
			this.lblPowered.Location = new System.Drawing.Point(34, 6);
			this.lblPowered.Name = "lblPowered";
			this.lblPowered.Size = new System.Drawing.Size(66, 13);
			this.lblPowered.TabIndex = 1;
			this.lblPowered.Text = "Powered by:";
			this.lblPowered.Click += new System.EventHandler(this.pnlPowered_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(99, 4);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(162, 16);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Sample Trading Workbench";
			this.lblTitle.Click += new System.EventHandler(this.pnlPowered_Click);
			// 
			// btnHEXColors
			// 
			this.btnHEXColors.Location = new System.Drawing.Point(339, 35);
			this.btnHEXColors.Name = "btnHEXColors";
			this.btnHEXColors.Size = new System.Drawing.Size(124, 34);
			this.btnHEXColors.TabIndex = 2;
			this.btnHEXColors.Text = "HEX Colors";
			this.btnHEXColors.UseVisualStyleBackColor = true;
			this.btnHEXColors.Click += new System.EventHandler(this.btnHEXColors_Click);
			// 
			// btnRGBColors
			// 
			this.btnRGBColors.Location = new System.Drawing.Point(214, 35);
			this.btnRGBColors.Name = "btnRGBColors";
			this.btnRGBColors.Size = new System.Drawing.Size(119, 34);
			this.btnRGBColors.TabIndex = 1;
			this.btnRGBColors.Text = "RGB Colors";
			this.btnRGBColors.UseVisualStyleBackColor = true;
			this.btnRGBColors.Click += new System.EventHandler(this.btnRGBColors_Click);
			// 
			// btnKnownColors
			// 
			this.btnKnownColors.Location = new System.Drawing.Point(86, 35);
			this.btnKnownColors.Name = "btnKnownColors";
			this.btnKnownColors.Size = new System.Drawing.Size(119, 34);
			this.btnKnownColors.TabIndex = 0;
			this.btnKnownColors.Text = "Known Colors";
			this.btnKnownColors.UseVisualStyleBackColor = true;
			this.btnKnownColors.Click += new System.EventHandler(this.btnKnownColors_Click);
			// 
			// Palette
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(542, 416);
			this.Controls.Add(this.flpBase);
			this.Controls.Add(this.pnlControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(550, 450);
			this.Name = "Palette";
			this.Text = "Palette";
			this.pnlControl.ResumeLayout(false);
			this.pnlPowered.ResumeLayout(false);
			this.pnlPowered.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
