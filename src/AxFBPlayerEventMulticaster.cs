/*
 * Receives player callbacks through the RendaTra._IFBPlayerEvents interface and forwards each one
 * to the AxFBPlayer that owns this object. Each callback packs its arguments into a matching
 * event-argument object and passes it to the parent's RaiseOnOn method for that event, with the
 * parent itself as sender. The four mouse callbacks also carry a bool back: the object's pVal
 * field is read after the raise call and returned through the out parameter.
 */
using System.Runtime.InteropServices;

namespace AxRendaTra
{
 
  /// <summary>
  /// With ClassInterfaceType.None, no class interface is generated for COM, so COM callers see only
  /// the implemented event interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public class AxFBPlayerEventMulticaster : RendaTra._IFBPlayerEvents
  {
    
    private AxFBPlayer parent;
    
    /// <summary>
    /// The parent is stored without a null check and used on every callback, so it must be
    /// non-null.
    /// </summary>
    public AxFBPlayerEventMulticaster(AxFBPlayer parent)
    {
      this.parent = parent;
    }
    
    public virtual void OnLoading(int loaded, int total)
    {
    _IFBPlayerEvents_OnLoadingEvent e = new _IFBPlayerEvents_OnLoadingEvent(loaded, total);
    parent.RaiseOnOnLoading(parent, e);
    }
    
    public virtual void OnPause(int frameNum)
    {
    _IFBPlayerEvents_OnPauseEvent e = new _IFBPlayerEvents_OnPauseEvent(frameNum);
    parent.RaiseOnOnPause(parent, e);
    }
    
    public virtual void OnFrameWithObject(int frame)
    {
    _IFBPlayerEvents_OnFrameWithObjectEvent e = new _IFBPlayerEvents_OnFrameWithObjectEvent(frame);
    parent.RaiseOnOnFrameWithObject(parent, e);
    }
    
    public virtual void OnCurrentFrameChanged(int frame)
    {
    _IFBPlayerEvents_OnCurrentFrameChangedEvent e = new _IFBPlayerEvents_OnCurrentFrameChangedEvent(frame);
    parent.RaiseOnOnCurrentFrameChanged(parent, e);
    }

    public virtual void OnMouseDown(int mouse_button, int x, int y, out bool pVal)
    {
      _IFBPlayerEvents_OnMouseDownEvent e = new _IFBPlayerEvents_OnMouseDownEvent
      (mouse_button, x, y);
      parent.RaiseOnOnMouseDown(parent, e);
      // pVal starts as false, so the caller gets false unless a handler sets e.pVal before the
      // raise call returns.
      pVal = e.pVal;
    }
    
    public virtual void OnMouseUp(int mouse_button, int x, int y, out bool pVal)
    {
      _IFBPlayerEvents_OnMouseUpEvent e = new _IFBPlayerEvents_OnMouseUpEvent
      (mouse_button, x, y);
      parent.RaiseOnOnMouseUp(parent, e);
      pVal = e.pVal;
    }
    
    public virtual void OnMouseMove(int x, int y, out bool pVal)
    {
      _IFBPlayerEvents_OnMouseMoveEvent e = new _IFBPlayerEvents_OnMouseMoveEvent
      (x, y);
      parent.RaiseOnOnMouseMove(parent, e);
      pVal = e.pVal;
    }
    
    public virtual void OnMouseDblClick(int mouse_button, int x, int y, out bool pVal)
    {
      _IFBPlayerEvents_OnMouseDblClickEvent e = new _IFBPlayerEvents_OnMouseDblClickEvent
      (mouse_button, x, y);
      parent.RaiseOnOnMouseDblClick(parent, e);
      pVal = e.pVal;
    }
  }
}
