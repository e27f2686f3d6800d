/*
 * Read-only wrapper around a Java com.bda.controller.KeyEvent object. Each property looks up its
 * Java getter ID on first use, keeps it in a static field shared by all instances, and calls the
 * getter on every read. Values are therefore fetched from the Java object each time and never
 * stored on the managed side.
 */
using Android.Runtime;
using System;

namespace JalneRen
{
    /// <summary>
    /// A key of the pad went down or up: KeyCode is a Controller.Keycode* value, Action ActionDown or ActionUp.
    /// </summary>
    [global::Android.Runtime.Register ("com/bda/controller/KeyEvent", DoNotGenerateAcw=true)]
    public sealed class KeyEvent : global::Java.Lang.Object
    {

        /// <summary>
        /// Filled by the first read of class_ref and reused afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bda/controller/KeyEvent", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (KeyEvent); }
        }

        /// <summary>
        /// Internal, so instances come only from the binding layer wrapping an existing Java event.
        /// </summary>
        internal KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Zero until the first KeyCode read; after that every instance reuses the same ID.
        /// </summary>
        static IntPtr id_getKeyCode;
        public int KeyCode {
            [global::Android.Runtime.Register ("getKeyCode", "()I", "")]
            get {
                if (id_getKeyCode == IntPtr.Zero)
                    id_getKeyCode = JNIEnv.GetMethodID (class_ref, "getKeyCode", "()I");
                // Each read crosses into Java; a caller needing the value more than once can keep
                // it in a local.
                return JNIEnv.CallIntMethod (Handle, id_getKeyCode);
            }
        }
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
