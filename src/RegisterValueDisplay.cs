using System;
using System.Windows.Forms;

namespace em2668
{
	/// <summary>
	/// Shows a register value held as 16-bit counts, either as volts in the current span or as raw
	/// counts, as RegisterValueEntry does, but read-only.
	/// </summary>
	public class RegisterValueDisplay : TextBox
	{
		#region Properties

		public int Counts
		{
			get
			{
				return counts;
			}
			set
			{
				counts = value;
				UpdateText();
			}
		}

		public double Volts
		{
			get
			{
				return span.CountsToVolts(counts);
			}
			set
			{
				Counts = span.VoltsToCounts(value);
			}
		}

		public Span Span
		{
			get
			{
				return span;
			}
			set
			{
				span = value;
				UpdateText();
			}
		}

		public bool UseVolts
		{
			get
			{
				return useVolts;
			}
			set
			{
				useVolts = value;
				UpdateText();
			}
		}

		#endregion

		private void UpdateText()
		{
			if (useVolts)
				Text = span.CountsToVolts(counts).ToString("F" + VoltsDecimalPlaces);
			else
				Text = (counts & Span.Mask).ToString();
		}

		#region Private Member Variables

		private int counts = 0;

		private const int VoltsDecimalPlaces = 7;
		private Span span = Span.FromType(SpanType.Unipolar0To5);
		private bool useVolts = true;

		#endregion
	}
}
