/*
 * Routes event callbacks from a COM component to .NET delegates through the COM connection-point
 * mechanism. Each provider holds the component's connection-point container and looks up one
 * connection point lazily, when the first handler is added. Every added handler gets its own sink
 * helper, which is advised on that connection point; the returned cookie is kept so the helper can
 * be unadvised later. All helpers of one provider sit in a single list shared by every event, so
 * removal searches that list for the helper whose field for that event equals the given delegate.
 * When the last helper goes, the connection point is released and both fields are cleared, so the
 * next add starts over from Init; every add and remove runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace NorleNia
{
    [ComVisible(false)]
    internal sealed partial class IGXEvents2_EventProvider : IGXEvents2_Event, IDisposable
    {
        /// <summary>
        /// Connection point for the component's event interface. It is null until the first add and
        /// null again after the last handler is removed, and each add method uses that null to
        /// decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint __ConnectionPoint;
        /// <summary>
        /// Set once by the constructor and never released here. Init asks it for the connection
        /// point each time the provider starts from empty.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer __ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order, across all seven events. It is null
        /// before the first add and after the last removal.
        /// </summary>
        private System.Collections.ArrayList __aEventSinkHelpers;
        /// <summary>
        /// Looks up the connection point for the event interface IGXEvents2 and
        /// starts a fresh, empty helper list. Callers run it only while holding the lock and only
        /// when __ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid iid = typeof(IGXEvents2).GUID;
            // A failed lookup surfaces as an exception, so the assignments below are skipped,
            // __ConnectionPoint stays null and the next add tries Init again.
            __ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);
            __ConnectionPoint = pConnectionPoint;
            // Replacing the list discards nothing. Init only runs after the previous list was set
            // to null along with the connection point, or before any list existed.
            __aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region IDisposable Support
        /// <summary>
        /// Runs Finalize directly and then tells the garbage collector to skip finalization, so
        /// that work happens once, at disposal time.
        /// </summary>
        public void Dispose ()
        {
            Finalize();
            GC.SuppressFinalize (this);
        }

        #endregion IDisposable Support

        /// <summary>
        /// The cast throws InvalidCastException if pc2 does not support IConnectionPointContainer.
        /// A null pc2 passes the cast but makes the first add fail inside Init.
        /// </summary>
        public IGXEvents2_EventProvider (System.Object pc2)
        {
            __ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pc2;
        }
        /// <summary>
        /// Attaches one OnReceived handler by advising a new sink helper on the connection point,
        /// creating the connection point first when none exists. Adding the same delegate twice
        /// creates two helpers with two cookies, and it then needs two removals.
        /// </summary>
        public void add_OnReceived (IGXEvents_OnReceivedEventHandler_2 pDel)
        {
            // Locks on the provider itself so that the null check, Init and the list update stay
            // consistent with concurrent adds and removes of any event, since all events share
            // these fields.
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    // This is the first handler since construction or since the last removal
                    // released everything.
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                // The connection point keeps the helper and returns a cookie for this one
                // advisory. If Advise throws, the helper is never listed, so there is nothing to
                // remove later.
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                // The cookie must be stored because Unadvise needs exactly this value to detach
                // the helper.
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnReceivedDelegate = pDel;
                // Appended at the end, so a later removal finds the earliest-added matching helper
                // first.
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Detaches the first listed helper whose OnReceived delegate equals pDel. Delegate
        /// equality compares target and method, so a new delegate built from the same method and
        /// instance also matches. If the list is null or no helper matches, nothing happens.
        /// </summary>
        public void remove_OnReceived (IGXEvents_OnReceivedEventHandler_2 pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                // The list is null before any add and after the last removal, so removing from an
                // empty provider does nothing.
                if (this.__aEventSinkHelpers != null)
                {
                    // count is read once before the loop. The loop exits right after the single
                    // RemoveAt, so the stale count never indexes past the shortened list.
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            // The null check skips helpers made for other events, whose OnReceived
                            // field is unset.
                            if (helper.m_OnReceivedDelegate != null && helper.m_OnReceivedDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the
                                // helper just removed was the last one; for example, count 1
                                // leaves an empty list. The connection point is then released and
                                // both fields are nulled, so the next add runs Init again.
                                if (count <= 1)
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point now instead of waiting for garbage collection.
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                // Other helpers are still listed, so the connection point stays
                                // advised for them and only this one advisory ends.
                                break;
                            }
                            else
                            {
                                // index advances only on a miss. With three helpers and a match at
                                // index 2, index goes 0, 1, 2 and the loop ends after that removal.
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Same steps as add_OnReceived, but the new helper carries the handler in its OnError
        /// field. It is advised on the same shared connection point, so the release rule in every
        /// remove method counts helpers of all events together.
        /// </summary>
        public void add_OnError (IGXEvents_OnErrorEventHandler_2 pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnErrorDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Matches only on the OnError field, so helpers for other events stay in place even though
        /// they count toward the last-helper check below.
        /// </summary>
        public void remove_OnError (IGXEvents_OnErrorEventHandler_2 pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnErrorDelegate != null && helper.m_OnErrorDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when this was the only helper of any event, not
                                    // merely the last OnError handler.
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Attaches a media state change handler with its own helper and cookie. Init runs here too
        /// if this is the first handler of any kind, so any add method can be the one that opens
        /// the connection point.
        /// </summary>
        public void add_OnMediaStateChange (IGXEvents2_OnMediaStateChangeEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnMediaStateChangeDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Removes one matching helper per call, scanning from index 0. After two adds of the same
        /// delegate, the earlier advisory ends first.
        /// </summary>
        public void remove_OnMediaStateChange (IGXEvents2_OnMediaStateChangeEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnMediaStateChangeDelegate != null && helper.m_OnMediaStateChangeDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// The lock is held across Advise, so a slow call into the component blocks adds and
        /// removes of every event on this provider until it returns.
        /// </summary>
        public void add_OnClientConnected (IGXEvents2_OnClientConnectedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnClientConnectedDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// A delegate that was never added, or was added for a different event, leaves the list and
        /// the connection point untouched.
        /// </summary>
        public void remove_OnClientConnected (IGXEvents2_OnClientConnectedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnClientConnectedDelegate != null && helper.m_OnClientConnectedDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Each handler gets its own advisory instead of being combined into one multicast
        /// delegate, so the connection point holds one sink per handler.
        /// </summary>
        public void add_OnClientDisconnected (IGXEvents2_OnClientDisconnectedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnClientDisconnectedDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Once any removal releases the connection point, __aEventSinkHelpers is null, and a later
        /// remove call for any event stops at the null check without touching the released object.
        /// </summary>
        public void remove_OnClientDisconnected (IGXEvents2_OnClientDisconnectedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnClientDisconnectedDelegate != null && helper.m_OnClientDisconnectedDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// All seven events use the same helper type. Only the one field set here, OnAcceptClient,
        /// tells removal which event the helper belongs to.
        /// </summary>
        public void add_OnAcceptClient (IGXEvents2_OnAcceptClientEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnAcceptClientDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Runs the same search as remove_OnReceived over the OnAcceptClient field. The loop stops
        /// at the first match, so duplicates of pDel further down stay advised.
        /// </summary>
        public void remove_OnAcceptClient (IGXEvents2_OnAcceptClientEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnAcceptClientDelegate != null && helper.m_OnAcceptClientDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Last of the seven add methods. Like the others, on success it leaves one more entry in
        /// the list and the connection point non-null.
        /// </summary>
        public void add_OnDirty (IGXEvents2_OnDirtyEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents2_SinkHelper pEventSinkHelper = new IGXEvents2_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnDirtyDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// count is read after the null check. An empty but non-null list, left when the very first
        /// Advise threw, skips the loop because 0 &lt; count fails.
        /// </summary>
        public void remove_OnDirty (IGXEvents2_OnDirtyEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents2_SinkHelper helper = (IGXEvents2_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnDirtyDelegate != null && helper.m_OnDirtyDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
    }

    [ComVisible(false)]
    internal sealed partial class IGXEvents_EventProvider : IGXEvents_Event, IDisposable
    {
        /// <summary>
        /// Same role as in IGXEvents2_EventProvider but for the other event interface. This
        /// connection point is found and released independently of that provider's.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint __ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer __ConnectionPointContainer;
        /// <summary>
        /// Holds helpers for OnReceived and OnError only. The two events share this list and one
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList __aEventSinkHelpers;
        /// <summary>
        /// Differs from the other provider's Init only in the interface ID, IGXEvents's, and so in
        /// which connection point the container returns.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid iid = typeof(IGXEvents).GUID;
            __ConnectionPointContainer.FindConnectionPoint(ref iid, out pConnectionPoint);
            __ConnectionPoint = pConnectionPoint;
            __aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region IDisposable Support
        /// <summary>
        /// Same pattern as the other provider: Finalize runs now and later finalization is
        /// suppressed.
        /// </summary>
        public void Dispose ()
        {
            Finalize();
            GC.SuppressFinalize (this);
        }

        #endregion IDisposable Support

        /// <summary>
        /// Each provider keeps its own connection point and helper list, so this one's add and
        /// remove calls never affect IGXEvents2_EventProvider's advisories.
        /// </summary>
        public IGXEvents_EventProvider (System.Object pc2)
        {
            __ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pc2;
        }
        /// <summary>
        /// Takes IGXEvents_OnReceivedEventHandler and builds an IGXEvents_SinkHelper. These are
        /// distinct from the _2 handler and helper types used by the other provider, so handlers
        /// are not interchangeable between the two.
        /// </summary>
        public void add_OnReceived (IGXEvents_OnReceivedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents_SinkHelper pEventSinkHelper = new IGXEvents_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnReceivedDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Suppose the helpers are an OnError helper h1 and an OnReceived helper h2, and pDel
        /// equals h2's delegate. Index 0 is skipped by the null check, index 1 matches, and because
        /// count was 2 only that advisory ends.
        /// </summary>
        public void remove_OnReceived (IGXEvents_OnReceivedEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents_SinkHelper helper = (IGXEvents_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnReceivedDelegate != null && helper.m_OnReceivedDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Attaches an error handler. If Init already ran for an OnReceived handler, this reuses
        /// that connection point and only adds a helper.
        /// </summary>
        public void add_OnError (IGXEvents_OnErrorEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__ConnectionPoint == null)
                {
                    this.Init ();
                }
                IGXEvents_SinkHelper pEventSinkHelper = new IGXEvents_SinkHelper ();
                int pdwCookie;
                this.__ConnectionPoint.Advise (pEventSinkHelper, out pdwCookie);
                pEventSinkHelper.m_dwCookie = pdwCookie;
                pEventSinkHelper.m_OnErrorDelegate = pDel;
                this.__aEventSinkHelpers.Add (pEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
        /// <summary>
        /// Mirror of remove_OnReceived for the OnError field. Once the last helper of either event
        /// is gone, the next add of either event looks the connection point up again.
        /// </summary>
        public void remove_OnError (IGXEvents_OnErrorEventHandler pDel)
        {
            System.Threading.Monitor.Enter (this);
            try
            {
                if (this.__aEventSinkHelpers != null)
                {
                    int count = this.__aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            IGXEvents_SinkHelper helper = (IGXEvents_SinkHelper)this.__aEventSinkHelpers[index];
                            if (helper.m_OnErrorDelegate != null && helper.m_OnErrorDelegate.Equals (pDel))
                            {
                                this.__aEventSinkHelpers.RemoveAt (index);
                                this.__ConnectionPoint.Unadvise (helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Runs with the lock held, so no add can see a released
                                    // connection point before the field is set to null below.
                                    Marshal.ReleaseComObject (this.__ConnectionPoint);
                                    this.__ConnectionPoint = null;
                                    this.__aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            else
                            {
                                index++;
                            }
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit (this);
            }
        }
    }
}
