/*
 * Empty managed wrapper type for a native window object.
 */
namespace WeldeDor.MacOS
{
	public class NSWindow : BaseObjCObject
	{
		public NSWindow()
		{
            
		}
	}
}
