/*
 * Reads each look's stylesheet from a static non-public CSS field of the same name, then checks
 * its braces and searches for each expected selector.
 */
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace ElreNix.Design.Tests
{
	public class CSSTests
	{
		[Theory]
		[InlineData("elreNix", ".wgtitle", ".wgheadding", ".wgrow", ".wgmaingrid", ".wgmainedit", ".wgsystemMessagebox", ".wgpagerselected", ".wgnewrecord")]
		[InlineData("elreNixRed", ".wgtitle", ".wgheadding", ".wgrow", ".wgmaingrid", ".wgmainedit", ".wgsystemMessagebox", ".wgpagerselected", ".wgnewrecord")]
		[InlineData("elreNixGray", ".wgtitle", ".wgheadding", ".wgrow", ".wgmaingrid", ".wgmainedit", ".wgsystemMessagebox", ".wgpagerselected", ".wgnewrecord")]
		[InlineData("RoundedCorners", ".rtop", ".r1", ".r2", ".r3", ".r4")]
		public void LookHasBalancedBracesAndStylesTheGridClasses(string look, params string[] classes)
		{
			string css = (string)typeof(CSS).GetField(look, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

			int depth = 0;
			foreach (char c in css)
			{
				depth += c == '{' ? 1 : c == '}' ? -1 : 0;
				// Staying within 0 to 1 rejects nested blocks and any closing brace that comes
				// before its opening one.
				Assert.InRange(depth, 0, 1);
			}
			Assert.Equal(0, depth);

			foreach (string name in classes)
			{
				// Example: ".wgrow td {" passes, while ".wgrowx {" fails at \b; [^{}]* keeps the
				// match from crossing into another rule.
				Assert.Matches(Regex.Escape(name) + @"\b[^{}]*\{", css);
			}
		}
	}
}
