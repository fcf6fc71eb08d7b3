/*
 * Handler signature for frame-with-object events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnFrameWithObjectEventHandler(object sender, _IFBPlayerEvents_OnFrameWithObjectEvent e);
}
