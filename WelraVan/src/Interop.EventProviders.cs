using System;
using System.Runtime.InteropServices;
namespace WelraVan {
    internal sealed partial class __xnDialogs_EventProvider {
        /// <summary>
        /// Called by Dispose: unadvises every sink still held and releases the connection point.
        /// Like a finalizer, it lets no exception out.
        /// </summary>
        private void Finalize() {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    foreach (__xnDialogs_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
    internal sealed partial class __xnTimer_EventProvider {
        /// <summary>
        /// Called by Dispose, with the same cleanup as __xnDialogs_EventProvider.Finalize.
        /// </summary>
        private void Finalize() {
            global::System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    foreach (__xnTimer_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception) {
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
}
