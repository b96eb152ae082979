// Stands in for the ERP host menu.
using System;
using System.Windows.Forms;

static class Program
{
	static void Main(string[] args)
	{
		Console.WriteLine(new GLSALESUNITS.MAINCLASS().CallObject(args[0]));
		Application.Run(Application.OpenForms[0]);
	}
}
