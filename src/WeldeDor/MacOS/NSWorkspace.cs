using System;

namespace WeldeDor.MacOS
{
	//https://developer.apple.com/documentation/appkit/nsworkspace?language=objc
	//"NSWorkspace : NSObject"
	public class NSWorkspace : BaseObjCObject
	{
		// https://developer.apple.com/documentation/appkit/nsworkspace/1530612-sharedworkspace?language=objc
		public static nint ptr_NSWorkspace = NativeUtilities.objc_getClass("NSWorkspace");

        /// <summary>
        /// Accesses the current workspace instance. https://developer.apple.com/documentation/appkit/nsworkspace/1530612-sharedworkspace?language=objc
        /// </summary>
		public static NSWorkspace SharedWorkspace
        {
			// Class-level message sent to the NSWorkspace class pointer, so it needs no existing
			// instance.
			get => NativeUtilities.GetFieldObjectiveCObj<NSWorkspace>(ptr_NSWorkspace, "sharedWorkspace");
		}

        /// <summary>
        /// Returns the notification center for workspace notifications. https://developer.apple.com/documentation/appkit/nsworkspace/1533509-notificationcenter?language=objc
        /// </summary>
		public NSNotificationCenter NotificationCenter
        {
			get => NativeUtilities.GetFieldObjectiveCObj<NSNotificationCenter>(ptr, "notificationCenter");
		}

		/// <summary>
		/// Returns a running application instance represented by this object.
		/// https://developer.apple.com/documentation/appkit/nsworkspace/1532097-frontmostapplication?language=objc
		/// </summary>
		public NSRunningApplication FrontmostApplication
        {
			// Sent to this instance's ptr, so the wrapper must come from a live workspace such as
			// SharedWorkspace.
			get => NativeUtilities.GetFieldObjectiveCObj<NSRunningApplication>(ptr, "frontmostApplication");
		}

        /// <summary>
        /// Opens the file or directory at the specified path using the specified application. https://developer.apple.com/documentation/appkit/nsworkspace/1532025-openfile?language=objc
        /// </summary>
		public void OpenFile(string path, string withApplication)
        {
            // Each string is wrapped in a new NSString per call and passed as a pointer, in the
            // order the selector's two arguments expect.
            NativeUtilities.objc_msgSend(ptr, NativeUtilities.sel_registerName("openFile:withApplication:"),
                new NSString(path).GetPtr(),
                new NSString(withApplication).GetPtr());
		}

		/// <summary></summary>
		public NSWorkspace(nint ptr) : base(ptr) { }
        /// <summary></summary>
        public NSWorkspace() : base() { }
        
	}
}
