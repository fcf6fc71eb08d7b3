/*
 * Drives FBPlayer through the AxFBPlayer wrapper, which Host.Attach wires up by setting AxHost's
 * instance and advising an AxFBPlayerEventMulticaster, so component callbacks come back as wrapper
 * events. Each test builds its own player. Host.Loaded writes Host.Movie to a temp file and loads
 * it: 320x240, 30 frames a second, 60 frames, and markers Intro (frame 10, id 7) and Outro (frame
 * 30, id 9).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RendaTra;
using Xunit;

namespace AxRendaTra.Tests {

	public class PlayerTests {

		[Fact]
		public void LoadingGivesTheMovieFiguresFromAFileOrAnAddressAndFalseForAMissingFile() {
			AxFBPlayer player = Host.Attach(new FBPlayer());
			var loading = new List<int[]>();
			player.OnLoading += (sender, e) => loading.Add(new[] { e.loaded, e.total });
			string path = Host.WriteMovie();
			player.Filename = path;
			Assert.True(player.LoadFile());
			Assert.True(player.IsMovieLoaded);
			// Length is 60 * 1000 / 30 = 2000 ms, and GetMovieLengthFromFile works it out the same
			// way from the header alone.
			Assert.Equal(new[] { 320, 240, 30, 60, 2000 }, new[] { player.MovieWidth, player.MovieHeight, player.FramesPerSec, player.Frames, player.Length });
			// The component reports the whole byte count as both loaded and total; Host.Movie is
			// all ASCII, so its byte count is its string length.
			Assert.Equal(new[] { Host.Movie.Length, Host.Movie.Length }, loading[0]);
			Assert.Equal(2000, player.GetMovieLengthFromFile(path));

			// An empty Filename makes LoadFile download HTTPFilename with WebClient; a file URI
			// lets that path run against the same temp file with no server.
			player.Filename = "";
			player.HTTPFilename = new Uri(path).AbsoluteUri;
			Assert.True(player.LoadFile());
			Assert.Equal(60, player.Frames);

			// LoadFile unloads first, so a failed load also clears the movie that the previous
			// call loaded.
			player.Filename = path + ".missing";
			Assert.False(player.LoadFile());
			Assert.False(player.IsMovieLoaded);
		}

		[Fact]
		public void PlayingStopsAtAUserPauseAndRaisesOnPauseFromTheWrapper() {
			AxFBPlayer player = Host.Loaded();
			object pauseSender = null;
			int pausedAt = -1;
			player.OnPause += (sender, e) => { pauseSender = sender; pausedAt = e.frameNum; };
			player.SetUserPause(20, 3);
			// Play starts at frame 1, the one after the current 0, and steps forward to the user
			// pause at 20, where it stops, sets Pause and raises OnPause; the wrapper passes
			// itself as sender.
			Assert.True(player.Play());
			Assert.Equal(20, pausedAt);
			Assert.Same(player, pauseSender);
			Assert.True(player.Pause);
			Assert.Equal(20, player.CurrentFrame);
		}

		[Fact]
		public void NavigatingMovesTheCurrentFrameAndCountsTheFramesWatched() {
			AxFBPlayer player = Host.Loaded();
			var changes = new List<int>();
			player.OnCurrentFrameChanged += (sender, e) => changes.Add(e.frame);
			player.GotoFrame(10);
			Assert.Equal(10, player.CurrentFrame);
			// 10 * 1000 / 30 = 333.33, cut to 333 by integer division.
			Assert.Equal(333, player.CurrentTime);
			player.LastFrame();
			Assert.Equal(59, player.CurrentFrame);
			player.Pause = true;
			player.Stop();
			Assert.False(player.Pause);
			Assert.Equal(0, player.CurrentFrame);
			Assert.Equal(new[] { 10, 59, 0 }, changes);
			// The watched set holds 0 from loading, then 10 and 59; Stop's return to 0 raises a
			// change but adds no new frame.
			Assert.Equal(3, player.FramesWatched);
			player.ResetFramesWatched();
			Assert.Equal(0, player.FramesWatched);
		}

		[Fact]
		public void UserPausesAreSetAndRemoved() {
			AxFBPlayer player = Host.Loaded();
			player.SetUserPause(5, 11);
			player.SetUserPause(6, 12);
			Assert.True(player.FrameWithUserPause(5));
			Assert.True(player.FrameWithPause(5));
			Assert.Equal(12, player.GetFrameUserPauseId(6));
			player.RemoveUserPause(5);
			Assert.False(player.FrameWithUserPause(5));
			// A frame with no user pause gives -1 as its pause id.
			Assert.Equal(-1, player.GetFrameUserPauseId(5));
			player.RemoveUserPauses();
			Assert.False(player.FrameWithUserPause(6));
		}

		[Fact]
		public void SettingsKeepTheirValueThroughTheWrapper() {
			AxFBPlayer player = Host.Attach(new FBPlayer());
			player.Zoom = 150;
			player.Smoothing = true;
			player.IsToolbarVisible = true;
			player.ToolbarColor = 0x00ff00;
			player.CacheEnabled = true;
			player.CacheMemoryLimit = 64;
			player.MovieSpeed = 1.5;
			player.Looped = true;
			player.FullScreen = true;
			Assert.Equal(150, player.Zoom);
			Assert.True(player.Smoothing);
			Assert.True(player.IsToolbarVisible);
			Assert.Equal(0x00ff00, player.ToolbarColor);
			Assert.True(player.CacheEnabled);
			Assert.Equal(64, player.CacheMemoryLimit);
			Assert.Equal(1.5, player.MovieSpeed);
			Assert.True(player.Looped);
			Assert.True(player.FullScreen);
		}

		[Fact]
		public void ThePlayerWindowIsTheOneHandedIn() {
			AxFBPlayer player = Host.Attach(new FBPlayer());
			player.SetPlayerWindow(1234);
			Assert.Equal(1234, player.HWND);
		}

		[Fact]
		public void MouseEventsCopyPValBackAndGiveFalseWithoutAHandler() {
			AxFBPlayer player = Host.Attach(new FBPlayer());
			var multicaster = new AxFBPlayerEventMulticaster(player);
			// With no handler attached the multicaster still sets the out value, to false.
			multicaster.OnMouseDown(1, 2, 3, out bool down);
			Assert.False(down);
			// Each handler gives true only for its own call's distinct arguments, so a swapped or
			// dropped argument would show as false.
			player.OnMouseDown += (sender, e) => e.pVal = e.mouse_button == 1 && e.x == 2 && e.y == 3;
			player.OnMouseUp += (sender, e) => e.pVal = e.mouse_button == 4 && e.x == 5 && e.y == 6;
			player.OnMouseMove += (sender, e) => e.pVal = e.x == 7 && e.y == 8;
			player.OnMouseDblClick += (sender, e) => e.pVal = e.mouse_button == 9 && e.x == 10 && e.y == 11;
			multicaster.OnMouseDown(1, 2, 3, out down);
			multicaster.OnMouseUp(4, 5, 6, out bool up);
			multicaster.OnMouseMove(7, 8, out bool move);
			multicaster.OnMouseDblClick(9, 10, 11, out bool dblClick);
			Assert.True(down && up && move && dblClick);
		}

		[Fact]
		public void AComponentThatIsNoPlayerLeavesTheWrapperWithoutOne() {
			// A component that is not an FBPlayer gets no advise from Host, and the wrapper then
			// throws as if no component were there.
			AxFBPlayer player = Host.Attach(new object());
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => player.Frames);
		}

		[Fact]
		public void MarkersAreListedAndGoneToByIndexTextAndId() {
			AxFBPlayer player = Host.Loaded();
			var objects = new List<int>();
			player.OnFrameWithObject += (sender, e) => objects.Add(e.frame);
			Assert.Equal(2, player.MarkersCount);
			Assert.Equal(new object[] { "Outro", 9, 30 }, new object[] { player.GetMarkerText(1), player.GetMarkerID(1), player.GetMarkerFrameNum(1) });
			Assert.True(player.FrameWithMarker(10));
			Assert.Equal("Intro", player.GetFrameMarkerText(10));
			player.CreateMarkersList();
			player.GetMarkersCountInList(out int count);
			player.GetMarkerInfoFromList(0, out int id, out int frame, out string text, out bool found);
			// Index 2 is one past the two listed markers, so the lookup fails and found comes back
			// false.
			player.GetMarkerInfoFromList(2, out _, out _, out _, out bool foundOutside);
			player.FreeMarkersList();
			Assert.Equal(new object[] { 2, 7, 10, "Intro", true, false }, new object[] { count, id, frame, text, found, foundOutside });

			player.GotoMarker("Outro");
			Assert.Equal(30, player.CurrentFrame);
			player.GotoMarkerNum(0);
			Assert.Equal(10, player.CurrentFrame);
			Assert.True(player.GotoMarkerID(9));
			Assert.False(player.GotoMarkerID(8));
			Assert.Equal(30, player.CurrentFrame);
			// Each successful jump lands on a marker frame and raises OnFrameWithObject; id 8
			// matches no marker, so that call raises nothing and leaves the frame at 30.
			Assert.Equal(new[] { 30, 10, 30 }, objects);
		}

		[Fact]
		public void AFramesRealTimeLeadsBackToThatFrame() {
			AxFBPlayer player = Host.Loaded();
			Assert.True(player.GetFrameRealTime(10, out long time, out int zone));
			// Frame 10 starts 10 * 1000 / 30 = 333 ms after the header's start time.
			Assert.Equal(1786000000000 + 333, time);
			Assert.Equal((int)TimeZoneInfo.Local.GetUtcOffset(DateTimeOffset.FromUnixTimeMilliseconds(time)).TotalMinutes, zone);
			// Back from 333 ms: (333 + 1) * 30 - 1 = 10019, and 10019 / 1000 gives frame 10.
			Assert.True(player.GotoFrameRealTime(time));
			Assert.Equal(10, player.CurrentFrame);
			Assert.False(player.GetFrameRealTime(60, out _, out _));
			// 2000 ms gives (2001 * 30 - 1) / 1000 = 60, past the last frame, 59.
			Assert.False(player.GotoFrameRealTime(1786000000000 + 2000));
		}

		[Fact]
		public void MonitorsAreTheScreensAndTheFullScreenOneIsKept() {
			AxFBPlayer player = Host.Attach(new FBPlayer());
			Screen[] screens = Screen.AllScreens;
			int primary = Array.FindIndex(screens, screen => screen.Primary);
			Assert.Equal(screens.Length, player.MonitorsCount);
			player.GetMonitorInfoA(primary, out string name, out int flags, out int left, out int top, out int right, out int bottom);
			Assert.Equal(screens[primary].DeviceName, name);
			Assert.Equal(1, flags);
			Assert.Equal(screens[primary].Bounds, Rectangle.FromLTRB(left, top, right, bottom));
			player.SetFullScreenMonitor(primary);
			player.GetFullScreenMonitor(out int fullScreen);
			Assert.Equal(primary, fullScreen);
		}
	}

}
