/*
 * Forwards calls made through the abstract managed controller-service stub to the Java object
 * behind Handle. Apart from ThresholdType, each override follows one pattern. On first use it
 * looks up the JNI method ID against class_ref and caches it in a static field. It then packs any
 * arguments into a stack-allocated JValue array and invokes the Java method on the wrapped handle
 * through JNIEnv. Because the cached IDs are static, one lookup per method serves every instance.
 */
using System;
using Android.Runtime;

namespace JalneRen {

	/// <summary>
	/// The Register attribute ties this class to the named Java stub type for marshalling.
	/// DoNotGenerateAcw=true stops a Java callable wrapper being emitted, since the Java type
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/bda/controller/IControllerService$Stub", DoNotGenerateAcw=true)]
	internal class ControllerServiceStubInvoker : ControllerServiceStub {
		/// <summary>
		/// Wraps an existing JNI reference. The transfer value tells the base how to treat handle,
		/// so callers must pass the ownership mode that matches how they obtained it.
		/// </summary>
		public ControllerServiceStubInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// Returns this invoker's own type, which the binding base uses as its reference type when
		/// comparing against an instance's actual runtime type.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ControllerServiceStubInvoker); } 
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first read of the property. After that it holds the resolved
		/// method ID, which later reads reuse.
		/// </summary>
		static IntPtr id_isAllowingNewConnections;
		public override bool IsAllowingNewConnections {
			[global::Android.Runtime.Register ("isAllowingNewConnections", "()Z", "GetIsAllowingNewConnectionsHandler")]
			get {
				// "()Z" is the JNI descriptor for a method with no arguments that returns boolean.
				// If it does not match the Java declaration, GetMethodID fails on this first call,
				// not when the class loads.
				if (id_isAllowingNewConnections == IntPtr.Zero)
					id_isAllowingNewConnections = JNIEnv.GetMethodID (class_ref, "isAllowingNewConnections", "()Z");
				// CallBooleanMethod dispatches virtually, so if the Java object is a subclass, its
				// override of isAllowingNewConnections runs.
				return JNIEnv.CallBooleanMethod  (Handle, id_isAllowingNewConnections);
			}
		}

		static IntPtr id_allowNewConnections;
		[global::Android.Runtime.Register ("allowNewConnections", "()V", "GetAllowNewConnectionsHandler")]
		public override unsafe void AllowNewConnections ()
		{
			if (id_allowNewConnections == IntPtr.Zero)
				id_allowNewConnections = JNIEnv.GetMethodID (class_ref, "allowNewConnections", "()V");
			// This needs no argument buffer, because the "()V" descriptor takes nothing and
			// returns void.
			JNIEnv.CallVoidMethod  (Handle, id_allowNewConnections);
		}

		static IntPtr id_disallowNewConnections;
		[global::Android.Runtime.Register ("disallowNewConnections", "()V", "GetDisallowNewConnectionsHandler")]
		public override unsafe void DisallowNewConnections ()
		{
			if (id_disallowNewConnections == IntPtr.Zero)
				id_disallowNewConnections = JNIEnv.GetMethodID (class_ref, "disallowNewConnections", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_disallowNewConnections);
		}

		static IntPtr id_getAxisValue_II;
		[global::Android.Runtime.Register ("getAxisValue", "(II)F", "GetGetAxisValue_IIHandler")]
		public override unsafe float GetAxisValue (int p0, int p1)
		{
			if (id_getAxisValue_II == IntPtr.Zero)
				id_getAxisValue_II = JNIEnv.GetMethodID (class_ref, "getAxisValue", "(II)F");
			// The stackalloc buffer lives only for this call, so there is nothing to free
			// afterwards. Slot order must follow the "(II)F" descriptor: p0 goes in slot 0 and p1
			// in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For example, GetAxisValue(1, 2) fills the slots with 1 and 2, and the float the Java
			// method returns is passed straight back.
			return JNIEnv.CallFloatMethod  (Handle, id_getAxisValue_II, __args);
		}

		static IntPtr id_getInfo_I;
		[global::Android.Runtime.Register ("getInfo", "(I)I", "GetGetInfo_IHandler")]
		public override unsafe int GetInfo (int p0)
		{
			if (id_getInfo_I == IntPtr.Zero)
				id_getInfo_I = JNIEnv.GetMethodID (class_ref, "getInfo", "(I)I");
			// Only one slot is allocated, because "(I)I" takes a single int.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod  (Handle, id_getInfo_I, __args);
		}

		/// <summary>
		/// getKeyCode2 and getKeyCode have the same "(II)I" signature but are distinct Java
		/// methods, so each keeps its own cached ID.
		/// </summary>
		static IntPtr id_getKeyCode2_II;
		[global::Android.Runtime.Register ("getKeyCode2", "(II)I", "GetGetKeyCode2_IIHandler")]
		public override unsafe int GetKeyCode2 (int p0, int p1)
		{
			if (id_getKeyCode2_II == IntPtr.Zero)
				id_getKeyCode2_II = JNIEnv.GetMethodID (class_ref, "getKeyCode2", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getKeyCode2_II, __args);
		}

		static IntPtr id_getKeyCode_II;
		[global::Android.Runtime.Register ("getKeyCode", "(II)I", "GetGetKeyCode_IIHandler")]
		public override unsafe int GetKeyCode (int p0, int p1)
		{
			if (id_getKeyCode_II == IntPtr.Zero)
				id_getKeyCode_II = JNIEnv.GetMethodID (class_ref, "getKeyCode", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getKeyCode_II, __args);
		}

		static IntPtr id_getState_II;
		[global::Android.Runtime.Register ("getState", "(II)I", "GetGetState_IIHandler")]
		public override unsafe int GetState (int p0, int p1)
		{
			if (id_getState_II == IntPtr.Zero)
				id_getState_II = JNIEnv.GetMethodID (class_ref, "getState", "(II)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod  (Handle, id_getState_II, __args);
		}

		/// <summary>
		/// The field name encodes the parameter types, keeping it apart from the IDs of the other
		/// register and unregister methods.
		/// </summary>
		static IntPtr id_registerListener2_Lcom_bda_controller_IControllerListener_I;
		[global::Android.Runtime.Register ("registerListener2", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler")]
		public override unsafe void RegisterListener2 (IControllerListener p0, int p1)
		{
			if (id_registerListener2_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_registerListener2_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener2", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue* __args = stackalloc JValue [2];
			// Building a JValue from the listener passes its Java handle, not a managed reference,
			// so the Java side receives the peer object.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerListener2_Lcom_bda_controller_IControllerListener_I, __args);
		}

		static IntPtr id_registerListener_Lcom_bda_controller_IControllerListener_I;
		[global::Android.Runtime.Register ("registerListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		public override unsafe void RegisterListener (IControllerListener p0, int p1)
		{
			if (id_registerListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_registerListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerListener_Lcom_bda_controller_IControllerListener_I, __args);
		}

		/// <summary>
		/// Monitors use their own Java interface type in the descriptor, so this ID cannot be
		/// shared with the listener methods.
		/// </summary>
		static IntPtr id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
		[global::Android.Runtime.Register ("registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		public override unsafe void RegisterMonitor (IControllerMonitor p0, int p1)
		{
			if (id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
				id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
		}

		static IntPtr id_sendMessage_II;
		[global::Android.Runtime.Register ("sendMessage", "(II)V", "GetSendMessage_IIHandler")]
		public override unsafe void SendMessage (int p0, int p1)
		{
			// The two ints are passed in descriptor order, and the void result means the caller
			// gets no acknowledgement back.
			if (id_sendMessage_II == IntPtr.Zero)
				id_sendMessage_II = JNIEnv.GetMethodID (class_ref, "sendMessage", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_sendMessage_II, __args);
		}

		static IntPtr id_unregisterListener_Lcom_bda_controller_IControllerListener_I;
		[global::Android.Runtime.Register ("unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		public override unsafe void UnregisterListener (IControllerListener p0, int p1)
		{
			// This looks up unregisterListener separately from registerListener, because the two
			// share a descriptor but differ in name.
			if (id_unregisterListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
				id_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterListener_Lcom_bda_controller_IControllerListener_I, __args);
		}

		static IntPtr id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
		[global::Android.Runtime.Register ("unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		public override unsafe void UnregisterMonitor (IControllerMonitor p0, int p1)
		{
			// This mirrors registerMonitor with its own cached ID. The same IControllerMonitor
			// peer handle is passed so that the Java side can match it.
			if (id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
				id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
		}

	}

}
