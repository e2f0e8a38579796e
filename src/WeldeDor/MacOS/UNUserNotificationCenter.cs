using System;

namespace WeldeDor.MacOS
{
	//https://developer.apple.com/documentation/usernotifications/unusernotificationcenter?language=objc
	//"UNUserNotificationCenter : NSObject"
	public class UNUserNotificationCenter : NSObject
	{
		// https://developer.apple.com/documentation/foundation/nsnotificationcenter/1415360-defaultcenter?language=objc
		public static nint ptr_UNUserNotificationCenter = NativeUtilities.objc_getClass("UNUserNotificationCenter");

		/// <summary>
		/// Use this method to request the notification center using the value of the defaultCenter property for the current process. https://developer.apple.com/documentation/usernotifications/unusernotificationcenter/1649508-currentnotificationcenter?language=objc
		/// </summary>
		/// <returns></returns>
		public static UNUserNotificationCenter CurrentNotificationCenter() {
			// Class-level selector sent to the UNUserNotificationCenter class pointer, so no
			// instance is needed to reach the process's center.
			return NativeUtilities.GetFieldObjectiveCObj<UNUserNotificationCenter>(ptr_UNUserNotificationCenter, "currentNotificationCenter");
		}

		/// <summary>
		/// Use this method to set the delegate object that you want to respond to user-initiated notification processing. This method also sets the delegate parameter of the UNNotification object. The value you specify must conform to the UNUserNotificationCenterDelegate protocol. https://developer.apple.com/documentation/usernotifications/unusernotificationcenter/1649518-delegate?language=objc
		/// </summary>
		/// <param name="del"></param>
		public void SetDelegate(UNUserNotificationCenterDelegate del)
		{
			// GetPtr is called on del directly, so a null delegate throws before any message is
			// sent.
			NativeUtilities.objc_msgSend(GetPtr(), NativeUtilities.sel_registerName("setDelegate:"), del.GetPtr());
		}

		/// <summary>
		/// Use this method to schedule a local notification for delivery. Scheduling a notification with an identifier that matches a previously scheduled request removes the original and replaces it with the new version. https://developer.apple.com/documentation/usernotifications/unusernotificationcenter/1649508-currentnotificationcenter?language=objc
		/// </summary>
		/// <param name="request"></param>
		public void AddNotificationRequest(UNNotificationRequest request)
		{
            // Forwards to the nint overload, so both overloads send the same
            // addNotificationRequest: selector.
            AddNotificationRequest(request.GetPtr());
		}

		/// <summary>
		/// Use this method to schedule a local notification for delivery. Scheduling a notification with an identifier that matches a previously scheduled request removes the original and replaces it with the new version. https://developer.apple.com/documentation/usernotifications/unusernotificationcenter/1649508-currentnotificationcenter?language=objc
		/// </summary>
		/// <param name="requestPtr"></param>
		public void AddNotificationRequest(nint requestPtr)
		{
            // requestPtr is passed unchanged to this center, so it has to point to a request
            // object; reusing an identifier replaces the earlier request.
            NativeUtilities.objc_msgSend(GetPtr(), NativeUtilities.sel_registerName("addNotificationRequest:"), requestPtr);
		}
	}
}
