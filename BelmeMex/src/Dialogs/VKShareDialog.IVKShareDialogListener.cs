/*
 * Declares the three callbacks VKShareDialog reports to: cancellation, completion with an int, and
 * failure with a VKError. Each Register entry ties the Java method to its handler getter in
 * VKShareDialog.IVKShareDialogListenerInvoker (com.vk.sdk.dialogs.VKShareDialog.cs).
 */
using Android.Runtime;

namespace BelmeMex.Dialogs
{
	public partial class VKShareDialog
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.vk.sdk.dialogs']/class[@name='VKShareDialog']/interface[@name='VKShareDialog.VKShareDialogListener']"
		[Register ("com/vk/sdk/dialogs/VKShareDialog$VKShareDialogListener", "", "BelmeMex.Dialogs.VKShareDialog/IVKShareDialogListenerInvoker")]
		public interface IVKShareDialogListener : IJavaObject
		{
			[Register ("onVkShareCancel", "()V", "GetOnVkShareCancelHandler:BelmeMex.Dialogs.VKShareDialog/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareCancel ();

			[Register ("onVkShareComplete", "(I)V", "GetOnVkShareComplete_IHandler:BelmeMex.Dialogs.VKShareDialog/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareComplete (int p0);

			[Register ("onVkShareError", "(Lcom/vk/sdk/api/VKError;)V", "GetOnVkShareError_Lcom_vk_sdk_api_VKError_Handler:BelmeMex.Dialogs.VKShareDialog/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareError (global::BelmeMex.API.VKError p0);
		}
	}
}
