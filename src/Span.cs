/*
 * Defines the fixed output ranges and converts linearly between 16-bit counts and volts for each
 * one. A single shared instance exists for each SpanType, reached through FromType or FromInt,
 * because the constructor is private. Setting the static Bits changes a shared mask and increment
 * that affect every span at once. The low bits below the resolution are always cleared in
 * conversions, so counts stay left-justified in 16 bits.
 */
using System;
using System.Collections.Generic;

namespace em2668
{
	public enum SpanType
	{
		Unipolar0To5 = 0,
		Unipolar0To10,
		Bipolar_5To5,
		Bipolar_10To10,
		Bipolar_2p5To2p5,
	}

	public class Span
	{
		#region Static Members

		public static Span FromType(SpanType Type)
		{
			// The enum value is used as an index, so the order of the spans array must match the
			// numbering of SpanType.
			return spans[(int)Type];
		}

		public static Span FromInt(int Type)
		{
			return spans[Type];
		}

		public static int Increment
		{
			get
			{
				return increment;
			}
		}

		public static int Bits
		{
			set
			{
				// For 12 bits the shift is 4, which gives mask 0xFFF0 and increment 16. For 16
				// bits the mask stays 0xffff and the increment is 1.
				int shiftAmount = 16 - value;

				mask = 0xffff;
				for (int jj = 0; jj < shiftAmount; jj++)
					mask &= ~(1 << jj);

				increment = 1 << shiftAmount;
			}
		}

		public static int Mask
		{
			get
			{
				return mask;
			}
		}

		#endregion

		#region Properties

		public SpanType SpanType
		{
			get
			{
				return spanType;
			}
		}

		public double Minimum
		{
			get
			{
				return CountsToVolts(0);
			}
		}

		public double Maximum
		{
			get
			{
				// Full scale is one count below max: for 0–5 V this is 65535 × 5 / 65536, about
				// 4.99992 V.
				return CountsToVolts(0xffff);
			}
		}

		#endregion

		#region Operator Overloads

		/// <summary>
		/// These conversions let a Span be passed wherever a SpanType or an index is expected, so
		/// FromInt((int)s) returns s.
		/// </summary>
		public static implicit operator SpanType(Span Span)
		{
			return Span.spanType;
		}

		public static implicit operator int(Span Span)
		{
			return (int)Span.spanType;
		}

		#endregion

		public double CountsToVolts(int Counts)
		{
			// Example in the ±10 V span: 32768 × 20 / 65536 − 10 = 0 V.
			return ((Counts & mask) * (max - min) / 65536D) + min;
		}

		public int VoltsToCounts(double Volts)
		{
			// The value is rounded to the nearest 16-bit count, kept at or below full scale, and then
			// masked down to the current resolution.
			return Math.Min((int)Math.Round((Volts - min) * 65536D / (max - min)), 0xffff) & mask;
		}

		public static double VoltsToVolts(double Volts, Span StartSpan, Span EndSpan)
		{
			// Converts a voltage to counts in one span and reads those counts in another: 2.5 V in
			// 0–5 V is 32768, which reads as 0 V in ±10 V.
			return EndSpan.CountsToVolts(StartSpan.VoltsToCounts(Volts));
		}

		private Span(SpanType Type = SpanType.Unipolar0To5)
		{
			spanType = Type;

			switch (spanType)
			{
				case SpanType.Unipolar0To5:
					min = 0;
					max = 5;
					break;

				case SpanType.Unipolar0To10:
					min = 0;
					max = 10;
					break;

				case SpanType.Bipolar_5To5:
					min = -5;
					max = 5;
					break;

				case SpanType.Bipolar_10To10:
					min = -10;
					max = 10;
					break;

				case SpanType.Bipolar_2p5To2p5:
					min = -2.5;
					max = 2.5;
					break;

				default:
					break;
			}
		}

		private static readonly Span[] spans = new Span[]
        {
            new Span(SpanType.Unipolar0To5),
            new Span(SpanType.Unipolar0To10),
            new Span(SpanType.Bipolar_5To5),
            new Span(SpanType.Bipolar_10To10),
            new Span(SpanType.Bipolar_2p5To2p5)
        };

		private SpanType spanType;

		private double min;
		private double max;

		/// <summary>
		/// Shared by all spans and set only through Bits.
		/// </summary>
		private static int increment;
		private static int mask = 0xffff;

		private static List<RegisterValueEntry> valueEntries = new List<RegisterValueEntry>();
	}
}
