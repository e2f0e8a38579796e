using System;

namespace WeldeDor.MacOS
{
	// https://developer.apple.com/documentation/usernotifications/unnotificationrequest?language=objc
	// "UNNotificationRequest : NSObject"
	public class UNNotificationRequest : NSObject
	{
		/// <summary>
		/// Private so a request is only obtained through RequestWithIdentifier, which sets ptr.
		/// </summary>
		private UNNotificationRequest()
		{

		}

		public static nint ptr_UNNotificationRequest = NativeUtilities.objc_getClass("UNNotificationRequest");
		/// <summary>
		/// Use this method to create a notification request with a custom identifier and the content you want to deliver. When you use this method, the notification isn't triggered upon creation. To schedule a notification, pass the returned object to the add method of the current notification center. https://developer.apple.com/documentation/usernotifications/unnotificationrequest/1649572-request?language=objc
		/// </summary>
		/// <param name="iid"></param>
		/// <param name="content"></param>
		/// <returns></returns>
		public static UNNotificationRequest RequestWithIdentifier(string iid, UNMutableNotificationContent content)
		{
			var request = new UNNotificationRequest();
			// Trigger is passed as IntPtr.Zero, i.e. nil, so creating the request schedules
			// nothing; it still has to go through AddNotificationRequest.
			request.ptr = NativeUtilities.objc_msgSend(ptr_UNNotificationRequest,
				NativeUtilities.sel_registerName("requestWithIdentifier:content:trigger:"),
				new NSString(iid).GetPtr(),
				content.GetPtr(), IntPtr.Zero);
			return request;
		}
	}
}
