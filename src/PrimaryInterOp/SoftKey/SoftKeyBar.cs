/*
 * Combines SoftKeyBar's dispatch and event interfaces; CoClass lets new SoftKeyBar() create
 * SoftKeyBarClass.
 */
using System.Runtime.InteropServices;

namespace PrimaryInterOp.SoftKey
{
	 [Guid("09660d81-aca8-11cf-918d-0020af3c12ce")]
	 [CoClass(typeof(SoftKeyBarClass))]
	 [ComImport]
	 public interface SoftKeyBar : _DSoftKeyBar, _DSoftKeyBarEvents_Event
	 {
	 }
}
