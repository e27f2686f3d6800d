// Stand-in for Android.Runtime of Mono.Android: the JNI bridge types the binding calls, backed by Jvm.Vm.
using System;
using System.Runtime.InteropServices;
using Jvm;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }

		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Mono.Android wraps the delegate so that managed exceptions are caught at the JNI
			// boundary; this stub hands back the same delegate unwrapped.
			return dlg;
		}
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass (string classname)
		{
			return Vm.NewRef (Vm.FindClass (classname));
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return Vm.GetMethod ((JClass) Vm.Deref (kls), name, signature, false).Id;
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return Vm.GetMethod ((JClass) Vm.Deref (kls), name, signature, true).Id;
		}

		static object Call (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args)
		{
			var m = Vm.MethodOf (jmethod);
			var target = m.IsStatic ? null : Vm.Deref (jobject);
			return Vm.Call (target, m, JniSig.Read (m.Signature, args), jclass == IntPtr.Zero ? null : (JClass) Vm.Deref (jclass));
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { Call (jobject, IntPtr.Zero, jmethod, null); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Call (jobject, IntPtr.Zero, jmethod, parms); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { return (bool) Call (jobject, IntPtr.Zero, jmethod, null); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool) Call (jobject, IntPtr.Zero, jmethod, parms); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { return (int) Call (jobject, IntPtr.Zero, jmethod, null); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int) Call (jobject, IntPtr.Zero, jmethod, parms); }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return (float) Call (jobject, IntPtr.Zero, jmethod, parms); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { return Vm.NewRef (Call (jobject, IntPtr.Zero, jmethod, null)); }

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call (jobject, jclass, jmethod, null); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Call (jobject, jclass, jmethod, parms); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (bool) Call (jobject, jclass, jmethod, null); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool) Call (jobject, jclass, jmethod, parms); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int) Call (jobject, jclass, jmethod, parms); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float) Call (jobject, jclass, jmethod, parms); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return Vm.NewRef (Call (jobject, jclass, jmethod, null)); }

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Vm.NewRef (Call (IntPtr.Zero, IntPtr.Zero, jmethod, parms)); }

		/// <summary>Allocates the Java peer of a managed type; FinishCreateInstance runs its Java constructor.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return Vm.NewRef (Vm.New (Vm.ClassForManaged (type)));
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature)
		{
			return StartCreateInstance (type, jniCtorSignature, null);
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return Vm.NewRef (Vm.New ((JClass) Vm.Deref (jclass)));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId)
		{
			return StartCreateInstance (jclass, constructorId, null);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			Vm.Construct ((JObject) Vm.Deref (instance), jniCtorSignature, JniSig.Read (jniCtorSignature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
			FinishCreateInstance (instance, jniCtorSignature, null);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var sig = Vm.MethodOf (constructorId).Signature;
			Vm.Construct ((JObject) Vm.Deref (instance), sig, JniSig.Read (sig, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId)
		{
			FinishCreateInstance (instance, jclass, constructorId, null);
		}

		public static string GetJniName (Type type)
		{
			return Vm.JniName (type);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return Vm.ClassOf (Vm.Deref (obj)).IsAssignableTo ((JClass) Vm.Deref (clazz));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Vm.NewRef (Vm.ClassOf (Vm.Deref (jobject)));
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Vm.ClassOf (Vm.Deref (jobject)).Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return Vm.NewRef (Vm.Deref (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			Vm.DeleteRef (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			Vm.DeleteRef (jobject);
		}

		public static IntPtr NewString (string text)
		{
			return Vm.NewRef (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value);
			return s;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			// Where Mono.Android makes a new local reference here, this stub makes the same
			// reference NewGlobalRef makes, which DeleteLocalRef and DeleteGlobalRef both release
			// through Vm.DeleteRef.
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}
	}
}
