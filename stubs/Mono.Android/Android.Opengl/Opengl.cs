// Stand-in for Android.Opengl's GLSurfaceView: a GL thread that creates the surface, sizes it to the
// screen and draws frames continuously through the renderer. No pixels are drawn.
using System;
using System.Threading;
using Android.Content;
using Android.Views;
using StandIn;

namespace Javax.Microedition.Khronos.Opengles
{
	public interface IGL10 { }
}

namespace Javax.Microedition.Khronos.Egl
{
	public class EGLConfig : Java.Lang.Object { }
}

namespace Android.Opengl
{
	public class GLSurfaceView : View
	{
		IRenderer renderer;
		Thread thread;
		volatile bool running;
		long frames;

		public GLSurfaceView (Context context) : base (context) { }

		internal long FramesDrawn { get { return Interlocked.Read (ref frames); } }

		public void SetRenderer (IRenderer renderer)
		{
			this.renderer = renderer;
			running = true;
			thread = new Thread (Run) { IsBackground = true, Name = "GLThread" };
			thread.Start ();
			Device.Surfaces.Add (this);
		}

		void Run ()
		{
			try {
				// Renderers get null for the GL and EGLConfig arguments, where Android passes real
				// objects, so any use of them fails here.
				renderer.OnSurfaceCreated (null, null);
				renderer.OnSurfaceChanged (null, Device.ScreenWidth, Device.ScreenHeight);
				while (running) {
					renderer.OnDrawFrame (null);
					Interlocked.Increment (ref frames);
					Thread.Sleep (16);
				}
			} catch (Exception e) {
				Console.Error.WriteLine ("GLThread: " + e);
			}
		}

		internal void Stop ()
		{
			running = false;
			thread?.Join ();
		}

		public interface IRenderer
		{
			void OnDrawFrame (Javax.Microedition.Khronos.Opengles.IGL10 gl);
			void OnSurfaceChanged (Javax.Microedition.Khronos.Opengles.IGL10 gl, int width, int height);
			void OnSurfaceCreated (Javax.Microedition.Khronos.Opengles.IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config);
		}
	}
}
