using System;
using System.Runtime.InteropServices;

namespace ConceptComTimeSurvey
{
	internal sealed partial class __cptTimeSurveyQty_EventProvider
	{
		/// <summary>
		/// The accessors are written as add_ChangeRilRight and remove_ChangeRilRight in the other part.
		/// </summary>
		event __cptTimeSurveyQty_ChangeRilRightEventHandler __cptTimeSurveyQty_Event.ChangeRilRight
		{
			add
			{
				this.add_ChangeRilRight(value);
			}
			remove
			{
				this.remove_ChangeRilRight(value);
			}
		}
		/// <summary>
		/// Reached from Dispose, or run by the runtime: unadvises every sink still held and releases
		/// the connection point, letting no exception out.
		/// </summary>
		~__cptTimeSurveyQty_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (this.m_ConnectionPoint != null)
					{
						foreach (__cptTimeSurveyQty_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
						{
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(this.m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
