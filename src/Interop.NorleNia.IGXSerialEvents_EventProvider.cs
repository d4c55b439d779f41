/*
 * Manages the subscription of .NET delegates to a COM object's event connection point. The
 * constructor keeps the container, and the first add call runs Init, which looks up the connection
 * point and creates the sink list. Every add call creates a separate sink helper, advises it and
 * stores the returned cookie. The matching remove call finds the first helper holding an equal
 * delegate of that event type, unadvises it by its cookie and drops it. When the last helper of
 * any event type is removed, the connection point is released and both fields return to null, so a
 * later add starts over with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace NorleNia
{
	/// <summary>
	/// Helper class wrapping an owner's connect/disconnect operations.
	/// </summary>
	internal sealed class IGXSerialEvents_EventProvider : IGXSerialEvents_Event, System.IDisposable
	{

		/// <summary>
		/// Common object to call FindConnectionPoint to create the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Our list to contain event sinks.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Our connection point object.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Initializes the connection point. This is called when the first connection request is received.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmp = null;
			// The GUID is passed by reference to FindConnectionPoint to select which connection
			// point the container returns.
			Guid tmpGuid = typeof(IGXSerialEvents).GUID;
			// If the container does not offer that connection point, this call throws and
			// m_ConnectionPoint stays null, so the next add call runs Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			// The list is created together with the connection point, so both are null or both are
			// set; the remove methods treat a null list as nothing subscribed.
			m_aEventSinkHelpers = new ArrayList();
		}

        /// <summary>
		/// Implementation of the add_OnReceived method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void add_OnReceived(IGXSerialEvents_OnReceivedEventHandler d)
		{
			// Locking on the instance serializes every add and remove, so Init runs once per
			// connection and the list and connection point are never changed concurrently.
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// Each subscription gets its own helper with only one delegate field set, so
				// adding the same delegate twice advises two separate helpers.
				IGXSerialEvents_SinkHelper tmpSinkHelper = new IGXSerialEvents_SinkHelper();
				int cookie = 0;

				// Advise returns the cookie identifying this sink, and it is kept on the helper
				// because Unadvise needs it. If Advise throws, the helper is never added to the
				// list.
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnReceivedDelegate = d;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

        /// <summary>
		/// Implementation of the remove_OnReceived method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void remove_OnReceived(IGXSerialEvents_OnReceivedEventHandler d)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Size is read before RemoveAt, so size == 1 below means the list has just
					// become empty. It counts helpers of all event types: with one OnReceived and
					// one OnError subscription, removing the first sees size 2 and keeps the
					// connection point, and removing the second sees size 1 and releases it.
					int size = m_aEventSinkHelpers.Count;
					for (int index = 0; index < size; index++)
					{
						IGXSerialEvents_SinkHelper tmpSinkHelper = (IGXSerialEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Only this event type's field is compared, so helpers for other events
						// never match, and among duplicates the first equal delegate is removed.
						if (tmpSinkHelper.m_OnReceivedDelegate != null && tmpSinkHelper.m_OnReceivedDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (size == 1)
							{
								// Nulling the fields after release makes the next add call run
								// Init instead of using the released object.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stopping here is required because RemoveAt shifted the later items
							// and size is now stale. A delegate with no match leaves everything
							// unchanged.
							break;
						}
					}
				}
			}
		}

        /// <summary>
		/// Implementation of the add_OnError method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void add_OnError(IGXSerialEvents_OnErrorEventHandler d)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGXSerialEvents_SinkHelper tmpSinkHelper = new IGXSerialEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				// Only the OnError field is set, so remove_OnError is the only removal that can
				// find this helper.
				tmpSinkHelper.m_OnErrorDelegate = d;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

        /// <summary>
		/// Implementation of the remove_OnError method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void remove_OnError(IGXSerialEvents_OnErrorEventHandler d)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size = m_aEventSinkHelpers.Count;
					for (int index = 0; index < size; index++)
					{
						IGXSerialEvents_SinkHelper tmpSinkHelper = (IGXSerialEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Same search as remove_OnReceived, comparing only the OnError delegate
						// field.
						if (tmpSinkHelper.m_OnErrorDelegate != null && tmpSinkHelper.m_OnErrorDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

        /// <summary>
		/// Implementation of the add_OnMediaStateChange method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void add_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGXSerialEvents_SinkHelper tmpSinkHelper = new IGXSerialEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				// Only the OnMediaStateChange field is set, so remove_OnMediaStateChange is the
				// only removal that can find this helper.
				tmpSinkHelper.m_OnMediaStateChangeDelegate = d;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

        /// <summary>
		/// Implementation of the remove_OnMediaStateChange method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void remove_OnMediaStateChange(IGXSerialEvents_OnMediaStateChangeEventHandler d)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size = m_aEventSinkHelpers.Count;
					for (int index = 0; index < size; index++)
					{
						IGXSerialEvents_SinkHelper tmpSinkHelper = (IGXSerialEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Same search as remove_OnReceived, comparing only the OnMediaStateChange
						// delegate field.
						if (tmpSinkHelper.m_OnMediaStateChangeDelegate != null && tmpSinkHelper.m_OnMediaStateChangeDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

        /// <summary>
		/// Implementation of the add_OnDiagnosticEventsOccured method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void add_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				IGXSerialEvents_SinkHelper tmpSinkHelper = new IGXSerialEvents_SinkHelper();
				int cookie = 0;

				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				// Only the OnDiagnosticEventsOccured field is set, so
				// remove_OnDiagnosticEventsOccured is the only removal that can find this helper.
				tmpSinkHelper.m_OnDiagnosticEventsOccuredDelegate = d;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

        /// <summary>
		/// Implementation of the remove_OnDiagnosticEventsOccured method in the IGXSerialEvents_Event interface.
		/// </summary>
		public void remove_OnDiagnosticEventsOccured(IGXSerialEvents_OnDiagnosticEventsOccuredEventHandler d)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int size = m_aEventSinkHelpers.Count;
					for (int index = 0; index < size; index++)
					{
						IGXSerialEvents_SinkHelper tmpSinkHelper = (IGXSerialEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Same search as remove_OnReceived, comparing only the
						// OnDiagnosticEventsOccured delegate field.
						if (tmpSinkHelper.m_OnDiagnosticEventsOccuredDelegate != null && tmpSinkHelper.m_OnDiagnosticEventsOccuredDelegate.Equals(d))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (size == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates the instance.
		/// </summary>
		/// <param name="candidateConnectionPointContainer">The candidate connection point container.</param>
		public IGXSerialEvents_EventProvider(Object candidateConnectionPointContainer)
		{
			// The cast throws InvalidCastException if the object is not an
			// IConnectionPointContainer. No connection point is looked up until the first add
			// call.
			m_ConnectionPointContainer = (IConnectionPointContainer)candidateConnectionPointContainer;
		}

		public void Dispose()
		{
			// Unadvises every listed helper by its cookie and releases the connection point, as
			// removing the last handler does; both fields return to null.
			lock(this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (IGXSerialEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			System.GC.SuppressFinalize(this);
		}
	} // end of class IGXSerialEvents_EventProvider
}
