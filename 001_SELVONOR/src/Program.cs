/*
 * Runs the wait form with an LSPreMessage filter that holds the address of a TLSOwner local to
 * Main, disposing the filter once the message loop ends.
 */
using System;
using System.Windows.Forms;

namespace SELVONOR
{
	internal static class Program
	{
		[STAThread]
		private static unsafe void Main()
		{
			TLSOwner owner = new TLSOwner();
			WaitFrm frm = new WaitFrm();
			// The pointer targets a stack local, so the using block ends the filter's use of it
			// before Main returns.
			using (LSPreMessage filter = new LSPreMessage(&owner, frm))
			{
				Application.AddMessageFilter(filter);
				Application.Run(frm);
			}
		}
	}
}
