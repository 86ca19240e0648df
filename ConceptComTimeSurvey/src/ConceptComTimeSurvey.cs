/*
 * Declares a COM source interface with one event method, ChangeRilRight, and the managed plumbing
 * that lets .NET code subscribe to it. Each add creates a sink helper, advises it on the
 * connection point of the COM object's connection point container, and keeps its cookie. Each
 * remove finds the first helper whose delegate equals the given one and unadvises it. When that
 * helper was the only one left, the connection point is released and the list cleared, so the next
 * add looks the connection point up again. The provider's add and remove both lock on the provider
 * instance.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ConceptComTimeSurvey
{
	/// <summary>
	/// Callbacks arrive through IDispatch by DispId 1, which the runtime maps to ChangeRilRight on
	/// each advised sink helper.
	/// </summary>
	[ComImport]
	[Guid("63BACE82-9DC0-4BCD-8617-E6731065817E")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __cptTimeSurveyQty
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ChangeRilRight();
	}
	[ComVisible(false)]
	public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
	/// <summary>
	/// Ties the __cptTimeSurveyQty source interface to __cptTimeSurveyQty_EventProvider, which the
	/// runtime creates when managed code subscribes to ChangeRilRight on the COM object.
	/// </summary>
	[ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
	[ComVisible(true)]
	public interface __cptTimeSurveyQty_Event
	{
		event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
	}
	/// <summary>
	/// One helper exists per subscription, and ClassInterfaceType.None exposes only the source
	/// interface to the COM side.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
	{
		/// <summary>
		/// Cookie returned by Advise; remove_ChangeRilRight needs it to Unadvise this exact helper.
		/// </summary>
		public int m_dwCookie;
		public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
		public void ChangeRilRight()
		{
			// The delegate is assigned only after Advise returns, so an event raised in between
			// finds null here and is dropped.
			if (this.m_ChangeRilRightDelegate != null)
			{
				this.m_ChangeRilRightDelegate();
			}
		}
		internal __cptTimeSurveyQty_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_ChangeRilRightDelegate = null;
		}
	}
	internal sealed partial class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			// The identity of the event interface declared above; the connection point found must
			// carry the same events the sink helper implements.
			Guid riid = new Guid("63BACE82-9DC0-4BCD-8617-E6731065817E");
			// Runs lazily from the first add, and again after the last remove. It also replaces
			// the helper list with a fresh empty one.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}
		public void add_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
		{
			lock (this)
			{
				// The connection point is null before the first subscription and after the last
				// one is removed.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__cptTimeSurveyQty_SinkHelper sinkHelper = new __cptTimeSurveyQty_SinkHelper();
				// Advise writes the cookie straight into the helper, so the helper must exist
				// before the call.
				this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_ChangeRilRightDelegate = value;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		public void remove_ChangeRilRight(__cptTimeSurveyQty_ChangeRilRightEventHandler value)
		{
			lock (this)
			{
				// The list is null before any add and after the last remove, and a remove in that
				// state does nothing.
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					if (0 < count)
					{
						int i = 0;
						while (i < count)
						{
							__cptTimeSurveyQty_SinkHelper sinkHelper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[i];
							// Delegate equality compares target and method, and only the first
							// match is removed. A handler added twice therefore needs two removes.
							if (sinkHelper.m_ChangeRilRightDelegate != null && sinkHelper.m_ChangeRilRightDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// `count` is the size before RemoveAt. For example, with 2 helpers
								// it breaks and keeps one. With 1 the list is now empty, so the
								// connection point is released.
								if (count > 1)
								{
									break;
								}
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
								break;
							}
							else
							{
								i++;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// An object that does not implement IConnectionPointContainer makes this cast throw.
		/// </summary>
		public __cptTimeSurveyQty_EventProvider(object pointContainer)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
		}
		public void Dispose()
		{
			// Invokes Finalize through reflection, which dispatches to this instance's finalizer.
			// The GC is then told not to finalize again, so that cleanup runs once.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	}
}
