/*
 * Runs the main window of a multi-channel DAC board driven through LibUFT. On load it asks for
 * jumper settings, then StartDac opens the hardware, builds the per-channel displays through
 * ChannelDisplay's static members and runs a fixed power-up sequence. Each control handler first
 * updates what is shown (labels, ChannelDisplay state) and then, unless internalUpdate is set,
 * sends the matching command through the shared chip object. A HardwareException from any send
 * goes to HandleError, whose dialog can restart the board through StartDac or exit. Two views,
 * normal and toggle, are switched by IsNormalView; the toggle view shows the A/B select bits, the
 * toggle bit and a timer that flips it.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using LibUFT;

#endregion

namespace em2668
{
	public class ChipDisplay : Form
	{
		/// <summary>
		/// Hardware handle opened in StartDac; on restart it is closed and replaced by a new one.
		/// </summary>
		private IDAC dac;
		/// <summary>
		/// Rebuilt around dac on every StartDac and handed to ChannelDisplay.SetChip, so the form
		/// and the channel displays send through the same object.
		/// </summary>
		private Chip chip;

		/// <summary>
		/// Maps the jumper span value (0..7) to a spanAllCombo index. For example, 7 gives index 0,
		/// "0V to 5V (Unipolar)", and 0 gives index 3, "-10V to 10V (Bipolar)". Values 0..2 land on
		/// the three bipolar entries.
		/// </summary>
		private int[] spanMap = { 3, 2, 4, 1, 1, 0, 0, 0 };

		// Toggle Form
		private Timer timer;

		// Internal
		private bool isNormalView = true;
		/// <summary>
		/// When true, handlers still update the display but skip the hardware send. OnViewChange
		/// also sets it to stop its own re-entry.
		/// </summary>
		private bool internalUpdate = false;
		private bool allSpansMatch = true;
		// The span jumper value given at start, which restarts use again.
		private int jumperSpanVal = 7;

		// Designer Generated
		private System.ComponentModel.IContainer components;
		private MenuStrip MainMenu;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem contentsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Panel channelPanel;
		private RegisterValueEntry allValueEntry;
		private Button powerDownButton;
		private Button updateAllButton;
		private Label valueLabel;
		private ComboBox spanAllCombo;
		private CheckBox UseVoltsCheck;
		private Label label4;
		private Label label2;
		private CheckBox thermalShutdownCheck;
		private Label label1;
		private Label label5;
		private ComboBox monitorMuxCombo;
		private Label label6;		
		private CheckBox toggleBitCheck;
		private Label toggleBitLabel;
		private GroupBox abSelectBitsGroup;
		private CheckedListBox abSelectBits2List;
		private CheckedListBox abSelectBits1List;
		private Button writeAllButton;
		private NumericUpDown autoToggleDTNumeric;
		private Label autoToggleDTLabel;
		private CheckBox autoToggleCheck;
		private Label toggleNoteLabel;
		private Panel configPanel;
		private CheckBox normalViewCheck;
		private CheckBox toggleViewCheck;		
		private ToolStripMenuItem fileToolStripMenuItem1;
		private ToolStripMenuItem exitToolStripMenuItem1;
		private ToolStripMenuItem helpToolStripMenuItem1;
		private ToolStripMenuItem contentsToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem aboutToolStripMenuItem1;
		private CheckBox useInternalReferenceCheck;
		private Button resetButton;
		private HelpProvider helpProvider1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem updateSoftwareToolStripMenuItem;
		
		/// <summary>
		/// The SelectedIndexChanged listeners are attached only in ChipDisplay_Load, so these
		/// selections reach no hardware.
		/// </summary>
		public ChipDisplay()
		{
			InitializeComponent();

			spanAllCombo.SelectedIndex = 0;
			monitorMuxCombo.SelectedIndex = 0;

			this.SuspendLayout();
			this.ResumeLayout();
		}

		/// <summary>
		/// Sets the unit on the all-value entry and on the static ChannelDisplay flag together, so
		/// every channel display reads in the same unit as the shared entry.
		/// </summary>
		private void UseVoltsCheck_CheckedChanged(object sender, EventArgs e)
		{
			allValueEntry.UseVolts   = UseVoltsCheck.Checked;
			ChannelDisplay.UseVolts = UseVoltsCheck.Checked;
			if (UseVoltsCheck.Checked)
				valueLabel.Text = "Value For All DACs (Volts)";
			else
				valueLabel.Text = "Value For All DACs (counts)";			
		}

		/// <summary>
		/// With an external reference, volts cannot be entered, so the volts box is cleared before
		/// it is disabled; clearing it runs UseVoltsCheck_CheckedChanged and relabels the entry in
		/// counts.
		/// </summary>
		private void useInternalReferenceCheck_CheckedChanged(object sender, EventArgs e)
		{
			chip.SendSelectReference(useInternalReferenceCheck.Checked);

			if (!useInternalReferenceCheck.Checked)
			{
				UseVoltsCheck.Checked = false;
				UseVoltsCheck.Enabled = false;				
			}
			else
				UseVoltsCheck.Enabled = true;
		}

		/// <summary>
		/// The chip is given counts whether the entry currently shows volts or counts.
		/// </summary>
		private void allValueEntry_ValueChanged(object sender, EventArgs e)
		{
			chip.UserValue = allValueEntry.Counts;
		}

		/// <summary>
		/// The channel displays take the new value before the write-all command goes out.
		/// </summary>
		private void WriteAllButton_Click(object sender, EventArgs e)
		{
			ChannelDisplay.WriteAll(allValueEntry.Counts);

			try { chip.SendWriteAll(); }
			catch (LibUFT.HardwareException he) { HandleError(he); }
		}

		private void UpdateAllButton_Click(object sender, EventArgs e)
		{
			// Update
			try
			{
				ChannelDisplay.UpdateAll();
				chip.SendUpdateAll();
			}
			catch (LibUFT.HardwareException he) { HandleError(he); }
		}
		
		/// <summary>
		/// The volts choice is captured here and put back after the span change, so changing the
		/// span leaves the user's unit as it was.
		/// </summary>
		private void spanAllCombo_SelectedIndexChanged(object sender, EventArgs e)
		{						
			bool old_useVolts = UseVoltsCheck.Checked;

			// The combo index is passed straight to Span.FromInt, so the item order in
			// spanAllCombo must match Span's numbering.
			Span span = Span.FromInt(spanAllCombo.SelectedIndex);
			allValueEntry.Span = span;

			ChannelDisplay.SetAllSpan(span);
			AllSpansMatch = true;
			UseVoltsCheck.Checked = old_useVolts;

			if (!internalUpdate)
			{
				try { chip.SendSpanAll(span); }
				catch (LibUFT.HardwareException he) { HandleError(he); }
			}
		}

		private void monitorMuxCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The item text picks the channel display to highlight and Value is the code sent.
			// "Channel 3" splits to ["Channel", "3"], giving 3. Disabled, REF, MUXIN and the other
			// entries pass -1.
			ComboItem item = monitorMuxCombo.SelectedItem as ComboItem; // may be null...

			byte val = item.Value;

			if (item.Text.StartsWith("Channel"))
			{
				int monitorChannel = int.Parse(item.Text.Split()[1].Trim());
				ChannelDisplay.Monitor(monitorChannel);
			}
			else
			{
				ChannelDisplay.Monitor(-1);
			}

			if (!internalUpdate)
			{
				try { chip.SendMonitor(val); }
				catch (LibUFT.HardwareException he) { HandleError(he); }
			}
		}

		/// <summary>
		/// A disabled protection is shown bold in dark red so it stands out; the chip is told only
		/// outside internal updates.
		/// </summary>
		private void ThermalShutdownCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (thermalShutdownCheck.Checked)
			{
				thermalShutdownCheck.Text = "Enabled";
				thermalShutdownCheck.Font = new Font(thermalShutdownCheck.Font, FontStyle.Regular);
				thermalShutdownCheck.ForeColor = SystemColors.ControlText;
			}
			else
			{
				thermalShutdownCheck.Text = "Disabled";
				thermalShutdownCheck.Font = new Font(thermalShutdownCheck.Font, FontStyle.Bold);
				thermalShutdownCheck.ForeColor = Color.DarkRed;
			}

			if (!internalUpdate)
			{
				try { chip.SendThermalShutdown(thermalShutdownCheck.Checked); }
				catch (LibUFT.HardwareException he) { HandleError(he); }
			}
		}

		private void PowerDownButton_Click(object sender, EventArgs e)
		{
			try { chip.SendPowerDown(); }
			catch (LibUFT.HardwareException he) { HandleError(he); }

			ChannelDisplay.SetPowered(false);
		}
		
		/// <summary>
		/// Restarts with the reference currently chosen and the span jumper value stored at load.
		/// </summary>
		private void resetButton_Click(object sender, EventArgs e)
		{
			StartDac(true, useInternalReferenceCheck.Checked, jumperSpanVal);
		}

		/// <summary>
		/// ItemCheck fires before the check state changes, so e.NewValue is the state being set.
		/// Clearing the selection stops the clicked row staying highlighted.
		/// </summary>
		private void abSelectBits1List_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			int index = e.Index;
			bool isChecked = (e.NewValue == CheckState.Checked);
			ChannelDisplay.SetABRegisterBit(index, isChecked);

			abSelectBits1List.SelectedIndex = -1;

			if (!internalUpdate)
			{
				try { chip.SendWriteABRegister(index, isChecked); }
				catch (LibUFT.HardwareException he) { HandleError(he); }
			}
		}

		private void abSelectBits2List_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// The second list holds bits 8..15, so its item 0 is bit 8.
			int index = e.Index + 8;
			bool isChecked = (e.NewValue == CheckState.Checked);
			ChannelDisplay.SetABRegisterBit(index, isChecked);

			abSelectBits2List.SelectedIndex = -1;

			if (!internalUpdate)
			{
				try { chip.SendWriteABRegister(index, isChecked); }
				catch (LibUFT.HardwareException he) { HandleError(he); }
			}
		}

		private void toggleBitCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (toggleBitCheck.Checked)
			{
				toggleBitCheck.Text = "High";				
			}
			else
			{
				toggleBitCheck.Text = "Low";				
			}

			ChannelDisplay.Toggle = toggleBitCheck.Checked;

			if (!internalUpdate)
			{
				try { chip.SendToggle(toggleBitCheck.Checked); }
				catch (LibUFT.HardwareException he)
				{
					// Auto toggle stops first, so that its ticks open no more error dialogs.
					autoToggleCheck.Checked = false;
					HandleError(he);
				}
			}
		}
		
		/// <summary>
		/// The interval, from 1 to 100000 ms, is read only when auto toggle starts, so a change
		/// made while it runs applies after the next start.
		/// </summary>
		private void autoToggleCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (autoToggleCheck.Checked)
			{
				timer.Interval = (int) autoToggleDTNumeric.Value;
				timer.Start();
			}
			else
				timer.Stop();
		}

		/// <summary>
		/// Both view buttons share this handler. Setting IsNormalView changes both check boxes,
		/// which raises this handler again; internalUpdate makes those nested calls return at once.
		/// </summary>
		private void OnViewChange(object sender, EventArgs e)
		{
			if (!internalUpdate)
			{
				internalUpdate = true;

				bool newState = (sender == normalViewCheck);
				if (newState != IsNormalView)
				{
					SuspendLayout();
					IsNormalView = newState;
					ResumeLayout();
				}

				internalUpdate = false;
			}
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F1 so that helpProvider1 opens the help file.
			SendKeys.Send("{F1}");
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AboutBox about = new AboutBox();
			about.ShowDialog();
		}

		/// <summary>
		/// The setter keeps exactly one view button checked, swaps their text colors, shows or
		/// hides every toggle-view control and passes the mode to ChannelDisplay.
		/// </summary>
		private bool IsNormalView
		{
			get { return isNormalView; }
			set
			{
				if (value)
				{
					isNormalView = true;

					// Display
					normalViewCheck.Checked = true;
					toggleViewCheck.Checked = false;

					toggleViewCheck.ForeColor = Color.Black;
					normalViewCheck.ForeColor = Color.White;

					// Toggle Elements
					abSelectBitsGroup.Visible = false;
					toggleBitLabel.Visible    = false;
					toggleBitCheck.Visible    = false;
					autoToggleDTLabel.Visible = false;
					autoToggleDTNumeric.Visible = false;
					autoToggleCheck.Visible     = false;
					toggleNoteLabel.Visible     = false;
					ChannelDisplay.DoNormalMode = true;
				}
				else
				{
					isNormalView = false;

					// Display
					toggleViewCheck.Checked = true;
					normalViewCheck.Checked = false;
					
					normalViewCheck.ForeColor = Color.Black;
					toggleViewCheck.ForeColor = Color.White;

					// Toggle Elements
					abSelectBitsGroup.Visible = true;
					toggleBitLabel.Visible    = true;
					toggleBitCheck.Visible    = true;
					autoToggleDTLabel.Visible = true;
					autoToggleDTNumeric.Visible = true;
					autoToggleCheck.Visible     = true;
					toggleNoteLabel.Visible     = true;
					ChannelDisplay.DoNormalMode = false;					
				}
			}
		}

		/// <summary>
		/// Called from outside this form after a channel's span changes; the property is assigned
		/// only when the match state actually flips.
		/// </summary>
		public void ChannelSpanChanged()
		{
			bool newAllSpansMatch = chip.DoAllSpansMatch;
			if (AllSpansMatch != newAllSpansMatch)
				AllSpansMatch = newAllSpansMatch;
		}

		/// <summary>
		/// When spans differ, volts stay disabled and unchecked; when they match, volts are allowed
		/// only with the internal reference.
		/// </summary>
		private bool AllSpansMatch
		{
			get { return allSpansMatch; }
			set
			{
				allSpansMatch = value;

				// When spans differ, a single volts value can't be converted, so entry falls back
				// to counts.
				// Volts also stay off while the reference is external.
				if (allSpansMatch)
					UseVoltsCheck.Enabled = useInternalReferenceCheck.Checked;
				else
				{
					if (UseVoltsCheck.Checked)
						UseVoltsCheck.Checked = false;
					UseVoltsCheck.Enabled = false;					
				}
			}
		}

		/// <summary>
		/// Pairs the shown text with the monitor code sent to the chip. ToString returns Text so
		/// the combo lists the name.
		/// </summary>
		private class ComboItem
		{
			public string Text;
			public byte Value;

			public ComboItem(string text, byte value)
			{
				this.Text = text;
				this.Value = value;
			}

			public override string ToString()
			{
				return Text;
			}
		}

		/// <summary>
		/// Timer tick: flipping Checked runs toggleBitCheck_CheckedChanged, which sends the new
		/// bit.
		/// </summary>
		private void clickToggle(object sender, EventArgs e)
		{
			toggleBitCheck.Checked = !toggleBitCheck.Checked;
		}

		/// <summary>
		/// restart closes the old handle first. The open loop repeats until it succeeds or the user
		/// gives up. On the first start, giving up throws UserRequestedShutdownException out of
		/// this method; on a restart it exits the application.
		/// </summary>
		private void StartDac(bool restart, bool isInternalRef, int spanVal)
		{
			Cursor = Cursors.WaitCursor;
			
			if (restart)
				dac.Close();

			while (true)
			{
				try
				{
					dac = LTC2668.Open();
					// Span.Bits is set from the opened DAC's resolution before any Span is built
					// below.
					Span.Bits = dac.NumBits;
					
					break;
				}
				catch (HardwareException he)
				{
					// When the board is absent, the dialog offers no power-off option.
					bool showPowerOff = !(he is DemoboardNotPresentException);
					
					ErrorDialog errorDialog = new ErrorDialog(he.Message, showPowerOff, false);
					DialogResult result = errorDialog.ShowDialog();
					
					if (result == DialogResult.Abort || result == DialogResult.Cancel)
					{
						if (restart)
						{
							Application.Exit();
							return;
						}
						else
							throw new UserRequestedShutdownException();
					}
				}
			}

			chip = new Chip(dac);
			ChannelDisplay.SetChip(chip);
			
			// New channel displays show volts and get the current view.
			UseVoltsCheck.Checked = true;
			// Builds the channel displays into channelPanel, then sizes the panel to fit them.
			ChannelDisplay.Init(this.channelPanel, chip, this);
			channelPanel.Size = channelPanel.PreferredSize;
			ChannelDisplay.DoNormalMode = isNormalView;
			// Init abSelectBits group
			abSelectBits2List.Visible = true;
			// Switching AutoSize on and off measures the group's natural width. With 8 channels or
			// fewer, the second bit list is hidden and the group narrowed by 26 pixels.
			abSelectBitsGroup.AutoSize = true;
			int originalWidth = abSelectBitsGroup.Width;
			abSelectBitsGroup.AutoSize = false;
			if (chip.NumChannels <= 8)
			{
				abSelectBits2List.Visible = false;
				abSelectBitsGroup.Width = originalWidth - 26;
			}
			else				
				abSelectBitsGroup.Width = originalWidth;

			this.Text = chip.LTC;

			// The monitor list is rebuilt for the chip model that was found. For the first two
			// models the code is 16 plus the channel, so channel 3 sends 19. The last model uses a
			// non-consecutive table, so its "Channel N" text, not the code, picks the display to
			// highlight.
			monitorMuxCombo.Items.Clear();
			monitorMuxCombo.Items.Add(new ComboItem("Disabled", 0x00));
			if (chip.LTC == "LTC2668")
			{
				for (int i = 0; i < chip.NumChannels; i++)
					monitorMuxCombo.Items.Add(new ComboItem("Channel " + i, (byte) (i + 16)));
			}
			else if (chip.LTC == "LTC2666")
			{
				for (int i = 0; i < chip.NumChannels; i++)
					monitorMuxCombo.Items.Add(new ComboItem("Channel " + i, (byte) (i + 16)));
				monitorMuxCombo.Items.Add(new ComboItem("REFLO", 24));
				monitorMuxCombo.Items.Add(new ComboItem("REF", 25));
				monitorMuxCombo.Items.Add(new ComboItem("Temp Monitor", 26));
				monitorMuxCombo.Items.Add(new ComboItem("V+", 27));
				monitorMuxCombo.Items.Add(new ComboItem("V-", 28));
			}
			else if (chip.LTC == "LTC2664")
			{
				monitorMuxCombo.Items.Add(new ComboItem("Channel 0", 17));
				monitorMuxCombo.Items.Add(new ComboItem("Channel 1", 18));
				monitorMuxCombo.Items.Add(new ComboItem("Channel 2", 21));
				monitorMuxCombo.Items.Add(new ComboItem("Channel 3", 22));
				monitorMuxCombo.Items.Add(new ComboItem("MUXIN 0", 16));
				monitorMuxCombo.Items.Add(new ComboItem("MUXIN 1", 19));
				monitorMuxCombo.Items.Add(new ComboItem("MUXIN 2", 20));
				monitorMuxCombo.Items.Add(new ComboItem("MUXIN 3", 23));
				monitorMuxCombo.Items.Add(new ComboItem("REFLO", 24));
				monitorMuxCombo.Items.Add(new ComboItem("REF", 25));
				monitorMuxCombo.Items.Add(new ComboItem("Temp Monitor", 26));
				monitorMuxCombo.Items.Add(new ComboItem("V+", 27));
				monitorMuxCombo.Items.Add(new ComboItem("V-", 28));
			}

			autoToggleCheck.Checked = false;

			// The handlers below are called directly with null arguments. This is because the
			// combo SelectedIndexChanged listeners are attached only after the first StartDac, so
			// at first start, setting SelectedIndex alone would not reach the chip, and a button's
			// PerformClick does nothing while the form is not yet shown.
			dac.PowerDownAll();
			
			monitorMuxCombo.SelectedIndex = 0; // Disabled			
			monitorMuxCombo_SelectedIndexChanged(null, null);
			
			thermalShutdownCheck.Checked = true;
			ThermalShutdownCheck_CheckedChanged(null, null);

			// Jumper value 7 leaves the span selectable. Any other value fixes the span, so the
			// all-span combo and the channel span controls are locked.
			spanAllCombo.SelectedIndex = spanMap[spanVal];
			spanAllCombo_SelectedIndexChanged(null, null);
			if (spanVal != 7)
			{
				spanAllCombo.Enabled = false;
				ChannelDisplay.EnableAllSpan(false);
			}
			
			toggleBitCheck.Checked = false;
			toggleBitCheck_CheckedChanged(null, null);

			useInternalReferenceCheck.Checked = isInternalRef;
			useInternalReferenceCheck_CheckedChanged(null, null);

			UseVoltsCheck.Checked = isInternalRef;
			UseVoltsCheck.Enabled = isInternalRef;
			
			// Now enable outputs - but in a safe manner!
			if (dac.NumChannels <= 8)
			{
				// Each SetItemChecked raises the ItemCheck handler, so every select bit is sent to
				// the chip. The zero value is written once with all bits set and once with all
				// cleared before Update All, so it is written under both bit states.
				for (int i = 0; i < dac.NumChannels; i++)
					abSelectBits1List.SetItemChecked(i, true);
			}
			else
			{
				// With more than 8 channels, half go in each list; 16 channels set items 0..7 in
				// both lists, covering bits 0..15.
				for (int i = 0; i < dac.NumChannels / 2; i++)
				{
					abSelectBits1List.SetItemChecked(i, true);
					abSelectBits2List.SetItemChecked(i, true);
				}
			}
			
			// 0V
			int oldVal = allValueEntry.Counts;
			// Jumper values 0..2 fix a bipolar span, where 0V is the midscale code 0x8000; the
			// unipolar spans of the other values use code 0.
			if (spanVal <= 2)
				allValueEntry.Counts = 0x8000;
			else
				allValueEntry.Counts = 0x0000;
			// Calls the button handler directly, so the display and the chip both take the zero
			// value.
			WriteAllButton_Click(null, null);
			
			// Turn all off
			if (dac.NumChannels <= 8)
			{
				for (int i = 0; i < dac.NumChannels; i++)
					abSelectBits1List.SetItemChecked(i, false);
			}
			else
			{
				for (int i = 0; i < dac.NumChannels / 2; i++)
				{
					abSelectBits1List.SetItemChecked(i, false);
					abSelectBits2List.SetItemChecked(i, false);
				}
			}			
			WriteAllButton_Click(null, null);
			// Applies the written values to the outputs after both writes.
			UpdateAllButton_Click(null, null);
			
			// Restore to old
			if (restart)
				allValueEntry.Counts = oldVal;

			// Refresh UserValue fields
			for (int i = 0; i < dac.NumChannels; i++)
				ChannelDisplay.RefreshUserValues();

			// Restores the cursor set to waiting at the start of the sequence.
			Cursor = Cursors.Default;
		}


		/// <summary>
		/// OK restarts the board with the current reference and the span jumper value given at
		/// start, and Abort exits the program. Any other result leaves the state unchanged.
		/// </summary>
		public void HandleError(HardwareException he)
		{
			ErrorDialog errorDialog;
			// An absent board gets a dialog without the power-off option. The last argument is
			// true here, whereas StartDac passes false.
			bool isPresent = !(he is DemoboardNotPresentException);
			
			if (!isPresent)
				errorDialog = new ErrorDialog(he.Message, false, true);
			else
				errorDialog = new ErrorDialog(he.Message, true, true);

			DialogResult result = errorDialog.ShowDialog();

			if (result == DialogResult.Abort)
			{
				Application.Exit();
			}
			else if (result == DialogResult.OK)
			{
				// StartDac may show its own error dialogs again while it reopens the board.
				StartDac(true, useInternalReferenceCheck.Checked, jumperSpanVal);
			}
		}

		private void updateSoftwareToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The updater is looked for beside the running assembly and first run with "noinstall"
			// to check. Exit code 1 makes the code start it again without that argument and close
			// the application. Any other code shows the up-to-date message.
			string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "em2668Updater.exe");
			Process p = Process.Start(path, "noinstall");
			p.WaitForExit();
			int exitCode = p.ExitCode;
			p.Dispose();

			if (exitCode == 1)
			{
				Process.Start(path);
				Application.Exit();
			}
			else
			{
				MessageBox.Show("You have the latest version of this software.");
			}
		}

		/// <summary>
		/// Cancelling the jumper dialog exits. StartDac runs before the two combo listeners are
		/// attached, so its own selections do not call the handlers twice. The auto-toggle timer is
		/// created only here.
		/// </summary>
		private void ChipDisplay_Load(object sender, EventArgs e)
		{
			JumperSettingsDialog dialog = new JumperSettingsDialog();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				jumperSpanVal = dialog.SpanVal;
				StartDac(false, dialog.IsInternalRef, jumperSpanVal);
				IsNormalView = true;

				// Create Event Listeners late to avoid having methods called before objects were created
				monitorMuxCombo.SelectedIndexChanged += new System.EventHandler(monitorMuxCombo_SelectedIndexChanged);
				spanAllCombo.SelectedIndexChanged    += new System.EventHandler(spanAllCombo_SelectedIndexChanged);

				timer = new Timer();
				timer.Tick += new EventHandler(clickToggle);
			}
			else
			{
				Application.Exit();
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChipDisplay));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.updateSoftwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.channelPanel = new System.Windows.Forms.Panel();
			this.powerDownButton = new System.Windows.Forms.Button();
			this.updateAllButton = new System.Windows.Forms.Button();
			this.valueLabel = new System.Windows.Forms.Label();
			this.spanAllCombo = new System.Windows.Forms.ComboBox();
			this.UseVoltsCheck = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.thermalShutdownCheck = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.monitorMuxCombo = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.toggleBitCheck = new System.Windows.Forms.CheckBox();
			this.toggleBitLabel = new System.Windows.Forms.Label();
			this.abSelectBitsGroup = new System.Windows.Forms.GroupBox();
			this.abSelectBits2List = new System.Windows.Forms.CheckedListBox();
			this.abSelectBits1List = new System.Windows.Forms.CheckedListBox();
			this.writeAllButton = new System.Windows.Forms.Button();
			this.autoToggleDTNumeric = new System.Windows.Forms.NumericUpDown();
			this.autoToggleDTLabel = new System.Windows.Forms.Label();
			this.autoToggleCheck = new System.Windows.Forms.CheckBox();
			this.toggleNoteLabel = new System.Windows.Forms.Label();
			this.configPanel = new System.Windows.Forms.Panel();
			this.resetButton = new System.Windows.Forms.Button();
			this.useInternalReferenceCheck = new System.Windows.Forms.CheckBox();
			this.normalViewCheck = new System.Windows.Forms.CheckBox();
			this.toggleViewCheck = new System.Windows.Forms.CheckBox();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.allValueEntry = new em2668.RegisterValueEntry();
			this.MainMenu.SuspendLayout();
			this.abSelectBitsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.autoToggleDTNumeric)).BeginInit();
			this.configPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.allValueEntry)).BeginInit();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.helpToolStripMenuItem1});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(838, 24);
			this.MainMenu.TabIndex = 6;
			this.MainMenu.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem1
			// 
			this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
			this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
			this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem1.Text = "&File";
			// 
			// exitToolStripMenuItem1
			// 
			this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
			this.exitToolStripMenuItem1.Size = new System.Drawing.Size(92, 22);
			this.exitToolStripMenuItem1.Text = "E&xit";
			this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem1
			// 
			this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem1,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem1,
            this.toolStripSeparator2,
            this.updateSoftwareToolStripMenuItem});
			this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
			this.helpToolStripMenuItem1.Size = new System.Drawing.Size(43, 20);
			this.helpToolStripMenuItem1.Text = "&Help";
			// 
			// contentsToolStripMenuItem1
			// 
			this.contentsToolStripMenuItem1.Name = "contentsToolStripMenuItem1";
			this.contentsToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
			this.contentsToolStripMenuItem1.Text = "&Contents...";
			this.contentsToolStripMenuItem1.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
			// 
			// aboutToolStripMenuItem1
			// 
			this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
			this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(161, 22);
			this.aboutToolStripMenuItem1.Text = "&About...";
			this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
			// 
			// updateSoftwareToolStripMenuItem
			// 
			this.updateSoftwareToolStripMenuItem.Name = "updateSoftwareToolStripMenuItem";
			this.updateSoftwareToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.updateSoftwareToolStripMenuItem.Text = "&Update Software";
			this.updateSoftwareToolStripMenuItem.Click += new System.EventHandler(this.updateSoftwareToolStripMenuItem_Click);
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// contentsToolStripMenuItem
			// 
			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			this.contentsToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.contentsToolStripMenuItem.Text = "&Contents";
			this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(118, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.aboutToolStripMenuItem.Text = "&About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// channelPanel
			// 
			this.channelPanel.AutoSize = true;
			this.channelPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.channelPanel.BackColor = System.Drawing.Color.SlateGray;
			this.helpProvider1.SetHelpNavigator(this.channelPanel, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.channelPanel.Location = new System.Drawing.Point(169, 27);
			this.channelPanel.Name = "channelPanel";
			this.helpProvider1.SetShowHelp(this.channelPanel, true);
			this.channelPanel.Size = new System.Drawing.Size(0, 0);
			this.channelPanel.TabIndex = 19;
			// 
			// powerDownButton
			// 
			this.powerDownButton.Location = new System.Drawing.Point(8, 303);
			this.powerDownButton.Name = "powerDownButton";
			this.powerDownButton.Size = new System.Drawing.Size(107, 23);
			this.powerDownButton.TabIndex = 8;
			this.powerDownButton.Text = "Power Down Chip";
			this.powerDownButton.UseVisualStyleBackColor = true;
			this.powerDownButton.Click += new System.EventHandler(this.PowerDownButton_Click);
			// 
			// updateAllButton
			// 
			this.updateAllButton.AutoSize = true;
			this.updateAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.updateAllButton.Location = new System.Drawing.Point(70, 120);
			this.updateAllButton.Name = "updateAllButton";
			this.updateAllButton.Size = new System.Drawing.Size(66, 23);
			this.updateAllButton.TabIndex = 4;
			this.updateAllButton.Text = "Update All";
			this.updateAllButton.UseVisualStyleBackColor = true;
			this.updateAllButton.Click += new System.EventHandler(this.UpdateAllButton_Click);
			// 
			// valueLabel
			// 
			this.valueLabel.AutoSize = true;
			this.valueLabel.Location = new System.Drawing.Point(8, 80);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(128, 13);
			this.valueLabel.TabIndex = 9;
			this.valueLabel.Text = "Value For All DACs (Volts)";
			// 
			// spanAllCombo
			// 
			this.spanAllCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.spanAllCombo.FormattingEnabled = true;
			this.spanAllCombo.Items.AddRange(new object[] {
            "0V to 5V (Unipolar)",
            "0V to 10V (Unipolar)",
            "-5V to 5V (Bipolar)",
            "-10V to 10V (Bipolar)",
            "-2.5 to 2.5 (Bipolar)"});
			this.spanAllCombo.Location = new System.Drawing.Point(8, 163);
			this.spanAllCombo.Name = "spanAllCombo";
			this.spanAllCombo.Size = new System.Drawing.Size(120, 21);
			this.spanAllCombo.TabIndex = 5;
			// 
			// UseVoltsCheck
			// 
			this.UseVoltsCheck.AutoSize = true;
			this.UseVoltsCheck.Checked = true;
			this.UseVoltsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.UseVoltsCheck.Location = new System.Drawing.Point(8, 8);
			this.UseVoltsCheck.Name = "UseVoltsCheck";
			this.UseVoltsCheck.Size = new System.Drawing.Size(133, 17);
			this.UseVoltsCheck.TabIndex = 2;
			this.UseVoltsCheck.Text = "Specify Values in Volts";
			this.UseVoltsCheck.UseVisualStyleBackColor = true;
			this.UseVoltsCheck.CheckedChanged += new System.EventHandler(this.UseVoltsCheck_CheckedChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 148);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(94, 13);
			this.label4.TabIndex = 13;
			this.label4.Text = "Span For All DACs";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 232);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "Thermal Shutdown Protection";
			this.label2.Visible = false;
			// 
			// thermalShutdownCheck
			// 
			this.thermalShutdownCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.thermalShutdownCheck.Checked = true;
			this.thermalShutdownCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.thermalShutdownCheck.Location = new System.Drawing.Point(8, 246);
			this.thermalShutdownCheck.Name = "thermalShutdownCheck";
			this.thermalShutdownCheck.Size = new System.Drawing.Size(91, 23);
			this.thermalShutdownCheck.TabIndex = 7;
			this.thermalShutdownCheck.Text = "Enabled";
			this.thermalShutdownCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.thermalShutdownCheck.UseVisualStyleBackColor = true;
			this.thermalShutdownCheck.Visible = false;
			this.thermalShutdownCheck.CheckedChanged += new System.EventHandler(this.ThermalShutdownCheck_CheckedChanged);
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(80)))));
			this.label1.Location = new System.Drawing.Point(8, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(148, 32);
			this.label1.TabIndex = 14;
			this.label1.Text = "Note: Voltage values assume 2.5V reference && Soft Span";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 274);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(146, 26);
			this.label5.TabIndex = 15;
			this.label5.Text = "Turn off all DACs, Mux, Reference && Bias Circuits";
			// 
			// monitorMuxCombo
			// 
			this.monitorMuxCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.monitorMuxCombo.FormattingEnabled = true;
			this.monitorMuxCombo.Items.AddRange(new object[] {
            "Disabled"});
			this.monitorMuxCombo.Location = new System.Drawing.Point(8, 205);
			this.monitorMuxCombo.Name = "monitorMuxCombo";
			this.monitorMuxCombo.Size = new System.Drawing.Size(91, 21);
			this.monitorMuxCombo.TabIndex = 16;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 190);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(107, 13);
			this.label6.TabIndex = 17;
			this.label6.Text = "Monitor Mux Channel";
			// 
			// toggleBitCheck
			// 
			this.toggleBitCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.toggleBitCheck.Location = new System.Drawing.Point(8, 520);
			this.toggleBitCheck.Name = "toggleBitCheck";
			this.toggleBitCheck.Size = new System.Drawing.Size(38, 24);
			this.toggleBitCheck.TabIndex = 20;
			this.toggleBitCheck.Text = "Low";
			this.toggleBitCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toggleBitCheck.UseVisualStyleBackColor = true;
			this.toggleBitCheck.CheckedChanged += new System.EventHandler(this.toggleBitCheck_CheckedChanged);
			// 
			// toggleBitLabel
			// 
			this.toggleBitLabel.AutoSize = true;
			this.toggleBitLabel.Location = new System.Drawing.Point(8, 503);
			this.toggleBitLabel.Name = "toggleBitLabel";
			this.toggleBitLabel.Size = new System.Drawing.Size(55, 13);
			this.toggleBitLabel.TabIndex = 21;
			this.toggleBitLabel.Text = "Toggle Bit";
			// 
			// abSelectBitsGroup
			// 
			this.abSelectBitsGroup.Controls.Add(this.abSelectBits2List);
			this.abSelectBitsGroup.Controls.Add(this.abSelectBits1List);
			this.abSelectBitsGroup.Location = new System.Drawing.Point(8, 360);
			this.abSelectBitsGroup.Name = "abSelectBitsGroup";
			this.abSelectBitsGroup.Size = new System.Drawing.Size(120, 140);
			this.abSelectBitsGroup.TabIndex = 0;
			this.abSelectBitsGroup.TabStop = false;
			this.abSelectBitsGroup.Text = "A/B Select Bits";
			// 
			// abSelectBits2List
			// 
			this.abSelectBits2List.BackColor = System.Drawing.SystemColors.Control;
			this.abSelectBits2List.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.abSelectBits2List.CheckOnClick = true;
			this.abSelectBits2List.FormattingEnabled = true;
			this.abSelectBits2List.Items.AddRange(new object[] {
            "Bit 8",
            "Bit 9",
            "Bit 10",
            "Bit 11",
            "Bit 12",
            "Bit 13",
            "Bit 14",
            "Bit 15"});
			this.abSelectBits2List.Location = new System.Drawing.Point(61, 14);
			this.abSelectBits2List.Name = "abSelectBits2List";
			this.abSelectBits2List.Size = new System.Drawing.Size(46, 120);
			this.abSelectBits2List.TabIndex = 18;
			this.abSelectBits2List.Visible = false;
			this.abSelectBits2List.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.abSelectBits2List_ItemCheck);
			// 
			// abSelectBits1List
			// 
			this.abSelectBits1List.BackColor = System.Drawing.SystemColors.Control;
			this.abSelectBits1List.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.abSelectBits1List.CheckOnClick = true;
			this.abSelectBits1List.FormattingEnabled = true;
			this.abSelectBits1List.Items.AddRange(new object[] {
            "Bit 0",
            "Bit 1",
            "Bit 2",
            "Bit 3",
            "Bit 4",
            "Bit 5",
            "Bit 6",
            "Bit 7"});
			this.abSelectBits1List.Location = new System.Drawing.Point(6, 14);
			this.abSelectBits1List.Name = "abSelectBits1List";
			this.abSelectBits1List.Size = new System.Drawing.Size(55, 120);
			this.abSelectBits1List.TabIndex = 18;
			this.abSelectBits1List.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.abSelectBits1List_ItemCheck);
			// 
			// writeAllButton
			// 
			this.writeAllButton.AutoSize = true;
			this.writeAllButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.writeAllButton.Location = new System.Drawing.Point(8, 120);
			this.writeAllButton.Name = "writeAllButton";
			this.writeAllButton.Size = new System.Drawing.Size(56, 23);
			this.writeAllButton.TabIndex = 22;
			this.writeAllButton.Text = "Write All";
			this.writeAllButton.UseVisualStyleBackColor = true;
			this.writeAllButton.Click += new System.EventHandler(this.WriteAllButton_Click);
			// 
			// autoToggleDTNumeric
			// 
			this.autoToggleDTNumeric.Location = new System.Drawing.Point(9, 568);
			this.autoToggleDTNumeric.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.autoToggleDTNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.autoToggleDTNumeric.Name = "autoToggleDTNumeric";
			this.autoToggleDTNumeric.Size = new System.Drawing.Size(61, 20);
			this.autoToggleDTNumeric.TabIndex = 23;
			this.autoToggleDTNumeric.Value = new decimal(new int[] {
            250,
            0,
            0,
            0});
			// 
			// autoToggleDTLabel
			// 
			this.autoToggleDTLabel.AutoSize = true;
			this.autoToggleDTLabel.Location = new System.Drawing.Point(9, 551);
			this.autoToggleDTLabel.Name = "autoToggleDTLabel";
			this.autoToggleDTLabel.Size = new System.Drawing.Size(99, 13);
			this.autoToggleDTLabel.TabIndex = 24;
			this.autoToggleDTLabel.Text = "Auto Toggle dt (ms)";
			// 
			// autoToggleCheck
			// 
			this.autoToggleCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.autoToggleCheck.AutoSize = true;
			this.autoToggleCheck.Location = new System.Drawing.Point(81, 566);
			this.autoToggleCheck.Name = "autoToggleCheck";
			this.autoToggleCheck.Size = new System.Drawing.Size(72, 23);
			this.autoToggleCheck.TabIndex = 25;
			this.autoToggleCheck.Text = "AutoToggle";
			this.autoToggleCheck.UseVisualStyleBackColor = true;
			this.autoToggleCheck.CheckedChanged += new System.EventHandler(this.autoToggleCheck_CheckedChanged);
			// 
			// toggleNoteLabel
			// 
			this.toggleNoteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(80)))));
			this.toggleNoteLabel.Location = new System.Drawing.Point(69, 505);
			this.toggleNoteLabel.Name = "toggleNoteLabel";
			this.toggleNoteLabel.Size = new System.Drawing.Size(92, 44);
			this.toggleNoteLabel.TabIndex = 26;
			this.toggleNoteLabel.Text = "Note: Toggle pin must be high for toggle bit effect";
			// 
			// configPanel
			// 
			this.configPanel.BackColor = System.Drawing.SystemColors.Control;
			this.configPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.configPanel.Controls.Add(this.resetButton);
			this.configPanel.Controls.Add(this.useInternalReferenceCheck);
			this.configPanel.Controls.Add(this.toggleNoteLabel);
			this.configPanel.Controls.Add(this.autoToggleCheck);
			this.configPanel.Controls.Add(this.autoToggleDTLabel);
			this.configPanel.Controls.Add(this.autoToggleDTNumeric);
			this.configPanel.Controls.Add(this.writeAllButton);
			this.configPanel.Controls.Add(this.abSelectBitsGroup);
			this.configPanel.Controls.Add(this.toggleBitLabel);
			this.configPanel.Controls.Add(this.toggleBitCheck);
			this.configPanel.Controls.Add(this.label6);
			this.configPanel.Controls.Add(this.monitorMuxCombo);
			this.configPanel.Controls.Add(this.label5);
			this.configPanel.Controls.Add(this.label1);
			this.configPanel.Controls.Add(this.thermalShutdownCheck);
			this.configPanel.Controls.Add(this.label2);
			this.configPanel.Controls.Add(this.label4);
			this.configPanel.Controls.Add(this.UseVoltsCheck);
			this.configPanel.Controls.Add(this.spanAllCombo);
			this.configPanel.Controls.Add(this.valueLabel);
			this.configPanel.Controls.Add(this.updateAllButton);
			this.configPanel.Controls.Add(this.powerDownButton);
			this.configPanel.Controls.Add(this.allValueEntry);
			this.configPanel.Location = new System.Drawing.Point(3, 27);
			this.configPanel.Name = "configPanel";
			this.configPanel.Size = new System.Drawing.Size(162, 596);
			this.configPanel.TabIndex = 18;
			// 
			// resetButton
			// 
			this.resetButton.Location = new System.Drawing.Point(8, 331);
			this.resetButton.Name = "resetButton";
			this.resetButton.Size = new System.Drawing.Size(69, 23);
			this.resetButton.TabIndex = 28;
			this.resetButton.Text = "Reset";
			this.resetButton.UseVisualStyleBackColor = true;
			this.resetButton.Visible = false;
			this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
			// 
			// useInternalReferenceCheck
			// 
			this.useInternalReferenceCheck.AutoSize = true;
			this.useInternalReferenceCheck.Checked = true;
			this.useInternalReferenceCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useInternalReferenceCheck.Location = new System.Drawing.Point(9, 56);
			this.useInternalReferenceCheck.Name = "useInternalReferenceCheck";
			this.useInternalReferenceCheck.Size = new System.Drawing.Size(136, 17);
			this.useInternalReferenceCheck.TabIndex = 27;
			this.useInternalReferenceCheck.Text = "Use Internal Reference";
			this.useInternalReferenceCheck.UseVisualStyleBackColor = true;
			this.useInternalReferenceCheck.Visible = false;
			this.useInternalReferenceCheck.CheckedChanged += new System.EventHandler(this.useInternalReferenceCheck_CheckedChanged);
			// 
			// normalViewCheck
			// 
			this.normalViewCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.normalViewCheck.AutoSize = true;
			this.normalViewCheck.Checked = true;
			this.normalViewCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.normalViewCheck.FlatAppearance.BorderSize = 0;
			this.normalViewCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
			this.normalViewCheck.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.HotTrack;
			this.normalViewCheck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.normalViewCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.normalViewCheck.ForeColor = System.Drawing.Color.White;
			this.normalViewCheck.Location = new System.Drawing.Point(169, 4);
			this.normalViewCheck.Name = "normalViewCheck";
			this.normalViewCheck.Size = new System.Drawing.Size(76, 23);
			this.normalViewCheck.TabIndex = 20;
			this.normalViewCheck.Text = "Normal View";
			this.normalViewCheck.UseVisualStyleBackColor = true;
			this.normalViewCheck.CheckedChanged += new System.EventHandler(this.OnViewChange);
			// 
			// toggleViewCheck
			// 
			this.toggleViewCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.toggleViewCheck.AutoSize = true;
			this.toggleViewCheck.FlatAppearance.BorderSize = 0;
			this.toggleViewCheck.FlatAppearance.CheckedBackColor = System.Drawing.Color.SlateGray;
			this.toggleViewCheck.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.HotTrack;
			this.toggleViewCheck.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
			this.toggleViewCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.toggleViewCheck.Location = new System.Drawing.Point(251, 4);
			this.toggleViewCheck.Name = "toggleViewCheck";
			this.toggleViewCheck.Size = new System.Drawing.Size(76, 23);
			this.toggleViewCheck.TabIndex = 21;
			this.toggleViewCheck.Text = "Toggle View";
			this.toggleViewCheck.UseVisualStyleBackColor = true;
			this.toggleViewCheck.CheckedChanged += new System.EventHandler(this.OnViewChange);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "em2668Help.chm";
			// 
			// allValueEntry
			// 
			this.allValueEntry.Counts = 0;
			this.allValueEntry.DecimalPlaces = 7;
			this.allValueEntry.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.allValueEntry.Location = new System.Drawing.Point(8, 97);
			this.allValueEntry.Maximum = new decimal(new int[] {
            -1952191075,
            116413,
            0,
            917504});
			this.allValueEntry.Name = "allValueEntry";
			this.allValueEntry.Size = new System.Drawing.Size(91, 20);
			this.allValueEntry.TabIndex = 3;
			this.allValueEntry.UseVolts = true;
			this.allValueEntry.Volts = 0D;
			this.allValueEntry.ValueChanged += new System.EventHandler(this.allValueEntry_ValueChanged);
			// 
			// ChipDisplay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(838, 629);
			this.Controls.Add(this.toggleViewCheck);
			this.Controls.Add(this.normalViewCheck);
			this.Controls.Add(this.channelPanel);
			this.Controls.Add(this.configPanel);
			this.Controls.Add(this.MainMenu);
			this.HelpButton = true;
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MainMenu;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(854, 667);
			this.Name = "ChipDisplay";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "LTC2666";
			this.Load += new System.EventHandler(this.ChipDisplay_Load);
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.abSelectBitsGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.autoToggleDTNumeric)).EndInit();
			this.configPanel.ResumeLayout(false);
			this.configPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.allValueEntry)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
