// Stand-in for the Java game-pad library com.bda.controller: the classes and members that the
// binding names, written as Java-side classes behind the stand-in JNI.
using System.Collections.Generic;
using Jvm;

namespace Com.Bda.Controller
{
	static class Sig
	{
		public const string KeyEvent = "(Lcom/bda/controller/KeyEvent;)V";
		public const string MotionEvent = "(Lcom/bda/controller/MotionEvent;)V";
		public const string StateEvent = "(Lcom/bda/controller/StateEvent;)V";
		public const string OnLog = "(IILjava/lang/String;)V";
		public const string Listener = "(Lcom/bda/controller/IControllerListener;I)V";
		public const string Monitor = "(Lcom/bda/controller/IControllerMonitor;I)V";
		public const string Descriptor = "com.bda.controller.IControllerService";
	}

	[JavaClass ("com/bda/controller/KeyEvent")]
	class KeyEvent : JObject
	{
		int keyCode, action;
		public KeyEvent (int keyCode, int action) { this.keyCode = keyCode; this.action = action; }
		[JavaMethod ("getKeyCode", "()I")] int getKeyCode () { return keyCode; }
		[JavaMethod ("getAction", "()I")] int getAction () { return action; }
	}

	[JavaClass ("com/bda/controller/MotionEvent")]
	class MotionEvent : JObject
	{
		Dictionary<int, float> axes;
		public MotionEvent (Dictionary<int, float> axes) { this.axes = new Dictionary<int, float> (axes); }
		[JavaMethod ("getAxisValue", "(I)F")] float getAxisValue (int axis) { return axes.TryGetValue (axis, out var v) ? v : 0f; }
	}

	[JavaClass ("com/bda/controller/StateEvent")]
	class StateEvent : JObject
	{
		int state, action;
		public StateEvent (int state, int action) { this.state = state; this.action = action; }
		[JavaMethod ("getState", "()I")] int getState () { return state; }
		[JavaMethod ("getAction", "()I")] int getAction () { return action; }
	}

	[JavaClass ("com/bda/controller/ControllerListener")]
	interface ControllerListener
	{
		[JavaMethod ("onKeyEvent", Sig.KeyEvent)] void onKeyEvent (object e);
		[JavaMethod ("onMotionEvent", Sig.MotionEvent)] void onMotionEvent (object e);
		[JavaMethod ("onStateEvent", Sig.StateEvent)] void onStateEvent (object e);
	}

	[JavaClass ("com/bda/controller/ControllerMonitor")]
	interface ControllerMonitor
	{
		[JavaMethod ("onLog", Sig.OnLog)] void onLog (int controllerId, int priority, string text);
	}

	[JavaClass ("com/bda/controller/IControllerListener", Implements = new [] { "android/os/IInterface" })]
	interface IControllerListener
	{
		[JavaMethod ("onKeyEvent", Sig.KeyEvent)] void onKeyEvent (object e);
		[JavaMethod ("onMotionEvent", Sig.MotionEvent)] void onMotionEvent (object e);
		[JavaMethod ("onStateEvent", Sig.StateEvent)] void onStateEvent (object e);
	}

	[JavaClass ("com/bda/controller/IControllerMonitor", Implements = new [] { "android/os/IInterface" })]
	interface IControllerMonitor
	{
		[JavaMethod ("onLog", Sig.OnLog)] void onLog (int controllerId, int priority, string text);
	}

	[JavaClass ("com/bda/controller/IControllerListener$Stub", Implements = new [] { "com/bda/controller/IControllerListener" })]
	class IControllerListenerStub : JBinder
	{
		[JavaMethod ("asBinder", "()Landroid/os/IBinder;")] object asBinder () { return this; }
	}

	[JavaClass ("com/bda/controller/IControllerMonitor$Stub", Implements = new [] { "com/bda/controller/IControllerMonitor" })]
	class IControllerMonitorStub : JBinder
	{
		[JavaMethod ("asBinder", "()Landroid/os/IBinder;")] object asBinder () { return this; }
	}

	[JavaClass ("com/bda/controller/IControllerService", Implements = new [] { "android/os/IInterface" })]
	interface IControllerService
	{
		[JavaMethod ("allowNewConnections", "()V")] void allowNewConnections ();
		[JavaMethod ("disallowNewConnections", "()V")] void disallowNewConnections ();
		[JavaMethod ("isAllowingNewConnections", "()Z")] bool isAllowingNewConnections ();
		[JavaMethod ("getAxisValue", "(II)F")] float getAxisValue (int controllerId, int axis);
		[JavaMethod ("getInfo", "(I)I")] int getInfo (int info);
		[JavaMethod ("getKeyCode", "(II)I")] int getKeyCode (int controllerId, int keyCode);
		[JavaMethod ("getKeyCode2", "(II)I")] int getKeyCode2 (int controllerId, int keyCode);
		[JavaMethod ("getState", "(II)I")] int getState (int controllerId, int state);
		[JavaMethod ("registerListener", Sig.Listener)] void registerListener (object listener, int controllerId);
		[JavaMethod ("registerListener2", Sig.Listener)] void registerListener2 (object listener, int controllerId);
		[JavaMethod ("registerMonitor", Sig.Monitor)] void registerMonitor (object monitor, int controllerId);
		[JavaMethod ("sendMessage", "(II)V")] void sendMessage (int message, int value);
		[JavaMethod ("unregisterListener", Sig.Listener)] void unregisterListener (object listener, int controllerId);
		[JavaMethod ("unregisterMonitor", Sig.Monitor)] void unregisterMonitor (object monitor, int controllerId);
	}

	[JavaClass ("com/bda/controller/IControllerService$Stub", Implements = new [] { "com/bda/controller/IControllerService" })]
	class IControllerServiceStub : JBinder
	{
		[JavaMethod ("<init>", "()V")]
		public IControllerServiceStub () { }

		/// <summary>A client always talks to the service through a proxy around its binder.</summary>
		[JavaMethod ("asInterface", "(Landroid/os/IBinder;)Lcom/bda/controller/IControllerService;")]
		static object asInterface (object binder) { return binder == null ? null : new IControllerServiceStubProxy (binder); }

		[JavaMethod ("asBinder", "()Landroid/os/IBinder;")] object asBinder () { return this; }
	}

	/// <summary>Hands each call on to the remote binder, where the service answers it.</summary>
	[JavaClass ("com/bda/controller/IControllerService$Stub$Proxy", Implements = new [] { "com/bda/controller/IControllerService" })]
	class IControllerServiceStubProxy : JObject
	{
		object remote;
		public IControllerServiceStubProxy (object remote) { this.remote = remote; }

		// AIDL proxies write the arguments into a Parcel and call transact on the remote binder.
		// This stub calls the named method on the remote object itself, so the values pass as they
		// are, without marshalling.
		object Remote (string name, string sig, params object[] args) { return Vm.Call (remote, name, sig, args); }

		[JavaMethod ("getInterfaceDescriptor", "()Ljava/lang/String;")] string getInterfaceDescriptor () { return Sig.Descriptor; }
		[JavaMethod ("asBinder", "()Landroid/os/IBinder;")] object asBinder () { return remote; }
		[JavaMethod ("allowNewConnections", "()V")] void allowNewConnections () { Remote ("allowNewConnections", "()V"); }
		[JavaMethod ("disallowNewConnections", "()V")] void disallowNewConnections () { Remote ("disallowNewConnections", "()V"); }
		[JavaMethod ("isAllowingNewConnections", "()Z")] bool isAllowingNewConnections () { return (bool) Remote ("isAllowingNewConnections", "()Z"); }
		[JavaMethod ("getAxisValue", "(II)F")] float getAxisValue (int id, int axis) { return (float) Remote ("getAxisValue", "(II)F", id, axis); }
		[JavaMethod ("getInfo", "(I)I")] int getInfo (int info) { return (int) Remote ("getInfo", "(I)I", info); }
		[JavaMethod ("getKeyCode", "(II)I")] int getKeyCode (int id, int key) { return (int) Remote ("getKeyCode", "(II)I", id, key); }
		[JavaMethod ("getKeyCode2", "(II)I")] int getKeyCode2 (int id, int key) { return (int) Remote ("getKeyCode2", "(II)I", id, key); }
		[JavaMethod ("getState", "(II)I")] int getState (int id, int state) { return (int) Remote ("getState", "(II)I", id, state); }
		[JavaMethod ("registerListener", Sig.Listener)] void registerListener (object l, int id) { Remote ("registerListener", Sig.Listener, l, id); }
		[JavaMethod ("registerListener2", Sig.Listener)] void registerListener2 (object l, int id) { Remote ("registerListener2", Sig.Listener, l, id); }
		[JavaMethod ("registerMonitor", Sig.Monitor)] void registerMonitor (object m, int id) { Remote ("registerMonitor", Sig.Monitor, m, id); }
		[JavaMethod ("sendMessage", "(II)V")] void sendMessage (int message, int value) { Remote ("sendMessage", "(II)V", message, value); }
		[JavaMethod ("unregisterListener", Sig.Listener)] void unregisterListener (object l, int id) { Remote ("unregisterListener", Sig.Listener, l, id); }
		[JavaMethod ("unregisterMonitor", Sig.Monitor)] void unregisterMonitor (object m, int id) { Remote ("unregisterMonitor", Sig.Monitor, m, id); }
	}

	/// <summary>One controller per context, talking to the pad service once init has bound it.</summary>
	[JavaClass ("com/bda/controller/Controller")]
	class Controller : JObject
	{
		public const int ACTION_DOWN = 0, ACTION_UP = 1, ACTION_DISCONNECTED = 0, ACTION_CONNECTED = 1;
		public const int STATE_CONNECTION = 1, INFO_KNOWN_DEVICE_COUNT = 1, INFO_ACTIVE_DEVICE_COUNT = 2;
		const int ControllerId = 1;
		static readonly Dictionary<object, Controller> instances = new Dictionary<object, Controller> ();

		object context, service, handler, connection;
		internal object Listener, Monitor;
		object listenerStub, monitorStub;
		bool paused;
		readonly List<object> held = new List<object> ();

		[JavaMethod ("getInstance", "(Landroid/content/Context;)Lcom/bda/controller/Controller;")]
		static object getInstance (object context)
		{
			lock (instances) {
				if (!instances.TryGetValue (context, out var c))
					instances [context] = c = new Controller { context = context };
				return c;
			}
		}

		[JavaMethod ("init", "()Z")]
		bool init ()
		{
			if (service != null)
				return true;
			connection = new ControllerServiceConnection (this);
			return (bool) Vm.Call (context, "bindService", "(Landroid/content/Intent;Landroid/content/ServiceConnection;I)Z", new JIntent (Sig.Descriptor), connection, 1);
		}

		internal void Connected (object binder)
		{
			service = Vm.Call (null, Vm.GetMethod (Vm.FindClass ("com/bda/controller/IControllerService$Stub"), "asInterface", "(Landroid/os/IBinder;)Lcom/bda/controller/IControllerService;", true), new [] { binder });
			if (listenerStub != null)
				Vm.Call (service, "registerListener2", Sig.Listener, listenerStub, ControllerId);
			if (monitorStub != null)
				Vm.Call (service, "registerMonitor", Sig.Monitor, monitorStub, ControllerId);
		}

		internal void Disconnected ()
		{
			service = null;
		}

		[JavaMethod ("exit", "()V")]
		void exit ()
		{
			if (service == null)
				return;
			if (listenerStub != null)
				Vm.Call (service, "unregisterListener", Sig.Listener, listenerStub, ControllerId);
			if (monitorStub != null)
				Vm.Call (service, "unregisterMonitor", Sig.Monitor, monitorStub, ControllerId);
			Vm.Call (context, "unbindService", "(Landroid/content/ServiceConnection;)V", connection);
		}

		object Service (string name, string sig, object whenUnbound, params object[] args)
		{
			return service == null ? whenUnbound : Vm.Call (service, name, sig, args);
		}

		[JavaMethod ("getKeyCode", "(I)I")] int getKeyCode (int keyCode) { return (int) Service ("getKeyCode2", "(II)I", ACTION_UP, ControllerId, keyCode); }
		[JavaMethod ("getAxisValue", "(I)F")] float getAxisValue (int axis) { return (float) Service ("getAxisValue", "(II)F", 0f, ControllerId, axis); }
		[JavaMethod ("getState", "(I)I")] int getState (int state) { return (int) Service ("getState", "(II)I", 0, ControllerId, state); }
		[JavaMethod ("getInfo", "(I)I")] int getInfo (int info) { return (int) Service ("getInfo", "(I)I", 0, info); }
		[JavaMethod ("allowNewConnections", "()V")] void allowNewConnections () { Service ("allowNewConnections", "()V", null); }
		[JavaMethod ("disallowNewConnections", "()V")] void disallowNewConnections () { Service ("disallowNewConnections", "()V", null); }
		[JavaMethod ("isAllowingNewConnections", "()Z")] bool isAllowingNewConnections () { return (bool) Service ("isAllowingNewConnections", "()Z", false); }

		[JavaMethod ("setListener", "(Lcom/bda/controller/ControllerListener;Landroid/os/Handler;)V")]
		void setListener (object listener, object handler)
		{
			if (listenerStub != null && service != null)
				Vm.Call (service, "unregisterListener", Sig.Listener, listenerStub, ControllerId);
			Listener = listener;
			this.handler = handler;
			listenerStub = listener == null ? null : new ControllerListenerStub (this);
			if (listenerStub != null && service != null)
				Vm.Call (service, "registerListener2", Sig.Listener, listenerStub, ControllerId);
		}

		[JavaMethod ("setMonitor", "(Lcom/bda/controller/ControllerMonitor;)V")]
		void setMonitor (object monitor)
		{
			if (monitorStub != null && service != null)
				Vm.Call (service, "unregisterMonitor", Sig.Monitor, monitorStub, ControllerId);
			Monitor = monitor;
			monitorStub = monitor == null ? null : new ControllerMonitorStub (this);
			if (monitorStub != null && service != null)
				Vm.Call (service, "registerMonitor", Sig.Monitor, monitorStub, ControllerId);
		}

		[JavaMethod ("onPause", "()V")] void onPause () { paused = true; }

		/// <summary>Delivers what arrived while paused, in order.</summary>
		[JavaMethod ("onResume", "()V")]
		void onResume ()
		{
			paused = false;
			var pending = held.ToArray ();
			held.Clear ();
			foreach (var r in pending)
				Deliver (r);
		}

		internal void Deliver (object runnable)
		{
			if (paused)
				held.Add (runnable);
			else if (handler == null)
				Vm.Call (runnable, "run", "()V");
			else
				Vm.Call (handler, "post", "(Ljava/lang/Runnable;)Z", runnable);
		}
	}

	[JavaClass ("com/bda/controller/Controller$ServiceConnection", Implements = new [] { "android/content/ServiceConnection" })]
	class ControllerServiceConnection : JObject
	{
		Controller controller;
		public ControllerServiceConnection (Controller controller) { this.controller = controller; }
		[JavaMethod ("onServiceConnected", "(Landroid/content/ComponentName;Landroid/os/IBinder;)V")] void onServiceConnected (object name, object binder) { controller.Connected (binder); }
		[JavaMethod ("onServiceDisconnected", "(Landroid/content/ComponentName;)V")] void onServiceDisconnected (object name) { controller.Disconnected (); }
	}

	[JavaClass ("com/bda/controller/Controller$IControllerListenerStub")]
	class ControllerListenerStub : IControllerListenerStub
	{
		Controller controller;
		public ControllerListenerStub (Controller controller) { this.controller = controller; }
		[JavaMethod ("onKeyEvent", Sig.KeyEvent)] void onKeyEvent (object e) { controller.Deliver (new KeyRunnable (controller, e)); }
		[JavaMethod ("onMotionEvent", Sig.MotionEvent)] void onMotionEvent (object e) { controller.Deliver (new MotionRunnable (controller, e)); }
		[JavaMethod ("onStateEvent", Sig.StateEvent)] void onStateEvent (object e) { controller.Deliver (new StateRunnable (controller, e)); }
	}

	[JavaClass ("com/bda/controller/Controller$IControllerMonitorStub")]
	class ControllerMonitorStub : IControllerMonitorStub
	{
		Controller controller;
		public ControllerMonitorStub (Controller controller) { this.controller = controller; }

		[JavaMethod ("onLog", Sig.OnLog)]
		void onLog (int controllerId, int priority, string text)
		{
			if (controller.Monitor != null)
				Vm.Call (controller.Monitor, "onLog", Sig.OnLog, controllerId, priority, text);
		}
	}

	[JavaClass ("com/bda/controller/Controller$KeyRunnable", Implements = new [] { "java/lang/Runnable" })]
	class KeyRunnable : JObject
	{
		Controller controller;
		object e;
		KeyRunnable () { }
		[JavaMethod ("<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/KeyEvent;)V")]
		public KeyRunnable (object controller, object e) { this.controller = (Controller) controller; this.e = e; }
		[JavaMethod ("run", "()V")] void run () { if (controller.Listener != null) Vm.Call (controller.Listener, "onKeyEvent", Sig.KeyEvent, e); }
	}

	[JavaClass ("com/bda/controller/Controller$MotionRunnable", Implements = new [] { "java/lang/Runnable" })]
	class MotionRunnable : JObject
	{
		Controller controller;
		object e;
		MotionRunnable () { }
		[JavaMethod ("<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/MotionEvent;)V")]
		public MotionRunnable (object controller, object e) { this.controller = (Controller) controller; this.e = e; }
		[JavaMethod ("run", "()V")] void run () { if (controller.Listener != null) Vm.Call (controller.Listener, "onMotionEvent", Sig.MotionEvent, e); }
	}

	[JavaClass ("com/bda/controller/Controller$StateRunnable", Implements = new [] { "java/lang/Runnable" })]
	class StateRunnable : JObject
	{
		Controller controller;
		object e;
		StateRunnable () { }
		[JavaMethod ("<init>", "(Lcom/bda/controller/Controller;Lcom/bda/controller/StateEvent;)V")]
		public StateRunnable (object controller, object e) { this.controller = (Controller) controller; this.e = e; }
		[JavaMethod ("run", "()V")] void run () { if (controller.Listener != null) Vm.Call (controller.Listener, "onStateEvent", Sig.StateEvent, e); }
	}
}
