/*
 * A second creatable ActiveX control wrapper that matches MenuBarClass member for member, with the
 * same DispIds and parameter lists. It differs in its class Guid and in implementing _DSoftKeyBar
 * and the _DSoftKeyBarEvents source. Every member is extern, so each call and event passes
 * straight between managed callers and the control's IDispatch, with no state kept on the managed
 * side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 /// <summary>
	 /// This Guid selects which control is created, so it must not be confused with MenuBarClass's.
	 /// The events come from the _DSoftKeyBarEvents interface named in the list, which is
	 /// terminated by a double null.
	 /// </summary>
	 [Guid("09660d83-aca8-11cf-918d-0020af3c12ce")]
	 [ComSourceInterfaces("PrimaryInterOp.SoftKey._DSoftKeyBarEvents\0\0")]
	 [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	 [ClassInterface(ClassInterfaceType.None)]
	 [ComImport]
	 public class SoftKeyBarClass : _DSoftKeyBar, SoftKeyBar, _DSoftKeyBarEvents_Event
	 {
		  /// <summary>
		  /// -552 is the standard About-box dispatch ID.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(-552)]
		  public virtual extern void AboutBox();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1001)]
		  public virtual extern short ModulProc([In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParaList);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1003)]
		  public virtual extern void NewLanguage();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1010)]
		  public virtual extern void InitOCX();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1011)]
		  public virtual extern void ExitOCX();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1005)]
		  public virtual extern void NewConDB();

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1303)]
		  public virtual extern short SetSoftKeyBar([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] [MarshalAs(UnmanagedType.BStr)] string strEntry);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1304)]
		  public virtual extern short SetSoftKeyBtn([In] short nButton, [In] [MarshalAs(UnmanagedType.BStr)] string strCaption, [In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] [MarshalAs(UnmanagedType.BStr)] string strParam, [In] short nUserMode);

		  /// <summary>
		  /// The explicit _DSoftKeyBar implementation avoids a clash with the EnableModulProc event
		  /// below, so callers must cast to _DSoftKeyBar to reach it.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1310)]
		  extern void _DSoftKeyBar.EnableModulProc([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] bool bEnable);

		  /// <summary>
		  /// This is explicit for the same reason, since the CheckModulProc event below shares the
		  /// name.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1311)]
		  extern void _DSoftKeyBar.CheckModulProc([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] short nProcID, [In] bool bCheck);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1322)]
		  public virtual extern void KeyUp([In] short nIndex);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1323)]
		  public virtual extern void KeyDown([In] short nIndex);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1324)]
		  public virtual extern void ClosePopUpMenu();

		  /// <summary>
		  /// This is the getter of the indexed CheckState property, called as a method with the
		  /// button number.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [SpecialName]
		  [DispId(1321)]
		  public virtual extern bool get_CheckState(short nButton);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1325)]
		  public virtual extern void EnableButton([In] [MarshalAs(UnmanagedType.BStr)] string strButton, [In] bool bEnable);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1326)]
		  public virtual extern void EnableModulProcAll([In] [MarshalAs(UnmanagedType.BStr)] string strModul, [In] bool bEnable);

		  /// <summary>
		  /// The ref flags and shorts carry values in and return whatever the control sets for the
		  /// entry named by strMenuText.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1327)]
		  public virtual extern void GetMenuInfo([In] [MarshalAs(UnmanagedType.BStr)] string strMenuText, [In] [Out] ref bool pbExist, [In] [Out] ref bool pbEnabled, [In] [Out] ref bool pbChecked, [In] [Out] ref bool pbPopup, [In] [Out] ref bool pbHilited, [In] [Out] ref short pnShortCut, [In] [Out] ref short pnCount);

		  /// <summary>
		  /// Each event's handler fires when the control raises the member of the same name on its
		  /// _DSoftKeyBarEvents source.
		  /// </summary>
		  public virtual extern event _DSoftKeyBarEvents_SoftKeyEventHandler SoftKey;

		  public virtual extern event _DSoftKeyBarEvents_CheckModulProcEventHandler CheckModulProc;

		  public virtual extern event _DSoftKeyBarEvents_EnableModulProcEventHandler EnableModulProc;

		  public virtual extern event _DSoftKeyBarEvents_InitOKEventHandler InitOK;

		  public virtual extern event _DSoftKeyBarEvents_HelpEventHandler Help;
	 }
}
