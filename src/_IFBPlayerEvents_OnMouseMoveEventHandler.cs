/*
 * Handler signature for mouse-move events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnMouseMoveEventHandler(object sender, _IFBPlayerEvents_OnMouseMoveEvent e);
}
