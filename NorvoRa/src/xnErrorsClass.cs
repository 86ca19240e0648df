/*
 * Managed type for the creatable COM class. Every method is extern and runtime-implemented, so new
 * creates the COM object and each call is forwarded to it through _xnErrors. ComSourceInterfaces
 * names __xnErrors as the event source, and OnError subscriptions route through the event
 * provider.
 */
namespace NorvoRa {
  using System;
  using VBA;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, Guid("870F597B-A997-4652-98CF-B81266D0E99F"), ComSourceInterfaces("NorvoRa.__xnErrors\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
  public class xnErrorsClass : _xnErrors, __xnErrors_Event {
    #region Methods

    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string WhoCreatedMe();
    /// <summary>
    /// Monitoring keeps the optional bCustom parameter, so callers that go through the class also
    /// pass false when they leave it out.
    /// </summary>
    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern eErrorsManagement Monitoring([In()] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);
    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void ClearError();
    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    public virtual extern void Finalize();
    /// <summary>
    /// Subscribing goes through __xnErrors_EventProvider, which the runtime creates from
    /// __xnErrors_Event's ComEventInterface attribute.
    /// </summary>
    public virtual extern event __xnErrors_OnErrorEventHandler OnError;

    #endregion Methods
  }

}
