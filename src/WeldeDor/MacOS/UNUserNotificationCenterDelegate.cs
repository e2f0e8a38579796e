using System;

namespace WeldeDor.MacOS
{
	// https://developer.apple.com/documentation/usernotifications/unusernotificationcenterdelegate?language=objc
	// "UNUserNotificationCenterDelegate : NSObject"
	public class UNUserNotificationCenterDelegate : NSObject
	{
		// https://developer.apple.com/documentation/foundation/nsnotificationcenter?language=objc
		public static nint ptr_UNUserNotificationCenterDelegate = NativeUtilities.objc_getClass("UNUserNotificationCenterDelegate");
	}
}
