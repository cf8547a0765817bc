/*
 * Entry point: runs the main window as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
