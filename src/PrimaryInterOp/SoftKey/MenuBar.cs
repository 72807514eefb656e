/*
 * Combines MenuBar's dispatch and event interfaces; CoClass lets new MenuBar() create
 * MenuBarClass.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [Guid("09660d86-aca8-11cf-918d-0020af3c12ce")]
	 [CoClass(typeof(MenuBarClass))]
	 [ComImport]
	 public interface MenuBar : _DMenuBar, _DMenuBarEvents_Event
	 {
	 }
}
