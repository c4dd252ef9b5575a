/*
 * Enables visual styles, then runs a Palette form until it closes.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace Color_Palette
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Palette());
		}
	}
}
