/*
 * Opens the DAC directly through LTC2668.Open on a plugged board file and calls the IDAC methods
 * one by one. The frames printed are compared against the frame rule: the command in the high
 * nibble of the first byte, the address in the low nibble, then the data with the high byte first.
 * No window is built here, so there is nothing to dispose.
 */
using System;
using LibUFT;
using Xunit;
using static em2668.Tests.Harness;

namespace em2668.Tests
{
	/// <summary>
	/// The frame rules of the board link: one 24-bit frame a command, command and address in
	/// the first byte, then 16 data bits.
	/// </summary>
	public class LTC2668Tests
	{
		static IDAC Open(string identity)
		{
			Plug(identity);
			return LTC2668.Open();
		}

		[Fact]
		public void EachCommandSendsItsCodeAddressAndData()
		{
			IDAC dac = Open("LTC2668-16");
			Span span = Span.FromType(SpanType.Bipolar_2p5To2p5);
			var frames = Frames(() =>
			{
				dac.WriteChannel(1, 0x1234);
				dac.UpdateChannel(2);
				dac.WriteUpdateChannel(3, 0xFFF0);
				dac.PowerDownChannel(15);
				dac.SpanChannel(4, span);
				dac.WriteAll(0xABCD);
				dac.WriteUpdateAll(0x8000);
				dac.Monitor(26);
				dac.Toggle(true);
				dac.SpanAll(span);
			});
			// For example, Monitor(26) is command 11 with data 0x1A, and SpanChannel sends the
			// span's code as data, 4 for Bipolar_2p5To2p5.
			Assert.Equal(new[] { "SPI 01 12 34", "SPI 12 00 00", "SPI 33 FF F0", "SPI 4F 00 00", "SPI 64 00 04", "SPI 80 AB CD", "SPI A0 80 00", "SPI B0 00 1A", "SPI D0 00 01", "SPI E0 00 04" }, frames);
		}

		[Fact]
		public void TheABRegisterAndTheConfigBitsAreKeptBetweenFrames()
		{
			IDAC dac = Open("LTC2668-16");
			var frames = Frames(() =>
			{
				dac.WriteABRegister(15, true);
				dac.WriteABRegister(0, true);
				dac.WriteABRegister(15, false);
				dac.SelectReference(false);
				dac.ThermalShutdown(false);
				dac.SelectReference(true);
				dac.ThermalShutdown(true);
			});
			// The A/B select word keeps earlier bits: bit 15 gives 0x8000, adding bit 0 gives
			// 0x8001, and clearing bit 15 leaves 0x0001. Command 7 keeps both config bits too: bit
			// 1 is set while SelectReference was last given false, and bit 0 while ThermalShutdown
			// was last given false.
			Assert.Equal(new[] { "SPI C0 80 00", "SPI C0 80 01", "SPI C0 00 01", "SPI 70 00 02", "SPI 70 00 03", "SPI 70 00 01", "SPI 70 00 00" }, frames);
		}

		[Fact]
		public void TheIdentityGivesChipResolutionAndChannels()
		{
			IDAC dac = Open("LTC2664-12");
			Assert.Equal(Tuple.Create("LTC2664", 12, 4), Tuple.Create(dac.OBDEREN, dac.NumBits, dac.NumChannels));
			dac = Open("LTC2666-16");
			Assert.Equal(Tuple.Create("LTC2666", 16, 8), Tuple.Create(dac.OBDEREN, dac.NumBits, dac.NumChannels));
			// The chip name, bit count and channel count all come from the identity text. An
			// identity outside the known list fails with a HardwareException that names it.
			Assert.Equal("Unknown demo board: LTC2668-14", Assert.Throws<HardwareException>(() => Open("LTC2668-14")).Message);
		}

		[Fact]
		public void WithoutABoardOpenFailsAsNotPresent()
		{
			// Plug(null) deletes the board file, so Open throws before any frame is sent.
			Assert.Throws<DemoboardNotPresentException>(() => Open(null));
		}
	}
}
