/*
 * Drives the LTC2668, LTC2666 or LTC2664 over the demo board. Open checks the board's identity,
 * derives the channel count and resolution from it, and only then builds the object. Every command
 * method then goes through Send, so each call writes exactly one three-byte frame. The reference
 * and thermal-shutdown flags and the A/B bits stay in fields, so changing one setting resends the
 * others unchanged.
 */
using System;
using LibUFT;

namespace em2668
{
	/// <summary>
	/// The LTC2668 family on the demo board. Each command goes out as one 24-bit SPI frame: the
	/// command code and channel address in the first byte, then 16 data bits.
	/// </summary>
	public class LTC2668 : IDAC
	{
		private Demoboard board;
		private string obderen;
		private int numBits;
		private int numChannels;
		// Kept so that each frame carries the whole register.
		private int abRegister = 0;
		private bool referenceOff = false;
		private bool thermalShutdownOff = false;

		/// <summary>
		/// Opens the board and reads its identity, such as "LTC2668-16": the chip, then the
		/// resolution.
		/// </summary>
		public static IDAC Open()
		{
			Demoboard board = Demoboard.Open();
			string identity = board.Identity;
			string[] parts = identity.Split('-');
			int numChannels = 0;
			if (parts[0] == "LTC2668")
				numChannels = 16;
			else if (parts[0] == "LTC2666")
				numChannels = 8;
			else if (parts[0] == "LTC2664")
				numChannels = 4;

			// Short-circuiting keeps parts[1] from being read when there is no dash. The board is
			// closed before throwing so it is not left open. For example, "LTC2666-12" gives 8
			// channels and 12 bits.
			if (numChannels == 0 || parts.Length != 2 || (parts[1] != "16" && parts[1] != "12"))
			{
				board.Close();
				throw new HardwareException("Unknown demo board: " + identity);
			}

			LTC2668 dac = new LTC2668();
			dac.board = board;
			dac.obderen = parts[0];
			dac.numBits = int.Parse(parts[1]);
			dac.numChannels = numChannels;
			return dac;
		}

		private void Send(int Command, int Address, int Data)
		{
			// Command goes in the high nibble and the channel in the low nibble, then data high
			// byte and low byte; Send(0x3, 5, 0x1234) writes 35 12 34.
			board.SpiWrite(new byte[] { (byte)((Command << 4) | Address), (byte)(Data >> 8), (byte)Data });
		}

		private void SendConfig()
		{
			// Bit 1 turns the reference off and bit 0 turns thermal shutdown off, so an external
			// reference with shutdown enabled sends 70 00 02.
			Send(0x7, 0, (referenceOff ? 2 : 0) | (thermalShutdownOff ? 1 : 0));
		}

		public int NumBits
		{
			get { return numBits; }
		}

		public int NumChannels
		{
			get { return numChannels; }
		}

		public string OBDEREN
		{
			get { return obderen; }
		}

		public void Close()
		{
			board.Close();
		}

		public void PowerDownAll()
		{
			Send(0x5, 0, 0);
		}

		public void SelectReference(bool IsInternal)
		{
			referenceOff = !IsInternal;
			SendConfig();
		}

		public void ThermalShutdown(bool Enable)
		{
			thermalShutdownOff = !Enable;
			SendConfig();
		}

		public void WriteAll(int UserValue)
		{
			Send(0x8, 0, UserValue);
		}

		public void UpdateAll()
		{
			Send(0x9, 0, 0);
		}

		public void WriteUpdateAll(int UserValue)
		{
			Send(0xA, 0, UserValue);
		}

		public void Toggle(bool ToggleValue)
		{
			Send(0xD, 0, ToggleValue ? 1 : 0);
		}

		public void Monitor(int Channel)
		{
			Send(0xB, 0, Channel);
		}

		public void WriteABRegister(int Channel, bool Value)
		{
			if (Value)
				abRegister |= 1 << Channel;
			else
				abRegister &= ~(1 << Channel);
			// Setting channels 0 and then 8 leaves 0x0101, which sends C0 01 01.
			Send(0xC, 0, abRegister);
		}

		public void SpanAll(Span Span)
		{
			Send(0xE, 0, Span);
		}

		public void PowerDownChannel(int Channel)
		{
			Send(0x4, Channel, 0);
		}

		public void WriteChannel(int Channel, int UserValue)
		{
			Send(0x0, Channel, UserValue);
		}

		public void UpdateChannel(int Channel)
		{
			Send(0x1, Channel, 0);
		}

		public void WriteUpdateChannel(int Channel, int UserValue)
		{
			Send(0x3, Channel, UserValue);
		}

		public void SpanChannel(int Channel, Span Span)
		{
			Send(0x6, Channel, Span);
		}
	}
}
