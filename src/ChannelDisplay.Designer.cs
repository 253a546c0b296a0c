namespace em2668
{
    partial class ChannelDisplay
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.channelLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.writeUpdateButton = new System.Windows.Forms.Button();
            this.spanLabel = new System.Windows.Forms.Label();
            this.spanCombo = new System.Windows.Forms.ComboBox();
            this.powerDownButton = new System.Windows.Forms.Button();
            this.readOnToggleLabel = new System.Windows.Forms.Label();
            this.writeButton = new System.Windows.Forms.Button();
            this.bRegisterLabel = new System.Windows.Forms.Label();
            this.aRegisterLabel = new System.Windows.Forms.Label();
            this.dacRegisterLabel = new System.Windows.Forms.Label();
            this.togglePanel = new System.Windows.Forms.Panel();
            this.value2label = new System.Windows.Forms.Label();
            this.writeABPict = new System.Windows.Forms.PictureBox();
            this.readABPict = new System.Windows.Forms.PictureBox();
            this.normalPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.valueEntry = new em2668.RegisterValueEntry();
            this.dacRegisterDisplay = new em2668.RegisterValueDisplay();
            this.bRegisterDisplay = new em2668.RegisterValueDisplay();
            this.aRegisterDisplay = new em2668.RegisterValueDisplay();
            this.togglePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.writeABPict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.readABPict)).BeginInit();
            this.normalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueEntry)).BeginInit();
            this.SuspendLayout();
            // 
            // channelLabel
            // 
            this.channelLabel.BackColor = System.Drawing.SystemColors.Window;
            this.channelLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.channelLabel.Location = new System.Drawing.Point(0, 0);
            this.channelLabel.Name = "channelLabel";
            this.channelLabel.Size = new System.Drawing.Size(161, 13);
            this.channelLabel.TabIndex = 0;
            this.channelLabel.Text = "Channel 0";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.Location = new System.Drawing.Point(4, 5);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(66, 13);
            this.valueLabel.TabIndex = 1;
            this.valueLabel.Text = "Value (Volts)";
            // 
            // writeUpdateButton
            // 
            this.writeUpdateButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.writeUpdateButton.Location = new System.Drawing.Point(5, 43);
            this.writeUpdateButton.Name = "writeUpdateButton";
            this.writeUpdateButton.Size = new System.Drawing.Size(88, 24);
            this.writeUpdateButton.TabIndex = 3;
            this.writeUpdateButton.Text = "Write && Update";
            this.writeUpdateButton.UseVisualStyleBackColor = true;
            this.writeUpdateButton.Click += new System.EventHandler(this.writeUpdateButton_Click);
            // 
            // spanLabel
            // 
            this.spanLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spanLabel.AutoSize = true;
            this.spanLabel.Location = new System.Drawing.Point(118, 61);
            this.spanLabel.Name = "spanLabel";
            this.spanLabel.Size = new System.Drawing.Size(32, 13);
            this.spanLabel.TabIndex = 4;
            this.spanLabel.Text = "Span";
            // 
            // spanCombo
            // 
            this.spanCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spanCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.spanCombo.FormattingEnabled = true;
            this.spanCombo.Items.AddRange(new object[] {
            "0V to 5V (Unipolar)",
            "0V to 10V (Unipolar)",
            "-5V to 5V (Bipolar)",
            "-10V to 10V (Bipolar)",
            "-2.5 to 2.5 (Bipolar)"});
            this.spanCombo.Location = new System.Drawing.Point(5, 76);
            this.spanCombo.Name = "spanCombo";
            this.spanCombo.Size = new System.Drawing.Size(148, 21);
            this.spanCombo.TabIndex = 5;
            // 
            // powerDownButton
            // 
            this.powerDownButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.powerDownButton.AutoSize = true;
            this.powerDownButton.Location = new System.Drawing.Point(5, 102);
            this.powerDownButton.Name = "powerDownButton";
            this.powerDownButton.Size = new System.Drawing.Size(112, 23);
            this.powerDownButton.TabIndex = 6;
            this.powerDownButton.Text = "Power Down DAC";
            this.powerDownButton.UseVisualStyleBackColor = true;
            this.powerDownButton.Click += new System.EventHandler(this.powerDownButton_Click);
            // 
            // readOnToggleLabel
            // 
            this.readOnToggleLabel.Enabled = false;
            this.readOnToggleLabel.Location = new System.Drawing.Point(108, 76);
            this.readOnToggleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.readOnToggleLabel.Name = "readOnToggleLabel";
            this.readOnToggleLabel.Size = new System.Drawing.Size(51, 44);
            this.readOnToggleLabel.TabIndex = 31;
            this.readOnToggleLabel.Text = "Update on toggle";
            this.readOnToggleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // writeButton
            // 
            this.writeButton.Location = new System.Drawing.Point(107, 18);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(42, 23);
            this.writeButton.TabIndex = 28;
            this.writeButton.Text = "Write";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // bRegisterLabel
            // 
            this.bRegisterLabel.AutoSize = true;
            this.bRegisterLabel.Location = new System.Drawing.Point(128, 40);
            this.bRegisterLabel.Name = "bRegisterLabel";
            this.bRegisterLabel.Size = new System.Drawing.Size(14, 13);
            this.bRegisterLabel.TabIndex = 26;
            this.bRegisterLabel.Text = "B";
            this.bRegisterLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // aRegisterLabel
            // 
            this.aRegisterLabel.AutoSize = true;
            this.aRegisterLabel.Location = new System.Drawing.Point(7, 40);
            this.aRegisterLabel.Name = "aRegisterLabel";
            this.aRegisterLabel.Size = new System.Drawing.Size(14, 13);
            this.aRegisterLabel.TabIndex = 27;
            this.aRegisterLabel.Text = "A";
            this.aRegisterLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dacRegisterLabel
            // 
            this.dacRegisterLabel.AutoSize = true;
            this.dacRegisterLabel.Location = new System.Drawing.Point(37, 109);
            this.dacRegisterLabel.Name = "dacRegisterLabel";
            this.dacRegisterLabel.Size = new System.Drawing.Size(71, 13);
            this.dacRegisterLabel.TabIndex = 22;
            this.dacRegisterLabel.Text = "DAC Register";
            this.dacRegisterLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // togglePanel
            // 
            this.togglePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.togglePanel.BackColor = System.Drawing.SystemColors.Control;
            this.togglePanel.Controls.Add(this.value2label);
            this.togglePanel.Controls.Add(this.bRegisterLabel);
            this.togglePanel.Controls.Add(this.aRegisterLabel);
            this.togglePanel.Controls.Add(this.dacRegisterDisplay);
            this.togglePanel.Controls.Add(this.writeButton);
            this.togglePanel.Controls.Add(this.bRegisterDisplay);
            this.togglePanel.Controls.Add(this.writeABPict);
            this.togglePanel.Controls.Add(this.readABPict);
            this.togglePanel.Controls.Add(this.aRegisterDisplay);
            this.togglePanel.Controls.Add(this.readOnToggleLabel);
            this.togglePanel.Controls.Add(this.dacRegisterLabel);
            this.togglePanel.Location = new System.Drawing.Point(0, 13);
            this.togglePanel.Margin = new System.Windows.Forms.Padding(0);
            this.togglePanel.Name = "togglePanel";
            this.togglePanel.Size = new System.Drawing.Size(161, 131);
            this.togglePanel.TabIndex = 32;
            // 
            // value2label
            // 
            this.value2label.AutoSize = true;
            this.value2label.Location = new System.Drawing.Point(17, 5);
            this.value2label.Margin = new System.Windows.Forms.Padding(0);
            this.value2label.Name = "value2label";
            this.value2label.Size = new System.Drawing.Size(66, 13);
            this.value2label.TabIndex = 32;
            this.value2label.Text = "Value (Volts)";
            // 
            // writeABPict
            // 
            this.writeABPict.Image = global::em2668.Properties.Resources.writeAV;
            this.writeABPict.InitialImage = global::em2668.Properties.Resources.writeAV;
            this.writeABPict.Location = new System.Drawing.Point(50, 40);
            this.writeABPict.Name = "writeABPict";
            this.writeABPict.Size = new System.Drawing.Size(48, 13);
            this.writeABPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.writeABPict.TabIndex = 29;
            this.writeABPict.TabStop = false;
            // 
            // readABPict
            // 
            this.readABPict.Image = global::em2668.Properties.Resources.readAV;
            this.readABPict.InitialImage = global::em2668.Properties.Resources.readAV;
            this.readABPict.Location = new System.Drawing.Point(50, 73);
            this.readABPict.Name = "readABPict";
            this.readABPict.Size = new System.Drawing.Size(48, 13);
            this.readABPict.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.readABPict.TabIndex = 30;
            this.readABPict.TabStop = false;
            // 
            // normalPanel
            // 
            this.normalPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.normalPanel.BackColor = System.Drawing.SystemColors.Control;
            this.normalPanel.Controls.Add(this.label1);
            this.normalPanel.Controls.Add(this.valueEntry);
            this.normalPanel.Controls.Add(this.valueLabel);
            this.normalPanel.Controls.Add(this.powerDownButton);
            this.normalPanel.Controls.Add(this.writeUpdateButton);
            this.normalPanel.Controls.Add(this.spanCombo);
            this.normalPanel.Controls.Add(this.spanLabel);
            this.normalPanel.Location = new System.Drawing.Point(0, 13);
            this.normalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.normalPanel.Name = "normalPanel";
            this.normalPanel.Size = new System.Drawing.Size(161, 131);
            this.normalPanel.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Output";
            // 
            // valueEntry
            // 
            this.valueEntry.Counts = 0;
            this.valueEntry.DecimalPlaces = 7;
            this.valueEntry.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.valueEntry.Location = new System.Drawing.Point(5, 20);
            this.valueEntry.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.valueEntry.Name = "valueEntry";
            this.valueEntry.Size = new System.Drawing.Size(80, 20);
            this.valueEntry.TabIndex = 2;
            this.valueEntry.UseVolts = true;
            this.valueEntry.Volts = 0D;
            this.valueEntry.ValueChanged += new System.EventHandler(this.valueEntry_ValueChanged);
            // 
            // dacRegisterDisplay
            // 
            this.dacRegisterDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.dacRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dacRegisterDisplay.Counts = 0;
            this.dacRegisterDisplay.Location = new System.Drawing.Point(41, 86);
            this.dacRegisterDisplay.Name = "dacRegisterDisplay";
            this.dacRegisterDisplay.ReadOnly = true;
            this.dacRegisterDisplay.Size = new System.Drawing.Size(65, 20);
            this.dacRegisterDisplay.TabIndex = 20;
            this.dacRegisterDisplay.Text = "0.0000000";
            this.dacRegisterDisplay.UseVolts = true;
            this.dacRegisterDisplay.Volts = 0D;
            // 
            // bRegisterDisplay
            // 
            this.bRegisterDisplay.BackColor = System.Drawing.Color.LightSteelBlue;
            this.bRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.bRegisterDisplay.Counts = 0;
            this.bRegisterDisplay.Location = new System.Drawing.Point(76, 53);
            this.bRegisterDisplay.Name = "bRegisterDisplay";
            this.bRegisterDisplay.ReadOnly = true;
            this.bRegisterDisplay.Size = new System.Drawing.Size(65, 20);
            this.bRegisterDisplay.TabIndex = 25;
            this.bRegisterDisplay.Text = "0.0000000";
            this.bRegisterDisplay.UseVolts = true;
            this.bRegisterDisplay.Volts = 0D;
            // 
            // aRegisterDisplay
            // 
            this.aRegisterDisplay.BackColor = System.Drawing.SystemColors.Window;
            this.aRegisterDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aRegisterDisplay.Counts = 0;
            this.aRegisterDisplay.Location = new System.Drawing.Point(8, 53);
            this.aRegisterDisplay.Name = "aRegisterDisplay";
            this.aRegisterDisplay.ReadOnly = true;
            this.aRegisterDisplay.Size = new System.Drawing.Size(65, 20);
            this.aRegisterDisplay.TabIndex = 24;
            this.aRegisterDisplay.Text = "0.0000000";
            this.aRegisterDisplay.UseVolts = true;
            this.aRegisterDisplay.Volts = 0D;
            // 
            // ChannelDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.channelLabel);
            this.Controls.Add(this.togglePanel);
            this.Controls.Add(this.normalPanel);
            this.Name = "ChannelDisplay";
            this.Size = new System.Drawing.Size(161, 144);
            this.togglePanel.ResumeLayout(false);
            this.togglePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.writeABPict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.readABPict)).EndInit();
            this.normalPanel.ResumeLayout(false);
            this.normalPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valueEntry)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label channelLabel;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.Button writeUpdateButton;
        private System.Windows.Forms.Label spanLabel;
        private System.Windows.Forms.ComboBox spanCombo;
        private System.Windows.Forms.Button powerDownButton;
        private System.Windows.Forms.Label readOnToggleLabel;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.Label bRegisterLabel;
        private System.Windows.Forms.Label aRegisterLabel;
        private RegisterValueDisplay bRegisterDisplay;
        private RegisterValueDisplay aRegisterDisplay;
        private System.Windows.Forms.Label dacRegisterLabel;
        private RegisterValueDisplay dacRegisterDisplay;
        private System.Windows.Forms.PictureBox readABPict;
        private System.Windows.Forms.PictureBox writeABPict;
        private System.Windows.Forms.Panel togglePanel;
        private System.Windows.Forms.Panel normalPanel;
        internal RegisterValueEntry valueEntry;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label value2label;
    }
}
