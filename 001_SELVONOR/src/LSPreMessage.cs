/*
 * Intercepts window message 2035 for a wait form and calls its DoShowNormal, while keeping a hold
 * on a native owner for the filter's lifetime: the constructor adds the hold and Dispose releases
 * it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public class LSPreMessage : IMessageFilter, IDisposable
	{
		private unsafe TLSOwner* m_pLSOwner;

		private WaitFrm m_pOwner;

		public unsafe LSPreMessage(TLSOwner* pLSOwner, WaitFrm pOwner)
		{
			this.m_pLSOwner = pLSOwner;
			// A null owner skips AddHold, and ReleaseOwner skips ReleaseHold for null too, so
			// holds stay paired.
			if (this.m_pLSOwner != null)
			{
				Module1.AddHold(this.m_pLSOwner);
			}
			this.m_pOwner = pOwner;
		}

		private unsafe void ReleaseOwner()
		{
			if (this.m_pLSOwner != null)
			{
				Module1.ReleaseHold(this.m_pLSOwner);
			}
			// Nulling makes a repeated Dispose skip ReleaseHold, so it runs at most once per AddHold from the
			// constructor.
			this.m_pLSOwner = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool PreFilterMessage(ref Message m)
		{
			bool result = false;
			if (m.Msg == 2035)
			{
				// Returning true consumes the message so it is not dispatched further; all other
				// messages pass through.
				result = true;
				this.m_pOwner.DoShowNormal();
			}
			return result;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// The false branch does nothing, so the hold is released only through Dispose().
			if (disposing)
			{
				this.ReleaseOwner();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
