/*
 * Checks the window-wide controls of a 16-channel, 16-bit board: Write All and Update All, Span
 * For All DACs, the monitor mux, Power Down Chip, and the Toggle View with its A/B select bits,
 * toggle bit and Auto Toggle timer. Each test captures the frames printed during one action, then
 * reads the channel displays. Texts gathers one named control's text from every channel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static em2668.Tests.Harness;

namespace em2668.Tests
{
	/// <summary>
	/// Jobs 6, 7, 9, 10 and 11: the controls for all channels and the Toggle View.
	/// </summary>
	public class ChipTests : IDisposable
	{
		readonly ChipDisplay display = Start("LTC2668-16");

		public void Dispose()
		{
			display.Dispose();
			Forget();
		}

		T Control<T>(string name)
		{
			return Get<T>(display, name);
		}

		static string[] Texts(string name)
		{
			return Channels.Select(c => Get<Control>(c, name).Text).ToArray();
		}

		[Fact]
		public void WriteAllFillsTheRegistersAndUpdateAllTheOutputs()
		{
			Control<RegisterValueEntry>("allValueEntry").Value = 1.25m;
			// This frame is command 8, address 0 and data 0x4000, since 1.25 V is a quarter of 5
			// V. It fills only the A registers, so the outputs stay at 0 until Update All sends
			// command 9.
			Assert.Equal(new[] { "SPI 80 40 00" }, Frames(Control<Button>("writeAllButton").PerformClick));
			Assert.All(Texts("aRegisterDisplay"), t => Assert.Equal("1.2500000", t));
			Assert.All(Texts("dacRegisterDisplay"), t => Assert.Equal("0.0000000", t));
			Assert.Equal(new[] { "SPI 90 00 00" }, Frames(Control<Button>("updateAllButton").PerformClick));
			Assert.All(Texts("dacRegisterDisplay"), t => Assert.Equal("1.2500000", t));
		}

		[Fact]
		public void SpanForAllDacsSpansEveryChannelAndAllowsVoltsAgain()
		{
			// Giving channel 5 a span of its own first turns the volts switch off, so the test can
			// then see Span For All DACs turn it back on.
			Get<ComboBox>(Channels[5], "spanCombo").SelectedIndex = 1;
			Assert.False(Control<CheckBox>("UseVoltsCheck").Enabled);
			var frames = Frames(() => Control<ComboBox>("spanAllCombo").SelectedIndex = 2);
			// The test expects one span frame per channel, each command 6 with addresses 0 to 15
			// and data 2, then command 14 for all channels with the same code.
			var expected = Enumerable.Range(0, 16).Select(n => Frame(6, n, 2)).ToList();
			expected.Add("SPI E0 00 02");
			Assert.Equal(expected, frames);
			Assert.All(Channels, c => Assert.Equal(SpanType.Bipolar_5To5, (SpanType)Get<RegisterValueEntry>(c, "valueEntry").Span));
			Assert.True(Control<CheckBox>("UseVoltsCheck").Enabled);
		}

		[Fact]
		public void MonitorMuxSendsTheItemsCodeAndMarksTheChannel()
		{
			ComboBox mux = Control<ComboBox>("monitorMuxCombo");
			// Mux item 4 is expected to send 0x13 under command 11 and to mark channel 3, while
			// item 0 sends 0 and clears the mark.
			Assert.Equal(new[] { "SPI B0 00 13" }, Frames(() => mux.SelectedIndex = 4));
			Assert.Equal("Channel 3 (Monitored)", Texts("channelLabel")[3]);
			Assert.Equal(new[] { "SPI B0 00 00" }, Frames(() => mux.SelectedIndex = 0));
			Assert.Equal("Channel 3", Texts("channelLabel")[3]);
		}

		[Fact]
		public void PowerDownChipDisablesEveryChannel()
		{
			// Command 5 with no data goes to address 0.
			Assert.Equal(new[] { "SPI 50 00 00" }, Frames(Control<Button>("powerDownButton").PerformClick));
			Assert.All(Channels.Select(c => Get<Label>(c, "channelLabel").Text), t => Assert.EndsWith("(Disabled)", t));
		}

		[Fact]
		public void ToggleViewWritesAOrBAndTheToggleBitSwitchesOutputs()
		{
			Control<CheckBox>("toggleViewCheck").Checked = true;
			Assert.True(Control<GroupBox>("abSelectBitsGroup").Visible);
			ChannelDisplay channel = Channels[9];
			Assert.True(Get<Panel>(channel, "togglePanel").Visible);

			Get<RegisterValueEntry>(channel, "valueEntry").Value = 1.25m;
			// While channel 9's select bit is clear, the write goes out as command 0 to address 9
			// with 0x4000, and it lands in the A register.
			Assert.Equal(new[] { "SPI 09 40 00" }, Frames(Get<Button>(channel, "writeButton").PerformClick));
			// Checking item 1 of the second list sets bit 9, channel 9's bit, in the 16-bit data
			// of command 12, giving 0x0200.
			Assert.Equal(new[] { "SPI C0 02 00" }, Frames(() => Control<CheckedListBox>("abSelectBits2List").SetItemChecked(1, true)));
			Get<RegisterValueEntry>(channel, "valueEntry").Value = 3.75m;
			// With the bit set, the same write goes to the B register; 3.75 V is three quarters of
			// full scale, 0xC000.
			Assert.Equal(new[] { "SPI 09 C0 00" }, Frames(Get<Button>(channel, "writeButton").PerformClick));
			Assert.Equal("1.2500000", Get<RegisterValueDisplay>(channel, "aRegisterDisplay").Text);
			Assert.Equal("3.7500000", Get<RegisterValueDisplay>(channel, "bRegisterDisplay").Text);

			// Setting the toggle bit sends command 13 with data 1 and switches channel 9's output
			// to B. Channel 8 was never written, so it stays at 0.
			Assert.Equal(new[] { "SPI D0 00 01" }, Frames(() => Control<CheckBox>("toggleBitCheck").Checked = true));
			Assert.Equal("3.7500000", Get<RegisterValueDisplay>(channel, "dacRegisterDisplay").Text);
			Assert.Equal("0.0000000", Texts("dacRegisterDisplay")[8]);

			NumericUpDown dt = Control<NumericUpDown>("autoToggleDTNumeric");
			dt.Value = 30;
			CheckBox autoToggle = Control<CheckBox>("autoToggleCheck");
			int flips = 0;
			Control<CheckBox>("toggleBitCheck").CheckedChanged += delegate { flips++; };
			// Pumps events until done, or for the time given. Where done is awaited, the time only keeps
			// a broken timer from hanging the run; how many ticks come is not checked.
			void Pump(Func<bool> done, int ms)
			{
				DateTime end = DateTime.Now.AddMilliseconds(ms);
				while (!done() && DateTime.Now < end)
					Application.DoEvents();
			}
			var frames = Frames(() =>
			{
				autoToggle.Checked = true;
				Pump(() => flips >= 2, 30000);
				autoToggle.Checked = false;
			});
			Assert.True(frames.Count >= 2);
			// The toggle bit was left set, so the ticks alternate starting with a clear bit,
			// giving data 0, 1, 0 and so on, each under command 13.
			Assert.Equal(Enumerable.Range(0, frames.Count).Select(i => Frame(13, 0, i % 2)), frames);
			// Once Auto Toggle is off, 300 ms of pumped events must send nothing.
			Assert.Empty(Frames(() => Pump(() => false, 300)));

			// With the board gone, Auto Toggle's first tick shows the error dialog once and stops.
			Plug(null);
			int errors = 0;
			Func<ErrorDialog, DialogResult> ignore = d => { errors++; return DialogResult.Ignore; };
			// Three answers are armed, so a second or third dialog would be answered and counted
			// instead of blocking the run.
			Answer(ignore, ignore, ignore);
			autoToggle.Checked = true;
			Pump(() => errors > 0, 30000);
			Assert.Equal(1, errors);
			Assert.False(autoToggle.Checked);

			// Back in normal view, the A/B group hides and each channel shows its normal panel
			// again.
			Control<CheckBox>("normalViewCheck").Checked = true;
			Assert.False(Control<GroupBox>("abSelectBitsGroup").Visible);
			Assert.True(Get<Panel>(channel, "normalPanel").Visible);
		}
	}
}
