/*
 * Declares three enumerations of named constants, with no logic: outcomes of manual fuel-tank
 * calibration steps, sensor fault reasons, and outcomes of starting a calibration. No member sets
 * an explicit value, so each takes its zero-based declaration position as its underlying int.
 */
using ERM_Pressure_Viewer_Chart_Ctrl;
using ERM_Fuel_BlackBox_Viewer_Ctrl;
using ERM_Fuel_Level_Viewer_Chart_Ctrl;

using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
{
    //==========================================================================
    public enum Manual_Fuel_Tank_Calibraion_Result_Options_Enum
    {
        /// <summary>
        /// Unknown_Status is 0, so a default-initialized variable of this enum reads as this
        /// member.
        /// </summary>
        Unknown_Status,
        Manual_Fuel_Tank_Calibration_Status,
        Succsessfully_Start_Manual_Fuel_Tank_Calibration,
        Succsessfully_Save_Next_Manual_Fuel_Tank_Total_Liters_Value,
        Succsessfully_Save_Manual_Fuel_Tank_Calibration_Sample_Can_Continue,
        Succsessfully_Finish_To_Perform_Manual_Fuel_Tank_Calibration_To_Device,
        Succsessfully_Stop_Manual_Fuel_Tank_Calibration_To_Device,
        Error_Invalid_Sensor_ID_Cant_Process_Operation,
        Error_Cant_Start_Manual_Fuel_Tank_Calibration_Invalid_Levels_Count,
        Error_Cant_Save_Next_Manual_Fuel_Tank_Calibration_No_Room_Left,
        Error_Cant_Save_Next_Manual_Fuel_Tank_Calibration_Invalid_Lietrs_Value,
        Error_Invalid_Sample_Position,
        Error_Device_Have_No_Manual_Calibration,
        Error_On_Calibration_Values,
        Error_Max_Time_To_Wait_For_Finish_Calibration_Has_Passed,
        Error_Cant_Start_Study_A_New_Sample_Value_While_Study_Another_Sample,
        /// <summary>
        /// As the last member this is 16; appending new members after it keeps every earlier value
        /// unchanged.
        /// </summary>
        Error_Cant_Do_Operation_Device_Is_Not_Connected,
    };
    //==========================================================================
    public enum Sensors_Errors_Types_Enum
    {
        /// <summary>
        /// Being 0, this is what default(Sensors_Errors_Types_Enum) yields, so an unset field means
        /// no fault.
        /// </summary>
        Fault_Reason_None,
        Fault_Reason_All_Values_Are_Zero,
        Fault_Reason_Invalid_Air_Pressure,
        Fault_Reason_Invalid_Fuel_Pressure,
        Fault_Reason_Invalid_Air_Temperature,
        Fault_Reason_Invalid_Fuel_Temperature,
    }
    //==========================================================================
    public enum Start_Fuel_Tank_Calibraion_Result_Options_Enum
    {
        /// <summary>
        /// The success member is 0, so an unassigned field of this type defaults to success rather
        /// than to a failure.
        /// </summary>
        Succsessfully_Start_Calibration,
        Cant_Start_Invalid_Sensor_ID,
        Cant_Start_Calibration_Is_Already_Active,
        Cant_Start_Car_Is_During_Of_A_Ride,
    }
    //==========================================================================
}
