// Stand-in for the player component's _IFBPlayerEvents interop interface (its type library can't
// be had here): the eight callbacks that AxRendaTra.AxFBPlayerEventMulticaster implements.
namespace RendaTra {

	public interface _IFBPlayerEvents {
		void OnLoading(int loaded, int total);
		void OnPause(int frameNum);
		void OnFrameWithObject(int frame);
		void OnCurrentFrameChanged(int frame);
		void OnMouseDown(int mouse_button, int x, int y, out bool pVal);
		void OnMouseUp(int mouse_button, int x, int y, out bool pVal);
		void OnMouseMove(int x, int y, out bool pVal);
		void OnMouseDblClick(int mouse_button, int x, int y, out bool pVal);
	}

}
