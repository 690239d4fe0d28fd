using System;
using ElreNix.Design;

namespace ElreNix.Example
{
	/// <summary>
	/// Writes the stylesheet of the grid look named on the command line to standard output.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			switch (args.Length == 1 ? args[0] : "")
			{
				case "elreNix":
					Console.Write(CSS.elreNix);
					return 0;
				case "elreNixRed":
					Console.Write(CSS.elreNixRed);
					return 0;
				case "elreNixGray":
					Console.Write(CSS.elreNixGray);
					return 0;
				case "RoundedCorners":
					Console.Write(CSS.RoundedCorners);
					return 0;
				default:
					Console.WriteLine("elreNix, elreNixRed, elreNixGray or RoundedCorners");
					return 1;
			}
		}
	}
}
