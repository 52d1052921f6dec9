/*
 * Defines the data objects exchanged with the hub. Calibration samples are stored both as decimals
 * and as fixed-point tenths, and a list object groups those samples. Four request objects each
 * mask the sensor ID to seven bits and render themselves as comma-separated decimal text, using
 * Global_Functions.Get_MAC_As_String for the MAC. Calibration data instead serializes to packed
 * hexadecimal.
 */
using System;
using System.Collections.Generic;


namespace BLE_FuelHub_Monitor
{
    /// <summary>
    /// This structure contains a single manual calibration sample record of pressure/liters.
    /// </summary>
    public class Manual_Calibration_Sample_Object
    {
        /// <summary>
        /// These are fixed-point copies in tenths of a unit. The D fields hold the matching decimal
        /// form, and each constructor fills both from one input.
        /// </summary>
        public UInt16 IPressure_Value;
        public UInt16 ILiters_Value;
        public decimal DPressure_Value;
        public decimal DLiters_Value;

        
        public Manual_Calibration_Sample_Object(decimal _Pressure_Value, decimal _Liters_Value)
        {
            DPressure_Value = _Pressure_Value;
            DLiters_Value = _Liters_Value;
            // Multiplying by 10 and casting truncates toward zero. For example, 12.34 becomes 123
            // while DPressure_Value keeps 12.34. Inputs of 6553.6 or more, or of -0.1 or less,
            // throw OverflowException.
            IPressure_Value = (UInt16)(_Pressure_Value * 10);
            ILiters_Value = (UInt16)(_Liters_Value * 10);
        }
        public Manual_Calibration_Sample_Object(UInt16 _Pressure_Value, UInt16 _Liters_Value)
        {
            IPressure_Value = _Pressure_Value;
            ILiters_Value = _Liters_Value;
            // Decimal division keeps the tenth exact, so 123 becomes 12.3.
            DPressure_Value = (decimal)(_Pressure_Value) / 10;
            DLiters_Value = (decimal)(_Liters_Value) / 10;
        }

        public override string ToString()
        {
            // Each value becomes four uppercase hex digits, so pressure 123 with liters 500
            // renders as "007B01F4".
            return string.Format("{0}{1}", IPressure_Value.ToString("X4"), ILiters_Value.ToString("X4"));
        }
    }


    /// <summary>
    /// This structure contains a manual calibration samples data (pressure/liters).
    /// </summary>
    public class Manual_Calibration_Object
    {
        public List<Manual_Calibration_Sample_Object> Samples_List;


        public Manual_Calibration_Object() { Samples_List = new List<Manual_Calibration_Sample_Object>(); }

        /// <summary>
        /// The list itself is copied, so later changes to the caller's list do not affect this
        /// object, but the sample objects are shared. A null argument throws ArgumentNullException.
        /// </summary>
        public Manual_Calibration_Object(List<Manual_Calibration_Sample_Object> _Samples_List) { Samples_List = new List<Manual_Calibration_Sample_Object>(_Samples_List); }

        /// <summary>
        /// Reset the samples list.
        /// </summary>
        public void Reset()
        {
            if (Samples_List != null && Samples_List.Count > 0)
            {
                Samples_List.Clear();
            }
        }



        public override string ToString()
        {
           

            try
            {
                // The output is a two-digit hex count followed by eight hex digits per sample, so
                // two samples give "02" plus 16 digits. If validation fails or anything throws,
                // "00" is returned instead.
                if(Global_Functions.Is_Manual_Calibration_Valid(this.Samples_List))
                {
                    string Result;

                    Result = this.Samples_List.Count.ToString("X2");
                    for (int i = 0; i < this.Samples_List.Count; i++) { Result += Samples_List[i].ToString(); }

                    return Result;
                }

            }
            catch{}

            //Not valid, return zero result...
            return "00";
        }
    }




    //==========================================================================================================================================
    //==========================================================================================================================================




    /// <summary>
    /// This structure contains a the start start/stop calibration process by sensor id+mac.
    /// </summary>
    public class Start_Fuel_Sensor_Calibration_Object
    {
        public byte Sensor_ID;
        public byte[] Sensor_MAC;

        public Start_Fuel_Sensor_Calibration_Object(byte _SensorID,byte[] _Sensor_MAC)
        {
            // Masking with 0x7F clears the top bit, so an ID of 133 (0x85) is stored as 5.
            Sensor_ID = (byte)(_SensorID & 0x7F);
            Sensor_MAC = _Sensor_MAC;
        }


        /// <summary>
        /// Convert the parameter to Hex string format request from Hub's BLE IC...
        /// </summary>
        public override string ToString()
        {
            // The result is the ID in decimal, a comma, then the MAC text.
            string Result = "";

            Result += Sensor_ID.ToString() + ",";
            Result += Global_Functions.Get_MAC_As_String(Sensor_MAC);

            return Result;
        }
    }

    /// <summary>
    /// This structure contains the manual start\stop calibration object...
    /// </summary>
    public class Start_Or_Stop_Manual_Fuel_Calibration_Object
    {
        public byte Sensor_ID;
        public byte[] Sensor_MAC;
        public byte Total_Calibration_Levels;
        public byte Is_Start;


        public Start_Or_Stop_Manual_Fuel_Calibration_Object(byte _SensorID, byte[] _Sensor_MAC, byte _Total_Calibration_Levels, byte _Is_Start)
        {
            Sensor_ID = (byte)(_SensorID & 0x7F);
            Sensor_MAC = _Sensor_MAC;
            Total_Calibration_Levels = _Total_Calibration_Levels;
            Is_Start = _Is_Start;
        }


        /// <summary>
        /// Convert the parameter to Hex string format request from Hub's BLE IC...
        /// </summary>
        public override string ToString()
        {
            string Result = "";

            // The format is "ID,MAC,levels,start flag", with every number in decimal.
            Result += (Sensor_ID & 0x7F).ToString() + ",";
            Result += Global_Functions.Get_MAC_As_String(Sensor_MAC) + ",";
            Result += Total_Calibration_Levels.ToString() + ",";
            Result += Is_Start.ToString();

            return Result;
        }
    }

     /// <summary>
    /// This structure contains the fuel calibration sample start\mid object...
    /// </summary>
    public class Save_Manual_Fuel_Calibration_Sample_Object
    {
        public byte Sensor_ID;
        public byte[] Sensor_MAC;
        public byte Sample_Pos;
        public decimal Total_Liters;


        public Save_Manual_Fuel_Calibration_Sample_Object(byte _SensorID, byte[] _Sensor_MAC, byte _Sample_Pos, decimal _Total_Liters)
        {
            Sensor_ID = (byte)(_SensorID & 0x7F);
            Sensor_MAC = _Sensor_MAC;
            Sample_Pos = _Sample_Pos;
            Total_Liters = _Total_Liters;
        }


        /// <summary>
        /// Convert the parameter to Hex string format request from Hub's BLE IC...
        /// </summary>
        public override string ToString()
        {
            string Result = "";

            Result += Sensor_ID.ToString() + ",";
            Result += Global_Functions.Get_MAC_As_String(Sensor_MAC) + ",";
            // Liters are sent in truncated tenths, so 45.67 gives 456. The liters field comes
            // before the sample position.
            Result += ((UInt16)(Total_Liters * 10)).ToString() + ",";
            Result += Sample_Pos.ToString();

            return Result;
        }
    }

    /// <summary>
    /// Request that finishes a sensor calibration, carrying the refuelled volume as a double in
    /// liters.
    /// </summary>
    public class Finish_Fuel_Sensor_Calibration_Object
    {
        public byte Sensor_ID;
        public byte[] Sensor_MAC;
        public double Refuel_Total_Liters;


        public Finish_Fuel_Sensor_Calibration_Object(byte _SensorID, byte[] _Sensor_MAC, double _Refuel_Total_Liters)
        {
            Sensor_ID = (byte)(_SensorID & 0x7F);
            Sensor_MAC = _Sensor_MAC;
            Refuel_Total_Liters = _Refuel_Total_Liters;
        }



        /// <summary>
        /// Convert the parameter to Hex string format request from Hub's BLE IC...
        /// </summary>
        public override string ToString()
        {
            string Result = "";
            // Convert.ToUInt32 rounds to the nearest integer, with ties to even, rather than
            // truncating. For example, 12.3456 liters gives 12346 thousandths. Negative results,
            // or results above uint.MaxValue, throw OverflowException.
            uint Total_Liters_Value = Convert.ToUInt32(Refuel_Total_Liters * 1000);
            
            Result += Sensor_ID.ToString() + ",";
            Result += Global_Functions.Get_MAC_As_String(Sensor_MAC) + ",";
            Result += Total_Liters_Value.ToString();

            return Result;
        }
    }
}
