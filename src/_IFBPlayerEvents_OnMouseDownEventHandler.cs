/*
 * Handler signature for mouse-down events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnMouseDownEventHandler(object sender, _IFBPlayerEvents_OnMouseDownEvent e);
}
