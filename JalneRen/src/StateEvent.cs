/*
 * Wraps a Java com.bda.controller.StateEvent with two integer properties. Each getter's ID is
 * looked up on first use and cached in a static field shared by all instances. Every read then
 * calls into Java again, so nothing is copied into the managed object.
 */
using Android.Runtime;
using System;

namespace JalneRen
{
    /// <summary>
    /// The pad's state changed: State is a Controller.State* value, Action its new value.
    /// </summary>
    [global::Android.Runtime.Register ("com/bda/controller/StateEvent", DoNotGenerateAcw=true)]
    public sealed class StateEvent : global::Java.Lang.Object
    {

        /// <summary>
        /// Set by the first class_ref read and reused for all later method lookups.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bda/controller/StateEvent", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (StateEvent); }
        }

        /// <summary>
        /// Built only by the binding layer around an existing Java object.
        /// </summary>
        internal StateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static IntPtr id_getState;
        public int State {
            [global::Android.Runtime.Register ("getState", "()I", "")]
            get {
                if (id_getState == IntPtr.Zero)
                    id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getState);
            }
        }
        /// <summary>
        /// Separate from KeyEvent's field of the same name, since each ID is looked up on its own
        /// class.
        /// </summary>
        static IntPtr id_getAction;
        public int Action {
            [global::Android.Runtime.Register ("getAction", "()I", "")]
            get {
                if (id_getAction == IntPtr.Zero)
                    id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getAction);
            }
        }
    }
}
