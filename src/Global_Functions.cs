/*
 * Static helpers shared by the monitor. They trim serial port names, split a received payload into
 * comma-separated text fields or into the bytes after a given comma, parse and format six-byte MAC
 * addresses and timestamps, map event types to display text and colors, scale GPS values and
 * decode blackbox readings. Get_Data_From_Message feeds Try_To_Get_Event_BlackBox_Data, and the
 * two date-time helpers share one layout, so a formatted value parses back. Most methods catch
 * their own exceptions and return a fallback such as null, empty text, zeros, false or the current
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace BLE_FuelHub_Monitor
{
    public class Global_Functions
    {
        /// <summary>
        /// Removes trailing characters until the last one is a digit, so "COM7)" becomes "COM7".
        /// The loop stops before index 0, so a name with no digit after its first character returns
        /// an empty string. A null name throws, because nothing catches the exception.
        /// </summary>
        public static string Get_Fixed_Port_Name(string Original_Port_Name)
        {
            for (int i = (Original_Port_Name.Length - 1); i > 0; i--)
            {
                if ((Original_Port_Name[i] >= '0') && (Original_Port_Name[i] <= '9'))
                {
                    return Original_Port_Name;
                }
                Original_Port_Name = Original_Port_Name.Remove(i, 1);
            }
            return "";
        }

        /// <summary>
        /// Works on a copy, so the caller's list is unchanged. It drops the first five bytes,
        /// decodes the rest with the system default encoding, trims, splits on commas and, for
        /// Zaltazo, also drops the first field. Remaining text "7,12,40" gives 7, 12, 40, or 12, 40
        /// for Zaltazo. Five or fewer bytes, or any exception, yield null.
        /// </summary>
        public static List<string> Get_Fixed_Data_List(List<byte> Data_List, bool Is_Zaltazo)
        {
            try
            {
                List<byte> Temp_List = new List<byte>(Data_List);

                if (Temp_List.Count > 5)
                {
                    //Remove Zaltazo ID Or Renbenix
                    Temp_List.RemoveRange(0, 5);

                    string Temp_Str = System.Text.Encoding.Default.GetString(Temp_List.ToArray());
                    string[] Temp_StrArray = (Temp_Str.Trim()).Split(',');

                    if ((Temp_StrArray != null) && (Temp_StrArray.Length > 0))
                    {
                        List<string> Result = new List<string>();
                        int Index_Offset = (Is_Zaltazo) ? 1 : 0; //If Zaltazo Then Skip The First Paramter!
                        for (int i = Index_Offset; i < Temp_StrArray.Length; i++)
                        {
                            Result.Add(Temp_StrArray[i]);
                        }
                        return Result;
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Fills the caller's array, which must have at least six elements. Text containing a
        /// space, colon or comma is split on all three, and the first six fields are read as hex,
        /// so "AA:BB:CC:DD:EE:FF" and "AA BB CC DD EE FF" both work and extra fields are ignored.
        /// Otherwise, exactly twelve characters are read as six hex pairs. The method returns false
        /// on null, empty text, too few fields, another length or a bad hex field; in that last
        /// case, bytes before the bad one may already be written.
        /// </summary>
        public static bool Get_Fixed_MAC_Addres_From_User_Input_String(string Original_Data, ref byte[] Result_Buffer)
        {
            if ((Original_Data != null) && (Original_Data != ""))
            {
                try
                {
                    Original_Data = Original_Data.Trim();
                    if ((Original_Data.Contains(" ")) || (Original_Data.Contains(":")) || (Original_Data.Contains(",")))
                    {
                        string[] Temp_StrArray = ((Original_Data).Trim()).Split(new char[] {':',' ',','}); //AA:BB:CC:DD:EE:FF
                        if ((Temp_StrArray != null) && (Temp_StrArray.Length >= 6))
                        {
                            //Put Only Bytes
                            Result_Buffer[0] = Convert.ToByte(Temp_StrArray[0], 16);
                            Result_Buffer[1] = Convert.ToByte(Temp_StrArray[1], 16);
                            Result_Buffer[2] = Convert.ToByte(Temp_StrArray[2], 16);
                            Result_Buffer[3] = Convert.ToByte(Temp_StrArray[3], 16);
                            Result_Buffer[4] = Convert.ToByte(Temp_StrArray[4], 16);
                            Result_Buffer[5] = Convert.ToByte(Temp_StrArray[5], 16);
                            return true;
                        }
                    }
                    else if (Original_Data.Length == 12)
                    {
                        //000000000000
                        string TempStr = "";
                        int n = 0;
                        // x steps by two, so each pass reads one hex pair into the next of the six
                        // bytes.
                        for (int x = 0; x < Original_Data.Length; x+=2)
                        {
                            TempStr = "";
                            TempStr += Original_Data[x];
                            TempStr += Original_Data[x + 1];
                            Result_Buffer[n] = Convert.ToByte(TempStr, 16);
                            n++;
                        }
                        return true;
                    }
                }
                catch{}
            }
            return false;
        }

        /// <summary>
        /// Prints the first six bytes as uppercase two-digit hex joined by colons. A null or
        /// shorter array gives the all-zero form.
        /// </summary>
        public static string Get_MAC_As_String(byte[] Mac)
        {
            if ((Mac != null) && (Mac.Length >= 6))
            {
                return string.Format("{0}:{1}:{2}:{3}:{4}:{5}", Mac[0].ToString("X2"), Mac[1].ToString("X2"), Mac[2].ToString("X2"), Mac[3].ToString("X2"), Mac[4].ToString("X2"), Mac[5].ToString("X2"));
            }
            return "00:00:00:00:00:00";
        }

        /// <summary>
        /// Splits on colons only. The result is never null: null or empty text, fewer than six
        /// fields, or a parse failure all give six zero bytes, so callers cannot tell a failure
        /// from an all-zero address.
        /// </summary>
        public static byte[] Get_Fixed_MAC_Addres_From_String(string Original_Data)
        {
            byte[] Result_Buffer = new byte[6];
            if ((Original_Data != null) && (Original_Data != ""))
            {
                try
                {
                    string[] Temp_StrArray = ((Original_Data).Trim()).Split(':');
                    if ((Temp_StrArray != null) && (Temp_StrArray.Length >= 6))
                    {
                        //Put Only Bytes
                        Result_Buffer[0] = Convert.ToByte(Temp_StrArray[0], 16);
                        Result_Buffer[1] = Convert.ToByte(Temp_StrArray[1], 16);
                        Result_Buffer[2] = Convert.ToByte(Temp_StrArray[2], 16);
                        Result_Buffer[3] = Convert.ToByte(Temp_StrArray[3], 16);
                        Result_Buffer[4] = Convert.ToByte(Temp_StrArray[4], 16);
                        Result_Buffer[5] = Convert.ToByte(Temp_StrArray[5], 16);
                    }
                }
                catch { return new byte[6]; }
            }
            return Result_Buffer;
        }

        /// <summary>
        /// Uses fixed widths in the same day/month/year hours:minutes:seconds:milliseconds layout
        /// that Get_DateTime_From_String parses, so the text round-trips.
        /// </summary>
        public static string Get_DateTime_As_String(DateTime Value)
        {
            try
            {
                return (
                    Value.Day.ToString("00") + "/" +
                                    Value.Month.ToString("00") + "/" +
                                    Value.Year.ToString("0000") + " " +
                                    Value.Hour.ToString("00") + ":" +
                                    Value.Minute.ToString("00") + ":" +
                                    Value.Second.ToString("00") + ":" +
                                    Value.Millisecond.ToString("000"));
            }
            catch { }
            return "NULL";
        }

        /// <summary>
        /// A string that fails to parse returns the current time, so a bad value looks like a fresh
        /// timestamp.
        /// </summary>
        public static DateTime Get_DateTime_From_String(string Value)
        {
            //17/04/2014 19:32:22:454
            try
            {
                return DateTime.ParseExact(Value, "dd/MM/yyyy HH:mm:ss:fff", System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }
            return DateTime.Now;
        }

        /// <summary>
        /// Any event type not listed gets the default text.
        /// </summary>
        public static string Get_Event_Description(Communication_Messages_Types_Enum Event_Type)
        {
            switch (Event_Type)
            {
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON:
                    return "Ignition On Fuel Periodically Message";
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF:
                    return "Ignition Off Fuel Periodically Message";
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON:
                    return "Ignition On Fuel Periodically Message(GPS)";
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF:
                    return "Ignition Off Fuel Periodically Message(GPS)";
                case Communication_Messages_Types_Enum.DEBUG_MESSAGE:
                    return "Debug Message";
                case Communication_Messages_Types_Enum.FUEL_THEFT_EVENT:
                    return "Fuel Theft Event";
                case Communication_Messages_Types_Enum.REFUEL_EVENT:
                    return "Refuel Event";
                case Communication_Messages_Types_Enum.POWERUP_EVENT:
                    return "Hub Power Up Event";
                case Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT:
                    return "Fuel Device Connected";
                case Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT:
                    return "Fuel Device Disconnected";
                case Communication_Messages_Types_Enum.DEVICE_LOST_EVENT:
                    return "No Messages Recieved From Fuel Device";
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1:
                    return "Low Fuel Level Alert # 1";
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2:
                    return "Low Fuel Level Alert # 2";
                case Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT:
                    return "Sensor BlackBox Data";
                default:
                    return "Uknown Event Type";
            }
        }

        /// <summary>
        /// Both ignition-on periodic types share yellow and both ignition-off types share honeydew,
        /// so GPS and non-GPS periodic messages look alike. Unlisted types show red.
        /// </summary>
        public static System.Drawing.Color Get_Event_Color(Communication_Messages_Types_Enum Event_Type)
        {
            switch (Event_Type)
            {
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON:
                    return Color.Yellow;
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF:
                    return Color.Honeydew;
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON:
                    return Color.Yellow;
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF:
                    return Color.Honeydew;
                case Communication_Messages_Types_Enum.DEBUG_MESSAGE:
                    return Color.GreenYellow;
                case Communication_Messages_Types_Enum.FUEL_THEFT_EVENT:
                    return Color.Orange;
                case Communication_Messages_Types_Enum.REFUEL_EVENT:
                    return Color.DodgerBlue;
                case Communication_Messages_Types_Enum.POWERUP_EVENT:
                    return Color.LimeGreen;
                case Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT:
                    return Color.LemonChiffon;
                case Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT:
                    return Color.LawnGreen;
                case Communication_Messages_Types_Enum.DEVICE_LOST_EVENT:
                    return Color.Gray;
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1:
                    return Color.Goldenrod;
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2:
                    return Color.LightGreen;
                case Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT:
                    return Color.Magenta;
                default:
                    return Color.Red;
            }
        }

        /// <summary>
        /// Divides the parsed number by one million and prints six decimals, so "32123456" becomes
        /// "32.123456". Parsing and printing follow the current culture. Null, empty or unparsable
        /// text gives an empty string.
        /// </summary>
        public static string Get_Event_Lat_Or_Long(string Original_Data)
        {
            if ((Original_Data != null) && (Original_Data != ""))
            {
                try
                {
                    double Lat_OR_Long = Convert.ToDouble(Original_Data);
                    Lat_OR_Long /= 1000000.0;
                    return Lat_OR_Long.ToString("0.000000");
                }
                catch { }
            }
            return "";
        }

        /// <summary>
        /// Reformats YYMMDDhhmmss text as "20YY-MM-DD hh:mm:ss". Characters after the twelfth are
        /// ignored and the digits are not checked; input shorter than twelve characters gives an
        /// empty string.
        /// </summary>
        public static string Get_Event_GPS_Time(string Original_Data)
        {
            if ((Original_Data != null) && (Original_Data != "") && (Original_Data.Length >= 12))
            {
                try
                {
                    string Temp_GPS_Year = "20" + Original_Data.Substring(0, 2); //YY
                    string Temp_GPS_Month = Original_Data.Substring(2, 2); //MM
                    string Temp_GPS_Day = Original_Data.Substring(4, 2); //DD
                    string Temp_GPS_Hour = Original_Data.Substring(6, 2); //hh
                    string Temp_GPS_Minutes = Original_Data.Substring(8, 2); //mm
                    string Temp_GPS_Seconds = Original_Data.Substring(10, 2); //ss

                    string Result = Temp_GPS_Year + "-" +
                        Temp_GPS_Month + "-" +
                        Temp_GPS_Day + " " +
                        Temp_GPS_Hour + ":" +
                        Temp_GPS_Minutes + ":" +
                        Temp_GPS_Seconds;
                    return Result;
                }
                catch { }
            }
            return "";
        }

        public static string Get_Ignition_State_Description(byte Value)
        {
            // Any nonzero value counts as on.
            if (Value > 0)
                return "On";
            return "Off";
        }

        /// <summary>
        /// Returns the bytes after the Data_Seperator_Number-th comma, including any later commas,
        /// so "a,b,c,d" with 2 gives "c,d". It returns null when the list is null or empty, has too
        /// few commas, or has nothing after the target comma. A number of 0 or less behaves like 1.
        /// </summary>
        public static List<byte> Get_Data_From_Message(List<byte> Data_List, int Data_Seperator_Number)
        {
            //There Is No Need To Check For OverSize
            int Data_Seperator_Count = 0;
            bool Data_Seperator_Is_Done = false;

            List<byte> Result = new List<byte>();
            try
            {
                if ((Data_List != null) && (Data_List.Count > 0))
                {
                    for (int i = 0; i < Data_List.Count; i++)
                    {
                        if (Data_Seperator_Is_Done == false)
                        {

                            if (Data_List[i] == (byte)',')
                            {
                                Data_Seperator_Count++;
                                if (Data_Seperator_Count >= Data_Seperator_Number)
                                {
                                    Data_Seperator_Is_Done = true;
                                }
                            }

                        }
                        else
                        {
                            Result.Add(Data_List[i]);
                        }
                    }

                    if ((Data_Seperator_Is_Done == true) && (Result.Count > 0))
                    {
                        return Result;
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Needs at least three samples in which both DLiters_Value and DPressure_Value strictly
        /// rise from one sample to the next, so liters 1, 2, 2 fail on the repeat. A null list,
        /// fewer samples or an exception give false.
        /// </summary>
        public static bool Is_Manual_Calibration_Valid(List<Manual_Calibration_Sample_Object> Samples_List)
        {
            try
            {
                if ((Samples_List != null) && (Samples_List.Count >= 3))
                {
                    for (int i = 1; i < Samples_List.Count; i++)
                    {
                        if ((Samples_List[i].DLiters_Value <= Samples_List[i - 1].DLiters_Value) ||
                            (Samples_List[i].DPressure_Value <= Samples_List[i - 1].DPressure_Value))
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Takes the bytes after the fourth comma for Zaltazo, or after the second otherwise, and
        /// requires an even count. Each pair is read as a big-endian 16-bit value and divided by
        /// 10, so bytes 01 00 give 256 and then 25.6. Missing data or an odd count returns null.
        /// </summary>
        public static List<decimal> Try_To_Get_Event_BlackBox_Data(List<byte> Data_List, bool Is_Zaltazo)
        {
            int Current_Index = 0;
            List<byte> Result_Data = Get_Data_From_Message(Data_List, (Is_Zaltazo) ? 4 : 2); //Zaltazo: The Header ID 44 Is A ',' And The Hub ID Comes First
            List<decimal> Result = new List<decimal>();
            int Error_Count = 0;

            try
            {
                if ((Result_Data != null) && (Result_Data.Count > 0) && ((Result_Data.Count % 2) == 0))
                {
                    while (Current_Index < Result_Data.Count)
                    {
                        try
                        {
                            ushort Temp_U16 = Result_Data[Current_Index++];
                            Temp_U16 = (ushort)(Temp_U16 << 8);
                            Temp_U16 |= Result_Data[Current_Index++];
                            // Dividing as decimal keeps the tenth exact, so 255 gives 25.5 with no
                            // binary rounding.
                            Result.Add(((decimal)Temp_U16) / 10);
                        }
                        catch
                        {
                            Error_Count++;
                        }
                    }
                    return Result;
                }
            }
            catch { }
            return null;
        }
    }
}
