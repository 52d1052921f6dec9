namespace BLE_FuelHub_Monitor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Images_Array = new System.Windows.Forms.ImageList(this.components);
            this.Refresh_Data_Timer = new System.Windows.Forms.Timer(this.components);
            this.PortConection = new System.IO.Ports.SerialPort(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.Hub_Transsmisions_TX_Power_ComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Hub_Device_ID_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.Hub_Settings_Version_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.Hub_Advertising_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Fuel_Stolen_Event_Total_Percent_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Stolen_Event_Total_Litters_Label = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Fuel_Filling_Event_Total_Percent_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Filling_Event_Total_Litters_Label = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Fuel_Level_Alert_1_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Level_Alert_1_Label = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Fuel_Level_Alert_2_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Fuel_Level_Alert_2_Label = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Ignition_On_Periodic_Message_According_To_Time_Label = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Ignition_Off_Periodic_Message_According_To_Time_Label = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Debug_Message_Ignition_On_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Debug_Message_Ign_On_Label = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Debug_Message_Ignition_Off_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Debug_Message_Ign_Off_Label = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Centimeter_Liquid_Pressure_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Send_BlackBox_Data_After_Event_ChackBox = new System.Windows.Forms.CheckBox();
            this.Send_GPS_Location_In_Periodic_Reports_CheckBox = new System.Windows.Forms.CheckBox();
            this.Connect_To_Sensors_Over_Bluetooth_CheckBox = new System.Windows.Forms.CheckBox();
            this.Activate_Hub_Internal_Pressure_Sensor_CheckBox = new System.Windows.Forms.CheckBox();
            this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox = new System.Windows.Forms.CheckBox();
            this.Perform_Sync_Between_Fuel_Levels_CheckBox = new System.Windows.Forms.CheckBox();
            this.Process_Event_Checking_On_CVSD_Values_CheckBox = new System.Windows.Forms.CheckBox();
            this.Read_Settings_From_Device_Button = new System.Windows.Forms.Button();
            this.Save_Settings_In_Device_Button = new System.Windows.Forms.Button();
            this.Set_Settings_To_Default_Values_Button = new System.Windows.Forms.Button();
            this.Prefrom_Reset_To_Device_Button = new System.Windows.Forms.Button();
            this.Get_Diagnostic_Button = new System.Windows.Forms.Button();
            this.Activate_Debug_Mode_For_Limited_Time_Button = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.Special_Debug_Message_Total_Time_Numeric = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.Special_Debug_Message_Time_Interval_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Settings_Tab_Page = new System.Windows.Forms.TabPage();
            this.Fuel_Sensor_1_Settings_Object = new BLE_FuelHub_Monitor.Sensor_Settings_Object();
            this.Fuel_Sensor_2_Settings_Object = new BLE_FuelHub_Monitor.Sensor_Settings_Object();
            this.Fuel_Sensor_3_Settings_Object = new BLE_FuelHub_Monitor.Sensor_Settings_Object();
            this.Fuel_Sensor_4_Settings_Object = new BLE_FuelHub_Monitor.Sensor_Settings_Object();
            this.Sensors_Tab_Page = new System.Windows.Forms.TabPage();
            this.Events_Grid = new System.Windows.Forms.DataGridView();
            this.Events_Grid_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_Event_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_MAC_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_Value_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_GPS_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_Heading_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_Latitude_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Grid_Longitude_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Events_Tab_Page = new System.Windows.Forms.TabPage();
            this.Debug_Fields_Grid = new System.Windows.Forms.DataGridView();
            this.Debug_Fields_Grid_Field_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Fields_Grid_Value_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Events_Grid = new System.Windows.Forms.DataGridView();
            this.Debug_Events_Grid_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Events_Grid_MAC_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Events_Grid_Pressure_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Events_Grid_Liters_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debug_Tab_Page = new System.Windows.Forms.TabPage();
            this.BlackBox_Events_Grid = new System.Windows.Forms.DataGridView();
            this.BlackBox_Events_Grid_Time_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlackBox_Events_Grid_MAC_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlackBox_Events_Grid_Data_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BlackBox_Viewer = new ERM_Fuel_BlackBox_Viewer_Ctrl.Fuel_BlackBox_Viewer_Ctrl();
            this.BlackBox_Tab_Page = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.Active_Sensor_To_Show_In_Viewer_ComboBox = new System.Windows.Forms.ComboBox();
            this.Result_Fixed_Fuel_Level_Label = new System.Windows.Forms.Label();
            this.Result_Fuel_Total_Centimeters_Label = new System.Windows.Forms.Label();
            this.Result_Fuel_Perentage_Label = new System.Windows.Forms.Label();
            this.Viewers_Top_Panel = new System.Windows.Forms.Panel();
            this.Fuel_Level_Viewer = new ERM_Fuel_Level_Viewer_Chart_Ctrl.Fuel_Level_Viewer_Chart_Ctrl();
            this.Pressure_Viewer = new ERM_Pressure_Viewer_Chart_Ctrl.Pressure_Viewer_Chart_Ctrl();
            this.Viewers_Tab_Page = new System.Windows.Forms.TabPage();
            this.Open_Version_File_Button = new System.Windows.Forms.Button();
            this.Start_Burn_Button = new System.Windows.Forms.Button();
            this.Version_File_Label = new System.Windows.Forms.Label();
            this.Version_Upgrade_Tab_Page = new System.Windows.Forms.TabPage();
            this.Show_Server_Commands_Button = new System.Windows.Forms.Button();
            this.Server_Commands_TextBox = new System.Windows.Forms.TextBox();
            this.Server_Commands_Tab_Page = new System.Windows.Forms.TabPage();
            this.Main_Tab_Control = new System.Windows.Forms.TabControl();
            this.label19 = new System.Windows.Forms.Label();
            this.Comm_Ports_ComboBox = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.StarLink_Type_ComboBox = new System.Windows.Forms.ComboBox();
            this.Connect_To_Device_Button = new System.Windows.Forms.Button();
            this.Led_TX = new System.Windows.Forms.Label();
            this.Led_RX = new System.Windows.Forms.Label();
            this.AutoSync_CheckBox = new System.Windows.Forms.CheckBox();
            this.Top_Panel = new System.Windows.Forms.Panel();
            this.Status_Label = new System.Windows.Forms.Label();
            this.Progress_Status_Bar = new System.Windows.Forms.ProgressBar();
            this.Version_Status_Label = new System.Windows.Forms.Label();
            this.Bottom_Panel = new System.Windows.Forms.Panel();
            this.Settings_Tab_Page.SuspendLayout();
            this.Sensors_Tab_Page.SuspendLayout();
            this.Events_Tab_Page.SuspendLayout();
            this.Debug_Tab_Page.SuspendLayout();
            this.BlackBox_Tab_Page.SuspendLayout();
            this.Viewers_Top_Panel.SuspendLayout();
            this.Viewers_Tab_Page.SuspendLayout();
            this.Version_Upgrade_Tab_Page.SuspendLayout();
            this.Server_Commands_Tab_Page.SuspendLayout();
            this.Main_Tab_Control.SuspendLayout();
            this.Top_Panel.SuspendLayout();
            this.Bottom_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Device_ID_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Settings_Version_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Advertising_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Stolen_Event_Total_Percent_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Filling_Event_Total_Percent_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Level_Alert_1_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Level_Alert_2_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_On_Periodic_Message_According_To_Time_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_Off_Periodic_Message_According_To_Time_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Message_Ignition_On_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Message_Ignition_Off_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Centimeter_Liquid_Pressure_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Debug_Message_Total_Time_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Debug_Message_Time_Interval_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Fields_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Events_Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBox_Events_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // Images_Array
            // 
            this.Images_Array.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.Images_Array.ImageSize = new System.Drawing.Size(32, 32);
            this.Images_Array.Images.Add(((System.Drawing.Image)(resources.GetObject("Images_Array.Connect_Image"))));
            this.Images_Array.Images.Add(((System.Drawing.Image)(resources.GetObject("Images_Array.Disconnect_Image"))));
            // 
            // Refresh_Data_Timer
            // 
            this.Refresh_Data_Timer.Interval = 10;
            this.Refresh_Data_Timer.Tick += new System.EventHandler(this.Refresh_Data_Timer_Tick);
            // 
            // PortConection
            // 
            this.PortConection.BaudRate = 115200;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Text = "Hub Transmission TX Power";
            // 
            // Hub_Transsmisions_TX_Power_ComboBox
            // 
            this.Hub_Transsmisions_TX_Power_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Hub_Transsmisions_TX_Power_ComboBox.Items.AddRange(new object[] {
            "-40 dBm",
            "-20 dBm",
            "-16 dBm",
            "-12 dBm",
            "-8 dBm",
            "-4 dBm",
            "0 dBm",
            "+3 dBm",
            "+4 dBm"});
            this.Hub_Transsmisions_TX_Power_ComboBox.Location = new System.Drawing.Point(290, 20);
            this.Hub_Transsmisions_TX_Power_ComboBox.Name = "Hub_Transsmisions_TX_Power_ComboBox";
            this.Hub_Transsmisions_TX_Power_ComboBox.Size = new System.Drawing.Size(100, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Text = "Hub Device ID";
            // 
            // Hub_Device_ID_Numeric
            // 
            this.Hub_Device_ID_Numeric.Location = new System.Drawing.Point(290, 48);
            this.Hub_Device_ID_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_Device_ID_Numeric.Name = "Hub_Device_ID_Numeric";
            this.Hub_Device_ID_Numeric.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 79);
            this.label3.Name = "label3";
            this.label3.Text = "Settings Version";
            // 
            // Hub_Settings_Version_Numeric
            // 
            this.Hub_Settings_Version_Numeric.Location = new System.Drawing.Point(290, 76);
            this.Hub_Settings_Version_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Hub_Settings_Version_Numeric.Name = "Hub_Settings_Version_Numeric";
            this.Hub_Settings_Version_Numeric.Size = new System.Drawing.Size(100, 20);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 107);
            this.label4.Name = "label4";
            this.label4.Text = "Advertising Time Interval";
            // 
            // Hub_Advertising_Time_Interval_Numeric
            // 
            this.Hub_Advertising_Time_Interval_Numeric.Location = new System.Drawing.Point(290, 104);
            this.Hub_Advertising_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Hub_Advertising_Time_Interval_Numeric.Name = "Hub_Advertising_Time_Interval_Numeric";
            this.Hub_Advertising_Time_Interval_Numeric.Size = new System.Drawing.Size(100, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 107);
            this.label5.Name = "label5";
            this.label5.Text = "mSec";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 135);
            this.label6.Name = "label6";
            this.label6.Text = "Fuel Theft Event";
            // 
            // Fuel_Stolen_Event_Total_Percent_Numeric
            // 
            this.Fuel_Stolen_Event_Total_Percent_Numeric.Location = new System.Drawing.Point(290, 132);
            this.Fuel_Stolen_Event_Total_Percent_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Fuel_Stolen_Event_Total_Percent_Numeric.Name = "Fuel_Stolen_Event_Total_Percent_Numeric";
            this.Fuel_Stolen_Event_Total_Percent_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Fuel_Stolen_Event_Total_Percent_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Fuel_Stolen_Event_Total_Litters_Label
            // 
            this.Fuel_Stolen_Event_Total_Litters_Label.AutoSize = true;
            this.Fuel_Stolen_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.Red;
            this.Fuel_Stolen_Event_Total_Litters_Label.Location = new System.Drawing.Point(400, 135);
            this.Fuel_Stolen_Event_Total_Litters_Label.Name = "Fuel_Stolen_Event_Total_Litters_Label";
            this.Fuel_Stolen_Event_Total_Litters_Label.Text = "Not Active";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 163);
            this.label7.Name = "label7";
            this.label7.Text = "Refuel Event";
            // 
            // Fuel_Filling_Event_Total_Percent_Numeric
            // 
            this.Fuel_Filling_Event_Total_Percent_Numeric.Location = new System.Drawing.Point(290, 160);
            this.Fuel_Filling_Event_Total_Percent_Numeric.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.Fuel_Filling_Event_Total_Percent_Numeric.Name = "Fuel_Filling_Event_Total_Percent_Numeric";
            this.Fuel_Filling_Event_Total_Percent_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Fuel_Filling_Event_Total_Percent_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Fuel_Filling_Event_Total_Litters_Label
            // 
            this.Fuel_Filling_Event_Total_Litters_Label.AutoSize = true;
            this.Fuel_Filling_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.Red;
            this.Fuel_Filling_Event_Total_Litters_Label.Location = new System.Drawing.Point(400, 163);
            this.Fuel_Filling_Event_Total_Litters_Label.Name = "Fuel_Filling_Event_Total_Litters_Label";
            this.Fuel_Filling_Event_Total_Litters_Label.Text = "Not Active";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 191);
            this.label8.Name = "label8";
            this.label8.Text = "Low Fuel Level Alert # 1";
            // 
            // Fuel_Level_Alert_1_Numeric
            // 
            this.Fuel_Level_Alert_1_Numeric.Location = new System.Drawing.Point(290, 188);
            this.Fuel_Level_Alert_1_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Fuel_Level_Alert_1_Numeric.Name = "Fuel_Level_Alert_1_Numeric";
            this.Fuel_Level_Alert_1_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Fuel_Level_Alert_1_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Fuel_Level_Alert_1_Label
            // 
            this.Fuel_Level_Alert_1_Label.AutoSize = true;
            this.Fuel_Level_Alert_1_Label.ForeColor = System.Drawing.Color.Red;
            this.Fuel_Level_Alert_1_Label.Location = new System.Drawing.Point(400, 191);
            this.Fuel_Level_Alert_1_Label.Name = "Fuel_Level_Alert_1_Label";
            this.Fuel_Level_Alert_1_Label.Text = "Not Active";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 219);
            this.label9.Name = "label9";
            this.label9.Text = "Low Fuel Level Alert # 2";
            // 
            // Fuel_Level_Alert_2_Numeric
            // 
            this.Fuel_Level_Alert_2_Numeric.Location = new System.Drawing.Point(290, 216);
            this.Fuel_Level_Alert_2_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Fuel_Level_Alert_2_Numeric.Name = "Fuel_Level_Alert_2_Numeric";
            this.Fuel_Level_Alert_2_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Fuel_Level_Alert_2_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Fuel_Level_Alert_2_Label
            // 
            this.Fuel_Level_Alert_2_Label.AutoSize = true;
            this.Fuel_Level_Alert_2_Label.ForeColor = System.Drawing.Color.Red;
            this.Fuel_Level_Alert_2_Label.Location = new System.Drawing.Point(400, 219);
            this.Fuel_Level_Alert_2_Label.Name = "Fuel_Level_Alert_2_Label";
            this.Fuel_Level_Alert_2_Label.Text = "Not Active";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 247);
            this.label10.Name = "label10";
            this.label10.Text = "Ignition On Periodic Message By Liters Diff";
            // 
            // Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric
            // 
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Location = new System.Drawing.Point(290, 244);
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Name = "Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric";
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Ignition_On_Periodic_Message_According_To_Litters_Diff_Label
            // 
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.AutoSize = true;
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.ForeColor = System.Drawing.Color.Red;
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.Location = new System.Drawing.Point(400, 247);
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.Name = "Ignition_On_Periodic_Message_According_To_Litters_Diff_Label";
            this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.Text = "Not Active";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 275);
            this.label11.Name = "label11";
            this.label11.Text = "Ignition On Periodic Message By Time";
            // 
            // Ignition_On_Periodic_Message_According_To_Time_Numeric
            // 
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric.Location = new System.Drawing.Point(290, 272);
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric.Name = "Ignition_On_Periodic_Message_According_To_Time_Numeric";
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Ignition_On_Periodic_Message_According_To_Time_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Ignition_On_Periodic_Message_According_To_Time_Label
            // 
            this.Ignition_On_Periodic_Message_According_To_Time_Label.AutoSize = true;
            this.Ignition_On_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.Red;
            this.Ignition_On_Periodic_Message_According_To_Time_Label.Location = new System.Drawing.Point(400, 275);
            this.Ignition_On_Periodic_Message_According_To_Time_Label.Name = "Ignition_On_Periodic_Message_According_To_Time_Label";
            this.Ignition_On_Periodic_Message_According_To_Time_Label.Text = "Not Active";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 303);
            this.label12.Name = "label12";
            this.label12.Text = "Ignition Off Periodic Message By Time";
            // 
            // Ignition_Off_Periodic_Message_According_To_Time_Numeric
            // 
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric.Location = new System.Drawing.Point(290, 300);
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric.Name = "Ignition_Off_Periodic_Message_According_To_Time_Numeric";
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Ignition_Off_Periodic_Message_According_To_Time_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Ignition_Off_Periodic_Message_According_To_Time_Label
            // 
            this.Ignition_Off_Periodic_Message_According_To_Time_Label.AutoSize = true;
            this.Ignition_Off_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.Red;
            this.Ignition_Off_Periodic_Message_According_To_Time_Label.Location = new System.Drawing.Point(400, 303);
            this.Ignition_Off_Periodic_Message_According_To_Time_Label.Name = "Ignition_Off_Periodic_Message_According_To_Time_Label";
            this.Ignition_Off_Periodic_Message_According_To_Time_Label.Text = "Not Active";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 331);
            this.label13.Name = "label13";
            this.label13.Text = "Debug Message Ignition On";
            // 
            // Debug_Message_Ignition_On_Numeric
            // 
            this.Debug_Message_Ignition_On_Numeric.Location = new System.Drawing.Point(290, 328);
            this.Debug_Message_Ignition_On_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Debug_Message_Ignition_On_Numeric.Name = "Debug_Message_Ignition_On_Numeric";
            this.Debug_Message_Ignition_On_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Debug_Message_Ignition_On_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Debug_Message_Ign_On_Label
            // 
            this.Debug_Message_Ign_On_Label.AutoSize = true;
            this.Debug_Message_Ign_On_Label.ForeColor = System.Drawing.Color.Red;
            this.Debug_Message_Ign_On_Label.Location = new System.Drawing.Point(400, 331);
            this.Debug_Message_Ign_On_Label.Name = "Debug_Message_Ign_On_Label";
            this.Debug_Message_Ign_On_Label.Text = "Not Active";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 359);
            this.label14.Name = "label14";
            this.label14.Text = "Debug Message Ignition Off";
            // 
            // Debug_Message_Ignition_Off_Numeric
            // 
            this.Debug_Message_Ignition_Off_Numeric.Location = new System.Drawing.Point(290, 356);
            this.Debug_Message_Ignition_Off_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Debug_Message_Ignition_Off_Numeric.Name = "Debug_Message_Ignition_Off_Numeric";
            this.Debug_Message_Ignition_Off_Numeric.Size = new System.Drawing.Size(100, 20);
            this.Debug_Message_Ignition_Off_Numeric.ValueChanged += new System.EventHandler(this.On_Numeric_Parameter_Value_Changed);
            // 
            // Debug_Message_Ign_Off_Label
            // 
            this.Debug_Message_Ign_Off_Label.AutoSize = true;
            this.Debug_Message_Ign_Off_Label.ForeColor = System.Drawing.Color.Red;
            this.Debug_Message_Ign_Off_Label.Location = new System.Drawing.Point(400, 359);
            this.Debug_Message_Ign_Off_Label.Name = "Debug_Message_Ign_Off_Label";
            this.Debug_Message_Ign_Off_Label.Text = "Not Active";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(15, 387);
            this.label15.Name = "label15";
            this.label15.Text = "Centimeter Liquid Pressure";
            // 
            // Centimeter_Liquid_Pressure_Numeric
            // 
            this.Centimeter_Liquid_Pressure_Numeric.DecimalPlaces = 4;
            this.Centimeter_Liquid_Pressure_Numeric.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.Centimeter_Liquid_Pressure_Numeric.Location = new System.Drawing.Point(290, 384);
            this.Centimeter_Liquid_Pressure_Numeric.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.Centimeter_Liquid_Pressure_Numeric.Name = "Centimeter_Liquid_Pressure_Numeric";
            this.Centimeter_Liquid_Pressure_Numeric.Size = new System.Drawing.Size(100, 20);
            // 
            // Send_BlackBox_Data_After_Event_ChackBox
            // 
            this.Send_BlackBox_Data_After_Event_ChackBox.AutoSize = true;
            this.Send_BlackBox_Data_After_Event_ChackBox.Location = new System.Drawing.Point(520, 20);
            this.Send_BlackBox_Data_After_Event_ChackBox.Name = "Send_BlackBox_Data_After_Event_ChackBox";
            this.Send_BlackBox_Data_After_Event_ChackBox.Text = "Send BlackBox Data After Event";
            // 
            // Send_GPS_Location_In_Periodic_Reports_CheckBox
            // 
            this.Send_GPS_Location_In_Periodic_Reports_CheckBox.AutoSize = true;
            this.Send_GPS_Location_In_Periodic_Reports_CheckBox.Location = new System.Drawing.Point(520, 48);
            this.Send_GPS_Location_In_Periodic_Reports_CheckBox.Name = "Send_GPS_Location_In_Periodic_Reports_CheckBox";
            this.Send_GPS_Location_In_Periodic_Reports_CheckBox.Text = "Send GPS Location In Periodic Reports";
            // 
            // Connect_To_Sensors_Over_Bluetooth_CheckBox
            // 
            this.Connect_To_Sensors_Over_Bluetooth_CheckBox.AutoSize = true;
            this.Connect_To_Sensors_Over_Bluetooth_CheckBox.Location = new System.Drawing.Point(520, 76);
            this.Connect_To_Sensors_Over_Bluetooth_CheckBox.Name = "Connect_To_Sensors_Over_Bluetooth_CheckBox";
            this.Connect_To_Sensors_Over_Bluetooth_CheckBox.Text = "Connect To Sensors Over Bluetooth";
            // 
            // Activate_Hub_Internal_Pressure_Sensor_CheckBox
            // 
            this.Activate_Hub_Internal_Pressure_Sensor_CheckBox.AutoSize = true;
            this.Activate_Hub_Internal_Pressure_Sensor_CheckBox.Location = new System.Drawing.Point(520, 104);
            this.Activate_Hub_Internal_Pressure_Sensor_CheckBox.Name = "Activate_Hub_Internal_Pressure_Sensor_CheckBox";
            this.Activate_Hub_Internal_Pressure_Sensor_CheckBox.Text = "Activate Hub Internal Pressure Sensor";
            // 
            // Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox
            // 
            this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.AutoSize = true;
            this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Location = new System.Drawing.Point(520, 132);
            this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Name = "Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox";
            this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Text = "Use Hub Internal Pressure Sensor For Fuel Calculation";
            // 
            // Perform_Sync_Between_Fuel_Levels_CheckBox
            // 
            this.Perform_Sync_Between_Fuel_Levels_CheckBox.AutoSize = true;
            this.Perform_Sync_Between_Fuel_Levels_CheckBox.Location = new System.Drawing.Point(520, 160);
            this.Perform_Sync_Between_Fuel_Levels_CheckBox.Name = "Perform_Sync_Between_Fuel_Levels_CheckBox";
            this.Perform_Sync_Between_Fuel_Levels_CheckBox.Text = "Perform Sync Between Fuel Levels";
            // 
            // Process_Event_Checking_On_CVSD_Values_CheckBox
            // 
            this.Process_Event_Checking_On_CVSD_Values_CheckBox.AutoSize = true;
            this.Process_Event_Checking_On_CVSD_Values_CheckBox.Location = new System.Drawing.Point(520, 188);
            this.Process_Event_Checking_On_CVSD_Values_CheckBox.Name = "Process_Event_Checking_On_CVSD_Values_CheckBox";
            this.Process_Event_Checking_On_CVSD_Values_CheckBox.Text = "Process Event Checking On CVSD Values";
            // 
            // Read_Settings_From_Device_Button
            // 
            this.Read_Settings_From_Device_Button.Location = new System.Drawing.Point(520, 240);
            this.Read_Settings_From_Device_Button.Name = "Read_Settings_From_Device_Button";
            this.Read_Settings_From_Device_Button.Size = new System.Drawing.Size(260, 28);
            this.Read_Settings_From_Device_Button.Text = "Read Settings From Device";
            this.Read_Settings_From_Device_Button.UseVisualStyleBackColor = false;
            this.Read_Settings_From_Device_Button.Click += new System.EventHandler(this.Read_Settings_From_Device_Button_Click);
            // 
            // Save_Settings_In_Device_Button
            // 
            this.Save_Settings_In_Device_Button.Location = new System.Drawing.Point(520, 274);
            this.Save_Settings_In_Device_Button.Name = "Save_Settings_In_Device_Button";
            this.Save_Settings_In_Device_Button.Size = new System.Drawing.Size(260, 28);
            this.Save_Settings_In_Device_Button.Text = "Save Settings In Device";
            this.Save_Settings_In_Device_Button.UseVisualStyleBackColor = false;
            this.Save_Settings_In_Device_Button.Click += new System.EventHandler(this.Save_Settings_In_Device_Button_Click);
            // 
            // Set_Settings_To_Default_Values_Button
            // 
            this.Set_Settings_To_Default_Values_Button.Location = new System.Drawing.Point(520, 308);
            this.Set_Settings_To_Default_Values_Button.Name = "Set_Settings_To_Default_Values_Button";
            this.Set_Settings_To_Default_Values_Button.Size = new System.Drawing.Size(260, 28);
            this.Set_Settings_To_Default_Values_Button.Text = "Set Settings To Default Values";
            this.Set_Settings_To_Default_Values_Button.UseVisualStyleBackColor = false;
            this.Set_Settings_To_Default_Values_Button.Click += new System.EventHandler(this.Set_Settings_To_Default_Values_Button_Click);
            // 
            // Prefrom_Reset_To_Device_Button
            // 
            this.Prefrom_Reset_To_Device_Button.Location = new System.Drawing.Point(520, 342);
            this.Prefrom_Reset_To_Device_Button.Name = "Prefrom_Reset_To_Device_Button";
            this.Prefrom_Reset_To_Device_Button.Size = new System.Drawing.Size(260, 28);
            this.Prefrom_Reset_To_Device_Button.Text = "Prefrom Reset To Device";
            this.Prefrom_Reset_To_Device_Button.UseVisualStyleBackColor = false;
            this.Prefrom_Reset_To_Device_Button.Click += new System.EventHandler(this.Prefrom_Reset_To_Device_Button_Click);
            // 
            // Get_Diagnostic_Button
            // 
            this.Get_Diagnostic_Button.Location = new System.Drawing.Point(520, 376);
            this.Get_Diagnostic_Button.Name = "Get_Diagnostic_Button";
            this.Get_Diagnostic_Button.Size = new System.Drawing.Size(260, 28);
            this.Get_Diagnostic_Button.Text = "Get Diagnostic";
            this.Get_Diagnostic_Button.UseVisualStyleBackColor = false;
            this.Get_Diagnostic_Button.Click += new System.EventHandler(this.Get_Diagnostic_Button_Click);
            // 
            // Activate_Debug_Mode_For_Limited_Time_Button
            // 
            this.Activate_Debug_Mode_For_Limited_Time_Button.Location = new System.Drawing.Point(520, 410);
            this.Activate_Debug_Mode_For_Limited_Time_Button.Name = "Activate_Debug_Mode_For_Limited_Time_Button";
            this.Activate_Debug_Mode_For_Limited_Time_Button.Size = new System.Drawing.Size(260, 28);
            this.Activate_Debug_Mode_For_Limited_Time_Button.Text = "Activate Debug Mode For Limited Time";
            this.Activate_Debug_Mode_For_Limited_Time_Button.UseVisualStyleBackColor = false;
            this.Activate_Debug_Mode_For_Limited_Time_Button.Click += new System.EventHandler(this.Activate_Debug_Mode_For_Limited_Time_Button_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(520, 447);
            this.label16.Name = "label16";
            this.label16.Text = "Debug Mode Total Time (Seconds)";
            // 
            // Special_Debug_Message_Total_Time_Numeric
            // 
            this.Special_Debug_Message_Total_Time_Numeric.Location = new System.Drawing.Point(740, 444);
            this.Special_Debug_Message_Total_Time_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Special_Debug_Message_Total_Time_Numeric.Name = "Special_Debug_Message_Total_Time_Numeric";
            this.Special_Debug_Message_Total_Time_Numeric.Size = new System.Drawing.Size(80, 20);
            this.Special_Debug_Message_Total_Time_Numeric.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(520, 475);
            this.label17.Name = "label17";
            this.label17.Text = "Debug Mode Time Interval (Seconds)";
            // 
            // Special_Debug_Message_Time_Interval_Numeric
            // 
            this.Special_Debug_Message_Time_Interval_Numeric.Location = new System.Drawing.Point(740, 472);
            this.Special_Debug_Message_Time_Interval_Numeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Special_Debug_Message_Time_Interval_Numeric.Name = "Special_Debug_Message_Time_Interval_Numeric";
            this.Special_Debug_Message_Time_Interval_Numeric.Size = new System.Drawing.Size(80, 20);
            this.Special_Debug_Message_Time_Interval_Numeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // Settings_Tab_Page
            // 
            this.Settings_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Settings_Tab_Page.Controls.Add(this.label1);
            this.Settings_Tab_Page.Controls.Add(this.Hub_Transsmisions_TX_Power_ComboBox);
            this.Settings_Tab_Page.Controls.Add(this.label2);
            this.Settings_Tab_Page.Controls.Add(this.Hub_Device_ID_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.label3);
            this.Settings_Tab_Page.Controls.Add(this.Hub_Settings_Version_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.label4);
            this.Settings_Tab_Page.Controls.Add(this.Hub_Advertising_Time_Interval_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.label5);
            this.Settings_Tab_Page.Controls.Add(this.label6);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Stolen_Event_Total_Percent_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Stolen_Event_Total_Litters_Label);
            this.Settings_Tab_Page.Controls.Add(this.label7);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Filling_Event_Total_Percent_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Filling_Event_Total_Litters_Label);
            this.Settings_Tab_Page.Controls.Add(this.label8);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Level_Alert_1_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Level_Alert_1_Label);
            this.Settings_Tab_Page.Controls.Add(this.label9);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Level_Alert_2_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Fuel_Level_Alert_2_Label);
            this.Settings_Tab_Page.Controls.Add(this.label10);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Label);
            this.Settings_Tab_Page.Controls.Add(this.label11);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_On_Periodic_Message_According_To_Time_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_On_Periodic_Message_According_To_Time_Label);
            this.Settings_Tab_Page.Controls.Add(this.label12);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_Off_Periodic_Message_According_To_Time_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Ignition_Off_Periodic_Message_According_To_Time_Label);
            this.Settings_Tab_Page.Controls.Add(this.label13);
            this.Settings_Tab_Page.Controls.Add(this.Debug_Message_Ignition_On_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Debug_Message_Ign_On_Label);
            this.Settings_Tab_Page.Controls.Add(this.label14);
            this.Settings_Tab_Page.Controls.Add(this.Debug_Message_Ignition_Off_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Debug_Message_Ign_Off_Label);
            this.Settings_Tab_Page.Controls.Add(this.label15);
            this.Settings_Tab_Page.Controls.Add(this.Centimeter_Liquid_Pressure_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.Send_BlackBox_Data_After_Event_ChackBox);
            this.Settings_Tab_Page.Controls.Add(this.Send_GPS_Location_In_Periodic_Reports_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Connect_To_Sensors_Over_Bluetooth_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Activate_Hub_Internal_Pressure_Sensor_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Perform_Sync_Between_Fuel_Levels_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Process_Event_Checking_On_CVSD_Values_CheckBox);
            this.Settings_Tab_Page.Controls.Add(this.Read_Settings_From_Device_Button);
            this.Settings_Tab_Page.Controls.Add(this.Save_Settings_In_Device_Button);
            this.Settings_Tab_Page.Controls.Add(this.Set_Settings_To_Default_Values_Button);
            this.Settings_Tab_Page.Controls.Add(this.Prefrom_Reset_To_Device_Button);
            this.Settings_Tab_Page.Controls.Add(this.Get_Diagnostic_Button);
            this.Settings_Tab_Page.Controls.Add(this.Activate_Debug_Mode_For_Limited_Time_Button);
            this.Settings_Tab_Page.Controls.Add(this.label16);
            this.Settings_Tab_Page.Controls.Add(this.Special_Debug_Message_Total_Time_Numeric);
            this.Settings_Tab_Page.Controls.Add(this.label17);
            this.Settings_Tab_Page.Controls.Add(this.Special_Debug_Message_Time_Interval_Numeric);
            this.Settings_Tab_Page.Name = "Settings_Tab_Page";
            this.Settings_Tab_Page.Text = "Hub Settings";
            // 
            // Fuel_Sensor_1_Settings_Object
            // 
            this.Fuel_Sensor_1_Settings_Object.Location = new System.Drawing.Point(10, 10);
            this.Fuel_Sensor_1_Settings_Object.Name = "Fuel_Sensor_1_Settings_Object";
            this.Fuel_Sensor_1_Settings_Object.Size = new System.Drawing.Size(497, 123);
            this.Fuel_Sensor_1_Settings_Object.Need_To_Send_Sensor_Settings_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.Need_To_Send_Sensor_Settings_Event_Handler(this.On_Need_To_Send_Sensor_Settings);
            this.Fuel_Sensor_1_Settings_Object.Need_To_Update_MAC_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.On_MAC_Address_Updated_Event_Handler(this.On_Sensor_MAC_Updated);
            // 
            // Fuel_Sensor_2_Settings_Object
            // 
            this.Fuel_Sensor_2_Settings_Object.Location = new System.Drawing.Point(10, 140);
            this.Fuel_Sensor_2_Settings_Object.Name = "Fuel_Sensor_2_Settings_Object";
            this.Fuel_Sensor_2_Settings_Object.Size = new System.Drawing.Size(497, 123);
            this.Fuel_Sensor_2_Settings_Object.Need_To_Send_Sensor_Settings_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.Need_To_Send_Sensor_Settings_Event_Handler(this.On_Need_To_Send_Sensor_Settings);
            this.Fuel_Sensor_2_Settings_Object.Need_To_Update_MAC_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.On_MAC_Address_Updated_Event_Handler(this.On_Sensor_MAC_Updated);
            // 
            // Fuel_Sensor_3_Settings_Object
            // 
            this.Fuel_Sensor_3_Settings_Object.Location = new System.Drawing.Point(10, 270);
            this.Fuel_Sensor_3_Settings_Object.Name = "Fuel_Sensor_3_Settings_Object";
            this.Fuel_Sensor_3_Settings_Object.Size = new System.Drawing.Size(497, 123);
            this.Fuel_Sensor_3_Settings_Object.Need_To_Send_Sensor_Settings_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.Need_To_Send_Sensor_Settings_Event_Handler(this.On_Need_To_Send_Sensor_Settings);
            this.Fuel_Sensor_3_Settings_Object.Need_To_Update_MAC_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.On_MAC_Address_Updated_Event_Handler(this.On_Sensor_MAC_Updated);
            // 
            // Fuel_Sensor_4_Settings_Object
            // 
            this.Fuel_Sensor_4_Settings_Object.Location = new System.Drawing.Point(10, 400);
            this.Fuel_Sensor_4_Settings_Object.Name = "Fuel_Sensor_4_Settings_Object";
            this.Fuel_Sensor_4_Settings_Object.Size = new System.Drawing.Size(497, 123);
            this.Fuel_Sensor_4_Settings_Object.Need_To_Send_Sensor_Settings_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.Need_To_Send_Sensor_Settings_Event_Handler(this.On_Need_To_Send_Sensor_Settings);
            this.Fuel_Sensor_4_Settings_Object.Need_To_Update_MAC_Event_Trigger += new BLE_FuelHub_Monitor.Sensor_Settings_Object.On_MAC_Address_Updated_Event_Handler(this.On_Sensor_MAC_Updated);
            // 
            // Sensors_Tab_Page
            // 
            this.Sensors_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Sensors_Tab_Page.Controls.Add(this.Fuel_Sensor_1_Settings_Object);
            this.Sensors_Tab_Page.Controls.Add(this.Fuel_Sensor_2_Settings_Object);
            this.Sensors_Tab_Page.Controls.Add(this.Fuel_Sensor_3_Settings_Object);
            this.Sensors_Tab_Page.Controls.Add(this.Fuel_Sensor_4_Settings_Object);
            this.Sensors_Tab_Page.Name = "Sensors_Tab_Page";
            this.Sensors_Tab_Page.Text = "Fuel Sensors";
            // 
            // Events_Grid
            // 
            this.Events_Grid.AllowUserToAddRows = false;
            this.Events_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Events_Grid_Time_Column,
            this.Events_Grid_Event_Column,
            this.Events_Grid_MAC_Column,
            this.Events_Grid_Value_Column,
            this.Events_Grid_GPS_Time_Column,
            this.Events_Grid_Heading_Column,
            this.Events_Grid_Latitude_Column,
            this.Events_Grid_Longitude_Column});
            this.Events_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Events_Grid.Name = "Events_Grid";
            this.Events_Grid.ReadOnly = true;
            this.Events_Grid.RowHeadersVisible = false;
            // 
            // Events_Grid_Time_Column
            // 
            this.Events_Grid_Time_Column.HeaderText = "Time";
            this.Events_Grid_Time_Column.Name = "Events_Grid_Time_Column";
            // 
            // Events_Grid_Event_Column
            // 
            this.Events_Grid_Event_Column.HeaderText = "Event";
            this.Events_Grid_Event_Column.Name = "Events_Grid_Event_Column";
            // 
            // Events_Grid_MAC_Column
            // 
            this.Events_Grid_MAC_Column.HeaderText = "MAC";
            this.Events_Grid_MAC_Column.Name = "Events_Grid_MAC_Column";
            // 
            // Events_Grid_Value_Column
            // 
            this.Events_Grid_Value_Column.HeaderText = "Value";
            this.Events_Grid_Value_Column.Name = "Events_Grid_Value_Column";
            // 
            // Events_Grid_GPS_Time_Column
            // 
            this.Events_Grid_GPS_Time_Column.HeaderText = "GPS Time";
            this.Events_Grid_GPS_Time_Column.Name = "Events_Grid_GPS_Time_Column";
            // 
            // Events_Grid_Heading_Column
            // 
            this.Events_Grid_Heading_Column.HeaderText = "Heading";
            this.Events_Grid_Heading_Column.Name = "Events_Grid_Heading_Column";
            // 
            // Events_Grid_Latitude_Column
            // 
            this.Events_Grid_Latitude_Column.HeaderText = "Latitude";
            this.Events_Grid_Latitude_Column.Name = "Events_Grid_Latitude_Column";
            // 
            // Events_Grid_Longitude_Column
            // 
            this.Events_Grid_Longitude_Column.HeaderText = "Longitude";
            this.Events_Grid_Longitude_Column.Name = "Events_Grid_Longitude_Column";
            // 
            // Events_Tab_Page
            // 
            this.Events_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Events_Tab_Page.Controls.Add(this.Events_Grid);
            this.Events_Tab_Page.Name = "Events_Tab_Page";
            this.Events_Tab_Page.Text = "Events";
            // 
            // Debug_Fields_Grid
            // 
            this.Debug_Fields_Grid.AllowUserToAddRows = false;
            this.Debug_Fields_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Debug_Fields_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Debug_Fields_Grid_Field_Column,
            this.Debug_Fields_Grid_Value_Column});
            this.Debug_Fields_Grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.Debug_Fields_Grid.Name = "Debug_Fields_Grid";
            this.Debug_Fields_Grid.ReadOnly = true;
            this.Debug_Fields_Grid.RowHeadersVisible = false;
            this.Debug_Fields_Grid.Size = new System.Drawing.Size(400, 90);
            // 
            // Debug_Fields_Grid_Field_Column
            // 
            this.Debug_Fields_Grid_Field_Column.HeaderText = "Field";
            this.Debug_Fields_Grid_Field_Column.Name = "Debug_Fields_Grid_Field_Column";
            // 
            // Debug_Fields_Grid_Value_Column
            // 
            this.Debug_Fields_Grid_Value_Column.HeaderText = "Value";
            this.Debug_Fields_Grid_Value_Column.Name = "Debug_Fields_Grid_Value_Column";
            // 
            // Debug_Events_Grid
            // 
            this.Debug_Events_Grid.AllowUserToAddRows = false;
            this.Debug_Events_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.Debug_Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Debug_Events_Grid_Time_Column,
            this.Debug_Events_Grid_MAC_Column,
            this.Debug_Events_Grid_Pressure_Column,
            this.Debug_Events_Grid_Liters_Column});
            this.Debug_Events_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Debug_Events_Grid.Name = "Debug_Events_Grid";
            this.Debug_Events_Grid.ReadOnly = true;
            this.Debug_Events_Grid.RowHeadersVisible = false;
            // 
            // Debug_Events_Grid_Time_Column
            // 
            this.Debug_Events_Grid_Time_Column.HeaderText = "Time";
            this.Debug_Events_Grid_Time_Column.Name = "Debug_Events_Grid_Time_Column";
            // 
            // Debug_Events_Grid_MAC_Column
            // 
            this.Debug_Events_Grid_MAC_Column.HeaderText = "MAC";
            this.Debug_Events_Grid_MAC_Column.Name = "Debug_Events_Grid_MAC_Column";
            // 
            // Debug_Events_Grid_Pressure_Column
            // 
            this.Debug_Events_Grid_Pressure_Column.HeaderText = "Pressure";
            this.Debug_Events_Grid_Pressure_Column.Name = "Debug_Events_Grid_Pressure_Column";
            // 
            // Debug_Events_Grid_Liters_Column
            // 
            this.Debug_Events_Grid_Liters_Column.HeaderText = "Liters";
            this.Debug_Events_Grid_Liters_Column.Name = "Debug_Events_Grid_Liters_Column";
            // 
            // Debug_Tab_Page
            // 
            this.Debug_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Debug_Tab_Page.Controls.Add(this.Debug_Events_Grid);
            this.Debug_Tab_Page.Controls.Add(this.Debug_Fields_Grid);
            this.Debug_Tab_Page.Name = "Debug_Tab_Page";
            this.Debug_Tab_Page.Text = "Debug";
            // 
            // BlackBox_Events_Grid
            // 
            this.BlackBox_Events_Grid.AllowUserToAddRows = false;
            this.BlackBox_Events_Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BlackBox_Events_Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BlackBox_Events_Grid_Time_Column,
            this.BlackBox_Events_Grid_MAC_Column,
            this.BlackBox_Events_Grid_Data_Column});
            this.BlackBox_Events_Grid.Dock = System.Windows.Forms.DockStyle.Top;
            this.BlackBox_Events_Grid.Name = "BlackBox_Events_Grid";
            this.BlackBox_Events_Grid.ReadOnly = true;
            this.BlackBox_Events_Grid.RowHeadersVisible = false;
            this.BlackBox_Events_Grid.Size = new System.Drawing.Size(400, 200);
            // 
            // BlackBox_Events_Grid_Time_Column
            // 
            this.BlackBox_Events_Grid_Time_Column.HeaderText = "Time";
            this.BlackBox_Events_Grid_Time_Column.Name = "BlackBox_Events_Grid_Time_Column";
            // 
            // BlackBox_Events_Grid_MAC_Column
            // 
            this.BlackBox_Events_Grid_MAC_Column.HeaderText = "MAC";
            this.BlackBox_Events_Grid_MAC_Column.Name = "BlackBox_Events_Grid_MAC_Column";
            // 
            // BlackBox_Events_Grid_Data_Column
            // 
            this.BlackBox_Events_Grid_Data_Column.HeaderText = "Data";
            this.BlackBox_Events_Grid_Data_Column.Name = "BlackBox_Events_Grid_Data_Column";
            // 
            // BlackBox_Viewer
            // 
            this.BlackBox_Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BlackBox_Viewer.Name = "BlackBox_Viewer";
            // 
            // BlackBox_Tab_Page
            // 
            this.BlackBox_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.BlackBox_Tab_Page.Controls.Add(this.BlackBox_Viewer);
            this.BlackBox_Tab_Page.Controls.Add(this.BlackBox_Events_Grid);
            this.BlackBox_Tab_Page.Name = "BlackBox_Tab_Page";
            this.BlackBox_Tab_Page.Text = "BlackBox";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 13);
            this.label18.Name = "label18";
            this.label18.Text = "Active Sensor To Show";
            // 
            // Active_Sensor_To_Show_In_Viewer_ComboBox
            // 
            this.Active_Sensor_To_Show_In_Viewer_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Active_Sensor_To_Show_In_Viewer_ComboBox.Location = new System.Drawing.Point(150, 10);
            this.Active_Sensor_To_Show_In_Viewer_ComboBox.Name = "Active_Sensor_To_Show_In_Viewer_ComboBox";
            this.Active_Sensor_To_Show_In_Viewer_ComboBox.Size = new System.Drawing.Size(160, 21);
            // 
            // Result_Fixed_Fuel_Level_Label
            // 
            this.Result_Fixed_Fuel_Level_Label.AutoSize = true;
            this.Result_Fixed_Fuel_Level_Label.Location = new System.Drawing.Point(330, 13);
            this.Result_Fixed_Fuel_Level_Label.Name = "Result_Fixed_Fuel_Level_Label";
            // 
            // Result_Fuel_Total_Centimeters_Label
            // 
            this.Result_Fuel_Total_Centimeters_Label.AutoSize = true;
            this.Result_Fuel_Total_Centimeters_Label.Location = new System.Drawing.Point(480, 13);
            this.Result_Fuel_Total_Centimeters_Label.Name = "Result_Fuel_Total_Centimeters_Label";
            // 
            // Result_Fuel_Perentage_Label
            // 
            this.Result_Fuel_Perentage_Label.AutoSize = true;
            this.Result_Fuel_Perentage_Label.Location = new System.Drawing.Point(630, 13);
            this.Result_Fuel_Perentage_Label.Name = "Result_Fuel_Perentage_Label";
            // 
            // Viewers_Top_Panel
            // 
            this.Viewers_Top_Panel.Controls.Add(this.label18);
            this.Viewers_Top_Panel.Controls.Add(this.Active_Sensor_To_Show_In_Viewer_ComboBox);
            this.Viewers_Top_Panel.Controls.Add(this.Result_Fixed_Fuel_Level_Label);
            this.Viewers_Top_Panel.Controls.Add(this.Result_Fuel_Total_Centimeters_Label);
            this.Viewers_Top_Panel.Controls.Add(this.Result_Fuel_Perentage_Label);
            this.Viewers_Top_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Viewers_Top_Panel.Name = "Viewers_Top_Panel";
            this.Viewers_Top_Panel.Size = new System.Drawing.Size(400, 40);
            // 
            // Fuel_Level_Viewer
            // 
            this.Fuel_Level_Viewer.Dock = System.Windows.Forms.DockStyle.Top;
            this.Fuel_Level_Viewer.Name = "Fuel_Level_Viewer";
            this.Fuel_Level_Viewer.Size = new System.Drawing.Size(400, 250);
            // 
            // Pressure_Viewer
            // 
            this.Pressure_Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pressure_Viewer.Name = "Pressure_Viewer";
            // 
            // Viewers_Tab_Page
            // 
            this.Viewers_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Viewers_Tab_Page.Controls.Add(this.Pressure_Viewer);
            this.Viewers_Tab_Page.Controls.Add(this.Fuel_Level_Viewer);
            this.Viewers_Tab_Page.Controls.Add(this.Viewers_Top_Panel);
            this.Viewers_Tab_Page.Name = "Viewers_Tab_Page";
            this.Viewers_Tab_Page.Text = "Viewers";
            // 
            // Open_Version_File_Button
            // 
            this.Open_Version_File_Button.Location = new System.Drawing.Point(10, 10);
            this.Open_Version_File_Button.Name = "Open_Version_File_Button";
            this.Open_Version_File_Button.Size = new System.Drawing.Size(200, 28);
            this.Open_Version_File_Button.Text = "Open Version File...";
            this.Open_Version_File_Button.UseVisualStyleBackColor = false;
            this.Open_Version_File_Button.Click += new System.EventHandler(this.Open_Version_File_Button_Click);
            // 
            // Start_Burn_Button
            // 
            this.Start_Burn_Button.Location = new System.Drawing.Point(220, 10);
            this.Start_Burn_Button.Name = "Start_Burn_Button";
            this.Start_Burn_Button.Size = new System.Drawing.Size(200, 28);
            this.Start_Burn_Button.Text = "Start Burn";
            this.Start_Burn_Button.UseVisualStyleBackColor = false;
            this.Start_Burn_Button.Click += new System.EventHandler(this.Start_Burn_Button_Click);
            // 
            // Version_File_Label
            // 
            this.Version_File_Label.AutoSize = true;
            this.Version_File_Label.Location = new System.Drawing.Point(10, 50);
            this.Version_File_Label.Name = "Version_File_Label";
            // 
            // Version_Upgrade_Tab_Page
            // 
            this.Version_Upgrade_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Version_Upgrade_Tab_Page.Controls.Add(this.Open_Version_File_Button);
            this.Version_Upgrade_Tab_Page.Controls.Add(this.Start_Burn_Button);
            this.Version_Upgrade_Tab_Page.Controls.Add(this.Version_File_Label);
            this.Version_Upgrade_Tab_Page.Name = "Version_Upgrade_Tab_Page";
            this.Version_Upgrade_Tab_Page.Text = "Version Upgrade";
            // 
            // Show_Server_Commands_Button
            // 
            this.Show_Server_Commands_Button.Dock = System.Windows.Forms.DockStyle.Top;
            this.Show_Server_Commands_Button.Name = "Show_Server_Commands_Button";
            this.Show_Server_Commands_Button.Size = new System.Drawing.Size(400, 30);
            this.Show_Server_Commands_Button.Text = "Show Server Commands";
            this.Show_Server_Commands_Button.UseVisualStyleBackColor = false;
            this.Show_Server_Commands_Button.Click += new System.EventHandler(this.Show_Server_Commands_Button_Click);
            // 
            // Server_Commands_TextBox
            // 
            this.Server_Commands_TextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Server_Commands_TextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.Server_Commands_TextBox.Multiline = true;
            this.Server_Commands_TextBox.Name = "Server_Commands_TextBox";
            this.Server_Commands_TextBox.ReadOnly = true;
            this.Server_Commands_TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Server_Commands_TextBox.WordWrap = false;
            // 
            // Server_Commands_Tab_Page
            // 
            this.Server_Commands_Tab_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Server_Commands_Tab_Page.Controls.Add(this.Server_Commands_TextBox);
            this.Server_Commands_Tab_Page.Controls.Add(this.Show_Server_Commands_Button);
            this.Server_Commands_Tab_Page.Name = "Server_Commands_Tab_Page";
            this.Server_Commands_Tab_Page.Text = "Server Commands";
            // 
            // Main_Tab_Control
            // 
            this.Main_Tab_Control.Controls.Add(this.Settings_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Sensors_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Events_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Viewers_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Debug_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.BlackBox_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Version_Upgrade_Tab_Page);
            this.Main_Tab_Control.Controls.Add(this.Server_Commands_Tab_Page);
            this.Main_Tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Tab_Control.Name = "Main_Tab_Control";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 17);
            this.label19.Name = "label19";
            this.label19.Text = "Port";
            // 
            // Comm_Ports_ComboBox
            // 
            this.Comm_Ports_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Comm_Ports_ComboBox.Location = new System.Drawing.Point(45, 14);
            this.Comm_Ports_ComboBox.Name = "Comm_Ports_ComboBox";
            this.Comm_Ports_ComboBox.Size = new System.Drawing.Size(120, 21);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(180, 17);
            this.label20.Name = "label20";
            this.label20.Text = "StarLink";
            // 
            // StarLink_Type_ComboBox
            // 
            this.StarLink_Type_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StarLink_Type_ComboBox.Items.AddRange(new object[] {
            "Zaltazo",
            "Renbenix"});
            this.StarLink_Type_ComboBox.Location = new System.Drawing.Point(235, 14);
            this.StarLink_Type_ComboBox.Name = "StarLink_Type_ComboBox";
            this.StarLink_Type_ComboBox.Size = new System.Drawing.Size(110, 21);
            // 
            // Connect_To_Device_Button
            // 
            this.Connect_To_Device_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Connect_To_Device_Button.Location = new System.Drawing.Point(360, 6);
            this.Connect_To_Device_Button.Name = "Connect_To_Device_Button";
            this.Connect_To_Device_Button.Size = new System.Drawing.Size(220, 38);
            this.Connect_To_Device_Button.Text = "Connect To Device...";
            this.Connect_To_Device_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Connect_To_Device_Button.UseVisualStyleBackColor = false;
            this.Connect_To_Device_Button.Click += new System.EventHandler(this.Connect_To_Device_Button_Click);
            // 
            // Led_TX
            // 
            this.Led_TX.BackColor = System.Drawing.Color.Gray;
            this.Led_TX.Location = new System.Drawing.Point(595, 15);
            this.Led_TX.Name = "Led_TX";
            this.Led_TX.Size = new System.Drawing.Size(30, 20);
            this.Led_TX.Text = "TX";
            this.Led_TX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Led_RX
            // 
            this.Led_RX.BackColor = System.Drawing.Color.Gray;
            this.Led_RX.Location = new System.Drawing.Point(630, 15);
            this.Led_RX.Name = "Led_RX";
            this.Led_RX.Size = new System.Drawing.Size(30, 20);
            this.Led_RX.Text = "RX";
            this.Led_RX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AutoSync_CheckBox
            // 
            this.AutoSync_CheckBox.AutoSize = true;
            this.AutoSync_CheckBox.Checked = true;
            this.AutoSync_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AutoSync_CheckBox.Location = new System.Drawing.Point(680, 16);
            this.AutoSync_CheckBox.Name = "AutoSync_CheckBox";
            this.AutoSync_CheckBox.Text = "Auto Sync Sensors Connection";
            this.AutoSync_CheckBox.CheckedChanged += new System.EventHandler(this.AutoSync_CheckBox_CheckedChanged);
            // 
            // Top_Panel
            // 
            this.Top_Panel.Controls.Add(this.label19);
            this.Top_Panel.Controls.Add(this.Comm_Ports_ComboBox);
            this.Top_Panel.Controls.Add(this.label20);
            this.Top_Panel.Controls.Add(this.StarLink_Type_ComboBox);
            this.Top_Panel.Controls.Add(this.Connect_To_Device_Button);
            this.Top_Panel.Controls.Add(this.Led_TX);
            this.Top_Panel.Controls.Add(this.Led_RX);
            this.Top_Panel.Controls.Add(this.AutoSync_CheckBox);
            this.Top_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Top_Panel.Name = "Top_Panel";
            this.Top_Panel.Size = new System.Drawing.Size(1000, 50);
            // 
            // Status_Label
            // 
            this.Status_Label.AutoSize = true;
            this.Status_Label.Location = new System.Drawing.Point(10, 8);
            this.Status_Label.Name = "Status_Label";
            // 
            // Progress_Status_Bar
            // 
            this.Progress_Status_Bar.Location = new System.Drawing.Point(330, 6);
            this.Progress_Status_Bar.Name = "Progress_Status_Bar";
            this.Progress_Status_Bar.Size = new System.Drawing.Size(250, 18);
            // 
            // Version_Status_Label
            // 
            this.Version_Status_Label.AutoSize = true;
            this.Version_Status_Label.Location = new System.Drawing.Point(600, 8);
            this.Version_Status_Label.Name = "Version_Status_Label";
            // 
            // Bottom_Panel
            // 
            this.Bottom_Panel.Controls.Add(this.Status_Label);
            this.Bottom_Panel.Controls.Add(this.Progress_Status_Bar);
            this.Bottom_Panel.Controls.Add(this.Version_Status_Label);
            this.Bottom_Panel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Bottom_Panel.Name = "Bottom_Panel";
            this.Bottom_Panel.Size = new System.Drawing.Size(1000, 30);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.Main_Tab_Control);
            this.Controls.Add(this.Bottom_Panel);
            this.Controls.Add(this.Top_Panel);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "Form1";
            this.Text = "BLE FuelHub Monitor";
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Device_ID_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Settings_Version_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Hub_Advertising_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Stolen_Event_Total_Percent_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Filling_Event_Total_Percent_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Level_Alert_1_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Level_Alert_2_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_On_Periodic_Message_According_To_Time_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ignition_Off_Periodic_Message_According_To_Time_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Message_Ignition_On_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Message_Ignition_Off_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Centimeter_Liquid_Pressure_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Debug_Message_Total_Time_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Special_Debug_Message_Time_Interval_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Events_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Fields_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Debug_Events_Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BlackBox_Events_Grid)).EndInit();
            this.Settings_Tab_Page.ResumeLayout(false);
            this.Settings_Tab_Page.PerformLayout();
            this.Sensors_Tab_Page.ResumeLayout(false);
            this.Sensors_Tab_Page.PerformLayout();
            this.Events_Tab_Page.ResumeLayout(false);
            this.Events_Tab_Page.PerformLayout();
            this.Debug_Tab_Page.ResumeLayout(false);
            this.Debug_Tab_Page.PerformLayout();
            this.BlackBox_Tab_Page.ResumeLayout(false);
            this.BlackBox_Tab_Page.PerformLayout();
            this.Viewers_Top_Panel.ResumeLayout(false);
            this.Viewers_Top_Panel.PerformLayout();
            this.Viewers_Tab_Page.ResumeLayout(false);
            this.Viewers_Tab_Page.PerformLayout();
            this.Version_Upgrade_Tab_Page.ResumeLayout(false);
            this.Version_Upgrade_Tab_Page.PerformLayout();
            this.Server_Commands_Tab_Page.ResumeLayout(false);
            this.Server_Commands_Tab_Page.PerformLayout();
            this.Main_Tab_Control.ResumeLayout(false);
            this.Main_Tab_Control.PerformLayout();
            this.Top_Panel.ResumeLayout(false);
            this.Top_Panel.PerformLayout();
            this.Bottom_Panel.ResumeLayout(false);
            this.Bottom_Panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList Images_Array;
        private System.Windows.Forms.Timer Refresh_Data_Timer;
        private System.IO.Ports.SerialPort PortConection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox Hub_Transsmisions_TX_Power_ComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown Hub_Device_ID_Numeric;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown Hub_Settings_Version_Numeric;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown Hub_Advertising_Time_Interval_Numeric;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown Fuel_Stolen_Event_Total_Percent_Numeric;
        private System.Windows.Forms.Label Fuel_Stolen_Event_Total_Litters_Label;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown Fuel_Filling_Event_Total_Percent_Numeric;
        private System.Windows.Forms.Label Fuel_Filling_Event_Total_Litters_Label;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown Fuel_Level_Alert_1_Numeric;
        private System.Windows.Forms.Label Fuel_Level_Alert_1_Label;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown Fuel_Level_Alert_2_Numeric;
        private System.Windows.Forms.Label Fuel_Level_Alert_2_Label;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric;
        private System.Windows.Forms.Label Ignition_On_Periodic_Message_According_To_Litters_Diff_Label;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown Ignition_On_Periodic_Message_According_To_Time_Numeric;
        private System.Windows.Forms.Label Ignition_On_Periodic_Message_According_To_Time_Label;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown Ignition_Off_Periodic_Message_According_To_Time_Numeric;
        private System.Windows.Forms.Label Ignition_Off_Periodic_Message_According_To_Time_Label;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown Debug_Message_Ignition_On_Numeric;
        private System.Windows.Forms.Label Debug_Message_Ign_On_Label;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown Debug_Message_Ignition_Off_Numeric;
        private System.Windows.Forms.Label Debug_Message_Ign_Off_Label;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown Centimeter_Liquid_Pressure_Numeric;
        private System.Windows.Forms.CheckBox Send_BlackBox_Data_After_Event_ChackBox;
        private System.Windows.Forms.CheckBox Send_GPS_Location_In_Periodic_Reports_CheckBox;
        private System.Windows.Forms.CheckBox Connect_To_Sensors_Over_Bluetooth_CheckBox;
        private System.Windows.Forms.CheckBox Activate_Hub_Internal_Pressure_Sensor_CheckBox;
        private System.Windows.Forms.CheckBox Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox;
        private System.Windows.Forms.CheckBox Perform_Sync_Between_Fuel_Levels_CheckBox;
        private System.Windows.Forms.CheckBox Process_Event_Checking_On_CVSD_Values_CheckBox;
        private System.Windows.Forms.Button Read_Settings_From_Device_Button;
        private System.Windows.Forms.Button Save_Settings_In_Device_Button;
        private System.Windows.Forms.Button Set_Settings_To_Default_Values_Button;
        private System.Windows.Forms.Button Prefrom_Reset_To_Device_Button;
        private System.Windows.Forms.Button Get_Diagnostic_Button;
        private System.Windows.Forms.Button Activate_Debug_Mode_For_Limited_Time_Button;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown Special_Debug_Message_Total_Time_Numeric;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown Special_Debug_Message_Time_Interval_Numeric;
        private System.Windows.Forms.TabPage Settings_Tab_Page;
        private BLE_FuelHub_Monitor.Sensor_Settings_Object Fuel_Sensor_1_Settings_Object;
        private BLE_FuelHub_Monitor.Sensor_Settings_Object Fuel_Sensor_2_Settings_Object;
        private BLE_FuelHub_Monitor.Sensor_Settings_Object Fuel_Sensor_3_Settings_Object;
        private BLE_FuelHub_Monitor.Sensor_Settings_Object Fuel_Sensor_4_Settings_Object;
        private System.Windows.Forms.TabPage Sensors_Tab_Page;
        private System.Windows.Forms.DataGridView Events_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Event_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_MAC_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Value_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_GPS_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Heading_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Latitude_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Events_Grid_Longitude_Column;
        private System.Windows.Forms.TabPage Events_Tab_Page;
        private System.Windows.Forms.DataGridView Debug_Fields_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Fields_Grid_Field_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Fields_Grid_Value_Column;
        private System.Windows.Forms.DataGridView Debug_Events_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Events_Grid_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Events_Grid_MAC_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Events_Grid_Pressure_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debug_Events_Grid_Liters_Column;
        private System.Windows.Forms.TabPage Debug_Tab_Page;
        private System.Windows.Forms.DataGridView BlackBox_Events_Grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlackBox_Events_Grid_Time_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlackBox_Events_Grid_MAC_Column;
        private System.Windows.Forms.DataGridViewTextBoxColumn BlackBox_Events_Grid_Data_Column;
        private ERM_Fuel_BlackBox_Viewer_Ctrl.Fuel_BlackBox_Viewer_Ctrl BlackBox_Viewer;
        private System.Windows.Forms.TabPage BlackBox_Tab_Page;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox Active_Sensor_To_Show_In_Viewer_ComboBox;
        private System.Windows.Forms.Label Result_Fixed_Fuel_Level_Label;
        private System.Windows.Forms.Label Result_Fuel_Total_Centimeters_Label;
        private System.Windows.Forms.Label Result_Fuel_Perentage_Label;
        private System.Windows.Forms.Panel Viewers_Top_Panel;
        private ERM_Fuel_Level_Viewer_Chart_Ctrl.Fuel_Level_Viewer_Chart_Ctrl Fuel_Level_Viewer;
        private ERM_Pressure_Viewer_Chart_Ctrl.Pressure_Viewer_Chart_Ctrl Pressure_Viewer;
        private System.Windows.Forms.TabPage Viewers_Tab_Page;
        private System.Windows.Forms.Button Open_Version_File_Button;
        private System.Windows.Forms.Button Start_Burn_Button;
        private System.Windows.Forms.Label Version_File_Label;
        private System.Windows.Forms.TabPage Version_Upgrade_Tab_Page;
        private System.Windows.Forms.Button Show_Server_Commands_Button;
        private System.Windows.Forms.TextBox Server_Commands_TextBox;
        private System.Windows.Forms.TabPage Server_Commands_Tab_Page;
        private System.Windows.Forms.TabControl Main_Tab_Control;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox Comm_Ports_ComboBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox StarLink_Type_ComboBox;
        private System.Windows.Forms.Button Connect_To_Device_Button;
        private System.Windows.Forms.Label Led_TX;
        private System.Windows.Forms.Label Led_RX;
        private System.Windows.Forms.CheckBox AutoSync_CheckBox;
        private System.Windows.Forms.Panel Top_Panel;
        private System.Windows.Forms.Label Status_Label;
        private System.Windows.Forms.ProgressBar Progress_Status_Bar;
        private System.Windows.Forms.Label Version_Status_Label;
        private System.Windows.Forms.Panel Bottom_Panel;
    }
}
