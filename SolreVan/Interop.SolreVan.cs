/*
 * Describes the control's dispatch interface and its outgoing event interface, and supplies the
 * plumbing that turns the control's CardIn callback into a .NET event. A CyteVanOcx reference
 * creates the coclass, and calls on _DCyteVanOcx go through IDispatch by dispatch ID. When a
 * handler is added to CardIn, _DCyteVanOcxEvents_EventProvider finds the control's connection
 * point for _DCyteVanOcxEvents on first use and advises a fresh _DCyteVanOcxEvents_SinkHelper for
 * that handler. The control then calls CardIn on each sink, which invokes its stored delegate with
 * State. Removing a handler unadvises its sink, and removing the last one releases the connection
 * point so the next add starts over.
 */
namespace SolreVan {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden keeps the interface out of browsing tools, and being IDispatch-based, every member
    /// is reached through IDispatch::Invoke with the DispId given, so these numbers must match what
    /// the control expects.
    /// </summary>
    [ComImport()]
    [GuidAttribute("5E94CF67-4085-40D1-917A-568BDCD7FCBB")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((System.Int16)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)))]
    public interface _DCyteVanOcx {
        
        /// <summary>
        /// The card's fields, each a BSTR that the control fills when ReadCardMsg reads a card.
        /// </summary>
        [DispId(1)]
        string NameA {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        string Sex {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string Nation {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(4)]
        string Born {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(5)]
        string Address {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(6)]
        string CardNo {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(7)]
        string Police {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(8)]
        string UserLifeB {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        string UserLifeE {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(10)]
        string PhotoName {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        string Base64Photo {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// cPath is converted to a BSTR only for the call; iType goes across unchanged.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPhotoPath(
            int iType, 
            [MarshalAs(UnmanagedType.BStr)] string cPath);
        
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPhotoType(int iType);
        
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPhotoName(int iType);
        
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSexType(int iType);
        
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetNationType(int iType);
        
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBornType(int iType);
        
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetUserLifeBType(int iType);
        
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetUserLifeEType(
            int iType, 
            int iOption);
        
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int FindReader();
        
        /// <summary>
        /// The control allocates the returned BSTR; the marshaller turns it into a managed string
        /// and frees it.
        /// </summary>
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSAMID();
        
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetReadType(int iType);
        
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int ReadCardMsg();
        
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetLoopTime(int iLoopTime);
        
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    /// This is the outgoing interface: the control calls it and managed code implements it; its
    /// GUID is what Init asks the container for, so it must match the control's source interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("03D3EF34-D410-4C84-B01D-3917D50D7276")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((System.Int16)(TypeLibTypeFlags.FDispatchable)))]
    public interface _DCyteVanOcxEvents {
        
        /// <summary>
        /// The control fires CardIn with dispatch ID 1, which lands on
        /// _DCyteVanOcxEvents_SinkHelper.CardIn.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CardIn(int State);
    }
    
    /// <summary>
    /// The signature mirrors _DCyteVanOcxEvents.CardIn so the sink can pass State straight through.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _DCyteVanOcxEvents_CardInEventHandler(int State);
    
    /// <summary>
    /// A CardIn handler added on the COM object is handed by the runtime to the event provider
    /// named here, which advises a sink at the _DCyteVanOcxEvents connection point.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DCyteVanOcxEvents), typeof(_DCyteVanOcxEvents_EventProvider))]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    [ComVisibleAttribute(false)]
    public interface _DCyteVanOcxEvents_Event {
        
        event _DCyteVanOcxEvents_CardInEventHandler CardIn;
    }
    
    /// <summary>
    /// new CyteVanOcx() creates CyteVanOcxClass, and the interface keeps the GUID of _DCyteVanOcx.
    /// </summary>
    [ComImport()]
    [GuidAttribute("5E94CF67-4085-40D1-917A-568BDCD7FCBB")]
    [CoClassAttribute(typeof(CyteVanOcxClass))]
    public interface CyteVanOcx : _DCyteVanOcx, _DCyteVanOcxEvents_Event {
    }
    
    /// <summary>
    /// One instance exists per added handler, and it is the object the control calls back;
    /// ClassInterfaceType.None exposes only _DCyteVanOcxEvents to the control.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class _DCyteVanOcxEvents_SinkHelper : _DCyteVanOcxEvents {
        
        /// <summary>
        /// This holds the cookie returned by Advise, which remove_CardIn hands to Unadvise to cut
        /// exactly this sink's connection; it stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Invoked for each CardIn; remove_CardIn compares it with the handler being removed to
        /// find this sink.
        /// </summary>
        public _DCyteVanOcxEvents_CardInEventHandler m_CardInDelegate;
        
        /// <summary>
        /// Only the provider creates sinks; both fields start empty and are filled by add_CardIn.
        /// </summary>
        internal _DCyteVanOcxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_CardInDelegate = null;
        }
        
        /// <summary>
        /// The null check matters because add_CardIn advises the sink before assigning its
        /// delegate, so a callback arriving in that gap is dropped instead of throwing.
        /// </summary>
        public void CardIn(int State) {
            if ((m_CardInDelegate != null)) {
                m_CardInDelegate(State);
            }
        }
    }
    
    internal sealed partial class _DCyteVanOcxEvents_EventProvider : _DCyteVanOcxEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and queried by Init each time a connection has to be made.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// This is null before the first add and after the last removal; remove_CardIn returns
        /// early on that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no connection is active, which is how add_CardIn decides to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Init runs only from add_CardIn with the lock held, so two concurrent adds cannot both
        /// look up the connection point or replace the sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid riid = typeof(_DCyteVanOcxEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The lock on this serialises add and remove, keeping the sink list and connection point
        /// consistent with each other.
        /// </summary>
        public void add_CardIn(_DCyteVanOcxEvents_CardInEventHandler h) {
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _DCyteVanOcxEvents_SinkHelper helper = new _DCyteVanOcxEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper has not yet been added to the list, so no stale
                // entry is left behind.
                m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_CardInDelegate = h;
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Only the first sink whose delegate equals h is removed, so a handler added twice needs
        /// two removals; an unmatched handler changes nothing.
        /// </summary>
        public void remove_CardIn(_DCyteVanOcxEvents_CardInEventHandler h) {
            lock (this) {
                // A null list means no handler is registered, so there is nothing to unadvise.
                if ((m_aEventSinkHelpers == null)) {
                    return;
                }
                // len is the count before removal and decides below whether this was the last
                // sink.
                int len = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < len); i = (i + 1)) {
                    _DCyteVanOcxEvents_SinkHelper helper = ((_DCyteVanOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if ((((helper.m_CardInDelegate != null) 
                                && helper.m_CardInDelegate.Equals(h)) 
                                == true)) {
                        // The entry is dropped from the list before Unadvise, and the loop breaks
                        // right after, so the shifted indexes are never read.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With two sinks len is 2, so one removal keeps the connection point open;
                        // with one sink len is 1 and the code goes on to release it.
                        if ((len > 1)) {
                            break;
                        }
                        // After this both fields are null, so the next add_CardIn calls Init again
                        // and gets a fresh connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// container is the COM object itself; the cast queries it for IConnectionPointContainer,
        /// and an object lacking that interface makes it throw InvalidCastException.
        /// </summary>
        public _DCyteVanOcxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Dispose runs the finalization cleanup directly, then SuppressFinalize stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
