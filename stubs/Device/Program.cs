// Stand-in for the phone: launches the app's launcher activity on the stand-in device, prints the
// screen as text after each input and takes typed input (see README, "The device console").
using System;
using System.IO;
using System.Runtime.InteropServices;
using Android.Views;
using StandIn;

namespace DeviceConsole
{
    static class Program
    {
        [DllImport ("libNesOneComp.so")]
        static extern IntPtr stub_state ();

        static void Main (string[] args)
        {
            string storage = args.Length > 1 && args [0] == "--storage" ? args [1] : Path.Combine (Directory.GetCurrentDirectory (), "device-storage");
            Device.Launch (typeof (NesOneAndroid.MainActivity).Assembly, Path.GetFullPath (storage));
            Console.WriteLine ("storage: " + Device.StorageFolder);
            Print ();
            string line;
            while ((line = Console.ReadLine ()) != null) {
                var w = line.Trim ().Split (new [] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0 || w [0].StartsWith ("#"))
                    continue;
                if (w [0] == "quit")
                    break;
                Console.WriteLine ("> " + line.Trim ());
                string error = null;
                try {
                    error = Do (w);
                } catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) {
                    error = "bad input: " + e.Message;
                }
                if (error != null)
                    Console.WriteLine (error);
                Print ();
            }
            Device.Quit ();
        }

        static string Do (string[] w)
        {
            switch (w [0]) {
            case "tap": return Device.Tap (w [1], w.Length > 2 ? int.Parse (w [2]) : -1) ? null : "no view " + w [1];
            case "type": return Device.Type (w [1], string.Join (" ", w, 2, w.Length - 2)) ? null : "no text field " + w [1];
            case "pick": return Device.Pick (w [1], int.Parse (w [2])) ? null : "no list " + w [1];
            case "answer": return Device.Answer (w [1]) ? null : "no such dialog button";
            case "back": Device.Back (); return null;
            case "home": Device.Background (); return null;
            case "open": Device.Foreground (); return null;
            case "touch":
                var action = (MotionEventActions) Enum.Parse (typeof (MotionEventActions), w [1], true);
                return Device.Touch (action, int.Parse (w [2]), float.Parse (w [3]), float.Parse (w [4])) ? null : "no surface";
            case "pad":
                switch (w [1]) {
                case "connect": return Dallara.Pad.Connect () ? null : "the pad did not connect";
                case "disconnect": Dallara.Pad.Disconnect (); return null;
                case "press": return Dallara.Pad.Press (Key (w [2])) ? null : "the pad is not connected";
                case "release": return Dallara.Pad.Release (Key (w [2])) ? null : "the pad is not connected";
                }
                return "pad connect|disconnect|press KEY|release KEY";
            case "frames": return Device.Frames (int.Parse (w [1])) ? null : "no surface";
            case "wait": System.Threading.Thread.Sleep (int.Parse (w [1])); Device.WaitIdle (); return null;
            case "screen": return null;
            }
            return "unknown input: " + w [0];
        }

        static int Key (string name)
        {
            switch (name) {
            case "a": return 96;
            case "b": return 97;
            case "x": return 99;
            case "y": return 100;
            case "start": return 108;
            case "select": return 109;
            case "up": return 19;
            case "down": return 20;
            case "left": return 21;
            case "right": return 22;
            }
            return int.Parse (name);
        }

        static void Print ()
        {
            Console.Write (Device.Screen ());
            Console.WriteLine ("core: " + Marshal.PtrToStringAnsi (stub_state ()));
        }
    }
}
