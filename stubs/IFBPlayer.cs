// Stand-in for the player component's IFBPlayer interop interface (its type library can't be
// had here): only the members that AxRendaTra.AxFBPlayer calls.
namespace RendaTra {

	public interface IFBPlayer {
		uint BackColor { get; set; }
		bool Enabled { get; set; }
		int HWND { get; }
		string Filename { get; set; }
		bool IsToolbarVisible { get; set; }
		bool IsToolbarDocked { get; set; }
		int Length { get; }
		int Frames { get; }
		int MovieWidth { get; }
		int MovieHeight { get; }
		int Zoom { get; set; }
		int FramesPerSec { get; }
		bool IsMovieLoaded { get; }
		bool Pause { get; set; }
		int CurrentFrame { get; }
		int CurrentTime { get; }
		bool Smoothing { get; set; }
		string HTTPFilename { get; set; }
		bool Autoscroll { get; set; }
		string CLSID { get; }
		bool Looped { get; set; }
		bool UnpauseByClick { get; set; }
		int PopupMenuItems { get; set; }
		int MarkersCount { get; }
		string BackgroundText { get; set; }
		int CacheType { get; set; }
		bool CacheEnabled { get; set; }
		int CacheMemoryLimit { get; set; }
		int CacheDiskLimit { get; set; }
		int CacheFramesFrequency { get; set; }
		int CacheCompressionType { get; set; }
		int BackgroundColor { get; set; }
		int BackgroundTextColor { get; set; }
		int ToolbarColor { get; set; }
		bool FullScreen { get; set; }
		bool EnableLogging { get; set; }
		bool HasWebCamVideo { get; }
		int WebCamVideoPositionX { get; set; }
		int WebCamVideoPositionY { get; set; }
		bool ToolbarDisabled { get; set; }
		bool DisableFullScreenDblClick { get; set; }
		int MonitorsCount { get; }
		bool HighlightMouseClicks { get; set; }
		bool UseGDIOnly { get; set; }
		double MovieSpeed { get; set; }
		bool MuteSound { get; set; }
		bool DisablePopupMenu { get; set; }
		int EventsDataBufferSize { get; set; }
		bool HideWebCamButton { get; set; }
		int FramesWatched { get; }
		bool HideFullscreenButton { get; set; }

		void UpdateSize();
		void CreateMarkersList();
		void GetMarkerInfoFromList(int index, out int iD, out int frame, out string text, out bool methodResult);
		void FreeMarkersList();
		void GetMarkersCountInList(out int count);
		void GetMonitorInfoA(int index, out string deviceName, out int flags, out int left, out int top, out int right, out int bottom);
		void SetFullScreenMonitor(int index);
		void GetFullScreenMonitor(out int index);
		int GetMovieLengthFromFile(string filename);
		bool GetFrameRealTime(int frameNum, out long realtime_value, out int realtime_zone);
		bool GotoFrameRealTime(long realtime_value);
		bool GetRealTimeZone(out int zone, out int daylight);
		void SetPlayerWindow(int hWND);
		string GetSDKVersion();
		string GetVersion();
		void ResetFramesWatched();
		bool LoadFile();
		bool Play();
		void FirstFrame();
		void LastFrame();
		void Stop();
		void UnloadFile();
		void GotoFrame(int frame);
		string GetMarkerText(int index);
		void GotoMarker(string text);
		void GotoMarkerNum(int index);
		bool FrameWithMarker(int frameNum);
		bool FrameWithPause(int frameNum);
		string GetFrameMarkerText(int frameNum);
		int GetMarkerFrameNum(int markerNum);
		void SetUserPause(int frameNum, int pauseID);
		void RemoveUserPause(int frameNum);
		void RemoveUserPauses();
		bool FrameWithUserPause(int frameNum);
		int GetFrameUserPauseId(int frameNum);
		void CreatePlayerWindow(int parentWindow);
		bool CopyCurrentFrameBitmap(int hDC);
		bool GotoMarkerID(int iD);
		int GetMarkerID(int index);
	}

}
