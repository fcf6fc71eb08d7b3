// The library's one short example: hosts the stand-in player component in an AxFBPlayer, loads the
// stand-in movie named on the command line, lists its markers and plays it to a user pause.
using System;
using System.Reflection;
using System.Windows.Forms;
using AxRendaTra;
using RendaTra;

namespace Example {

	static class Program {

		static int Main(string[] args) {
			if (args.Length != 1) {
				Console.WriteLine("usage: Example.exe MOVIE");
				return 2;
			}
			AxFBPlayer player = new AxFBPlayer();
			FBPlayer component = new FBPlayer();
			// The host's part, which COM activation and the connection point do on Windows.
			typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(player, component);
			typeof(AxFBPlayer).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);
			AxFBPlayerEventMulticaster multicaster = new AxFBPlayerEventMulticaster(player);
			component.Advise(multicaster);

			player.OnLoading += (sender, e) => Console.WriteLine($"OnLoading: {e.loaded} of {e.total} bytes");
			player.OnCurrentFrameChanged += (sender, e) => Console.WriteLine($"OnCurrentFrameChanged: {e.frame}");
			player.OnFrameWithObject += (sender, e) => Console.WriteLine($"OnFrameWithObject: {e.frame}");
			player.OnPause += (sender, e) => Console.WriteLine($"OnPause: {e.frameNum}");
			player.OnMouseDown += (sender, e) => {
				Console.WriteLine($"OnMouseDown: button {e.mouse_button} at {e.x},{e.y}");
				e.pVal = true;
			};

			player.Filename = args[0];
			if (!player.LoadFile()) {
				Console.WriteLine($"{args[0]} is missing or its first line is not 'width height framesPerSec frames start'");
				return 1;
			}
			Console.WriteLine($"{player.MovieWidth}x{player.MovieHeight}, {player.Frames} frames at {player.FramesPerSec} a second, {player.Length} ms");
			player.CreateMarkersList();
			player.GetMarkersCountInList(out int count);
			for (int i = 0; i < count; i++) {
				player.GetMarkerInfoFromList(i, out int id, out int frame, out string text, out _);
				Console.WriteLine($"marker '{text}', id {id}, frame {frame}");
			}
			player.FreeMarkersList();

			player.SetUserPause(8, 1);
			player.Play();
			Console.WriteLine($"paused: {player.Pause}, at frame {player.CurrentFrame}, {player.CurrentTime} ms");
			multicaster.OnMouseDown(1, 10, 20, out bool handled);
			Console.WriteLine($"OnMouseDown handled: {handled}");
			return 0;
		}
	}

}
