/*
 * Carries the frame number for a frame-with-object notification from the player.
 */
namespace AxRendaTra
{
	 public class _IFBPlayerEvents_OnFrameWithObjectEvent
	 {
    public int frame;
          
    public _IFBPlayerEvents_OnFrameWithObjectEvent (int frame)
		  {
          this.frame = frame;
			 }
  }
}
