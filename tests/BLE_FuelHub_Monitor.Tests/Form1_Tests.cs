/*
 * Drives the monitor's main window and two of its helper objects through xUnit facts, checking
 * start-up defaults, how labels react to values, the generated server commands, tank volume labels
 * and the calibration encoding. Form1_Test_Base owns one live Form1 per test instance: a derived
 * constructor opens it, Dispose closes it, and every lookup and click goes through its helpers.
 * Those helpers pump the message loop with Application.DoEvents, so event handlers and timers run
 * on the test thread. The tank and calibration classes build their objects directly, without a
 * window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLE_FuelHub_Monitor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BLE_FuelHub_Monitor.Tests
{
    /// <summary>
    /// Base for tests that need a live Form1. xUnit builds a new instance for each test and calls
    /// Dispose after it, so each test gets its own window. Main_Form stays null until
    /// Open_Main_Form runs.
    /// </summary>
    public class Form1_Test_Base : IDisposable
    {
        protected Form1 Main_Form;

        /// <summary>
        /// Show creates the window handle, and DoEvents lets the load and first paint messages run
        /// before a test reads any control.
        /// </summary>
        protected void Open_Main_Form()
        {
            Main_Form = new Form1();
            Main_Form.Show();
            Application.DoEvents();
        }

        protected void Close_Main_Form()
        {
            Main_Form.Close();
            Main_Form.Dispose();
        }

        public virtual void Dispose()
        {
            Close_Main_Form();
        }

        /// <summary>
        /// Searches the whole control tree by Name. Single throws when the name is missing or
        /// appears more than once, so names that repeat inside user controls must be looked up with
        /// the overload that takes a parent.
        /// </summary>
        protected T Find<T>(string Name) where T : Control
        {
            return (T)Main_Form.Controls.Find(Name, true).Single();
        }

        /// <summary>
        /// Limits the search to one container, such as one sensor settings control whose children
        /// reuse the same names as its siblings' children.
        /// </summary>
        protected T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true).Single();
        }

        /// <summary>
        /// Brings the button's tab to the front, as a user would, and clicks it.
        /// </summary>
        protected void Click(string Button_Name)
        {
            Click(Find<Button>(Button_Name));
        }

        /// <summary>
        /// Walks from the button up to the form and selects every TabPage it sits on, so the button
        /// is shown as it would be for a user before PerformClick. The first DoEvents lets the tab
        /// switch settle; the second runs whatever the click handler posted.
        /// </summary>
        protected void Click(Button Target)
        {
            for (Control Parent = Target.Parent; Parent != null; Parent = Parent.Parent)
            {
                if (Parent is TabPage)
                {
                    ((TabControl)Parent.Parent).SelectedTab = (TabPage)Parent;
                }
            }
            Application.DoEvents();
            Target.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Lets the window run (timers, events) until the condition holds or the time is up.
        /// </summary>
        protected bool Wait_Until(Func<bool> Condition, int Timeout_Milliseconds = 10000)
        {
            // Checks the condition after each message pump and sleeps 10 ms between rounds. On
            // timeout it returns false instead of throwing, so callers wrap it in Assert.True, or
            // assert false to prove that nothing more arrived.
            System.Diagnostics.Stopwatch Watch = System.Diagnostics.Stopwatch.StartNew();
            while (Watch.ElapsedMilliseconds < Timeout_Milliseconds)
            {
                Application.DoEvents();
                if (Condition())
                {
                    return true;
                }
                System.Threading.Thread.Sleep(10);
            }
            return false;
        }
    }

    public class Form1_Tests : Form1_Test_Base
    {
        /// <summary>
        /// Every test in this class starts from a freshly opened window with its designer defaults.
        /// </summary>
        public Form1_Tests()
        {
            Open_Main_Form();
        }

        [Fact]
        public void Window_Opens_With_Default_Settings_And_Not_Active_Labels()
        {
            // These defaults are what the server-command test below relies on, for example device
            // ID 45 and liquid pressure 0.7780.
            Assert.Equal(1, Find<ComboBox>("Hub_Transsmisions_TX_Power_ComboBox").SelectedIndex);
            Assert.Equal(0, Find<ComboBox>("StarLink_Type_ComboBox").SelectedIndex);
            Assert.Equal(45, Find<NumericUpDown>("Hub_Device_ID_Numeric").Value);
            Assert.Equal(1000, Find<NumericUpDown>("Hub_Advertising_Time_Interval_Numeric").Value);
            Assert.Equal(0.7780M, Find<NumericUpDown>("Centimeter_Liquid_Pressure_Numeric").Value);
            Assert.True(Find<CheckBox>("Send_BlackBox_Data_After_Event_ChackBox").Checked);
            Assert.True(Find<CheckBox>("Perform_Sync_Between_Fuel_Levels_CheckBox").Checked);
            Assert.False(Find<CheckBox>("Send_GPS_Location_In_Periodic_Reports_CheckBox").Checked);

            Assert.Equal("%", Find<Label>("Fuel_Stolen_Event_Total_Litters_Label").Text);
            Assert.Equal("% / Litters", Find<Label>("Fuel_Level_Alert_2_Label").Text);
            Assert.Equal("Liters\\Percents ,  OR", Find<Label>("Ignition_On_Periodic_Message_According_To_Litters_Diff_Label").Text);
            foreach (string Label_Name in new string[] { "Ignition_On_Periodic_Message_According_To_Time_Label", "Ignition_Off_Periodic_Message_According_To_Time_Label", "Debug_Message_Ign_On_Label", "Debug_Message_Ign_Off_Label" })
            {
                Assert.Equal("Not Active", Find<Label>(Label_Name).Text);
            }

            // Without a connection the save button is disabled and the connect button offers to
            // connect.
            Assert.Equal("Device Status: Device Is Disconnected", Find<Label>("Status_Label").Text);
            Assert.False(Find<Button>("Save_Settings_In_Device_Button").Enabled);
            Assert.Equal("Connect To Device...", Find<Button>("Connect_To_Device_Button").Text);
        }

        [Fact]
        public void Numeric_Set_To_Zero_And_Back_Flips_Its_Label()
        {
            NumericUpDown Alert = Find<NumericUpDown>("Fuel_Level_Alert_1_Numeric");
            Label Alert_Label = Find<Label>("Fuel_Level_Alert_1_Label");

            // Setting Value runs the change handler at once, so the label can be checked without
            // pumping messages. Zero turns it into a red Not Active, and any other value restores
            // the unit text in white.
            Alert.Value = 0;
            Assert.Equal("Not Active", Alert_Label.Text);
            Assert.Equal(System.Drawing.Color.Red, Alert_Label.ForeColor);

            Alert.Value = 30;
            Assert.Equal("% / Litters", Alert_Label.Text);
            Assert.Equal(System.Drawing.Color.White, Alert_Label.ForeColor);
        }

        [Fact]
        public void Server_Commands_Button_Lists_The_Hub_Commands_For_Each_StarLink_Type()
        {
            TextBox Commands_Box = Find<TextBox>("Server_Commands_TextBox");

            // With StarLink type 0 the lines carry the 153,45 prefix, where 45 is the device ID
            // numeric. The long line lists the general settings followed by four sensor entries,
            // each with an all-zero MAC.
            Find<ComboBox>("StarLink_Type_ComboBox").SelectedIndex = 0;
            Click("Show_Server_Commands_Button");
            Assert.Contains("153,45,\"45,100\"", Commands_Box.Lines);
            Assert.Contains("153,45,\"45,103,1,45,1,10,10,25,10,1,0,0,0,0,1000,0.7780,33,1,00:00:00:00:00:00,100,20,2,00:00:00:00:00:00,100,20,3,00:00:00:00:00:00,100,20,4,00:00:00:00:00:00,100,20\"", Commands_Box.Lines);
            Assert.Contains("153,45,\"0,106,60,5\"", Commands_Box.Lines);

            // Type 1 switches to a different line format that embeds the device ID, here 7, twice,
            // and no line keeps the 153 prefix.
            Find<ComboBox>("StarLink_Type_ComboBox").SelectedIndex = 1;
            Find<NumericUpDown>("Hub_Device_ID_Numeric").Value = 7;
            Click("Show_Server_Commands_Button");
            Assert.Contains("30,1,7,0,7,108", Commands_Box.Lines);
            Assert.Contains("30,1,7,0,7,104,2,00:00:00:00:00:00,100,20", Commands_Box.Lines);
            Assert.DoesNotContain(Commands_Box.Lines, Line => Line.StartsWith("153,"));
        }

        [Fact]
        public void MAC_Typed_Into_A_Sensor_Appears_In_The_Viewer_Sensors_List()
        {
            // Before any MAC is entered, All Sensors is the only entry.
            ComboBox Viewer_Sensors = Find<ComboBox>("Active_Sensor_To_Show_In_Viewer_ComboBox");
            Assert.Equal(new object[] { "All Sensors" }, Viewer_Sensors.Items.Cast<object>().ToArray());

            Control Sensor_3 = Find<Control>("Fuel_Sensor_3_Settings_Object");
            // Setting two of the six byte numerics is enough for the list to gain the sensor's
            // MAC, written as upper-case hex pairs joined by colons, while the selection stays on
            // All Sensors.
            Find<NumericUpDown>(Sensor_3, "Sensor_MAC_Byte_0_Numeric").Value = 0xC4;
            Find<NumericUpDown>(Sensor_3, "Sensor_MAC_Byte_5_Numeric").Value = 0x1A;

            Assert.Equal(new object[] { "All Sensors", "C4:00:00:00:00:1A" }, Viewer_Sensors.Items.Cast<object>().ToArray());
            Assert.Equal(0, Viewer_Sensors.SelectedIndex);
        }
    }

    public class Fuel_Tank_Structure_Calibration_Control_Tests
    {
        [Fact]
        public void Liters_Labels_For_A_Tank_With_And_Without_Edge_Zones()
        {
            // The control is built without a window, and the labels are read right after each
            // property set, so the updates happen synchronously.
            using (Fuel_Tank_Structure_Calibration_Control Tank = new Fuel_Tank_Structure_Calibration_Control())
            {
                Label Total = (Label)Tank.Controls.Find("Fuel_Tank_Total_Litters_Label", true).Single();
                Label Curve_Corrected = (Label)Tank.Controls.Find("Fuel_Tank_Curve_Corrected_Total_Litters_Label", true).Single();

                // 50 x 100 x 40 = 200,000, shown as 200.0 L, so the dimensions are taken as
                // centimetres. ToString("0.0") builds the expected text with the current culture's
                // decimal separator.
                Tank.Fuel_Tank_Height = 50;
                Tank.Fuel_Tank_Length = 100;
                Tank.Fuel_Tank_Width = 40;
                Assert.Equal(200.0.ToString("0.0") + " L", Total.Text);
                Assert.Equal(200.0.ToString("0.0") + " L", Curve_Corrected.Text);

                // Edge zones change only the curve-corrected volume: two 10 cm zones take it from
                // 200.0 to 182.8 L while the plain total stays at 200.0 L.
                Tank.Fuel_Tank_Bottom_Edge_Zone_Height = 10;
                Tank.Fuel_Tank_Top_Edge_Zone_Height = 10;
                Assert.Equal(200.0.ToString("0.0") + " L", Total.Text);
                Assert.Equal(182.8.ToString("0.0") + " L", Curve_Corrected.Text);

                // Edge zones larger than the height are scaled down to fit it
                Tank.Fuel_Tank_Bottom_Edge_Zone_Height = 40;
                Tank.Fuel_Tank_Top_Edge_Zone_Height = 40;
                // 40 + 40 exceeds the 50 cm height, and the corrected volume comes out at 157.1 L,
                // below the 182.8 L of the smaller zones.
                Assert.Equal(157.1.ToString("0.0") + " L", Curve_Corrected.Text);
            }
        }
    }

    public class Manual_Calibration_Tests
    {
        [Fact]
        public void Calibration_Needs_Three_Samples_With_Rising_Liters_And_Pressure()
        {
            // Two samples are too few, so the encoding is the bare 00.
            Manual_Calibration_Object Calibration = new Manual_Calibration_Object(new List<Manual_Calibration_Sample_Object> {
                new Manual_Calibration_Sample_Object(1.0M, 10.0M),
                new Manual_Calibration_Sample_Object(2.0M, 20.0M) });
            Assert.Equal("00", Calibration.ToString());

            // A third sample with both values above the second sample's produces a full hex string
            // instead of 00.
            Calibration.Samples_List.Add(new Manual_Calibration_Sample_Object(3.0M, 30.0M));
            Assert.Equal("03000A0064001400C8001E012C", Calibration.ToString());

            // An equal second value (20 and 20) here, and an equal first value (2.0 and 2.0)
            // below, both fall back to 00, so both columns must rise strictly from sample to
            // sample.
            Calibration.Samples_List[2] = new Manual_Calibration_Sample_Object(3.0M, 20.0M);
            Assert.Equal("00", Calibration.ToString());

            Calibration.Samples_List[2] = new Manual_Calibration_Sample_Object(2.0M, 30.0M);
            Assert.Equal("00", Calibration.ToString());
        }
    }
}
