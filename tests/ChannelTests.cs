/*
 * Drives channel 2 of a 16-bit board started with the default jumper answers. The tests press its
 * buttons and check both the frames sent and what its label and register displays then show. Each
 * test builds its own window, and Dispose closes it and stops any dialog answers left armed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static em2668.Tests.Harness;

namespace em2668.Tests
{
	/// <summary>
	/// Jobs 3, 4, 5 and 8: one channel's Write & Update, span and Power Down DAC, and the volts
	/// switch, with the register displays that show them.
	/// </summary>
	public class ChannelTests : IDisposable
	{
		readonly ChipDisplay display = Start("LTC2668-16");
		/// <summary>
		/// This is read after the display initializer above has run, so it holds that window's
		/// channel displays.
		/// </summary>
		readonly ChannelDisplay channel = Channels[2];

		public void Dispose()
		{
			display.Dispose();
			Forget();
		}

		T Control<T>(string name)
		{
			return Get<T>(channel, name);
		}

		[Fact]
		public void WriteAndUpdateSendsTheTypedValueAndShowsItAsOutput()
		{
			Control<Button>("powerDownButton").PerformClick();
			Control<RegisterValueEntry>("valueEntry").Value = 2.5m;
			// Frame reads 32 80 00 as command 3, address 2 and data 0x8000, because 2.5 V is half
			// of 5 V and so half of 65536 counts.
			Assert.Equal(new[] { "SPI 32 80 00" }, Frames(Control<Button>("writeUpdateButton").PerformClick));
			Assert.Equal("2.5000000", Control<RegisterValueDisplay>("dacRegisterDisplay").Text);
			Assert.Equal("Channel 2", Control<Label>("channelLabel").Text);
			// The span's top, 5V, is full scale.
			Control<RegisterValueEntry>("valueEntry").Value = 5m;
			Assert.Equal(new[] { "SPI 32 FF FF" }, Frames(Control<Button>("writeUpdateButton").PerformClick));
		}

		[Fact]
		public void ASpanSendsItsCodeRescalesTheChannelAndLocksVolts()
		{
			Control<RegisterValueEntry>("valueEntry").Value = 2.5m;
			Control<Button>("writeUpdateButton").PerformClick();
			// The span code 3 goes out as command 6 to address 2, with 3 as data.
			Assert.Equal(new[] { "SPI 62 00 03" }, Frames(() => Control<ComboBox>("spanCombo").SelectedIndex = 3));
			// 2.5 V in 0 V to 5 V is mid-scale, 0 V in -10 V to 10 V; values are now in counts.
			Assert.Equal(0, Control<RegisterValueEntry>("valueEntry").Volts);
			Assert.Equal(0, Control<RegisterValueDisplay>("aRegisterDisplay").Volts);
			Assert.Equal("32768", Control<RegisterValueDisplay>("dacRegisterDisplay").Text);
			CheckBox useVolts = Get<CheckBox>(display, "UseVoltsCheck");
			Assert.False(useVolts.Checked || useVolts.Enabled);
		}

		[Fact]
		public void PowerDownDacSendsItsFrameAndDarkensTheChannel()
		{
			// Command 4 with no data goes to address 2.
			Assert.Equal(new[] { "SPI 42 00 00" }, Frames(Control<Button>("powerDownButton").PerformClick));
			Assert.Equal("Channel 2 (Disabled)", Control<Label>("channelLabel").Text);
			Assert.Equal(SystemColors.ControlDark, Control<Panel>("normalPanel").BackColor);
		}

		[Fact]
		public void SpecifyValuesInVoltsSwitchesEveryEntryAndDisplay()
		{
			Control<RegisterValueEntry>("valueEntry").Value = 1.25m;
			Control<Button>("writeUpdateButton").PerformClick();
			CheckBox useVolts = Get<CheckBox>(display, "UseVoltsCheck");
			try
			{
				useVolts.Checked = false;
				// 1.25 V is a quarter of 5 V, so it becomes 16384 counts. Channel 0 was never
				// written, so it shows 0.
				Assert.Equal(16384m, Control<RegisterValueEntry>("valueEntry").Value);
				Assert.Equal("16384", Control<RegisterValueDisplay>("dacRegisterDisplay").Text);
				Assert.Equal("0", Get<RegisterValueDisplay>(Channels[0], "dacRegisterDisplay").Text);
				Assert.Equal("Value For All DACs (counts)", Get<Label>(display, "valueLabel").Text);
			}
			finally
			{
				// The volts switch is shared by every channel display, so it is turned back on
				// even when an assertion fails.
				useVolts.Checked = true;
			}
			Assert.Equal("1.2500000", Control<RegisterValueDisplay>("dacRegisterDisplay").Text);
		}

		[Fact]
		public void CountsAreShownAtTheBoardsResolution()
		{
			// This board is 12-bit with four channels and is opened with the same default jumper
			// 7.
			using (ChipDisplay small = Start("LTC2664-12"))
			{
				CheckBox useVolts = Get<CheckBox>(small, "UseVoltsCheck");
				RegisterValueDisplay dac = Get<RegisterValueDisplay>(Channels[1], "dacRegisterDisplay");
				Get<RegisterValueEntry>(Channels[1], "valueEntry").Volts = 1;
				Get<Button>(Channels[1], "writeUpdateButton").PerformClick();
				useVolts.Checked = false;
				// 1 V of 5 V is 13107 counts (0x3333), and keeping only the board's 12 bits
				// through the display's mask leaves 0x3330, which is 13104.
				Assert.Equal("13104", dac.Text);
			}
		}
	}
}
