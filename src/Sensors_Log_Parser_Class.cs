/*
 * Turns raw server log text from a fuel hub into report objects. Try_To_Parse_Fuel_Events first
 * takes an event time from a timestamp line in the text. Get_Fixed_Fuel_Message_String then tries
 * each known message header in a fixed order and cuts out the first matching message up to its '*'
 * terminator. The matched type picks one field parser, which splits the cut message on commas (and
 * sensor entries on semicolons) and appends results to one of three caller-owned lists. All
 * members are static and the header strings are never changed after initialisation, so calls are
 * independent of each other. Each method catches its own exceptions and reports failure as false
 * (or an empty string) instead of throwing.
 */
using ERM_Fuel_BlackBox_Viewer_Ctrl;
using ERM_Multi_Sensors_Viewer;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;


namespace BLE_FuelHub_Monitor
{
    #region Enums

    /// <summary>
    /// Explicit values fix each member's number, so reordering the members would not change what a
    /// stored or compared value means.
    /// </summary>
    public enum Fuel_Event_Type_Enum
    {
        Not_Found_Event = 0, Found_Theft_Event = 1, Found_Refuel_Event = 2
    }

    /// <summary>
    /// Zero is the success result and each other value names one reason a calibration cannot be
    /// finished; the numbers are set explicitly so they stay stable.
    /// </summary>
    public enum Finish_Fuel_Tank_Calibraion_result_Options_Enum
    {
        Succsessfully_Finish_Calibration = 0, Cant_Finish_Invalid_Sensor_ID = 1, Cant_Finish_Calibration_Without_Start_Calibraion = 2, Invalid_Pressure_Values_Cant_Save_Calibration = 3, Invalid_Fuel_Tank_Size_Cant_Save_Calibration = 4, Cant_Finish_Car_Is_During_Of_A_Ride = 5,
    }
    #endregion

    /// <summary>
    /// All members are static, so callers use the parser without creating an instance, and nothing
    /// carries over from one parsed record to the next.
    /// </summary>
    class Server_Log_Parser
    {
        #region Constans

        /// <summary>
        /// Each header below is "0," followed by a message type's enum number and a trailing comma.
        /// Get_Fixed_Fuel_Message_String puts the device number and a comma in front, so a full key
        /// reads "Device,0,Type,". The trailing comma keeps a short type number from matching a
        /// longer one with the same leading digits: a key ending ",0,4," cannot match ",0,45,".
        /// </summary>
        private static string PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON = ("0," + ((int)Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON).ToString() + ","); //"150";

        private static string PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF = ("0," + ((int)Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF).ToString() + ","); //"151";

        private static string PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON = ("0," + ((int)Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON).ToString() + ","); //"152";

        private static string PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF = ("0," + ((int)Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF).ToString() + ","); //"153";

        /// <summary>
        /// The two debug layouts are told apart only by their type number in this header; their
        /// fields differ, so each gets its own parser.
        /// </summary>
        private static string DEBUG_MESSAGE = ("0," + ((int)Communication_Messages_Types_Enum.DEBUG_MESSAGE).ToString() + ","); //"154";

        private static string DEBUG_MESSAGE_IN_NEW_FORMAT = ("0," + ((int)Communication_Messages_Types_Enum.DEBUG_MESSAGE_IN_NEW_FORMAT).ToString() + ","); //"167";

        private static string FUEL_THEFT_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.FUEL_THEFT_EVENT).ToString() + ","); //"155";

        private static string REFUEL_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.REFUEL_EVENT).ToString() + ","); //"156";
        
        private static string POWERUP_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.POWERUP_EVENT).ToString() + ","); //"157";

        private static string DEVICE_CONNECTED_TO_HUB_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT).ToString() + ","); //"158";

        private static string DEVICE_DISCONNECTED_FROM_HUB_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT).ToString() + ","); //"159";

        private static string DEVICE_LOST_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.DEVICE_LOST_EVENT).ToString() + ","); //"160";
        
        private static string LOW_FUEL_LEVEL_ALERT_1 = ("0," + ((int)Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1).ToString() + ","); //"161";
        
        private static string LOW_FUEL_LEVEL_ALERT_2 = ("0," + ((int)Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2).ToString() + ","); //"162";

        private static string FIX_FUEL_LEVEL_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.FIX_FUEL_LEVEL_EVENT).ToString() + ","); //"164";

        private static string FUEL_SENSOR_FAULT_DETECTED_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_DETECTED_EVENT).ToString() + ","); //"168";

        private static string FUEL_SENSOR_FAULT_CLEARED_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_CLEARED_EVENT).ToString() + ","); //"169";

        /// <summary>
        /// Checked last of all headers in Get_Fixed_Fuel_Message_String, so any other header found
        /// for the same device takes priority.
        /// </summary>
        private static string BLACKBOX_DATA_EVENT = ("0," + ((int)Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT).ToString() + ","); //"163";

        #endregion

        
        #region Pubic Functions

        /// <summary>
        /// Entry point: parses one log record for the given hub device number and appends what it
        /// finds to one of the three lists, chosen by message type. Returns true only when a header
        /// for Device_ID is found and the chosen parser succeeds. Null or empty text, no matching
        /// header, or any exception gives false. A parser that tries to add to a null list throws
        /// inside its own try and returns false.
        /// </summary>
        public static bool Try_To_Parse_Fuel_Events(byte Device_ID, string Original_Log_Data, ref List<Fuel_Event_Report_Message> Events_Messages_List, ref List<Fuel_BlackBox_Event_Report_Message> BlackBox_Messages_List, ref List<Fuel_Debug_Report_Message> Debug_Messages_List)
        {           
            // Stays false only if no case runs; each type Get_Fixed_Fuel_Message_String can report
            // has a case below.
            bool Parsing_Status = false;

            try
            {
                // Null or empty text returns false without touching any list.
                if (Original_Log_Data != null && Original_Log_Data != "")
                {
                    string Fixed_Data_String = "";

                    Communication_Messages_Types_Enum Message_Type = Communication_Messages_Types_Enum.INVALID_MESSAGE;

                    DateTime Event_Time = DateTime.Now;
                    // Now is the fallback when the text holds no parsable timestamp piece;
                    // Try_To_Update_Event_Time overwrites it on a successful parse, or with Now
                    // again when a candidate piece fails to parse.
                    Try_To_Update_Event_Time(Original_Log_Data, ref Event_Time);

                    // Cuts the first known message for this device out of the surrounding log
                    // text. Fixed_Data_String then begins with the key, so field 0 is the device
                    // number, field 1 is "0" and field 2 the type number, which is why every
                    // parser starts reading at field 3.
                    if (Get_Fixed_Fuel_Message_String(Device_ID, Original_Log_Data, ref Fixed_Data_String, ref Message_Type) == true)
                    {
                        switch (Message_Type)
                        {
                            // All four periodic variants share one parser, which reads the GPS
                            // block only for the two with-GPS types.
                            case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON:
                                {
                                    Parsing_Status = Parse_Fuel_Periodic_Reports(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF:
                                {
                                    Parsing_Status = Parse_Fuel_Periodic_Reports(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON:
                                {
                                    Parsing_Status = Parse_Fuel_Periodic_Reports(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF:
                                {
                                    Parsing_Status = Parse_Fuel_Periodic_Reports(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            // Both debug layouts feed Debug_Messages_List but use different
                            // parsers: the old one carries hub-wide sensor values before the
                            // per-sensor entries, the new one does not.
                            case Communication_Messages_Types_Enum.DEBUG_MESSAGE:
                                {
                                    Parsing_Status = Parse_Debug_Message(Fixed_Data_String, Message_Type, Event_Time, ref Debug_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.DEBUG_MESSAGE_IN_NEW_FORMAT:
                                {
                                    Parsing_Status = Parse_Debug_Message_In_New_Format(Fixed_Data_String, Message_Type, Event_Time, ref Debug_Messages_List);
                                    break;
                                }

                            // Theft and refuel messages share one field layout; the Message_Type
                            // passed through is what tells them apart in the resulting report.
                            case Communication_Messages_Types_Enum.FUEL_THEFT_EVENT:
                                {
                                    Parsing_Status = Parse_Refuel_Or_Fuel_Theft_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.REFUEL_EVENT:
                                {
                                    Parsing_Status = Parse_Refuel_Or_Fuel_Theft_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            // Connected, disconnected and lost messages carry only an identifier
                            // in field 3.
                            case Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT:
                                {
                                    Parsing_Status = Parse_Sensors_Connection_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT:
                                {
                                    Parsing_Status = Parse_Sensors_Connection_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.DEVICE_LOST_EVENT:
                                {
                                    Parsing_Status = Parse_Sensors_Connection_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            // Low-level alerts and the fix-level event carry an identifier and one
                            // value, kept as text.
                            case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1:
                                {
                                    Parsing_Status = Parse_Sensor_Simple_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2:
                                {
                                    Parsing_Status = Parse_Sensor_Simple_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.FIX_FUEL_LEVEL_EVENT:
                                {
                                    Parsing_Status = Parse_Sensor_Simple_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            // Fault detected and fault cleared both carry a numeric error code
                            // that the parser turns into description text.
                            case Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_DETECTED_EVENT:
                                {
                                    Parsing_Status = Parse_Sensor_Error_Report_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_CLEARED_EVENT:
                                {
                                    Parsing_Status = Parse_Sensor_Error_Report_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            case Communication_Messages_Types_Enum.POWERUP_EVENT:
                                {
                                    Parsing_Status = Parse_Device_PowerUp_Events(Fixed_Data_String, Message_Type, Event_Time, ref Events_Messages_List);
                                    break;
                                }

                            // Black box data is the only type that goes to BlackBox_Messages_List.
                            case Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT:
                                {
                                    Parsing_Status = Parse_BlackBox_Data_Events(Fixed_Data_String, Message_Type, Event_Time, ref BlackBox_Messages_List);
                                    break;
                                }
                        }

                        // Returned as soon as a header is found, so a parser failure is not
                        // retried against another message type later in the text.
                        return Parsing_Status;
                    }
                }
            }
            catch
            {
            }

            // Reached for empty input, no matching header, or an exception raised above.
            return false;
        }

        /// <summary>
        /// Parses the older debug layout. Fields 4 to 13 hold hub-wide values: ignition, speed and
        /// moving flag as bytes, three signed 16-bit accelerometer axes, then four decimals. Each
        /// later comma field is one sensor entry of at least 22 semicolon-separated values, and
        /// each entry becomes its own report repeating the hub-wide values. Returns true once the
        /// hub fields parse, even if every entry is skipped; a conversion error returns false, but
        /// reports already added stay in the list.
        /// </summary>
        public static bool Parse_Debug_Message(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Debug_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            int ind;

            byte Ignition_State;

            byte GPS_Speed;

            byte Is_Car_Moving;

            Int16 Accelerometer_X, Accelerometer_Y, Accelerometer_Z;

            decimal Hub_Temperature, Hub_Original_Pressure, Hub_Fixed_Pressure_CVSD, Hub_Fixed_Pressure_AVG;

            string[] Special_Strings;

            Fuel_Debug_Report_Message To_Add_Report_Message;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    // Trim removes surrounding whitespace first, so a trailing line break does not
                    // end up inside the last field.
                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    // 15 is the three header fields, field 3, three byte fields, three
                    // accelerometer fields and four decimals (14 in all), plus at least one sensor
                    // entry.
                    if (Fixed_Strings != null && Fixed_Strings.Length >= 15)
                    {
                        // Skips fields 0 to 2. Field 3 is then converted to a byte only as a
                        // check: the value is discarded, and text that is not a whole number from
                        // 0 to 255 throws, so the whole message returns false.
                        ind = 3;

                        // Device ID
                        Convert.ToByte(Fixed_Strings[ind++]);

                        // Each byte conversion throws on text that is not a whole number in 0 to
                        // 255, which ends the method with false before any report is added.
                        Ignition_State = Convert.ToByte(Fixed_Strings[ind++]);

                        GPS_Speed = Convert.ToByte(Fixed_Strings[ind++]);

                        Is_Car_Moving = Convert.ToByte(Fixed_Strings[ind++]);

                        // Int16 holds signed axis readings from -32768 to 32767; a value outside
                        // that range throws and fails the whole message.
                        Accelerometer_X = Convert.ToInt16(Fixed_Strings[ind++]);

                        Accelerometer_Y = Convert.ToInt16(Fixed_Strings[ind++]);

                        Accelerometer_Z = Convert.ToInt16(Fixed_Strings[ind++]);

                        // InvariantCulture fixes '.' as the decimal separator regardless of
                        // regional settings; a ',' could never reach here, because commas already
                        // split the fields.
                        Hub_Temperature = Convert.ToDecimal(Fixed_Strings[ind++], CultureInfo.InvariantCulture);

                        Hub_Original_Pressure = Convert.ToDecimal(Fixed_Strings[ind++], CultureInfo.InvariantCulture);

                        Hub_Fixed_Pressure_CVSD = Convert.ToDecimal(Fixed_Strings[ind++], CultureInfo.InvariantCulture);

                        Hub_Fixed_Pressure_AVG = Convert.ToDecimal(Fixed_Strings[ind++], CultureInfo.InvariantCulture);

                        // Every remaining comma field is treated as one sensor entry; the loop
                        // ends when the fields run out.
                        while (ind < Fixed_Strings.Length)
                        {
                            // Entries use ';' between their values because they sit inside a
                            // single comma-separated field.
                            Special_Delimeters = new char[] { ';' };

                            Special_Strings = Fixed_Strings[ind++].Trim().Split(Special_Delimeters);

                            // Entries with fewer than 22 values are skipped silently rather than
                            // treated as an error; values beyond index 21 are ignored.
                            if (Special_Strings != null && Special_Strings.Length >= 22)
                            {
                                To_Add_Report_Message = new Fuel_Debug_Report_Message();

                                // All entries of one message share the same event time and the
                                // same hub-wide values read above.
                                To_Add_Report_Message.Event_DateTime = Event_Time;

                                To_Add_Report_Message.Ignition_State = Ignition_State;

                                To_Add_Report_Message.GPS_Speed = GPS_Speed;

                                To_Add_Report_Message.Is_Car_Moving = Is_Car_Moving;

                                To_Add_Report_Message.Accelerometer_X = Accelerometer_X;

                                To_Add_Report_Message.Accelerometer_Y = Accelerometer_Y;

                                To_Add_Report_Message.Accelerometer_Z = Accelerometer_Z;

                                To_Add_Report_Message.Hub_Temperature = Hub_Temperature;

                                To_Add_Report_Message.Hub_Original_Pressure = Hub_Original_Pressure;

                                To_Add_Report_Message.Hub_Fixed_Pressure_CVSD = Hub_Fixed_Pressure_CVSD;

                                To_Add_Report_Message.Hub_Fixed_Pressure_AVG = Hub_Fixed_Pressure_AVG;

                                // Value 0 is kept as text; values 1 to 21 must parse as decimals,
                                // or the method stops with false and later entries are not read.
                                To_Add_Report_Message.Device_MAC = Special_Strings[0];

                                To_Add_Report_Message.Fuel_Sensor_Temperature = Convert.ToDecimal(Special_Strings[1], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fuel_Sensor_Original_Pressure = Convert.ToDecimal(Special_Strings[2], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fuel_Sensor_Fixed_Pressure_CVSD = Convert.ToDecimal(Special_Strings[3], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fuel_Sensor_Fixed_Pressure_AVG = Convert.ToDecimal(Special_Strings[4], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Air_Sensor_Temperature = Convert.ToDecimal(Special_Strings[5], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Air_Sensor_Original_Pressure = Convert.ToDecimal(Special_Strings[6], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Air_Sensor_Fixed_Pressure_CVSD = Convert.ToDecimal(Special_Strings[7], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Air_Sensor_Fixed_Pressure_AVG = Convert.ToDecimal(Special_Strings[8], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Original_Fuel_Pressure = Convert.ToDecimal(Special_Strings[9], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[10], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[11], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[12], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Original_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[13], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[14], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[15], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[16], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Original_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[17], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[18], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[19], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[20], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Reported_Fuel_Level = Convert.ToDecimal(Special_Strings[21], CultureInfo.InvariantCulture);

                                Result_List.Add(To_Add_Report_Message);
                            }
                        }

                        // True even when no entry was long enough to produce a report.
                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Parses the newer debug layout, which has no accelerometer or hub temperature and
        /// pressure fields. After field 3 come ignition state, speed and moving flag, then sensor
        /// entries of at least 14 semicolon-separated values, and each entry becomes one report.
        /// Report properties that only the old layout carries are not set here. With exactly seven
        /// fields there are no entries, and the method still returns true with nothing added.
        /// </summary>
        public static bool Parse_Debug_Message_In_New_Format(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Debug_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            int ind;

            byte Ignition_State;

            byte GPS_Speed;

            byte Is_Car_Moving;

            string[] Special_Strings;

            Fuel_Debug_Report_Message To_Add_Report_Message;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    // 7 is the three header fields, field 3 and three byte fields; unlike the old
                    // layout, no sensor entry is required.
                    if (Fixed_Strings != null && Fixed_Strings.Length >= 7)
                    {
                        // Skips fields 0 to 2; field 3 is converted below only to check it is a
                        // byte, and its value is discarded.
                        ind = 3;

                        // Device ID
                        Convert.ToByte(Fixed_Strings[ind++]);

                        Ignition_State = Convert.ToByte(Fixed_Strings[ind++]);

                        GPS_Speed = Convert.ToByte(Fixed_Strings[ind++]);

                        Is_Car_Moving = Convert.ToByte(Fixed_Strings[ind++]);

                        // Each field after the moving flag is one sensor entry.
                        while (ind < Fixed_Strings.Length)
                        {
                            Special_Delimeters = new char[] { ';' };

                            Special_Strings = Fixed_Strings[ind++].Trim().Split(Special_Delimeters);

                            // Values 1 to 13 of a new-format entry map to the same report
                            // properties as values 9 to 21 of an old-format entry; shorter entries
                            // are skipped silently.
                            if (Special_Strings != null && Special_Strings.Length >= 14)
                            {
                                To_Add_Report_Message = new Fuel_Debug_Report_Message();

                                To_Add_Report_Message.Event_DateTime = Event_Time;

                                To_Add_Report_Message.Ignition_State = Ignition_State;

                                To_Add_Report_Message.GPS_Speed = GPS_Speed;

                                To_Add_Report_Message.Is_Car_Moving = Is_Car_Moving;

                                To_Add_Report_Message.Device_MAC = Special_Strings[0];

                                To_Add_Report_Message.Original_Fuel_Pressure = Convert.ToDecimal(Special_Strings[1], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[2], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[3], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Pressure = Convert.ToDecimal(Special_Strings[4], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Original_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[5], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[6], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[7], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Total_Litters = Convert.ToDecimal(Special_Strings[8], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Original_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[9], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.AVG_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[10], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Fast_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[11], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Slow_Fix_Fuel_Height_In_Centimeters = Convert.ToDecimal(Special_Strings[12], CultureInfo.InvariantCulture);

                                To_Add_Report_Message.Reported_Fuel_Level = Convert.ToDecimal(Special_Strings[13], CultureInfo.InvariantCulture);

                                // A later entry that fails to convert ends the method with false,
                                // but reports added from earlier entries remain in the list.
                                Result_List.Add(To_Add_Report_Message);
                            }
                        }

                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }
        #endregion Pubic Functions
        
        #region Private functions

        /// <summary>
        /// Builds a single report from a fixed layout: field 3 identifier, field 4 value kept as
        /// text, field 5 GPS time, field 6 heading as text, fields 7 and 8 latitude and longitude,
        /// each converted by Global_Functions. Fewer than nine fields returns false with nothing
        /// added; extra fields are ignored.
        /// </summary>
        private static bool Parse_Refuel_Or_Fuel_Theft_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    if (Fixed_Strings != null && Fixed_Strings.Length >= 9)
                    {
                        Fuel_Event_Report_Message To_Add_Report_Message = new Fuel_Event_Report_Message();

                        // Message_Type is stored as given, so the same code produces either a
                        // theft or a refuel report.
                        To_Add_Report_Message.Event_Type = Message_Type;
                        
                        // The timestamp is stored as text produced by Global_Functions, not as a
                        // DateTime.
                        To_Add_Report_Message.Event_TimeStamp = Global_Functions.Get_DateTime_As_String(Event_Time);

                        To_Add_Report_Message.Event_Device_MAC = Fixed_Strings[3];

                        To_Add_Report_Message.Event_Value = Fixed_Strings[4];

                        To_Add_Report_Message.Event_GPS_Time = Global_Functions.Get_Event_GPS_Time(Fixed_Strings[5]);

                        To_Add_Report_Message.Event_GPS_Heading = Fixed_Strings[6];

                        To_Add_Report_Message.Event_GPS_Lat = Global_Functions.Get_Event_Lat_Or_Long(Fixed_Strings[7]);

                        To_Add_Report_Message.Event_GPS_Long = Global_Functions.Get_Event_Lat_Or_Long(Fixed_Strings[8]);

                        Result_List.Add(To_Add_Report_Message);

                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Creates one report per sensor entry, each entry an "id;value" pair. Entries of one
        /// message share its time and, for the with-GPS types, its GPS time, heading and position.
        /// For example, "9,0,T,1,A;40,B;25" with a without-GPS type gives two reports, A with 40
        /// and B with 25, with empty GPS strings passed to the Global_Functions converters.
        /// </summary>
        private static bool Parse_Fuel_Periodic_Reports(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            int ind;

            string Event_GPS_Time_Str;

            string Event_GPS_Heading_Str;

            string Event_GPS_Lat_Str;

            string Event_GPS_Long_Str;

            string[] Special_Strings;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    // Five fields is the smallest message with an entry when there is no GPS
                    // block: the header, field 3 and one entry at field 4.
                    if (Fixed_Strings != null && Fixed_Strings.Length >= 5)
                    {
                        ind = 3;

                        // Device ID
                        Convert.ToByte(Fixed_Strings[ind++]);

                        // Empty defaults stay in place for the without-GPS types and for with-GPS
                        // messages shorter than six fields.
                        Event_GPS_Time_Str = "";

                        Event_GPS_Heading_Str = "";

                        Event_GPS_Lat_Str = "";

                        Event_GPS_Long_Str = "";

                        // The length test guards only field 4; with six or seven fields, reading
                        // fields 5 to 7 throws and the method returns false.
                        if ((Message_Type == Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON || Message_Type == Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF) && Fixed_Strings.Length >= 6)
                        {
                            Event_GPS_Time_Str = Fixed_Strings[ind++];

                            Event_GPS_Heading_Str = Fixed_Strings[ind++];

                            Event_GPS_Lat_Str = Fixed_Strings[ind++];

                            Event_GPS_Long_Str = Fixed_Strings[ind++];
                        }

                        // Fields after the GPS block, or after field 3 when there is none, are all
                        // sensor entries.
                        while (ind < Fixed_Strings.Length)
                        {
                            Special_Delimeters = new char[] { ';' };

                            Special_Strings = Fixed_Strings[ind++].Trim().Split(Special_Delimeters);

                            // Entries with fewer than two values are skipped; values after the
                            // second are ignored.
                            if (Special_Strings != null && Special_Strings.Length >= 2)
                            {
                                // MAC Address , Fuel total litters
                                Result_List.Add(new Fuel_Event_Report_Message(Message_Type, Global_Functions.Get_DateTime_As_String(Event_Time), Special_Strings[0], Special_Strings[1],
                                Global_Functions.Get_Event_GPS_Time(Event_GPS_Time_Str), Event_GPS_Heading_Str, Global_Functions.Get_Event_Lat_Or_Long(Event_GPS_Lat_Str), Global_Functions.Get_Event_Lat_Or_Long(Event_GPS_Long_Str)));
                            }
                        }
                        // True even when no entry produced a report.
                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Adds one report carrying only the field 3 identifier and the time, with empty strings
        /// for value and GPS parts. With fewer than four fields nothing is added but the method
        /// still returns true; only empty input or an exception returns false.
        /// </summary>
        private static bool Parse_Sensors_Connection_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    if (Fixed_Strings != null && Fixed_Strings.Length >= 4)
                    {
                        Result_List.Add(new Fuel_Event_Report_Message(Message_Type, Global_Functions.Get_DateTime_As_String(Event_Time), Fixed_Strings[3], "", "", "", "", ""));
                    }

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Like the connection parser, but also keeps field 4 as the report value without
        /// converting it. Fewer than five fields adds nothing yet returns true.
        /// </summary>
        private static bool Parse_Sensor_Simple_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    if (Fixed_Strings != null && Fixed_Strings.Length >= 5)
                    {
                        Result_List.Add(new Fuel_Event_Report_Message(Message_Type, Global_Functions.Get_DateTime_As_String(Event_Time), Fixed_Strings[3], Fixed_Strings[4], "", "", "", ""));
                    }

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Field 4 must be a byte. It is cast to Sensors_Errors_Types_Enum and replaced by
        /// Global_Functions' description text, so the report value is readable text rather than the
        /// code. Casting a number with no matching enum member does not throw. Fewer than five
        /// fields adds nothing and returns true; a non-numeric or out-of-range code returns false.
        /// </summary>
        private static bool Parse_Sensor_Error_Report_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            Sensors_Errors_Types_Enum Error_Type;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    if (Fixed_Strings != null && Fixed_Strings.Length >= 5)
                    {
                        // Convert.ToByte throws on text outside 0 to 255; that exception, not the
                        // cast, is what rejects a bad code.
                        Error_Type = (Sensors_Errors_Types_Enum)Convert.ToByte(Fixed_Strings[4]);

                        Result_List.Add(new Fuel_Event_Report_Message(Message_Type, Global_Functions.Get_DateTime_As_String(Event_Time), Fixed_Strings[3], Global_Functions.Get_Sensor_Error_Description(Error_Type), "", "", "", ""));
                    }

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Ignores the message fields entirely: any non-empty text gives one report typed
        /// POWERUP_EVENT with the event time and empty identifier, value and GPS parts.
        /// </summary>
        private static bool Parse_Device_PowerUp_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_Event_Report_Message> Result_List)
        {
            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Result_List.Add(new Fuel_Event_Report_Message(Communication_Messages_Types_Enum.POWERUP_EVENT, Global_Functions.Get_DateTime_As_String(Event_Time), "", "", "", "", "", ""));

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Needs at least four fields only to read the identifier at field 3; the numeric data is
        /// extracted by Global_Functions from the whole cut message, not from the split fields. A
        /// null or empty data list adds nothing and returns false, unlike the other event parsers,
        /// which return true when they skip an add.
        /// </summary>
        private static bool Parse_BlackBox_Data_Events(string Fixed_Data_String, Communication_Messages_Types_Enum Message_Type, DateTime Event_Time, ref List<Fuel_BlackBox_Event_Report_Message> Result_List)
        {
            char[] Special_Delimeters;

            string[] Fixed_Strings;

            Fuel_BlackBox_Event_Report_Message To_Add_Event;

            List<decimal> BlackBox_Event_Data_List;

            try
            {
                if (Fixed_Data_String != null && Fixed_Data_String != "")
                {
                    Special_Delimeters = new char[] { ',' };

                    Fixed_Strings = Fixed_Data_String.Trim().Split(Special_Delimeters);

                    if (Fixed_Strings != null && Fixed_Strings.Length >= 4)
                    {
                        // Created before the data check but added only when data was found.
                        To_Add_Event = new Fuel_BlackBox_Event_Report_Message();

                        BlackBox_Event_Data_List = Global_Functions.Try_To_Get_Event_BlackBox_Data_From_String(Fixed_Data_String);

                        if (BlackBox_Event_Data_List != null && BlackBox_Event_Data_List.Count > 0)
                        {
                            To_Add_Event.Event_TimeStamp = Global_Functions.Get_DateTime_As_String(Event_Time);

                            To_Add_Event.Event_Device_MAC = Fixed_Strings[3];

                            To_Add_Event.Event_BlackBox_Data = BlackBox_Event_Data_List;

                            Result_List.Add(To_Add_Event);

                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Tries each header in a fixed order and stops at the first one present anywhere in the
        /// text. When a record holds several messages for this device, the type checked earlier
        /// wins even if another message appears before it in the text. Result_Message_Data and
        /// Result_Message_Type are written only on success; on failure they keep whatever the
        /// caller passed in.
        /// </summary>
        private static bool Get_Fixed_Fuel_Message_String(byte Device_ID, string Original_Log_Data, ref string Result_Message_Data, ref Communication_Messages_Types_Enum Result_Message_Type)
        {
            try
            {
                if (Original_Log_Data != null && Original_Log_Data != "")
                {
                    // The key is the device number, a comma and the header; for device 7 and
                    // header "0,N," it is "7,0,N,".
                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON;

                        return true;
                    }
                    
                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF;

                        return true;
                    }
                    
                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + DEBUG_MESSAGE, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.DEBUG_MESSAGE;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + DEBUG_MESSAGE_IN_NEW_FORMAT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.DEBUG_MESSAGE_IN_NEW_FORMAT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + FUEL_THEFT_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.FUEL_THEFT_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + REFUEL_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.REFUEL_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + POWERUP_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.POWERUP_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + DEVICE_CONNECTED_TO_HUB_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + DEVICE_DISCONNECTED_FROM_HUB_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + DEVICE_LOST_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.DEVICE_LOST_EVENT;

                        return true;
                    }
                    
                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + LOW_FUEL_LEVEL_ALERT_1, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + LOW_FUEL_LEVEL_ALERT_2, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + FIX_FUEL_LEVEL_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.FIX_FUEL_LEVEL_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + FUEL_SENSOR_FAULT_DETECTED_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_DETECTED_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + FUEL_SENSOR_FAULT_CLEARED_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.FUEL_SENSOR_FAULT_CLEARED_EVENT;

                        return true;
                    }

                    if (Find_Message_Inside_Message(Original_Log_Data, Device_ID.ToString() + "," + BLACKBOX_DATA_EVENT, ref Result_Message_Data) == true)
                    {
                        Result_Message_Type = Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT;

                        return true;
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Finds the first occurrence of the key that is not preceded by a digit, then returns the
        /// text from there up to, but not including, the first '*' after it, or to the end of the
        /// text if there is no '*'. The digit check keeps device 5's key "5,0,..." from matching
        /// inside "15,0,...".
        /// </summary>
        private static bool Find_Message_Inside_Message(string Original_Message, string Start_Of_Message_To_Search, ref string Result_Message_Data)
        {
            int index_start;

            string message_to_check;

            int message_end_ind;

            try
            {
                if (Original_Message != null && Original_Message != "")
                {
                    // IndexOf with a string argument uses the current culture's comparison rules.
                    index_start = Original_Message.IndexOf(Start_Of_Message_To_Search);

                    // index_start > 0 also ends the loop when IndexOf returns -1, and lets a match
                    // at position 0 through, since nothing precedes it. Each retry searches from
                    // one past the rejected position.
                    while (index_start > 0 && Char.IsDigit(Original_Message[index_start - 1]))
                    {
                        index_start = Original_Message.IndexOf(Start_Of_Message_To_Search, index_start + 1);
                    }

                    message_to_check = "";

                    if (index_start >= 0 && index_start < Original_Message.Length)
                    {
                        message_to_check = Original_Message.Substring(index_start);

                        if (message_to_check != null && message_to_check != "")
                        {
                            // '*' ends a message: from "log 7,0,N,1,A;2*rest" the key "7,0,N,"
                            // yields "7,0,N,1,A;2".
                            message_end_ind = message_to_check.IndexOf("*");

                            // With no '*' the whole remainder of the text after the key is kept,
                            // including any later messages.
                            if (message_end_ind >= 0 && message_end_ind < message_to_check.Length)
                            {
                                message_to_check = message_to_check.Substring(0, message_end_ind);
                            }

                            // Written only on success, so a failed search leaves the caller's
                            // string unchanged.
                            Result_Message_Data = message_to_check;

                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Extractor that takes the type directly. Its key is the device number, ",0," and the type
        /// number, with no trailing comma and no digit check before the match. Text with no '*'
        /// after the key gives an empty string rather than the remainder. Returns "" on every
        /// failure, including empty input and exceptions.
        /// </summary>
        private static string Get_Fixed_Message_String(byte Device_ID, string Original_Log_Data, Communication_Messages_Types_Enum Message_Type)
        {
            string message_to_check;

            int message_end_ind;

            int index_start;

            try
            {
                if (Original_Log_Data != null && Original_Log_Data != "")
                {
                    message_to_check = "";

                    // Without a trailing comma, this key also matches a longer type number that
                    // begins with the same digits.
                    string Start_Of_Message_To_Search = Device_ID.ToString() + "," + 0 + "," + ((int)Message_Type).ToString();

                    index_start = Original_Log_Data.IndexOf(Start_Of_Message_To_Search);

                    if (index_start >= 0 && index_start < Original_Log_Data.Length)
                    {
                        message_to_check = Original_Log_Data.Substring(index_start);

                        if (message_to_check != null && message_to_check != "")
                        {
                            message_end_ind = message_to_check.IndexOf("*");

                            // Only a message closed by '*' is returned; otherwise control falls
                            // through to the empty result.
                            if (message_end_ind >= 0 && message_end_ind < message_to_check.Length)
                            {
                                message_to_check = message_to_check.Substring(0, message_end_ind);

                                return message_to_check;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Looks for a timestamp in one line or tab-separated cell of the record. The text is split
        /// on tabs, carriage returns and line feeds, and the first piece containing both '-' and
        /// ':' that matches "yyyy-MM-dd HH:mm:ss" exactly becomes Result_Time. A candidate that
        /// fails to parse resets Result_Time to the current time and the scan continues, so a later
        /// valid piece still wins. With no candidate at all, Result_Time keeps the value the caller
        /// passed.
        /// </summary>
        private static void Try_To_Update_Event_Time(string Data, ref DateTime Result_Time)
        {
            if (Data != null && Data != "" && Data.Length > 0)
            {
                try
                {
                    char[] Lines_Delimiters = { '\t', '\r', '\n' };

                    // Split keeps empty pieces between consecutive delimiters, such as a carriage
                    // return followed by a line feed; the empty check below skips them.
                    string[] array_of_lines = Data.Split(Lines_Delimiters);

                    if (array_of_lines != null && array_of_lines.Length > 0)
                    {
                        for (int ind = 0; ind < array_of_lines.Length; ++ind)
                        {
                            // The '-' and ':' test is a cheap filter so that ParseExact runs only
                            // on pieces that could hold a date and time.
                            if (array_of_lines[ind] != "" && array_of_lines[ind].Contains("-") == true && array_of_lines[ind].Contains(":") == true)
                            {
                                try
                                {
                                    // ParseExact requires the whole piece to match the pattern, so
                                    // a piece with any extra text around the timestamp fails and
                                    // falls into the catch.
                                    Result_Time = DateTime.ParseExact(array_of_lines[ind], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                                    
                                    return;
                                }
                                catch
                                {
                                    Result_Time = DateTime.Now;
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // Outer catch: falls back to the current time if splitting or scanning itself
                    // throws.
                    Result_Time = DateTime.Now;
                }
            }
        }
        #endregion Private functions

    }
}
