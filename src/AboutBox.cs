/*
 * Shows a fixed-size dialog holding the running assembly's name and version, also placed in the
 * title, with an OK button that closes it with OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace em2668
{
	/// <summary>
	/// Shows the program's name and version, read from the assembly.
	/// </summary>
	public class AboutBox : Form
	{
		private Label nameLabel;
		private Label versionLabel;
		private Button okButton;

		public AboutBox()
		{
			InitializeComponent();

			AssemblyName name = Assembly.GetExecutingAssembly().GetName();
			nameLabel.Text = name.Name;
			versionLabel.Text = "Version " + name.Version;
			Text = "About " + name.Name;
		}

		private void InitializeComponent()
		{
			this.nameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(12, 12);
			this.nameLabel.Size = new System.Drawing.Size(200, 20);
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(12, 36);
			this.versionLabel.Size = new System.Drawing.Size(200, 20);
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(137, 64);
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(224, 99);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}
	}
}
