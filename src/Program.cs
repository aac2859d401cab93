/*
 * Starts the Windows Forms message loop with a MainForm window.
 */
using System;
using System.Windows.Forms;

namespace HorizonCulling
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
