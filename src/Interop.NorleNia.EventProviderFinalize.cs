/*
 * The Finalize parts of IGXEvents2_EventProvider and IGXEvents_EventProvider, whose Dispose calls
 * them.
 */
using System;
using System.Runtime.InteropServices;
namespace NorleNia
{
	internal sealed partial class IGXEvents2_EventProvider
	{
		/// <summary>
		/// Dispose calls this: unadvises every listed helper by its cookie and releases the
		/// connection point. Like a finalizer it lets no exception escape, and it always leaves both
		/// fields null, so a later add starts over with Init.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.__ConnectionPoint != null)
				{
					foreach (IGXEvents2_SinkHelper helper in this.__aEventSinkHelpers)
					{
						this.__ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.__ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				this.__ConnectionPoint = null;
				this.__aEventSinkHelpers = null;
				System.Threading.Monitor.Exit(this);
			}
		}
	}

	internal sealed partial class IGXEvents_EventProvider
	{
		/// <summary>
		/// Dispose calls this: unadvises every listed helper by its cookie and releases the
		/// connection point. Like a finalizer it lets no exception escape, and it always leaves both
		/// fields null, so a later add starts over with Init.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (this.__ConnectionPoint != null)
				{
					foreach (IGXEvents_SinkHelper helper in this.__aEventSinkHelpers)
					{
						this.__ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.__ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				this.__ConnectionPoint = null;
				this.__aEventSinkHelpers = null;
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
