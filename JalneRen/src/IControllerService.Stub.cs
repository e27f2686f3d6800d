/*
 * Binds a Java controller-service interface, its abstract binder stub and the stub's nested proxy
 * class to C# through JNI, so managed code can both implement the service and call it. The
 * interface lists the operations. ControllerServiceStub derives from Binder and leaves them
 * abstract for a managed subclass; Java reaches that subclass through the connector method named
 * in each Register attribute and the n_ callback that connector wraps. Proxy works in the other
 * direction: each member packs its arguments into JValues and invokes the matching Java method on
 * the wrapped handle. First-time lookups of class references, method IDs and callback delegates
 * are cached in static fields shared by all instances, while the nonvirtual call path looks its
 * method ID up again on each call.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Lang;


namespace JalneRen
{
	public partial interface IControllerService: IInterface
		{
		/// <summary>
		/// Allow new connections.
		/// </summary>
		[Register ("allowNewConnections", "()V", "GetAllowNewConnectionsHandler")]
		void AllowNewConnections ();

		/// <summary>
		/// Disallow new connections.
		/// </summary>
		[Register ("disallowNewConnections", "()V", "GetDisallowNewConnectionsHandler")]
		void DisallowNewConnections ();

		/// <summary>
		/// Interrogate axis values.
		/// </summary>
		[Register("getAxisValue", "(II)F", "GetGetAxisValue_IIHandler")]
		float GetAxisValue (int p0, int p1);

		/// <summary>
		/// Interrogate controller info.
		/// </summary>
		[Register ("getInfo", "(I)I", "GetGetInfo_IHandler")]
		int GetInfo (int p0);

		/// <summary>
		/// Maps to the Java method getKeyCode2 with signature (II)I. The third Register argument
		/// names the connector that ControllerServiceStub and Proxy each declare to supply the
		/// native callback. The bindings pass p0 and p1 to the Java method unchanged and return its
		/// int as is.
		/// </summary>
		[Register ("getKeyCode2", "(II)I", "GetGetKeyCode2_IIHandler")]
		int GetKeyCode2 (int p0, int p1);

		/// <summary>
		/// Interrogate key value.
		/// </summary>
		[Register ("getKeyCode", "(II)I", "GetGetKeyCode_IIHandler")]
		int GetKeyCode (int p0, int p1);

		/// <summary>
		/// Interrogate button states.
		/// </summary>
		[Register ("getState", "(II)I", "GetGetState_IIHandler")]
		int GetState (int p0, int p1);

		/// <summary>
		/// Maps to registerListener2, which takes an IControllerListener reference and an int and
		/// returns void. Its JNI signature string is identical to registerListener's, so only the
		/// Java method name tells the two apart when method IDs are looked up.
		/// </summary>
		[Register ("registerListener2", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler")]
		void RegisterListener2 (IControllerListener p0, int p1);

		/// <summary>
		/// Register for callbacks when a new event occurs.
		/// </summary>
		[Register("registerListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		void RegisterListener (IControllerListener p0, int p1);

		/// <summary>
		/// Register for callbacks when new movement event appears.
		/// </summary>
		[Register ("registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		void RegisterMonitor (IControllerMonitor p0, int p1);

		/// <summary>
		/// Send a message to the remote controller.
		/// </summary>
		[Register ("sendMessage", "(II)V", "GetSendMessage_IIHandler")]
		void SendMessage (int p0, int p1);

		/// <summary>
		/// Uses the same JNI signature as registerListener, so the listener and the int travel the
		/// same way in both directions.
		/// </summary>
		[Register ("unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		void UnregisterListener (IControllerListener p0, int p1);

		/// <summary>
		/// Remove callbacks due to new movement event.
		/// </summary>
		[Register ("unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		void UnregisterMonitor (IControllerMonitor p0, int p1);

		/// <summary>
		/// A read-only property bound to the Java getter isAllowingNewConnections, whose ()Z
		/// signature returns a Java boolean that maps directly to bool.
		/// </summary>
		[Register ("isAllowingNewConnections", "()Z", "GetIsAllowingNewConnectionsHandler")]
		bool IsAllowingNewConnections { get; }

		}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.bda.controller']/interface[@name='IControllerService']"
	[global::Android.Runtime.Register ("com/bda/controller/IControllerService", "", "JalneRen.IControllerServiceInvoker")]
	public partial interface IControllerService : global::Android.OS.IInterface {

	}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub']"
	[global::Android.Runtime.Register("com/bda/controller/IControllerService$Stub", DoNotGenerateAcw=true)]
	public abstract class ControllerServiceStub : global::Android.OS.Binder, global::JalneRen.IControllerService {

		/// <summary>
		/// Backing store for class_ref. JNIEnv.FindClass fills it on first access and returns the
		/// stored reference on later ones. It is internal, so other binding code in the assembly
		/// can reuse the same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The Java class that serves as the boundary for nonvirtual calls. When a managed subclass
		/// overrides a member, the binding invokes this class's Java implementation directly, so
		/// the call does not loop back into the managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every bound member compares GetType() with this type. If they are equal, no managed
		/// subclass sits in between and a plain virtual JNI call is used. Any other type takes the
		/// nonvirtual path against ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ControllerServiceStub); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument tells the base class whether the wrapper now owns javaReference and
		/// must release it.
		/// </summary>
		protected ControllerServiceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java stub class by its JNI name, with the nested class joined by $. Every
		/// method-ID lookup in this class starts here, so this string must match the Java class
		/// name exactly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/bda/controller/IControllerService$Stub", ref java_class_handle);
			}
		}
		/// <summary>
		/// Cached JNI ID of the Java parameterless constructor. It is filled the first time the
		/// Java stub class itself is constructed and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub']/constructor[@name='IControllerService.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ControllerServiceStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this object is already bound to a Java instance, for example
			// when the runtime activates a managed peer for an object that Java created. In that
			// case no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java counterpart of its own type so that Java calls
				// reach its overrides. StartCreateInstance with the managed type allocates an
				// instance of the Java class registered for that type, and FinishCreateInstance
				// then runs its ()V constructor.
				if (GetType () != typeof (ControllerServiceStub)) {
					// TransferLocalRef makes this wrapper take over the local reference from
					// StartCreateInstance. SetHandle has to come first because the next call reads
					// Handle.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact stub type, the Java <init>()V method ID is looked up once, then
				// reused for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The same allocate-then-construct sequence as the subclass branch, but run
				// against the Java stub class with the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped asBinder callback. Each connector call returns the same delegate, and
		/// the static reference keeps it from being collected while Java can still invoke it.
		/// </summary>
		static Delegate cb_asBinder;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on AsBinder. The runtime calls it while
		/// registering the Java native method. CreateDelegate wraps n_AsBinder so that a managed
		/// exception is marshaled rather than unwinding through JNI.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point that Java invokes. native__this is resolved to its managed peer with
		/// DoNotTransfer because that reference belongs to the JNI call frame. The IBinder result
		/// is returned as a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
		#pragma warning restore 0169
		static IntPtr id_asBinder;
		/// <summary>
		/// Calls Java asBinder on the bound instance and wraps the returned binder.
		/// TransferLocalRef lets the wrapper release the local reference it is given.
		/// </summary>
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The method ID is resolved once against class_ref and cached for the virtual path
			// only.
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			try {

				// Uses a virtual call when the object is exactly this type. Otherwise the method
				// ID is resolved against ThresholdClass on every call and invoked nonvirtually, so
				// an override that calls base reaches the Java code instead of calling itself
				// again.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static Java asInterface method. It is looked up with GetStaticMethodID
		/// because the method takes no receiver.
		/// </summary>
		static IntPtr id_asInterface_Landroid_os_IBinder_;
		/// <summary>
		/// Calls the static Java asInterface with the given binder and wraps the returned reference
		/// as IControllerService. For an interface type, GetObject uses the invoker type named on
		/// IControllerService whenever no managed peer already exists.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/bda/controller/IControllerService;", "")]
		public static unsafe global::JalneRen.IControllerService AsInterface (global::Android.OS.IBinder p0)
		{
			if (id_asInterface_Landroid_os_IBinder_ == IntPtr.Zero)
				id_asInterface_Landroid_os_IBinder_ = JNIEnv.GetStaticMethodID (class_ref, "asInterface", "(Landroid/os/IBinder;)Lcom/bda/controller/IControllerService;");
			try {
				// A one-element stack buffer holds the binder argument. It lives only for this
				// call, which is all CallStaticObjectMethod needs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return global::Java.Lang.Object.GetObject<global::JalneRen.IControllerService> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asInterface_Landroid_os_IBinder_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped onTransact callback. Its Func shape mirrors the Java signature:
		/// environment, receiver, int, two Parcel references and int in, boolean out.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for onTransact. The delegate is built on the first request and cached for
		/// every later registration.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java's onTransact lands here. Both Parcel references are wrapped with DoNotTransfer
		/// because Java still owns them for the duration of the call. The boolean from the managed
		/// OnTransact goes straight back to Java.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.OnTransact (p0, p1, p2, p3);
		}
		#pragma warning restore 0169
		static IntPtr id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		/// <summary>
		/// Forwards to the Java onTransact with its four arguments. A managed subclass that
		/// overrides this method and calls base reaches the Java implementation through the
		/// nonvirtual branch below.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			if (id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == IntPtr.Zero)
				id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID (class_ref, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z");
			try {
				// The JValues follow the Java parameter order of int, Parcel, Parcel, int. JNI
				// reads them by position against the signature string, so reordering them would
				// mismatch the types.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				bool __ret;
				// Same choice between virtual and nonvirtual calls as in AsBinder. Both branches
				// store into __ret so they share a single return.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z"), __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped allowNewConnections callback. It is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_allowNewConnections;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for allowNewConnections. It builds the delegate on first use and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetAllowNewConnectionsHandler ()
		{
			if (cb_allowNewConnections == null)
				cb_allowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllowNewConnections);
			return cb_allowNewConnections;
		}

		/// <summary>
		/// Finds the managed peer from the Java receiver and runs the subclass's implementation.
		/// Nothing is returned to Java.
		/// </summary>
		static void n_AllowNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowNewConnections ();
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract, so a managed subclass supplies the behavior. The connector named here lets
		/// Java calls on the service reach that implementation.
		/// </summary>
		[Register ("allowNewConnections", "()V", "GetAllowNewConnectionsHandler")]
		public abstract void AllowNewConnections ();

		/// <summary>
		/// Holds the wrapped disallowNewConnections callback, which has the same void,
		/// argument-free shape as allowNewConnections.
		/// </summary>
		static Delegate cb_disallowNewConnections;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for disallowNewConnections. It builds the delegate lazily and caches it.
		/// </summary>
		static Delegate GetDisallowNewConnectionsHandler ()
		{
			if (cb_disallowNewConnections == null)
				cb_disallowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisallowNewConnections);
			return cb_disallowNewConnections;
		}

		/// <summary>
		/// Resolves the managed peer and forwards to its DisallowNewConnections.
		/// </summary>
		static void n_DisallowNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisallowNewConnections ();
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract counterpart to AllowNewConnections. Java reaches the subclass's version through
		/// the connector named here.
		/// </summary>
		[Register ("disallowNewConnections", "()V", "GetDisallowNewConnectionsHandler")]
		public abstract void DisallowNewConnections ();

		/// <summary>
		/// Holds the wrapped getAxisValue callback. The Func ending in float mirrors (II)F: two
		/// ints in, one Java float out.
		/// </summary>
		static Delegate cb_getAxisValue_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getAxisValue. It creates the delegate once and caches it.
		/// </summary>
		static Delegate GetGetAxisValue_IIHandler ()
		{
			if (cb_getAxisValue_II == null)
				cb_getAxisValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, float>) n_GetAxisValue_II);
			return cb_getAxisValue_II;
		}

		/// <summary>
		/// Passes both ints to the managed implementation unchanged. The returned float goes back
		/// to Java with no conversion beyond the JNI primitive mapping.
		/// </summary>
		static float n_GetAxisValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetAxisValue (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass returns the float that Java receives for each p0 and p1 pair.
		/// </summary>
		[Register ("getAxisValue", "(II)F", "GetGetAxisValue_IIHandler")]
		public abstract float GetAxisValue (int p0, int p1);

		/// <summary>
		/// Holds the wrapped getInfo callback. The Func shape matches (I)I: one int in, one int
		/// out.
		/// </summary>
		static Delegate cb_getInfo_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getInfo. It caches the delegate after the first request.
		/// </summary>
		static Delegate GetGetInfo_IHandler ()
		{
			if (cb_getInfo_I == null)
				cb_getInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInfo_I);
			return cb_getInfo_I;
		}

		/// <summary>
		/// Forwards p0 to the managed GetInfo and returns its int to Java.
		/// </summary>
		static int n_GetInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetInfo (p0);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass supplies the int that Java receives for p0.
		/// </summary>
		[Register ("getInfo", "(I)I", "GetGetInfo_IHandler")]
		public abstract int GetInfo (int p0);

		/// <summary>
		/// Holds the wrapped getKeyCode2 callback, shaped like (II)I.
		/// </summary>
		static Delegate cb_getKeyCode2_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getKeyCode2. It creates the delegate once.
		/// </summary>
		static Delegate GetGetKeyCode2_IIHandler ()
		{
			if (cb_getKeyCode2_II == null)
				cb_getKeyCode2_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode2_II);
			return cb_getKeyCode2_II;
		}

		/// <summary>
		/// Forwards both ints to the managed GetKeyCode2 and returns its result to Java.
		/// </summary>
		static int n_GetKeyCode2_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyCode2 (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. Bound separately from GetKeyCode because each is registered under its own Java
		/// method name.
		/// </summary>
		[Register ("getKeyCode2", "(II)I", "GetGetKeyCode2_IIHandler")]
		public abstract int GetKeyCode2 (int p0, int p1);

		static Delegate cb_getKeyCode_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getKeyCode. It caches the delegate after the first call.
		/// </summary>
		static Delegate GetGetKeyCode_IIHandler ()
		{
			if (cb_getKeyCode_II == null)
				cb_getKeyCode_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode_II);
			return cb_getKeyCode_II;
		}

		/// <summary>
		/// Forwards both ints to the managed GetKeyCode and returns its int.
		/// </summary>
		static int n_GetKeyCode_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetKeyCode (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass supplies the int returned to Java for each p0 and p1 pair.
		/// </summary>
		[Register ("getKeyCode", "(II)I", "GetGetKeyCode_IIHandler")]
		public abstract int GetKeyCode (int p0, int p1);

		/// <summary>
		/// Holds the wrapped getState callback, which takes two ints and returns one.
		/// </summary>
		static Delegate cb_getState_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for getState. It builds the delegate lazily and reuses it.
		/// </summary>
		static Delegate GetGetState_IIHandler ()
		{
			if (cb_getState_II == null)
				cb_getState_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetState_II);
			return cb_getState_II;
		}

		/// <summary>
		/// Forwards both ints to the managed GetState and returns its int to Java.
		/// </summary>
		static int n_GetState_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetState (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass supplies the int that Java receives.
		/// </summary>
		[Register ("getState", "(II)I", "GetGetState_IIHandler")]
		public abstract int GetState (int p0, int p1);

		/// <summary>
		/// Holds the wrapped registerListener2 callback. The third pointer in the Action is the raw
		/// Java listener reference.
		/// </summary>
		static Delegate cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for registerListener2. It caches the delegate after creating it once.
		/// </summary>
		static Delegate GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_registerListener2_Lcom_bda_controller_IControllerListener_I == null)
				cb_registerListener2_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener2_Lcom_bda_controller_IControllerListener_I);
			return cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
		}

		/// <summary>
		/// The listener arrives as a raw reference owned by the JNI frame, so it is wrapped with
		/// DoNotTransfer. GetObject returns an existing managed peer or builds a wrapper for the
		/// listener interface before the implementation is called.
		/// </summary>
		static void n_RegisterListener2_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener2 (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass decides what to do with the listener and the int.
		/// </summary>
		[Register ("registerListener2", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler")]
		public abstract void RegisterListener2 (global::JalneRen.IControllerListener p0, int p1);

		/// <summary>
		/// Holds the wrapped registerListener callback, which has the same Action shape as
		/// registerListener2.
		/// </summary>
		static Delegate cb_registerListener_Lcom_bda_controller_IControllerListener_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for registerListener. It creates the delegate once.
		/// </summary>
		static Delegate GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_registerListener_Lcom_bda_controller_IControllerListener_I == null)
				cb_registerListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener_Lcom_bda_controller_IControllerListener_I);
			return cb_registerListener_Lcom_bda_controller_IControllerListener_I;
		}

		/// <summary>
		/// Wraps the Java listener reference without taking ownership and forwards it with p1 to
		/// the managed RegisterListener.
		/// </summary>
		static void n_RegisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterListener (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass handles registration for the listener and int it is given.
		/// </summary>
		[Register ("registerListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		public abstract void RegisterListener (global::JalneRen.IControllerListener p0, int p1);

		/// <summary>
		/// Holds the wrapped registerMonitor callback. The third pointer is a Java
		/// IControllerMonitor reference.
		/// </summary>
		static Delegate cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for registerMonitor. It caches the delegate.
		/// </summary>
		static Delegate GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
		{
			if (cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
				cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
			return cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
		}

		/// <summary>
		/// Wraps the monitor reference with DoNotTransfer, because the JNI frame owns it, and
		/// forwards it with p1.
		/// </summary>
		static void n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.IControllerMonitor p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMonitor (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass handles monitor registration.
		/// </summary>
		[Register ("registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		public abstract void RegisterMonitor (global::JalneRen.IControllerMonitor p0, int p1);

		/// <summary>
		/// Holds the wrapped sendMessage callback: two ints in, void out.
		/// </summary>
		static Delegate cb_sendMessage_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for sendMessage. It builds the delegate once.
		/// </summary>
		static Delegate GetSendMessage_IIHandler ()
		{
			if (cb_sendMessage_II == null)
				cb_sendMessage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SendMessage_II);
			return cb_sendMessage_II;
		}

		/// <summary>
		/// Forwards both ints to the managed SendMessage. Nothing is returned to Java.
		/// </summary>
		static void n_SendMessage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass acts on the two ints it receives.
		/// </summary>
		[Register ("sendMessage", "(II)V", "GetSendMessage_IIHandler")]
		public abstract void SendMessage (int p0, int p1);

		/// <summary>
		/// Holds the wrapped unregisterListener callback, with the same Action shape as the
		/// register callbacks.
		/// </summary>
		static Delegate cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for unregisterListener. It caches the delegate.
		/// </summary>
		static Delegate GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
		{
			if (cb_unregisterListener_Lcom_bda_controller_IControllerListener_I == null)
				cb_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterListener_Lcom_bda_controller_IControllerListener_I);
			return cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
		}

		/// <summary>
		/// Wraps the Java listener reference and forwards it with p1 to the managed
		/// UnregisterListener.
		/// </summary>
		static void n_UnregisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterListener (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract. A subclass pairs this call with its own registration handling.
		/// </summary>
		[Register ("unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
		public abstract void UnregisterListener (global::JalneRen.IControllerListener p0, int p1);

		/// <summary>
		/// Holds the wrapped unregisterMonitor callback.
		/// </summary>
		static Delegate cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for unregisterMonitor. It builds the delegate lazily.
		/// </summary>
		static Delegate GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
		{
			if (cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
				cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
			return cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
		}

		/// <summary>
		/// Wraps the monitor reference without taking ownership and forwards it with p1.
		/// </summary>
		static void n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::JalneRen.IControllerMonitor p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterMonitor (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Abstract counterpart to RegisterMonitor.
		/// </summary>
		[Register ("unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
		public abstract void UnregisterMonitor (global::JalneRen.IControllerMonitor p0, int p1);

		/// <summary>
		/// Holds the wrapped isAllowingNewConnections callback. The Func returns bool to match the
		/// Java Z return type.
		/// </summary>
		static Delegate cb_isAllowingNewConnections;
		#pragma warning disable 0169
		/// <summary>
		/// Connector for the isAllowingNewConnections getter. It caches the delegate.
		/// </summary>
		static Delegate GetIsAllowingNewConnectionsHandler ()
		{
			if (cb_isAllowingNewConnections == null)
				cb_isAllowingNewConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowingNewConnections);
			return cb_isAllowingNewConnections;
		}

		/// <summary>
		/// Reads the managed property on the peer and returns it to Java as a boolean.
		/// </summary>
		static bool n_IsAllowingNewConnections (IntPtr jnienv, IntPtr native__this)
		{
			global::JalneRen.ControllerServiceStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAllowingNewConnections;
		}
		#pragma warning restore 0169
		/// <summary>
		/// The Register attribute sits on the getter rather than on the property, because the Java
		/// method being bound is the getter itself.
		/// </summary>
		public abstract bool IsAllowingNewConnections { [Register ("isAllowingNewConnections", "()Z", "GetIsAllowingNewConnectionsHandler")] get; }

		// Metadata.xml XPath class reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']"
		[global::Android.Runtime.Register ("com/bda/controller/IControllerService$Stub$Proxy", DoNotGenerateAcw=true)]
		public class Proxy : global::Java.Lang.Object, global::JalneRen.IControllerService {

			/// <summary>
			/// Class-reference cache for the Java Proxy class. It is kept separate from the outer
			/// stub's field because it names a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// The nonvirtual call boundary for Proxy members, resolved through Proxy's own
			/// class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Proxy is concrete, so an object of exactly this type uses virtual calls, and only
			/// managed subclasses of Proxy take the nonvirtual path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ControllerServiceStub.Proxy); }
			}

			/// <summary>
			/// Proxy's only constructor wraps an existing Java object. No member here creates a
			/// Java Proxy instance, so instances come from the runtime wrapping references it
			/// receives.
			/// </summary>
			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Java name of the Proxy class, nested two levels deep with $ separators.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/bda/controller/IControllerService$Stub$Proxy", ref java_class_handle);
				}
			}

			/// <summary>
			/// Holds the wrapped getInterfaceDescriptor callback, which returns a Java string
			/// reference.
			/// </summary>
			static Delegate cb_getInterfaceDescriptor;

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getInterfaceDescriptor. It builds the delegate once.
			/// </summary>
			static Delegate GetGetInterfaceDescriptorHandler ()
			{
				if (cb_getInterfaceDescriptor == null)
					cb_getInterfaceDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterfaceDescriptor);
				return cb_getInterfaceDescriptor;
			}

			/// <summary>
			/// Converts the managed descriptor into a new Java string. NewString produces a local
			/// reference that Java takes over when the callback returns.
			/// </summary>
			static IntPtr n_GetInterfaceDescriptor (IntPtr jnienv, IntPtr native__this)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.InterfaceDescriptor);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the getInterfaceDescriptor getter.
			/// </summary>
			static IntPtr id_getInterfaceDescriptor;
			/// <summary>
			/// Reads the descriptor from the Java Proxy through JNI each time it is accessed, with
			/// no caching of the string itself.
			/// </summary>
			public virtual unsafe string InterfaceDescriptor {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getInterfaceDescriptor' and count(parameter)=0]"
				[Register ("getInterfaceDescriptor", "()Ljava/lang/String;", "GetGetInterfaceDescriptorHandler")]
				get {
					// The lookup runs once against class_ref. Later reads on the virtual path
					// reuse the cached ID.
					if (id_getInterfaceDescriptor == IntPtr.Zero)
						id_getInterfaceDescriptor = JNIEnv.GetMethodID (class_ref, "getInterfaceDescriptor", "()Ljava/lang/String;");
					try {

						// GetString turns the returned Java string into a C# string. With
						// TransferLocalRef it also deletes the local reference, so repeated reads
						// do not accumulate references.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInterfaceDescriptor), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterfaceDescriptor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Holds the wrapped isAllowingNewConnections callback for Proxy. It is separate from
			/// the outer class's cache because the receiver is resolved as Proxy.
			/// </summary>
			static Delegate cb_isAllowingNewConnections;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's isAllowingNewConnections. It caches the delegate.
			/// </summary>
			static Delegate GetIsAllowingNewConnectionsHandler ()
			{
				if (cb_isAllowingNewConnections == null)
					cb_isAllowingNewConnections = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAllowingNewConnections);
				return cb_isAllowingNewConnections;
			}

			/// <summary>
			/// Resolves the receiver as a Proxy and returns its property value to Java.
			/// </summary>
			static bool n_IsAllowingNewConnections (IntPtr jnienv, IntPtr native__this)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAllowingNewConnections;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the Java isAllowingNewConnections getter on Proxy.
			/// </summary>
			static IntPtr id_isAllowingNewConnections;
			public virtual unsafe bool IsAllowingNewConnections {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='isAllowingNewConnections' and count(parameter)=0]"
				[Register ("isAllowingNewConnections", "()Z", "GetIsAllowingNewConnectionsHandler")]
				get {
					// Looked up once with the ()Z signature.
					if (id_isAllowingNewConnections == IntPtr.Zero)
						id_isAllowingNewConnections = JNIEnv.GetMethodID (class_ref, "isAllowingNewConnections", "()Z");
					try {

						// CallBooleanMethod returns the Java boolean as bool. The call has no
						// arguments, so no JValue buffer is needed.
						if (GetType () == ThresholdType)
							return JNIEnv.CallBooleanMethod  (Handle, id_isAllowingNewConnections);
						else
							return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAllowingNewConnections", "()Z"));
					} finally {
					}
				}
			}

			/// <summary>
			/// Holds the wrapped allowNewConnections callback for Proxy.
			/// </summary>
			static Delegate cb_allowNewConnections;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's allowNewConnections. It creates the delegate on first use.
			/// </summary>
			static Delegate GetAllowNewConnectionsHandler ()
			{
				if (cb_allowNewConnections == null)
					cb_allowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllowNewConnections);
				return cb_allowNewConnections;
			}

			/// <summary>
			/// Resolves the Proxy peer and calls its AllowNewConnections.
			/// </summary>
			static void n_AllowNewConnections (IntPtr jnienv, IntPtr native__this)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.AllowNewConnections ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for allowNewConnections on the Java Proxy class.
			/// </summary>
			static IntPtr id_allowNewConnections;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='allowNewConnections' and count(parameter)=0]"
			[Register ("allowNewConnections", "()V", "GetAllowNewConnectionsHandler")]
			public virtual unsafe void AllowNewConnections ()
			{
				// Resolved once and reused for every virtual call.
				if (id_allowNewConnections == IntPtr.Zero)
					id_allowNewConnections = JNIEnv.GetMethodID (class_ref, "allowNewConnections", "()V");
				try {

					// A void call with no arguments, so nothing needs to be wrapped or released
					// afterwards.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_allowNewConnections);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allowNewConnections", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped asBinder callback for Proxy.
			/// </summary>
			static Delegate cb_asBinder;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's asBinder. It caches the delegate.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Returns the managed AsBinder result to Java as a new local reference.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for asBinder on the Java Proxy class.
			/// </summary>
			static IntPtr id_asBinder;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder AsBinder ()
			{
				// Looked up once against Proxy's class_ref, which differs from the stub's.
				if (id_asBinder == IntPtr.Zero)
					id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
				try {

					// The returned binder reference is wrapped with TransferLocalRef, so the
					// wrapper frees the local reference JNI handed back.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "asBinder", "()Landroid/os/IBinder;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped disallowNewConnections callback for Proxy.
			/// </summary>
			static Delegate cb_disallowNewConnections;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's disallowNewConnections. It builds the delegate lazily.
			/// </summary>
			static Delegate GetDisallowNewConnectionsHandler ()
			{
				if (cb_disallowNewConnections == null)
					cb_disallowNewConnections = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisallowNewConnections);
				return cb_disallowNewConnections;
			}

			/// <summary>
			/// Resolves the Proxy peer and calls its DisallowNewConnections.
			/// </summary>
			static void n_DisallowNewConnections (IntPtr jnienv, IntPtr native__this)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DisallowNewConnections ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for disallowNewConnections.
			/// </summary>
			static IntPtr id_disallowNewConnections;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='disallowNewConnections' and count(parameter)=0]"
			[Register ("disallowNewConnections", "()V", "GetDisallowNewConnectionsHandler")]
			public virtual unsafe void DisallowNewConnections ()
			{
				// Resolved once with the ()V signature.
				if (id_disallowNewConnections == IntPtr.Zero)
					id_disallowNewConnections = JNIEnv.GetMethodID (class_ref, "disallowNewConnections", "()V");
				try {

					// The same virtual-or-nonvirtual dispatch as the other members. A void call
					// leaves nothing to wrap.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_disallowNewConnections);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disallowNewConnections", "()V"));
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped getAxisValue callback for Proxy.
			/// </summary>
			static Delegate cb_getAxisValue_II;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's getAxisValue. It caches the delegate.
			/// </summary>
			static Delegate GetGetAxisValue_IIHandler ()
			{
				if (cb_getAxisValue_II == null)
					cb_getAxisValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, float>) n_GetAxisValue_II);
				return cb_getAxisValue_II;
			}

			/// <summary>
			/// Forwards both ints to the Proxy's GetAxisValue and returns the float to Java.
			/// </summary>
			static float n_GetAxisValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetAxisValue (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getAxisValue with signature (II)F.
			/// </summary>
			static IntPtr id_getAxisValue_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getAxisValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("getAxisValue", "(II)F", "GetGetAxisValue_IIHandler")]
			public virtual unsafe float GetAxisValue (int p0, int p1)
			{
				// Looked up once, then reused for every virtual call.
				if (id_getAxisValue_II == IntPtr.Zero)
					id_getAxisValue_II = JNIEnv.GetMethodID (class_ref, "getAxisValue", "(II)F");
				try {
					// Two JValues in Java parameter order. Both parameters are ints, so swapping
					// them would still compile but would pass each value to the other parameter.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// CallFloatMethod returns the Java float directly, with no wrapper or
					// reference to free.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getAxisValue_II, __args);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAxisValue", "(II)F"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped getInfo callback for Proxy.
			/// </summary>
			static Delegate cb_getInfo_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's getInfo. It creates the delegate once.
			/// </summary>
			static Delegate GetGetInfo_IHandler ()
			{
				if (cb_getInfo_I == null)
					cb_getInfo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetInfo_I);
				return cb_getInfo_I;
			}

			/// <summary>
			/// Forwards p0 to the Proxy's GetInfo and returns the int.
			/// </summary>
			static int n_GetInfo_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetInfo (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getInfo with signature (I)I.
			/// </summary>
			static IntPtr id_getInfo_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getInfo' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getInfo", "(I)I", "GetGetInfo_IHandler")]
			public virtual unsafe int GetInfo (int p0)
			{
				// Resolved on the first call only.
				if (id_getInfo_I == IntPtr.Zero)
					id_getInfo_I = JNIEnv.GetMethodID (class_ref, "getInfo", "(I)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);

					// CallIntMethod returns the Java int unchanged.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getInfo_I, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInfo", "(I)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped getKeyCode2 callback for Proxy.
			/// </summary>
			static Delegate cb_getKeyCode2_II;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's getKeyCode2. It caches the delegate.
			/// </summary>
			static Delegate GetGetKeyCode2_IIHandler ()
			{
				if (cb_getKeyCode2_II == null)
					cb_getKeyCode2_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode2_II);
				return cb_getKeyCode2_II;
			}

			/// <summary>
			/// Forwards both ints to the Proxy's GetKeyCode2 and returns its result.
			/// </summary>
			static int n_GetKeyCode2_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetKeyCode2 (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getKeyCode2, kept separate from getKeyCode's because the two
			/// Java names differ.
			/// </summary>
			static IntPtr id_getKeyCode2_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getKeyCode2' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("getKeyCode2", "(II)I", "GetGetKeyCode2_IIHandler")]
			public virtual unsafe int GetKeyCode2 (int p0, int p1)
			{
				// Looked up once by name and signature.
				if (id_getKeyCode2_II == IntPtr.Zero)
					id_getKeyCode2_II = JNIEnv.GetMethodID (class_ref, "getKeyCode2", "(II)I");
				try {
					// p0 and p1 are placed in Java parameter order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Virtual call for an exact Proxy, nonvirtual call for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getKeyCode2_II, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyCode2", "(II)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped getKeyCode callback for Proxy.
			/// </summary>
			static Delegate cb_getKeyCode_II;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's getKeyCode. It builds the delegate lazily.
			/// </summary>
			static Delegate GetGetKeyCode_IIHandler ()
			{
				if (cb_getKeyCode_II == null)
					cb_getKeyCode_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetKeyCode_II);
				return cb_getKeyCode_II;
			}

			/// <summary>
			/// Forwards both ints to the Proxy's GetKeyCode and returns the int.
			/// </summary>
			static int n_GetKeyCode_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetKeyCode (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getKeyCode with signature (II)I.
			/// </summary>
			static IntPtr id_getKeyCode_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getKeyCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("getKeyCode", "(II)I", "GetGetKeyCode_IIHandler")]
			public virtual unsafe int GetKeyCode (int p0, int p1)
			{
				// Resolved on first use.
				if (id_getKeyCode_II == IntPtr.Zero)
					id_getKeyCode_II = JNIEnv.GetMethodID (class_ref, "getKeyCode", "(II)I");
				try {
					// The two int arguments are packed in the order the Java signature lists them.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// The int result comes straight from the Java method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getKeyCode_II, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyCode", "(II)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped getState callback for Proxy.
			/// </summary>
			static Delegate cb_getState_II;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's getState. It caches the delegate.
			/// </summary>
			static Delegate GetGetState_IIHandler ()
			{
				if (cb_getState_II == null)
					cb_getState_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetState_II);
				return cb_getState_II;
			}

			/// <summary>
			/// Forwards both ints to the Proxy's GetState and returns its int.
			/// </summary>
			static int n_GetState_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetState (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for getState.
			/// </summary>
			static IntPtr id_getState_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='getState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("getState", "(II)I", "GetGetState_IIHandler")]
			public virtual unsafe int GetState (int p0, int p1)
			{
				// Looked up once against class_ref.
				if (id_getState_II == IntPtr.Zero)
					id_getState_II = JNIEnv.GetMethodID (class_ref, "getState", "(II)I");
				try {
					// The stack buffer holds p0 and p1 in Java parameter order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Same dispatch rule as the other Proxy members.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getState_II, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getState", "(II)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped registerListener2 callback for Proxy.
			/// </summary>
			static Delegate cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's registerListener2. It creates the delegate once.
			/// </summary>
			static Delegate GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler ()
			{
				if (cb_registerListener2_Lcom_bda_controller_IControllerListener_I == null)
					cb_registerListener2_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener2_Lcom_bda_controller_IControllerListener_I);
				return cb_registerListener2_Lcom_bda_controller_IControllerListener_I;
			}

			/// <summary>
			/// Wraps the incoming listener reference without ownership and forwards it with p1.
			/// </summary>
			static void n_RegisterListener2_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisterListener2 (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for registerListener2. The signature names the Java listener
			/// interface in full.
			/// </summary>
			static IntPtr id_registerListener2_Lcom_bda_controller_IControllerListener_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='registerListener2' and count(parameter)=2 and parameter[1][@type='com.bda.controller.IControllerListener'] and parameter[2][@type='int']]"
			[Register ("registerListener2", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener2_Lcom_bda_controller_IControllerListener_IHandler")]
			public virtual unsafe void RegisterListener2 (global::JalneRen.IControllerListener p0, int p1)
			{
				// Resolved once by name and full signature.
				if (id_registerListener2_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
					id_registerListener2_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener2", "(Lcom/bda/controller/IControllerListener;I)V");
				try {
					JValue* __args = stackalloc JValue [2];
					// JValue carries the listener's JNI handle, so the Java method receives the
					// Java object that backs p0.
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Void call. The listener and the int reach Java in the order set above.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_registerListener2_Lcom_bda_controller_IControllerListener_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerListener2", "(Lcom/bda/controller/IControllerListener;I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped registerListener callback for Proxy.
			/// </summary>
			static Delegate cb_registerListener_Lcom_bda_controller_IControllerListener_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's registerListener. It caches the delegate.
			/// </summary>
			static Delegate GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
			{
				if (cb_registerListener_Lcom_bda_controller_IControllerListener_I == null)
					cb_registerListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterListener_Lcom_bda_controller_IControllerListener_I);
				return cb_registerListener_Lcom_bda_controller_IControllerListener_I;
			}

			/// <summary>
			/// Wraps the listener reference and forwards it with p1 to the Proxy's
			/// RegisterListener.
			/// </summary>
			static void n_RegisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisterListener (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for registerListener. It shares registerListener2's signature but
			/// not its name.
			/// </summary>
			static IntPtr id_registerListener_Lcom_bda_controller_IControllerListener_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='registerListener' and count(parameter)=2 and parameter[1][@type='com.bda.controller.IControllerListener'] and parameter[2][@type='int']]"
			[Register ("registerListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetRegisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
			public virtual unsafe void RegisterListener (global::JalneRen.IControllerListener p0, int p1)
			{
				// Looked up once. The name alone separates it from registerListener2.
				if (id_registerListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
					id_registerListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "registerListener", "(Lcom/bda/controller/IControllerListener;I)V");
				try {
					// Listener handle first, then the int, matching the signature.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Virtual or nonvirtual call depending on whether the object is exactly Proxy.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_registerListener_Lcom_bda_controller_IControllerListener_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerListener", "(Lcom/bda/controller/IControllerListener;I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped registerMonitor callback for Proxy.
			/// </summary>
			static Delegate cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's registerMonitor. It builds the delegate lazily.
			/// </summary>
			static Delegate GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
			{
				if (cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
					cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
				return cb_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
			}

			/// <summary>
			/// Wraps the monitor reference with DoNotTransfer and forwards it with p1.
			/// </summary>
			static void n_RegisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::JalneRen.IControllerMonitor p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.RegisterMonitor (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for registerMonitor, which takes a Java IControllerMonitor and an
			/// int.
			/// </summary>
			static IntPtr id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='registerMonitor' and count(parameter)=2 and parameter[1][@type='com.bda.controller.IControllerMonitor'] and parameter[2][@type='int']]"
			[Register ("registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetRegisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
			public virtual unsafe void RegisterMonitor (global::JalneRen.IControllerMonitor p0, int p1)
			{
				// Resolved on the first call only.
				if (id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
					id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
				try {
					// The monitor's JNI handle goes first, followed by the int.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Void call. The same threshold check applies.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_registerMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped sendMessage callback for Proxy.
			/// </summary>
			static Delegate cb_sendMessage_II;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's sendMessage. It caches the delegate.
			/// </summary>
			static Delegate GetSendMessage_IIHandler ()
			{
				if (cb_sendMessage_II == null)
					cb_sendMessage_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SendMessage_II);
				return cb_sendMessage_II;
			}

			/// <summary>
			/// Forwards both ints to the Proxy's SendMessage.
			/// </summary>
			static void n_SendMessage_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.SendMessage (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for sendMessage with signature (II)V.
			/// </summary>
			static IntPtr id_sendMessage_II;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='sendMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("sendMessage", "(II)V", "GetSendMessage_IIHandler")]
			public virtual unsafe void SendMessage (int p0, int p1)
			{
				// Looked up once.
				if (id_sendMessage_II == IntPtr.Zero)
					id_sendMessage_II = JNIEnv.GetMethodID (class_ref, "sendMessage", "(II)V");
				try {
					// p0 and p1 are packed in Java parameter order. Both are ints, so swapping
					// them would go unnoticed by the compiler.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Void call. Nothing is returned or released afterwards.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_sendMessage_II, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(II)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped unregisterListener callback for Proxy.
			/// </summary>
			static Delegate cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's unregisterListener. It creates the delegate once.
			/// </summary>
			static Delegate GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler ()
			{
				if (cb_unregisterListener_Lcom_bda_controller_IControllerListener_I == null)
					cb_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterListener_Lcom_bda_controller_IControllerListener_I);
				return cb_unregisterListener_Lcom_bda_controller_IControllerListener_I;
			}

			/// <summary>
			/// Wraps the listener reference and forwards it with p1.
			/// </summary>
			static void n_UnregisterListener_Lcom_bda_controller_IControllerListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::JalneRen.IControllerListener p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterListener (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for unregisterListener.
			/// </summary>
			static IntPtr id_unregisterListener_Lcom_bda_controller_IControllerListener_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='unregisterListener' and count(parameter)=2 and parameter[1][@type='com.bda.controller.IControllerListener'] and parameter[2][@type='int']]"
			[Register ("unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V", "GetUnregisterListener_Lcom_bda_controller_IControllerListener_IHandler")]
			public virtual unsafe void UnregisterListener (global::JalneRen.IControllerListener p0, int p1)
			{
				// Resolved once, using the same signature string as the register methods.
				if (id_unregisterListener_Lcom_bda_controller_IControllerListener_I == IntPtr.Zero)
					id_unregisterListener_Lcom_bda_controller_IControllerListener_I = JNIEnv.GetMethodID (class_ref, "unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V");
				try {
					// The listener handle and the int are passed in signature order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Same threshold-based dispatch as the other Proxy members.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_unregisterListener_Lcom_bda_controller_IControllerListener_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterListener", "(Lcom/bda/controller/IControllerListener;I)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the wrapped unregisterMonitor callback for Proxy.
			/// </summary>
			static Delegate cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
			#pragma warning disable 0169
			/// <summary>
			/// Connector for Proxy's unregisterMonitor. It builds the delegate lazily.
			/// </summary>
			static Delegate GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler ()
			{
				if (cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == null)
					cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I);
				return cb_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
			}

			/// <summary>
			/// Wraps the monitor reference without taking ownership and forwards it with p1.
			/// </summary>
			static void n_UnregisterMonitor_Lcom_bda_controller_IControllerMonitor_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::JalneRen.ControllerServiceStub.Proxy __this = global::Java.Lang.Object.GetObject<global::JalneRen.ControllerServiceStub.Proxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::JalneRen.IControllerMonitor p0 = global::Java.Lang.Object.GetObject<global::JalneRen.IControllerMonitor> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.UnregisterMonitor (p0, p1);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for unregisterMonitor.
			/// </summary>
			static IntPtr id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.bda.controller']/class[@name='IControllerService.Stub.Proxy']/method[@name='unregisterMonitor' and count(parameter)=2 and parameter[1][@type='com.bda.controller.IControllerMonitor'] and parameter[2][@type='int']]"
			[Register ("unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V", "GetUnregisterMonitor_Lcom_bda_controller_IControllerMonitor_IHandler")]
			public virtual unsafe void UnregisterMonitor (global::JalneRen.IControllerMonitor p0, int p1)
			{
				// Looked up on the first call and reused after that.
				if (id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I == IntPtr.Zero)
					id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I = JNIEnv.GetMethodID (class_ref, "unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V");
				try {
					// The monitor's handle is followed by the int, as in registerMonitor.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);

					// Virtual call for an exact Proxy and nonvirtual call for a managed subclass.
					// The method returns nothing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_unregisterMonitor_Lcom_bda_controller_IControllerMonitor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterMonitor", "(Lcom/bda/controller/IControllerMonitor;I)V"), __args);
				} finally {
				}
			}
		}

	}
}
