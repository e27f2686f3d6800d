/*
 * Abstract base for a binder whose Java class is IControllerListener$Stub. When Java calls
 * onKeyEvent, onMotionEvent or onStateEvent, the runtime gets a delegate from the Get...Handler
 * method named in that method's Register attribute. The delegate wraps a static n_ method, which
 * turns the raw JNI handles into managed wrappers and calls the abstract method a subclass
 * overrides. Each handler delegate is built on first request and cached in a static field. The
 * Java class handle is looked up once and cached as well.
 */
using System;
using Android.Runtime;

namespace JalneRen
{
	/// <summary>
	/// Binder that receives pad events from the service; Controller.IControllerListenerStub extends
	/// it, and Java reaches a managed override through the handlers below.
	/// </summary>
	[global::Android.Runtime.Register ("com/bda/controller/IControllerListener$Stub", DoNotGenerateAcw=true)]
	public abstract class ControllerListenerStub : global::Android.OS.Binder {

		/// <summary>
		/// Zero until class_ref is first read; FindClass then stores the looked-up handle here, so
		/// later reads skip the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bda/controller/IControllerListener$Stub", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
		/// type this wrapper stands for, so it can tell a direct call from one that must dispatch
		/// to a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ControllerListenerStub); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected ControllerListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
		#pragma warning disable 0169
		static Delegate GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler ()
		{
			// Created lazily and then reused, so each call returns the same delegate instance.
			if (cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ == null)
				cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnKeyEvent_Lcom_bda_controller_KeyEvent_);
			return cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
		}

		/// <summary>
		/// Entry point for Java's onKeyEvent. jnienv and native__this identify the calling
		/// environment and the receiving Java object.
		/// </summary>
		static void n_OnKeyEvent_Lcom_bda_controller_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of the incoming handles with the caller; the wrappers
			// neither take them over nor free them.
			global::JalneRen.ControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.KeyEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyEvent (p0);
		}
		#pragma warning restore 0169
		/// <summary>
		/// The third Register argument names the connector method above, which ties the Java method
		/// to n_OnKeyEvent.
		/// </summary>
		[Register ("onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V", "GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler")]
		public abstract void OnKeyEvent (global::JalneRen.KeyEvent p0);

		static Delegate cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
		#pragma warning disable 0169
		static Delegate GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler ()
		{
			if (cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ == null)
				cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMotionEvent_Lcom_bda_controller_MotionEvent_);
			return cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
		}

		/// <summary>
		/// Same path as the key handler, but the argument is wrapped as a MotionEvent.
		/// </summary>
		static void n_OnMotionEvent_Lcom_bda_controller_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JalneRen.ControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMotionEvent (p0);
		}
		#pragma warning restore 0169
		[Register ("onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V", "GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler")]
		public abstract void OnMotionEvent (global::JalneRen.MotionEvent p0);

		static Delegate cb_onStateEvent_Lcom_bda_controller_StateEvent_;
		#pragma warning disable 0169
		static Delegate GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler ()
		{
			if (cb_onStateEvent_Lcom_bda_controller_StateEvent_ == null)
				cb_onStateEvent_Lcom_bda_controller_StateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateEvent_Lcom_bda_controller_StateEvent_);
			return cb_onStateEvent_Lcom_bda_controller_StateEvent_;
		}

		/// <summary>
		/// Same path again, wrapping the argument as a StateEvent.
		/// </summary>
		static void n_OnStateEvent_Lcom_bda_controller_StateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::JalneRen.ControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.StateEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.StateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateEvent (p0);
		}
		#pragma warning restore 0169
		[Register ("onStateEvent", "(Lcom/bda/controller/StateEvent;)V", "GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler")]
		public abstract void OnStateEvent (global::JalneRen.StateEvent p0);
	}
}
