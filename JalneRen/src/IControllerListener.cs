/*
 * Declares the managed form of com.bda.controller.ControllerListener and an invoker that wraps a
 * Java object implementing it. The interface's Register attribute names
 * IControllerListenerInvoker, so that class is the wrapper named for Java listeners that reach
 * managed code. Managed calls on the invoker look up each Java method ID once per instance and
 * then call through JNI. Java calls into a managed implementation go the other way, through the
 * Get...Handler delegates and the n_ methods. Each invoker holds a global reference to its
 * object's class, created in the constructor and released in Dispose.
 */
using Android.Runtime;
using System;
using Java.Lang;

namespace JalneRen {

	[Register ("com/bda/controller/ControllerListener", "", "JalneRen.IControllerListenerInvoker")]
	public partial interface IControllerListener : IJavaObject {

		/// <summary>
		/// The connector names in these attributes resolve to the handler methods of
		/// IControllerListenerInvoker, the type named on the interface.
		/// </summary>
		[Register ("onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V", "GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler")]
		void OnKeyEvent (global::JalneRen.KeyEvent p0);

		[Register ("onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V", "GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler")]
		void OnMotionEvent (global::JalneRen.MotionEvent p0);

		[Register ("onStateEvent", "(Lcom/bda/controller/StateEvent;)V", "GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler")]
		void OnStateEvent (global::JalneRen.StateEvent p0);
	}

	/// <summary>
	/// Wraps a Java object implementing com.bda.controller.ControllerListener; its n_ handlers let
	/// Java call a managed implementation.
	/// </summary>
	[Register ("com/bda/controller/ControllerListener", DoNotGenerateAcw=true)]
	internal class IControllerListenerInvoker : Java.Lang.Object, IControllerListener {

		/// <summary>
		/// Class of the interface itself, fetched once per process and used only by Validate for
		/// the instance check.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/bda/controller/ControllerListener");
		/// <summary>
		/// Global reference to the wrapped object's own class; it stays valid across JNI calls
		/// until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IControllerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IControllerListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument, so a handle whose object does not implement
		/// ControllerListener throws InvalidCastException, naming its real class, before any
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.bda.controller.ControllerListener"));
			return handle;
		}

		/// <summary>
		/// Setting the field to zero after the delete means a second Dispose skips the delete and
		/// does not free the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only during the current native
		/// call. It is promoted to a global reference and the local one is freed.
		/// </summary>
		public IControllerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Uses the instance's concrete class rather than the interface class, so method lookups
		/// resolve on the actual implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IControllerListenerInvoker); }
		}

		static Delegate cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler ()
		{
			if (cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ == null)
				cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnKeyEvent_Lcom_bda_controller_KeyEvent_);
			return cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
		}

		/// <summary>
		/// __this is whatever managed object wraps the receiving Java object; the call is routed
		/// through the interface, so any implementation works.
		/// </summary>
		static void n_OnKeyEvent_Lcom_bda_controller_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IControllerListener __this = GetObject<IControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.KeyEvent p0 = GetObject<global::JalneRen.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyEvent (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID; zero means not yet looked up.
		/// </summary>
		IntPtr id_onKeyEvent_Lcom_bda_controller_KeyEvent_;
		public unsafe void OnKeyEvent (global::JalneRen.KeyEvent p0)
		{
			// The lookup uses class_ref, so it needs the constructor to have run and Dispose not
			// to have cleared the field.
			if (id_onKeyEvent_Lcom_bda_controller_KeyEvent_ == IntPtr.Zero)
				id_onKeyEvent_Lcom_bda_controller_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V");
			// A one-slot argument array on the stack; JValue(p0) carries the event's Java handle.
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onKeyEvent_Lcom_bda_controller_KeyEvent_, __args);
		}

		static Delegate cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler ()
		{
			if (cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ == null)
				cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMotionEvent_Lcom_bda_controller_MotionEvent_);
			return cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
		}

		/// <summary>
		/// Handles Java's onMotionEvent in the same way, wrapping the argument as a MotionEvent.
		/// </summary>
		static void n_OnMotionEvent_Lcom_bda_controller_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IControllerListener __this = GetObject<IControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.MotionEvent p0 = GetObject<global::JalneRen.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMotionEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMotionEvent_Lcom_bda_controller_MotionEvent_;
		/// <summary>
		/// Managed-to-Java call, built like OnKeyEvent but using its own cached method ID.
		/// </summary>
		public unsafe void OnMotionEvent (global::JalneRen.MotionEvent p0)
		{
			if (id_onMotionEvent_Lcom_bda_controller_MotionEvent_ == IntPtr.Zero)
				id_onMotionEvent_Lcom_bda_controller_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onMotionEvent_Lcom_bda_controller_MotionEvent_, __args);
		}

		static Delegate cb_onStateEvent_Lcom_bda_controller_StateEvent_;
#pragma warning disable 0169
		static Delegate GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler ()
		{
			if (cb_onStateEvent_Lcom_bda_controller_StateEvent_ == null)
				cb_onStateEvent_Lcom_bda_controller_StateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateEvent_Lcom_bda_controller_StateEvent_);
			return cb_onStateEvent_Lcom_bda_controller_StateEvent_;
		}

		static void n_OnStateEvent_Lcom_bda_controller_StateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IControllerListener __this = GetObject<IControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.StateEvent p0 = GetObject<global::JalneRen.StateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onStateEvent_Lcom_bda_controller_StateEvent_;
		/// <summary>
		/// Same lazy lookup and one-argument call, this time for onStateEvent.
		/// </summary>
		public unsafe void OnStateEvent (global::JalneRen.StateEvent p0)
		{
			if (id_onStateEvent_Lcom_bda_controller_StateEvent_ == IntPtr.Zero)
				id_onStateEvent_Lcom_bda_controller_StateEvent_ = JNIEnv.GetMethodID (class_ref, "onStateEvent", "(Lcom/bda/controller/StateEvent;)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onStateEvent_Lcom_bda_controller_StateEvent_, __args);
		}

	}
}
