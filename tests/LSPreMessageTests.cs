/*
 * Each fact runs one shared Check against the SELVONOR types under the p001 or p002 alias, reading
 * the hold count through a pointer into a local owner.
 */
extern alias p001;
extern alias p002;
using System;
using System.Windows.Forms;
using Xunit;

public class LSPreMessageTests
{
	[Fact]
	public unsafe void Part001()
	{
		p001::SELVONOR.TLSOwner owner = new p001::SELVONOR.TLSOwner();
		p001::SELVONOR.WaitFrm frm = new p001::SELVONOR.WaitFrm();
		Check(new p001::SELVONOR.LSPreMessage(&owner, frm), frm, &owner.m_nHolds);
		// A filter over a null owner must still construct and dispose without throwing.
		new p001::SELVONOR.LSPreMessage(null, frm).Dispose();
	}

	[Fact]
	public unsafe void Part002()
	{
		p002::SELVONOR.TLSOwner owner = new p002::SELVONOR.TLSOwner();
		p002::SELVONOR.WaitFrm frm = new p002::SELVONOR.WaitFrm();
		Check(new p002::SELVONOR.LSPreMessage(&owner, frm), frm, &owner.m_nHolds);
		new p002::SELVONOR.LSPreMessage(null, frm).Dispose();
	}

	// The hold is taken once, only 2035 is consumed and shows the form Normal, and two Disposes give the hold back once.
	private static unsafe void Check<T>(T filter, Form frm, int* pHolds) where T : IMessageFilter, IDisposable
	{
		// Construction alone must have taken exactly one hold.
		Assert.Equal(1, *pHolds);
		frm.WindowState = FormWindowState.Minimized;
		Message m = Message.Create(IntPtr.Zero, 2034, IntPtr.Zero, IntPtr.Zero);
		// Message 2034 passes through unconsumed, and the minimized form stays hidden.
		Assert.False(filter.PreFilterMessage(ref m));
		Assert.False(frm.Visible);
		Assert.Equal(FormWindowState.Minimized, frm.WindowState);
		m.Msg = 2035;
		Assert.True(filter.PreFilterMessage(ref m));
		Assert.True(frm.Visible);
		Assert.Equal(FormWindowState.Normal, frm.WindowState);
		filter.Dispose();
		// A second Dispose must not release again, or the count would reach -1.
		filter.Dispose();
		Assert.Equal(0, *pHolds);
		frm.Dispose();
	}
}
