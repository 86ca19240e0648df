/*
 * Receives OnError calls from the COM connection point and forwards all six arguments unchanged to
 * the one managed delegate it holds, doing nothing while that delegate is null. m_dwCookie holds
 * the value Advise returned, so the provider can unadvise this sink.
 */
namespace NorvoRa {
  using System.Runtime.InteropServices;

  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class __xnErrors_SinkHelper : __xnErrors {
    #region Constructors

    // Constructors

    internal __xnErrors_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_OnErrorDelegate = null;
    }

    #endregion Constructors

    #region Methods

    // Methods

    public void OnError(int errNumber, string errDescription, string errSource, string errHelpFile, int errHelpContext, int lastDllError) {
      if (m_OnErrorDelegate != null) {
        m_OnErrorDelegate(errNumber, errDescription, errSource, errHelpFile, errHelpContext, lastDllError);
      }
    }

    #endregion Methods

    #region Fields

    // Fields

    public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
    public int m_dwCookie;

    #endregion Fields
  }
}
