using System;
using System.Windows.Forms;

namespace MAESTROrmanager
{
	/// <summary>
	/// Entry point of the program.
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Starts the program with its main form.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
