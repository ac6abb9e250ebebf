/*
 * Adds managed conveniences to the builder: a string overload of SetText, argument types that
 * carry callback values, and a listener whose Java peer calls back when sharing completes, is
 * cancelled or fails. Each callback is turned into a .NET event raised with the sender given at
 * construction.
 */
using System;
using Android.Runtime;

namespace BelmeMex.Dialogs
{
	public partial class VKShareDialogBuilder
	{
		public VKShareDialogBuilder SetText(string textToPost)
		{
			// A null string stays null rather than being wrapped, so the Java setter receives null
			// as well.
			Java.Lang.String text = textToPost != null ? new Java.Lang.String(textToPost) : null;
			VKShareDialogBuilder result = SetText((global::Java.Lang.ICharSequence)text);
			// Disposing releases the wrapper's reference to the temporary Java string without
			// waiting for the garbage collector.
			if (text != null)
				text.Dispose();
			return result;
		}

		public class VkShareCompleteEventArgs : EventArgs
		{
			private readonly int p0;
			public VkShareCompleteEventArgs(int p0)
			{
				this.p0 = p0;
			}

			public int P0
			{
				get { return p0; }
			}
		}

		public class VkShareErrorEventArgs : EventArgs
		{
			private readonly BelmeMex.API.VKError p0;
			public VkShareErrorEventArgs(BelmeMex.API.VKError p0)
			{
				this.p0 = p0;
			}

			public BelmeMex.API.VKError P0
			{
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register("mono/com/vk/sdk/dialogs/VKShareDialogBuilder_VKShareDialogListenerImplementor")]
		internal sealed class IVKShareDialogListenerImplementor : global::Java.Lang.Object, global::BelmeMex.Dialogs.VKShareDialogBuilder.IVKShareDialogListener
		{
			/// <summary>
			/// Passed as the sender to every handler, so subscribers see the object given to the
			/// constructor rather than this listener.
			/// </summary>
			object sender;

			public EventHandler OnVkShareCancelHandler;
			public EventHandler<VkShareCompleteEventArgs> OnVkShareCompleteHandler;
			public EventHandler<VkShareErrorEventArgs> OnVkShareErrorHandler;

			/// <summary>
			/// Creates the matching Java object by its registered class name with a no-argument
			/// constructor and takes over the local reference. Construction is finished only once
			/// Handle is set.
			/// </summary>
			public IVKShareDialogListenerImplementor(object sender) :
				base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/vk/sdk/dialogs/VKShareDialogBuilder_VKShareDialogListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				this.sender = sender;
			}

			public void OnVkShareCancel()
			{
				if (OnVkShareCancelHandler != null)
					OnVkShareCancelHandler(this.sender, new EventArgs());
			}

			public void OnVkShareComplete(int p0)
			{
				if (OnVkShareCompleteHandler != null)
					OnVkShareCompleteHandler(this.sender, new VkShareCompleteEventArgs(p0));
			}

			public void OnVkShareError(global::BelmeMex.API.VKError p0)
			{
				if (OnVkShareErrorHandler != null)
					OnVkShareErrorHandler(this.sender, new VkShareErrorEventArgs(p0));
			}
			
			/// <summary>
			/// True only when none of the three handlers is attached.
			/// </summary>
			internal static bool __IsEmpty (IVKShareDialogListenerImplementor value)
			{
				return value.OnVkShareCancelHandler == null && 
					value.OnVkShareCompleteHandler == null && 
					value.OnVkShareErrorHandler == null;
			}
		}
	}
}
