/*
 * Collects the jumper settings at start. Internal reference is checked by default, and the span
 * jumper is a whole number from 0 to 7 that starts at 7. The caller reads IsInternalRef and
 * SpanVal once the dialog closes with OK.
 */
using System;
using System.Windows.Forms;

namespace em2668
{
	/// <summary>
	/// Asks for the settings that the board's jumpers fix: the reference and the span jumper
	/// value that ChipDisplay maps to a span.
	/// </summary>
	public class JumperSettingsDialog : Form
	{
		private GroupBox referenceGroup;
		private RadioButton internalRefRadio;
		private RadioButton externalRefRadio;
		private Label spanLabel;
		private NumericUpDown spanNumeric;
		private Button okButton;
		private Button cancelButton;

		public JumperSettingsDialog()
		{
			InitializeComponent();
		}

		public bool IsInternalRef
		{
			get { return internalRefRadio.Checked; }
		}

		public int SpanVal
		{
			get { return (int)spanNumeric.Value; }
		}

		private void InitializeComponent()
		{
			this.referenceGroup = new System.Windows.Forms.GroupBox();
			this.internalRefRadio = new System.Windows.Forms.RadioButton();
			this.externalRefRadio = new System.Windows.Forms.RadioButton();
			this.spanLabel = new System.Windows.Forms.Label();
			this.spanNumeric = new System.Windows.Forms.NumericUpDown();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.spanNumeric)).BeginInit();
			this.SuspendLayout();
			// 
			// referenceGroup
			// 
			this.referenceGroup.Controls.Add(this.internalRefRadio);
			this.referenceGroup.Controls.Add(this.externalRefRadio);
			this.referenceGroup.Location = new System.Drawing.Point(12, 12);
			this.referenceGroup.Size = new System.Drawing.Size(200, 70);
			this.referenceGroup.Text = "Reference";
			// 
			// internalRefRadio
			// 
			this.internalRefRadio.Checked = true;
			this.internalRefRadio.Location = new System.Drawing.Point(10, 18);
			this.internalRefRadio.Size = new System.Drawing.Size(180, 20);
			this.internalRefRadio.Text = "Internal";
			// 
			// externalRefRadio
			// 
			this.externalRefRadio.Location = new System.Drawing.Point(10, 42);
			this.externalRefRadio.Size = new System.Drawing.Size(180, 20);
			this.externalRefRadio.Text = "External";
			// 
			// spanLabel
			// 
			this.spanLabel.Location = new System.Drawing.Point(12, 94);
			this.spanLabel.Size = new System.Drawing.Size(140, 20);
			this.spanLabel.Text = "Span jumper (0 to 7)";
			// 
			// spanNumeric
			// 
			this.spanNumeric.Location = new System.Drawing.Point(160, 92);
			this.spanNumeric.Maximum = 7;
			this.spanNumeric.Size = new System.Drawing.Size(52, 20);
			this.spanNumeric.Value = 7;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(56, 126);
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.Text = "OK";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(137, 126);
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.Text = "Cancel";
			// 
			// JumperSettingsDialog
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(224, 161);
			this.Controls.Add(this.referenceGroup);
			this.Controls.Add(this.spanLabel);
			this.Controls.Add(this.spanNumeric);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Jumper Settings";
			((System.ComponentModel.ISupportInitialize)(this.spanNumeric)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
