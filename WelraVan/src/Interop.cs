using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace WelraVan {
    /// <summary>
    /// Several members share a value (HELP_CONTENTS and HELP_INDEX are both 3, HELP_SETCONTENTS and
    /// HELP_SETINDEX are both 5). A switch over this enum cannot list both names of a pair, and
    /// ToString on such a value gives only one of the names.
    /// </summary>
    [Guid("7381F4A5-49FD-494D-A910-56B5C4A34142")]
    public enum EShowHelpCommands {
        HELP_COMMAND = 258,
        /// <summary>
        /// Same value as HELP_INDEX, so the two names cannot be told apart at run time.
        /// </summary>
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        /// <summary>
        /// Same value as HELP_SETINDEX.
        /// </summary>
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515
    }
    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so the same rules about switch labels and
    /// ToString apply here.
    /// </summary>
    [Guid("9D11C7B0-F4AD-4435-B14F-DC23A232DEDF")]
    public enum EShowHelpWindowPos {
        SW_HIDE = 0,
        /// <summary>
        /// Same value as SW_SHOWMAXIMIZED.
        /// </summary>
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
    /// <summary>
    /// Members are not listed in value order (edfHexAddr is 3 and edfHexAscii is 2). Code that
    /// depends on the numbers must use the values, not the order of declaration.
    /// </summary>
    [Guid("E4B475BE-9E64-4C52-A3C3-BED53510DFEA")]
    public enum EncDecFormat {
        edfBase64 = 0,
        edfHex = 1,
        /// <summary>
        /// Declared before edfHexAscii but has the higher value, 3.
        /// </summary>
        edfHexAddr = 3,
        edfHexAscii = 2,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }
    [Guid("273B9979-8227-45BF-9757-182A928F1290")]
    public enum EncodeFolding {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }
    /// <summary>
    /// Names the metric that xnGetSystemMetrics reads; it travels as its integer value.
    /// </summary>
    public enum xn_eSystemMetrics {
    }
    /// <summary>
    /// Ties the dispatch source interface to its event provider. The interop layer creates
    /// __xnDialogs_EventProvider when managed code subscribes to one of these events on the COM
    /// object.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisible(true)]
    public interface __xnDialogs_Event {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }
    /// <summary>
    /// Outgoing dispatch interface that the COM object calls. Its Guid must stay identical to the
    /// one passed to FindConnectionPoint in __xnDialogs_EventProvider.Init, or no connection point
    /// will be found.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("FEB276AE-22A1-4790-80E6-536ED059A18C")]
    [ComImport]
    public interface __xnDialogs {
        /// <summary>
        /// PreserveSig with a void return means no HRESULT is translated for these callbacks.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In][Out] ref int wParam, [Out][In] ref int lParam);

        [PreserveSig]
        [DispId(2)]
        void InitDialog([In] int hDlg);

        [PreserveSig]
        [DispId(3)]
        void FileChange([In] int hDlg);

        [PreserveSig]
        [DispId(4)]
        void FolderChange([In] int hDlg);

        /// <summary>
        /// bCancel is by reference, so a handler's assignment goes back to the caller.
        /// </summary>
        [PreserveSig]
        [DispId(5)]
        void DialogOK([Out][In] ref bool bCancel);

        [PreserveSig]
        [DispId(6)]
        void TypeChange([In] int hDlg);

        [PreserveSig]
        [DispId(7)]
        void DialogClose();
    }
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [Out][In] ref int wParam, [Out][In] ref int lParam);
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([Out][In] ref bool bCancel);
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
    /// <summary>
    /// One instance is created per managed subscription, and only one of its delegate fields is
    /// set. Calls for the other events reach this sink too and do nothing, because the matching
    /// delegate is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie returned by Advise. It is kept so that the remove accessor can call Unadvise for
        /// this exact sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref arguments are forwarded as refs, so a handler's changes propagate to the COM
        /// caller.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam) {
            // Null when this sink was created for a different event.
            if (m_WMCommandDelegate != null) {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg) {
            if (m_InitDialogDelegate != null) {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg) {
            if (m_FileChangeDelegate != null) {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg) {
            if (m_FolderChangeDelegate != null) {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// Forwarding by ref keeps a handler's change to the flag visible to the caller.
        /// </summary>
        public void DialogOK(ref bool bCancel) {
            if (m_DialogOKDelegate != null) {
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg) {
            if (m_TypeChangeDelegate != null) {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose() {
            if (m_DialogCloseDelegate != null) {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal, so sinks are created only by the event providers in this assembly.
        /// </summary>
        internal __xnDialogs_SinkHelper() {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }
    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every sink that is currently advised. It is null before the first add and again
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs on the first add, and again after a remove has released the connection point. An
        /// error HRESULT from FindConnectionPoint surfaces as an exception, and the add is then
        /// abandoned.
        /// </summary>
        private void Init() {
            // Must match the Guid on __xnDialogs.
            Guid sourceInterfaceId = new Guid("FEB276AE-22A1-4790-80E6-536ED059A18C");
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
            // A fresh list is made each time, because the last removal sets it to null.
            m_aEventSinkHelpers = new ArrayList();
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand {
            add {
                // Locks on this instance so that concurrent add and remove calls cannot interleave
                // Init, Advise and list updates.
                global::System.Threading.Monitor.Enter(this);
                try {
                    // Null both before the first subscription and after all subscriptions were
                    // removed.
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    // Advise is called before the delegate is set and before the sink is stored.
                    // If Advise throws, the sink is never stored, and the lock is still released
                    // by the finally block.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_WMCommandDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    // Null when nothing was ever added or everything was removed, so removing then
                    // does nothing.
                    if (m_aEventSinkHelpers != null) {
                        // Count is read before RemoveAt. A value of 1 means the sink being removed
                        // is the last one.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the first sink whose delegate equals value is removed. A
                            // handler added twice needs two removes, and a handler that was never
                            // added is ignored.
                            if (sinkHelper.m_WMCommandDelegate != null && sinkHelper.m_WMCommandDelegate.Equals(value)) {
                                // The loop stops right after removal, so the index shift caused by
                                // RemoveAt never affects the iteration.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When the last sink is gone, the connection point is released and
                                // both fields are reset, so the next add calls Init again.
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_InitDialogEventHandler InitDialog {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_InitDialogDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_InitDialogDelegate != null && sinkHelper.m_InitDialogDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FileChangeEventHandler FileChange {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_FileChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_FileChangeDelegate != null && sinkHelper.m_FileChangeDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FolderChangeEventHandler FolderChange {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_FolderChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_FolderChangeDelegate != null && sinkHelper.m_FolderChangeDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogOKEventHandler DialogOK {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_DialogOKDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_DialogOKDelegate != null && sinkHelper.m_DialogOKDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_TypeChangeEventHandler TypeChange {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_TypeChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_TypeChangeDelegate != null && sinkHelper.m_TypeChangeDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogCloseEventHandler DialogClose {
            add {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_DialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_DialogCloseDelegate != null && sinkHelper.m_DialogCloseDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not expose
        /// IConnectionPointContainer. No connection point is looked up until the first
        /// subscription.
        /// </summary>
        public __xnDialogs_EventProvider(object aContainer) {
            m_ConnectionPointContainer = (IConnectionPointContainer)aContainer;
        }
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Timer sink. It has the same one-sink-per-subscription design as __xnDialogs_SinkHelper, but
    /// only one event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;

        /// <summary>
        /// Cookie from Advise, later passed to Unadvise by the remove accessor.
        /// </summary>
        public int m_dwCookie;

        public void OnTimer() {
            // A null check keeps a callback that arrives before the delegate is assigned from
            // throwing.
            if (m_OnTimerDelegate != null) {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper() {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }
    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init() {
            // Must match the Guid on __xnTimer.
            Guid sourceInterfaceId = new Guid("F86A9A72-83B8-4D39-AC7C-3FC501F2A17D");
            m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public event __xnTimer_OnTimerEventHandler OnTimer {
            add {
                // Locks on this instance so that Init, Advise and list changes stay consistent
                // across threads.
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    __xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
                    // The sink joins the list only after Advise succeeds.
                    m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnTimerDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                global::System.Threading.Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        // Read before RemoveAt. A value of 1 means the last sink is being removed.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            __xnTimer_SinkHelper sinkHelper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the first equal delegate is removed per call.
                            if (sinkHelper.m_OnTimerDelegate != null && sinkHelper.m_OnTimerDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // After the last sink, the connection point is released and the
                                // fields are reset, so a later add reconnects through Init.
                                if (count <= 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        public __xnTimer_EventProvider(object aContainer) {
            m_ConnectionPointContainer = (IConnectionPointContainer)aContainer;
        }
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
    /// <summary>
    /// Ties the timer source interface to __xnTimer_EventProvider for managed subscriptions.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(true)]
    public interface __xnTimer_Event {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
    /// <summary>
    /// Outgoing timer interface. Its Guid must equal the one used in __xnTimer_EventProvider.Init.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("F86A9A72-83B8-4D39-AC7C-3FC501F2A17D")]
    [ComImport]
    public interface __xnTimer {
        [PreserveSig]
        [DispId(1)]
        void OnTimer();
    }
}
