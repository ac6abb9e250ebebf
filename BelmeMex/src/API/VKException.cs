/*
 * The exception that the Task-returning additions (VKRequest.ExecuteAsync, VKSdk.OnActivityResultAsync)
 * fault with when the SDK reports a VKError, carrying its message.
 */
using System;

namespace BelmeMex.API
{
	public class VKException : Exception
	{
		public VKException (VKError error) : base (error?.ErrorMessage)
		{
		}
	}
}
