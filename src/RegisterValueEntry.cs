/*
 * A NumericUpDown that keeps a register value in counts and shows it either as volts in the
 * current Span or as raw counts. The counts field is the stored value and Value is always derived
 * from it. User edits arrive through OnValueChanged and are routed into Volts or Counts, which
 * write Value back. The internalUpdate flag stops those writes from being taken as new user input.
 */
using em2668;
using System;
using System.Windows.Forms;

namespace em2668
{
	public class RegisterValueEntry : NumericUpDown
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

				// Raised so the Value assignment below is not fed back through OnValueChanged into
				// counts.
				internalUpdate = true;

				if (useVolts)
					Value = (decimal)span.CountsToVolts(counts);
				else
					Value = counts & Span.Mask;

				internalUpdate = false;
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
				// Goes through counts, so a typed voltage snaps to the nearest count: 2.5 V in the
				// 0–5 V span becomes 32768 and is shown again as 2.5.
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
				if (span != value)
				{
					span = value;

					// In raw mode the limits do not depend on the span, so nothing needs
					// redisplaying.
					if (useVolts)
					{
						internalUpdate = true;

						// Limits are set before Value, because NumericUpDown rejects a Value
						// outside Minimum and Maximum.
						Minimum = (decimal)span.Minimum;
						Maximum = (decimal)span.Maximum;
						Value = (decimal)span.CountsToVolts(counts);

						internalUpdate = false;
					}
				}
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
				if (useVolts != value)
				{
					useVolts = value;

					internalUpdate = true;

					if (useVolts)
					{
						DecimalPlaces = VoltsDecimalPlaces;

						Minimum = (decimal)span.Minimum;
						Maximum = (decimal)span.Maximum;
						Value = (decimal)span.CountsToVolts(counts);
						Increment = 0.25m;
					}
					else
					{
						DecimalPlaces = 0;

						Minimum = decimal.Zero;
						Maximum = 65535m;
						Value = counts;
						// The step is one least significant bit at the current resolution.
						Increment = Span.Increment;
					}

					internalUpdate = false;
				}
			}
		}

		#endregion

		#region Methods

		public RegisterValueEntry()
		{
			Minimum = (decimal)span.Minimum;
			Maximum = (decimal)span.Maximum;
			Volts = 0;
			Increment = 0.25m;
		}

		#endregion

		protected override void OnValueChanged(EventArgs e)
		{
			// Only user edits are converted back, which prevents a loop when the control updates
			// its own Value.
			if (!internalUpdate)
			{
				if (useVolts)
					Volts = (double)Value;
				else
					Counts = (int)Value;
			}

			base.OnValueChanged(e);
		}

		#region Private Member Variables

		private bool internalUpdate = false;
		private int counts = 0;

		private const int VoltsDecimalPlaces = 7;
		private Span span = Span.FromType(SpanType.Unipolar0To5);
		private bool useVolts = true;

		#endregion
	}
}
