/*
 * Connects .NET event handlers to a COM control's outgoing _DDriverResetEvents interface and
 * declares the control's coclass. DriverResetClass is a ComImport class whose extern methods the
 * runtime carries out on the COM object by DispId, and whose events reach
 * _DDriverResetEvents_EventProvider. The provider looks up the control's connection point on the
 * first add. For every handler it then creates one _DDriverResetEvents_SinkHelper, advises it and
 * keeps it in a list, and every add and remove holds a monitor on the provider. The control calls
 * each advised sink, and each sink passes the call only to the one delegate it holds. Removing the
 * last sink drops the connection point and the list, so a later add starts again with Init.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace PrimaryInterOp.DriverReset
{


#pragma warning disable 1591

		#region _DDriverResetEvents_SinkHelper - internal class
		/// <summary>
		/// With no class interface generated, COM callers see only the interfaces the class
		/// implements, here _DDriverResetEvents, which is the interface a connection point asks an
		/// advised sink for.
		/// </summary>
		[ClassInterface(ClassInterfaceType.None)]
		internal sealed class _DDriverResetEvents_SinkHelper : _DDriverResetEvents
		{
            #region Constructor
			/// <summary>
			/// A zero cookie and null delegates mean not yet advised and no handler. Each
			/// forwarding method below tests its own delegate for null, so a helper with none set
			/// ignores every call.
			/// </summary>
			internal _DDriverResetEvents_SinkHelper() : base()
			{
				m_dwCookie = 0;
				m_ExecuteDelegate = null;
				m_OpenFileDelegate = null;
				m_ParaKeyEnableDelegate = null;
				m_ParaKeyValueDelegate = null;
				m_ParaKeyTextDelegate = null;
				m_ParaKeysDelegate = null;
				m_SoftKeyBtnDelegate = null;
				m_SoftKeyBarDelegate = null;
				m_NewWidthDelegate = null;
				m_CloseDelegate = null;
				m_CheckModulProcDelegate = null;
				m_EnableModulProcDelegate = null;
				m_InitOKDelegate = null;
				m_HelpDelegate = null;
			}
            #endregion

			#region Methods
			/// <summary>
			/// The control calls this on every advised helper. Only helpers created by add_Execute
			/// hold a delegate here, so the others return at once and the handler runs once per
			/// add.
			/// </summary>
			public void Execute(String a)
			{
				if (m_ExecuteDelegate != null)
				{
					m_ExecuteDelegate(a);
				}
			}
			/// <summary>
			/// The string and Int16 reach the handler unchanged and in the same order, as the
			/// runtime marshalled them.
			/// </summary>
			public void OpenFile(String a, Int16 b)
			{
				if (m_OpenFileDelegate != null)
				{
					m_OpenFileDelegate(a, b);
				}
			}
			public void ParaKeyEnable(Int16 a, Boolean b)
			{
				if (m_ParaKeyEnableDelegate != null)
				{
					m_ParaKeyEnableDelegate(a, b);
				}
			}
			public void ParaKeyValue(Int16 a, String b)
			{
				if (m_ParaKeyValueDelegate != null)
				{
					m_ParaKeyValueDelegate(a, b);
				}
			}
			public void ParaKeyText(Int16 a, String b)
			{
				if (m_ParaKeyTextDelegate != null)
				{
					m_ParaKeyTextDelegate(a, b);
				}
			}
			public void ParaKeys(Boolean a)
			{
				if (m_ParaKeysDelegate != null)
				{
					m_ParaKeysDelegate(a);
				}
			}
			/// <summary>
			/// The four arguments are forwarded in the order the control sent them, alternating
			/// Int16 and string.
			/// </summary>
			public void SoftKeyBtn(Int16 a, String b, Int16 c, String d)
			{
				if (m_SoftKeyBtnDelegate != null)
				{
					m_SoftKeyBtnDelegate(a, b, c, d);
				}
			}
			public void SoftKeyBar(String a)
			{
				if (m_SoftKeyBarDelegate != null)
				{
					m_SoftKeyBarDelegate(a);
				}
			}
			public void NewWidth(Int16 a)
			{
				if (m_NewWidthDelegate != null)
				{
					m_NewWidthDelegate(a);
				}
			}
			/// <summary>
			/// Close takes no arguments, so only the presence of m_CloseDelegate decides whether
			/// anything happens.
			/// </summary>
			public void Close()
			{
				if (m_CloseDelegate != null)
				{
					m_CloseDelegate();
				}
			}
			public void CheckModulProc(Int16 a, Boolean b)
			{
				if (m_CheckModulProcDelegate != null)
				{
					m_CheckModulProcDelegate(a, b);
				}
			}
			public void EnableModulProc(Int16 a, Boolean b)
			{
				if (m_EnableModulProcDelegate != null)
				{
					m_EnableModulProcDelegate(a, b);
				}
			}
			public void InitOK(Boolean a)
			{
				if (m_InitOKDelegate != null)
				{
					m_InitOKDelegate(a);
				}
			}
			/// <summary>
			/// Like the other forwarders, this returns nothing to the control, so a handler cannot
			/// report a result back through the sink.
			/// </summary>
			public void Help(String a, String b)
			{
				if (m_HelpDelegate != null)
				{
					m_HelpDelegate(a, b);
				}
			}
			#endregion

			#region Fields
			/// <summary>
			/// Advise writes this through its out parameter in the add_ methods, and a remove later
			/// passes it to Unadvise, which is how exactly this helper is detached at the control.
			/// </summary>
			public int m_dwCookie;
			/// <summary>
			/// Each add_ method of the provider sets one of these fields on a new helper. The rest
			/// stay null, so the helper answers one event only.
			/// </summary>
			public _DDriverResetEvents_ExecuteEventHandler m_ExecuteDelegate;
			public _DDriverResetEvents_OpenFileEventHandler m_OpenFileDelegate;
			public _DDriverResetEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
			public _DDriverResetEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
			public _DDriverResetEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
			public _DDriverResetEvents_ParaKeysEventHandler m_ParaKeysDelegate;
			public _DDriverResetEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
			public _DDriverResetEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
			public _DDriverResetEvents_NewWidthEventHandler m_NewWidthDelegate;
			public _DDriverResetEvents_CloseEventHandler m_CloseDelegate;
			public _DDriverResetEvents_CheckModulProcEventHandler m_CheckModulProcDelegate;
			public _DDriverResetEvents_EnableModulProcEventHandler m_EnableModulProcDelegate;
			public _DDriverResetEvents_InitOKEventHandler m_InitOKDelegate;
			public _DDriverResetEvents_HelpEventHandler m_HelpDelegate;
			#endregion
		}
		#endregion

		#region _DDriverResetEvents_EventProvider - internal class
		internal sealed partial class _DDriverResetEvents_EventProvider : _DDriverResetEvents_Event, IDisposable
		{
			#region Implementation
		    /// <summary>
		    /// The constructor sets this once, and Init asks it for the connection point each time
		    /// the provider starts from the unconnected state.
		    /// </summary>
		    private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		    /// <summary>
		    /// Holds every advised helper, each keeping its cookie. Init creates it, and the last
		    /// removal sets it to null together with m_ConnectionPoint, so the two are set and
		    /// cleared as a pair.
		    /// </summary>
		    private System.Collections.ArrayList m_aEventSinkHelpers;
		    /// <summary>
		    /// Null means not connected, and the add_ methods test it to decide whether Init must
		    /// run first.
		    /// </summary>
		    private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		    
            /// <summary>
            /// Called only from the add_ methods, under the lock and only while m_ConnectionPoint
            /// is null.
            /// </summary>
            private void Init()
			{
				// The interface's GUID is its IID, and it is copied to a local because
				// FindConnectionPoint takes it by ref.
				Guid tmpGuid = typeof(_DDriverResetEvents).GUID;

				m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out m_ConnectionPoint);
				// A fresh list replaces whatever the field held, which is null here because remove
				// clears both fields at once.
				m_aEventSinkHelpers = new System.Collections.ArrayList();
			}
			#endregion
			
			#region Methods
			public void add_Execute(_DDriverResetEvents_ExecuteEventHandler handler)
			{
				// Every add_ and remove_ locks the provider itself, so list changes and Advise and
				// Unadvise calls never interleave between two threads.
				System.Threading.Monitor.Enter(this);
				try
				{
					// Covers both the very first add and the first add after the last handler was
					// removed.
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					// There is one helper per handler, so adding the same handler twice advises
					// two sinks with two cookies, and the control then calls it twice per event.
					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					// Advise runs before the delegate is stored, so an event raised in between
					// reaches a helper with a null delegate and is dropped. If Advise throws, the
					// helper never enters the list and the finally still releases the lock.
					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_ExecuteDelegate = handler;
					// Remove searches only this list, so a helper must be in it before a remove
					// can find its cookie.
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					// Exit sits in finally so the lock is released even when Init or Advise
					// throws.
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The search matches the first helper whose Execute delegate equals the handler, which
			/// for delegates means the same target and method. Only one helper is detached per
			/// call, so a handler added twice must be removed twice. A handler that was never added
			/// leaves everything unchanged, also while no handler is added and the list is null.
			/// </summary>
			public void remove_Execute(_DDriverResetEvents_ExecuteEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					// A null list, before any add or after the last remove, gives a count of zero
					// and skips the loop.
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						// The cast holds because only the add_ methods put items in the list, and
						// each adds a _DDriverResetEvents_SinkHelper.
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null test passes over helpers made for other events, whose Execute
						// delegate is null.
						if ((tmpSinkHelper.m_ExecuteDelegate != null) && (tmpSinkHelper.m_ExecuteDelegate.Equals(handler)))
						{
							// The list entry goes before Unadvise. The break follows at once, so
							// the index shift from RemoveAt never affects the loop.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// tmpCount is the count before RemoveAt, so 1 means the list is now
							// empty. For example, with two Execute helpers and one OpenFile
							// helper, removing one Execute leaves two and keeps the connection
							// point.
							if (tmpCount == 1)
							{
								// Nulling both fields makes the next add call Init, which looks
								// the connection point up again and starts a new list.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Same steps as add_Execute, but the handler goes into m_OpenFileDelegate, so only the
			/// helper's OpenFile forwarder acts.
			/// </summary>
			public void add_OpenFile(_DDriverResetEvents_OpenFileEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_OpenFileDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Works as remove_Execute but compares m_OpenFileDelegate. Because all events share
			/// one list, the connection point is dropped only when no handler of any event remains.
			/// </summary>
			public void remove_OpenFile(_DDriverResetEvents_OpenFileEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_OpenFileDelegate != null) && (tmpSinkHelper.m_OpenFileDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Connects lazily like the other adds, and each call costs one Advise call to the
			/// control, even when the same handler is already subscribed.
			/// </summary>
			public void add_ParaKeyEnable(_DDriverResetEvents_ParaKeyEnableEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_ParaKeyEnableDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The scan starts at index 0, so with duplicates the earliest-added matching helper is
			/// the one unadvised.
			/// </summary>
			public void remove_ParaKeyEnable(_DDriverResetEvents_ParaKeyEnableEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_ParaKeyEnableDelegate != null) && (tmpSinkHelper.m_ParaKeyEnableDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Stores the handler in m_ParaKeyValueDelegate after Advise. Removes can see the
			/// helper only once it is in the list, which happens under the same lock.
			/// </summary>
			public void add_ParaKeyValue(_DDriverResetEvents_ParaKeyValueEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_ParaKeyValueDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The loop bound is fixed before the loop, which holds only because the loop ends at
			/// the first RemoveAt.
			/// </summary>
			public void remove_ParaKeyValue(_DDriverResetEvents_ParaKeyValueEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_ParaKeyValueDelegate != null) && (tmpSinkHelper.m_ParaKeyValueDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// A helper created for ParaKeyText still gets every other event call from the control
			/// and drops them, because their delegates are null.
			/// </summary>
			public void add_ParaKeyText(_DDriverResetEvents_ParaKeyTextEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_ParaKeyTextDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Unadvise uses the cookie saved in this helper, so other ParaKeyText helpers stay
			/// connected.
			/// </summary>
			public void remove_ParaKeyText(_DDriverResetEvents_ParaKeyTextEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_ParaKeyTextDelegate != null) && (tmpSinkHelper.m_ParaKeyTextDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// If Init throws, no helper is created or advised, and the finally releases the lock.
			/// </summary>
			public void add_ParaKeys(_DDriverResetEvents_ParaKeysEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_ParaKeysDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Only m_ParaKeysDelegate is compared, and the null test skips helpers that hold other
			/// delegates.
			/// </summary>
			public void remove_ParaKeys(_DDriverResetEvents_ParaKeysEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_ParaKeysDelegate != null) && (tmpSinkHelper.m_ParaKeysDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The four-argument handler is stored like any other, and the helper's SoftKeyBtn
			/// forwarder passes the control's arguments to it.
			/// </summary>
			public void add_SoftKeyBtn(_DDriverResetEvents_SoftKeyBtnEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_SoftKeyBtnDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// After the last helper of any kind is removed, the provider is back to its freshly
			/// constructed state apart from the container reference.
			/// </summary>
			public void remove_SoftKeyBtn(_DDriverResetEvents_SoftKeyBtnEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_SoftKeyBtnDelegate != null) && (tmpSinkHelper.m_SoftKeyBtnDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Each add grows the shared list by one whatever the event, so its count is the number
			/// of sinks advised at the control.
			/// </summary>
			public void add_SoftKeyBar(_DDriverResetEvents_SoftKeyBarEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_SoftKeyBarDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Passing null matches nothing, since Equals on a delegate returns false for null.
			/// </summary>
			public void remove_SoftKeyBar(_DDriverResetEvents_SoftKeyBarEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_SoftKeyBarDelegate != null) && (tmpSinkHelper.m_SoftKeyBarDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The helper, and so the handler's target, stays referenced from the list until a
			/// matching remove takes it out.
			/// </summary>
			public void add_NewWidth(_DDriverResetEvents_NewWidthEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_NewWidthDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// The search is linear in the number of helpers of all events, since every event
			/// shares one list.
			/// </summary>
			public void remove_NewWidth(_DDriverResetEvents_NewWidthEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_NewWidthDelegate != null) && (tmpSinkHelper.m_NewWidthDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Close is the event with no arguments, and its helper is advised exactly like the
			/// others.
			/// </summary>
			public void add_Close(_DDriverResetEvents_CloseEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_CloseDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Uses the same matching rule on m_CloseDelegate, and the break leaves later Close
			/// helpers with an equal delegate in place.
			/// </summary>
			public void remove_Close(_DDriverResetEvents_CloseEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_CloseDelegate != null) && (tmpSinkHelper.m_CloseDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Subscribes like the others, and the Int16 and bool sent by the control reach the
			/// handler through the helper's CheckModulProc forwarder.
			/// </summary>
			public void add_CheckModulProc(_DDriverResetEvents_CheckModulProcEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_CheckModulProcDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Unadvise is called on the connection point that advised the helper, which cannot
			/// have changed since, because it is only replaced after the list empties.
			/// </summary>
			public void remove_CheckModulProc(_DDriverResetEvents_CheckModulProcEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_CheckModulProcDelegate != null) && (tmpSinkHelper.m_CheckModulProcDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Lock, connect if needed, create, advise, store, list: this is the order every add
			/// follows, and the order remove relies on to find the cookie.
			/// </summary>
			public void add_EnableModulProc(_DDriverResetEvents_EnableModulProcEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_EnableModulProcDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Compares m_EnableModulProcDelegate only, so a CheckModulProc handler with the same
			/// target and method is left alone, since delegates of different types never compare
			/// equal.
			/// </summary>
			public void remove_EnableModulProc(_DDriverResetEvents_EnableModulProcEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_EnableModulProcDelegate != null) && (tmpSinkHelper.m_EnableModulProcDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Stores the handler in m_InitOKDelegate, and the bool the control sends arrives as
			/// the handler's only argument.
			/// </summary>
			public void add_InitOK(_DDriverResetEvents_InitOKEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_InitOKDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// If this removal empties the list, the next add of any event, not only InitOK,
			/// reconnects through Init.
			/// </summary>
			public void remove_InitOK(_DDriverResetEvents_InitOKEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_InitOKDelegate != null) && (tmpSinkHelper.m_InitOKDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Last of the add methods, and like the rest it never checks whether the handler is
			/// already subscribed.
			/// </summary>
			public void add_Help(_DDriverResetEvents_HelpEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}

					_DDriverResetEvents_SinkHelper tmpSinkHelper = new _DDriverResetEvents_SinkHelper();

					m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
					tmpSinkHelper.m_HelpDelegate = handler;
					m_aEventSinkHelpers.Add(tmpSinkHelper);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			/// <summary>
			/// Matches on m_HelpDelegate and unadvises one helper. The connection point stays as
			/// long as helpers for other events remain.
			/// </summary>
			public void remove_Help(_DDriverResetEvents_HelpEventHandler handler)
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					int tmpCount = (m_aEventSinkHelpers != null) ? m_aEventSinkHelpers.Count : 0;
					for (int i = 0; i < tmpCount; i++)
					{
						_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((tmpSinkHelper.m_HelpDelegate != null) && (tmpSinkHelper.m_HelpDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							if (tmpCount == 1)
							{
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}

							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}

            /// <summary>
            /// No COM call happens here. The cast fails with InvalidCastException when the object
            /// lacks the interface, and the connection point lookup waits for the first add.
            /// </summary>
            public _DDriverResetEvents_EventProvider(object container)
            {
                m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) container;
            }
			#endregion

            #region IDisposable implementation
            /// <summary>
            /// Teardown unadvises every sink still advised at the control. The provider has no
            /// finalizer, so nothing else does this for handlers that are never removed.
            /// </summary>
            public void Dispose()
            {
                Teardown();
                // SuppressFinalize runs only if Teardown returns normally.
                GC.SuppressFinalize(this);
            }
            #endregion
        }
		#endregion

		#region DriverResetClass - coclass
        /// <summary>
        /// For a ComImport class this GUID is the CLSID the runtime uses to create the COM object
        /// when the class is constructed with new.
        /// </summary>
        [Guid("EC85C124-5EFA-11D3-996A-00A0D21A877E")]
		[ComSourceInterfaces("PrimaryInterOp.DriverReset._DDriverResetEvents\0\0")]
		[ClassInterface(ClassInterfaceType.None)]
        [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
        [ComImport]
		public class DriverResetClass : _DDriverReset, DriverReset, _DDriverResetEvents_Event
		{
			/// <summary>
			/// DispId -552 is the standard OLE dispatch id for an About box. Each extern here has
			/// no managed body and is carried out by the runtime on the COM object.
			/// </summary>
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(-552)]
			public virtual extern void AboutBox();
			/// <summary>
			/// The string goes out as a BSTR, and the control's short result is returned unchanged.
			/// </summary>
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1001)]
			public virtual extern short ModulProc([In] Int16 nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1003)]
			public virtual extern void NewLanguage();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1010)]
			public virtual extern void InitOCX();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1011)]
			public virtual extern void ExitOCX();
			/// <summary>
			/// The DispIds are not in order, because each call is matched to the control by its
			/// DispId and not by its place in the class.
			/// </summary>
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1005)]
			public virtual extern void NewConDB();
			/// <summary>
			/// All three arguments are input only and passed by value.
			/// </summary>
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1201)]
			public virtual extern void IncParam([In] Int16 nPara, [In] Boolean bPlus, [In] Int16 nStep);
			/// <summary>
			/// The runtime implements these events: a handler added here goes to the event provider
			/// that _DDriverResetEvents_Event names, which advises the control's connection point.
			/// </summary>
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_ExecuteEventHandler Execute;
			/// <summary>
			/// Each event's delegate type is the one the sink helper invokes from its same-named
			/// method, so the handler receives the arguments the control sent.
			/// </summary>
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_OpenFileEventHandler OpenFile;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_ParaKeyEnableEventHandler ParaKeyEnable;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_ParaKeyValueEventHandler ParaKeyValue;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_ParaKeyTextEventHandler ParaKeyText;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_ParaKeysEventHandler ParaKeys;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_SoftKeyBtnEventHandler SoftKeyBtn;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_SoftKeyBarEventHandler SoftKeyBar;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_NewWidthEventHandler NewWidth;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_CloseEventHandler Close;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_CheckModulProcEventHandler CheckModulProc;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_EnableModulProcEventHandler EnableModulProc;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_InitOKEventHandler InitOK;
			[method: MethodImpl(MethodImplOptions.InternalCall)]
			public virtual extern event _DDriverResetEvents_HelpEventHandler Help;
		}
		#endregion


#pragma warning restore 1591
}
