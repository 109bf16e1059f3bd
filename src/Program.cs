/*
 * Runs a frmMenu window as the main form; the program ends when it closes.
 */
using System;
using System.Windows.Forms;

namespace SnakeMorpheus
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Interfaces.frmMenu());
		}
	}
}
