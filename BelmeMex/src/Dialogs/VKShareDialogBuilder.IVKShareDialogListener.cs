/*
 * Declares the three callbacks a share dialog reports to: cancellation, completion with an int,
 * and failure with a VKError. Each Register entry ties a Java method name and signature to a
 * handler getter in the invoker. That link lets Java implementations be called from managed code,
 * and managed implementations be called from Java.
 */
using Android.Runtime;

namespace BelmeMex.Dialogs
{
	public partial class VKShareDialogBuilder
	{
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.vk.sdk.dialogs']/interface[@name='VKShareDialogBuilder.VKShareDialogListener']"
		[Register ("com/vk/sdk/dialogs/VKShareDialogBuilder$VKShareDialogListener", "", "BelmeMex.Dialogs.VKShareDialogBuilder/IVKShareDialogListenerInvoker")]
		public interface IVKShareDialogListener : IJavaObject
		{
			[Register ("onVkShareCancel", "()V", "GetOnVkShareCancelHandler:BelmeMex.Dialogs.VKShareDialogBuilder/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareCancel ();

			[Register ("onVkShareComplete", "(I)V", "GetOnVkShareComplete_IHandler:BelmeMex.Dialogs.VKShareDialogBuilder/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareComplete (int p0);

			[Register ("onVkShareError", "(Lcom/vk/sdk/api/VKError;)V", "GetOnVkShareError_Lcom_vk_sdk_api_VKError_Handler:BelmeMex.Dialogs.VKShareDialogBuilder/IVKShareDialogListenerInvoker, BelmeMex.Android")]
			void OnVkShareError (global::BelmeMex.API.VKError p0);
		}
	}
}
