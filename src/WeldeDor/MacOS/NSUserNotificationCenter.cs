/*
 * Wraps the Objective-C NSUserNotificationCenter class, reaching its default center through a
 * class-level property and posting notifications by sending deliverNotification: to that
 * instance's pointer.
 */
using System;

namespace WeldeDor.MacOS;

// https://developer.apple.com/documentation/foundation/nsusernotificationcenter
// "NSUserNotificationCenter : NSObject"
public class NSUserNotificationCenter : NSObject
{
    // https://developer.apple.com/documentation/foundation/nsnotificationcenter?language=objc
    public static nint ptr_NSUserNotificationCenter = NativeUtilities.objc_getClass("NSUserNotificationCenter");

    /// <summary>
    /// Provides the default center to which an application or process posts notifications. https://developer.apple.com/documentation/foundation/nsnotificationcenter/1415360-defaultcenter?language=objc
    /// </summary>
    public static NSUserNotificationCenter DefaultUserNotificationCenter
    {
        // Reads defaultUserNotificationCenter through the class pointer, so no instance is needed
        // first.
        get => NativeUtilities.GetFieldObjectiveCObj<NSUserNotificationCenter>(ptr_NSUserNotificationCenter, "defaultUserNotificationCenter");
    }
    public void DeliverNotification(NSUserNotification userNotification)
    {
        // The notification becomes its native pointer by an explicit cast and is the selector's
        // only argument.
        NativeUtilities.objc_msgSend(GetPtr(), NativeUtilities.sel_registerName("deliverNotification:"), (nint)userNotification);
    }
}
