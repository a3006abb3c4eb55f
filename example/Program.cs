using System;

namespace PELTELOR.ElreVia.IECTextEditor.Example
{
	/// <summary>
	/// A client of IIECTextEditor5.QueryTextToDrop: qualifies the name dropped into the editor with the program's name.
	/// Usage: Example TEXT OFFSET
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			EventHandler<QueryTextToDropEventArgs> queryTextToDrop = OnQueryTextToDrop;
			// Needs both TEXT and OFFSET: fewer arguments throw IndexOutOfRangeException, and a
			// non-integer OFFSET makes int.Parse throw.
			QueryTextToDropEventArgs e = new QueryTextToDropEventArgs(args[0], int.Parse(args[1]));
			queryTextToDrop(null, e);
			Console.WriteLine("Text to drop: {0} at offset {1}", e.TextToDrop, e.Offset);
		}

		private static void OnQueryTextToDrop(object sender, QueryTextToDropEventArgs e)
		{
			// Offset is left alone, so "nCount" becomes "PLC_PRG.nCount".
			e.TextToDrop = "PLC_PRG." + e.TextToDrop;
		}
	}
}
