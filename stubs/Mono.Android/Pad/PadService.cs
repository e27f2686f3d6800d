// Stand-in for the pad's service app and the pad itself: the service answers IControllerService
// from one pad whose keys, axes and connection a caller of the stand-in changes through Dallara.Pad.
using System.Collections.Generic;
using Com.Bda.Controller;
using Jvm;

namespace Com.Bda.Controller
{
	[JavaClass ("stub/pad/PadService")]
	class PadService : IControllerServiceStub
	{
		const int ACTION_FALSE = 0, ACTION_VERSION_MOGAPRO = 1;
		const int STATE_POWER_LOW = 2, STATE_SUPPORTED_PRODUCT_VERSION = 3, STATE_CURRENT_PRODUCT_VERSION = 4;
		internal static readonly PadService Instance = new PadService ();

		internal readonly object Gate = new object ();
		readonly Dictionary<int, int> keys = new Dictionary<int, int> ();
		readonly Dictionary<int, float> axes = new Dictionary<int, float> ();
		readonly List<object> listeners = new List<object> ();
		readonly List<object> monitors = new List<object> ();
		internal bool Connected = true;
		bool everConnected = true, allowing = true;

		[JavaMethod ("allowNewConnections", "()V")] void allowNewConnections () { allowing = true; Log ("new connections allowed"); }
		[JavaMethod ("disallowNewConnections", "()V")] void disallowNewConnections () { allowing = false; Log ("new connections disallowed"); }
		[JavaMethod ("isAllowingNewConnections", "()Z")] bool isAllowingNewConnections () { return allowing; }
		[JavaMethod ("getAxisValue", "(II)F")] float getAxisValue (int id, int axis) { lock (Gate) return axes.TryGetValue (axis, out var v) ? v : 0f; }
		[JavaMethod ("getKeyCode", "(II)I")] int getKeyCode (int id, int keyCode) { lock (Gate) return keys.TryGetValue (keyCode, out var a) ? a : Controller.ACTION_UP; }
		[JavaMethod ("getKeyCode2", "(II)I")] int getKeyCode2 (int id, int keyCode) { return getKeyCode (id, keyCode); }

		[JavaMethod ("getInfo", "(I)I")]
		int getInfo (int info)
		{
			switch (info) {
			case Controller.INFO_KNOWN_DEVICE_COUNT: return everConnected ? 1 : 0;
			case Controller.INFO_ACTIVE_DEVICE_COUNT: return Connected ? 1 : 0;
			default: return 0;
			}
		}

		[JavaMethod ("getState", "(II)I")]
		int getState (int id, int state)
		{
			switch (state) {
			case Controller.STATE_CONNECTION: return Connected ? Controller.ACTION_CONNECTED : Controller.ACTION_DISCONNECTED;
			case STATE_POWER_LOW: return ACTION_FALSE;
			case STATE_SUPPORTED_PRODUCT_VERSION:
			case STATE_CURRENT_PRODUCT_VERSION: return ACTION_VERSION_MOGAPRO;
			default: return 0;
			}
		}

		[JavaMethod ("registerListener", Sig.Listener)] void registerListener (object listener, int id) { listeners.Add (listener); }
		[JavaMethod ("registerListener2", Sig.Listener)] void registerListener2 (object listener, int id) { registerListener (listener, id); }
		[JavaMethod ("unregisterListener", Sig.Listener)] void unregisterListener (object listener, int id) { listeners.Remove (listener); }
		[JavaMethod ("registerMonitor", Sig.Monitor)] void registerMonitor (object monitor, int id) { monitors.Add (monitor); Log ("monitor registered"); }
		[JavaMethod ("unregisterMonitor", Sig.Monitor)] void unregisterMonitor (object monitor, int id) { monitors.Remove (monitor); }
		[JavaMethod ("sendMessage", "(II)V")] void sendMessage (int message, int value) { Log ("message " + message + " " + value); }

		void Log (string text)
		{
			foreach (var m in monitors.ToArray ())
				Vm.Call (m, "onLog", Sig.OnLog, 1, 0, text);
		}

		void Notify (string name, string sig, object e)
		{
			foreach (var l in listeners.ToArray ())
				Vm.Call (l, name, sig, e);
		}

		internal bool Key (int keyCode, int action)
		{
			if (!Connected)
				return false;
			keys [keyCode] = action;
			Log ("key " + keyCode + (action == Controller.ACTION_DOWN ? " down" : " up"));
			Notify ("onKeyEvent", Sig.KeyEvent, new KeyEvent (keyCode, action));
			return true;
		}

		internal bool Axis (int axis, float value)
		{
			if (!Connected)
				return false;
			axes [axis] = value;
			Log ("axis " + axis + " " + value);
			Notify ("onMotionEvent", Sig.MotionEvent, new MotionEvent (axes));
			return true;
		}

		internal bool Connection (bool connect)
		{
			if (connect == Connected || (connect && !allowing)) {
				Log (connect ? "connection refused" : "not connected");
				return false;
			}
			Connected = connect;
			everConnected |= connect;
			if (!connect) {
				keys.Clear ();
				axes.Clear ();
			}
			Log (connect ? "pad connected" : "pad disconnected");
			Notify ("onStateEvent", Sig.StateEvent, new StateEvent (Controller.STATE_CONNECTION, connect ? Controller.ACTION_CONNECTED : Controller.ACTION_DISCONNECTED));
			return true;
		}
	}
}

namespace Dallara
{
	/// <summary>The one pad paired with the device: press and release keys, move axes, connect and disconnect.</summary>
	public static class Pad
	{
		static PadService Service { get { return PadService.Instance; } }

		public static bool Press (int keyCode) { lock (Service.Gate) return Service.Key (keyCode, Controller.ACTION_DOWN); }
		public static bool Release (int keyCode) { lock (Service.Gate) return Service.Key (keyCode, Controller.ACTION_UP); }
		public static bool Move (int axis, float value) { lock (Service.Gate) return Service.Axis (axis, value); }
		public static bool Connect () { lock (Service.Gate) return Service.Connection (true); }
		public static bool Disconnect () { lock (Service.Gate) return Service.Connection (false); }
		/// <summary>The service's binder, as a bound client receives it.</summary>
		public static Android.OS.IBinder Binder {
			get { return Java.Lang.Object.GetObject<Android.OS.IBinder> (Vm.NewRef (Service), Android.Runtime.JniHandleOwnership.TransferLocalRef); }
		}
	}
}
