/*
 * Drives a shown Palette form through its buttons and checks the swatches placed in the flpBase
 * panel. Each test gets a fresh form, shown in the constructor and disposed afterwards. Click
 * presses a button and returns the panel's live child collection, and swatches are checked by
 * label text and panel color.
 */
#region Using directives

using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

#endregion

namespace Color_Palette
{
	public class PaletteTests : IDisposable
	{
		private readonly Palette palette = new Palette();

		public PaletteTests()
		{
			palette.Show();
		}

		public void Dispose()
		{
			palette.Dispose();
		}

		private Control Find(string name)
		{
			// Searches nested controls and takes the first match, so an absent name throws.
			return palette.Controls.Find(name, true)[0];
		}

		private Control.ControlCollection Click(string button)
		{
			((Button)Find(button)).PerformClick();
			return Find("flpBase").Controls;
		}

		/// <summary>
		/// Comparing ToArgb matches channel values only, so a named color and an unnamed one with
		/// the same channels count as equal.
		/// </summary>
		private static void AssertSwatch(Control swatch, string label, Color color)
		{
			Assert.Equal(label, swatch.Controls.Find("lblColorName", false)[0].Text);
			Assert.Equal(color.ToArgb(), swatch.Controls.Find("pnlColor", false)[0].BackColor.ToArgb());
		}

		[Fact]
		public void KnownColorsShowsOneNamedSwatchPerKnownColor()
		{
			// The first click yields a swatch from an earlier grid, so the test can check that the
			// second click disposes it.
			Control old = Click("btnKnownColors")[0];
			Control.ControlCollection swatches = Click("btnKnownColors");
			// A replaced swatch must be disposed, or its window handles pile up.
			Assert.True(old.IsDisposed);
			Array known = Enum.GetValues(typeof(KnownColor));
			Assert.Equal(known.Length, swatches.Count);
			for (int i = 0; i < known.Length; i++)
			{
				Color color = Color.FromKnownColor((KnownColor)known.GetValue(i));
				AssertSwatch(swatches[i], color.Name, color);
			}
		}

		[Fact]
		public void RGBColorsShowsWebSafeColorsInDecimal()
		{
			Control old = Click("btnRGBColors")[0];
			Control.ControlCollection swatches = Click("btnRGBColors");
			Assert.True(old.IsDisposed);
			Assert.Equal(216, swatches.Count);
			// Blue varies fastest in steps of 51 over six levels: index 8 is 1×6+2, giving green
			// 51 and blue 102, and index 41 is 1×36+0×6+5, giving 51 0 255.
			AssertSwatch(swatches[1], "0 0 51", Color.FromArgb(0, 0, 51));
			AssertSwatch(swatches[8], "0 51 102", Color.FromArgb(0, 51, 102));
		}

		[Fact]
		public void HEXColorsReplacesTheGridWithOpaqueHexSwatches()
		{
			Control old = Click("btnRGBColors")[0];
			Control.ControlCollection swatches = Click("btnHEXColors");
			Assert.True(old.IsDisposed);
			Assert.Equal(216, swatches.Count);
			// ToArgb compares alpha too, so the swatch must be opaque.
			AssertSwatch(swatches[41], "33 0 FF", Color.FromArgb(51, 0, 255));
		}

		[Fact]
		public void BannerClickKeepsTheWindowWorking()
		{
			Control.ControlCollection swatches = Click("btnHEXColors");
			// OnClick is protected, so reflection raises clicks on the banner panel and label
			// without a mouse.
			MethodInfo onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
			onClick.Invoke(Find("pnlPowered"), new object[] { EventArgs.Empty });
			onClick.Invoke(Find("lblTitle"), new object[] { EventArgs.Empty });
			Assert.Equal(216, swatches.Count);
		}
	}
}
