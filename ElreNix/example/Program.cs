using System;
using System.Collections.Generic;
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
			Dictionary<string, string> looks = new Dictionary<string, string>
			{
				{ "elreNix", CSS.elreNix },
				{ "elreNixRed", CSS.elreNixRed },
				{ "elreNixGray", CSS.elreNixGray },
				{ "RoundedCorners", CSS.RoundedCorners },
			};
			string css;
			if (args.Length != 1 || !looks.TryGetValue(args[0], out css))
			{
				Console.WriteLine(string.Join(", ", looks.Keys));
				return 1;
			}
			Console.Write(css);
			return 0;
		}
	}
}
