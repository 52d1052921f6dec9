/*
 * Holds one fuel sensor's settings: ID, six-byte MAC, tank size and tank height. A new object has
 * a zeroed MAC, size 100 and height 20.
 */
namespace BLE_FuelHub_Monitor
{
    public class Fuel_Sensor_Settings_Object
    {
        public byte Sensor_ID;
        public byte[] Sensor_MAC;
        public ushort Sensor_Fuel_Tank_Size;
        public byte Sensor_Fuel_Tank_Height;

        public Fuel_Sensor_Settings_Object(byte _SensorID)
        {
            Sensor_ID = _SensorID;
            Sensor_MAC = new byte[6];
            Sensor_Fuel_Tank_Size = 100;
            Sensor_Fuel_Tank_Height = 20;
        }

        /// <summary>
        /// Joins the four values with commas, the MAC in colon hex; ID 3 with defaults gives
        /// 3,00:00:00:00:00:00,100,20.
        /// </summary>
        public override string ToString()
        {
            string Result = "";
            Result += Sensor_ID.ToString() + ",";
            Result += Global_Functions.Get_MAC_As_String(Sensor_MAC) + ",";
            Result += Sensor_Fuel_Tank_Size.ToString() + ",";
            Result += Sensor_Fuel_Tank_Height.ToString();
                       
            return Result;
        }
    }
}
