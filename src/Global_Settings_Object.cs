/*
 * Holds a device settings record of fifteen scalar values plus four per-sensor settings blocks,
 * and converts it to and from a comma-separated text form. ToString writes the scalars in a fixed
 * order followed by the four sensor blocks. Get_Settings_From_List reads a list of strings back in
 * that same order, walking one shared index that Get_Sensor_Settings_From_List advances by
 * reference for each sensor. The two orders must stay in step: adding, removing or reordering a
 * field in one but not the other shifts every later value into the wrong field or makes parsing
 * fail.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BLE_FuelHub_Monitor
{
    public class Global_Settings_Object
    {
        public byte Advertising_TX_Power;
        public byte Settings_Client_ID;
        public byte Settings_Version;
        public byte Percent_Diff_Fuel_Theft_Event;
        public byte Percent_Diff_Refuel_Event;
        public ushort Low_Fuel_Level_Alert_1;
        public ushort Low_Fuel_Level_Alert_2;
        public ushort Ignition_On_Periodic_Message_According_To_Litters_Diff;
        public ushort Ignition_On_Periodic_Message_According_To_Time;
        public ushort Ignition_Off_Periodic_Message_According_To_Time;
        public ushort Ignition_On_Debug_Message_Time_Interval;
        public ushort Ignition_Off_Debug_Message_Time_Interval;
        public ushort Advertising_Time_Intervals_In_MS;
        public decimal Centimeter_Liquid_Pressure;
        public uint Global_Settings_Bitmask;

        public Fuel_Sensor_Settings_Object Fuel_Sensor_1_Settings;
        public Fuel_Sensor_Settings_Object Fuel_Sensor_2_Settings;
        public Fuel_Sensor_Settings_Object Fuel_Sensor_3_Settings;
        public Fuel_Sensor_Settings_Object Fuel_Sensor_4_Settings;

        /// <summary>
        /// Fills every field with a default, so a new object is complete before any parsing
        /// overwrites it; the four sensor blocks are constructed with 1 through 4.
        /// </summary>
        public Global_Settings_Object()
        {
            Advertising_TX_Power = 1;
            Settings_Client_ID = 45;
            Settings_Version = 1;
            Percent_Diff_Fuel_Theft_Event = 10;
            Percent_Diff_Refuel_Event = 10;
            Low_Fuel_Level_Alert_1 = 25;
            Low_Fuel_Level_Alert_2 = 10;
            Ignition_On_Periodic_Message_According_To_Litters_Diff = 1;
            Ignition_On_Periodic_Message_According_To_Time = 0;
            Ignition_Off_Periodic_Message_According_To_Time = 0;
            Ignition_On_Debug_Message_Time_Interval = 0;
            Ignition_Off_Debug_Message_Time_Interval = 0;
            Advertising_Time_Intervals_In_MS = 1000;
            // A decimal keeps its trailing zero, so this default prints as 0.7780.
            Centimeter_Liquid_Pressure = 0.7780M;
            Global_Settings_Bitmask = 33;

            Fuel_Sensor_1_Settings = new Fuel_Sensor_Settings_Object(1);
            Fuel_Sensor_2_Settings = new Fuel_Sensor_Settings_Object(2);
            Fuel_Sensor_3_Settings = new Fuel_Sensor_Settings_Object(3);
            Fuel_Sensor_4_Settings = new Fuel_Sensor_Settings_Object(4);
        }

        /// <summary>
        /// Joins the fields with commas and no trailing separator. The sensor blocks add whatever
        /// their own ToString returns, so the total field count depends on that format as well.
        /// </summary>
        public override string ToString()
        {
            string Result = "";
            Result += Advertising_TX_Power.ToString() + ",";
            Result += Settings_Client_ID.ToString() + ",";
            Result += Settings_Version.ToString() + ",";
            Result += Percent_Diff_Fuel_Theft_Event.ToString() + ",";
            Result += Percent_Diff_Refuel_Event.ToString() + ",";
            Result += Low_Fuel_Level_Alert_1.ToString() + ",";
            Result += Low_Fuel_Level_Alert_2.ToString() + ",";
            Result += Ignition_On_Periodic_Message_According_To_Litters_Diff.ToString() + ",";
            Result += Ignition_On_Periodic_Message_According_To_Time.ToString() + ",";
            Result += Ignition_Off_Periodic_Message_According_To_Time.ToString() + ",";
            Result += Ignition_On_Debug_Message_Time_Interval.ToString() + ",";
            Result += Ignition_Off_Debug_Message_Time_Interval.ToString() + ",";
            Result += Advertising_Time_Intervals_In_MS.ToString() + ",";
            // Invariant culture keeps the decimal point as a period, so a locale that writes a
            // comma cannot split this value into two fields. The parser reads it back with the
            // same culture.
            Result += Centimeter_Liquid_Pressure.ToString(CultureInfo.InvariantCulture) + ",";
            Result += Global_Settings_Bitmask.ToString() + ",";
            Result += Fuel_Sensor_1_Settings.ToString() + ",";
            Result += Fuel_Sensor_2_Settings.ToString() + ",";
            Result += Fuel_Sensor_3_Settings.ToString() + ",";
            Result += Fuel_Sensor_4_Settings.ToString();

            return Result;
        }

        /// <summary>
        /// Build the settings back from the fields of ToString(), starting at Start_Index of the list.
        /// </summary>
        public static Global_Settings_Object Get_Settings_From_List(List<string> Data_List, int Start_Index)
        {
            // Any failure is swallowed by the empty catch, and the method returns null instead of
            // a partial object. Failures include an index past the end of the list, text that is
            // not a number, and a value too large for its type, such as 300 for a byte.
            try
            {
                Global_Settings_Object Result = new Global_Settings_Object();
                // i moves forward one entry per field: with Start_Index 2, the fifteen scalars
                // occupy entries 2 through 16 and the first sensor block begins at 17.
                int i = Start_Index;

                Result.Advertising_TX_Power = Convert.ToByte(Data_List[i++]);
                Result.Settings_Client_ID = Convert.ToByte(Data_List[i++]);
                Result.Settings_Version = Convert.ToByte(Data_List[i++]);
                Result.Percent_Diff_Fuel_Theft_Event = Convert.ToByte(Data_List[i++]);
                Result.Percent_Diff_Refuel_Event = Convert.ToByte(Data_List[i++]);
                Result.Low_Fuel_Level_Alert_1 = Convert.ToUInt16(Data_List[i++]);
                Result.Low_Fuel_Level_Alert_2 = Convert.ToUInt16(Data_List[i++]);
                Result.Ignition_On_Periodic_Message_According_To_Litters_Diff = Convert.ToUInt16(Data_List[i++]);
                Result.Ignition_On_Periodic_Message_According_To_Time = Convert.ToUInt16(Data_List[i++]);
                Result.Ignition_Off_Periodic_Message_According_To_Time = Convert.ToUInt16(Data_List[i++]);
                Result.Ignition_On_Debug_Message_Time_Interval = Convert.ToUInt16(Data_List[i++]);
                Result.Ignition_Off_Debug_Message_Time_Interval = Convert.ToUInt16(Data_List[i++]);
                Result.Advertising_Time_Intervals_In_MS = Convert.ToUInt16(Data_List[i++]);
                Result.Centimeter_Liquid_Pressure = Convert.ToDecimal(Data_List[i++], CultureInfo.InvariantCulture);
                Result.Global_Settings_Bitmask = Convert.ToUInt32(Data_List[i++]);

                // Passing i by reference lets each call continue where the previous one stopped,
                // so the sensors must be read in this order to land in the right slots.
                Result.Fuel_Sensor_1_Settings = Get_Sensor_Settings_From_List(Data_List, ref i);
                Result.Fuel_Sensor_2_Settings = Get_Sensor_Settings_From_List(Data_List, ref i);
                Result.Fuel_Sensor_3_Settings = Get_Sensor_Settings_From_List(Data_List, ref i);
                Result.Fuel_Sensor_4_Settings = Get_Sensor_Settings_From_List(Data_List, ref i);

                return Result;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Reads one sensor block as four consecutive entries (its number, its MAC text, tank size
        /// and tank height) and leaves i on the entry after the block.
        /// </summary>
        private static Fuel_Sensor_Settings_Object Get_Sensor_Settings_From_List(List<string> Data_List, ref int i)
        {
            // The sensor object is built from the number read out of the data, not from the slot
            // it is assigned to.
            Fuel_Sensor_Settings_Object Result = new Fuel_Sensor_Settings_Object(Convert.ToByte(Data_List[i++]));
            Result.Sensor_MAC = Global_Functions.Get_Fixed_MAC_Addres_From_String(Data_List[i++]);
            Result.Sensor_Fuel_Tank_Size = Convert.ToUInt16(Data_List[i++]);
            Result.Sensor_Fuel_Tank_Height = Convert.ToByte(Data_List[i++]);

            return Result;
        }
    }
}
