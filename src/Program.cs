/*
 * Starts the program by running a documentation form on an STA thread.
 */
using System;
using System.Windows.Forms;
namespace DocumentationTree
{
	static class Program
	{
		[STAThread]
		static void Main ()
		{
			Application.Run (new DocumentationForm ());
		}
	}
}
