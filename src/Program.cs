using System;
using System.Threading;
using System.Windows.Forms;

namespace em2668
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// StartDac runs from the window's Load event, so giving up at first start arrives here.
			Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e)
			{
				if (e.Exception is UserRequestedShutdownException)
					Application.Exit();
				else
					new ThreadExceptionDialog(e.Exception).ShowDialog();
			};
			Application.Run(new ChipDisplay());
		}
	}
}
