/*
 * Declares the managed form of com.bda.controller.ControllerMonitor and an invoker wrapping a Java
 * object that implements it. Java-to-managed calls go through the cached handler delegate and
 * n_OnLog. Managed-to-Java calls look up the onLog method ID once per instance and pass two ints
 * and a freshly made Java string. The invoker owns a global class reference from construction
 * until Dispose.
 */
using Android.Runtime;
using System;
using Java.Lang;

namespace JalneRen {

	[Register ("com/bda/controller/ControllerMonitor", "", "JalneRen.IControllerMonitorInvoker")]
	public partial interface IControllerMonitor : IJavaObject {

		[Register ("onLog", "(IILjava/lang/String;)V", "GetOnLog_IILjava_lang_String_Handler")]
		void OnLog (int p0, int p1, string p2);
	}

	/// <summary>
	/// Wraps a Java object implementing com.bda.controller.ControllerMonitor; n_OnLog lets Java
	/// call a managed implementation.
	/// </summary>
	[Register ("com/bda/controller/ControllerMonitor", DoNotGenerateAcw=true)]
	internal class IControllerMonitorInvoker : Java.Lang.Object, IControllerMonitor {

		/// <summary>
		/// Looked up once; Validate uses it to reject handles of other classes with
		/// InvalidCastException.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/bda/controller/ControllerMonitor");
		IntPtr class_ref;

		public static IControllerMonitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IControllerMonitor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bda.controller.ControllerMonitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference starts as a local reference and is promoted to a global one, so it
		/// outlives the current native call; the local one is then freed.
		/// </summary>
		public IControllerMonitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IControllerMonitorInvoker); }
		}

		static Delegate cb_onLog_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLog_IILjava_lang_String_Handler ()
		{
			if (cb_onLog_IILjava_lang_String_ == null)
				cb_onLog_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnLog_IILjava_lang_String_);
			return cb_onLog_IILjava_lang_String_;
		}

		/// <summary>
		/// The managed receiver may be any IControllerMonitor implementation, because the call goes
		/// through the interface.
		/// </summary>
		static void n_OnLog_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			IControllerMonitor __this = GetObject<IControllerMonitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLog_IILjava_lang_String_;
		public unsafe void OnLog (int p0, int p1, string p2)
		{
			if (id_onLog_IILjava_lang_String_ == IntPtr.Zero)
				id_onLog_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLog", "(IILjava/lang/String;)V");
			// NewString creates a local reference to a Java copy of p2. The finally block deletes
			// it even when the call throws, so repeated log calls do not leave references behind.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three stack slots in declaration order: both ints, then the string handle.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod  (Handle, id_onLog_IILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
