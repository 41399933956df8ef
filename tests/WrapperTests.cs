/*
 * Uses AxCyteVanOcx with no ActiveX control attached. A fresh control must report an about box,
 * and its methods, property getters and property setters must throw until it is attached. The
 * multicaster must pass CardIn to the control's handlers with the control as sender.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AxSolreVan;
using Xunit;

public class WrapperTests
{
	[Fact]
	public void ControlFromTheDesignerHasItsAboutBoxAndThrowsUntilAttached()
	{
		using (var control = new AxCyteVanOcx())
		{
			Assert.True(control.HasAboutBox);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.FindReader());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.CardNo);
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.NameA = "x");
		}
	}

	[Fact]
	public void MulticasterRaisesCardInWithTheControlAsSender()
	{
		using (var control = new AxCyteVanOcx())
		{
			var multicaster = new AxCyteVanOcxEventMulticaster(control);
			// This call comes before any handler is attached, so it must not throw and must not be
			// recorded.
			multicaster.CardIn(1);
			var seen = new List<(object, int)>();
			control.CardIn += (sender, e) => seen.Add((sender, e.state));
			multicaster.CardIn(5);
			Assert.Equal(new[] { ((object)control, 5) }, seen);
		}
	}
}
