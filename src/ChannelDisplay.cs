/*
 * Builds a grid of per-channel panels through Init and keeps them in a static array, so the static
 * members act on every channel at once. Each panel's event handlers first update its on-screen A,
 * B and DAC register displays, then pass the command to the shared static Chip, sending any
 * HardwareException to ChipDisplay.HandleError. The chip, toggle state, volts/counts mode,
 * monitored channel and normal/toggle layout are static and shared by all panels. Init must run
 * before any static member that walks the channels array, which is null until then. Powered and
 * monitored state together decide each panel's background colour and label text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LibUFT;

namespace em2668
{
    public partial class ChannelDisplay : UserControl
    {
        // Private properties that contain the display color, channel power, and monitor status.
        private Color bgColor;
        /// <summary>
        /// Starts false; updateDacDisplay sets it true, and the power-down button and SetPowered
        /// can clear it.
        /// </summary>
        private bool isPowered;
        /// <summary>
        /// Index of the monitored channel, shared by all panels; -1 means no channel is monitored.
        /// </summary>
        private static int monitored = -1;

        // Private local variables.
        ChipDisplay chipDisplay;
        /// <summary>
        /// Static, so the chip passed to the most recently built panel, or to SetChip, serves every
        /// panel.
        /// </summary>
        private static Chip chip;
        private static bool useVolts = true;
        private static bool toggle = false;  // Controls whether toggling updates the channel.
        private static bool doNormalMode = true;  
        /// <summary>
        /// True makes writes go to register B, false to register A; only SetABRegisterBit changes
        /// it.
        /// </summary>
        bool abSelectBit;

        private int index;
        private static ChannelDisplay[] channels;
        /// <summary>
        /// Pixel gap between panels and at the parent's edge.
        /// </summary>
        private const int spacer = 4;
        private const int nRows = 4;  // Number of rows in the display.
        /// <summary>
        /// Set by Init as NumChannels / nRows with integer division, so 16 channels give 4 columns.
        /// </summary>
        private static int nCols;     // Number of columns in the display.

        // Constructor that sets up the channel position and assigns it to a control chip.
        private ChannelDisplay(int ChannelNum, int X, int Y, Chip Chip, ChipDisplay ChipDisplay)
        {
            // Must run first, because the lines below use controls it creates.
            InitializeComponent();
            
            index = ChannelNum;
            chip = Chip;
            chipDisplay = ChipDisplay;
            // The initial selection is made before the handler is attached, so building a panel
            // sends no span command to the chip.
            spanCombo.SelectedIndex = 0;
            spanCombo.SelectedIndexChanged += new EventHandler(spanCombo_SelectedIndexChanged);
            
            this.Location = new System.Drawing.Point(X, Y);

            channelLabel.Text = "Channel " + index;
        }

        private void valueEntry_ValueChanged(object sender, EventArgs e)
        {
            // Every edit passes the counts to the chip as the user value; the hardware gets
            // nothing until a write.
            chip.SetUserValue(index, valueEntry.Counts);
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            // The new value goes into whichever register display abSelectBit selects; the DAC
            // display is left alone because a write without update does not change the output.
            if (abSelectBit)
            {
                bRegisterDisplay.Counts = valueEntry.Counts;
            }
            else
            {
                aRegisterDisplay.Counts = valueEntry.Counts;
            }
            try
            {
                chip.SendWrite(index);
            }
            catch (LibUFT.HardwareException ex)
            {
                chipDisplay.HandleError(ex);
            }
        }

        private void writeUpdateButton_Click(object sender, EventArgs e)
        {   
            if (abSelectBit)
            {
                bRegisterDisplay.Counts = valueEntry.Counts;
            }
            else
            {
                aRegisterDisplay.Counts = valueEntry.Counts;
            }
            // The display is refreshed before the hardware call, so it shows the new output and a
            // powered look even if SendWriteUpdate throws.
            updateDacDisplay();
            try
            {
                chip.SendWriteUpdate(index);
            }
            catch (LibUFT.HardwareException ex)
            {
                chipDisplay.HandleError(ex);
            }
        }

        private void spanCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index goes straight to Span.FromInt, so the item order in the combo is the
            // order FromInt receives.
            Span span = Span.FromInt(spanCombo.SelectedIndex);
            // The DAC display is not given the span here; it copies valueEntry.Span the next time
            // updateDacDisplay runs.
            valueEntry.Span = span;
            aRegisterDisplay.Span = span;
            bRegisterDisplay.Span = span;
            try
            {
                chip.SendSpan(index, span);
            }
            catch (LibUFT.HardwareException ex)
            {
                chipDisplay.HandleError(ex);
            }
            // Runs whether or not SendSpan threw.
            chipDisplay.ChannelSpanChanged();
        }

        private void powerDownButton_Click(object sender, EventArgs e)
        {
            // The panel turns grey before the command is sent and stays grey if the command fails.
            IsPowered = false;
            try
            {
                chip.SendPowerDown(index);
            }
            catch (LibUFT.HardwareException ex)
            {
                chipDisplay.HandleError(ex);
            }
        }

        // Controls the initial display setup, creating each channel display and adding it the parent control.
        public static void Init(Control parent, Chip Chip, ChipDisplay ChipDisplay)
        {
            // Removes earlier panels so a repeated Init does not stack new panels on old ones.
            parent.Controls.Clear();
            channels = new ChannelDisplay[Chip.NumChannels];
            int x = spacer; int y = spacer;
            int ch = 0;
            nCols = Chip.NumChannels / nRows;
            ChannelDisplay channel = null;
            for (int row = 0; row < nRows; row++)
            {
                x = spacer;
                for (int col = 0; col < nCols; col++)
                {
                    // Stops a row once every channel has a panel.
                    if (ch >= Chip.NumChannels)
                    {   
                        break;
                    }

                    channel = new ChannelDisplay(ch, x, y, Chip, ChipDisplay);
                    x += channel.Width + spacer;
                    parent.Controls.Add(channel);
                    channels[ch] = channel;
                    ch++;
                }
                // Advances by the height of the last panel built; all panels share the designer
                // size.
                y += channel.Height + spacer;
            }
        }

        // Passes the values entered in each channel display on to the chip.
        public static void RefreshUserValues()
        {
            for (int ch = 0; ch < channels.Length; ch++)
            {
                // Sends every channel's entered counts to the current chip, for example after
                // SetChip has swapped in a new chip object.
                chip.SetUserValue(ch, channels[ch].valueEntry.Counts);
            }
        }

        // Sets the chip object the channels are associated to.
        public static void SetChip(Chip Chip)
        {
            chip = Chip;
        }

        // Controls whether the GUI controls are in Volts or Counts mode.
        public static bool UseVolts
        {
            get
            {
                return useVolts;
            }

            set
            {
                // An unchanged value skips the loop entirely.
                if (useVolts != value)
                {
                    useVolts = value;
                    foreach (ChannelDisplay channelDisplay in channels)
                    {
                        channelDisplay.valueEntry.UseVolts = useVolts;
                        channelDisplay.aRegisterDisplay.UseVolts = useVolts;
                        channelDisplay.bRegisterDisplay.UseVolts = useVolts;
                        channelDisplay.dacRegisterDisplay.UseVolts = useVolts;
                        if (useVolts)
                        {
                            channelDisplay.valueLabel.Text = "Value (Volts)";
                            channelDisplay.value2label.Text = "Value (Volts)";
                        }
                        else
                        {
                            channelDisplay.valueLabel.Text = "Value (counts)";
                            channelDisplay.value2label.Text = "Value (counts)";
                        }
                    }
                }
            }
        }

        // Writes a single value to all channels.
        public static void WriteAll(int Counts)
        {
            // Only the selected register displays change; nothing is sent to the chip or the
            // hardware here.
            foreach (ChannelDisplay channelDisplay in channels)
            {
                if (channelDisplay.abSelectBit)
                {
                    channelDisplay.bRegisterDisplay.Counts = Counts;
                }
                else
                {
                    channelDisplay.aRegisterDisplay.Counts = Counts;
                }
            }
        }

        // Updates the DAC register display of all channels.
        public static void UpdateAll()
        {
            foreach (ChannelDisplay channelDisplay in channels)
            {
                // This also marks each channel as powered, because updateDacDisplay sets
                // IsPowered.
                channelDisplay.updateDacDisplay();
            }
        }

        // Sets a single channel to be the monitored channel.
        public static void Monitor(int Channel)
        {
            // Restores the plain look of the previously monitored channel before marking the new
            // one. A powered-down channel keeps its disabled look, and IsPowered marks it later.
            if (monitored != -1 && channels[monitored].IsPowered)
            {
                channels[monitored].BackGroundColor = SystemColors.Control;
                channels[monitored].channelLabel.Text = "Channel " + monitored;
            }
            // Recorded even for an unpowered channel; passing -1 clears the highlight without
            // marking a new channel.
            monitored = Channel;
            if (Channel != -1 && channels[monitored].IsPowered)
            {
                channels[monitored].BackGroundColor = Color.LemonChiffon;
                channels[monitored].channelLabel.Text = "Channel " + monitored + " (Monitored)";
            }
        }

        // Controls the setting of the selected A/B register of a channel.
        public static void SetABRegisterBit(int Channel, bool Value)
        {
            // The toggle label is enabled only for channels that select B, since Toggle's setter
            // refreshes only those channels.
            channels[Channel].abSelectBit = Value;
            if (channels[Channel].abSelectBit)
            {
                channels[Channel].readOnToggleLabel.Enabled = true;
                channels[Channel].writeABPict.Image = Properties.Resources.writeBV;
                // The read picture shows B only while toggle is on; otherwise output is read from
                // A.
                if (Toggle)
                {
                    channels[Channel].readABPict.Image = Properties.Resources.readBV;
                }
                else
                {
                    channels[Channel].readABPict.Image = Properties.Resources.readAV;
                }
            }
            else
            {
                channels[Channel].readOnToggleLabel.Enabled = false;
                channels[Channel].writeABPict.Image = Properties.Resources.writeAV;
                channels[Channel].readABPict.Image = Properties.Resources.readAV;
            }

        }

        // Applies the register toggle to the affected channels in a toggle group.
        public static bool Toggle
        {
            get
            {
                return toggle;
            }

            set
            {
                // Stored before the loop because updateDacDisplay reads the toggle field.
                toggle = value;
                foreach (ChannelDisplay channelDisplay in channels)
                {
                    // Channels that select A show A output either way, so only B-selecting
                    // channels are refreshed.
                    if (channelDisplay.abSelectBit)
                    {
                        // Reinterpret the display.
                        channelDisplay.updateDacDisplay();
                        if (toggle)
                        {
                            channelDisplay.readABPict.Image = Properties.Resources.readBV;
                        }
                        else
                        {
                            channelDisplay.readABPict.Image = Properties.Resources.readAV;
                        }
                    }
                }
            }
        }

        // Applies a certain span to all channels.
        public static void SetAllSpan(int Span)
        {
            foreach (ChannelDisplay channelDisplay in channels)
            {
                // Setting SelectedIndex raises spanCombo_SelectedIndexChanged on each panel whose
                // index actually changes, sending one span command per changed channel.
                channelDisplay.spanCombo.SelectedIndex = Span;
            }
        }

        // Enables or disables all Span ComboBoxes.
        public static void EnableAllSpan(bool enable)
        {
            foreach (ChannelDisplay channelDisplay in channels)
            {
                channelDisplay.spanCombo.Enabled = enable;
            }
        }

        // Sets all the channels to whether or not they are powered.
        public static void SetPowered(bool IsPowered)
        {
            foreach (ChannelDisplay channelDisplay in channels)
            {
                channelDisplay.IsPowered = IsPowered;
            }
        }

        // Sets the channel display setup to be in the standard mode or the toggle A/B mode.
        public static bool DoNormalMode
        {
            get
            {
                return doNormalMode;
            }
            set
            {
                doNormalMode = value;
                if (doNormalMode)
                {
                    foreach (ChannelDisplay channelDisplay in channels)
                    {
                        channelDisplay.normalPanel.Visible = true;
                        channelDisplay.togglePanel.Visible = false;
                        // A control can have only one parent, so the value entry and DAC display
                        // are moved into whichever panel is visible and placed for that layout.
                        channelDisplay.valueEntry.Parent = channelDisplay.normalPanel;
                        channelDisplay.valueEntry.Location = new Point(5, 20);
                        channelDisplay.dacRegisterDisplay.Parent = channelDisplay.normalPanel;
                        channelDisplay.dacRegisterDisplay.Location = new Point(90, 20);
                    }
                }
                else
                {
                    foreach (ChannelDisplay channelDisplay in channels)
                    {
                        channelDisplay.normalPanel.Visible = false;
                        channelDisplay.togglePanel.Visible = true;
                        // In toggle layout the DAC display returns to the same point the designer
                        // gives it in togglePanel.
                        channelDisplay.valueEntry.Parent = channelDisplay.togglePanel;
                        channelDisplay.valueEntry.Location = new Point(22, 20);
                        channelDisplay.dacRegisterDisplay.Parent = channelDisplay.togglePanel;
                        channelDisplay.dacRegisterDisplay.Location = new Point(41, 86);
                    }
                }
            }
        }

        // Updates the display and correctly interprets which register is being used for DAC output.
        private void updateDacDisplay()
        {
            // The span is copied first so the counts below are shown in the current span.
            dacRegisterDisplay.Span = valueEntry.Span;
            // Output comes from B only when toggle is on and the channel selects B; in every other
            // case it comes from A, and the DAC display takes that register's colour.
            if (toggle && abSelectBit)
            {
                dacRegisterDisplay.BackColor = bRegisterDisplay.BackColor;
                dacRegisterDisplay.Counts = bRegisterDisplay.Counts;
            }
            else
            {
                dacRegisterDisplay.BackColor = aRegisterDisplay.BackColor;
                dacRegisterDisplay.Counts = aRegisterDisplay.Counts;
            }

            // Showing a DAC output marks the channel as powered, so any update clears the disabled
            // look.
            IsPowered = true;
        }

        // Controls how the channel display controls display when it is powered or not.
        public bool IsPowered
        {
            get
            {
                return isPowered;
            }
            set
            {
                isPowered = value;
                if (isPowered)
                {
                    // The monitored highlight appears only while powered; the disabled look
                    // overrides it.
                    if (monitored == index)
                    {
                        BackGroundColor = Color.LemonChiffon;
                        channelLabel.Text = "Channel " + index + " (Monitored)";
                    }
                    else
                    {
                        BackGroundColor = SystemColors.Control;
                        channelLabel.Text = "Channel " + index;
                    }
                }
                else
                {
                    BackGroundColor = SystemColors.ControlDark;
                    channelLabel.Text = "Channel " + index + " (Disabled)";
                }
            }
        }

        /// <summary>
        /// Paints both panels rather than the control itself, since the panels fill the area below
        /// the channel label.
        /// </summary>
        private Color BackGroundColor
        {
            get
            {
                return bgColor;
            }
            set
            {
                bgColor = value;
                normalPanel.BackColor = bgColor;
                togglePanel.BackColor = bgColor;
            }
        }
    }
}
