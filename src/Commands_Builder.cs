/*
 * Builds the comma-separated text messages sent to a device and, for most of them, wraps that text
 * in a Command_Object. Each message starts with the device ID and the integer value of a
 * Communication_Messages_Types_Enum member, and some add payload fields after them. Each
 * ..._Command method calls its matching ..._Message method and creates a Command_Object only when
 * the text is neither null nor empty. Every method catches all exceptions and returns null
 * instead, so callers must test for null rather than catch anything. The class keeps no state, so
 * its methods can be called in any order.
 */
using System;

namespace BLE_FuelHub_Monitor
{
    public static class Commands_Builder
    {
        /// <summary>
        /// Wraps the read-version text in a Command_Object. Every builder in this class passes the
        /// same 3 and 100, and every one except the reset builder passes true as the last argument.
        /// A null or empty message, or an exception while constructing, gives null.
        /// </summary>
        public static Command_Object Get_Read_Version_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Read_Version_Message(Device_ID);
                // The message methods always include a comma, so this test fails only when the
                // message method returned null after an exception.
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Produces "&lt;Device_ID&gt;,&lt;type number&gt;". For example, Device_ID 5 gives "5,"
        /// followed by the integer value of READ_DEVICE_VERSION_MESSAGE. String concatenation turns
        /// the byte into decimal text, so the ID part runs from "0" to "255".
        /// </summary>
        public static string Get_Read_Version_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Follows the same pattern as the version command: it returns null unless the
        /// settings-read text is non-empty.
        /// </summary>
        public static Command_Object Get_Read_Device_Settings_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Read_Device_Settings_Message(Device_ID);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// A two-field message with no payload: the device ID and the READ_DEVICE_SETTINGS_MESSAGE
        /// number.
        /// </summary>
        public static string Get_Read_Device_Settings_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Wraps the diagnostic request with the same fixed arguments as the read commands.
        /// </summary>
        public static Command_Object Get_Get_Diagnostic_From_Device_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Get_Diagnostic_From_Device_Message(Device_ID);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// A header-only message: the ID followed by the GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE number.
        /// </summary>
        public static string Get_Get_Diagnostic_From_Device_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Checks Value before the text is built, so a null settings object returns null without
        /// reaching Value.ToString().
        /// </summary>
        public static Command_Object Get_Save_Settings_Command(byte Device_ID, Global_Settings_Object Value)
        {
            try
            {
                if (Value != null)
                {
                    string COMMAND = Get_Save_Settings_Message(Device_ID, Value);
                    if (COMMAND != null && COMMAND != "")
                    {
                        return new Command_Object(COMMAND, 3, 100,
                        Communication_Messages_Types_Enum.SAVE_DEVICE_SETTINGS_MESSAGE, true);
                    }
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Adds a third comma, then the settings payload exactly as
        /// Global_Settings_Object.ToString() renders it. Everything after the type number therefore
        /// changes whenever that ToString output changes. A null Value throws inside the try, and
        /// the method returns null.
        /// </summary>
        public static string Get_Save_Settings_Message(byte Device_ID, Global_Settings_Object Value)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.SAVE_DEVICE_SETTINGS_MESSAGE).ToString() + ",";
                COMMAND += Value.ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Wraps the reset-to-defaults request. It takes no payload, so only the device ID can make
        /// it fail.
        /// </summary>
        public static Command_Object Get_Set_Settings_To_Default_Values_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Set_Settings_To_Default_Values_Message(Device_ID);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// A header-only message, like the other requests that carry no data.
        /// </summary>
        public static string Get_Set_Settings_To_Default_Values_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// Like the global save, it checks Value for null before any text is built.
        /// </summary>
        public static Command_Object Get_Save_Specific_Sensor_Settings_Command(byte Device_ID, Fuel_Sensor_Settings_Object Value)
        {
            try
            {
                if (Value != null)
                {
                    string COMMAND = Get_Save_Specific_Sensor_Settings_Message(Device_ID, Value);
                    if (COMMAND != null && COMMAND != "")
                    {
                        return new Command_Object(COMMAND, 3, 100,
                        Communication_Messages_Types_Enum.SAVE_SPECIFIC_SENSOR_SETTINGS_MESSAGE, true);
                    }
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// The header holds only the device ID and the type number, so whatever identifies the
        /// sensor has to come from Fuel_Sensor_Settings_Object.ToString().
        /// </summary>
        public static string Get_Save_Specific_Sensor_Settings_Message(byte Device_ID, Fuel_Sensor_Settings_Object Value)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.SAVE_SPECIFIC_SENSOR_SETTINGS_MESSAGE).ToString() + ",";
                COMMAND += Value.ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Passes both times through unchanged. No range check is done here beyond the 0 to 65535
        /// limit that UInt16 already sets.
        /// </summary>
        public static Command_Object Get_Activate_Debug_Mode_Command(byte Device_ID, UInt16 Total_Time, UInt16 Time_Interval)
        {
            try
            {
                string COMMAND = Get_Activate_Debug_Mode_Message(Device_ID, Total_Time, Time_Interval);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_FOR_LIMITED_TIME_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Builds four fields. For example, Device_ID 2, Total_Time 600 and Time_Interval 10 give
        /// "2,&lt;type number&gt;,600,10".
        /// </summary>
        public static string Get_Activate_Debug_Mode_Message(byte Device_ID, UInt16 Total_Time, UInt16 Time_Interval)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.ACTIVATE_DEBUG_MODE_FOR_LIMITED_TIME_MESSAGE).ToString() + ",";

                // The order matters: the total time comes before the interval, with a comma
                // between them and no trailing comma.
                COMMAND = COMMAND + Total_Time.ToString() + ",";
                COMMAND += Time_Interval.ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }

        /// <summary>
        /// The only builder that passes false as the last Command_Object argument; otherwise it
        /// matches the others.
        /// </summary>
        public static Command_Object Get_Prefrom_Reset_To_Device_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Prefrom_Reset_To_Device_Message(Device_ID);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.PREFROM_RESET_TO_DEVICE_MESSAGE, false);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// A header-only message for PREFROM_RESET_TO_DEVICE_MESSAGE.
        /// </summary>
        public static string Get_Prefrom_Reset_To_Device_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.PREFROM_RESET_TO_DEVICE_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Wraps the connected-devices status request with the usual fixed arguments.
        /// </summary>
        public static Command_Object Get_Connected_Device_Status_Command(byte Device_ID)
        {
            try
            {
                string COMMAND = Get_Connected_Device_Status_Message(Device_ID);
                if (COMMAND != null && COMMAND != "")
                {
                    return new Command_Object(COMMAND, 3, 100,
                    Communication_Messages_Types_Enum.READ_CONNECTED_DEVICES_STATUS_MESSAGE, true);
                }
            }
            catch { }

            return null;
        }
        /// <summary>
        /// The device ID followed by the READ_CONNECTED_DEVICES_STATUS_MESSAGE number.
        /// </summary>
        public static string Get_Connected_Device_Status_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.READ_CONNECTED_DEVICES_STATUS_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }
        /// <summary>
        /// Builds only the text for PROGRAM_UPDATE_MESSAGE. This class has no matching ..._Command
        /// method for it.
        /// </summary>
        public static string Get_Version_Upgrade_Message(byte Device_ID)
        {
            try
            {
                string COMMAND = "";
                COMMAND = Device_ID + "," + ((int)Communication_Messages_Types_Enum.PROGRAM_UPDATE_MESSAGE).ToString();

                return COMMAND;
            }
            catch { }

            return null;
        }
    }
}
