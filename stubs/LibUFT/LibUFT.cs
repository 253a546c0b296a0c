// Stand-in for LibUFT, the USB library of the demo board, and for the board behind it.
// The board is a text file holding its identity (such as "LTC2668-16"), named by the
// environment variable LIBUFT_DEMOBOARD. Every SPI frame written is printed to standard
// output as "SPI" and its bytes in hex. Removing the file "unplugs" the board.
using System;
using System.IO;

namespace LibUFT
{
	public class HardwareException : Exception
	{
		public HardwareException(string message) : base(message) { }
	}

	public class DemoboardNotPresentException : HardwareException
	{
		public DemoboardNotPresentException(string message) : base(message) { }
	}

	public class Demoboard
	{
		private string path;

		private Demoboard(string path)
		{
			this.path = path;
		}

		/// <summary>
		/// Opens the board named by LIBUFT_DEMOBOARD.
		/// </summary>
		public static Demoboard Open()
		{
			string path = Environment.GetEnvironmentVariable("LIBUFT_DEMOBOARD");
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				throw new DemoboardNotPresentException("No demo board found. Connect the board and try again.");
			return new Demoboard(path);
		}

		public string Identity
		{
			get { return File.ReadAllText(path).Trim(); }
		}

		public void SpiWrite(byte[] frame)
		{
			if (!File.Exists(path))
				throw new HardwareException("The demo board does not answer.");
			Console.WriteLine("SPI " + BitConverter.ToString(frame).Replace('-', ' '));
		}

		public void Close()
		{
		}
	}
}
