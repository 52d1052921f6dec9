/*
 * Plain data holders for reports from fuel devices. One holds an event with its type, time, device
 * MAC, value and GPS details, all kept as text except the type. The other pairs a time and device
 * MAC with a list of decimal black-box readings.
 */
using System.Collections.Generic;

namespace BLE_FuelHub_Monitor
{
    public class Fuel_Event_Report_Message
    {
        public Communication_Messages_Types_Enum Event_Type;
        public string Event_TimeStamp;
        public string Event_Device_MAC;
        public string Event_Value;
        public string Event_GPS_Time;
        public string Event_Heading;
        public string Event_Latitude;
        public string Event_Longitude;

        public Fuel_Event_Report_Message(Communication_Messages_Types_Enum _Event_Type, string _Event_TimeStamp, string _Event_Device_MAC, string _Event_Value, string _Event_GPS_Time, string _Event_Heading, string _Event_Latitude, string _Event_Longitude)
        {
            Event_Type = _Event_Type;
            Event_TimeStamp = _Event_TimeStamp;
            Event_Device_MAC = _Event_Device_MAC;
            Event_Value = _Event_Value;
            Event_GPS_Time = _Event_GPS_Time;
            Event_Heading = _Event_Heading;
            Event_Latitude = _Event_Latitude;
            Event_Longitude = _Event_Longitude;
        }
    }

    public class Fuel_BlackBox_Event_Report_Message
    {
        public string Event_TimeStamp;
        public string Event_Device_MAC;
        /// <summary>
        /// No constructor assigns this list, so it stays null until a caller sets it.
        /// </summary>
        public List<decimal> Event_BlackBox_Data;
    }
}
