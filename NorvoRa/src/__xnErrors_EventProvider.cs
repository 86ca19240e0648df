/*
 * Bridges managed OnError subscriptions to a COM connection point. Each added handler gets its own
 * __xnErrors_SinkHelper, advised on the connection point, and the returned cookie is kept so
 * remove_OnError can unadvise it. The connection point is looked up on the first add and released
 * when the last sink is removed. Add and remove both lock on the provider instance, which guards
 * the shared helper list and connection point.
 */
namespace NorvoRa {
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  internal sealed partial class __xnErrors_EventProvider : __xnErrors_Event, IDisposable {
    #region Constructors

    // Constructors

    public __xnErrors_EventProvider(object container) {
      // The cast throws InvalidCastException if the COM object does not support
      // IConnectionPointContainer.
      this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
    }

    #endregion Constructors

    #region Methods

    private void Init() {
      // Must match the Guid on __xnErrors.
      Guid riid = new Guid("D2290587-F72A-43D6-B297-568E92A3BE8F");
      this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
      this.m_aEventSinkHelpers = new ArrayList();
    }

    // Methods

    public void add_OnError(__xnErrors_OnErrorEventHandler eventDelegate) {
      lock (this) {
        if (this.m_ConnectionPoint == null) {
          this.Init();
        }
        __xnErrors_SinkHelper helper = new __xnErrors_SinkHelper();
        // Advise runs before the delegate is stored, so the sink is briefly registered with a null
        // delegate. The helper's OnError ignores calls until the delegate is set.
        this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
        helper.m_OnErrorDelegate = eventDelegate;
        this.m_aEventSinkHelpers.Add(helper);
      }
    }

    public void remove_OnError(__xnErrors_OnErrorEventHandler eventDelegate) {
      lock (this) {
        if (this.m_aEventSinkHelpers != null) {
          int count = this.m_aEventSinkHelpers.Count;
          int index = 0;
          if (0 < count) {
            do {
              __xnErrors_SinkHelper helper = (__xnErrors_SinkHelper) this.m_aEventSinkHelpers[index];
              if ((helper.m_OnErrorDelegate != null) && (helper.m_OnErrorDelegate == eventDelegate)) {
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                // count was read before RemoveAt, so count <= 1 means the removed helper was the
                // last one. Only then is the connection point released and both fields reset, so
                // the next add runs Init again. Each call removes at most the first helper holding
                // an equal delegate.
                if (count <= 1) {
                  Marshal.ReleaseComObject(this.m_ConnectionPoint);
                  this.m_ConnectionPoint = null;
                  this.m_aEventSinkHelpers = null;
                }
                break;
              }
              index++;
            }
            while (index < count);
          }
        }
      }
    }

    #region IDisposable Members

    /// <summary>
    /// Calls this class's own Finalize, which unadvises every sink and releases the connection
    /// point, then suppresses .NET finalization.
    /// </summary>
    public void Dispose() {
      this.Finalize();
      GC.SuppressFinalize(this);
    }

    #endregion IDisposable Members

    #endregion Methods

    #region Fields

    // Fields

    private IConnectionPointContainer m_ConnectionPointContainer;
    private IConnectionPoint m_ConnectionPoint;
    private ArrayList m_aEventSinkHelpers;

    #endregion Fields
  }
}
