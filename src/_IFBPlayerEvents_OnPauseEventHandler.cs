/*
 * Handler signature for pause events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnPauseEventHandler(object sender, _IFBPlayerEvents_OnPauseEvent e);
}
