/*
 * Moves hub settings between the form's controls and a Global_Settings_Object, and produces a
 * printable list of device commands built from the current control values.
 * Get_Global_Settings_From_GUI reads the controls into an object and packs seven check boxes into
 * one bitmask. Set_Global_Settings_On_GUI and Set_GUI_With_Default_Values_After_PowerUp write an
 * object back and unpack the same bits. The four Fuel_Sensor_N_Settings_Object helpers move the
 * per-sensor fields in both directions. Get_Server_Commands_List feeds the settings read from the
 * GUI into Commands_Builder's message methods, and Create_Command wraps each message in one of two
 * outer formats.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns 48 strings. Each of the 12 commands gets a banner, a blank padding line, the
        /// wrapped command and another blank line. Any exception throws away everything built so
        /// far and returns null rather than a partial list, for example when a debug-time control
        /// holds a value that does not fit a ushort.
        /// </summary>
        private List<string> Get_Server_Commands_List(byte Device_ID, bool Is_Zaltazo)
        {
            List<string> Temp = new List<string>();
            try
            {
                Temp.Add("********************** READ DEVICE VERSION *********************************************");
                Temp.Add("                                                                                        ");
                // A null message from a builder is not filtered out. Concatenation in
                // Create_Command turns null into an empty payload, so the line still appears with
                // nothing after the wrapper.
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Read_Version_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** READ DEVICE SETTINGS ********************************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Read_Device_Settings_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** READ CONNECTED DEVICE STATUS ************************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Connected_Device_Status_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SAVE DEVICE SETTINGS ********************************************");
                Temp.Add("                                                                                        ");
                // Reads the whole settings panel at the moment the list is built, so the save
                // command reflects whatever the controls hold right now.
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Settings_Message(Device_ID, Get_Global_Settings_From_GUI())));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SAVE ONLY  SENSOR # 1 SETTINGS **********************************");
                Temp.Add("                                                                                        ");
                // Each sensor line calls that sensor's Get_Settings_From_GUI separately, so each
                // message carries only that one object's ToString output.
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Specific_Sensor_Settings_Message(Device_ID, Fuel_Sensor_1_Settings_Object.Get_Settings_From_GUI())));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SAVE ONLY  SENSOR # 2 SETTINGS **********************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Specific_Sensor_Settings_Message(Device_ID, Fuel_Sensor_2_Settings_Object.Get_Settings_From_GUI())));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SAVE ONLY  SENSOR # 3 SETTINGS **********************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Specific_Sensor_Settings_Message(Device_ID, Fuel_Sensor_3_Settings_Object.Get_Settings_From_GUI())));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SAVE ONLY  SENSOR # 4 SETTINGS **********************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Save_Specific_Sensor_Settings_Message(Device_ID, Fuel_Sensor_4_Settings_Object.Get_Settings_From_GUI())));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** SET ALL SETTINGS TO DEFAULT VALUES ******************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Set_Settings_To_Default_Values_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** GET DIAGNOSTIC FROM DEVICE **************************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Get_Diagnostic_From_Device_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** PREFROM RESET TO DEVICE *****************************************");
                Temp.Add("                                                                                        ");
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Prefrom_Reset_To_Device_Message(Device_ID)));
                Temp.Add("                                                                                        ");
                Temp.Add("********************** ACTIVATE DEBUG MODE *********************************************");
                Temp.Add("                                                                                        ");
                // Both numeric values are cast to ushort. A decimal outside 0 to 65535 throws
                // OverflowException, which reaches the catch below and nulls the whole list. A
                // fractional value is truncated toward zero.
                Temp.Add(Create_Command(Is_Zaltazo, Device_ID, Commands_Builder.Get_Activate_Debug_Mode_Message(0,
                    (ushort)Special_Debug_Message_Total_Time_Numeric.Value,
                    (ushort)Special_Debug_Message_Time_Interval_Numeric.Value)));
                Temp.Add("                                                                                        ");
                return Temp;
            }
            catch
            {
            }

            return null;
        }
        /// <summary>
        /// Chooses between two outer formats. With Zaltazo_Protocol the command is quoted, so
        /// Device_ID 7 and command "7,M" give 153,7,"7,M". Otherwise the command is appended
        /// unquoted, giving 30,1,7,0,7,M. Either way the device ID appears twice: once in the
        /// wrapper and once inside the message.
        /// </summary>
        private string Create_Command(bool Zaltazo_Protocol, byte Device_ID, string Command)
        {
            if (Zaltazo_Protocol)
            {
                return "153," + Device_ID + ",\"" + Command + "\"";
            }
            else
            {
                return "30,1," + Device_ID + ",0," + Command;
            }
        }
        #region Set / Get Data From App
        /// <summary>
        /// Fills every control from a freshly constructed Global_Settings_Object, so the power-up
        /// values are whatever a new object holds. All the assignments share one try. The first
        /// control that rejects a value, such as a NumericUpDown whose Minimum or Maximum excludes
        /// it, therefore stops every later control from updating. Set_Global_Settings_On_GUI
        /// isolates each step instead.
        /// </summary>
        private void Set_GUI_With_Default_Values_After_PowerUp()
        {
            try
            {
                Global_Settings_Object Item = new Global_Settings_Object();
                // The stored byte is used directly as the combo box index, so the order of the
                // items defines how TX power values are encoded.
                Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex = Item.Advertising_TX_Power;
                Hub_Device_ID_Numeric.Value = Item.Settings_Client_ID;
                Hub_Settings_Version_Numeric.Value = Item.Settings_Version;
                Fuel_Stolen_Event_Total_Percent_Numeric.Value = Item.Percent_Diff_Fuel_Theft_Event;
                Fuel_Filling_Event_Total_Percent_Numeric.Value = Item.Percent_Diff_Refuel_Event;
                Fuel_Level_Alert_1_Numeric.Value = Item.Low_Fuel_Level_Alert_1;
                Fuel_Level_Alert_2_Numeric.Value = Item.Low_Fuel_Level_Alert_2;
                Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Value = Item.Ignition_On_Periodic_Message_According_To_Litters_Diff;
                Ignition_On_Periodic_Message_According_To_Time_Numeric.Value = Item.Ignition_On_Periodic_Message_According_To_Time;
                Ignition_Off_Periodic_Message_According_To_Time_Numeric.Value = Item.Ignition_Off_Periodic_Message_According_To_Time;
                Debug_Message_Ignition_On_Numeric.Value = Item.Ignition_On_Debug_Message_Time_Interval;
                Debug_Message_Ignition_Off_Numeric.Value = Item.Ignition_Off_Debug_Message_Time_Interval;
                Hub_Advertising_Time_Interval_Numeric.Value = Item.Advertising_Time_Intervals_In_MS;
                Centimeter_Liquid_Pressure_Numeric.Value = Item.Centimeter_Liquid_Pressure;

                // Bits 0x01 through 0x40 map one-to-one, in this order, to the seven check boxes.
                // Get_Global_Settings_From_GUI and Set_Global_Settings_On_GUI use the same layout,
                // and bits above 0x40 are ignored.
                Send_BlackBox_Data_After_Event_ChackBox.Checked = (Item.Global_Settings_Bitmask & 0x00000001) > 0;
                Send_GPS_Location_In_Periodic_Reports_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000002) > 0;
                Connect_To_Sensors_Over_Bluetooth_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000004) > 0;
                Activate_Hub_Internal_Pressure_Sensor_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000008) > 0;
                Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000010) > 0;
                Perform_Sync_Between_Fuel_Levels_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000020) > 0;
                Process_Event_Checking_On_CVSD_Values_CheckBox.Checked = (Item.Global_Settings_Bitmask & 0x00000040) > 0;

                // Each sensor panel receives its own sub-object of the default settings.
                Fuel_Sensor_1_Settings_Object.Update_Settings_On_GUI(Item.Fuel_Sensor_1_Settings);
                Fuel_Sensor_2_Settings_Object.Update_Settings_On_GUI(Item.Fuel_Sensor_2_Settings);
                Fuel_Sensor_3_Settings_Object.Update_Settings_On_GUI(Item.Fuel_Sensor_3_Settings);
                Fuel_Sensor_4_Settings_Object.Update_Settings_On_GUI(Item.Fuel_Sensor_4_Settings);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Never returns null. If an exception occurs, the caller still gets an object, but every
        /// field after the failing step keeps the value of a new Global_Settings_Object. That
        /// includes Global_Settings_Bitmask, which is assigned only after all the numeric
        /// conversions.
        /// </summary>
        private Global_Settings_Object Get_Global_Settings_From_GUI()
        {
            Global_Settings_Object Return_Value = new Global_Settings_Object();
            // Starts at zero so unchecked boxes leave their bits clear. For example, checking only
            // the first and third boxes gives 0x05.
            uint Temp = 0;
            try
            {
                if(Send_BlackBox_Data_After_Event_ChackBox.Checked)
                {
                    Temp |= 0x00000001;
                }
                if (Send_GPS_Location_In_Periodic_Reports_CheckBox.Checked)
                {
                    Temp |= 0x00000002;
                }
                if (Connect_To_Sensors_Over_Bluetooth_CheckBox.Checked)
                {
                    Temp |= 0x00000004;
                }
                if (Activate_Hub_Internal_Pressure_Sensor_CheckBox.Checked)
                {
                    Temp |= 0x00000008;
                }
                if (Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Checked)
                {
                    Temp |= 0x00000010;
                }
                if (Perform_Sync_Between_Fuel_Levels_CheckBox.Checked)
                {
                    Temp |= 0x00000020;
                }
                if (Process_Event_Checking_On_CVSD_Values_CheckBox.Checked)
                {
                    Temp |= 0x00000040;
                }
                
                // Convert.ToByte throws OverflowException when SelectedIndex is -1 (nothing
                // selected), which ends the try here. Convert.ToByte and Convert.ToUInt16 on a
                // decimal round to the nearest integer, with halves going to the even neighbour,
                // and throw when the result is outside the target range, for example a device ID
                // of 256.
                Return_Value.Advertising_TX_Power = Convert.ToByte(Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex);
                Return_Value.Settings_Client_ID = Convert.ToByte(Hub_Device_ID_Numeric.Value);
                Return_Value.Settings_Version = Convert.ToByte(Hub_Settings_Version_Numeric.Value);
                Return_Value.Percent_Diff_Fuel_Theft_Event = Convert.ToByte(Fuel_Stolen_Event_Total_Percent_Numeric.Value);
                Return_Value.Percent_Diff_Refuel_Event = Convert.ToByte(Fuel_Filling_Event_Total_Percent_Numeric.Value);
                Return_Value.Low_Fuel_Level_Alert_1 = Convert.ToUInt16(Fuel_Level_Alert_1_Numeric.Value);
                Return_Value.Low_Fuel_Level_Alert_2 = Convert.ToUInt16(Fuel_Level_Alert_2_Numeric.Value);
                Return_Value.Ignition_On_Periodic_Message_According_To_Litters_Diff = Convert.ToUInt16(Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Value);
                Return_Value.Ignition_On_Periodic_Message_According_To_Time = Convert.ToUInt16(Ignition_On_Periodic_Message_According_To_Time_Numeric.Value);
                Return_Value.Ignition_Off_Periodic_Message_According_To_Time = Convert.ToUInt16(Ignition_Off_Periodic_Message_According_To_Time_Numeric.Value);
                Return_Value.Ignition_On_Debug_Message_Time_Interval = Convert.ToUInt16(Debug_Message_Ignition_On_Numeric.Value);
                Return_Value.Ignition_Off_Debug_Message_Time_Interval = Convert.ToUInt16(Debug_Message_Ignition_Off_Numeric.Value);
                Return_Value.Advertising_Time_Intervals_In_MS = Convert.ToUInt16(Hub_Advertising_Time_Interval_Numeric.Value);
                // Assigned without any Convert call, unlike every field above it.
                Return_Value.Centimeter_Liquid_Pressure = Centimeter_Liquid_Pressure_Numeric.Value;
                
                // Set after the numeric fields, so a conversion failure above leaves the bitmask
                // at its default even when check boxes were read.
                Return_Value.Global_Settings_Bitmask = Temp;
                
                // Each sensor helper builds its own object from its own panel, and these are the
                // same calls Get_Server_Commands_List makes per sensor.
                Return_Value.Fuel_Sensor_1_Settings = Fuel_Sensor_1_Settings_Object.Get_Settings_From_GUI();
                Return_Value.Fuel_Sensor_2_Settings = Fuel_Sensor_2_Settings_Object.Get_Settings_From_GUI();
                Return_Value.Fuel_Sensor_3_Settings = Fuel_Sensor_3_Settings_Object.Get_Settings_From_GUI();
                Return_Value.Fuel_Sensor_4_Settings = Fuel_Sensor_4_Settings_Object.Get_Settings_From_GUI();
            }
            catch
            {

            }
            return Return_Value;
        }

        /// <summary>
        /// Returns false for null. Otherwise it returns true only when all 25 assignments succeed.
        /// Each control update sits in its own try, so one rejected value still lets the remaining
        /// fields and sensor panels load; typical rejections are an index outside the combo box's
        /// items or a value outside a NumericUpDown's bounds. Error_Counter only decides the return
        /// value; the count itself is not passed on.
        /// </summary>
        private bool Set_Global_Settings_On_GUI(Global_Settings_Object Value)
        {
            if (Value == null)
            {
                return false;
            }

            int Error_Counter = 0;
            try
            {
                // A byte larger than the last item index of the combo box throws here and is
                // counted as one failure.
                Hub_Transsmisions_TX_Power_ComboBox.SelectedIndex = Value.Advertising_TX_Power;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                // Each numeric assignment that falls outside its control's Minimum/Maximum range
                // throws and adds one to the counter.
                Hub_Device_ID_Numeric.Value = Value.Settings_Client_ID;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Hub_Settings_Version_Numeric.Value = Value.Settings_Version;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Stolen_Event_Total_Percent_Numeric.Value = Value.Percent_Diff_Fuel_Theft_Event;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Filling_Event_Total_Percent_Numeric.Value = Value.Percent_Diff_Refuel_Event;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Level_Alert_1_Numeric.Value = Value.Low_Fuel_Level_Alert_1;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Level_Alert_2_Numeric.Value = Value.Low_Fuel_Level_Alert_2;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric.Value = Value.Ignition_On_Periodic_Message_According_To_Litters_Diff;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Ignition_On_Periodic_Message_According_To_Time_Numeric.Value = Value.Ignition_On_Periodic_Message_According_To_Time;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Ignition_Off_Periodic_Message_According_To_Time_Numeric.Value = Value.Ignition_Off_Periodic_Message_According_To_Time;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Debug_Message_Ignition_On_Numeric.Value = Value.Ignition_On_Debug_Message_Time_Interval;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Debug_Message_Ignition_Off_Numeric.Value = Value.Ignition_Off_Debug_Message_Time_Interval;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Hub_Advertising_Time_Interval_Numeric.Value = Value.Advertising_Time_Intervals_In_MS;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Centimeter_Liquid_Pressure_Numeric.Value = Value.Centimeter_Liquid_Pressure;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                // Uses the same bit layout as the reader and the power-up method. Bits above 0x40
                // in Value do not reach any check box.
                Send_BlackBox_Data_After_Event_ChackBox.Checked = (Value.Global_Settings_Bitmask & 0x00000001) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Send_GPS_Location_In_Periodic_Reports_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000002) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Connect_To_Sensors_Over_Bluetooth_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000004) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Activate_Hub_Internal_Pressure_Sensor_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000008) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Use_Hub_Internal_Pressure_Sensor_For_Fuel_Calculation_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000010) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Perform_Sync_Between_Fuel_Levels_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000020) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Process_Event_Checking_On_CVSD_Values_CheckBox.Checked = (Value.Global_Settings_Bitmask & 0x00000040) > 0;
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                // The four sensor panels are also isolated from each other, so a failure in sensor
                // 1's helper still lets sensors 2 to 4 update.
                Fuel_Sensor_1_Settings_Object.Update_Settings_On_GUI(Value.Fuel_Sensor_1_Settings);
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Sensor_2_Settings_Object.Update_Settings_On_GUI(Value.Fuel_Sensor_2_Settings);
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Sensor_3_Settings_Object.Update_Settings_On_GUI(Value.Fuel_Sensor_3_Settings);
            }
            catch
            {
                Error_Counter++;
            }
            try
            {
                Fuel_Sensor_4_Settings_Object.Update_Settings_On_GUI(Value.Fuel_Sensor_4_Settings);
            }
            catch
            {
                Error_Counter++;
            }
            // A single failure makes the whole load report false, even though every other field
            // was applied to the form.
            if (Error_Counter > 0)
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
