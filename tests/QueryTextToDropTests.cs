/*
 * Checks that a QueryTextToDrop handler can rewrite the dropped text through the shared event args
 * while the offset given at construction stays unchanged.
 */
using System;
using Xunit;

namespace PELTELOR.ElreVia.IECTextEditor.Tests
{
	public class QueryTextToDropTests
	{
		[Fact]
		public void HandlerReplacesTextToDropAndKeepsOffset()
		{
			EventHandler<QueryTextToDropEventArgs> queryTextToDrop = (sender, e) => e.TextToDrop = "PLC_PRG." + e.TextToDrop;
			QueryTextToDropEventArgs args = new QueryTextToDropEventArgs("nCount", 7);

			queryTextToDrop(this, args);

			Assert.Equal("PLC_PRG.nCount", args.TextToDrop);
			Assert.Equal(7, args.Offset);
		}
	}
}
