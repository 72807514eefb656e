/*
 * Handler signature for the SoftKey callback, with a module string, a procedure ID and a parameter
 * string, in that order.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [ComVisible(false)]
	 public delegate void _DMenuBarEvents_SoftKeyEventHandler([MarshalAs(UnmanagedType.BStr)] string strModul, short nProcID, [MarshalAs(UnmanagedType.BStr)] string strParam);
}
