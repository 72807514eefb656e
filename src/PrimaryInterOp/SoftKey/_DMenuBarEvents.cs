/*
 * The callbacks the control makes to its subscribers. The event sink receives Invoke calls
 * carrying these DispIds and routes each one to the delegate of the same name, so changing a
 * DispId would stop that event from arriving.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [Guid("09660d87-aca8-11cf-918d-0020af3c12ce")]
	 [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	 [TypeLibType(TypeLibTypeFlags.FDispatchable)]
	 [ComImport]
	 public interface _DMenuBarEvents
	 {
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1004)]
		  void Help([MarshalAs(UnmanagedType.BStr)] string strModule, [MarshalAs(UnmanagedType.BStr)] string strKey);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1020)]
		  void InitOK(bool bOK);

		  /// <summary>
		  /// Unlike the _DMenuBar method of the same name, this callback carries no module string.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1030)]
		  void EnableModulProc(short nProcID, bool bEnable);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1031)]
		  void CheckModulProc(short nProcID, bool bCheck);

		  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		  [DispId(1300)]
		  void SoftKey([MarshalAs(UnmanagedType.BStr)] string strModul, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParam);
	 }
}
