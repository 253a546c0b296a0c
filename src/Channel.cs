/*
 * Holds one DAC channel's number, pending value and span, and forwards each command to the shared
 * IDAC tagged with that channel number. UserValue is only stored here until SendWrite or
 * SendWriteUpdate passes it to the DAC.
 */
using System;

namespace em2668
{
    public class Channel
    {
        private int channelNum = 0;
        private int userValue = 0;
        
        IDAC dac;

        Span span = Span.FromType(SpanType.Unipolar0To5);

        // Constructor that will keep track of DAC and channel.
        public Channel(IDAC Dac, int ChannelNum)
        {
            dac = Dac;
            channelNum = ChannelNum;
        }

        public void SendPowerDown()
        {
            dac.PowerDownChannel(channelNum);
        }

        public void SendWrite()
        {
            dac.WriteChannel(channelNum ,userValue);
        }

        public void SendUpdate()
        {
            dac.UpdateChannel(channelNum);
        }

        public void SendWriteUpdate()
        {
            dac.WriteUpdateChannel(channelNum, userValue);
        }

        public void SendSpan(Span Span)
        {
            // The DAC call runs before the cached span changes, so if it throws, Span still
            // reports the previous span.
            dac.SpanChannel(channelNum, Span);
            span = Span;
        }

        public int ChannelNum
        {
            get { return channelNum; }
        }

        public int UserValue
        {
            get { return userValue; }
            set { userValue = value; }
        }

        public Span Span
        {
            get { return span; }
            // Setting Span here only changes the cached value; no command reaches the DAC.
            set { span = value; }
        }

    }
}
