/*
 * Exercises the controller binding against the pad service that Dallara.Pad drives: one Controller
 * per Context, polled keys, axes, states and info, listener and monitor delivery, the connection
 * permission, and events held while paused. Two more paths go through
 * ControllerServiceStub.AsInterface, one with the pad's binder and one with a local
 * CountingService whose overrides answer. Parallel test runs are turned off for the assembly
 * because the pad service and the device are shared by the whole process. Each test gets a fresh
 * initialised controller with a connected pad, and Dispose restores the pad before exiting the
 * controller.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Dallara;
using JalneRen;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Records every callback as one text entry in arrival order: key code and action, the Z axis
    /// value, state and action, or the raw log text; it serves as listener, as monitor and in the
    /// app tests.
    /// </summary>
    class Recorder : Java.Lang.Object, IControllerListener, IControllerMonitor
    {
        public List<string> Seen = new List<string> ();
        public void OnKeyEvent (KeyEvent e) { Seen.Add ("key " + e.KeyCode + " " + e.Action); }
        public void OnMotionEvent (MotionEvent e) { Seen.Add ("axis " + e.GetAxisValue (Controller.AxisZ)); }
        public void OnStateEvent (StateEvent e) { Seen.Add ("state " + e.State + " " + e.Action); }
        public void OnLog (int p0, int p1, string p2) { Seen.Add (p2); }
    }

    /// <summary>
    /// Every answer is derived from the arguments, so a test can tell that the call reached this
    /// override with its arguments: GetAxisValue(1, 3) gives 1.5 and GetInfo(2) gives 3.
    /// </summary>
    class CountingService : ControllerServiceStub
    {
        public bool Allowing;
        public List<string> Calls = new List<string> ();
        public override void AllowNewConnections () { Allowing = true; }
        public override void DisallowNewConnections () { Allowing = false; }
        public override float GetAxisValue (int p0, int p1) { return p1 / 2f; }
        public override int GetInfo (int p0) { return p0 + 1; }
        public override int GetKeyCode2 (int p0, int p1) { return GetKeyCode (p0, p1); }
        public override int GetKeyCode (int p0, int p1) { return p1 == Controller.KeycodeButtonA ? Controller.ActionDown : Controller.ActionUp; }
        public override int GetState (int p0, int p1) { return p0; }
        public override void RegisterListener2 (IControllerListener p0, int p1) { Calls.Add ("listener2"); }
        public override void RegisterListener (IControllerListener p0, int p1) { Calls.Add ("listener"); }
        public override void RegisterMonitor (IControllerMonitor p0, int p1) { Calls.Add ("monitor"); }
        public override void SendMessage (int p0, int p1) { Calls.Add ("message " + p0 + " " + p1); }
        public override void UnregisterListener (IControllerListener p0, int p1) { }
        public override void UnregisterMonitor (IControllerMonitor p0, int p1) { }
        public override bool IsAllowingNewConnections { get { return Allowing; } }
    }

    public class BindingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, and a new Context gives a new controller, so no
        /// test reuses another's controller.
        /// </summary>
        readonly Controller controller = Controller.GetInstance (new Context ());

        public BindingTests ()
        {
            // A connect made while connections are allowed and the pad is disconnected succeeds;
            // when the pad is already connected it just returns false.
            Assert.True (controller.Init ());
            controller.AllowNewConnections ();
            Pad.Connect ();
        }

        public void Dispose ()
        {
            // Connections are allowed before connecting because the pad service refuses a connect
            // while connections are disallowed, as tests here leave them.
            controller.AllowNewConnections ();
            Pad.Connect ();
            controller.Exit ();
        }

        [Fact]
        public void OneControllerPerContextInitAndExit ()
        {
            var context = new Context ();
            var first = Controller.GetInstance (context);
            Assert.Same (first, Controller.GetInstance (context));
            Assert.NotSame (controller, first);
            Assert.True (first.Init ());
            Assert.Equal (Controller.ActionConnected, first.GetState (Controller.StateConnection));
            first.Exit ();
            // After Exit the controller reads disconnected even though the shared pad is still
            // connected.
            Assert.Equal (Controller.ActionDisconnected, first.GetState (Controller.StateConnection));
        }

        [Fact]
        public void PollsKeysAxesStatesAndInfo ()
        {
            Pad.Press (Controller.KeycodeButtonB);
            Pad.Move (Controller.AxisRz, -0.25f);
            Assert.Equal (Controller.ActionDown, controller.GetKeyCode (Controller.KeycodeButtonB));
            Assert.Equal (Controller.ActionUp, controller.GetKeyCode (Controller.KeycodeButtonX));
            Assert.Equal (-0.25f, controller.GetAxisValue (Controller.AxisRz));
            Assert.Equal (1, controller.GetInfo (Controller.InfoActiveDeviceCount));

            Pad.Disconnect ();
            Assert.Equal (Controller.ActionDisconnected, controller.GetState (Controller.StateConnection));
            // Disconnecting clears the pad's held keys and axes, so B reads as up afterwards.
            Assert.Equal (Controller.ActionUp, controller.GetKeyCode (Controller.KeycodeButtonB));
            Assert.Equal (0, controller.GetInfo (Controller.InfoActiveDeviceCount));
            // The known device count stays 1 because the pad service only ever sets its
            // ever-connected flag, never clears it.
            Assert.Equal (1, controller.GetInfo (Controller.InfoKnownDeviceCount));
        }

        [Fact]
        public void ListenerReceivesKeyMotionAndStateEvents ()
        {
            var listener = new Recorder ();
            controller.SetListener (listener, null);
            Pad.Press (Controller.KeycodeButtonY);
            Pad.Release (Controller.KeycodeButtonY);
            Pad.Move (Controller.AxisZ, 0.75f);
            Pad.Disconnect ();
            // Y goes down (action 0) and up (action 1), then the axis moves; the last entry is the
            // connection state event sent on disconnect.
            Assert.Equal (new [] { "key 100 0", "key 100 1", "axis 0.75", "state 1 0" }, listener.Seen);
        }

        [Fact]
        public void MonitorReceivesLogLines ()
        {
            var monitor = new Recorder ();
            controller.SetMonitor (monitor);
            Pad.Press (Controller.KeycodeDpadUp);
            // The pad service logs each key as its code plus down or up, and 19 is the up
            // direction of the pad.
            Assert.Contains ("key 19 down", monitor.Seen);
        }

        [Fact]
        public void NewConnectionsAndPauseHoldDelivery ()
        {
            controller.DisallowNewConnections ();
            Assert.False (controller.IsAllowingNewConnections ());
            Pad.Disconnect ();
            // The pad service refuses a connect while new connections are disallowed, so this
            // returns false.
            Assert.False (Pad.Connect ());
            controller.AllowNewConnections ();
            Assert.True (controller.IsAllowingNewConnections ());
            Assert.True (Pad.Connect ());

            var listener = new Recorder ();
            controller.SetListener (listener, null);
            controller.OnPause ();
            Pad.Press (Controller.KeycodeButtonL1);
            // A key pressed while the controller is paused reaches no listener until OnResume,
            // which then delivers it.
            Assert.Empty (listener.Seen);
            controller.OnResume ();
            Assert.Equal (new [] { "key 102 0" }, listener.Seen);
        }

        [Fact]
        public void AsInterfaceReachesThePadService ()
        {
            var service = ControllerServiceStub.AsInterface (Pad.Binder);
            // A binder from the pad service comes back as a Proxy, so the calls below travel to
            // that service.
            Assert.IsType<ControllerServiceStub.Proxy> (service);
            Pad.Press (Controller.KeycodeButtonR1);
            Assert.Equal (Controller.ActionDown, service.GetKeyCode (1, Controller.KeycodeButtonR1));
            Assert.Equal (Controller.ActionDown, service.GetKeyCode2 (1, Controller.KeycodeButtonR1));
            service.DisallowNewConnections ();
            // The proxy changes the same service state that the controller reads; Dispose allows
            // connections again.
            Assert.False (controller.IsAllowingNewConnections ());
        }

        [Fact]
        public void JavaCallsReachManagedStubOverridesThroughHandlers ()
        {
            var stub = new CountingService ();
            var service = ControllerServiceStub.AsInterface (stub);
            service.AllowNewConnections ();
            Assert.True (service.IsAllowingNewConnections);
            Assert.Equal (Controller.ActionDown, service.GetKeyCode2 (1, Controller.KeycodeButtonA));
            Assert.Equal (1.5f, service.GetAxisValue (1, 3));
            Assert.Equal (3, service.GetInfo (2));
            service.RegisterListener2 (new Recorder (), 1);
            service.SendMessage (4, 5);
            Assert.Equal (new [] { "listener2", "message 4 5" }, stub.Calls);
            // Both the interface and the stub give the stub itself as their binder.
            Assert.Same (stub, service.AsBinder ());
            Assert.Same (stub, stub.AsBinder ());
        }

        [Fact]
        public void InvokerRefusesAnObjectThatIsNoService ()
        {
            var text = JNIEnv.NewString ("not a service");
            // A Java string is no controller service, so asking for one as IControllerService
            // throws InvalidCastException.
            Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IControllerService> (text, JniHandleOwnership.TransferLocalRef));
        }
    }
}
