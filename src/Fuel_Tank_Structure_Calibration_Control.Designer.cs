namespace BLE_FuelHub_Monitor
{
    partial class Fuel_Tank_Structure_Calibration_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Draw_Panel;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Height_Numeric;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Length_Numeric;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Width_Numeric;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Bottom_Edge_Zone_Numeric;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Top_Edge_Zone_Numeric;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label Fuel_Tank_Curve_Corrected_Total_Litters_Label;
        private System.Windows.Forms.Label Fuel_Tank_Total_Litters_Label;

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
        /// Setting variables
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Draw_Panel = new System.Windows.Forms.Panel();
            this.Fuel_Tank_Height_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Tank_Length_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Tank_Width_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Tank_Top_Edge_Zone_Numeric = new System.Windows.Forms.NumericUpDown();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label = new System.Windows.Forms.Label();
            this.Fuel_Tank_Total_Litters_Label = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Height_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Length_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Width_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Bottom_Edge_Zone_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Top_Edge_Zone_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Draw_Panel
            // 
            this.Draw_Panel.BackColor = System.Drawing.Color.Silver;
            this.Draw_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Draw_Panel.Location = new System.Drawing.Point(0, 0);
            this.Draw_Panel.Name = "Draw_Panel";
            this.Draw_Panel.Size = new System.Drawing.Size(424, 89);
            this.Draw_Panel.TabIndex = 7;
            this.Draw_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.On_Drawing_Panel_Paint);
            // 
            // Fuel_Tank_Height_Numeric
            // 
            this.Fuel_Tank_Height_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Height_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Height_Numeric.DecimalPlaces = 1;
            this.Fuel_Tank_Height_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Height_Numeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Fuel_Tank_Height_Numeric.Location = new System.Drawing.Point(37, 16);
            this.Fuel_Tank_Height_Numeric.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Fuel_Tank_Height_Numeric.Name = "Fuel_Tank_Height_Numeric";
            this.Fuel_Tank_Height_Numeric.Size = new System.Drawing.Size(66, 20);
            this.Fuel_Tank_Height_Numeric.TabIndex = 0;
            this.Fuel_Tank_Height_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Fuel_Tank_Height_Numeric, "Fuel Tank Height(cm)");
            this.Fuel_Tank_Height_Numeric.ValueChanged += new System.EventHandler(this.On_Any_Numeric_Value_Changed);
            // 
            // Fuel_Tank_Length_Numeric
            // 
            this.Fuel_Tank_Length_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Length_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Length_Numeric.DecimalPlaces = 1;
            this.Fuel_Tank_Length_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Length_Numeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Fuel_Tank_Length_Numeric.Location = new System.Drawing.Point(181, 16);
            this.Fuel_Tank_Length_Numeric.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Fuel_Tank_Length_Numeric.Name = "Fuel_Tank_Length_Numeric";
            this.Fuel_Tank_Length_Numeric.Size = new System.Drawing.Size(66, 20);
            this.Fuel_Tank_Length_Numeric.TabIndex = 0;
            this.Fuel_Tank_Length_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Fuel_Tank_Length_Numeric, "Fuel Tank Length(cm)");
            this.Fuel_Tank_Length_Numeric.ValueChanged += new System.EventHandler(this.On_Any_Numeric_Value_Changed);
            // 
            // Fuel_Tank_Width_Numeric
            // 
            this.Fuel_Tank_Width_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Width_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Width_Numeric.DecimalPlaces = 1;
            this.Fuel_Tank_Width_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Width_Numeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Fuel_Tank_Width_Numeric.Location = new System.Drawing.Point(109, 16);
            this.Fuel_Tank_Width_Numeric.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.Fuel_Tank_Width_Numeric.Name = "Fuel_Tank_Width_Numeric";
            this.Fuel_Tank_Width_Numeric.Size = new System.Drawing.Size(66, 20);
            this.Fuel_Tank_Width_Numeric.TabIndex = 0;
            this.Fuel_Tank_Width_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Fuel_Tank_Width_Numeric, "Fuel Tank Width(cm)");
            this.Fuel_Tank_Width_Numeric.ValueChanged += new System.EventHandler(this.On_Any_Numeric_Value_Changed);
            // 
            // Fuel_Tank_Bottom_Edge_Zone_Numeric
            // 
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.DecimalPlaces = 1;
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.ForeColor = System.Drawing.Color.Orange;
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.Location = new System.Drawing.Point(253, 16);
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.Name = "Fuel_Tank_Bottom_Edge_Zone_Numeric";
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.Size = new System.Drawing.Size(66, 20);
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.TabIndex = 0;
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Fuel_Tank_Bottom_Edge_Zone_Numeric, "Fuel Tank Bottom Edge (Total cm Till Curve Is Finished)");
            this.Fuel_Tank_Bottom_Edge_Zone_Numeric.ValueChanged += new System.EventHandler(this.On_Any_Numeric_Value_Changed);
            // 
            // Fuel_Tank_Top_Edge_Zone_Numeric
            // 
            this.Fuel_Tank_Top_Edge_Zone_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Top_Edge_Zone_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Top_Edge_Zone_Numeric.DecimalPlaces = 1;
            this.Fuel_Tank_Top_Edge_Zone_Numeric.ForeColor = System.Drawing.Color.Orange;
            this.Fuel_Tank_Top_Edge_Zone_Numeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.Fuel_Tank_Top_Edge_Zone_Numeric.Location = new System.Drawing.Point(325, 16);
            this.Fuel_Tank_Top_Edge_Zone_Numeric.Name = "Fuel_Tank_Top_Edge_Zone_Numeric";
            this.Fuel_Tank_Top_Edge_Zone_Numeric.Size = new System.Drawing.Size(66, 20);
            this.Fuel_Tank_Top_Edge_Zone_Numeric.TabIndex = 0;
            this.Fuel_Tank_Top_Edge_Zone_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.Fuel_Tank_Top_Edge_Zone_Numeric, "Fuel Tank Top Edge (Total cm Till Curve Is Finished)");
            this.Fuel_Tank_Top_Edge_Zone_Numeric.ValueChanged += new System.EventHandler(this.On_Any_Numeric_Value_Changed);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Draw_Panel);
            this.splitContainer1.Size = new System.Drawing.Size(424, 136);
            this.splitContainer1.SplitterDistance = 43;
            this.splitContainer1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Fuel_Tank_Length_Numeric);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Curve_Corrected_Total_Litters_Label);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Total_Litters_Label);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Top_Edge_Zone_Numeric);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Bottom_Edge_Zone_Numeric);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Width_Numeric);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Height_Numeric);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.Lime;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fuel Tank Sizes (cm)";
            // 
            // Fuel_Tank_Curve_Corrected_Total_Litters_Label
            // 
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.AutoSize = true;
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.Dock = System.Windows.Forms.DockStyle.Right;
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.Location = new System.Drawing.Point(408, 16);
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.Name = "Fuel_Tank_Curve_Corrected_Total_Litters_Label";
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.Size = new System.Drawing.Size(13, 13);
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.TabIndex = 4;
            this.Fuel_Tank_Curve_Corrected_Total_Litters_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Fuel_Tank_Curve_Corrected_Total_Litters_Label, "Fuel Tank Curve Corrected Total Liters");
            // 
            // Fuel_Tank_Total_Litters_Label
            // 
            this.Fuel_Tank_Total_Litters_Label.AutoSize = true;
            this.Fuel_Tank_Total_Litters_Label.Dock = System.Windows.Forms.DockStyle.Left;
            this.Fuel_Tank_Total_Litters_Label.Location = new System.Drawing.Point(3, 16);
            this.Fuel_Tank_Total_Litters_Label.Name = "Fuel_Tank_Total_Litters_Label";
            this.Fuel_Tank_Total_Litters_Label.Size = new System.Drawing.Size(13, 13);
            this.Fuel_Tank_Total_Litters_Label.TabIndex = 2;
            this.Fuel_Tank_Total_Litters_Label.Text = "0";
            this.toolTip1.SetToolTip(this.Fuel_Tank_Total_Litters_Label, "Flat Tank Total Liters");
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.toolTip1.ForeColor = System.Drawing.Color.Blue;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 200;
            // 
            // Fuel_Tank_Structure_Calibration_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(424, 136);
            this.Name = "Fuel_Tank_Structure_Calibration_Control";
            this.Size = new System.Drawing.Size(424, 136);
            this.Resize += new System.EventHandler(this.On_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Height_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Length_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Width_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Bottom_Edge_Zone_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Top_Edge_Zone_Numeric)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
