/*
 * Lets the runtime wrap Java objects typed as the abstract VKParser by supplying a concrete class
 * that only forwards the handle constructor and reports itself as the threshold type.
 */
using System;

using Android.Runtime;
using Java.Lang.Reflect;
using Org.Json;

namespace BelmeMex.API {
	[global::Android.Runtime.RegisterAttribute ("com/vk/sdk/api/VKParser", DoNotGenerateAcw=true)]
	internal class VKParserInvoker : VKParser {

		public VKParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VKParserInvoker); }
		}
	}
}
