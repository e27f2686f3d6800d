/*
 * Wraps a Java com.bda.controller.MotionEvent. GetAxisValue looks up the Java method once, caches
 * its ID in a static field shared by every instance, then passes the axis code and returns the
 * float from Java. No axis values are held on the managed side.
 */
using Android.Runtime;
using System;

namespace JalneRen
{
    /// <summary>
    /// The pad's axes moved; GetAxisValue reads one of them.
    /// </summary>
    [global::Android.Runtime.Register ("com/bda/controller/MotionEvent", DoNotGenerateAcw=true)]
    public sealed class MotionEvent : global::Java.Lang.Object
    {

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/bda/controller/MotionEvent", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (MotionEvent); }
        }

        internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Zero until the first GetAxisValue call.
        /// </summary>
        static IntPtr id_getAxisValue_I;
        /// <summary>
        /// The argument is an axis code such as Controller.AxisX.
        /// </summary>
        [global::Android.Runtime.Register ("getAxisValue", "(I)F", "")]
        public unsafe float GetAxisValue (int p0)
        {
            if (id_getAxisValue_I == IntPtr.Zero)
                id_getAxisValue_I = JNIEnv.GetMethodID (class_ref, "getAxisValue", "(I)F");
            // The axis code goes into a one-slot stack array, the argument form CallFloatMethod
            // takes.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return JNIEnv.CallFloatMethod (Handle, id_getAxisValue_I, __args);
        }
    }
}
