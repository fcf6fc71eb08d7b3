/*
 * Carries the new frame number for a current-frame-changed notification.
 */
namespace AxRendaTra
{
	 public class _IFBPlayerEvents_OnCurrentFrameChangedEvent
	 {
    public int frame;
          
    public _IFBPlayerEvents_OnCurrentFrameChangedEvent (int frame)
		  {
          this.frame = frame;
			 }
  }
}
