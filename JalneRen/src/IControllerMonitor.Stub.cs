/*
 * Abstract base for a binder whose Java class is IControllerMonitor$Stub. A Java call to onLog
 * reaches the runtime's handler lookup, which builds a delegate on n_OnLog once and caches it.
 * n_OnLog wraps the receiver, converts the Java string into a managed string and calls the
 * abstract OnLog that a subclass overrides.
 */
using System;
using Android.Runtime;

namespace JalneRen
{
	/// <summary>
	/// Binder that receives log lines from the service; Controller.IControllerMonitorStub extends it.
	/// </summary>
	[global::Android.Runtime.Register ("com/bda/controller/IControllerMonitor$Stub", DoNotGenerateAcw=true)]
	public abstract class ControllerMonitorStub : global::Android.OS.Binder {

		/// <summary>
		/// Holds the class handle once class_ref has looked it up.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bda/controller/IControllerMonitor$Stub", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ControllerMonitorStub); }
		}

		protected ControllerMonitorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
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
		/// The two integers pass through unchanged. Only the string needs converting, and
		/// DoNotTransfer leaves its Java reference to the caller.
		/// </summary>
		static void n_OnLog_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::JalneRen.ControllerMonitorStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerMonitorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLog (p0, p1, p2);
		}
		#pragma warning restore 0169
		[Register ("onLog", "(IILjava/lang/String;)V", "GetOnLog_IILjava_lang_String_Handler")]
		public abstract void OnLog (int p0, int p1, string p2);
	}
}
