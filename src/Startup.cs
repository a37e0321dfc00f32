/*
 * Creates the main form, loads the file named by the first argument if one is given, and then runs
 * the message loop.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace NCoverBrowser
{
	public class Startup
	{   
		[STAThread]
		public static void Main(string[] args)
		{     
			MainForm mainForm = new MainForm();
			if (args.Length > 0)
			{
				mainForm.LoadFile(new FileInfo(args[0]));
			}

		  	Application.Run(mainForm);
		}
	}
}
