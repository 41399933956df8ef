/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so .NET code can read and write its string
 * properties, call its methods and receive its CardIn event. AttachInterfaces casts the created
 * control to its dispatch interface and stores it in ocx. Every property and method then checks
 * ocx, throws InvalidActiveXStateException while it is null, and otherwise forwards the call
 * unchanged. CreateSink needs that same ocx: it connects a multicaster sink to the control's
 * connection point, and the sink turns each CardIn callback into a call to RaiseOnCardIn on the
 * host. Failures while attaching, connecting or disconnecting are swallowed, so a failed bind
 * leaves calls throwing or events silent instead of stopping control creation.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AxSolreVan
{


	/// <summary>
	/// ClassInterfaceType.None makes COM see only the _DCyteVanOcxEvents interface on this sink,
	/// which is what the connection point asks for when it binds.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCyteVanOcxEventMulticaster : SolreVan._DCyteVanOcxEvents
	{

		/// <summary>
		/// The owning host; events are forwarded to it so subscribers see the AxCyteVanOcx, not the
		/// sink, as sender.
		/// </summary>
		private AxCyteVanOcx parent;

		/// <summary>
		/// The sink holds the host for its whole lifetime; a null parent would make every CardIn
		/// callback throw NullReferenceException inside the COM call.
		/// </summary>
		public AxCyteVanOcxEventMulticaster(AxCyteVanOcx parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// The control calls this through the connection point. The int is wrapped without change,
		/// so a callback with state 3 reaches handlers as e.state == 3.
		/// </summary>
		public virtual void CardIn(int state)
		{
			parent.RaiseOnCardIn(parent, new _DCyteVanOcxEvents_CardInEvent(state));
		}

	}
}
namespace AxSolreVan
{



	/// <summary>
	/// Handlers receive the AxCyteVanOcx host as sender and the raw state integer in e.
	/// </summary>
	public delegate void _DCyteVanOcxEvents_CardInEventHandler(object sender, _DCyteVanOcxEvents_CardInEvent e);

	/// <summary>
	/// DefaultEvent makes the designer generate a CardIn handler on double-click. The CLSID in
	/// ClsidAttribute and the one passed to the base constructor name the same COM class.
	/// </summary>
	[DefaultEvent("CardIn")]
	[DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.ClsidAttribute("{4b3cb088-9a00-4d24-87aa-f65c58531039}")]
	public class AxCyteVanOcx : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds; the null test in each member below depends
		/// on this field alone.
		/// </summary>
		private SolreVan._DCyteVanOcx ocx;

		/// <summary>
		/// Kept in a field so the sink object stays referenced while the connection point holds it.
		/// </summary>
		private AxCyteVanOcxEventMulticaster eventMulticaster;

		/// <summary>
		/// Returned by the connection point and needed by DetachSink to disconnect; remains null
		/// when CreateSink fails.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// AxHost creates the control from this CLSID string. Registering AboutBox lets the AxHost
		/// about-box command reach the control's own dialog.
		/// </summary>
		public AxCyteVanOcx() : base("4b3cb088-9a00-4d24-87aa-f65c58531039")
		{
			SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Hidden serialization stops the designer from writing this value into generated code,
		/// since it lives only in the running control. DispId matches the dispatch ID the control
		/// exposes for this property.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1)]
		public virtual string NameA
		{
			get
			{
				if (ocx == null)
				{
					// PropertyGet versus PropertySet in the exception records which direction was
					// attempted before the control existed.
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NameA", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.NameA;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("NameA", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.NameA = value;
			}
		}
		/// <summary>
		/// Same forwarding pattern as NameA; the string is passed to and from the control without
		/// checks or conversion.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual string Sex
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Sex;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sex", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Sex = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual string Nation
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Nation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Nation;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Nation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Nation = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual string Born
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Born", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Born;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Born", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Born = value;
			}
		}
		/// <summary>
		/// Getter and setter follow the NameA pattern, each throwing with its own access kind when
		/// ocx is null.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual string Address
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Address", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Address;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Address", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Address = value;
			}
		}
		/// <summary>
		/// Forwarded like the other properties; no format is checked on either side.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(6)]
		public virtual string CardNo
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CardNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CardNo;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CardNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CardNo = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(7)]
		public virtual string Police
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Police", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Police;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Police", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Police = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual string UserLifeB
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserLifeB", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserLifeB;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserLifeB", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserLifeB = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(9)]
		public virtual string UserLifeE
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserLifeE", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserLifeE;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserLifeE", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserLifeE = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(10)]
		public virtual string PhotoName
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhotoName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PhotoName;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PhotoName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PhotoName = value;
			}
		}
		/// <summary>
		/// The string is handed over as-is; nothing here encodes or decodes it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(11)]
		public virtual string Base64Photo
		{
			get
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Base64Photo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Base64Photo;
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Base64Photo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Base64Photo = value;
			}
		}

		/// <summary>
		/// Raised only from RaiseOnCardIn, so it stays silent when the sink never connected.
		/// </summary>
		public event _DCyteVanOcxEvents_CardInEventHandler CardIn;

		/// <summary>
		/// Like every method below, passes its arguments straight to the control and returns the
		/// control's int unchanged; the meaning of each code belongs to the control.
		/// </summary>
		public virtual int SetReadType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetReadType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetReadType(iType);
		}
		public virtual int ReadCardMsg()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadCardMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadCardMsg();
		}
		/// <summary>
		/// iLoopTime reaches the control without range checking.
		/// </summary>
		public virtual int SetLoopTime(int iLoopTime)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLoopTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetLoopTime(iLoopTime);
		}
		/// <summary>
		/// Also the registered about-box delegate, so that command throws the same exception before
		/// the control is attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		/// <summary>
		/// Both iType and cPath go to the control unchanged; cPath is not validated here.
		/// </summary>
		public virtual int SetPhotoPath(int iType, string cPath)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPhotoPath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetPhotoPath(iType, cPath);
		}
		public virtual int SetPhotoType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPhotoType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetPhotoType(iType);
		}
		public virtual int SetPhotoName(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPhotoName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetPhotoName(iType);
		}
		public virtual int SetSexType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSexType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetSexType(iType);
		}
		public virtual int SetNationType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNationType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetNationType(iType);
		}
		public virtual int SetBornType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBornType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetBornType(iType);
		}
		public virtual int SetUserLifeBType(int iType)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserLifeBType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetUserLifeBType(iType);
		}
		/// <summary>
		/// The only type setter with a second argument, which is forwarded alongside iType.
		/// </summary>
		public virtual int SetUserLifeEType(int iType, int iOption)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserLifeEType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetUserLifeEType(iType, iOption);
		}
		/// <summary>
		/// Returns whatever status the control reports; no retry or interpretation happens here.
		/// </summary>
		public virtual int FindReader()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindReader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.FindReader();
		}
		/// <summary>
		/// Returns the control's string directly.
		/// </summary>
		public virtual string GetSAMID()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSAMID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSAMID();
		}
		/// <summary>
		/// Create a sink to listen for events.
		/// </summary>
		protected override void CreateSink()
		{
			// Create a new instance of our event multicaster class.
			try
			{
				// A failure in either step, for example when ocx was never attached, is swallowed.
				// That leaves cookie null and CardIn never raised.
				eventMulticaster = new AxCyteVanOcxEventMulticaster(this);
				// Create a cookie that connects our event multicaster class with the activeX control.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SolreVan._DCyteVanOcxEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Detach sink.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// When CreateSink failed and cookie is null, the NullReferenceException raised
				// here is swallowed too, so detaching never throws.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Called when the ocx is first created.
		/// </summary>
		/// <internalonly/>
		protected override void AttachInterfaces()
		{
			try
			{
				// If the created object does not implement the interface, the InvalidCastException
				// is swallowed and ocx stays null, so later calls throw
				// InvalidActiveXStateException.
				ocx = (SolreVan._DCyteVanOcx)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Internal so the sink can reach it. The null test skips the call when nobody has
		/// subscribed, and sender is passed through as the host.
		/// </summary>
		internal void RaiseOnCardIn(object sender, _DCyteVanOcxEvents_CardInEvent e)
		{
			if (CardIn != null)
				CardIn(sender, e);
		}

	}
}
namespace AxSolreVan
{


	/// <summary>
	/// Holds the CardIn payload without deriving from EventArgs; state is a public field, so every
	/// handler reads the same instance.
	/// </summary>
	public class _DCyteVanOcxEvents_CardInEvent
	{

		public int state;

		public _DCyteVanOcxEvents_CardInEvent(int state)
		{
			this.state = state;
		}
	}
}
