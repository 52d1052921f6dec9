/*
 * Carries one outgoing command: its text payload, how many times and at what interval it may be
 * resent, its message type, and whether a reply must be awaited. The constructor copies each
 * argument into the matching public field unchanged.
 */
namespace BLE_FuelHub_Monitor
{
    public class Command_Object
    {
        public string Command_Data;
        public int Total_Retries_To_Send_Command;
        public int Send_Retries_Time_Interval;
        public Communication_Messages_Types_Enum Command_Type;
        public bool Is_Need_To_Wait_For_Command_Response;

        public Command_Object(string _Command_Data, int _Total_Retries_To_Send_Command, int _Send_Retries_Time_Interval, Communication_Messages_Types_Enum _Command_Type, bool _Is_Need_To_Wait_For_Command_Response)
        {
            Command_Data = _Command_Data;
            Total_Retries_To_Send_Command = _Total_Retries_To_Send_Command;
            Send_Retries_Time_Interval = _Send_Retries_Time_Interval;
            Command_Type = _Command_Type;
            Is_Need_To_Wait_For_Command_Response = _Is_Need_To_Wait_For_Command_Response;
        }
    }
}
