/*
 * Wraps a Java object that implements com/bda/controller/IControllerService so managed code can
 * call it through JNI, and also provides static entry points through which Java can call into a
 * managed IControllerService. The constructor first checks the handle against the interface class,
 * then keeps a global reference to the object's runtime class. Each outbound member uses that
 * class to look up its Java method ID on first use, caches the ID per instance, and invokes it on
 * Handle. In the other direction, each Get...Handler builds one delegate over a static n_ method
 * and caches it; that method maps the raw JNI pointers back to managed objects and forwards the
 * call. Dispose releases the class reference.
 */
using Android.Runtime;
using System;
using Android.OS;
using Java.Lang;

namespace JalneRen {
	
	/// <summary>
	/// Binds this type to the Java interface name; DoNotGenerateAcw=true means no Android callable
	/// wrapper class is produced for it.
	/// </summary>
	[Register ("com/bda/controller/IControllerService", DoNotGenerateAcw=true)]
	internal class IControllerServiceInvoker : Java.Lang.Object, IControllerService {
		/// <summary>
		/// Resolved once, when the type is first initialized, and read only by Validate; it refers
		/// to the interface, whereas class_ref holds the concrete class of each wrapped object.
		/// </summary>
		private static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/bda/controller/IControllerService");
		/// <summary>
		/// Global reference owned by this instance, set in the constructor and released in Dispose;
		/// every GetMethodID call below resolves against it, so it must be non-zero whenever a
		/// member is invoked.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Lets callers turn a raw handle into an IControllerService by delegating to the base
		/// GetObject; transfer states whether ownership of the handle passes to the returned
		/// wrapper.
		/// </summary>
		public static IControllerService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IControllerService> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged so it can be used inline as the argument to the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the interface fails here, for example with
			// "Unable to convert instance of type 'java.lang.String' to type
			// 'com.bda.controller.IControllerService'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.bda.controller.IControllerService"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose harmless instead of
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after the class reference is freed so the base class can release the object
			// handle last.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Because Validate is evaluated in the base initializer, a mismatched handle throws before
		/// the base constructor takes ownership of it.
		/// </summary>
		public IControllerServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point; GetObjectClass returns
			// a local reference that is valid only for the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The promotion to a global reference lets class_ref outlive this call, and the local
			// reference is then deleted so it does not pile up in the local reference table.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the concrete runtime class, not the interface, to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IControllerServiceInvoker); }
		}

		/// <summary>
		/// Static, so one delegate is shared by all instances; it stays null until Java first asks
		/// for this handler.
		/// </summary>
		static Delegate cb_isAllowingNewConnections;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first request and returns the cached one afterwards;
		/// there is no locking, so a race on the first call can create the delegate twice, and the
		/// later assignment replaces the earlier one.
		/// </summary>
		static Delegate GetIsAllowingNewConnectionsHandler ()
		{
			if (cb_isAllowingNewConnections == null)
				cb_isAllowingNewConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowingNewConnections);
			return cb_isAllowingNewConnections;
		}

		/// <summary>
		/// jnienv and native__this arrive from Java; DoNotTransfer leaves ownership of the object
		/// reference with the Java caller, and the call is forwarded to whatever managed object
		/// backs it.
		/// </summary>
		static bool n_IsAllowingNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowingNewConnections;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been resolved yet; it is an instance field, so each
		/// wrapper resolves it once against its own class_ref.
		/// </summary>
		IntPtr id_isAllowingNewConnections;
	    public bool IsAllowingNewConnections {
			get {
				if (id_isAllowingNewConnections == IntPtr.Zero)
					id_isAllowingNewConnections = JNIEnv.GetMethodID (class_ref, "isAllowingNewConnections", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAllowingNewConnections);
			}
		}

		static Delegate cb_allowNewConnections;
#pragma warning disable 0169
		static Delegate GetAllowNewConnectionsHandler ()
		{
			if (cb_allowNewConnections == null)
				cb_allowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllowNewConnections);
			return cb_allowNewConnections;
		}

		/// <summary>
		/// Same pattern as n_IsAllowingNewConnections, for a void method with no arguments.
		/// </summary>
		static void n_AllowNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowNewConnections ();
		}
#pragma warning restore 0169

		IntPtr id_allowNewConnections;
		/// <summary>
		/// Resolves "()V", a no-argument void method, on first call, then invokes it with no
		/// argument array.
		/// </summary>
		public void AllowNewConnections ()
		{
			if (id_allowNewConnections == IntPtr.Zero)
				id_allowNewConnections = JNIEnv.GetMethodID (class_ref, "allowNewConnections", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_allowNewConnections);
		}

		static Delegate cb_disallowNewConnections;
#pragma warning disable 0169
		static Delegate GetDisallowNewConnectionsHandler ()
		{
			if (cb_disallowNewConnections == null)
				cb_disallowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisallowNewConnections);
			return cb_disallowNewConnections;
		}

		static void n_DisallowNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisallowNewConnections ();
		}
#pragma warning restore 0169

		IntPtr id_disallowNewConnections;
		/// <summary>
		/// Mirrors AllowNewConnections, with its own cached ID for the Java method
		/// disallowNewConnections.
		/// </summary>
		public void DisallowNewConnections ()
		{
			if (id_disallowNewConnections == IntPtr.Zero)
				id_disallowNewConnections = JNIEnv.GetMethodID (class_ref, "disallowNewConnections", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_disallowNewConnections);
		}

		static Delegate cb_getAxisValue_II;
#pragma warning disable 0169
		static Delegate GetGetAxisValue_IIHandler ()
		{
			if (cb_getAxisValue_II == null)
				cb_getAxisValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, float>) n_GetAxisValue_II);
			return cb_getAxisValue_II;
		}

		/// <summary>
		/// JNI ints arrive as plain int, so they pass straight through to the managed GetAxisValue
		/// with no conversion.
		/// </summary>
		static float n_GetAxisValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAxisValue (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getAxisValue_II;
		/// <summary>
		/// "(II)F" means two int parameters and a float result; the arguments must be packed in
		/// that order.
		/// </summary>
		public unsafe float GetAxisValue (int p0, int p1)
		{
			if (id_getAxisValue_II == IntPtr.Zero)
				id_getAxisValue_II = JNIEnv.GetMethodID (class_ref, "getAxisValue", "(II)F");
			// The argument array lives on the stack and is freed when the method returns; its
			// length, 2, must equal the parameter count in the descriptor.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallFloatMethod  (Handle, id_getAxisValue_II, __args);
		}

		static Delegate cb_getInfo_I;
#pragma warning disable 0169
		static Delegate GetGetInfo_IHandler ()
		{
			if (cb_getInfo_I == null)
				cb_getInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInfo_I);
			return cb_getInfo_I;
		}

		static int n_GetInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInfo (p0);
		}
#pragma warning restore 0169

		IntPtr id_getInfo_I;
		/// <summary>
		/// "(I)I" means one int parameter and an int result, so only one JValue slot is allocated.
		/// </summary>
		public unsafe int GetInfo (int p0)
		{
			if (id_getInfo_I == IntPtr.Zero)
				id_getInfo_I = JNIEnv.GetMethodID (class_ref, "getInfo", "(I)I");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_getInfo_I, __args);
		}

		static Delegate cb_getKeyCode2_II;
#pragma warning disable 0169
		static Delegate GetGetKeyCode2_IIHandler ()
		{
			if (cb_getKeyCode2_II == null)
				cb_getKeyCode2_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode2_II);
			return cb_getKeyCode2_II;
		}

		static int n_GetKeyCode2_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyCode2 (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getKeyCode2_II;
		/// <summary>
		/// Calls the Java method getKeyCode2, which is a separate method from getKeyCode although
		/// both have the descriptor "(II)I"; each keeps its own cached ID.
		/// </summary>
		public unsafe int GetKeyCode2 (int p0, int p1)
		{
			if (id_getKeyCode2_II == IntPtr.Zero)
				id_getKeyCode2_II = JNIEnv.GetMethodID (class_ref, "getKeyCode2", "(II)I");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getKeyCode2_II, __args);
		}

		static Delegate cb_getKeyCode_II;
#pragma warning disable 0169
		static Delegate GetGetKeyCode_IIHandler ()
		{
			if (cb_getKeyCode_II == null)
				cb_getKeyCode_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode_II);
			return cb_getKeyCode_II;
		}

		static int n_GetKeyCode_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyCode (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getKeyCode_II;
		/// <summary>
		/// Same shape as GetKeyCode2 but bound to the Java method getKeyCode.
		/// </summary>
		public unsafe int GetKeyCode (int p0, int p1)
		{
			if (id_getKeyCode_II == IntPtr.Zero)
				id_getKeyCode_II = JNIEnv.GetMethodID (class_ref, "getKeyCode", "(II)I");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getKeyCode_II, __args);
		}

		static Delegate cb_getState_II;
#pragma warning disable 0169
		static Delegate GetGetState_IIHandler ()
		{
			if (cb_getState_II == null)
				cb_getState_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetState_II);
			return cb_getState_II;
		}

		static int n_GetState_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetState (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_getState_II;
		/// <summary>
		/// "(II)I": both ints are passed in order and the int result from CallIntMethod is returned
		/// directly.
		/// </summary>
		public unsafe int GetState (int p0, int p1)
		{
			if (id_getState_II == IntPtr.Zero)
				id_getState_II = JNIEnv.GetMethodID (class_ref, "getState", "(II)I");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getState_II, __args);
		}

		static Delegate cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
#pragma warning disable 0169
		static Delegate GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_registerListener2_Lcom_bda_controller_IControllerListener_I == null)
				cb_registerListener2_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener2_Lcom_bda_controller_IControllerListener_I);
			return cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
		}

		/// <summary>
		/// Both object pointers are borrowed from the Java caller, so each is wrapped with
		/// DoNotTransfer; the listener is looked up by its handle alone, without the jnienv
		/// argument.
		/// </summary>
		static void n_RegisterListener2_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IControllerListener p0 = GetObject<IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener2 (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerListener2_Lcom_bda_controller_IControllerListener_I;
		/// <summary>
		/// The descriptor "(Lcom/bda/controller/IControllerListener;I)V" takes an object and an
		/// int; the L...; form names the parameter's Java class.
		/// </summary>
		public unsafe void RegisterListener2 (IControllerListener p0, int p1)
		{
			if (id_registerListener2_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_registerListener2_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener2", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue *__args = stackalloc JValue [2];
			// The JValue built from the listener carries its JNI handle, so the Java side receives
			// the object itself and the managed wrapper is not copied.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerListener2_Lcom_bda_controller_IControllerListener_I, __args);
		}

		static Delegate cb_registerListener_Lcom_bda_controller_IControllerListener_I;
#pragma warning disable 0169
		static Delegate GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_registerListener_Lcom_bda_controller_IControllerListener_I == null)
				cb_registerListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener_Lcom_bda_controller_IControllerListener_I);
			return cb_registerListener_Lcom_bda_controller_IControllerListener_I;
		}

		static void n_RegisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IControllerListener p0 = GetObject<IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerListener_Lcom_bda_controller_IControllerListener_I;
		/// <summary>
		/// Identical in shape to RegisterListener2 but bound to the Java method registerListener.
		/// </summary>
		public unsafe void RegisterListener (IControllerListener p0, int p1)
		{
			if (id_registerListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_registerListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerListener_Lcom_bda_controller_IControllerListener_I, __args);
		}

		static Delegate cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
#pragma warning disable 0169
		static Delegate GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
		{
			if (cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
				cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
			return cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
		}

		/// <summary>
		/// Wraps the monitor pointer as IControllerMonitor instead of IControllerListener;
		/// otherwise the flow matches the listener handlers.
		/// </summary>
		static void n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IControllerMonitor p0 = GetObject<IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMonitor (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
		/// <summary>
		/// Uses the descriptor "(Lcom/bda/controller/IControllerMonitor;I)V", so the first argument
		/// must be a monitor object.
		/// </summary>
		public unsafe void RegisterMonitor (IControllerMonitor p0, int p1)
		{
			if (id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
				id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
		}

		static Delegate cb_sendMessage_II;
#pragma warning disable 0169
		static Delegate GetSendMessage_IIHandler ()
		{
			if (cb_sendMessage_II == null)
				cb_sendMessage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SendMessage_II);
			return cb_sendMessage_II;
		}

		static void n_SendMessage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_sendMessage_II;
		/// <summary>
		/// "(II)V": two ints in and nothing returned.
		/// </summary>
		public unsafe void SendMessage (int p0, int p1)
		{
			if (id_sendMessage_II == IntPtr.Zero)
				id_sendMessage_II = JNIEnv.GetMethodID (class_ref, "sendMessage", "(II)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_sendMessage_II, __args);
		}

		static Delegate cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
#pragma warning disable 0169
		static Delegate GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_unregisterListener_Lcom_bda_controller_IControllerListener_I == null)
				cb_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterListener_Lcom_bda_controller_IControllerListener_I);
			return cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
		}

		static void n_UnregisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IControllerListener p0 = GetObject<IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_unregisterListener_Lcom_bda_controller_IControllerListener_I;
		/// <summary>
		/// Bound to unregisterListener with the same descriptor as registerListener, so the same
		/// kind of object and int are passed.
		/// </summary>
		public unsafe void UnregisterListener (IControllerListener p0, int p1)
		{
			if (id_unregisterListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterListener_Lcom_bda_controller_IControllerListener_I, __args);
		}

		static Delegate cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
#pragma warning disable 0169
		static Delegate GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
		{
			if (cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
				cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
			return cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
		}

		static void n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IControllerMonitor p0 = GetObject<IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterMonitor (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
		/// <summary>
		/// Bound to unregisterMonitor with the same descriptor as registerMonitor.
		/// </summary>
		public unsafe void UnregisterMonitor (IControllerMonitor p0, int p1)
		{
			if (id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
				id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// The return value goes back to Java as a handle, so the managed binder is converted to a
		/// local JNI reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			IControllerService __this = GetObject<IControllerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		/// <summary>
		/// "()Landroid/os/IBinder;" returns an object, so the result comes back through
		/// CallObjectMethod as a raw handle.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference; TransferLocalRef gives it to the new
			// IBinder wrapper, which becomes responsible for releasing it.
			return GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
