namespace BLE_FuelHub_Monitor
{
    partial class Sensor_Settings_Object
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sensor_Settings_Object));
            this.Send_Sensor_Settings_Button = new System.Windows.Forms.Button();
            this.Disconnected_Led = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Fuel_Tank_Size_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Fuel_Tank_Height_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_5_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_4_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_3_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_2_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_1_Numeric = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Sensor_MAC_Byte_0_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Connected_Led = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Disconnected_Led)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Size_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Height_Numeric)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_5_Numeric)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_4_Numeric)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_3_Numeric)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_2_Numeric)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_1_Numeric)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_0_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Connected_Led)).BeginInit();
            this.SuspendLayout();
            // 
            // Send_Sensor_Settings_Button
            // 
            this.Send_Sensor_Settings_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Send_Sensor_Settings_Button.Enabled = false;
            this.Send_Sensor_Settings_Button.Image = ((System.Drawing.Image)(resources.GetObject("Send_Sensor_Settings_Button.Image")));
            this.Send_Sensor_Settings_Button.Location = new System.Drawing.Point(13, 10);
            this.Send_Sensor_Settings_Button.Name = "Send_Sensor_Settings_Button";
            this.Send_Sensor_Settings_Button.Size = new System.Drawing.Size(63, 53);
            this.Send_Sensor_Settings_Button.TabIndex = 57;
            this.Send_Sensor_Settings_Button.UseVisualStyleBackColor = false;
            this.Send_Sensor_Settings_Button.Click += new System.EventHandler(this.Send_Sensor_Settings_Button_Click);
            // 
            // Disconnected_Led
            // 
            this.Disconnected_Led.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Disconnected_Led.Image = ((System.Drawing.Image)(resources.GetObject("Disconnected_Led.Image")));
            this.Disconnected_Led.Location = new System.Drawing.Point(423, 15);
            this.Disconnected_Led.Name = "Disconnected_Led";
            this.Disconnected_Led.Size = new System.Drawing.Size(53, 46);
            this.Disconnected_Led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Disconnected_Led.TabIndex = 60;
            this.Disconnected_Led.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Size_Numeric);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Fuel_Tank_Height_Numeric);
            this.groupBox1.ForeColor = System.Drawing.Color.Lime;
            this.groupBox1.Location = new System.Drawing.Point(13, 67);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(466, 47);
            this.groupBox1.TabIndex = 59;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fuel Tank Settings";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(398, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Centimeters";
            // 
            // Fuel_Tank_Size_Numeric
            // 
            this.Fuel_Tank_Size_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Size_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Fuel_Tank_Size_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Size_Numeric.Location = new System.Drawing.Point(131, 16);
            this.Fuel_Tank_Size_Numeric.Maximum = new decimal(new int[] {
            65000,
            0,
            0,
            0});
            this.Fuel_Tank_Size_Numeric.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Fuel_Tank_Size_Numeric.Name = "Fuel_Tank_Size_Numeric";
            this.Fuel_Tank_Size_Numeric.Size = new System.Drawing.Size(68, 20);
            this.Fuel_Tank_Size_Numeric.TabIndex = 3;
            this.Fuel_Tank_Size_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fuel_Tank_Size_Numeric.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Fuel Tank Total Litters";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(229, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Fuel Tank Height";
            // 
            // Fuel_Tank_Height_Numeric
            // 
            this.Fuel_Tank_Height_Numeric.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Fuel_Tank_Height_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Fuel_Tank_Height_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Height_Numeric.Location = new System.Drawing.Point(325, 16);
            this.Fuel_Tank_Height_Numeric.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.Fuel_Tank_Height_Numeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Fuel_Tank_Height_Numeric.Name = "Fuel_Tank_Height_Numeric";
            this.Fuel_Tank_Height_Numeric.Size = new System.Drawing.Size(68, 20);
            this.Fuel_Tank_Height_Numeric.TabIndex = 1;
            this.Fuel_Tank_Height_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fuel_Tank_Height_Numeric.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox7.Controls.Add(this.groupBox9);
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.ForeColor = System.Drawing.Color.Lime;
            this.groupBox7.Location = new System.Drawing.Point(82, 5);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(331, 63);
            this.groupBox7.TabIndex = 58;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Sensor MAC Address";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox9.Controls.Add(this.Sensor_MAC_Byte_5_Numeric);
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Location = new System.Drawing.Point(272, 11);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(50, 43);
            this.groupBox9.TabIndex = 41;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "5";
            // 
            // Sensor_MAC_Byte_5_Numeric
            // 
            this.Sensor_MAC_Byte_5_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_5_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_5_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_5_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_5_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_5_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_5_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_5_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_5_Numeric.Name = "Sensor_MAC_Byte_5_Numeric";
            this.Sensor_MAC_Byte_5_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_5_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_5_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_5_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_5_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_5_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_5_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox10.Controls.Add(this.Sensor_MAC_Byte_4_Numeric);
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Location = new System.Drawing.Point(219, 11);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(50, 43);
            this.groupBox10.TabIndex = 40;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "4";
            // 
            // Sensor_MAC_Byte_4_Numeric
            // 
            this.Sensor_MAC_Byte_4_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_4_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_4_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_4_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_4_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_4_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_4_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_4_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_4_Numeric.Name = "Sensor_MAC_Byte_4_Numeric";
            this.Sensor_MAC_Byte_4_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_4_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_4_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_4_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_4_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_4_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_4_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.Sensor_MAC_Byte_3_Numeric);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(167, 11);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(50, 43);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "3";
            // 
            // Sensor_MAC_Byte_3_Numeric
            // 
            this.Sensor_MAC_Byte_3_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_3_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_3_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_3_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_3_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_3_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_3_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_3_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_3_Numeric.Name = "Sensor_MAC_Byte_3_Numeric";
            this.Sensor_MAC_Byte_3_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_3_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_3_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_3_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_3_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_3_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_3_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.Controls.Add(this.Sensor_MAC_Byte_2_Numeric);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(114, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(50, 43);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "2";
            // 
            // Sensor_MAC_Byte_2_Numeric
            // 
            this.Sensor_MAC_Byte_2_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_2_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_2_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_2_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_2_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_2_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_2_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_2_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_2_Numeric.Name = "Sensor_MAC_Byte_2_Numeric";
            this.Sensor_MAC_Byte_2_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_2_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_2_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_2_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_2_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_2_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_2_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.Sensor_MAC_Byte_1_Numeric);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(62, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(50, 43);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "1";
            // 
            // Sensor_MAC_Byte_1_Numeric
            // 
            this.Sensor_MAC_Byte_1_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_1_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_1_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_1_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_1_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_1_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_1_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_1_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_1_Numeric.Name = "Sensor_MAC_Byte_1_Numeric";
            this.Sensor_MAC_Byte_1_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_1_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_1_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_1_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_1_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_1_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_1_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.Sensor_MAC_Byte_0_Numeric);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(9, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(50, 43);
            this.groupBox2.TabIndex = 36;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "0";
            // 
            // Sensor_MAC_Byte_0_Numeric
            // 
            this.Sensor_MAC_Byte_0_Numeric.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.Sensor_MAC_Byte_0_Numeric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Sensor_MAC_Byte_0_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sensor_MAC_Byte_0_Numeric.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Sensor_MAC_Byte_0_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Sensor_MAC_Byte_0_Numeric.Hexadecimal = true;
            this.Sensor_MAC_Byte_0_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Sensor_MAC_Byte_0_Numeric.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_0_Numeric.Name = "Sensor_MAC_Byte_0_Numeric";
            this.Sensor_MAC_Byte_0_Numeric.Size = new System.Drawing.Size(44, 22);
            this.Sensor_MAC_Byte_0_Numeric.TabIndex = 20;
            this.Sensor_MAC_Byte_0_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Sensor_MAC_Byte_0_Numeric.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.Sensor_MAC_Byte_0_Numeric.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.Sensor_MAC_Byte_0_Numeric.ValueChanged += new System.EventHandler(this.On_MAC_Value_Changed);
            this.Sensor_MAC_Byte_0_Numeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.On_MAC_Address_KeyDown);
            // 
            // Connected_Led
            // 
            this.Connected_Led.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Connected_Led.Image = ((System.Drawing.Image)(resources.GetObject("Connected_Led.Image")));
            this.Connected_Led.Location = new System.Drawing.Point(423, 15);
            this.Connected_Led.Name = "Connected_Led";
            this.Connected_Led.Size = new System.Drawing.Size(53, 46);
            this.Connected_Led.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Connected_Led.TabIndex = 61;
            this.Connected_Led.TabStop = false;
            // 
            // Sensor_Settings_Object
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.Send_Sensor_Settings_Button);
            this.Controls.Add(this.Disconnected_Led);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.Connected_Led);
            this.Name = "Sensor_Settings_Object";
            this.Size = new System.Drawing.Size(497, 123);
            ((System.ComponentModel.ISupportInitialize)(this.Disconnected_Led)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Size_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Height_Numeric)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_5_Numeric)).EndInit();
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_4_Numeric)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_3_Numeric)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_2_Numeric)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_1_Numeric)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sensor_MAC_Byte_0_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Connected_Led)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button Send_Sensor_Settings_Button;
        private System.Windows.Forms.PictureBox Disconnected_Led;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Size_Numeric;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown Fuel_Tank_Height_Numeric;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_0_Numeric;
        private System.Windows.Forms.PictureBox Connected_Led;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_5_Numeric;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_4_Numeric;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_3_Numeric;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_2_Numeric;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown Sensor_MAC_Byte_1_Numeric;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
