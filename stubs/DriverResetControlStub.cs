// Stand-in for the DriverReset ActiveX control, which needs Windows COM and is not on these
// machines. It keeps the sinks that are advised at its one connection point, fires events to
// them as the control does, and creates the library's event provider for itself as the runtime
// does for a real control. The control's methods are not here: they need the real control.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.DriverReset.Stubs
{
#pragma warning disable 618
	public sealed class DriverResetControlStub : UCOMIConnectionPointContainer, UCOMIConnectionPoint
	{
		/// <summary>CONNECT_E_NOCONNECTION, the control's answer for an unknown interface or cookie.</summary>
		const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

		readonly Dictionary<int, _DDriverResetEvents> m_Sinks = new Dictionary<int, _DDriverResetEvents>();
		int m_NextCookie = 1;
		_DDriverResetEvents_Event m_Events;

		/// <summary>
		/// The provider that the runtime would create for this control: the type named by
		/// [ComEventInterface] on _DDriverResetEvents_Event, constructed with the control, once.
		/// </summary>
		public _DDriverResetEvents_Event Events
		{
			get
			{
				if (m_Events == null)
				{
					ComEventInterfaceAttribute tmpAttribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DDriverResetEvents_Event), typeof(ComEventInterfaceAttribute));
					m_Events = (_DDriverResetEvents_Event)Activator.CreateInstance(tmpAttribute.EventProvider, this);
				}
				return m_Events;
			}
		}

		/// <summary>How many sinks are advised now.</summary>
		public int AdvisedCount
		{
			get { return m_Sinks.Count; }
		}

		/// <summary>Fires one event as the control does: the same call on every advised sink.</summary>
		public void Fire(Action<_DDriverResetEvents> raise)
		{
			foreach (_DDriverResetEvents tmpSink in new List<_DDriverResetEvents>(m_Sinks.Values))
			{
				raise(tmpSink);
			}
		}

		public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
		{
			if (riid != typeof(_DDriverResetEvents).GUID)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			ppCP = this;
		}

		public void Advise(object pUnkSink, out int pdwCookie)
		{
			pdwCookie = m_NextCookie++;
			m_Sinks.Add(pdwCookie, (_DDriverResetEvents)pUnkSink);
		}

		public void Unadvise(int dwCookie)
		{
			if (!m_Sinks.Remove(dwCookie))
			{
				throw new COMException("Unknown cookie " + dwCookie, CONNECT_E_NOCONNECTION);
			}
		}

		public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionInterface(out Guid pIID)
		{
			throw new NotImplementedException();
		}

		public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
		{
			throw new NotImplementedException();
		}

		public void EnumConnections(out UCOMIEnumConnections ppEnum)
		{
			throw new NotImplementedException();
		}
	}
#pragma warning restore 618
}
