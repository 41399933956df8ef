/*
 * Binds a COM control class to managed code: the runtime creates the object from the class GUID,
 * and every property, method and the CardIn event here is an extern member whose calls the runtime
 * forwards to that object. Each property reads or writes a string marshalled as a BSTR. Each
 * method passes its int or string arguments through and returns whatever the control returns,
 * uninterpreted. The class takes its member set from _DCyteVanOcx, CyteVanOcx and
 * _DCyteVanOcxEvents_Event, and handlers added to CardIn reach the control through the event
 * provider that _DCyteVanOcxEvents_Event names.
 */
namespace SolreVan {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID identifies the class to create. The double-null-terminated source list must keep
    /// naming SolreVan._DCyteVanOcxEvents, the interface CardIn arrives on.
    /// </summary>
    [TypeLibType(((System.Int16)(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)))]
    [GuidAttribute("4B3CB088-9A00-4D24-87AA-F65C58531039")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("SolreVan._DCyteVanOcxEvents\0\0")]
    [ComImport()]
    public class CyteVanOcxClass : _DCyteVanOcx, CyteVanOcx, _DCyteVanOcxEvents_Event {
        
        /// <summary>
        /// DispIds 1 to 11 number the string properties; the control recognises each member by this
        /// dispatch ID, so changing a number breaks the binding even if the name stays.
        /// </summary>
        [DispId(1)]
        public virtual extern string NameA {
            // A BStr return means the control allocates the string, and the marshaller copies it
            // into a managed string and then frees the BSTR.
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The marshaller builds a BSTR from the value for the duration of the call; a null
            // string crosses as a null BSTR.
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(2)]
        public virtual extern string Sex {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        public virtual extern string Nation {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(4)]
        public virtual extern string Born {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(5)]
        public virtual extern string Address {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Like its neighbours, this is a plain string that the managed side neither validates nor
        /// formats.
        /// </summary>
        [DispId(6)]
        public virtual extern string CardNo {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(7)]
        public virtual extern string Police {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(8)]
        public virtual extern string UserLifeB {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        public virtual extern string UserLifeE {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(10)]
        public virtual extern string PhotoName {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Despite the name, the value is just a string here; no decoding happens in managed code.
        /// </summary>
        [DispId(11)]
        public virtual extern string Base64Photo {
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Being extern, adding or removing a handler runs no managed body here; the runtime hands
        /// the handler on, and each added handler gets its own sink and connection cookie.
        /// </summary>
        public virtual extern event _DCyteVanOcxEvents_CardInEventHandler CardIn;
        
        /// <summary>
        /// These extern members have no managed body, and each call is dispatched to the COM
        /// object. Every DispId here must stay equal to its counterpart in _DCyteVanOcx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int SetPhotoPath(
            int iType, 
            [MarshalAs(UnmanagedType.BStr)] string cPath) ;
        
        /// <summary>
        /// The int code is passed unchanged and its meaning is defined by the control; the int
        /// result comes straight back, so callers must check it themselves.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int SetPhotoType(int iType) ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int SetPhotoName(int iType) ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int SetSexType(int iType) ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int SetNationType(int iType) ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int SetBornType(int iType) ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int SetUserLifeBType(int iType) ;
        
        /// <summary>
        /// This is the only method taking two ints; both go across unchanged in the order declared.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int SetUserLifeEType(
            int iType, 
            int iOption) ;
        
        /// <summary>
        /// There are no arguments; the control's int result is the only report of the outcome.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int FindReader() ;
        
        /// <summary>
        /// This is the only method returning a string; the BSTR the control allocates is converted
        /// and freed by the marshaller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(21)]
        public virtual extern string GetSAMID() ;
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int SetReadType(int iType) ;
        
        /// <summary>
        /// No card data comes back through the return value, which is only the control's int code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int ReadCardMsg() ;
        
        /// <summary>
        /// iLoopTime is not range-checked on the managed side; any int reaches the control.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int SetLoopTime(int iLoopTime) ;
        
        /// <summary>
        /// -552 is the standard dispatch ID for an ActiveX control's About box, so the number must
        /// stay as it is.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox() ;
    }
}
