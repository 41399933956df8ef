/*
 * Checks the interop layer against itself with no real control. The first test compares the
 * class's DispId-tagged members with the interface's, and ties the wrapper's CLSID, the coclass
 * and the source interface to one another. The second hands the event provider a fake connection
 * point container and follows each handler as it is advised, fired and unadvised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using SolreVan;
using Xunit;

public class InteropTests
{
	[Fact]
	public void ClassAndWrapperKeepTheControlsNumbersAndGuids()
	{
		var flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
		var members = typeof(CyteVanOcxClass).GetMembers(flags).Where(m => m.IsDefined(typeof(DispIdAttribute))).ToList();
		// The count fixes how many dispatch members the class declares. Each is then looked up by
		// name on _DCyteVanOcx, and Single fails if that name is missing or overloaded there.
		Assert.Equal(25, members.Count);
		foreach (var member in members)
		{
			var counterpart = typeof(_DCyteVanOcx).GetMember(member.Name).Single();
			Assert.Equal(counterpart.GetCustomAttribute<DispIdAttribute>().Value, member.GetCustomAttribute<DispIdAttribute>().Value);
		}

		var clsid = typeof(AxSolreVan.AxCyteVanOcx).GetCustomAttribute<System.Windows.Forms.AxHost.ClsidAttribute>();
		Assert.Equal(typeof(CyteVanOcxClass).GUID, new Guid(clsid.Value));
		Assert.Equal(typeof(CyteVanOcxClass), typeof(CyteVanOcx).GetCustomAttribute<CoClassAttribute>().CoClass);
		// The attribute's Value holds interface names separated by null characters. Only the first
		// name, the default source interface, is resolved and checked.
		var source = typeof(CyteVanOcxClass).GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
		Assert.Equal(typeof(_DCyteVanOcxEvents), typeof(CyteVanOcxClass).Assembly.GetType(source));
	}

	[Fact]
	public void CardInHandlersAreAdvisedAtTheEventsConnectionPointAndUnadvised()
	{
		var container = new Container();
		var attribute = typeof(_DCyteVanOcxEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
		// The provider type named by the event interface's attribute is built around the fake
		// container. It asks the container for its connection point only once a handler is added.
		var provider = (_DCyteVanOcxEvents_Event)Activator.CreateInstance(attribute.EventProvider, container);
		var first = new List<int>();
		var second = new List<int>();
		// The delegate is kept in a variable so the same one can be removed later. The second
		// handler is never removed.
		_DCyteVanOcxEvents_CardInEventHandler firstHandler = first.Add;
		provider.CardIn += firstHandler;
		provider.CardIn += second.Add;
		Assert.Equal(typeof(_DCyteVanOcxEvents).GUID, container.Asked);
		Assert.Equal(2, container.Point.Sinks.Count);

		// Firing 7 reaches both lists. After firstHandler is removed, firing -3 reaches only the
		// second list, which leaves first as [7] and second as [7, -3].
		container.Point.Fire(7);
		provider.CardIn -= firstHandler;
		container.Point.Fire(-3);
		Assert.Equal(new[] { 7 }, first);
		Assert.Equal(new[] { 7, -3 }, second);
		Assert.Single(container.Point.Sinks);

		((IDisposable)provider).Dispose();
		Assert.Empty(container.Point.Sinks);
	}

	// The control's connection point container, as far as the event provider uses it.
	class Container : IConnectionPointContainer
	{
		public Guid Asked;
		public Point Point = new Point();

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			Asked = riid;
			ppCP = Point;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
	}

	class Point : IConnectionPoint
	{
		public Dictionary<int, object> Sinks = new Dictionary<int, object>();
		int next;

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			// Pre-increment makes the cookies start at 1, so the two handlers get cookies 1 and 2.
			pdwCookie = ++next;
			Sinks.Add(pdwCookie, pUnkSink);
		}

		public void Unadvise(int dwCookie) => Sinks.Remove(dwCookie);

		public void Fire(int state)
		{
			// The sinks are copied first, so a callback that changes Sinks can't break the loop.
			// Each sink must implement _DCyteVanOcxEvents, or the cast throws.
			foreach (var sink in Sinks.Values.ToList())
				((_DCyteVanOcxEvents)sink).CardIn(state);
		}

		public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
		public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
		public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
	}
}
