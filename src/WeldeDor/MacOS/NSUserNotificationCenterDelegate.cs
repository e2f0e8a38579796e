/*
 * Wraps the NSUserNotificationCenterDelegate name as an Objective-C class and exposes the
 * shouldPresentNotification: delegate query as an overridable method.
 */
using System;

namespace WeldeDor.MacOS
{
    // https://developer.apple.com/documentation/foundation/NSUserNotificationCenterDelegate
    // "NSUserNotificationCenterDelegate : NSObject"
    public class NSUserNotificationCenterDelegate : NSObject
    {
        // https://developer.apple.com/documentation/foundation/nsnotificationcenter?language=objc
        public static nint ptr_NSUserNotificationCenterDelegate = NativeUtilities.objc_getClass("NSUserNotificationCenterDelegate");
        public virtual bool ShouldPresentNotification(NSUserNotificationCenter center, NSUserNotification notification)
        {
            // The message goes to the class pointer with both objects' pointers, and the result is
            // true only when the returned value is zero.
            return NativeUtilities.objc_msgSend(ptr_NSUserNotificationCenterDelegate, NativeUtilities.sel_registerName("userNotificationCenter:shouldPresentNotification:"), center.GetPtr(), notification.GetPtr()) == IntPtr.Zero;
        }
    }
}
