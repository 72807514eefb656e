/*
 * Handler signature for the CheckModulProc callback, taking a procedure ID and a check flag.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [ComVisible(false)]
	 public delegate void _DMenuBarEvents_CheckModulProcEventHandler(short nProcID, bool bCheck);
}
