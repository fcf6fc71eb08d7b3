/*
 * Handler signature for current-frame-changed events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnCurrentFrameChangedEventHandler(object sender, _IFBPlayerEvents_OnCurrentFrameChangedEvent e);
}
