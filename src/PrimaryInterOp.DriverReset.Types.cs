using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace PrimaryInterOp.DriverReset
{


#pragma warning disable 1591

		#region _DDriverReset - dispatch interface
		/// <summary>
		/// The control's dispatch interface. Calls go through IDispatch by DispId, so every DispId
		/// and parameter here must match DriverResetClass, which implements it.
		/// </summary>
		[Guid("EC85C122-5EFA-11D3-996A-00A0D21A877E")]
		[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
		[ComImport]
		public interface _DDriverReset
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(-552)]
			void AboutBox();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1001)]
			short ModulProc([In] Int16 nProcID, [In, MarshalAs(UnmanagedType.BStr)] string strParaList);
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1003)]
			void NewLanguage();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1010)]
			void InitOCX();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1011)]
			void ExitOCX();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1005)]
			void NewConDB();
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[DispId(1201)]
			void IncParam([In] Int16 nPara, [In] Boolean bPlus, [In] Int16 nStep);
		}
		#endregion

		#region _DDriverResetEvents - source interface
		/// <summary>
		/// The control's events interface, the one whose connection point Init looks up. The
		/// control fires an event by its DispId, so the order of the methods is the order of the
		/// DispIds.
		/// </summary>
		[Guid("EC85C123-5EFA-11D3-996A-00A0D21A877E")]
		[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
		[ComImport]
		public interface _DDriverResetEvents
		{
			[DispId(1)]
			void Execute(String a);
			[DispId(2)]
			void OpenFile(String a, Int16 b);
			[DispId(3)]
			void ParaKeyEnable(Int16 a, Boolean b);
			[DispId(4)]
			void ParaKeyValue(Int16 a, String b);
			[DispId(5)]
			void ParaKeyText(Int16 a, String b);
			[DispId(6)]
			void ParaKeys(Boolean a);
			[DispId(7)]
			void SoftKeyBtn(Int16 a, String b, Int16 c, String d);
			[DispId(8)]
			void SoftKeyBar(String a);
			[DispId(9)]
			void NewWidth(Int16 a);
			[DispId(10)]
			void Close();
			[DispId(11)]
			void CheckModulProc(Int16 a, Boolean b);
			[DispId(12)]
			void EnableModulProc(Int16 a, Boolean b);
			[DispId(13)]
			void InitOK(Boolean a);
			[DispId(14)]
			void Help(String a, String b);
		}
		#endregion

		#region Event handler delegates
		public delegate void _DDriverResetEvents_ExecuteEventHandler(String a);
		public delegate void _DDriverResetEvents_OpenFileEventHandler(String a, Int16 b);
		public delegate void _DDriverResetEvents_ParaKeyEnableEventHandler(Int16 a, Boolean b);
		public delegate void _DDriverResetEvents_ParaKeyValueEventHandler(Int16 a, String b);
		public delegate void _DDriverResetEvents_ParaKeyTextEventHandler(Int16 a, String b);
		public delegate void _DDriverResetEvents_ParaKeysEventHandler(Boolean a);
		public delegate void _DDriverResetEvents_SoftKeyBtnEventHandler(Int16 a, String b, Int16 c, String d);
		public delegate void _DDriverResetEvents_SoftKeyBarEventHandler(String a);
		public delegate void _DDriverResetEvents_NewWidthEventHandler(Int16 a);
		public delegate void _DDriverResetEvents_CloseEventHandler();
		public delegate void _DDriverResetEvents_CheckModulProcEventHandler(Int16 a, Boolean b);
		public delegate void _DDriverResetEvents_EnableModulProcEventHandler(Int16 a, Boolean b);
		public delegate void _DDriverResetEvents_InitOKEventHandler(Boolean a);
		public delegate void _DDriverResetEvents_HelpEventHandler(String a, String b);
		#endregion

		#region _DDriverResetEvents_Event - events interface
		/// <summary>
		/// The .NET face of the control's events. The attribute tells the runtime which provider
		/// to create for a control object when a handler is first added.
		/// </summary>
		[ComEventInterface(typeof(_DDriverResetEvents), typeof(_DDriverResetEvents_EventProvider))]
		public interface _DDriverResetEvents_Event
		{
			event _DDriverResetEvents_ExecuteEventHandler Execute;
			event _DDriverResetEvents_OpenFileEventHandler OpenFile;
			event _DDriverResetEvents_ParaKeyEnableEventHandler ParaKeyEnable;
			event _DDriverResetEvents_ParaKeyValueEventHandler ParaKeyValue;
			event _DDriverResetEvents_ParaKeyTextEventHandler ParaKeyText;
			event _DDriverResetEvents_ParaKeysEventHandler ParaKeys;
			event _DDriverResetEvents_SoftKeyBtnEventHandler SoftKeyBtn;
			event _DDriverResetEvents_SoftKeyBarEventHandler SoftKeyBar;
			event _DDriverResetEvents_NewWidthEventHandler NewWidth;
			event _DDriverResetEvents_CloseEventHandler Close;
			event _DDriverResetEvents_CheckModulProcEventHandler CheckModulProc;
			event _DDriverResetEvents_EnableModulProcEventHandler EnableModulProc;
			event _DDriverResetEvents_InitOKEventHandler InitOK;
			event _DDriverResetEvents_HelpEventHandler Help;
		}
		#endregion

		#region DriverReset - class interface
		/// <summary>
		/// The CoClass attribute lets callers write new DriverReset(), which creates
		/// DriverResetClass, the control itself.
		/// </summary>
		[Guid("EC85C122-5EFA-11D3-996A-00A0D21A877E")]
		[CoClass(typeof(DriverResetClass))]
		[ComImport]
		public interface DriverReset : _DDriverReset, _DDriverResetEvents_Event
		{
		}
		#endregion

		#region _DDriverResetEvents_EventProvider - events and teardown
		internal sealed partial class _DDriverResetEvents_EventProvider
		{
			#region _DDriverResetEvents_Event implementation
			/// <summary>
			/// Each event hands its handler to the matching add_ or remove_ method, which keep one
			/// sink helper per handler.
			/// </summary>
			event _DDriverResetEvents_ExecuteEventHandler _DDriverResetEvents_Event.Execute
			{
				add { add_Execute(value); }
				remove { remove_Execute(value); }
			}
			event _DDriverResetEvents_OpenFileEventHandler _DDriverResetEvents_Event.OpenFile
			{
				add { add_OpenFile(value); }
				remove { remove_OpenFile(value); }
			}
			event _DDriverResetEvents_ParaKeyEnableEventHandler _DDriverResetEvents_Event.ParaKeyEnable
			{
				add { add_ParaKeyEnable(value); }
				remove { remove_ParaKeyEnable(value); }
			}
			event _DDriverResetEvents_ParaKeyValueEventHandler _DDriverResetEvents_Event.ParaKeyValue
			{
				add { add_ParaKeyValue(value); }
				remove { remove_ParaKeyValue(value); }
			}
			event _DDriverResetEvents_ParaKeyTextEventHandler _DDriverResetEvents_Event.ParaKeyText
			{
				add { add_ParaKeyText(value); }
				remove { remove_ParaKeyText(value); }
			}
			event _DDriverResetEvents_ParaKeysEventHandler _DDriverResetEvents_Event.ParaKeys
			{
				add { add_ParaKeys(value); }
				remove { remove_ParaKeys(value); }
			}
			event _DDriverResetEvents_SoftKeyBtnEventHandler _DDriverResetEvents_Event.SoftKeyBtn
			{
				add { add_SoftKeyBtn(value); }
				remove { remove_SoftKeyBtn(value); }
			}
			event _DDriverResetEvents_SoftKeyBarEventHandler _DDriverResetEvents_Event.SoftKeyBar
			{
				add { add_SoftKeyBar(value); }
				remove { remove_SoftKeyBar(value); }
			}
			event _DDriverResetEvents_NewWidthEventHandler _DDriverResetEvents_Event.NewWidth
			{
				add { add_NewWidth(value); }
				remove { remove_NewWidth(value); }
			}
			event _DDriverResetEvents_CloseEventHandler _DDriverResetEvents_Event.Close
			{
				add { add_Close(value); }
				remove { remove_Close(value); }
			}
			event _DDriverResetEvents_CheckModulProcEventHandler _DDriverResetEvents_Event.CheckModulProc
			{
				add { add_CheckModulProc(value); }
				remove { remove_CheckModulProc(value); }
			}
			event _DDriverResetEvents_EnableModulProcEventHandler _DDriverResetEvents_Event.EnableModulProc
			{
				add { add_EnableModulProc(value); }
				remove { remove_EnableModulProc(value); }
			}
			event _DDriverResetEvents_InitOKEventHandler _DDriverResetEvents_Event.InitOK
			{
				add { add_InitOK(value); }
				remove { remove_InitOK(value); }
			}
			event _DDriverResetEvents_HelpEventHandler _DDriverResetEvents_Event.Help
			{
				add { add_Help(value); }
				remove { remove_Help(value); }
			}
			#endregion

			#region Teardown
			/// <summary>
			/// Dispose runs this teardown. Every helper still in the list is unadvised by its
			/// cookie, so the control keeps no sink of this provider; then the connection point
			/// and the list are dropped together, as after the last remove_, so a later add_ calls
			/// Init again. It takes the same lock as add_ and remove_.
			/// </summary>
			public void Teardown()
			{
				System.Threading.Monitor.Enter(this);
				try
				{
					if (m_ConnectionPoint != null)
					{
						int tmpCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < tmpCount; i++)
						{
							_DDriverResetEvents_SinkHelper tmpSinkHelper = (_DDriverResetEvents_SinkHelper)m_aEventSinkHelpers[i];
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						}

						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			#endregion
		}
		#endregion


#pragma warning restore 1591
}
