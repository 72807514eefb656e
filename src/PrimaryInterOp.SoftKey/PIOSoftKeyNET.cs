/*
 * Declares the managed side of a COM soft-key bar control so .NET code can drive it and receive
 * its notifications. `_DSoftKeyBar` carries calls from the host into the control,
 * `_DSoftKeyBarEvents` carries notifications back out, and the delegates give each of those
 * notifications a .NET handler signature. Every member is an import with no body, so the runtime
 * supplies the calls and routes each one by its DispId through IDispatch. String parameters cross
 * the boundary as BSTRs.
 */
namespace PrimaryInterOp.SoftKey 
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus InterfaceIsIDispatch means each call is late-bound through IDispatch::Invoke
    /// using the member's DispId, so the DispIds, not the order of members, must match the COM
    /// object. The GUID must equal the interface ID that the control registers, or the cast to this
    /// interface fails. FHidden only hides the interface from type library browsers and does not
    /// affect calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("09660D81-ACA8-11CF-918D-0020AF3C12CE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSoftKeyBar 
    {
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX slot that ActiveX controls use for their
        /// About dialog, so this member is resolved by that well-known id rather than by a
        /// control-specific one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// Takes a procedure number and a parameter list in a single BSTR and returns a short whose
        /// meaning is defined by the control, since nothing here checks it. Any structure inside
        /// strParaList, such as separators, is parsed by the control and not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short ModulProc([System.Runtime.InteropServices.InAttribute()] short nProcID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParaList);
        
        /// <summary>
        /// Has no arguments and returns nothing, so any effect can only be observed through later
        /// calls or events.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void NewLanguage();
        
        /// <summary>
        /// This declaration enforces no order between InitOCX and ExitOCX. Any required sequence,
        /// including whether other calls are valid before InitOCX, is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1010)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void InitOCX();
        
        /// <summary>
        /// Mirrors InitOCX with its own DispId, 1011. Calling it through a released COM reference
        /// raises an exception in the runtime before the control is reached.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1011)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ExitOCX();
        
        /// <summary>
        /// Another parameterless command, with DispId 1005. Because dispatch is by id, renaming
        /// this method in C# is harmless, but changing the id would call a different member or
        /// fail.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void NewConDB();
        
        /// <summary>
        /// DispIds in this interface are not contiguous (1001, 1003, 1005, 1010, 1011, then the
        /// 13xx block), so each one must be copied exactly from the control's type information. The
        /// short return value is the control's status for the module/entry pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1303)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short SetSoftKeyBar([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEntry);
        
        /// <summary>
        /// Dispatch passes arguments by position, so these six must stay in this order: button
        /// number, caption, module, procedure number, parameter and user mode. strModul, nProcID
        /// and strParam have the same names and types as the three arguments of the SoftKey event
        /// below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1304)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short SetSoftKeyBtn([System.Runtime.InteropServices.InAttribute()] short nButton, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCaption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, [System.Runtime.InteropServices.InAttribute()] short nProcID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam, [System.Runtime.InteropServices.InAttribute()] short nUserMode);
        
        /// <summary>
        /// Addresses one procedure by module name plus number. The event of the same name (DispId
        /// 1030) carries only the number and the flag, without the module.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1310)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableModulProc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, [System.Runtime.InteropServices.InAttribute()] short nProcID, [System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        /// <summary>
        /// Takes the same module-plus-number key as EnableModulProc, but the boolean sets a check
        /// state rather than an enabled state. It pairs with the CheckModulProc event, DispId 1031.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1311)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CheckModulProc([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, [System.Runtime.InteropServices.InAttribute()] short nProcID, [System.Runtime.InteropServices.InAttribute()] bool bCheck);
        
        /// <summary>
        /// Takes a short index rather than a button caption, so callers using EnableButton's string
        /// form must know the matching index separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1322)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void KeyUp([System.Runtime.InteropServices.InAttribute()] short nIndex);
        
        /// <summary>
        /// Counterpart of KeyUp with the same index argument and the next DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1323)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void KeyDown([System.Runtime.InteropServices.InAttribute()] short nIndex);
        
        /// <summary>
        /// Parameterless, so it acts on whatever pop-up menu the control currently has open.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1324)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClosePopUpMenu();
        
        /// <summary>
        /// Reads a boolean for a given button number. Unlike the other parameters, nButton carries
        /// no InAttribute, but as a by-value short it is still passed in only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1321)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool get_CheckState(short nButton);
        
        /// <summary>
        /// Identifies the button by a string, whereas SetSoftKeyBtn and get_CheckState use a short
        /// number. The two addressing schemes are not connected anywhere in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1325)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableButton([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strButton, [System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        /// <summary>
        /// Applies one enable flag to a whole module at once, instead of to a single procedure
        /// number as EnableModulProc does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1326)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableModulProcAll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, [System.Runtime.InteropServices.InAttribute()] bool bEnable);
        
        /// <summary>
        /// One lookup by menu text fills seven results. Each one is marked In and Out and passed by
        /// ref, so C# requires the caller to initialise every variable first, and the values are
        /// copied to the control and back. If the control leaves a value unchanged, the caller sees
        /// its own initial value, so callers should reset them before each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1327)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetMenuInfo(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMenuText, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbExist, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbEnabled, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbChecked, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbPopup, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbHilited, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short pnShortCut, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short pnCount);
    }
    
    /// <summary>
    /// Source interface for the control's events. A sink implementing it receives calls by DispId
    /// (1004, 1020, 1030, 1031, 1300), so those ids must match the control. Unlike `_DSoftKeyBar`
    /// it has no FHidden flag, and its GUID differs from that interface's.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("09660D82-ACA8-11CF-918D-0020AF3C12CE")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSoftKeyBarEvents 
    {
        
        /// <summary>
        /// Names the module as strModule, while the other members use strModul. The spelling only
        /// affects the parameter name, because dispatch goes by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Help([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
        
        /// <summary>
        /// Reports a single success flag. Nothing here links it to InitOCX, so code should not
        /// assume which call triggers it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1020)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void InitOK(bool bOK);
        
        /// <summary>
        /// Same name as the outgoing method, but a different DispId (1030 rather than 1310) and no
        /// module argument. The two must not be confused when wiring handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1030)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EnableModulProc(short nProcID, bool bEnable);
        
        /// <summary>
        /// Event form of CheckModulProc: procedure number plus check flag, DispId 1031.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1031)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CheckModulProc(short nProcID, bool bCheck);
        
        /// <summary>
        /// Carries module, procedure number and parameter string. These are the same three kinds of
        /// values that SetSoftKeyBtn stores for a button.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1300)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SoftKey([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, short nProcID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exposure, since they exist only for .NET
    /// handlers. Each one copies the parameter list of one event method: five events, five
    /// delegates.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSoftKeyBarEvents_EnableModulProcEventHandler(short nProcID, bool bEnable);
    
    /// <summary>
    /// Matches CheckModulProc(short, bool) exactly. Changing either signature alone would break
    /// handler binding.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSoftKeyBarEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
    
    /// <summary>
    /// Keeps the BStr marshalling of the Help event's two strings, so the handler receives them as
    /// ordinary .NET strings.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSoftKeyBarEvents_HelpEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKey);
    
    /// <summary>
    /// Single-argument handler for InitOK, receiving the control's success flag.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSoftKeyBarEvents_InitOKEventHandler(bool bOK);
    
    /// <summary>
    /// Handler shape for SoftKey, with the module and parameter strings marshalled as BSTRs and the
    /// procedure number between them in the same position as in the event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DSoftKeyBarEvents_SoftKeyEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModul, short nProcID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strParam);
}
