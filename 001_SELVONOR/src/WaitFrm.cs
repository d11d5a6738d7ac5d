/*
 * A wait form that DoShowNormal shows and then restores from minimized.
 */
using System.Windows.Forms;

namespace SELVONOR
{
	public class WaitFrm : Form
	{
		public void DoShowNormal()
		{
			this.Show();
			this.WindowState = FormWindowState.Normal;
		}
	}
}
