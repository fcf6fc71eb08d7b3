/*
 * Handler signature for loading-progress events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnLoadingEventHandler(object sender, _IFBPlayerEvents_OnLoadingEvent e);
}
