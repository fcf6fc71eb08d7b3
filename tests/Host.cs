using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RendaTra;
using Xunit;

namespace AxRendaTra.Tests {

	/// <summary>
	/// Does the host's part, as the example does: AxHost's activation (its private field instance,
	/// then the control's own AttachInterfaces) and the event advise, which Mono doesn't do.
	/// </summary>
	static class Host {

		public const string Movie = "320 240 30 60 1786000000000\n10 7 Intro\n30 9 Outro\n";

		public static AxFBPlayer Attach(object component) {
			AxFBPlayer player = new AxFBPlayer();
			typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(player, component);
			typeof(AxFBPlayer).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);
			(component as FBPlayer)?.Advise(new AxFBPlayerEventMulticaster(player));
			return player;
		}

		public static string WriteMovie() {
			string path = Path.GetTempFileName();
			File.WriteAllText(path, Movie);
			return path;
		}

		public static AxFBPlayer Loaded() {
			AxFBPlayer player = Attach(new FBPlayer());
			player.Filename = WriteMovie();
			Assert.True(player.LoadFile());
			return player;
		}
	}

}
