using System;
using System.Windows.Forms;

namespace Monitor
{
	/// <summary>
	/// This is the start of the program. It runs the main window until it is closed.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Monitor_Form());
		}
	}
}
