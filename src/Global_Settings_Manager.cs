/*
 * Saves the application's global and per-sensor settings as a Windows INI file and reads them back
 * through the kernel32 private-profile API. Saving builds every "key=value" line in a list and
 * then writes the whole file in one pass, so the file is replaced rather than merged. Loading
 * lists the section names and, for each section whose name contains "GLOBAL SETTINGS", parses each
 * key into the caller's settings object. A key that is absent falls back to a built-in default.
 * The keys for sensor slots 1 to 4 sit in that same section and are told apart by a "Sensor_N_"
 * prefix, so Save and Load must use the same key names.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Collections.Generic;


namespace BLE_FuelHub_Monitor
{
    //This class is responsible to manage the global app settings, based on INI files.
    public static class Global_Settings_Manager
    {
        /// <summary>
        /// With no CharSet given, these string imports marshal as ANSI by default. Section-name
        /// enumeration is bound explicitly to the ANSI entry point so that its raw byte buffer can
        /// be decoded with Encoding.Default.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNamesA")]
        private static extern int GetPrivateProfileSectionNames(byte[] lpszReturnBuffer, int nSize, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileSection(string lpAppName, byte[] lpReturnString, int nSize, string lpFileName);




        /// <summary>
        /// Save the global parameters to disk in INI file format.
        /// </summary>
        public static void Save_Application_Settings(Global_Settings_Object Global_Params, string Path)
        {
            List<string> Result_Data_List = new List<string>();
            // Opening the writer on Path creates the file or truncates an existing one, so a null
            // Global_Params still leaves an empty file on disk.
            StreamWriter My_Writer = new StreamWriter(Path);
            My_Writer.AutoFlush = true;
            My_Writer.BaseStream.Position = 0;

            //Add the keys by group in the list...
            if (Global_Params != null)
            {
                // The header must satisfy the "GLOBAL SETTINGS" substring test in
                // Load_Application_Settings and equal the literal section name used by
                // Load_Sensor_Settings, or nothing written here would be read back.
                Result_Data_List.Add("[GLOBAL SETTINGS]");
                Result_Data_List.Add("Advertising_TX_Power=" + Global_Params.Advertising_TX_Power.ToString());
                Result_Data_List.Add("Settings_Client_ID=" + Global_Params.Settings_Client_ID.ToString());
                Result_Data_List.Add("Settings_Version=" + Global_Params.Settings_Version.ToString());
                Result_Data_List.Add("Percent_Diff_Fuel_Theft_Event=" + Global_Params.Percent_Diff_Fuel_Theft_Event.ToString());
                Result_Data_List.Add("Percent_Diff_Refuel_Event=" + Global_Params.Percent_Diff_Refuel_Event.ToString());
                Result_Data_List.Add("Low_Fuel_Level_Alert_1=" + Global_Params.Low_Fuel_Level_Alert_1.ToString());
                Result_Data_List.Add("Low_Fuel_Level_Alert_2=" + Global_Params.Low_Fuel_Level_Alert_2.ToString());
                Result_Data_List.Add("Ignition_On_Periodic_Message_According_To_Litters_Diff=" + Global_Params.Ignition_On_Periodic_Message_According_To_Litters_Diff.ToString());
                Result_Data_List.Add("Ignition_On_Periodic_Message_According_To_Time=" + Global_Params.Ignition_On_Periodic_Message_According_To_Time.ToString());
                Result_Data_List.Add("Ignition_Off_Periodic_Message_According_To_Time=" + Global_Params.Ignition_Off_Periodic_Message_According_To_Time.ToString());
                Result_Data_List.Add("Ignition_On_Debug_Message_Time_Interval=" + Global_Params.Ignition_On_Debug_Message_Time_Interval.ToString());
                Result_Data_List.Add("Ignition_Off_Debug_Message_Time_Interval=" + Global_Params.Ignition_Off_Debug_Message_Time_Interval.ToString());
                Result_Data_List.Add("Advertising_Time_Intervals_In_MS=" + Global_Params.Advertising_Time_Intervals_In_MS.ToString());
                Result_Data_List.Add("Global_Settings_Bitmask=" + Global_Params.Global_Settings_Bitmask.ToString());
                // The pressure is written with the settings object's own string helper and read
                // back with its matching parser, so those two helpers must stay in step.
                Result_Data_List.Add("Centimeter_Liquid_Pressure=" + Global_Params.Get_Fixed_Centimter_Liqiud_Pressure_As_String());
                Result_Data_List.Add("Event_Validation_Minimal_Time_In_Seconds=" + Global_Params.Event_Validation_Minimal_Time_In_Seconds.ToString());
                // Sensor keys go into the same section after the global keys. A null sensor object
                // writes no keys, so on the next load that slot gets its defaults.
                Save_Sensor_Settings(ref Result_Data_List, Global_Params.Fuel_Sensor_1_Settings, 1);
                Save_Sensor_Settings(ref Result_Data_List, Global_Params.Fuel_Sensor_2_Settings, 2);
                Save_Sensor_Settings(ref Result_Data_List, Global_Params.Fuel_Sensor_3_Settings, 3);
                Save_Sensor_Settings(ref Result_Data_List, Global_Params.Fuel_Sensor_4_Settings, 4);
                
            }


            //Write all lines to stream writer...
            for (int i = 0; i < Result_Data_List.Count; i++)
            {
                My_Writer.WriteLine(Result_Data_List[i]);
            }

            My_Writer.Close();
        }



        /// <summary>
        /// Save the sensor settings (must met network IC byte count!).
        /// </summary>
        private static void Save_Sensor_Settings(ref List<string> Result_Data_List, Fuel_Sensor_Settings_Object Sensor,int Sensor_ID)
        {
            // A null sensor is skipped without writing any placeholder keys.
            if (Sensor != null)
            {
                // The prefix is built from the slot number passed in, not from the sensor's own ID
                // field. For slot 2 this gives keys such as "Sensor_2_ID" and "Sensor_2_MAC".
                string Sensor_IDX = string.Format("Sensor_{0}_", Sensor_ID.ToString());
                Result_Data_List.Add(Sensor_IDX + "ID=" + Sensor.Sensor_ID.ToString());
                // The MAC text comes from Global_Functions and is parsed back on load by
                // Get_Fixed_MAC_Addres_From_String, so the two formats must round-trip.
                Result_Data_List.Add(Sensor_IDX + "MAC=" + Global_Functions.Get_MAC_As_String(Sensor.Sensor_MAC));
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Size=" + Sensor.Sensor_Fuel_Tank_Size.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Calibration=" + Sensor.Sensor_Fuel_Tank_Calibration_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Height=" + Sensor.Sensor_Fuel_Tank_Height_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Length=" + Sensor.Sensor_Fuel_Tank_Length_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Width=" + Sensor.Sensor_Fuel_Tank_Width_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Bottom_Edge_Zone_Height=" + Sensor.Sensor_Fuel_Tank_Bottom_Edge_Zone_Height_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Top_Edge_Zone_Height=" + Sensor.Sensor_Fuel_Tank_Top_Edge_Zone_Height_Value.ToString());
                Result_Data_List.Add(Sensor_IDX + "Fuel_Tank_Manual_Calibration=" + Sensor.Sensor_Fuel_Tank_Manual_calibration.ToString());
            }
        }



        /// <summary>
        /// Load the application settings from disk, return the amount of failures...
        /// The Global_Params referance will be updated on successfully finish...
        /// </summary>
        public static int Load_Application_Settings(ref Global_Settings_Object Global_Params, string Path)
        {
            // If the file is missing or has no sections, this list is empty, the loop never runs,
            // and the method returns 0 with Global_Params unchanged. A zero count therefore does
            // not prove that anything was loaded.
            List<string> Sections = Get_Sections_Names(Path);

            int Error_Count = 0;




            for (int i = 0; i < Sections.Count; i++)
            {
                // Each section is parsed in its own try, so Error_Count rises by one per failing
                // section, not per bad key. Fields assigned before the failing key keep their new
                // values. Fields after it, including all four sensor blocks, keep their old ones.
                try
                {
                    //Global settings section is where all the main parameters are...
                    if (Sections[i].Contains("GLOBAL SETTINGS") && Global_Params != null)
                    {
                        // Convert.ToByte throws FormatException for non-numeric text and
                        // OverflowException for values outside 0..255, such as "300". The UInt16
                        // and UInt32 fields below behave the same way within their own ranges.
                        // Either exception lands in the catch.
                        Global_Params.Advertising_TX_Power = Convert.ToByte(Get_Parameter_As_String(Sections[i], "Advertising_TX_Power", "1", Path));
                        Global_Params.Settings_Client_ID = Convert.ToByte(Get_Parameter_As_String(Sections[i], "Settings_Client_ID", "45", Path));
                        Global_Params.Settings_Version = Convert.ToByte(Get_Parameter_As_String(Sections[i], "Settings_Version", "1", Path));
                        Global_Params.Percent_Diff_Fuel_Theft_Event = Convert.ToByte(Get_Parameter_As_String(Sections[i], "Percent_Diff_Fuel_Theft_Event", "10", Path));
                        Global_Params.Percent_Diff_Refuel_Event = Convert.ToByte(Get_Parameter_As_String(Sections[i], "Percent_Diff_Refuel_Event", "10", Path));
                        Global_Params.Low_Fuel_Level_Alert_1 = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Low_Fuel_Level_Alert_1", "25", Path));
                        Global_Params.Low_Fuel_Level_Alert_2 = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Low_Fuel_Level_Alert_2", "10", Path));
                        Global_Params.Ignition_On_Periodic_Message_According_To_Litters_Diff = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Ignition_On_Periodic_Message_According_To_Litters_Diff", "1", Path));
                        Global_Params.Ignition_On_Periodic_Message_According_To_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Ignition_On_Periodic_Message_According_To_Time", "0", Path));
                        Global_Params.Ignition_Off_Periodic_Message_According_To_Time = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Ignition_Off_Periodic_Message_According_To_Time", "0", Path));
                        Global_Params.Ignition_On_Debug_Message_Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Ignition_On_Debug_Message_Time_Interval", "0", Path));
                        Global_Params.Ignition_Off_Debug_Message_Time_Interval = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Ignition_Off_Debug_Message_Time_Interval", "0", Path));
                        Global_Params.Advertising_Time_Intervals_In_MS = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Advertising_Time_Intervals_In_MS", "1000", Path));
                        // The defaults in this block, such as 33 here or 1000 for the advertising
                        // interval, apply only when the key is absent. An out-of-range stored
                        // value throws instead of falling back.
                        Global_Params.Global_Settings_Bitmask = Convert.ToUInt32(Get_Parameter_As_String(Sections[i], "Global_Settings_Bitmask", "33", Path));
                        Global_Params.Centimeter_Liquid_Pressure = Global_Params.Get_Fixed_Centimter_Liqiud_Pressure_From_String(Get_Parameter_As_String(Sections[i], "Centimeter_Liquid_Pressure", "7780", Path));
                        Global_Params.Event_Validation_Minimal_Time_In_Seconds = Convert.ToUInt16(Get_Parameter_As_String(Sections[i], "Event_Validation_Minimal_Time_In_Seconds", "60", Path));
                        // The sensor loader always reads from the literal "GLOBAL SETTINGS"
                        // section, not from Sections[i]. The sensor fields are passed by ref, but
                        // the loader only assigns members of the existing objects.
                        Load_Sensor_Settings(ref Global_Params.Fuel_Sensor_1_Settings, 1, Path);
                        Load_Sensor_Settings(ref Global_Params.Fuel_Sensor_2_Settings, 2, Path);
                        Load_Sensor_Settings(ref Global_Params.Fuel_Sensor_3_Settings, 3, Path);
                        Load_Sensor_Settings(ref Global_Params.Fuel_Sensor_4_Settings, 4, Path);
                    }


                }
                catch (Exception)
                {
                    Error_Count++;
                }
            }


            return Error_Count;
        }


        /// <summary>
        /// Load the sensor settings from disk - (must met network IC byte count!).
        /// </summary>
        private static void Load_Sensor_Settings(ref Fuel_Sensor_Settings_Object Sensor,int Sensor_ID, string Path)
        {
            // A null sensor stays null and no instance is created, so sensor slots must already be
            // allocated before loading.
            if (Sensor != null)
            {
                string Sensor_IDX =string.Format("Sensor_{0}_",Sensor_ID.ToString());
                // A missing ID key defaults to the slot number, so slot 3 gets ID 3. A missing MAC
                // falls back to the all-zero MAC text, and the numeric tank values default to 0.
                Sensor.Sensor_ID = Convert.ToByte(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "ID", Sensor_ID.ToString(), Path));
                Sensor.Sensor_MAC = Global_Functions.Get_Fixed_MAC_Addres_From_String(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "MAC", "00:00:00:00:00:00", Path));
                Sensor.Sensor_Fuel_Tank_Size = Convert.ToUInt16(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Size", "0", Path));
                Sensor.Sensor_Fuel_Tank_Calibration_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Calibration", "0", Path));
                Sensor.Sensor_Fuel_Tank_Height_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Height", "0", Path));
                Sensor.Sensor_Fuel_Tank_Length_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Length", "0", Path));
                Sensor.Sensor_Fuel_Tank_Width_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Width", "0", Path));
                Sensor.Sensor_Fuel_Tank_Bottom_Edge_Zone_Height_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Bottom_Edge_Zone_Height", "0", Path));
                Sensor.Sensor_Fuel_Tank_Top_Edge_Zone_Height_Value = Convert.ToUInt32(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Top_Edge_Zone_Height", "0", Path));
                // The calibration text is handed to a Global_Functions parser exactly as stored,
                // with "0" when the key is absent.
                Sensor.Sensor_Fuel_Tank_Manual_calibration = Global_Functions.Get_Manual_Calibration_Settings_From_String(Get_Parameter_As_String("GLOBAL SETTINGS", Sensor_IDX + "Fuel_Tank_Manual_Calibration", "0", Path));
            }
        }


        //==========================================================================================================================================
        //==========================================================================================================================================


        //These are the utilties functions for the INI files access...
        private static string Get_Parameter_As_String(string Section, string Key, string Default, string Path)
        {
            // The buffer holds up to 1000 characters, and the API truncates longer values to fit.
            int Max_Size = 1000;
            StringBuilder My_Builder = new StringBuilder(Max_Size);
            string Result = Default;

            // When the key is missing, the API copies Default itself, so a nonzero count covers
            // both found and defaulted keys. A zero count occurs when the stored value is empty,
            // as in "Key=". Default is then returned, so an empty string never reaches the Convert
            // calls.
            if (GetPrivateProfileString(Section, Key, Default, My_Builder, Max_Size, Path) != 0)
            {
                Result = My_Builder.ToString();
            }

            return Result;

        }

        private static List<string> Get_Sections_Names(string Path)
        {

            int Max_Size = 100000;

            byte[] My_Buffer = new byte[Max_Size];
            List<string> Result = new List<string>();

            // The buffer receives each section name followed by '\0', and the returned count
            // excludes the final extra terminator.
            int Bytes_Count = GetPrivateProfileSectionNames(My_Buffer, Max_Size, Path);
            string My_Buffer_As_Str = Encoding.Default.GetString(My_Buffer, 0, Bytes_Count);
            // For sections "A" and "B" the decoded text is "A\0B\0". Split gives "A", "B" and a
            // trailing empty entry, and the loop stops one short to drop that entry. With zero
            // bytes the split yields one empty string, and the list stays empty.
            string[] Sections = My_Buffer_As_Str.Split('\0');
            for (int i = 0; i < Sections.Length - 1; i++)
            {
                Result.Add(Sections[i]);
            }





            return Result;
        }
    }
}
