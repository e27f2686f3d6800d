/*
 * Sets up a pad Controller, registers one object as both its event listener and its monitor, then
 * calls Dallara.Pad between reads of the controller's key, axis, connection and device-count
 * values, printing every result to the console. The calls run in a fixed sequence: Init,
 * SetListener and SetMonitor, the queries, the connection toggles, OnPause and OnResume, and
 * finally Exit.
 */
using System;
using Android.Content;
using JalneRen;

namespace JalneRen.Example
{
    /// <summary>
    /// Prints every event the pad delivers.
    /// </summary>
    class PrintingListener : Java.Lang.Object, IControllerListener, IControllerMonitor
    {
        /// <summary>
        /// Only Controller.ActionDown prints as down; every other action value prints as up.
        /// </summary>
        public void OnKeyEvent (KeyEvent e)
        {
            Console.WriteLine ("listener: key " + e.KeyCode + (e.Action == Controller.ActionDown ? " down" : " up"));
        }

        public void OnMotionEvent (MotionEvent e)
        {
            // Reads just the X and Y axes, so movement on any other axis prints these two values
            // unchanged.
            Console.WriteLine ("listener: axis x " + e.GetAxisValue (Controller.AxisX) + ", y " + e.GetAxisValue (Controller.AxisY));
        }

        public void OnStateEvent (StateEvent e)
        {
            Console.WriteLine ("listener: state " + e.State + " is now " + e.Action);
        }

        /// <summary>
        /// The two integer arguments are ignored; only the log text is printed.
        /// </summary>
        public void OnLog (int p0, int p1, string p2)
        {
            Console.WriteLine ("monitor: " + p2);
        }
    }

    class Program
    {
        static void Main ()
        {
            var controller = Controller.GetInstance (new Context ());
            Console.WriteLine ("init: " + controller.Init ());
            var listener = new PrintingListener ();
            // One object can fill both roles because PrintingListener implements both
            // IControllerListener and IControllerMonitor.
            controller.SetListener (listener, null);
            controller.SetMonitor (listener);

            Dallara.Pad.Press (Controller.KeycodeButtonA);
            // GetKeyCode returns the key's current action, which is compared with ActionDown.
            Console.WriteLine ("A is " + (controller.GetKeyCode (Controller.KeycodeButtonA) == Controller.ActionDown ? "down" : "up"));
            Dallara.Pad.Release (Controller.KeycodeButtonA);
            Dallara.Pad.Press (Controller.KeycodeButtonStart);
            Dallara.Pad.Move (Controller.AxisX, 0.5f);
            Console.WriteLine ("axis x: " + controller.GetAxisValue (Controller.AxisX));
            Console.WriteLine ("connected: " + (controller.GetState (Controller.StateConnection) == Controller.ActionConnected));
            Console.WriteLine ("active pads: " + controller.GetInfo (Controller.InfoActiveDeviceCount));

            // Prints the connection flag while connections are disallowed, then allows them again.
            controller.DisallowNewConnections ();
            Console.WriteLine ("allowing new connections: " + controller.IsAllowingNewConnections ());
            controller.AllowNewConnections ();

            controller.OnPause ();
            Dallara.Pad.Release (Controller.KeycodeButtonStart);
            Console.WriteLine ("paused: the release above waits");
            controller.OnResume ();
            controller.Exit ();
        }
    }
}
