/*
 * Declares what a digital-to-analog converter driver exposes: its resolution and channel count,
 * chip-wide settings, and writes, updates, power-down and span selection either for every channel
 * at once or for one channel, with spans given as Span objects.
 */
using System;
namespace em2668
{
	public interface IDAC
	{
		int NumBits { get; }
		int NumChannels { get; }

		string OBDEREN { get; }

		void Close();
		void PowerDownAll();
		void SelectReference(bool IsInternal);
		void ThermalShutdown(bool Enable);

		void WriteAll(int UserValue);
		void UpdateAll();
		void WriteUpdateAll(int UserValue);
		void Toggle(bool ToggleValue);
		void Monitor(int Channel);
		void WriteABRegister(int Channel, bool Value);
		void SpanAll(Span Span);

		void PowerDownChannel(int Channel);
		void WriteChannel(int Channel, int UserValue);
		void UpdateChannel(int Channel);
		void WriteUpdateChannel(int Channel, int UserValue);
		void SpanChannel(int Channel, Span Span);
	}
}
