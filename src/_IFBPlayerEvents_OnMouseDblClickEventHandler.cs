/*
 * Handler signature for double-click events: a sender plus the argument object.
 */
namespace AxRendaTra
{
  public delegate void _IFBPlayerEvents_OnMouseDblClickEventHandler(object sender, _IFBPlayerEvents_OnMouseDblClickEvent e);
}
