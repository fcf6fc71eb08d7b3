/*
 * Handler signature for mouse-up events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnMouseUpEventHandler(object sender, _IFBPlayerEvents_OnMouseUpEvent e);
}
