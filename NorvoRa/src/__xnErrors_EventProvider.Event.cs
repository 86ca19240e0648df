namespace NorvoRa {
  using System;
  using System.Runtime.InteropServices;

  internal sealed partial class __xnErrors_EventProvider {
    #region __xnErrors_Event Members

    // The accessors are written as add_OnError and remove_OnError in the other part.

    event __xnErrors_OnErrorEventHandler __xnErrors_Event.OnError {
      add { this.add_OnError(value); }
      remove { this.remove_OnError(value); }
    }

    #endregion __xnErrors_Event Members

    /// <summary>
    /// Called by Dispose: unadvises every sink still held and releases the connection point. Like a
    /// finalizer, it lets no exception out.
    /// </summary>
    private void Finalize() {
      lock (this) {
        try {
          if (this.m_ConnectionPoint != null) {
            foreach (__xnErrors_SinkHelper helper in this.m_aEventSinkHelpers) {
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
            }
            Marshal.ReleaseComObject(this.m_ConnectionPoint);
          }
        }
        catch (Exception) {
        }
      }
    }
  }
}
