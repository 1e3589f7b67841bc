/*
 * Starts the Windows Forms app with visual styles and GDI+ text rendering, then runs FormMain.
 */
using System;
using System.Windows.Forms;

namespace KMQuick
{
	static class Program
	{
		/// <summary>
		/// Application's main entry point.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
