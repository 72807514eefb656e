/*
 * Connects .NET delegates to the COM connection point for the _DMenuBarEvents source interface.
 * The provider holds the component's connection point container. The first subscription to any of
 * its five events asks that container for the connection point matching the interface's IID. Each
 * subscription creates its own sink helper, advises it and stores it with its cookie in a shared
 * list. The source calls into every advised helper, and each helper forwards only the event whose
 * delegate it holds. Removing a handler unadvises the first matching helper, and removing the last
 * one drops the connection point and list, so the next subscription looks them up again.
 */
namespace PrimaryInterOp.SoftKey {
    
    /// <summary>
    /// Helper classes
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    internal sealed class _DMenuBarEvents_SinkHelper : _DMenuBarEvents {
        
        /// <summary>
        /// Each add_ method on the provider creates a new helper and sets only one of these five
        /// fields, so a helper answers one event. The ClassInterfaceType.None attribute on the
        /// class means COM gets no generated class interface and reaches the helper through
        /// _DMenuBarEvents.
        /// </summary>
        public _DMenuBarEvents_SoftKeyEventHandler m_SoftKeyDelegate;
        
        public _DMenuBarEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
        
        public _DMenuBarEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
        
        public _DMenuBarEvents_InitOKEventHandler m_InitOKDelegate;
        
        public _DMenuBarEvents_HelpEventHandler m_HelpDelegate;
        
        /// <summary>
        /// Token from Advise that identifies this helper's subscription; the provider passes it to
        /// Unadvise when the matching handler is removed. It stays 0 until the provider stores it
        /// after Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The source calls this on every advised helper. The null check lets helpers created for
        /// other events ignore the call, and it also covers a call that arrives after Advise but
        /// before the provider assigns the delegate.
        /// </summary>
        public void SoftKey(string strModul, short nProcID, string strParam) {
            if ((this.m_SoftKeyDelegate != null)) {
                this.m_SoftKeyDelegate(strModul, nProcID, strParam);
            }
        }
        
        /// <summary>
        /// Forwards only on a helper created by add_CheckModulProc; on every other helper this
        /// field is null and the call does nothing.
        /// </summary>
        public void CheckModulProc(short nProcID, bool bCheck) {
            if ((this.m_CheckModulProcDelegate != null)) {
                this.m_CheckModulProcDelegate(nProcID, bCheck);
            }
        }
        
        /// <summary>
        /// Forwards only on a helper created by add_EnableModulProc; the arguments pass through
        /// unchanged.
        /// </summary>
        public void EnableModulProc(short nProcID, bool bEnable) {
            if ((this.m_EnableModulProcDelegate != null)) {
                this.m_EnableModulProcDelegate(nProcID, bEnable);
            }
        }
        
        /// <summary>
        /// Forwards only on a helper created by add_InitOK.
        /// </summary>
        public void InitOK(bool bInitOk) {
            if ((this.m_InitOKDelegate != null)) {
                this.m_InitOKDelegate(bInitOk);
            }
        }
        
        /// <summary>
        /// Forwards only on a helper created by add_Help; both strings are passed on as received.
        /// </summary>
        public void Help(string strModule, string strKey) {
            if ((this.m_HelpDelegate != null)) {
                this.m_HelpDelegate(strModule, strKey);
            }
        }
        
        /// <summary>
        /// Sets the values the fields would default to anyway; the provider fills in the cookie and
        /// exactly one delegate right after construction.
        /// </summary>
        internal _DMenuBarEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_SoftKeyDelegate = null;
            this.m_CheckModulProcDelegate = null;
            this.m_EnableModulProcDelegate = null;
            this.m_InitOKDelegate = null;
            this.m_HelpDelegate = null;
        }
    }
}
namespace PrimaryInterOp.SoftKey {
    
    /// <summary>
    /// 
    ///										This class supports the public IEventProvider_<see cref="PrimaryInterOp.SoftKey._DMenuBarEvents_Event"/> interface and uses callback members to connect/disconnect the client
    ///										callback method from a ConnectionPoint
    ///										</summary>
    internal sealed class _DMenuBarEvents_EventProvider : _DMenuBarEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument and read only by Init to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Advised helpers in subscription order, shared by all five events. Init creates it, and
        /// it is set to null when the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first subscription and again after the last removal; the add_ methods
        /// treat null as the cue to run Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Private helper methods
        /// </summary>
        private void Init() {
            // The IID requested is the GUID of the _DMenuBarEvents type; FindConnectionPoint takes
            // it by ref, hence the local copy.
            System.Guid tmpIID = typeof(_DMenuBarEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            // A new list is made each time Init runs. The add_ methods allow that only while the
            // connection point is null, when no helper is listed.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_SoftKey(_DMenuBarEvents_SoftKeyEventHandler m_delegate) {
            // Locks on the provider instance, so add and remove calls for all five events run one
            // at a time; the helpers' dispatch methods take no lock.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMenuBarEvents_SinkHelper tmpSinkHelper = new _DMenuBarEvents_SinkHelper();
                int cookie = 0;
                // Every subscription gets its own Advise and cookie, even for a delegate already
                // subscribed, so adding the same handler twice yields two helpers that need two
                // removes. If Advise throws, the helper is never listed and finally still releases
                // the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_SoftKeyDelegate = m_delegate;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_SoftKey(_DMenuBarEvents_SoftKeyEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                // count is read once and the loop stops at the first match, so one call removes at
                // most one helper. Example: with list [SoftKey A, InitOK B], removing A matches at
                // i = 0, removes it and unadvises its cookie; count was 2, so the connection point
                // is kept.
                int count = this.m_aEventSinkHelpers.Count;
                int i = 0;
                if ((i < count)) {
                    do {
                        _DMenuBarEvents_SinkHelper tmpSinkHelper = ((_DMenuBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality compares target and method, so a new delegate for the
                        // same method on the same object finds the subscribed helper; helpers for
                        // other events have this field null and are skipped.
                        if (((tmpSinkHelper.m_SoftKeyDelegate != null) 
                                    && tmpSinkHelper.m_SoftKeyDelegate.Equals(m_delegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so falling through means the list
                            // is now empty; the connection point and list are dropped and the next
                            // add_ call runs Init again. Continuing the example, removing B later
                            // sees count 1 and clears both.
                            if ((count > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SoftKey, storing the handler in the helper's CheckModulProc field.
        /// </summary>
        public void add_CheckModulProc(_DMenuBarEvents_CheckModulProcEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMenuBarEvents_SinkHelper tmpSinkHelper = new _DMenuBarEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_CheckModulProcDelegate = m_delegate;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_SoftKey, matching on the CheckModulProc field; helpers advised for
        /// other events keep the connection point in place.
        /// </summary>
        public void remove_CheckModulProc(_DMenuBarEvents_CheckModulProcEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers.Count;
                int i = 0;
                if ((i < count)) {
                    do {
                        _DMenuBarEvents_SinkHelper tmpSinkHelper = ((_DMenuBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_CheckModulProcDelegate != null) 
                                    && tmpSinkHelper.m_CheckModulProcDelegate.Equals(m_delegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SoftKey for the EnableModulProc field.
        /// </summary>
        public void add_EnableModulProc(_DMenuBarEvents_EnableModulProcEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMenuBarEvents_SinkHelper tmpSinkHelper = new _DMenuBarEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_EnableModulProcDelegate = m_delegate;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_SoftKey, matching on the EnableModulProc field; with no match, the
        /// list and connection point are left untouched.
        /// </summary>
        public void remove_EnableModulProc(_DMenuBarEvents_EnableModulProcEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers.Count;
                int i = 0;
                if ((i < count)) {
                    do {
                        _DMenuBarEvents_SinkHelper tmpSinkHelper = ((_DMenuBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_EnableModulProcDelegate != null) 
                                    && tmpSinkHelper.m_EnableModulProcDelegate.Equals(m_delegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SoftKey for the InitOK field.
        /// </summary>
        public void add_InitOK(_DMenuBarEvents_InitOKEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMenuBarEvents_SinkHelper tmpSinkHelper = new _DMenuBarEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_InitOKDelegate = m_delegate;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_SoftKey, matching on the InitOK field.
        /// </summary>
        public void remove_InitOK(_DMenuBarEvents_InitOKEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers.Count;
                int i = 0;
                if ((i < count)) {
                    do {
                        _DMenuBarEvents_SinkHelper tmpSinkHelper = ((_DMenuBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_InitOKDelegate != null) 
                                    && tmpSinkHelper.m_InitOKDelegate.Equals(m_delegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_SoftKey for the Help field.
        /// </summary>
        public void add_Help(_DMenuBarEvents_HelpEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DMenuBarEvents_SinkHelper tmpSinkHelper = new _DMenuBarEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie;
                tmpSinkHelper.m_HelpDelegate = m_delegate;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_SoftKey, matching on the Help field; only the first equal delegate
        /// is unadvised.
        /// </summary>
        public void remove_Help(_DMenuBarEvents_HelpEventHandler m_delegate) {
            System.Threading.Monitor.Enter(this);
            try {
                int count = this.m_aEventSinkHelpers.Count;
                int i = 0;
                if ((i < count)) {
                    do {
                        _DMenuBarEvents_SinkHelper tmpSinkHelper = ((_DMenuBarEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((tmpSinkHelper.m_HelpDelegate != null) 
                                    && tmpSinkHelper.m_HelpDelegate.Equals(m_delegate))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        i = (i + 1);
                    }
                    while ((i < count));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The events are implemented explicitly, so += and -= applied through
        /// _DMenuBarEvents_Event land in the add_ and remove_ methods above.
        /// </summary>
        event _DMenuBarEvents_SoftKeyEventHandler _DMenuBarEvents_Event.SoftKey { add { this.add_SoftKey(value); } remove { this.remove_SoftKey(value); } }
        
        event _DMenuBarEvents_CheckModulProcEventHandler _DMenuBarEvents_Event.CheckModulProc { add { this.add_CheckModulProc(value); } remove { this.remove_CheckModulProc(value); } }
        
        event _DMenuBarEvents_EnableModulProcEventHandler _DMenuBarEvents_Event.EnableModulProc { add { this.add_EnableModulProc(value); } remove { this.remove_EnableModulProc(value); } }
        
        event _DMenuBarEvents_InitOKEventHandler _DMenuBarEvents_Event.InitOK { add { this.add_InitOK(value); } remove { this.remove_InitOK(value); } }
        
        event _DMenuBarEvents_HelpEventHandler _DMenuBarEvents_Event.Help { add { this.add_Help(value); } remove { this.remove_Help(value); } }
        
        /// <summary>
        /// The cast runs at construction, so an argument that does not implement
        /// UCOMIConnectionPointContainer throws InvalidCastException here; no COM call happens
        /// until the first subscription.
        /// </summary>
        public _DMenuBarEvents_EventProvider(object aContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(aContainer));
        }
        
        /// <summary>
        /// Calls GC.SuppressFinalize and changes no other state of the provider.
        /// </summary>
        public void Dispose() {
            System.GC.SuppressFinalize(this);
        }
    }
}
