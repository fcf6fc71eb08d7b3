/*
 * Carries the frame number passed with an OnPause notification.
 */
namespace AxRendaTra
{
	 public class _IFBPlayerEvents_OnPauseEvent
	 {
    public int frameNum;
          
    public _IFBPlayerEvents_OnPauseEvent (int frameNum)
		  {
          this.frameNum = frameNum;
			 }
  }
}
