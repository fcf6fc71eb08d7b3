/*
 * Carries the mouse-down button and x, y as inputs; handlers write pVal, which the multicaster
 * returns through its out parameter.
 */
namespace AxRendaTra
{
  public class _IFBPlayerEvents_OnMouseDownEvent
  {
    public int mouse_button;
    public int x;
    public int y;
    
    public bool pVal;
    
    public _IFBPlayerEvents_OnMouseDownEvent (int mouse_button, int x, int y)
      {
        this.mouse_button = mouse_button;
        this.x = x;
        this.y = y;
      }
  }
}
