// Stand-in for the Java side of java.lang and android.os/android.content that the binding reaches through JNI.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Jvm
{
	[JavaClass ("java/lang/String")]
	class JString : JObject { }

	[JavaClass ("java/lang/Class")]
	class JClassObject : JObject { }

	[JavaClass ("java/lang/Runnable")]
	interface JRunnable
	{
		[JavaMethod ("run", "()V")] void run ();
	}

	[JavaClass ("android/os/IInterface")]
	interface JIInterface
	{
		[JavaMethod ("asBinder", "()Landroid/os/IBinder;")] object asBinder ();
	}

	[JavaClass ("android/os/IBinder")]
	interface JIBinder { }

	[JavaClass ("android/os/Binder", Implements = new [] { "android/os/IBinder" })]
	class JBinder : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public JBinder () { }

		/// <summary>No transaction codes travel as parcels here: calls reach the service object directly.</summary>
		[JavaMethod ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z")]
		bool onTransact (int code, object data, object reply, int flags) { return false; }
	}

	[JavaClass ("android/os/Parcel")]
	class JParcel : JObject { }

	/// <summary>Runs posted runnables on the thread (synchronization context) that made it; with none, at once.</summary>
	[JavaClass ("android/os/Handler")]
	class JHandler : JObject
	{
		SynchronizationContext looper;

		[JavaMethod ("<init>", "()V")]
		public JHandler () { looper = SynchronizationContext.Current; }

		[JavaMethod ("post", "(Ljava/lang/Runnable;)Z")]
		public bool post (object runnable)
		{
			if (looper == null)
				Vm.Call (runnable, "run", "()V");
			else
				looper.Post (_ => Vm.Call (runnable, "run", "()V"), null);
			return true;
		}
	}

	[JavaClass ("android/content/Intent")]
	class JIntent : JObject
	{
		public string Action;
		public JIntent (string action) { Action = action; }
	}

	[JavaClass ("android/content/ComponentName")]
	class JComponentName : JObject
	{
		public string Package, Class;
		public JComponentName (string package, string cls) { Package = package; Class = cls; }
	}

	[JavaClass ("android/content/ServiceConnection")]
	interface JServiceConnection
	{
		[JavaMethod ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V")] void onServiceConnected (object name, object service);
		[JavaMethod ("onServiceDisconnected", "(Landroid/content/ComponentName;)V")] void onServiceDisconnected (object name);
	}

	/// <summary>Binds services that an installed app registered under an intent action.</summary>
	[JavaClass ("android/content/Context")]
	class JContext : JObject
	{
		internal static readonly Dictionary<string, Func<object>> Services = new Dictionary<string, Func<object>> {
			{ "com.bda.controller.IControllerService", () => Com.Bda.Controller.PadService.Instance },
		};

		[JavaMethod ("<init>", "()V")]
		public JContext () { }

		[JavaMethod ("bindService", "(Landroid/content/Intent;Landroid/content/ServiceConnection;I)Z")]
		public bool bindService (object intent, object connection, int flags)
		{
			var action = ((JIntent) intent).Action;
			if (!Services.TryGetValue (action, out var onBind))
				return false;
			// Android calls onServiceConnected later, on the main thread. Here it runs before
			// bindService returns.
			Vm.Call (connection, "onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V", new JComponentName ("service", action), onBind ());
			return true;
		}

		[JavaMethod ("unbindService", "(Landroid/content/ServiceConnection;)V")]
		public void unbindService (object connection)
		{
			// Android does not call onServiceDisconnected on unbindService. This stub does.
			Vm.Call (connection, "onServiceDisconnected", "(Landroid/content/ComponentName;)V", new object [] { null });
		}
	}
}
