/*
 * Carries mouse-move x, y; a handler may set pVal, which is returned through the multicaster's out
 * parameter.
 */
namespace AxRendaTra
{
  public class _IFBPlayerEvents_OnMouseMoveEvent
  {
    public int x;
    public int y;
    
    public bool pVal;
    
    public _IFBPlayerEvents_OnMouseMoveEvent (int x, int y)
      {
        this.x = x;
        this.y = y;
      }
  }
}
