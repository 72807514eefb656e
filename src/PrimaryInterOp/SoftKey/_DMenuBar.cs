/*
 * The dispatch-only interface through which MenuBarClass's methods reach the control. Because the
 * interface is IDispatch-based, every call is late-bound through IDispatch::Invoke using the
 * DispId on each member. The DispIds, not the declaration order or the names, therefore have to
 * match the control. FHidden keeps the interface out of type browsers, and FDispatchable marks it
 * callable through IDispatch.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [Guid("09660d86-aca8-11cf-918d-0020af3c12ce")]
	 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	 [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	 [ComImport]
	 public interface _DMenuBar
	 {
		  /// <summary>
		  /// -552 is the standard dispatch ID for a control's About box.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(-552)]
		  void AboutBox();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1001)]
		  short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1003)]
		  void NewLanguage();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1010)]
		  void InitOCX();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1011)]
		  void ExitOCX();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1005)]
		  void NewConDB();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1303)]
		  short SetSoftKeyBar([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] [MarshalAs(UnmanagedType.BStr)] string strEntry);

		  /// <summary>
		  /// All six arguments go in only, and the three strings travel as BSTR. The short result
		  /// is whatever the control returns.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1304)]
		  short SetSoftKeyBtn([In] short nButton, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption, [In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParam, [In] short nUserMode);

		  /// <summary>
		  /// The event interface has a callback of the same name with different parameters, which
		  /// is why implementing classes implement this method explicitly.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1310)]
		  void EnableModulProc([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] bool bEnable);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1311)]
		  void CheckModulProc([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] bool bCheck);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1322)]
		  void KeyUp([In] short nIndex);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1323)]
		  void KeyDown([In] short nIndex);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1324)]
		  void ClosePopUpMenu();

		  /// <summary>
		  /// This is an indexed property getter, so it is exposed as a method that takes the button
		  /// number rather than as a C# property.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [SpecialName]
		  [DispId(1321)]
		  bool get_CheckState(short nButton);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1325)]
		  void EnableButton([In] [MarshalAs(UnmanagedType.BStr)] string strButton, [In] bool bEnable);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1326)]
		  void EnableModulProcAll([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] bool bEnable);

		  /// <summary>
		  /// The seven ref parameters are both inputs and outputs, so the caller's initial values
		  /// are sent and then overwritten with what the control reports.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1327)]
		  void GetMenuInfo([In] [MarshalAs(UnmanagedType.BStr)] string strMenuText, [In] [Out] ref bool pbExist, [In] [Out] ref bool pbEnabled, [In] [Out] ref bool pbChecked, [In] [Out] ref bool pbPopup, [In] [Out] ref bool pbHilited, [In] [Out] ref short pnShortCut, [In] [Out] ref short pnCount);
	 }
}
