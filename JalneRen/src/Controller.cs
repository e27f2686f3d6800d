/*
 * Exposes a Java game controller class to C# through JNI. Controller wraps one Java instance,
 * which callers get from GetInstance. Each instance method looks up its Java method ID once,
 * caches it in a static field, and forwards its arguments unchanged through JNIEnv, so the wrapper
 * adds no checks and imposes no call order of its own. The integer constants mirror Java fields by
 * name and serve as selectors and results for GetAxisValue, GetInfo, GetKeyCode and GetState.
 * Several constants share a value, for example 1 for ActionConnected, ActionTrue and ActionUp, or
 * 4 for StateCurrentProductVersion and StateSelectedVersion, so a number only has meaning next to
 * the selector that produced it. The nested stub and runnable classes wrap Java inner classes and
 * carry the callback plumbing that lets Java calls reach C# overrides.
 */
using Android.Runtime;
using System;

namespace JalneRen
{
    /// <summary>
    /// Maps this C# type to the Java class named in the attribute. DoNotGenerateAcw means no Java
    /// callable wrapper is emitted for it, because the Java class already exists and this type only
    /// points at it. Being sealed, Controller never takes the subclass paths used by the nested
    /// classes.
    /// </summary>
    [global::Android.Runtime.Register("com/bda/controller/Controller", DoNotGenerateAcw=true)]
    public sealed class Controller : global::Java.Lang.Object
    {

        /// <java-name>
        /// ACTION_CONNECTED
        /// </java-name>
        [Register ("ACTION_CONNECTED")]
        public const int ActionConnected = 1;

        /// <java-name>
        /// ACTION_CONNECTING
        /// </java-name>
        [Register ("ACTION_CONNECTING")]
        public const int ActionConnecting = 2;

        /// <java-name>
        /// ACTION_DISCONNECTED
        /// </java-name>
        [Register ("ACTION_DISCONNECTED")]
        public const int ActionDisconnected = 0;

        /// <java-name>
        /// ACTION_DOWN
        /// </java-name>
        [Register ("ACTION_DOWN")]
        public const int ActionDown = 0;

        /// <java-name>
        /// ACTION_FALSE
        /// </java-name>
        [Register ("ACTION_FALSE")]
        public const int ActionFalse = 0;

        /// <java-name>
        /// ACTION_TRUE
        /// </java-name>
        [Register ("ACTION_TRUE")]
        public const int ActionTrue = 1;

        /// <java-name>
        /// ACTION_UP
        /// </java-name>
        [Register ("ACTION_UP")]
        public const int ActionUp = 1;

        /// <java-name>
        /// ACTION_VERSION_DALLARA
        /// </java-name>
        [Register ("ACTION_VERSION_DALLARA")]
        public const int ActionVersionDallara = 0;

        /// <java-name>
        /// ACTION_VERSION_MOGAPRO
        /// </java-name>
        [Register ("ACTION_VERSION_MOGAPRO")]
        public const int ActionVersionMogapro = 1;

        /// <java-name>
        /// AXIS_LTRIGGER
        /// </java-name>
        [Register ("AXIS_LTRIGGER")]
        public const int AxisLtrigger = 17;

        /// <java-name>
        /// AXIS_RTRIGGER
        /// </java-name>
        [Register ("AXIS_RTRIGGER")]
        public const int AxisRtrigger = 18;

        /// <java-name>
        /// AXIS_RZ
        /// </java-name>
        [Register ("AXIS_RZ")]
        public const int AxisRz = 14;

        /// <java-name>
        /// AXIS_X
        /// </java-name>
        [Register ("AXIS_X")]
        public const int AxisX = 0;

        /// <java-name>
        /// AXIS_Y
        /// </java-name>
        [Register ("AXIS_Y")]
        public const int AxisY = 1;

        /// <java-name>
        /// AXIS_Z
        /// </java-name>
        [Register ("AXIS_Z")]
        public const int AxisZ = 11;

        /// <java-name>
        /// INFO_ACTIVE_DEVICE_COUNT
        /// </java-name>
        [Register ("INFO_ACTIVE_DEVICE_COUNT")]
        public const int InfoActiveDeviceCount = 2;

        /// <java-name>
        /// INFO_KNOWN_DEVICE_COUNT
        /// </java-name>
        [Register ("INFO_KNOWN_DEVICE_COUNT")]
        public const int InfoKnownDeviceCount = 1;

        /// <java-name>
        /// INFO_UNKNOWN
        /// </java-name>
        [Register ("INFO_UNKNOWN")]
        public const int InfoUnknown = 0;

        /// <java-name>
        /// KEYCODE_BUTTON_A
        /// </java-name>
        [Register ("KEYCODE_BUTTON_A")]
        public const int KeycodeButtonA = 96;

        /// <java-name>
        /// KEYCODE_BUTTON_B
        /// </java-name>
        [Register ("KEYCODE_BUTTON_B")]
        public const int KeycodeButtonB = 97;

        /// <java-name>
        /// KEYCODE_BUTTON_L1
        /// </java-name>
        [Register ("KEYCODE_BUTTON_L1")]
        public const int KeycodeButtonL1 = 102;

        /// <java-name>
        /// KEYCODE_BUTTON_L2
        /// </java-name>
        [Register ("KEYCODE_BUTTON_L2")]
        public const int KeycodeButtonL2 = 104;

        /// <java-name>
        /// KEYCODE_BUTTON_R1
        /// </java-name>
        [Register ("KEYCODE_BUTTON_R1")]
        public const int KeycodeButtonR1 = 103;

        /// <java-name>
        /// KEYCODE_BUTTON_R2
        /// </java-name>
        [Register ("KEYCODE_BUTTON_R2")]
        public const int KeycodeButtonR2 = 105;

        /// <java-name>
        /// KEYCODE_BUTTON_SELECT
        /// </java-name>
        [Register ("KEYCODE_BUTTON_SELECT")]
        public const int KeycodeButtonSelect = 109;

        /// <java-name>
        /// KEYCODE_BUTTON_START
        /// </java-name>
        [Register ("KEYCODE_BUTTON_START")]
        public const int KeycodeButtonStart = 108;

        /// <java-name>
        /// KEYCODE_BUTTON_THUMBL
        /// </java-name>
        [Register ("KEYCODE_BUTTON_THUMBL")]
        public const int KeycodeButtonThumbl = 106;

        /// <java-name>
        /// KEYCODE_BUTTON_THUMBR
        /// </java-name>
        [Register ("KEYCODE_BUTTON_THUMBR")]
        public const int KeycodeButtonThumbr = 107;

        /// <java-name>
        /// KEYCODE_BUTTON_X
        /// </java-name>
        [Register ("KEYCODE_BUTTON_X")]
        public const int KeycodeButtonX = 99;

        /// <java-name>
        /// KEYCODE_BUTTON_Y
        /// </java-name>
        [Register ("KEYCODE_BUTTON_Y")]
        public const int KeycodeButtonY = 100;

        /// <java-name>
        /// KEYCODE_DPAD_DOWN
        /// </java-name>
        [Register ("KEYCODE_DPAD_DOWN")]
        public const int KeycodeDpadDown = 20;

        /// <java-name>
        /// KEYCODE_DPAD_LEFT
        /// </java-name>
        [Register ("KEYCODE_DPAD_LEFT")]
        public const int KeycodeDpadLeft = 21;

        /// <java-name>
        /// KEYCODE_DPAD_RIGHT
        /// </java-name>
        [Register ("KEYCODE_DPAD_RIGHT")]
        public const int KeycodeDpadRight = 22;

        /// <java-name>
        /// KEYCODE_DPAD_UP
        /// </java-name>
        [Register ("KEYCODE_DPAD_UP")]
        public const int KeycodeDpadUp = 19;

        /// <java-name>
        /// KEYCODE_UNKNOWN
        /// </java-name>
        [Register ("KEYCODE_UNKNOWN")]
        public const int KeycodeUnknown = 0;

        /// <java-name>
        /// STATE_CONNECTION
        /// </java-name>
        [Register ("STATE_CONNECTION")]
        public const int StateConnection = 1;

        /// <java-name>
        /// STATE_CURRENT_PRODUCT_VERSION
        /// </java-name>
        [Register ("STATE_CURRENT_PRODUCT_VERSION")]
        public const int StateCurrentProductVersion = 4;

        /// <java-name>
        /// STATE_POWER_LOW
        /// </java-name>
        [Register ("STATE_POWER_LOW")]
        public const int StatePowerLow = 2;

        /// <java-name>
        /// STATE_SELECTED_VERSION
        /// </java-name>
        [Obsolete ("deprecated")]
        [Register ("STATE_SELECTED_VERSION")]
        public const int StateSelectedVersion = 4;

        /// <java-name>
        /// STATE_SUPPORTED_PRODUCT_VERSION
        /// </java-name>
        [Register ("STATE_SUPPORTED_PRODUCT_VERSION")]
        public const int StateSupportedProductVersion = 3;

        /// <java-name>
        /// STATE_SUPPORTED_VERSION
        /// </java-name>
        [Obsolete ("deprecated")]
        [Register ("STATE_SUPPORTED_VERSION")]
        public const int StateSupportedVersion = 3;

        /// <java-name>
        /// STATE_UNKNOWN
        /// </java-name>
        [Register ("STATE_UNKNOWN")]
        public const int StateUnknown = 0;

        /// <summary>
        /// Holds the global reference to the Java class after FindClass has resolved it. It stays
        /// zero until class_ref is first read.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle on the first read and returns the cached handle
        /// afterwards. Every method ID lookup below therefore shares a single class lookup.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bda/controller/Controller", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and C#
        /// type this wrapper binds directly. The nested classes compare GetType() with
        /// ThresholdType to tell a plain wrapper apart from a C# subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Controller); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an already existing Java object, and transfer
        /// says whether the wrapper takes over the given reference. Because it is internal, outside
        /// callers obtain instances only through GetInstance.
        /// </summary>
        internal Controller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each id_ field caches one JNI method ID, starting at zero and filled by the first call
        /// of its method. If two threads make the first call at the same time, both may do the
        /// lookup, which only repeats work, since a method ID stays valid while its class is
        /// loaded.
        /// </summary>
        static IntPtr id_allowNewConnections;
        [global::Android.Runtime.Register ("allowNewConnections", "()V", "")]
        public void AllowNewConnections ()
        {
            if (id_allowNewConnections == IntPtr.Zero)
                id_allowNewConnections = JNIEnv.GetMethodID (class_ref, "allowNewConnections", "()V");
            // Calls the Java method virtually on this wrapper's Handle. A Java exception thrown
            // there surfaces in C# as an exception from this call.
            JNIEnv.CallVoidMethod (Handle, id_allowNewConnections);
        }

        static IntPtr id_disallowNewConnections;
        [global::Android.Runtime.Register ("disallowNewConnections", "()V", "")]
        public void DisallowNewConnections ()
        {
            if (id_disallowNewConnections == IntPtr.Zero)
                id_disallowNewConnections = JNIEnv.GetMethodID (class_ref, "disallowNewConnections", "()V");
            // Forwards to Java exactly as AllowNewConnections does. No flag is kept on the C#
            // side, so IsAllowingNewConnections always asks Java.
            JNIEnv.CallVoidMethod (Handle, id_disallowNewConnections);
        }

        static IntPtr id_exit;
        [global::Android.Runtime.Register ("exit", "()V", "")]
        public void Exit ()
        {
            if (id_exit == IntPtr.Zero)
                id_exit = JNIEnv.GetMethodID (class_ref, "exit", "()V");
            // Only the Java object is affected. This wrapper keeps its Handle afterwards, so later
            // calls still reach the same Java instance.
            JNIEnv.CallVoidMethod (Handle, id_exit);
        }

        static IntPtr id_getAxisValue_I;
        [global::Android.Runtime.Register ("getAxisValue", "(I)F", "")]
        public unsafe float GetAxisValue (int p0)
        {
            // The descriptor (I)F means one int in and a float out. It must match the Java method
            // exactly or GetMethodID fails, which is why the same string also appears in the
            // Register attribute.
            if (id_getAxisValue_I == IntPtr.Zero)
                id_getAxisValue_I = JNIEnv.GetMethodID (class_ref, "getAxisValue", "(I)F");
            // Arguments go into a stack-allocated JValue array, so there is nothing to free. The
            // array lives until the method returns, which is after the Java call has completed.
            JValue* __args = stackalloc JValue [1];
            // p0 is not range-checked here. For example, AxisX and AxisRtrigger reach Java as the
            // plain ints 0 and 18, and any other int is passed on just the same.
            __args [0] = new JValue (p0);
            return JNIEnv.CallFloatMethod (Handle, id_getAxisValue_I, __args);
        }

        static IntPtr id_getInfo_I;
        [global::Android.Runtime.Register ("getInfo", "(I)I", "")]
        public unsafe int GetInfo (int p0)
        {
            if (id_getInfo_I == IntPtr.Zero)
                id_getInfo_I = JNIEnv.GetMethodID (class_ref, "getInfo", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The int comes back exactly as Java returned it, with no mapping to the constants
            // above. Because InfoUnknown, ActionDisconnected and StateUnknown are all 0, only the
            // caller's selector says what a 0 means.
            return JNIEnv.CallIntMethod (Handle, id_getInfo_I, __args);
        }

        static IntPtr id_getInstance_Landroid_content_Context_;
        [global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/bda/controller/Controller;", "")]
        public static unsafe global::JalneRen.Controller GetInstance (global::Android.Content.Context p0)
        {
            // getInstance is static, so its ID comes from GetStaticMethodID and the call targets
            // class_ref rather than an instance Handle. This is the only member that works without
            // an existing Controller.
            if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
                id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/bda/controller/Controller;");
            JValue* __args = stackalloc JValue [1];
            // The Context argument is passed as its Java peer reference, so Java receives the
            // underlying android.content.Context object.
            __args [0] = new JValue (p0);
            // CallStaticObjectMethod returns a JNI local reference. TransferLocalRef lets
            // GetObject take it over so the local reference is not leaked. GetObject returns the
            // existing C# peer for that Java object if one is registered, and otherwise builds a
            // Controller through the internal constructor. A null result from Java gives null
            // here.
            return global::Java.Lang.Object.GetObject<global::JalneRen.Controller> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static IntPtr id_getKeyCode_I;
        [global::Android.Runtime.Register ("getKeyCode", "(I)I", "")]
        public unsafe int GetKeyCode (int p0)
        {
            if (id_getKeyCode_I == IntPtr.Zero)
                id_getKeyCode_I = JNIEnv.GetMethodID (class_ref, "getKeyCode", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same pattern as GetInfo. The selector goes in unchecked and the Java int comes back
            // unchanged, so a result such as 96 compares equal to KeycodeButtonA only by value.
            return JNIEnv.CallIntMethod (Handle, id_getKeyCode_I, __args);
        }

        static IntPtr id_getState_I;
        [global::Android.Runtime.Register ("getState", "(I)I", "")]
        public unsafe int GetState (int p0)
        {
            if (id_getState_I == IntPtr.Zero)
                id_getState_I = JNIEnv.GetMethodID (class_ref, "getState", "(I)I");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Same pattern as GetInfo. Callers must read the result with the selector they passed
            // in mind, since StateSupportedProductVersion and StateSupportedVersion are both 3.
            return JNIEnv.CallIntMethod (Handle, id_getState_I, __args);
        }

        static IntPtr id_init;
        [global::Android.Runtime.Register ("init", "()Z", "")]
        public bool Init ()
        {
            if (id_init == IntPtr.Zero)
                id_init = JNIEnv.GetMethodID (class_ref, "init", "()Z");
            // Java's boolean result is returned as a bool. A false result is passed through as
            // false, and nothing else is done on the C# side.
            return JNIEnv.CallBooleanMethod (Handle, id_init);
        }

        static IntPtr id_isAllowingNewConnections;
        /// <summary>
        /// The Java signature returns boolean, so this wrapper returns whether new connections are allowed.
        /// </summary>
        [global::Android.Runtime.Register ("isAllowingNewConnections", "()Z", "")]
        public bool IsAllowingNewConnections ()
        {
            if (id_isAllowingNewConnections == IntPtr.Zero)
                id_isAllowingNewConnections = JNIEnv.GetMethodID (class_ref, "isAllowingNewConnections", "()Z");
            return JNIEnv.CallBooleanMethod (Handle, id_isAllowingNewConnections);
        }

        static IntPtr id_onPause;
        [global::Android.Runtime.Register ("onPause", "()V", "")]
        public void OnPause ()
        {
            if (id_onPause == IntPtr.Zero)
                id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
            // OnPause and OnResume are plain methods, not overrides of any lifecycle callback, so
            // nothing in this class calls them. They run only when the caller invokes them.
            JNIEnv.CallVoidMethod (Handle, id_onPause);
        }

        static IntPtr id_onResume;
        [global::Android.Runtime.Register ("onResume", "()V", "")]
        public void OnResume ()
        {
            if (id_onResume == IntPtr.Zero)
                id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onResume);
        }

        static IntPtr id_setListener_Lcom_bda_controller_ControllerListener_Landroid_os_Handler_;
        [global::Android.Runtime.Register ("setListener", "(Lcom/bda/controller/ControllerListener;Landroid/os/Handler;)V", "")]
        public unsafe void SetListener (global::JalneRen.IControllerListener p0, global::Android.OS.Handler p1)
        {
            if (id_setListener_Lcom_bda_controller_ControllerListener_Landroid_os_Handler_ == IntPtr.Zero)
                id_setListener_Lcom_bda_controller_ControllerListener_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/bda/controller/ControllerListener;Landroid/os/Handler;)V");
            // Both references go to Java in a two-slot array. The listener is passed as the handle
            // of its Java peer, which is how Java can later call back into it, for example through
            // the n_ entry points of IControllerListenerStub.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_bda_controller_ControllerListener_Landroid_os_Handler_, __args);
        }

        static IntPtr id_setMonitor_Lcom_bda_controller_ControllerMonitor_;
        [global::Android.Runtime.Register ("setMonitor", "(Lcom/bda/controller/ControllerMonitor;)V", "")]
        public unsafe void SetMonitor (global::JalneRen.IControllerMonitor p0)
        {
            if (id_setMonitor_Lcom_bda_controller_ControllerMonitor_ == IntPtr.Zero)
                id_setMonitor_Lcom_bda_controller_ControllerMonitor_ = JNIEnv.GetMethodID (class_ref, "setMonitor", "(Lcom/bda/controller/ControllerMonitor;)V");
            JValue* __args = stackalloc JValue [1];
            // The monitor is passed as its Java peer handle, in the same way as the listener in
            // SetListener.
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod (Handle, id_setMonitor_Lcom_bda_controller_ControllerMonitor_, __args);
        }

        /// <summary>
        /// Wraps a Java inner class that implements the listener callbacks. A C# subclass can
        /// override OnKeyEvent, OnMotionEvent and OnStateEvent. Java calls reach those overrides
        /// through the n_ methods, which the runtime registers using the connector names in each
        /// Register attribute.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$IControllerListenerStub", DoNotGenerateAcw=true)]
        public class IControllerListenerStub : global::JalneRen.ControllerListenerStub
        {

            /// <summary>
            /// The new modifier hides the base class's static fields. This makes the stub resolve
            /// and cache its own Java class instead of the class the base type binds.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$IControllerListenerStub", ref java_class_handle);
                }
            }

            /// <summary>
            /// These overrides make ThresholdType this stub type, so the GetType() checks below
            /// treat any further-derived C# type as a subclass.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IControllerListenerStub); }
            }

            /// <summary>
            /// Protected, so only the runtime or a subclass can wrap an existing Java object. Code
            /// outside this type has no public constructor to create one.
            /// </summary>
            protected IControllerListenerStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// cb_ caches the delegate handed to JNI registration. Holding it in a static field
            /// also keeps it alive for as long as Java may still call it.
            /// </summary>
            static Delegate cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
            static IntPtr id_onKeyEvent_Lcom_bda_controller_KeyEvent_;
            /// <summary>
            /// This is the connector named in OnKeyEvent's Register attribute, which the runtime
            /// calls when registering native methods for a C# subclass. CreateDelegate wraps
            /// n_OnKeyEvent so that exceptions from the override are caught in the wrapper instead
            /// of unwinding into Java.
            /// </summary>
            static Delegate GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler ()
            {
                if (cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ == null)
                    cb_onKeyEvent_Lcom_bda_controller_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnKeyEvent_Lcom_bda_controller_KeyEvent_);
                return cb_onKeyEvent_Lcom_bda_controller_KeyEvent_;
            }

            /// <summary>
            /// This is the entry point Java calls. It finds the C# object that belongs to
            /// native__this and wraps the KeyEvent argument. DoNotTransfer is used because both
            /// references belong to the JNI call frame, which releases them on return.
            /// </summary>
            static void n_OnKeyEvent_Lcom_bda_controller_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::JalneRen.Controller.IControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.IControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::JalneRen.KeyEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                // This is a virtual C# call, so a subclass override runs here. Without an
                // override, the base implementation below forwards the call to Java.
                __this.OnKeyEvent (p0);
            }

            [global::Android.Runtime.Register ("onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V", "GetOnKeyEvent_Lcom_bda_controller_KeyEvent_Handler")]
            public override unsafe void OnKeyEvent (global::JalneRen.KeyEvent p0)
            {
                if (id_onKeyEvent_Lcom_bda_controller_KeyEvent_ == IntPtr.Zero)
                    id_onKeyEvent_Lcom_bda_controller_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // An exact type match means an ordinary virtual Java call is correct. For a C#
                // subclass, a virtual Java call would be dispatched back into the subclass
                // override, so a base.OnKeyEvent call from that override would loop.
                // CallNonvirtualVoidMethod runs this Java class's own onKeyEvent instead, and its
                // method ID is looked up on every such call rather than cached.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onKeyEvent_Lcom_bda_controller_KeyEvent_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onKeyEvent", "(Lcom/bda/controller/KeyEvent;)V"), __args);
            }

            static Delegate cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
            static IntPtr id_onMotionEvent_Lcom_bda_controller_MotionEvent_;
            /// <summary>
            /// Connector for onMotionEvent. It caches and wraps the delegate exactly as the key
            /// event connector does.
            /// </summary>
            static Delegate GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler ()
            {
                if (cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ == null)
                    cb_onMotionEvent_Lcom_bda_controller_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMotionEvent_Lcom_bda_controller_MotionEvent_);
                return cb_onMotionEvent_Lcom_bda_controller_MotionEvent_;
            }

            /// <summary>
            /// Wraps native__this and the MotionEvent reference without taking ownership, then
            /// dispatches to the possibly overridden OnMotionEvent.
            /// </summary>
            static void n_OnMotionEvent_Lcom_bda_controller_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::JalneRen.Controller.IControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.IControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::JalneRen.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnMotionEvent (p0);
            }

            [global::Android.Runtime.Register ("onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V", "GetOnMotionEvent_Lcom_bda_controller_MotionEvent_Handler")]
            public override unsafe void OnMotionEvent (global::JalneRen.MotionEvent p0)
            {
                if (id_onMotionEvent_Lcom_bda_controller_MotionEvent_ == IntPtr.Zero)
                    id_onMotionEvent_Lcom_bda_controller_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same split as in OnKeyEvent: a virtual Java call for the exact stub type, and a
                // nonvirtual call on ThresholdClass for a subclass so its override is not
                // re-entered.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onMotionEvent_Lcom_bda_controller_MotionEvent_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMotionEvent", "(Lcom/bda/controller/MotionEvent;)V"), __args);
            }

            static Delegate cb_onStateEvent_Lcom_bda_controller_StateEvent_;
            static IntPtr id_onStateEvent_Lcom_bda_controller_StateEvent_;
            /// <summary>
            /// Connector for onStateEvent. It is built once and kept in cb_onStateEvent_ so the
            /// registered delegate stays reachable.
            /// </summary>
            static Delegate GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler ()
            {
                if (cb_onStateEvent_Lcom_bda_controller_StateEvent_ == null)
                    cb_onStateEvent_Lcom_bda_controller_StateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateEvent_Lcom_bda_controller_StateEvent_);
                return cb_onStateEvent_Lcom_bda_controller_StateEvent_;
            }

            /// <summary>
            /// Wraps native__this and the StateEvent reference without taking ownership, then
            /// dispatches to the possibly overridden OnStateEvent.
            /// </summary>
            static void n_OnStateEvent_Lcom_bda_controller_StateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::JalneRen.Controller.IControllerListenerStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.IControllerListenerStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::JalneRen.StateEvent p0 = global::Java.Lang.Object.GetObject<global::JalneRen.StateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnStateEvent (p0);
            }

            [global::Android.Runtime.Register ("onStateEvent", "(Lcom/bda/controller/StateEvent;)V", "GetOnStateEvent_Lcom_bda_controller_StateEvent_Handler")]
            public override unsafe void OnStateEvent (global::JalneRen.StateEvent p0)
            {
                if (id_onStateEvent_Lcom_bda_controller_StateEvent_ == IntPtr.Zero)
                    id_onStateEvent_Lcom_bda_controller_StateEvent_ = JNIEnv.GetMethodID (class_ref, "onStateEvent", "(Lcom/bda/controller/StateEvent;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same split as in OnKeyEvent: a virtual Java call for the exact stub type, and a
                // nonvirtual call for a subclass to avoid recursion through its override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_onStateEvent_Lcom_bda_controller_StateEvent_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStateEvent", "(Lcom/bda/controller/StateEvent;)V"), __args);
            }

        }

        /// <summary>
        /// Wraps a Java inner class that implements the monitor callback. A C# subclass can
        /// override OnLog, and Java calls reach that override through n_OnLog_IILjava_lang_String_.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$IControllerMonitorStub", DoNotGenerateAcw=true)]
        public class IControllerMonitorStub : global::JalneRen.ControllerMonitorStub
        {

            /// <summary>
            /// The new modifier hides the base class's fields, so this stub caches its own Java
            /// class handle.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal new static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$IControllerMonitorStub", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IControllerMonitorStub); }
            }

            protected IControllerMonitorStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate cb_onLog_IILjava_lang_String_;
            static IntPtr id_onLog_IILjava_lang_String_;
            /// <summary>
            /// Connector named in OnLog's Register attribute. The cast's five parameters are the
            /// JNI environment, the object, and the three Java arguments.
            /// </summary>
            static Delegate GetOnLog_IILjava_lang_String_Handler ()
            {
                if (cb_onLog_IILjava_lang_String_ == null)
                    cb_onLog_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnLog_IILjava_lang_String_);
                return cb_onLog_IILjava_lang_String_;
            }

            static void n_OnLog_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
            {
                global::JalneRen.Controller.IControllerMonitorStub __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.IControllerMonitorStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The Java string is copied into a C# string. DoNotTransfer is used because the
                // reference belongs to the JNI frame and is released by it.
                string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
                // The two ints and the string are handed on unchanged, so the override sees
                // exactly what Java passed.
                __this.OnLog (p0, p1, p2);
            }

            [global::Android.Runtime.Register ("onLog", "(IILjava/lang/String;)V", "GetOnLog_IILjava_lang_String_Handler")]
            public override unsafe void OnLog (int p0, int p1, string p2)
            {
                if (id_onLog_IILjava_lang_String_ == IntPtr.Zero)
                    id_onLog_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLog", "(IILjava/lang/String;)V");
                // NewString creates a JNI local reference to a new Java string. The finally block
                // deletes it after the call, even if the Java call throws, so repeated logging
                // does not fill the local reference table.
                IntPtr native_p2 = JNIEnv.NewString (p2);
                try {
                    // Three slots are needed: two int values and the handle of the new Java
                    // string.
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (native_p2);
                    // Same split as the listener stub: a virtual Java call for the exact type, and
                    // a nonvirtual call on ThresholdClass for a C# subclass so that a base call
                    // from its override does not re-enter itself.
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_onLog_IILjava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLog", "(IILjava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }

        }

        /// <summary>
        /// Wraps a Java inner Runnable built from a Controller and a KeyEvent. Java can run it, and
        /// a C# subclass can override Run.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$KeyRunnable", DoNotGenerateAcw=true)]
        public class KeyRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
        {

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$KeyRunnable", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (KeyRunnable); }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java object. C# callers use the public
            /// two-argument constructor instead.
            /// </summary>
            protected KeyRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_KeyEvent_;
            [global::Android.Runtime.Register (".ctor", "(Lcom/bda/controller/Controller;Lcom/bda/controller/KeyEvent;)V", "")]
            public unsafe KeyRunnable (global::JalneRen.Controller __self, global::JalneRen.KeyEvent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call leaves the wrapper without a Java object. If a Java object is
                // already attached when this body runs, nothing more is created, so no second Java
                // instance is made for the same wrapper.
                if (Handle != IntPtr.Zero)
                    return;
                // __self is the outer Controller, passed first because an inner class constructor
                // takes its outer instance before its own arguments.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (__self);
                __args [1] = new JValue (p1);
                // A C# subclass needs its own Java class instantiated, so the type-based overloads
                // locate the class from GetType(). They build the signature from the JNI name of
                // GetType().DeclaringType followed by the KeyEvent descriptor.
                if (GetType () != typeof (KeyRunnable)) {
                    // StartCreateInstance allocates the Java object, and SetHandle binds it to
                    // this wrapper before FinishCreateInstance runs the Java constructor. That
                    // order lets any callback made during construction find this C# object.
                    // TransferLocalRef hands the local reference over to the wrapper.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/KeyEvent;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/KeyEvent;)V", __args);
                    return;
                }

                // For the exact KeyRunnable type, the constructor ID of <init> is cached like any
                // other method ID and reused on later constructions.
                if (id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_KeyEvent_ == IntPtr.Zero)
                    id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_KeyEvent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/KeyEvent;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_KeyEvent_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_KeyEvent_, __args);
            }

            static Delegate cb_run;
            static IntPtr id_run;
            /// <summary>
            /// Connector named in Run's Register attribute. It caches the wrapped n_Run delegate so
            /// registration and later calls use one instance.
            /// </summary>
            static Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            /// <summary>
            /// Entry point for Java's run(). It wraps native__this without taking ownership and
            /// dispatches virtually, so a C# subclass override of Run is what executes.
            /// </summary>
            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                global::JalneRen.Controller.KeyRunnable __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.KeyRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Run ();
            }

            [global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
            public virtual void Run ()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
                // For the exact type a virtual call is used. A subclass gets a nonvirtual call so
                // that base.Run() from its override reaches the Java implementation instead of
                // looping back into C#.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
            }

        }

        /// <summary>
        /// Wraps a Java inner Runnable built from a Controller and a MotionEvent. Construction,
        /// callback registration and Run dispatch follow KeyRunnable step for step.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$MotionRunnable", DoNotGenerateAcw=true)]
        public class MotionRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
        {

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$MotionRunnable", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (MotionRunnable); }
            }

            protected MotionRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_MotionEvent_;
            [global::Android.Runtime.Register (".ctor", "(Lcom/bda/controller/Controller;Lcom/bda/controller/MotionEvent;)V", "")]
            public unsafe MotionRunnable (global::JalneRen.Controller __self, global::JalneRen.MotionEvent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when a Java object is already attached, so the body never creates
                // a second one.
                if (Handle != IntPtr.Zero)
                    return;
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (__self);
                __args [1] = new JValue (p1);
                // A subclass instantiates its own Java class, with the signature built from the
                // JNI name of its declaring type followed by the MotionEvent descriptor.
                if (GetType () != typeof (MotionRunnable)) {
                    // The handle is set between allocation and the Java constructor call, so
                    // callbacks made during construction can already resolve this wrapper.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/MotionEvent;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/MotionEvent;)V", __args);
                    return;
                }

                // The exact-type path caches the <init> ID with the Controller and MotionEvent
                // signature.
                if (id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_MotionEvent_ == IntPtr.Zero)
                    id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/MotionEvent;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_MotionEvent_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_MotionEvent_, __args);
            }

            static Delegate cb_run;
            static IntPtr id_run;
            static Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            /// <summary>
            /// Java's run() lands here. The wrapped object is found without taking ownership, and
            /// the virtual C# Run decides whether an override handles it.
            /// </summary>
            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                global::JalneRen.Controller.MotionRunnable __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.MotionRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Run ();
            }

            [global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
            public virtual void Run ()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
                // Nonvirtual for subclasses, to keep an override's base call from dispatching back
                // into itself.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
            }

        }

        /// <summary>
        /// Wraps a Java inner class that implements Android's IServiceConnection. Both methods are
        /// non-virtual and their Register attributes name no connector, so they only forward calls
        /// to Java and offer no C# hook for Java to call back into.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$ServiceConnection", DoNotGenerateAcw=true)]
        public class ServiceConnection : global::Java.Lang.Object, global::Android.Content.IServiceConnection
        {

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$ServiceConnection", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (ServiceConnection); }
            }

            /// <summary>
            /// Protected, so this class has no public constructor. Instances come from the runtime
            /// wrapping a Java object, or from a subclass.
            /// </summary>
            protected ServiceConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_;
            [global::Android.Runtime.Register ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", "")]
            public unsafe void OnServiceConnected (global::Android.Content.ComponentName p0, global::Android.OS.IBinder p1)
            {
                if (id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ == IntPtr.Zero)
                    id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_ = JNIEnv.GetMethodID (class_ref, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V");
                // The component name and binder are passed as their Java peer references in a
                // two-slot array and handed to the Java method as they are.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (Handle, id_onServiceConnected_Landroid_content_ComponentName_Landroid_os_IBinder_, __args);
            }

            static IntPtr id_onServiceDisconnected_Landroid_content_ComponentName_;
            [global::Android.Runtime.Register ("onServiceDisconnected", "(Landroid/content/ComponentName;)V", "")]
            public unsafe void OnServiceDisconnected (global::Android.Content.ComponentName p0)
            {
                if (id_onServiceDisconnected_Landroid_content_ComponentName_ == IntPtr.Zero)
                    id_onServiceDisconnected_Landroid_content_ComponentName_ = JNIEnv.GetMethodID (class_ref, "onServiceDisconnected", "(Landroid/content/ComponentName;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Forwards the component name to Java. Nothing on the C# side records the
                // disconnection.
                JNIEnv.CallVoidMethod (Handle, id_onServiceDisconnected_Landroid_content_ComponentName_, __args);
            }

        }

        /// <summary>
        /// Wraps a Java inner Runnable built from a Controller and a StateEvent. It uses the same
        /// construction and Run dispatch scheme as KeyRunnable.
        /// </summary>
        [global::Android.Runtime.Register ("com/bda/controller/Controller$StateRunnable", DoNotGenerateAcw=true)]
        public class StateRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
        {

            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/bda/controller/Controller$StateRunnable", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (StateRunnable); }
            }

            protected StateRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static IntPtr id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_StateEvent_;
            [global::Android.Runtime.Register (".ctor", "(Lcom/bda/controller/Controller;Lcom/bda/controller/StateEvent;)V", "")]
            public unsafe StateRunnable (global::JalneRen.Controller __self, global::JalneRen.StateEvent p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (__self);
                __args [1] = new JValue (p1);
                // A subclass path: the Java class comes from GetType(), and the constructor
                // signature's first parameter comes from the JNI name of the declaring type,
                // followed by the StateEvent descriptor.
                if (GetType () != typeof (StateRunnable)) {
                    // Allocation, handle binding and then the constructor call, in that order, so
                    // that this C# object is registered before any Java constructor code runs.
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/StateEvent;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Lcom/bda/controller/StateEvent;)V", __args);
                    return;
                }

                // The exact-type path looks up <init> once and caches the ID for later
                // constructions.
                if (id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_StateEvent_ == IntPtr.Zero)
                    id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_StateEvent_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/StateEvent;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_StateEvent_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_bda_controller_Controller_Lcom_bda_controller_StateEvent_, __args);
            }

            static Delegate cb_run;
            static IntPtr id_run;
            static Delegate GetRunHandler ()
            {
                if (cb_run == null)
                    cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
                return cb_run;
            }

            /// <summary>
            /// Java's run() lands here and is dispatched virtually, so a C# override of Run takes
            /// effect.
            /// </summary>
            static void n_Run (IntPtr jnienv, IntPtr native__this)
            {
                global::JalneRen.Controller.StateRunnable __this = global::Java.Lang.Object.GetObject<global::JalneRen.Controller.StateRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.Run ();
            }

            [global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
            public virtual void Run ()
            {
                if (id_run == IntPtr.Zero)
                    id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
                // Nonvirtual for subclasses so that base.Run() from an override runs the Java body
                // rather than recursing.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_run);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
            }

        }
    }
}
