/*
 * Carries loading progress from OnLoading as two integer counts, loaded and total.
 */
namespace AxRendaTra
{
	 public class _IFBPlayerEvents_OnLoadingEvent
	 {
    public int loaded;
    public int total;
    
    public _IFBPlayerEvents_OnLoadingEvent (int loaded, int total)
		  {
			    this.loaded = loaded;
          this.total = total;
			 }
  }
}
