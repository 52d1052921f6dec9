using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BLE_FuelHub_Monitor.Tests
{
    /// <summary>
    /// The virtual serial port of stubs/virtual_port: /dev/ttyS90 for the program, Hub_Link for the hub side.
    /// </summary>
    public class Virtual_Port : IDisposable
    {
        /// <summary>
        /// Fixed path for the hub end. /dev/ttyS90 is the program's end, so both ends are the same
        /// for every test and tests cannot overlap.
        /// </summary>
        public readonly string Hub_Link = Path.Combine(Path.GetTempPath(), "fuelhub_test_hub_port");
        private Process Socat;

        public Virtual_Port()
        {
            // The script is looked up beside the file named in LD_PRELOAD, so that variable must
            // point into the folder holding virtual_port.sh.
            string Folder = Path.GetDirectoryName(Environment.GetEnvironmentVariable("LD_PRELOAD"));

            // Links from an earlier run are removed first; otherwise the wait below could end
            // before the new links exist.
            File.Delete("/dev/ttyS90");
            File.Delete(Hub_Link);
            Socat = Process.Start("bash", "\"" + Folder + "/virtual_port.sh\" " + Hub_Link);

            Stopwatch Watch = Stopwatch.StartNew();
            // Waits up to 10 s for both ends. On timeout it carries on, and the first attempt to
            // open a port fails instead.
            while (!(File.Exists("/dev/ttyS90") && File.Exists(Hub_Link)) && (Watch.ElapsedMilliseconds < 10000))
            {
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Signals the script's process with kill, then waits for it to exit before the next
            // test starts a new one.
            Process.Start("kill", Socat.Id.ToString()).WaitForExit();
            Socat.WaitForExit();
        }
    }

    public class Hub_Test_Base : Form1_Test_Base
    {
        protected Virtual_Port Port = new Virtual_Port();
        protected Process Hub;
        /// <summary>
        /// OutputDataReceived fills this list from another thread, so every access locks it.
        /// </summary>
        private List<string> Hub_Output = new List<string>();

        public Hub_Test_Base()
        {
            Hub = new Process();
            Hub.StartInfo = new ProcessStartInfo("mono", "Hub_Stand_In.exe " + Port.Hub_Link + " " + Upgrade_File);
            Hub.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Hub.StartInfo.UseShellExecute = false;
            Hub.StartInfo.RedirectStandardInput = true;
            Hub.StartInfo.RedirectStandardOutput = true;
            Hub.OutputDataReceived += (sender, e) => { lock (Hub_Output) { if (e.Data != null) Hub_Output.Add(e.Data); } };
            Hub.Start();
            Hub.BeginOutputReadLine();
            Assert.True(Wait_Until(() => Hub_Has_Printed("Hub stand-in listening")));

            Open_Main_Form();
        }

        protected string Upgrade_File = Path.Combine(Path.GetTempPath(), "fuelhub_test_upgrade.bin");

        public override void Dispose()
        {
            base.Dispose();
            if (!Hub.HasExited)
            {
                Hub.Kill();
            }
            Hub.WaitForExit();
            Port.Dispose();
        }

        /// <summary>
        /// Matches substrings over every line printed since start. Lines are never cleared, so
        /// earlier output in the same test also counts.
        /// </summary>
        protected bool Hub_Has_Printed(string Text)
        {
            lock (Hub_Output)
            {
                return Hub_Output.Any(Line => Line.Contains(Text));
            }
        }

        protected List<PopUp> Popups()
        {
            // ToList copies the open forms, so callers can close them while looping.
            return Application.OpenForms.OfType<PopUp>().ToList();
        }

        /// <summary>
        /// Waits for a message window with this text, as the user sees it, and returns its colour.
        /// </summary>
        protected System.Drawing.Color Wait_For_Message(string Text)
        {
            // The lambda stores the match in Message as a side effect, and each popup's text is
            // taken from its first control. On timeout, the assertion text lists every open
            // popup's text.
            PopUp Message = null;
            Assert.True(Wait_Until(() => (Message = Popups().FirstOrDefault(p => p.Controls[0].Text.Contains(Text))) != null),
                        "No message: " + Text + " (shown: " + string.Join(" | ", Popups().Select(p => p.Controls[0].Text)) + ")");
            return Message.Controls[0].ForeColor;
        }

        /// <summary>
        /// Index 0 or 1 chooses the StarLink type before the port opens. Closing the popups
        /// afterwards keeps later waits from seeing old ones.
        /// </summary>
        protected void Connect(int StarLink_Type)
        {
            Find<ComboBox>("StarLink_Type_ComboBox").SelectedIndex = StarLink_Type;
            Find<ComboBox>("Comm_Ports_ComboBox").SelectedItem = "/dev/ttyS90";
            Click("Connect_To_Device_Button");
            Wait_For_Message("Device Is Connected");
            Close_Messages();
        }

        protected void Close_Messages()
        {
            foreach (PopUp Message in Popups())
            {
                Message.Close();
            }
            Application.DoEvents();
        }
    }

    public class Hub_Command_Tests : Hub_Test_Base
    {
        [Fact]
        public void Connect_Shows_The_Hub_Version()
        {
            Connect(0);

            Assert.Equal("Hub Version: FuelHub-Stand-In-1.0", Find<Label>("Version_Status_Label").Text);
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);
            Assert.True(Find<Button>("Read_Settings_From_Device_Button").Enabled);
            Assert.True(Hub_Has_Printed("PC -> Hub (Zaltazo): 45,100"));
            Assert.True(Hub_Has_Printed("PC -> Hub (Zaltazo): 45,102"));
        }

        [Fact]
        public void Disconnect_Closes_The_Port_And_The_GUI_Goes_Back()
        {
            Connect(1);

            // The same button toggles, so a second click disconnects with no popup to wait for.
            Click("Connect_To_Device_Button");

            Assert.Equal("Device Status: Device Is Disconnected", Find<Label>("Status_Label").Text);
            Assert.Equal("Connect To Device...", Find<Button>("Connect_To_Device_Button").Text);
            Assert.Equal("", Find<Label>("Version_Status_Label").Text);
            Assert.True(Find<ComboBox>("Comm_Ports_ComboBox").Enabled);
            Assert.False(Find<Button>("Get_Diagnostic_Button").Enabled);

            //The port is free again
            Connect(1);
        }

        [Fact]
        public void Saved_Settings_Are_Read_Back_Into_A_Fresh_GUI()
        {
            Connect(1);
            // The changes span several tabs and one sensor control, so the round trip covers
            // numerics, a checkbox, a combo box and a MAC byte.
            Find<NumericUpDown>("Fuel_Level_Alert_1_Numeric").Value = 33;
            Find<NumericUpDown>("Centimeter_Liquid_Pressure_Numeric").Value = 0.8123M;
            Find<NumericUpDown>("Debug_Message_Ignition_Off_Numeric").Value = 120;
            Find<CheckBox>("Send_GPS_Location_In_Periodic_Reports_CheckBox").Checked = true;
            Find<ComboBox>("Hub_Transsmisions_TX_Power_ComboBox").SelectedIndex = 4;
            Find<NumericUpDown>(Find<Control>("Fuel_Sensor_4_Settings_Object"), "Sensor_MAC_Byte_2_Numeric").Value = 0x3C;

            // After saving, the test disconnects and discards the window so the new one starts
            // from defaults. Every value asserted below can then only come from the hub.
            Click("Save_Settings_In_Device_Button");
            Assert.Equal(System.Drawing.Color.Blue, Wait_For_Message("The Hub Accepted The Command"));
            Close_Messages();
            Click("Connect_To_Device_Button");
            Close_Main_Form();

            Open_Main_Form();
            Connect(1);
            Click("Read_Settings_From_Device_Button");
            Wait_For_Message("Settings Were Read From The Hub");

            Assert.Equal(33, Find<NumericUpDown>("Fuel_Level_Alert_1_Numeric").Value);
            Assert.Equal(0.8123M, Find<NumericUpDown>("Centimeter_Liquid_Pressure_Numeric").Value);
            // A non-zero ignition-off debug value makes its label read Seconds instead of Not
            // Active.
            Assert.Equal("Seconds", Find<Label>("Debug_Message_Ign_Off_Label").Text);
            Assert.True(Find<CheckBox>("Send_GPS_Location_In_Periodic_Reports_CheckBox").Checked);
            Assert.Equal(4, Find<ComboBox>("Hub_Transsmisions_TX_Power_ComboBox").SelectedIndex);
            Assert.Equal(0x3C, Find<NumericUpDown>(Find<Control>("Fuel_Sensor_4_Settings_Object"), "Sensor_MAC_Byte_2_Numeric").Value);

            //The hub reports the sensor with a MAC as connected
            Find<TabControl>("Main_Tab_Control").SelectedTab = Find<TabPage>("Sensors_Tab_Page");
            // Visible is false for a control whose parent page is hidden, so the sensors tab is
            // selected first. Sensor 4 has a MAC byte set; sensor 3 does not.
            Assert.True(Find<PictureBox>(Find<Control>("Fuel_Sensor_4_Settings_Object"), "Connected_Led").Visible);
            Assert.False(Find<PictureBox>(Find<Control>("Fuel_Sensor_3_Settings_Object"), "Connected_Led").Visible);
        }

        [Fact]
        public void One_Sensor_Settings_Are_Sent_Alone()
        {
            Connect(0);
            Control Sensor_2 = Find<Control>("Fuel_Sensor_2_Settings_Object");
            Find<NumericUpDown>(Sensor_2, "Sensor_MAC_Byte_0_Numeric").Value = 0xAB;
            Find<NumericUpDown>(Sensor_2, "Fuel_Tank_Size_Numeric").Value = 450;

            // The sensor's own send button sends only that sensor: the log shows one command with
            // index 2, its MAC and tank size 450.
            Click(Find<Button>(Sensor_2, "Send_Sensor_Settings_Button"));
            Wait_For_Message("The Hub Accepted The Command");
            Assert.True(Hub_Has_Printed("PC -> Hub (Zaltazo): 45,104,2,AB:00:00:00:00:00,450,20"));

            Close_Messages();
            // The local value is changed to 100 before reading back, so seeing 450 again proves
            // the hub stored it.
            Find<NumericUpDown>(Sensor_2, "Fuel_Tank_Size_Numeric").Value = 100;
            Click("Read_Settings_From_Device_Button");
            Wait_For_Message("Settings Were Read From The Hub");
            Assert.Equal(450, Find<NumericUpDown>(Sensor_2, "Fuel_Tank_Size_Numeric").Value);
            Assert.Equal(0xAB, Find<NumericUpDown>(Sensor_2, "Sensor_MAC_Byte_0_Numeric").Value);
        }

        [Fact]
        public void Default_Settings_Are_Put_Back_In_The_Hub()
        {
            Connect(1);
            // The saved 40 differs from the default 25, so reading 25 back after the default
            // command shows the hub itself was reset.
            Find<NumericUpDown>("Fuel_Level_Alert_1_Numeric").Value = 40;
            Click("Save_Settings_In_Device_Button");
            Wait_For_Message("The Hub Accepted The Command");
            Close_Messages();

            Click("Set_Settings_To_Default_Values_Button");
            Wait_For_Message("The Hub Accepted The Command");
            Assert.True(Hub_Has_Printed("Hub -> PC: ACK"));
            Close_Messages();

            Click("Read_Settings_From_Device_Button");
            Wait_For_Message("Settings Were Read From The Hub");
            Assert.Equal(25, Find<NumericUpDown>("Fuel_Level_Alert_1_Numeric").Value);
        }

        [Fact]
        public void Reset_Is_Sent_Without_Waiting_For_An_Answer()
        {
            Connect(0);

            Click("Prefrom_Reset_To_Device_Button");

            Wait_For_Message("Command Was Sent To The Hub");
            Assert.True(Wait_Until(() => Hub_Has_Printed("PC -> Hub (Zaltazo): 45,108")));
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);
        }

        [Fact]
        public void Diagnostic_Is_Shown()
        {
            Connect(1);

            Click("Get_Diagnostic_Button");

            // Only the fixed part of the diagnostic text is matched, because the running time
            // varies.
            Wait_For_Message("Frames_Received=3, Seconds_Running=");
        }

        [Fact]
        public void Debug_Mode_Is_Activated_For_The_Chosen_Time()
        {
            Connect(0);
            // The logged command carries both numerics in order: total 30, then interval 2.
            Find<NumericUpDown>("Special_Debug_Message_Total_Time_Numeric").Value = 30;
            Find<NumericUpDown>("Special_Debug_Message_Time_Interval_Numeric").Value = 2;

            Click("Activate_Debug_Mode_For_Limited_Time_Button");

            Assert.Equal(System.Drawing.Color.Blue, Wait_For_Message("The Hub Accepted The Command"));
            Assert.True(Hub_Has_Printed("PC -> Hub (Zaltazo): 45,106,30,2"));
        }

        [Fact]
        public void A_Rejected_Command_Shows_An_Error()
        {
            Connect(1);
            Find<NumericUpDown>("Special_Debug_Message_Time_Interval_Numeric").Value = 0;

            Click("Activate_Debug_Mode_For_Limited_Time_Button");

            Assert.Equal(System.Drawing.Color.Red, Wait_For_Message("The Hub Rejected The Command"));
            Assert.True(Hub_Has_Printed("Hub -> PC: NCK"));
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);
        }

        [Fact]
        public void A_Silent_Hub_Ends_The_Command_With_An_Error_After_Its_Retries()
        {
            Connect(0);
            Hub.Kill();
            Hub.WaitForExit();

            Stopwatch Watch = Stopwatch.StartNew();
            Click("Read_Settings_From_Device_Button");

            Assert.Equal(System.Drawing.Color.Red, Wait_For_Message("No Answer From The Hub"));
            Assert.True(Watch.ElapsedMilliseconds >= 2000, "Gave up after " + Watch.ElapsedMilliseconds + " ms");
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);
        }
    }

    public class Hub_Event_Tests : Hub_Test_Base
    {
        private const string MAC_1 = "AA:BB:CC:DD:EE:01";
        private const string MAC_2 = "AA:BB:CC:DD:EE:02";

        private void Type_Into_Hub(string Line)
        {
            Hub.StandardInput.WriteLine(Line);
            Hub.StandardInput.Flush();
        }

        /// <summary>
        /// Row_Count is 1-based: the method waits until the grid holds at least that many rows and
        /// returns row Row_Count, which is not the newest if more rows have arrived.
        /// </summary>
        private DataGridViewRow Wait_For_Row(string Grid_Name, int Row_Count)
        {
            DataGridView Grid = Find<DataGridView>(Grid_Name);
            Assert.True(Wait_Until(() => Grid.Rows.Count >= Row_Count), Grid_Name + " has " + Grid.Rows.Count + " rows");
            return Grid.Rows[Row_Count - 1];
        }

        /// <summary>
        /// Casts every cell value to string, so it only works on grids whose cells hold text or
        /// null.
        /// </summary>
        private string[] Cells(DataGridViewRow Row)
        {
            return Row.Cells.Cast<DataGridViewCell>().Select(Cell => (string)Cell.Value).ToArray();
        }

        private void Set_Sensor_MAC(int Sensor, string MAC)
        {
            // Address holds the six bytes in display order, which are written into the sensor's
            // numerics 0 to 5.
            byte[] Address = Global_Functions.Get_Fixed_MAC_Addres_From_String(MAC);
            for (int i = 0; i < 6; i++)
            {
                Find<NumericUpDown>(Find<Control>("Fuel_Sensor_" + Sensor + "_Settings_Object"), "Sensor_MAC_Byte_" + i + "_Numeric").Value = Address[i];
            }
        }

        private List<decimal> Viewer_Values(string Viewer_Name)
        {
            // Values is the list of points the chart has been given, in arrival order.
            return ((ERM_Viewers.Line_Chart_Control)Find<Control>(Viewer_Name)).Values;
        }

        [Fact]
        public void Periodic_Reports_With_And_Without_GPS_Are_Listed()
        {
            Connect(0);

            // Event 150 carries only a level, so the four GPS columns stay empty and the row is
            // yellow.
            Type_Into_Hub("150," + MAC_1 + ",55.5");
            DataGridViewRow Row = Wait_For_Row("Events_Grid", 1);
            Assert.Equal(new[] { "Ignition On Fuel Periodically Message", MAC_1, "55.5", "", "", "", "" }, Cells(Row).Skip(1));
            Assert.Equal(System.Drawing.Color.Yellow, Row.DefaultCellStyle.BackColor);

            // Event 153 adds GPS fields. The twelve-digit time is shown as a date and time, 270 is
            // copied unchanged, and the coordinates are divided by 1,000,000 (32085000 becomes
            // 32.085000) and formatted with the current culture.
            Type_Into_Hub("153," + MAC_1 + ",60.25,261211093015,270,32085000,-34781000");
            Row = Wait_For_Row("Events_Grid", 2);
            Assert.Equal(new[] { "Ignition Off Fuel Periodically Message(GPS)", MAC_1, "60.25", "2026-12-11 09:30:15", "270", 32.085.ToString("0.000000"), (-34.781).ToString("0.000000") }, Cells(Row).Skip(1));
            Assert.Equal(System.Drawing.Color.Honeydew, Row.DefaultCellStyle.BackColor);

            // The PC acknowledges the events, and both levels are plotted in order.
            Assert.True(Wait_Until(() => Hub_Has_Printed("PC -> Hub: ACK")));
            Assert.Equal(new List<decimal> { 55.5M, 60.25M }, Viewer_Values("Fuel_Level_Viewer"));
        }

        [Fact]
        public void Fuel_Theft_And_Refuel_Are_Listed_But_Not_Drawn()
        {
            Connect(1);

            // Both events are listed, with refuel in dodger blue, yet neither adds a point to the
            // fuel level chart.
            Type_Into_Hub("155," + MAC_1 + ",12.5");
            Type_Into_Hub("156," + MAC_1 + ",80");

            Assert.Equal("Fuel Theft Event", Cells(Wait_For_Row("Events_Grid", 1))[1]);
            DataGridViewRow Row = Wait_For_Row("Events_Grid", 2);
            Assert.Equal(new[] { "Refuel Event", MAC_1, "80" }, Cells(Row).Skip(1).Take(3));
            Assert.Equal(System.Drawing.Color.DodgerBlue, Row.DefaultCellStyle.BackColor);
            Assert.Empty(Viewer_Values("Fuel_Level_Viewer"));
        }

        [Fact]
        public void Power_Up_Follows_A_Reset()
        {
            Connect(0);

            Click("Prefrom_Reset_To_Device_Button");

            DataGridViewRow Row = Wait_For_Row("Events_Grid", 1);
            Assert.Equal("Hub Power Up Event", Cells(Row)[1]);
            Assert.Equal(System.Drawing.Color.LimeGreen, Row.DefaultCellStyle.BackColor);
        }

        [Fact]
        public void Sensor_Connection_Switches_Its_Led_Only_With_AutoSync()
        {
            // The MAC is set before connecting, so the events' MAC matches sensor 1.
            Set_Sensor_MAC(1, MAC_1);
            Connect(1);
            Find<TabControl>("Main_Tab_Control").SelectedTab = Find<TabPage>("Sensors_Tab_Page");
            Control Sensor_1 = Find<Control>("Fuel_Sensor_1_Settings_Object");

            // With AutoSync on, a connect event shows the connected LED, and a disconnect event
            // swaps it for the disconnected one.
            Type_Into_Hub("158," + MAC_1);
            Assert.Equal("Fuel Device Connected", Cells(Wait_For_Row("Events_Grid", 1))[1]);
            Assert.True(Find<PictureBox>(Sensor_1, "Connected_Led").Visible);

            Type_Into_Hub("159," + MAC_1);
            Assert.Equal("Fuel Device Disconnected", Cells(Wait_For_Row("Events_Grid", 2))[1]);
            Assert.False(Find<PictureBox>(Sensor_1, "Connected_Led").Visible);
            Assert.True(Find<PictureBox>(Sensor_1, "Disconnected_Led").Visible);

            // With AutoSync off, the event is still listed, but both LEDs end up hidden.
            Find<CheckBox>("AutoSync_CheckBox").Checked = false;
            Type_Into_Hub("158," + MAC_1);
            Wait_For_Row("Events_Grid", 3);
            Assert.False(Find<PictureBox>(Sensor_1, "Connected_Led").Visible);
            Assert.False(Find<PictureBox>(Sensor_1, "Disconnected_Led").Visible);
        }

        [Fact]
        public void Low_Fuel_Alert_Is_Listed()
        {
            Connect(0);

            // A 162 event carrying MAC_2 and 10 is listed as alert number 2 in light green.
            Type_Into_Hub("162," + MAC_2 + ",10");

            DataGridViewRow Row = Wait_For_Row("Events_Grid", 1);
            Assert.Equal(new[] { "Low Fuel Level Alert # 2", MAC_2, "10" }, Cells(Row).Skip(1).Take(3));
            Assert.Equal(System.Drawing.Color.LightGreen, Row.DefaultCellStyle.BackColor);
        }

        [Fact]
        public void Debug_Mode_Fills_The_Debug_Grids_From_The_Hub_State()
        {
            // Sensor 2's settings are sent and a level of 50 is reported for it before debug mode
            // starts, so the debug values below come from that tank and level.
            Set_Sensor_MAC(2, MAC_2);
            Connect(1);
            Click(Find<Button>(Find<Control>("Fuel_Sensor_2_Settings_Object"), "Send_Sensor_Settings_Button"));
            Wait_For_Message("The Hub Accepted The Command");
            Close_Messages();
            Type_Into_Hub("151," + MAC_2 + ",50");
            Wait_For_Row("Events_Grid", 1);
            // A 2 s debug period at 1 s steps yields two rows. The 1.5 s wait that must fail
            // proves that no third row follows.
            Find<NumericUpDown>("Special_Debug_Message_Total_Time_Numeric").Value = 2;
            Find<NumericUpDown>("Special_Debug_Message_Time_Interval_Numeric").Value = 1;

            Click("Activate_Debug_Mode_For_Limited_Time_Button");

            //Tank of 100 liters and 20 cm: 50 liters stand 10 cm high, 10 x 0.7780 = 7.78
            Assert.Equal(new[] { MAC_2, "7.78", "50" }, Cells(Wait_For_Row("Debug_Events_Grid", 1)).Skip(1));
            Wait_For_Row("Debug_Events_Grid", 2);
            Assert.False(Wait_Until(() => Find<DataGridView>("Debug_Events_Grid").Rows.Count > 2, 1500));
            // Debug_Fields_Grid holds the latest values, one per row, in its second column, and
            // each debug row also adds its pressure to the pressure chart.
            Assert.Equal(new[] { MAC_2, "7.78", "50" }, Find<DataGridView>("Debug_Fields_Grid").Rows.Cast<DataGridViewRow>().Select(Row => (string)Row.Cells[1].Value));
            Assert.Equal(new List<decimal> { 7.78M, 7.78M }, Viewer_Values("Pressure_Viewer"));
        }

        [Fact]
        public void BlackBox_Data_Reaches_Its_Grid_With_Both_StarLink_Types()
        {
            //Tenths 105, 44 (','), 60 (STX), 62 (ETX), 16 (pad)
            foreach (int StarLink_Type in new[] { 0, 1 })
            {
                // Clicking the connect button again at the end of each pass disconnects, so the
                // next pass can connect with the other type.
                Connect(StarLink_Type);

                Type_Into_Hub("163," + MAC_1 + ",10.5,4.4,6.0,6.2,1.6");

                // The grid shows the values joined by comma and space, and the chart receives them
                // one by one.
                Assert.Equal(new[] { MAC_1, string.Join(", ", new[] { 10.5M, 4.4M, 6M, 6.2M, 1.6M }) }, Cells(Wait_For_Row("BlackBox_Events_Grid", 1)).Skip(1));
                Assert.Equal(new List<decimal> { 10.5M, 4.4M, 6.0M, 6.2M, 1.6M }, Viewer_Values("BlackBox_Viewer"));

                Click("Connect_To_Device_Button");
            }
        }

        [Fact]
        public void Viewer_Takes_Only_The_Selected_Sensor_Data()
        {
            Set_Sensor_MAC(1, MAC_1);
            Set_Sensor_MAC(2, MAC_2);
            // The viewer filter is chosen before connecting. Of the three events only MAC_2's
            // level 40 is plotted, so both the 150 and the 152 event from MAC_1 are filtered out.
            Find<ComboBox>("Active_Sensor_To_Show_In_Viewer_ComboBox").SelectedItem = MAC_2;
            Connect(0);

            Type_Into_Hub("150," + MAC_1 + ",30");
            Type_Into_Hub("150," + MAC_2 + ",40");
            Type_Into_Hub("152," + MAC_1 + ",31,261211093015,0,0,0");
            Wait_For_Row("Events_Grid", 3);

            Assert.Equal(new List<decimal> { 40 }, Viewer_Values("Fuel_Level_Viewer"));
        }

        [Fact]
        public void Unknown_Message_Type_Is_Rejected()
        {
            Connect(1);

            // An unknown type gets an NCK from the PC and adds no row.
            Type_Into_Hub("170," + MAC_1 + ",1");

            Assert.True(Wait_Until(() => Hub_Has_Printed("PC -> Hub: NCK")));
            Assert.Equal(0, Find<DataGridView>("Events_Grid").Rows.Count);
        }
    }

    public class Version_Upgrade_Tests : Hub_Test_Base
    {
        /// <summary>
        /// Writes the bytes to a temporary file, deletes any upgrade file a previous test left, and
        /// calls the private Load_Version_File by reflection. The label then shows the file name
        /// and its length.
        /// </summary>
        private void Load_Version_File(byte[] Data)
        {
            string File_Name = Path.Combine(Path.GetTempPath(), "fuelhub_test_version.bin");
            File.WriteAllBytes(File_Name, Data);
            File.Delete(Upgrade_File);

            //What the dialog's OK leads to
            typeof(Form1).GetMethod("Load_Version_File", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Main_Form, new object[] { File_Name });
            Assert.Equal("fuelhub_test_version.bin (" + Data.Length + " Bytes)", Find<Label>("Version_File_Label").Text);
        }

        [Fact]
        public void Version_File_Arrives_At_The_Hub_Byte_For_Byte()
        {
            // 300 bytes of a repeating pattern, with the frame control values 60, 62 and 16
            // planted at 10 to 12 and two more values at 200 and 201. Any padding error would
            // corrupt the copy.
            byte[] Data = Enumerable.Range(0, 300).Select(i => (byte)((i * 7) % 256)).ToArray();
            Data[10] = 60; Data[11] = 62; Data[12] = 16; Data[200] = 123; Data[201] = 125;
            Connect(0);
            Load_Version_File(Data);

            Click("Start_Burn_Button");

            Assert.Equal(System.Drawing.Color.Blue, Wait_For_Message("Version Upgrade Finished"));
            Assert.True(Wait_Until(() => Hub_Has_Printed("Version file received: 300 bytes")));
            Assert.Equal(Data, File.ReadAllBytes(Upgrade_File));
            Assert.True(Hub_Has_Printed("PC -> Hub: version block 3 (0 bytes)"));
            Assert.False(Enet3_Manager.Process_Version_Upgrade_Protocol);
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);

            //The hub restarts with its new version
            Assert.True(Wait_Until(() => Find<DataGridView>("Events_Grid").Rows.Count == 1));
            Assert.Equal("Hub Power Up Event", Find<DataGridView>("Events_Grid").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void Burn_Without_A_Version_File_Is_Refused()
        {
            Connect(1);

            // With no file loaded, the burn is refused before anything is sent, so no ,109 appears
            // in the log.
            Click("Start_Burn_Button");

            Assert.Equal(System.Drawing.Color.Red, Wait_For_Message("Open A Version File First"));
            Assert.False(Hub_Has_Printed(",109"));
        }

        [Fact]
        public void A_Hub_That_Stops_Answering_Mid_Way_Ends_The_Upgrade_With_An_Error()
        {
            Connect(1);
            Load_Version_File(new byte[64 * 1024]);

            Click("Start_Burn_Button");
            Assert.True(Wait_Until(() => Hub_Has_Printed("PC -> Hub: version block 3 ")));
            Hub.Kill();

            // The upgrade ends like a silent command; it also clears the flag and leaves no
            // upgrade file.
            Assert.Equal(System.Drawing.Color.Red, Wait_For_Message("No Answer From The Hub"));
            Assert.False(Enet3_Manager.Process_Version_Upgrade_Protocol);
            Assert.Equal("Device Status: Device Is Connected", Find<Label>("Status_Label").Text);
            Assert.False(File.Exists(Upgrade_File));
        }
    }

    /// <summary>
    /// Tests the static frame manager without a window. Enet3_Manager reads the PC end and the test
    /// reads the hub end, both at 115200 baud.
    /// </summary>
    public class Enet3_Manager_Tests : IDisposable
    {
        private Virtual_Port Port = new Virtual_Port();
        private SerialPort PC_Side = new SerialPort("/dev/ttyS90", 115200);
        private SerialPort Hub_Side;

        public Enet3_Manager_Tests()
        {
            Hub_Side = new SerialPort(Port.Hub_Link, 115200);
            // ReadTimeout makes Read_Hub_Side throw after 3 s, instead of hanging, when fewer
            // bytes than expected arrive.
            Hub_Side.ReadTimeout = 3000;
            PC_Side.Open();
            Hub_Side.Open();
            // Runs once per test, after both ends are open.
            Enet3_Manager.Start_Enet3_Manager();
        }

        public void Dispose()
        {
            PC_Side.Close();
            Hub_Side.Close();
            Port.Dispose();
        }

        private byte[] Read_Hub_Side(int Count)
        {
            byte[] Result = new byte[Count];
            for (int i = 0; i < Count; i++)
            {
                Result[i] = (byte)Hub_Side.ReadByte();
            }
            return Result;
        }

        /// <summary>
        /// Writes the bytes from the hub end and waits up to 3 s until all of them are readable on
        /// the PC end. It then runs one processing pass, whose result tells whether a frame was
        /// accepted.
        /// </summary>
        private bool Receive(params byte[] Data)
        {
            Hub_Side.Write(Data, 0, Data.Length);
            Stopwatch Watch = Stopwatch.StartNew();
            while ((PC_Side.BytesToRead < Data.Length) && (Watch.ElapsedMilliseconds < 3000))
            {
                System.Threading.Thread.Sleep(5);
            }
            return Enet3_Manager.Process_Enet_Manager(PC_Side);
        }

        [Fact]
        public void Sent_Frame_Pads_STX_ETX_And_Pad_Bytes_And_Ends_With_The_Checksum()
        {
            // The first frame shows the escaping: '<' (60) becomes 16,1, '>' (62) becomes 16,2 and
            // 16 becomes 16,16, all between the opening 60 and the closing 62. The checksum 32 is
            // the sum of the unpadded bytes, 0+48+3+0+55+44+60+62+16 = 288, modulo 256.
            Assert.True(Enet3_Manager.Send_Enet3_Command(PC_Side, "7,<>\u0010", false));
            Assert.Equal(new byte[] { 60, 0, 48, 3, 0, 55, 44, 16, 1, 16, 2, 16, 16, 32, 62 }, Read_Hub_Side(15));

            //Zaltazo IDs, and a checksum that is itself padded: 44+242+'z'+'z'+',' = 574 = 62 + 2 * 256
            Assert.True(Enet3_Manager.Send_Enet3_Command(PC_Side, "zz,", true));
            Assert.Equal(new byte[] { 60, 0, 44, 242, 0, 122, 122, 44, 16, 2, 62 }, Read_Hub_Side(11));
        }

        [Fact]
        public void Received_Frame_Is_Unpadded_And_Checked()
        {
            //[0, 48, 3, 0, 0, '1', 60, checksum 160] with 60 padded
            Assert.True(Receive(60, 0, 48, 3, 0, 0, 49, 16, 1, 160, 62));
            // The buffer holds the unpadded bytes without the frame markers and without the
            // checksum. Their sum, 0+48+3+0+0+49+60 = 160, matches the checksum sent.
            Assert.Equal(new List<byte> { 0, 48, 3, 0, 0, 49, 60 }, Enet3_Manager.Incoming_Data_Buffer);

            //The same frame with a wrong checksum is dropped
            Assert.False(Receive(60, 0, 48, 3, 0, 0, 49, 16, 1, 161, 62));

            // Three 255 bytes form an ACK and three zeros form an NCK, each checked against the
            // frame just accepted.
            Assert.True(Receive(60, 255, 255, 255, 62));
            Assert.True(Enet3_Manager.Is_Message_Is_ACK_Message());
            Assert.True(Receive(60, 0, 0, 0, 62));
            Assert.True(Enet3_Manager.Is_Message_Is_NCK_Message());
        }

        [Fact]
        public void Own_Frame_Echoed_Back_Is_Ignored()
        {
            // The 13 bytes read at the hub end are exactly the frame the PC sent.
            Enet3_Manager.Send_Enet3_Command(PC_Side, "45,100", false);
            byte[] Sent = Read_Hub_Side(13);

            // Fed back to the PC, its own frame is refused, and a valid frame right after it is
            // still accepted.
            Assert.False(Receive(Sent));
            Assert.True(Receive(60, 0, 48, 3, 0, 0, 49, 16, 1, 160, 62));
        }

        [Fact]
        public void Fixed_Data_List_Drops_The_Header_And_The_Zaltazo_Hub_ID()
        {
            // In both cases the first five header bytes are dropped and the rest is split on
            // commas. With the Zaltazo flag, the leading 45 field is dropped too.
            List<byte> Renbenix = new List<byte> { 0, 48, 3, 0, 0 };
            Renbenix.AddRange(System.Text.Encoding.ASCII.GetBytes("130,V1.2"));
            Assert.Equal(new List<string> { "130", "V1.2" }, Global_Functions.Get_Fixed_Data_List(Renbenix, false));

            List<byte> Zaltazo = new List<byte> { 0, 44, 242, 0, 0 };
            Zaltazo.AddRange(System.Text.Encoding.ASCII.GetBytes("45,130,V1.2"));
            Assert.Equal(new List<string> { "130", "V1.2" }, Global_Functions.Get_Fixed_Data_List(Zaltazo, true));
        }
    }
}
