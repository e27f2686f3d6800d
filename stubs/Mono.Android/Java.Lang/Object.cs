// Stand-in for Java.Lang of Mono.Android: the managed peer base class and what the project calls.
using System;
using System.Reflection;
using Android.Runtime;
using Jvm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		public IntPtr Handle { get { return handle; } }

		/// <summary>A managed type that is not a bound one gets its Java peer here.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			// Xamarin.Android's SetHandle makes a global reference for every non-null handle and
			// frees a transferred local one. This stub keeps a transferred handle as it is, so the
			// object holds the very handle it was given, and Dispose deletes that one.
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			if (Vm.Deref (handle) is JObject o && o.Peer == null)
				o.Peer = this;
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			if (Vm.Deref (handle) is JObject o && o.Peer == this)
				o.Peer = null;
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The managed peer of the handle, else a wrapper of the registered type (or its invoker) that fits T.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var obj = Vm.Deref (handle);
			if (obj is JObject o && o.Peer is T peer) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			var type = Vm.ManagedTypeFor (Vm.ClassOf (obj), typeof (T));
			if (type.IsInterface || type.IsAbstract) {
				var invoker = Vm.Registered (type)?.Connector;
				type = type.Assembly.GetType (string.IsNullOrEmpty (invoker) ? type.FullName + "Invoker" : invoker, true);
			}
			try {
				return (T) Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler")]
		void Run ();
	}

	public static class JavaSystem
	{
		public static long CurrentTimeMillis ()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
		}
	}

	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class NoClassDefFoundError : Throwable { public NoClassDefFoundError (string m) : base (m) { } }
	public class NoSuchMethodError : Throwable { public NoSuchMethodError (string m) : base (m) { } }
	public class AbstractMethodError : Throwable { public AbstractMethodError (string m) : base (m) { } }
	public class NullPointerException : Throwable { public NullPointerException (string m) : base (m) { } }
}
