/*
 * Builds a fixed hardware-error dialog whose message comes from the caller. The power-cycle hint
 * and the Ignore button stay hidden unless the constructor's flags ask for them, and Enter means
 * Retry.
 */
using System;
using System.Windows.Forms;

namespace em2668
{
	/// <summary>
	/// Shows a board error. Retry answers OK, Exit answers Abort and Ignore, shown only when
	/// asked for, answers Ignore.
	/// </summary>
	public class ErrorDialog : Form
	{
		private Label messageLabel;
		private Label powerOffLabel;
		private Button retryButton;
		private Button exitButton;
		private Button ignoreButton;

		public ErrorDialog(string Message, bool ShowPowerOff, bool ShowIgnore)
		{
			InitializeComponent();

			messageLabel.Text = Message;
			powerOffLabel.Visible = ShowPowerOff;
			ignoreButton.Visible = ShowIgnore;
		}

		private void InitializeComponent()
		{
			this.messageLabel = new System.Windows.Forms.Label();
			this.powerOffLabel = new System.Windows.Forms.Label();
			this.retryButton = new System.Windows.Forms.Button();
			this.exitButton = new System.Windows.Forms.Button();
			this.ignoreButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// messageLabel
			// 
			this.messageLabel.Location = new System.Drawing.Point(12, 12);
			this.messageLabel.Size = new System.Drawing.Size(300, 48);
			// 
			// powerOffLabel
			// 
			this.powerOffLabel.Location = new System.Drawing.Point(12, 64);
			this.powerOffLabel.Size = new System.Drawing.Size(300, 32);
			this.powerOffLabel.Text = "Switch the board off and on again, then press Retry.";
			// 
			// retryButton
			// 
			this.retryButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.retryButton.Location = new System.Drawing.Point(75, 104);
			this.retryButton.Size = new System.Drawing.Size(75, 23);
			this.retryButton.Text = "Retry";
			// 
			// exitButton
			// 
			this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.exitButton.Location = new System.Drawing.Point(156, 104);
			this.exitButton.Size = new System.Drawing.Size(75, 23);
			this.exitButton.Text = "Exit";
			// 
			// ignoreButton
			// 
			this.ignoreButton.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.ignoreButton.Location = new System.Drawing.Point(237, 104);
			this.ignoreButton.Size = new System.Drawing.Size(75, 23);
			this.ignoreButton.Text = "Ignore";
			// 
			// ErrorDialog
			// 
			this.AcceptButton = this.retryButton;
			this.ClientSize = new System.Drawing.Size(324, 139);
			this.Controls.Add(this.messageLabel);
			this.Controls.Add(this.powerOffLabel);
			this.Controls.Add(this.retryButton);
			this.Controls.Add(this.exitButton);
			this.Controls.Add(this.ignoreButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hardware Error";
			this.ResumeLayout(false);
		}
	}
}
