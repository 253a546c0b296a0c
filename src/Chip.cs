/*
 * Wraps an IDAC device and builds one Channel per DAC channel. Chip-wide commands go straight to
 * the DAC, and per-channel commands go to the matching Channel object. A chip-level user value
 * feeds the write-all commands. A bitmask records whether each channel's span still equals the
 * chip-wide span.
 */
using System;

namespace em2668
{
    public class Chip
    {
        private string obderen;
        private Channel[] channels;
        private IDAC dac;
        private int userValue = 0;
        /// <summary>
        /// Chip-wide span reference. It is replaced by SendSpanAll and compared against in
        /// SendSpan.
        /// </summary>
        private Span span = Span.FromType(SpanType.Unipolar0To5);
        /// <summary>
        /// Each bit stands for one channel whose span is the chip-wide span. -1 has every bit set,
        /// meaning all spans match.
        /// </summary>
        private int spansMatch = -1;

        public Chip(IDAC Dac)
        {
            this.dac = Dac;
            // construct channels
            this.channels = new Channel[dac.NumChannels];
            this.obderen = dac.OBDEREN;
            for (int i = 0; i < dac.NumChannels; i++)
            {
                // Each Channel gets the shared DAC and its own index, so it can address the
                // hardware itself.
                this.channels[i] = new Channel(this.dac, i);
            }
        }
        // Properties
        public int NumChannels
        {
            get { return this.channels.Length; }
        }
        public string LTC
        {
            get { return this.obderen; }
        }

        // chip-level methods
        public void SendPowerDown()
        {
            dac.PowerDownAll();
        }
        public void SendSelectReference(bool IsInternal)
        {
            dac.SelectReference(IsInternal);
        }
        public void SendThermalShutdown(bool Enable)
        {
            dac.ThermalShutdown(Enable);
        }
        public void SendWriteAll()
        {
            // Writes the chip-level userValue, not the per-channel values set through
            // SetUserValue.
            dac.WriteAll(userValue);
        }
        public void SendUpdateAll()
        {
            dac.UpdateAll();       		
        }
        public void SendWriteUpdateAll()
        {						
            dac.WriteUpdateAll(userValue);
        }
        public void SendToggle(bool Toggle)
        {
            dac.Toggle(Toggle);
        }
        public void SendMonitor(int Channel)
        {
            dac.Monitor(Channel);
        }
        public void SendWriteABRegister(int Channel, bool Value)
        {
            dac.WriteABRegister(Channel, Value);
        }
        public void SendSpanAll(Span Span)
        {
            dac.SpanAll(Span);
            this.span = Span;
            foreach (Channel c in this.channels)
            {
                c.Span = Span;
            }
            // Every channel now has the chip-wide span, so the mask returns to all-set.
            spansMatch = -1;
        }
        public int UserValue
        {
            get { return userValue; }
            set { userValue = value; }
        }

        /// returns true if all of the channel spans match
        public bool DoAllSpansMatch 
        { 
            get { return (spansMatch == -1); }
        }


        // channel-level methods
        public void SendWrite(int Channel)
        {
            // Channel indexes the array directly, so a value outside 0 to NumChannels-1 throws
            // IndexOutOfRangeException.
            this.channels[Channel].SendWrite();
        }
        public void SendWriteUpdate(int Channel)
        {
            this.channels[Channel].SendWriteUpdate();
        }
        public void SendSpan(int Channel, Span Span)
        {
            this.channels[Channel].SendSpan(Span);
            int bit = 0x01 << Channel;
            // Spans are compared by reference, so an equal but distinct Span object counts as a
            // mismatch. For example, a mismatch on channel 2 clears bit 0x04, leaving -5. A
            // matching span sent to channel 2 later restores -1.
            if (object.ReferenceEquals(Span, span))
                spansMatch |= bit;
            else
                spansMatch &= ~bit;
        }
        public void SendPowerDown(int Channel)
        {
            channels[Channel].SendPowerDown();
        }
        public void SetUserValue(int Channel, int Counts)
        {
            channels[Channel].UserValue = Counts;
        }
        public int GetUserValue(int Channel)
        {
            return channels[Channel].UserValue;
        }
    }
}
