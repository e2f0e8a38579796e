/*
 * Wraps a mutable notification content object: Create allocates and initialises the native
 * instance, and Title and Body then read its strings through property getters and write them
 * through setter selectors.
 */
using System;

namespace WeldeDor.MacOS
{
	// https://developer.apple.com/documentation/uikit/uimutablenotificationcontent?language=objc
	// "UNMutableNotificationContent : UNNotificationContent"
	public class UNMutableNotificationContent : NSObject
	{
		public string Title
		{
			// Reads the title through the native getter and returns the wrapped string's Value.
			get => NativeUtilities.GetFieldObjectiveCObj<NSString>(GetPtr(), "title").Value;
			// Each assignment builds a new NSString from the value and passes its pointer to
			// setTitle:.
			set => NativeUtilities.objc_msgSend(GetPtr(), NativeUtilities.sel_registerName("setTitle:"), new NSString(value).GetPtr());
		}

		public virtual string Body
		{
			get => NativeUtilities.GetFieldObjectiveCObj<NSString>(GetPtr(), "body").Value;
			set => NativeUtilities.objc_msgSend(GetPtr(), NativeUtilities.sel_registerName("setBody:"), new NSString(value).GetPtr());
		}


		/// <summary>
		/// Private, so instances come only from Create, which sets ptr.
		/// </summary>
		private UNMutableNotificationContent()
		{

		}
	
		public static nint ptr_UNMutableNotificationContent = NativeUtilities.objc_getClass("UNMutableNotificationContent");
		public static UNMutableNotificationContent Create()
		{
			var content = new UNMutableNotificationContent();
			// ptr is assigned in two steps: the result of the class's alloc, then init sent to that
			// object, whose result replaces it.
			content.ptr = NativeUtilities.objc_msgSend(ptr_UNMutableNotificationContent, NativeUtilities.sel_registerName("alloc"));
			content.ptr = NativeUtilities.objc_msgSend(content.ptr, NativeUtilities.sel_registerName("init"));
			return content;
		}
	}
}
