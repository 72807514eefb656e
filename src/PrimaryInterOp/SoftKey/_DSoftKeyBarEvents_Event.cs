/*
 * Exposes the SoftKeyBar source interface as five .NET events, hidden from COM; ComEventInterface
 * names the provider that turns adding and removing handlers into connection-point subscriptions.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [ComEventInterface(typeof(_DSoftKeyBarEvents), typeof(_DSoftKeyBarEvents_EventProvider))]
	 [ComVisible(false)]
	 public interface _DSoftKeyBarEvents_Event
	 {
		  event _DSoftKeyBarEvents_SoftKeyEventHandler SoftKey;

		  event _DSoftKeyBarEvents_CheckModulProcEventHandler CheckModulProc;

		  event _DSoftKeyBarEvents_EnableModulProcEventHandler EnableModulProc;

		  event _DSoftKeyBarEvents_InitOKEventHandler InitOK;

		  event _DSoftKeyBarEvents_HelpEventHandler Help;
	 }
}
