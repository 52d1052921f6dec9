/*
 * Defines the numeric codes for message types exchanged between host and device, grouped into
 * separate numbered ranges by direction and kind. It also defines the three GUI states, keyed to
 * whether the application is connected and whether communication is active.
 */
namespace BLE_FuelHub_Monitor
{
    /// <summary>
    /// Define different types of communication messages
    /// </summary>
    public enum Communication_Messages_Types_Enum
    {
        /// <summary>
        /// Zero is the default of any uninitialized enum field, so an unset message type reads as
        /// INVALID_MESSAGE.
        /// </summary>
        INVALID_MESSAGE = 0,

        // Messages from Host To Device
        READ_DEVICE_VERSION_MESSAGE = 100,
        /// <summary>
        /// Members without explicit values count up by one from the previous member, so this group
        /// runs from 100 to 109, ending with PROGRAM_UPDATE_MESSAGE at 109.
        /// </summary>
        READ_DEVICE_SETTINGS_MESSAGE,
        READ_CONNECTED_DEVICES_STATUS_MESSAGE,
        SAVE_DEVICE_SETTINGS_MESSAGE,
        SAVE_SPECIFIC_SENSOR_SETTINGS_MESSAGE,
        GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE,
        ACTIVATE_DEBUG_MODE_FOR_LIMITED_TIME_MESSAGE,
        SET_SETTINGS_TO_DEFAULT_VALUES_MESSAGE,
        PREFROM_RESET_TO_DEVICE_MESSAGE,
        PROGRAM_UPDATE_MESSAGE,

        // Response messages from Device to Host
        READ_DEVICE_VERSION_MESSAGE_RESPONSE = 130,
        /// <summary>
        /// Each response sits exactly 30 above its request, so READ_DEVICE_SETTINGS_MESSAGE at 101
        /// pairs with 131; this group runs from 130 to 136.
        /// </summary>
        READ_DEVICE_SETTINGS_MESSAGE_RESPONSE,
        READ_CONNECTED_DEVICES_STATUS_MESSAGE_RESPONSE,
        SAVE_DEVICE_SETTINGS_MESSAGE_RESPONSE,
        SAVE_SPECIFIC_SENSOR_SETTINGS_MESSAGE_RESPONSE,
        GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE_RESPONSE,
        ACTIVATE_DEBUG_MODE_FOR_LIMITED_TIME_MESSAGE_RESPONSE,

        // Massage from Device to Host
        PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON = 150,
        PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF, // 151
        PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON, // 152
        PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF, // 153
        DEBUG_MESSAGE, // 154
        FUEL_THEFT_EVENT, // 155
        REFUEL_EVENT, // 156
        POWERUP_EVENT, // 157
        DEVICE_CONNECTED_TO_HUB_EVENT, // 158
        DEVICE_DISCONNECTED_FROM_HUB_EVENT, // 159
        DEVICE_LOST_EVENT, // 160
        LOW_FUEL_LEVEL_ALERT_1, // 161
        LOW_FUEL_LEVEL_ALERT_2, // 162
        BLACKBOX_DATA_EVENT, // 163

    }


    /// <summary>
    /// Values are 0, 1 and 2 in declaration order.
    /// </summary>
    public enum Set_GUI_Options_Enum
    {
        Set_GUI_While_Apllication_Is_Not_Connected_To_Device = 0,
        Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active,
        Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active
    }

}
