/*
 * Exposes the MenuBar source interface as five .NET events; ComEventInterface names the provider
 * that turns adding and removing handlers into connection-point subscriptions.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [ComEventInterface(typeof(_DMenuBarEvents), typeof(_DMenuBarEvents_EventProvider))]
	 [ComVisible(false)]
	 public interface _DMenuBarEvents_Event
	 {
		  event _DMenuBarEvents_SoftKeyEventHandler SoftKey;

		  event _DMenuBarEvents_CheckModulProcEventHandler CheckModulProc;

		  event _DMenuBarEvents_EnableModulProcEventHandler EnableModulProc;

		  event _DMenuBarEvents_InitOKEventHandler InitOK;

		  event _DMenuBarEvents_HelpEventHandler Help;
	 }
}
