/*
 * Bridges the COM connection-point events of a control to .NET delegates. Each time a handler is
 * added to one of the provider's four events, the provider looks up the connection point for the
 * _DVxCtrlEvents interface if it has none. It then creates a new sink helper holding only that
 * delegate, Advises it, and keeps the returned cookie on the helper. The COM source calls the
 * helper's interface methods, which forward to the delegate when it is set. Removing a handler
 * Unadvises its helper, and removing the last one releases the connection point, so the next add
 * starts again through Init; Dispose or finalization unadvises whatever helpers remain.
 */
namespace SyleRo
{
	/// <summary>
	/// Helper class containing _DVxCtrlEvents_EventProvider delegates
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DVxCtrlEvents_SinkHelper : _DVxCtrlEvents
	{
	    /// <summary>
	    /// The provider sets just one of these four delegate fields on each helper it creates; the
	    /// other three stay null, so that helper drops those callbacks.
	    /// </summary>
	    public _DVxCtrlEvents_errorEventHandler m_errorDelegate;
	    public _DVxCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;
	    public _DVxCtrlEvents_ConnectSuccessEventHandler m_ConnectSuccessDelegate;
	    public _DVxCtrlEvents_ConnectFailEventHandler m_ConnectFailDelegate;
	    /// <summary>
	    /// Cookie returned by IConnectionPoint.Advise; the provider passes it back to Unadvise to
	    /// detach this helper.
	    /// </summary>
	    public System.Int32 m_dwCookie;

		public void error()
		{
			// A null delegate means this helper was registered for a different event, so the
			// callback does nothing.
			if (m_errorDelegate != null)
			{
				this.m_errorDelegate();
				return;
			}
		}

		public void MouseDown(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y)
		{
			if (m_MouseDownDelegate != null)
			{
				this.m_MouseDownDelegate(button, shift, x, y);
				return;
			}
		}

		public void ConnectSuccess()
		{
			if (m_ConnectSuccessDelegate != null)
			{
				this.m_ConnectSuccessDelegate();
				return;
			}
		}

		public void ConnectFail()
		{
			if (m_ConnectFailDelegate != null)
			{
				this.m_ConnectFailDelegate();
				return;
			}
		}

		internal _DVxCtrlEvents_SinkHelper()
		{
	        this.m_dwCookie = 0;
	        this.m_errorDelegate = null;
	        this.m_MouseDownDelegate = null;
	        this.m_ConnectSuccessDelegate = null;
	        this.m_ConnectFailDelegate = null;
		}
	}

	/// <summary>
	/// Event Provider class for _DVxCtrlEvents
	/// </summary>
	internal sealed partial class _DVxCtrlEvents_EventProvider : _DVxCtrlEvents_Event, global::System.IDisposable
	{
		/// <summary>
		/// Called under the lock by an add accessor whenever m_ConnectionPoint is null, both on the
		/// first subscription and after the last handler was removed. It needs the container set by
		/// the constructor, and it replaces the helper list with an empty one.
		/// </summary>
		private void Init()
		{
            System.Guid tmpIID = typeof(_DVxCtrlEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out m_ConnectionPoint);
		    this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

	    private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per added handler, across all four events; null before the first add and
		/// after the last remove.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		public event _DVxCtrlEvents_errorEventHandler error
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DVxCtrlEvents_SinkHelper sinkHelper = new _DVxCtrlEvents_SinkHelper();
					// Advise runs before the delegate is stored and the helper is listed, so if
					// Advise throws, the helper is never added to the list.
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_errorDelegate = value;
					// Adding the same handler twice creates two helpers and two Advise calls, so
					// that handler runs twice per callback until it is removed twice.
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int index, count;
						// count is the list size before removal. For example, with two helpers
						// listed, removing one sees count 2 and keeps the connection point;
						// removing the other then sees count 1 and releases it.
						count = m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							_DVxCtrlEvents_SinkHelper sinkHelper = (_DVxCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
							// Handlers are matched with delegate Equals, and only the first match
							// is removed; a handler that is not found changes nothing.
							if(sinkHelper.m_errorDelegate != null && (sinkHelper.m_errorDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count <= 1)
								{
									// After this release m_ConnectionPoint is null, so the next
									// add calls Init and fetches the connection point again.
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
		}

		/// <summary>
		/// Same add and remove scheme as error, keyed on the MouseDown delegate field.
		/// </summary>
		public event _DVxCtrlEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DVxCtrlEvents_SinkHelper sinkHelper = new _DVxCtrlEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int index, count;
						count = m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							_DVxCtrlEvents_SinkHelper sinkHelper = (_DVxCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
							if(sinkHelper.m_MouseDownDelegate != null && (sinkHelper.m_MouseDownDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count <= 1)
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
		}

		/// <summary>
		/// Same scheme again, keyed on the ConnectSuccess delegate field.
		/// </summary>
		public event _DVxCtrlEvents_ConnectSuccessEventHandler ConnectSuccess
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DVxCtrlEvents_SinkHelper sinkHelper = new _DVxCtrlEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ConnectSuccessDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int index, count;
						count = m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							_DVxCtrlEvents_SinkHelper sinkHelper = (_DVxCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
							if(sinkHelper.m_ConnectSuccessDelegate != null && (sinkHelper.m_ConnectSuccessDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count <= 1)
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
		}

		/// <summary>
		/// Same scheme again, keyed on the ConnectFail delegate field.
		/// </summary>
		public event _DVxCtrlEvents_ConnectFailEventHandler ConnectFail
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DVxCtrlEvents_SinkHelper sinkHelper = new _DVxCtrlEvents_SinkHelper();
					m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
					sinkHelper.m_ConnectFailDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int index, count;
						count = m_aEventSinkHelpers.Count;
						for (index = 0; index < count; index++)
						{
							_DVxCtrlEvents_SinkHelper sinkHelper = (_DVxCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
							if(sinkHelper.m_ConnectFailDelegate != null && (sinkHelper.m_ConnectFailDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if(count <= 1)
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
		}

		/// <summary>
		/// The argument must implement IConnectionPointContainer, or the cast throws
		/// InvalidCastException; no connection point is looked up until a handler is added.
		/// </summary>
		public _DVxCtrlEvents_EventProvider(object connectionPointContainerObject)
		{
			m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainerObject);
		}

		/// <summary>
		/// Unadvises every helper still registered and releases the connection point; Dispose runs
		/// it through Object.Finalize.
		/// </summary>
		~_DVxCtrlEvents_EventProvider()
		{
			lock (this)
			{
				// Any exception from Unadvise or from the release is swallowed, and the fields are
				// nulled afterwards regardless, so a second run finds nothing to release.
				try
				{
					if (m_ConnectionPoint != null)
					{
						foreach (_DVxCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						{
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (global::System.Exception)
				{
				}
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		public void Dispose()
		{
			// Invoking Object.Finalize through reflection dispatches virtually to this class's
			// finalizer; SuppressFinalize then stops the garbage collector from running that
			// cleanup a second time.
			typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
