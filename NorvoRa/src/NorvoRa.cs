/*
 * Declares the COM-facing contract of an error-handling component: two dual interfaces for calling
 * it, two enums, and a dispatch source interface with a matching delegate and event interface for
 * receiving its OnError notification. None of these calls has a managed body; the runtime forwards
 * each one through COM using the listed DispIds, with strings marshaled as BSTR. Monitoring takes
 * a VBA ErrObject, the host application object and module and function names, and returns an
 * eErrorsManagement value. The event side is wired through __xnErrors_Event and its provider,
 * which hand OnError calls back to managed delegates.
 */
namespace NorvoRa {
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  using VBA;

  /// <summary>
  /// This is the fuller dual interface. Besides the four methods that _xnErrors also declares with
  /// the same DispIds, it exposes read/write properties for the error fields, log settings and
  /// flags. FHidden keeps it out of the listings that type library browsers show.
  /// </summary>
  [ComImport, Guid("bc623d0e-c08d-41b2-9067-8463919aa62b"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FHidden)]
  public interface xnErrors___v0 {
    #region Methods

    // Methods

    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string WhoCreatedMe();
    /// <summary>
    /// The VBA ErrObject is passed as a COM interface and objApp as IDispatch, so any automation
    /// object can be handed in. bCustom is optional, and C# callers that leave it out pass false,
    /// which is filled in at the call site.
    /// </summary>
    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    eErrorsManagement Monitoring([In()] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);
    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ClearError();

    /// <summary>
    /// Each getter and setter carries the same DispId as its property, which is how IDispatch
    /// callers reach both get and put through one id. Setter values are [In] only and travel as
    /// BSTR for strings.
    /// </summary>
    [DispId(1745027087)]
    string StepName {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027087)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027087)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027086)]
    bool ShowDetails {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027086)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027086)]
      [param: In()]
      set;
    }
    [DispId(1745027085)]
    string LogFile {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027085)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027085)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027084)]
    string ExternalTag {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027084)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027084)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027083)]
    string CustomText {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027083)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027083)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    /// <summary>
    /// Action is typed by eErrorsManagement, the same enum that Monitoring returns. Across COM it
    /// travels as that enum's underlying integer.
    /// </summary>
    [DispId(1745027082)]
    eErrorsManagement Action {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027082)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027082)]
      [param: In()]
      set;
    }
    [DispId(1745027081)]
    int ErrsCount {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027081)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027081)]
      [param: In()]
      set;
    }
    [DispId(1745027080)]
    int MaxLogLength {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027080)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027080)]
      [param: In()]
      set;
    }
    /// <summary>
    /// ErrNumber, ErrDescription, ErrSource, ErrHelpFile, ErrHelpContext and ErrLastDllError match,
    /// by name and type, the six values that OnError on __xnErrors passes to subscribers.
    /// </summary>
    [DispId(1745027079)]
    string ErrDescription {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027079)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027079)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027078)]
    string ErrHelpFile {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027078)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027078)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027077)]
    string ErrSource {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027077)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027077)]
      [param: In()]
      [param: MarshalAs(UnmanagedType.BStr)]
      set;
    }
    [DispId(1745027076)]
    int ErrHelpContext {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027076)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027076)]
      [param: In()]
      set;
    }
    [DispId(1745027075)]
    int ErrLastDllError {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027075)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027075)]
      [param: In()]
      set;
    }
    [DispId(1745027074)]
    int ErrNumber {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027074)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027074)]
      [param: In()]
      set;
    }
    [DispId(1745027073)]
    int ErrLine {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027073)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027073)]
      [param: In()]
      set;
    }
    [DispId(1745027072)]
    bool NeverAsk {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027072)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      [DispId(1745027072)]
      [param: In()]
      set;
    }

    /// <summary>
    /// Finalize is a normal COM method here, with the same DispId that _xnErrors and xnErrorsClass
    /// use, so calling it goes to the COM object.
    /// </summary>
    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Finalize();

    #endregion Methods
  }

  /// <summary>
  /// Members take the implicit values 0 to 3 in declaration order, and those integers are what COM
  /// clients see. Reordering or inserting members changes what each number means on the other side.
  /// </summary>
  [Guid("c120255c-049c-4d7a-bcd3-552bb8d9df95")]public enum eErrorsManager {
    iErrAutomatic,
    iErrUser,
    iErrCritical,
    iErrOther,
  }

  /// <summary>
  /// iErrResume is 0, iErrResumeNext 1, iErrAbort 2 and iErrAsk 3. A Monitoring result of 2 from
  /// COM therefore reads as iErrAbort in managed code.
  /// </summary>
  [Guid("61bf218c-66a9-4774-bb1a-d2045dda7a38")]public enum eErrorsManagement {
    iErrResume,
    iErrResumeNext,
    iErrAbort,
    iErrAsk,
  }

  /// <summary>
  /// Dispatch-only source interface for the connection point. Its GUID must equal the one that the
  /// event provider passes to FindConnectionPoint in Init.
  /// </summary>
  [ComImport, Guid("D2290587-F72A-43D6-B297-568E92A3BE8F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
  public interface __xnErrors { // interface for the connection point
    #region Methods

    // Methods

    [DispId(0x00000001)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void OnError(
        [In()]                                       int ErrNumber,
        [In()][MarshalAs(UnmanagedType.BStr)]       string ErrDescription,
        [In()][MarshalAs(UnmanagedType.BStr)]       string ErrSource,
        [In()][MarshalAs(UnmanagedType.BStr)]       string ErrHelpFile,
        [In()]                                       int ErrHelpContext,
        [In()]                                       int LastDllError);

    #endregion
  }

  /// <summary>
  /// This is the managed counterpart of __xnErrors.OnError, with the same parameter list and
  /// marshaling, and the sink helper invokes it with the arguments it receives. ComVisible(false)
  /// keeps the delegate type out of what COM clients see.
  /// </summary>
  [ComVisible(false)]
  public delegate void __xnErrors_OnErrorEventHandler(
      [In()]                                       int ErrNumber,
      [In()][MarshalAs(UnmanagedType.BStr)]       string ErrDescription,
      [In()][MarshalAs(UnmanagedType.BStr)]       string ErrSource,
      [In()][MarshalAs(UnmanagedType.BStr)]       string ErrHelpFile,
      [In()]                                       int ErrHelpContext,
      [In()]                                       int LastDllError);

  /// <summary>
  /// Ties the __xnErrors source interface to __xnErrors_EventProvider, which the runtime creates
  /// when managed code subscribes to OnError on the COM object.
  /// </summary>
  [ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider)), ComVisible(true)]
  public interface __xnErrors_Event {
    /// <summary>
    /// Adding or removing a handler here runs add_OnError or remove_OnError on
    /// __xnErrors_EventProvider, which advise or unadvise the connection point.
    /// </summary>
    event __xnErrors_OnErrorEventHandler OnError;
  }

  /// <summary>
  /// This narrower dual interface is the one xnErrorsClass implements. It holds only WhoCreatedMe,
  /// Monitoring, ClearError and Finalize, using the same DispIds as xnErrors___v0, so a given
  /// DispId names the same method on either interface.
  /// </summary>
  [ComImport, Guid("37D385A6-C49A-4263-9BDF-313DB4319BE8"), InterfaceType(ComInterfaceType.InterfaceIsDual), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
  public interface _xnErrors {
    #region Methods

    // Methods

    [DispId(1610809360)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string WhoCreatedMe();
    [DispId(1610809361)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    eErrorsManagement Monitoring([In()] [MarshalAs(UnmanagedType.Interface)] ErrObject objError, [In()][MarshalAs(UnmanagedType.IDispatch)] object objApp, [In()][MarshalAs(UnmanagedType.BStr)] string sModuleName, [In()][MarshalAs(UnmanagedType.BStr)] string sFunctionName, [In()] bool bCustom = false);
    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ClearError();
    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Finalize();

    #endregion Methods
  };
}
