/*
 * Declares two COM interfaces through which managed code calls a COM component: one with drawing,
 * theming, layout and window helpers, and one with a single string method. Neither interface has a
 * managed body. Each method is marked InternalCall and the interfaces are ComImport, so the
 * runtime forwards every call through a COM wrapper to the object that implements the matching
 * interface identifier. A caller gets an instance by casting a COM object to one of these types.
 */
namespace WelraVan {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must equal the component's interface identifier, or the cast from a COM object
    /// fails with InvalidCastException. FDual means calls go through the vtable, so no method here
    /// may be reordered, removed or inserted. FNonExtensible means no members are added at run
    /// time, and FHidden keeps the interface out of object browsers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("250C73F8-EE8E-4F68-A30D-57303DCFED67")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _xnGuiXP {
        
        /// <summary>
        /// Dispatch ids run consecutively from this value to 1610809357 in declaration order.
        /// Late-bound clients invoke methods by these ids, so each id must stay with its method.
        /// The returned BSTR is turned into a managed string by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string xnWhoCreatedMe();
        
        /// <summary>
        /// By default, a bool return in a COM interface is marshaled as VARIANT_BOOL, where -1
        /// means true and 0 means false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool xnXPInterfaceActive();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool xnInitCommonControls();
        
        /// <summary>
        /// The device context, the four bounds and both colours all travel as 32-bit integers.
        /// Callers that omit bVertical send false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnDrawGradient([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] int lLeft, [System.Runtime.InteropServices.InAttribute()] int lTop, [System.Runtime.InteropServices.InAttribute()] int lRight, [System.Runtime.InteropServices.InAttribute()] int lBottom, [System.Runtime.InteropServices.InAttribute()] int lEndColour, [System.Runtime.InteropServices.InAttribute()] int lStartColour, [System.Runtime.InteropServices.InAttribute()] bool bVertical = false);
        
        /// <summary>
        /// The control collection is passed as an IDispatch pointer in both directions. If the
        /// component replaces the reference, the caller's variable then holds the new object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnMakeTransparentControl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object fControls);
        
        /// <summary>
        /// Callers that omit the optional arguments send -1 for lBckColor and false for bResize.
        /// The form is passed and returned by reference through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnPreparaTabs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objForm, [System.Runtime.InteropServices.InAttribute()] int lBckColor = -1, [System.Runtime.InteropServices.InAttribute()] bool bResize = false);
        
        /// <summary>
        /// This method has the same signature and defaults as xnPreparaTabs but its own dispatch id
        /// and vtable slot. The two can't be merged without shifting the interface layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnPreparaTabsDeprecated([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object objForm, [System.Runtime.InteropServices.InAttribute()] int lBckColor = -1, [System.Runtime.InteropServices.InAttribute()] bool bResize = false);
        
        /// <summary>
        /// sClassTheme crosses as a BSTR and lPart as a 32-bit integer, while obj goes both ways
        /// through IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnApplyXpTheme([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] ref object obj, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sClassTheme, [System.Runtime.InteropServices.InAttribute()] int lPart);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int xnGetFontsDPI();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double xnGetAspectRatio();
        
        /// <summary>
        /// The enum value is sent as its underlying integer, so its members must keep the numbers
        /// the component expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int xnGetSystemMetrics([System.Runtime.InteropServices.InAttribute()] WelraVan.xn_eSystemMetrics iMetric);
        
        /// <summary>
        /// objControl is passed in only. dLeft and dTop are copied in and then copied back, so the
        /// caller reads the results from its own variables after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnGetAbsolutePosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object objControl, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref double dLeft, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OutAttribute()] ref double dTop);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnLockWindow([System.Runtime.InteropServices.InAttribute()] int hWnd);
        
        /// <summary>
        /// Unlike xnLockWindow, this method takes no window handle, so the handle is supplied only
        /// to the lock call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void xnUnlockWindow();
    }
    
    /// <summary>
    /// This interface has its own identifier and the same dual, hidden and nonextensible flags. Its
    /// only dispatch id does not continue directly from those of _xnGuiXP, so each interface's ids
    /// must be kept exactly rather than renumbered in sequence.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3C9B33E1-01CF-4744-B4C5-3605E474EB4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5 {
        
        /// <summary>
        /// sValue is a BSTR passed by reference in both directions. After the call, the caller's
        /// string may have been replaced, in addition to the BSTR that is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string xnMD5([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sValue);
    }
}
