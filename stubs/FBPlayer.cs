// Stand-in for the player component that AxRendaTra.AxFBPlayer hosts (a renderer, not rebuilt
// here). It draws nothing: it plays a stand-in movie, a text file whose first line is
// "width height framesPerSec frames start" (start: when the recording began, in Unix
// milliseconds), then one line per marker, "frame id text". Frames count from 0.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RendaTra {

	[Guid("4ba9089c-ddfc-4206-b937-74484b06d305")]
	public class FBPlayer : IFBPlayer {

		private class Marker {
			public int Frame;
			public int ID;
			public string Text;
		}

		private readonly List<_IFBPlayerEvents> sinks = new List<_IFBPlayerEvents>();
		private readonly Dictionary<int, int> userPauses = new Dictionary<int, int>();
		private readonly HashSet<int> watched = new HashSet<int>();
		private List<Marker> markers = new List<Marker>();
		private List<Marker> markersList;
		private long start;
		private int fullScreenMonitor;

		/// <summary>
		/// Stands in for the component's connection point: events go to every advised sink.
		/// </summary>
		public void Advise(_IFBPlayerEvents sink) {
			sinks.Add(sink);
		}

		private void Raise(Action<_IFBPlayerEvents> callback) {
			foreach (_IFBPlayerEvents sink in sinks.ToArray())	callback(sink);
		}

		public uint BackColor { get; set; }
		public bool Enabled { get; set; }
		public int HWND { get; private set; }
		public string Filename { get; set; } = "";
		public bool IsToolbarVisible { get; set; }
		public bool IsToolbarDocked { get; set; }
		public int Zoom { get; set; }
		public bool Pause { get; set; }
		public bool Smoothing { get; set; }
		public string HTTPFilename { get; set; } = "";
		public bool Autoscroll { get; set; }
		public bool Looped { get; set; }
		public bool UnpauseByClick { get; set; }
		public int PopupMenuItems { get; set; }
		public string BackgroundText { get; set; }
		public int CacheType { get; set; }
		public bool CacheEnabled { get; set; }
		public int CacheMemoryLimit { get; set; }
		public int CacheDiskLimit { get; set; }
		public int CacheFramesFrequency { get; set; }
		public int CacheCompressionType { get; set; }
		public int BackgroundColor { get; set; }
		public int BackgroundTextColor { get; set; }
		public int ToolbarColor { get; set; }
		public bool FullScreen { get; set; }
		public bool EnableLogging { get; set; }
		public int WebCamVideoPositionX { get; set; }
		public int WebCamVideoPositionY { get; set; }
		public bool ToolbarDisabled { get; set; }
		public bool DisableFullScreenDblClick { get; set; }
		public bool HighlightMouseClicks { get; set; }
		public bool UseGDIOnly { get; set; }
		public double MovieSpeed { get; set; }
		public bool MuteSound { get; set; }
		public bool DisablePopupMenu { get; set; }
		public int EventsDataBufferSize { get; set; }
		public bool HideWebCamButton { get; set; }
		public bool HideFullscreenButton { get; set; }

		public bool IsMovieLoaded { get; private set; }
		public int MovieWidth { get; private set; }
		public int MovieHeight { get; private set; }
		public int FramesPerSec { get; private set; }
		public int Frames { get; private set; }
		public int CurrentFrame { get; private set; }
		public int Length => IsMovieLoaded ? (int)((long)Frames * 1000 / FramesPerSec) : 0;
		public int CurrentTime => IsMovieLoaded ? (int)((long)CurrentFrame * 1000 / FramesPerSec) : 0;
		public int FramesWatched => watched.Count;
		public bool HasWebCamVideo => false;
		public string CLSID => typeof(FBPlayer).GUID.ToString("B");
		public int MarkersCount => markers.Count;
		public int MonitorsCount => Screen.AllScreens.Length;

		/// <summary>
		/// The first line's five numbers, or null where it doesn't parse or a rate or count is not
		/// positive.
		/// </summary>
		private static long[] ParseHeader(string firstLine) {
			string[] fields = firstLine.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (fields.Length != 5)	return null;
			long[] values = new long[5];
			for (int i = 0; i < 5; i++) {
				if (!long.TryParse(fields[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i]))	return null;
			}
			return (values[2] > 0 && values[3] > 0) ? values : null;
		}

		public bool LoadFile() {
			UnloadFile();
			byte[] data;
			try {
				if (string.IsNullOrEmpty(Filename)) {
					using (WebClient client = new WebClient())	data = client.DownloadData(HTTPFilename);
				}
				else	data = File.ReadAllBytes(Filename);
			}
			catch (Exception) {
				return false;
			}
			Raise(s => s.OnLoading(data.Length, data.Length));
			string[] lines = Encoding.UTF8.GetString(data).Split('\n');
			long[] header = ParseHeader(lines[0]);
			if (header == null)	return false;
			MovieWidth = (int)header[0];
			MovieHeight = (int)header[1];
			FramesPerSec = (int)header[2];
			Frames = (int)header[3];
			start = header[4];
			for (int i = 1; i < lines.Length; i++) {
				string[] fields = lines[i].Trim().Split(new[] { ' ' }, 3);
				if (fields.Length == 3 && int.TryParse(fields[0], out int frame) && int.TryParse(fields[1], out int id))
					markers.Add(new Marker { Frame = frame, ID = id, Text = fields[2] });
			}
			IsMovieLoaded = true;
			watched.Add(0);
			return true;
		}

		public void UnloadFile() {
			IsMovieLoaded = false;
			MovieWidth = MovieHeight = FramesPerSec = Frames = CurrentFrame = 0;
			start = 0;
			markers = new List<Marker>();
			watched.Clear();
		}

		public int GetMovieLengthFromFile(string filename) {
			try {
				long[] header = ParseHeader(File.ReadLines(filename).First());
				return header == null ? 0 : (int)(header[3] * 1000 / header[2]);
			}
			catch (Exception) {
				return 0;
			}
		}

		public void GotoFrame(int frame) {
			if (frame < 0 || frame >= Frames)	return;
			CurrentFrame = frame;
			watched.Add(frame);
			Raise(s => s.OnCurrentFrameChanged(frame));
			if (FrameWithMarker(frame))	Raise(s => s.OnFrameWithObject(frame));
		}

		public void FirstFrame() {
			GotoFrame(0);
		}

		public void LastFrame() {
			GotoFrame(Frames - 1);
		}

		public void Stop() {
			Pause = false;
			GotoFrame(0);
		}

		/// <summary>
		/// Steps from the frame after the current one to the last, stopping at the first pause.
		/// </summary>
		public bool Play() {
			if (!IsMovieLoaded)	return false;
			Pause = false;
			for (int frame = CurrentFrame + 1; frame < Frames; frame++) {
				GotoFrame(frame);
				if (FrameWithPause(frame)) {
					Pause = true;
					Raise(s => s.OnPause(frame));
					break;
				}
			}
			return true;
		}

		public void ResetFramesWatched() {
			watched.Clear();
		}

		public void SetUserPause(int frameNum, int pauseID) {
			userPauses[frameNum] = pauseID;
		}

		public void RemoveUserPause(int frameNum) {
			userPauses.Remove(frameNum);
		}

		public void RemoveUserPauses() {
			userPauses.Clear();
		}

		public bool FrameWithUserPause(int frameNum) {
			return userPauses.ContainsKey(frameNum);
		}

		public int GetFrameUserPauseId(int frameNum) {
			return userPauses.TryGetValue(frameNum, out int id) ? id : -1;
		}

		/// <summary>
		/// Its movies have no pauses of their own, so only the user pauses count.
		/// </summary>
		public bool FrameWithPause(int frameNum) {
			return FrameWithUserPause(frameNum);
		}

		private static Marker MarkerAt(List<Marker> list, int index) {
			return (list != null && index >= 0 && index < list.Count) ? list[index] : null;
		}

		public string GetMarkerText(int index) {
			return MarkerAt(markers, index)?.Text ?? "";
		}

		public int GetMarkerID(int index) {
			return MarkerAt(markers, index)?.ID ?? -1;
		}

		public int GetMarkerFrameNum(int markerNum) {
			return MarkerAt(markers, markerNum)?.Frame ?? -1;
		}

		public void GotoMarkerNum(int index) {
			Marker marker = MarkerAt(markers, index);
			if (marker != null)	GotoFrame(marker.Frame);
		}

		public void GotoMarker(string text) {
			Marker marker = markers.Find(m => m.Text == text);
			if (marker != null)	GotoFrame(marker.Frame);
		}

		public bool GotoMarkerID(int iD) {
			Marker marker = markers.Find(m => m.ID == iD);
			if (marker == null)	return false;
			GotoFrame(marker.Frame);
			return true;
		}

		public bool FrameWithMarker(int frameNum) {
			return markers.Exists(m => m.Frame == frameNum);
		}

		public string GetFrameMarkerText(int frameNum) {
			return markers.Find(m => m.Frame == frameNum)?.Text ?? "";
		}

		public void CreateMarkersList() {
			markersList = new List<Marker>(markers);
		}

		public void GetMarkersCountInList(out int count) {
			count = markersList?.Count ?? 0;
		}

		public void GetMarkerInfoFromList(int index, out int iD, out int frame, out string text, out bool methodResult) {
			Marker marker = MarkerAt(markersList, index);
			iD = marker?.ID ?? -1;
			frame = marker?.Frame ?? -1;
			text = marker?.Text ?? "";
			methodResult = marker != null;
		}

		public void FreeMarkersList() {
			markersList = null;
		}

		private static int LocalOffsetMinutes(DateTimeOffset at) {
			return (int)TimeZoneInfo.Local.GetUtcOffset(at).TotalMinutes;
		}

		public bool GetFrameRealTime(int frameNum, out long realtime_value, out int realtime_zone) {
			realtime_value = 0;
			realtime_zone = 0;
			if (frameNum < 0 || frameNum >= Frames)	return false;
			realtime_value = start + (long)frameNum * 1000 / FramesPerSec;
			realtime_zone = LocalOffsetMinutes(DateTimeOffset.FromUnixTimeMilliseconds(realtime_value));
			return true;
		}

		/// <summary>
		/// The frame shown at a time is the last one that starts at or before it: frame f starts
		/// at floor(f*1000/FramesPerSec) milliseconds after the start.
		/// </summary>
		public bool GotoFrameRealTime(long realtime_value) {
			long elapsed = realtime_value - start;
			if (!IsMovieLoaded || elapsed < 0)	return false;
			long frame = ((elapsed + 1) * FramesPerSec - 1) / 1000;
			if (frame >= Frames)	return false;
			GotoFrame((int)frame);
			return true;
		}

		public bool GetRealTimeZone(out int zone, out int daylight) {
			zone = LocalOffsetMinutes(DateTimeOffset.Now);
			daylight = TimeZoneInfo.Local.SupportsDaylightSavingTime ? 1 : 0;
			return true;
		}

		public void GetMonitorInfoA(int index, out string deviceName, out int flags, out int left, out int top, out int right, out int bottom) {
			Screen[] screens = Screen.AllScreens;
			Screen screen = (index >= 0 && index < screens.Length) ? screens[index] : null;
			deviceName = screen?.DeviceName ?? "";
			flags = (screen != null && screen.Primary) ? 1 : 0;
			Rectangle bounds = screen?.Bounds ?? Rectangle.Empty;
			left = bounds.Left;
			top = bounds.Top;
			right = bounds.Right;
			bottom = bounds.Bottom;
		}

		public void SetFullScreenMonitor(int index) {
			fullScreenMonitor = index;
		}

		public void GetFullScreenMonitor(out int index) {
			index = fullScreenMonitor;
		}

		public void SetPlayerWindow(int hWND) {
			HWND = hWND;
		}

		public void CreatePlayerWindow(int parentWindow) {
			HWND = parentWindow;
		}

		/// <summary>
		/// It draws nothing, so there is no bitmap to copy and no size to update.
		/// </summary>
		public bool CopyCurrentFrameBitmap(int hDC) {
			return false;
		}

		public void UpdateSize() {
		}

		public string GetVersion() {
			return typeof(FBPlayer).Assembly.GetName().Version.ToString();
		}

		public string GetSDKVersion() {
			return GetVersion();
		}
	}

}
