using System;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace SELVONOR
{
	public class LSPreMessage : IMessageFilter, IDisposable
	{
		private unsafe TLSOwner* m_pLSOwner;

		private WaitFrm m_pOwner;

		public unsafe LSPreMessage(TLSOwner* pLSOwner, WaitFrm pOwner)
		{
			m_pLSOwner = pLSOwner;
			// A null owner is allowed; then neither AddHold nor ReleaseHold runs.
			if (m_pLSOwner != null)
			{
				Module1.AddHold(m_pLSOwner);
			}
			m_pOwner = pOwner;
		}

		private unsafe void ReleaseOwner()
		{
			if (m_pLSOwner != null)
			{
				Module1.ReleaseHold(m_pLSOwner);
			}
			// Clearing the pointer makes a repeated Dispose skip ReleaseHold, so it runs at most once per
			// AddHold.
			m_pLSOwner = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool PreFilterMessage(ref Message m)
		{
			bool flag = false;
			if (m.Msg == 2035)
			{
				// Returning true consumes message 2035; all other messages pass on unchanged.
				flag = true;
				m_pOwner.DoShowNormal();
			}
			return flag;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bDisposing)
		{
			if (bDisposing)
			{
				ReleaseOwner();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
