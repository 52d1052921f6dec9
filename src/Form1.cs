/*
 * Runs a Windows Forms monitor that talks to a hub over a serial port. Enet3_Manager carries the
 * traffic, and all work is driven by Refresh_Data_Timer. Each tick first reads every complete
 * incoming message. Answers to the queued command finish it, and other messages are treated as hub
 * events that are acknowledged and shown in grids and charts. The tick then sends, resends or
 * times out the current entry of Commands_List. Commands_List, Send_Command_Current_Position and
 * the retry and timeout counters are the shared batch state, and
 * Prefrom_Operations_While_Finish_To_Send_Command advances it. A version upgrade switches the
 * manager into a block protocol, and the tick then sends file blocks in place of the command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ERM_Fuel_Level_Viewer_Chart_Ctrl;
using ERM_Fuel_BlackBox_Viewer_Ctrl;

namespace BLE_FuelHub_Monitor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Queue of commands for the current batch, run in order from
        /// Send_Command_Current_Position. Start_Sending_Command clears it before adding, so a
        /// button press always runs a batch of one, while connecting queues two commands directly.
        /// </summary>
        private List<Command_Object> Commands_List = new List<Command_Object>();
        /// <summary>
        /// Index of the command now being sent or awaiting an answer. Once it reaches
        /// Commands_List.Count, Get_Current_Command_To_Process returns null and the tick stops
        /// sending.
        /// </summary>
        private int Send_Command_Current_Position;
        /// <summary>
        /// Number of times the current command, or the current upgrade block, has been sent. It is
        /// checked against Total_Retries_To_Send_Command before each send and reset to 0 whenever
        /// the batch advances or a block is answered.
        /// </summary>
        private int Send_Command_Total_Retries;
        /// <summary>
        /// Ticks since the last send. A send happens only on a tick that finds it at 0, and it
        /// wraps to 0 at Send_Retries_Time_Interval. With interval 100 and 3 retries, sends happen
        /// on three windows of 100 ticks, and the fourth window ends the batch with an error.
        /// </summary>
        private int Send_Command_Timeout_Timer;
        /// <summary>
        /// Set after the upgrade message is queued, so that the hub's ACK starts the block transfer
        /// instead of finishing the command.
        /// </summary>
        private bool Send_Version_Upgrade_Command;
        /// <summary>
        /// Decides whether the connect button opens the port or tears the connection down.
        /// </summary>
        private bool Is_Communication_Active;
        /// <summary>
        /// Whole version file held in memory. It is null until a file loads, or after a load fails,
        /// and Start_Burn_Button_Click refuses to start while it is null.
        /// </summary>
        private byte[] Version_Upgrade_File_Data;
        /// <summary>
        /// Next block to send. An upgrade answer must echo exactly this number.
        /// </summary>
        private int Version_Upgrade_Block_Number;
        /// <summary>
        /// Kept at or below 255 so a block's length fits the single length byte written by
        /// Get_Version_Upgrade_Block.
        /// </summary>
        private const int Version_Upgrade_Block_Size = 128;

        public Form1()
        {
            InitializeComponent();

            // The manager is started before anything can send or poll through it.
            Enet3_Manager.Start_Enet3_Manager();

            GetAvailableComPorts();

            Set_GUI_With_Default_Values_After_PowerUp();

            Fuel_Sensor_1_Settings_Object.SensorID = 1;
            Fuel_Sensor_2_Settings_Object.SensorID = 2;
            Fuel_Sensor_3_Settings_Object.SensorID = 3;
            Fuel_Sensor_4_Settings_Object.SensorID = 4;

            // The disconnected GUI state also stops Refresh_Data_Timer, so no tick runs before a
            // port is opened.
            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Not_Connected_To_Device);
        }

        /// <summary>
        /// Handles connected, disconnected and lost events. Field 1 is the sensor MAC and needs at
        /// least two fields. Returns false on a short list or any exception, which makes
        /// Process_Incoming_Message answer with an NCK.
        /// </summary>
        private bool Process_Sensors_Connection_Status_Event_Messages(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            try
            {
                if ((Fixed_Data_List != null) && (Fixed_Data_List.Count >= 2))
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                    Add_Fuel_Event_To_GUI(new Fuel_Event_Report_Message
                                                    (
                                                     Message_Type,
                                                     Global_Functions.Get_DateTime_As_String(DateTime.Now),
                                                     Fixed_Data_List[1],
                                                     "",
                                                     "",
                                                     "",
                                                     "",
                                                     ""
                                                    ));

                    // Only the connected event lights the LED. Disconnected and lost events both
                    // turn it off.
                    if (Message_Type == Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT)
                    {
                        Set_Device_Connected_Or_Disconnected_Led(Fixed_Data_List[1], true);
                    }
                    else
                    {
                        Set_Device_Connected_Or_Disconnected_Led(Fixed_Data_List[1], false);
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
        /// Low fuel alerts carry the MAC in field 1 and the alert value in field 2, so at least
        /// three fields are needed.
        /// </summary>
        private bool Process_Low_Fuel_Level_Alert_Event_Messages(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            try
            {
                if ((Fixed_Data_List != null) && (Fixed_Data_List.Count >= 3))
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                    Add_Fuel_Event_To_GUI(new Fuel_Event_Report_Message
                                                    (
                                                     Message_Type,
                                                     Global_Functions.Get_DateTime_As_String(DateTime.Now),
                                                     Fixed_Data_List[1],
                                                     Fixed_Data_List[2],
                                                     "",
                                                     "",
                                                     "",
                                                     ""
                                                    ));

                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Black box values are decoded from the raw incoming bytes, not from the string fields.
        /// The ACK is sent only when at least one value was decoded, and otherwise the method
        /// returns false and the hub gets an NCK.
        /// </summary>
        private bool Process_BlackBox_Data_Event_Messages(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List,
                List<byte> Original_Data_List)

        {
            try
            {
                if ((Fixed_Data_List != null) && (Fixed_Data_List.Count >= 3) && (Message_Type == Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT))
                {
                    // The communication type picked in StarLink_Type_ComboBox selects how the raw
                    // bytes are decoded.
                    List<decimal> Event_BlackBox_Data = Global_Functions.Try_To_Get_Event_BlackBox_Data(Original_Data_List, Is_Zaltazo_Comm());

                    if ((Event_BlackBox_Data != null) && (Event_BlackBox_Data.Count > 0))
                    {
                        Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                        Fuel_BlackBox_Event_Report_Message BlackBox_Event_Report_Message = new Fuel_BlackBox_Event_Report_Message();
                        BlackBox_Event_Report_Message.Event_TimeStamp = Global_Functions.Get_DateTime_As_String(DateTime.Now);
                        BlackBox_Event_Report_Message.Event_Device_MAC = Fixed_Data_List[1];
                        BlackBox_Event_Report_Message.Event_BlackBox_Data = Event_BlackBox_Data;

                        Add_BlackBox_Event_To_GUI(BlackBox_Event_Report_Message);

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
        /// Power-up events carry nothing the form uses, so no field count is checked and the row is
        /// added with empty columns.
        /// </summary>
        private bool Process_Device_PowerUp_Event_Messages(

                            Communication_Messages_Types_Enum Message_Type,
                            List<string> Fixed_Data_List)

        {
            try
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);
                Add_Fuel_Event_To_GUI(new Fuel_Event_Report_Message
                                                (
                                                 Message_Type,
                                                 Global_Functions.Get_DateTime_As_String(DateTime.Now),
                                                 "",
                                                 "",
                                                 "",
                                                 "",
                                                 "",
                                                 ""
                                                ));
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Toggles the connection. On connect it opens the selected port, clears old data and
        /// starts the timer. It then queues a read-version command and a connected-status command
        /// as one two-step batch. Any exception while opening goes to
        /// Prefrom_Stop_Server_Operations with its message, which shows an error box and returns
        /// the GUI to the disconnected state.
        /// </summary>
        private void Connect_To_Device_Button_Click(object sender, EventArgs e)
        {
            if (Is_Communication_Active == false)
            {
                try
                {
                    PortConection.PortName = (string)Comm_Ports_ComboBox.SelectedItem;
                    PortConection.Open();

                    // The reset clears Commands_List before the two startup commands are queued.
                    Reset_Data_From_GUI();

                    Is_Communication_Active = true;
                    Refresh_Data_Timer.Start();

                    // These are added straight to the list, not through Start_Sending_Command, so
                    // the second does not clear the first. The progress bar shows 50% after the
                    // version answer.
                    Commands_List.Add(Commands_Builder.Get_Read_Version_Command(Get_Device_ID()));
                    Commands_List.Add(Commands_Builder.Get_Connected_Device_Status_Command(Get_Device_ID()));

                    Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
                }
                catch (Exception ex)
                {
                    Prefrom_Stop_Server_Operations(ex.Message);
                }
            }
            else
            {
                Prefrom_Stop_Server_Operations("");
            }
        }

        /// <summary>
        /// Each operation button runs its command as a new one-command batch and discards any batch
        /// still in progress.
        /// </summary>
        private void Read_Settings_From_Device_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Read_Device_Settings_Command(Get_Device_ID()));
        }

        private void Save_Settings_In_Device_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Save_Settings_Command(Get_Device_ID(), Get_Global_Settings_From_GUI()));
        }

        private void Set_Settings_To_Default_Values_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Set_Settings_To_Default_Values_Command(Get_Device_ID()));
        }

        private void Prefrom_Reset_To_Device_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Prefrom_Reset_To_Device_Command(Get_Device_ID()));
        }

        private void Get_Diagnostic_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Get_Diagnostic_From_Device_Command(Get_Device_ID()));
        }

        /// <summary>
        /// Both debug times are sent as 16-bit values taken from their numeric controls.
        /// </summary>
        private void Activate_Debug_Mode_For_Limited_Time_Button_Click(object sender, EventArgs e)
        {
            Start_Sending_Command(Commands_Builder.Get_Activate_Debug_Mode_Command(Get_Device_ID(),
                                                                                   Convert.ToUInt16(Special_Debug_Message_Total_Time_Numeric.Value),
                                                                                   Convert.ToUInt16(Special_Debug_Message_Time_Interval_Numeric.Value)));
        }

        /// <summary>
        /// Raised by a sensor settings panel to save that one sensor's settings as a one-command
        /// batch.
        /// </summary>
        private void On_Need_To_Send_Sensor_Settings(object sender, Fuel_Sensor_Settings_Object Sensor_Settings)
        {
            Start_Sending_Command(Commands_Builder.Get_Save_Specific_Sensor_Settings_Command(Get_Device_ID(), Sensor_Settings));
        }

        private void Open_Version_File_Button_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once a file is chosen or the dialog is
            // cancelled.
            using (OpenFileDialog Version_File_Dialog = new OpenFileDialog())
            {
                Version_File_Dialog.Title = "Open Version File";

                if (Version_File_Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Load_Version_File(Version_File_Dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the whole file into memory and shows its name and size. On any read error the data
        /// is dropped, so a burn cannot start with a stale or partial file.
        /// </summary>
        private void Load_Version_File(string File_Name)
        {
            try
            {
                Version_Upgrade_File_Data = System.IO.File.ReadAllBytes(File_Name);
                Version_File_Label.Text = System.IO.Path.GetFileName(File_Name) + " (" + Version_Upgrade_File_Data.Length.ToString() + " Bytes)";
            }
            catch (Exception ex)
            {
                Version_Upgrade_File_Data = null;
                Version_File_Label.Text = "";
                Show_Tool_Tip_Message(ex.Message, true);
            }
        }

        /// <summary>
        /// Queues the upgrade request with 3 retries, an interval of 100 ticks and a wait for an
        /// answer.
        /// </summary>
        private void Start_Burn_Button_Click(object sender, EventArgs e)
        {
            if (Version_Upgrade_File_Data == null)
            {
                Show_Tool_Tip_Message("Open A Version File First", true);
                return;
            }

            Start_Sending_Command(new Command_Object(Commands_Builder.Get_Version_Upgrade_Message(Get_Device_ID()), 3, 100,
                                                     Communication_Messages_Types_Enum.PROGRAM_UPDATE_MESSAGE, true));
            // The flag must be set after Start_Sending_Command, because the
            // Reset_Communication_Variabels call inside it clears the flag.
            Send_Version_Upgrade_Command = true;
        }

        /// <summary>
        /// Ceiling division plus one closing empty block. A 300-byte file gives (300 + 127) / 128 =
        /// 3 data blocks (128, 128, 44 bytes) plus 1, so 4 blocks. An empty file gives 1 block.
        /// </summary>
        private int Get_Version_Upgrade_Total_Blocks()
        {
            //The Data Blocks And A Last Empty Block
            return ((Version_Upgrade_File_Data.Length + Version_Upgrade_Block_Size - 1) / Version_Upgrade_Block_Size) + 1;
        }

        /// <summary>
        /// Builds one framed block. Start is clamped to the file length, so the final empty block
        /// gets Start = Length and a length byte of 0. For a 300-byte file, block 2 gives Start 256
        /// and Length 44. The block number is written in two bytes, high byte first.
        /// </summary>
        private byte[] Get_Version_Upgrade_Block(int Block_Number)
        {
            int Start = Math.Min(Block_Number * Version_Upgrade_Block_Size, Version_Upgrade_File_Data.Length);
            int Length = Math.Min(Version_Upgrade_Block_Size, Version_Upgrade_File_Data.Length - Start);

            //{, Block Number (High, Low), Length, Data, }
            List<byte> Block = new List<byte>();
            Block.Add((byte)'{');
            Block.Add((byte)(Block_Number >> 8));
            Block.Add((byte)(Block_Number & 0xFF));
            Block.Add((byte)Length);
            Block.AddRange(new ArraySegment<byte>(Version_Upgrade_File_Data, Start, Length));
            Block.Add((byte)'}');

            return Block.ToArray();
        }

        /// <summary>
        /// Handles each message received in upgrade mode. On a matching echo it moves to the next
        /// block and zeroes the timers, so the next tick sends that block at once. When the last
        /// block, the empty one, is answered, it finishes the upgrade command, and that also leaves
        /// upgrade mode.
        /// </summary>
        private void Process_Version_Upgrade_Answer()
        {
            //{, Block Number (High, Low), }
            int Answered_Block_Number = (Enet3_Manager.Incoming_Data_Buffer[1] << 8) | Enet3_Manager.Incoming_Data_Buffer[2];
            int Total_Blocks = Get_Version_Upgrade_Total_Blocks();

            // Any other echoed number, such as a repeat of an older block, ends the whole batch
            // with an error rather than resending.
            if (Answered_Block_Number != Version_Upgrade_Block_Number)
            {
                End_Commands_With_Error("Version Upgrade Failed: The Hub Answered Block " + Answered_Block_Number.ToString());
                return;
            }

            Version_Upgrade_Block_Number++;
            Send_Command_Timeout_Timer = 0;
            Send_Command_Total_Retries = 0;

            // For example, after block 1 of 4 is answered the block number becomes 2, giving 50%.
            Progress_Status_Bar.Value = (Version_Upgrade_Block_Number * 100) / Total_Blocks;
            Status_Label.Text = "Version Upgrade: " + Version_Upgrade_Block_Number.ToString() + " / " + Total_Blocks.ToString() + " Blocks";

            if (Version_Upgrade_Block_Number >= Total_Blocks)
            {
                Prefrom_Operations_While_Finish_To_Send_Command(false, "Version Upgrade Finished");
            }
        }

        /// <summary>
        /// Moves the position to the last command, so the increment inside the finish call reaches
        /// Count and ends the batch. For a batch of two at position 0, the position becomes 1 and
        /// then 2, which is at least 2, so the batch ends.
        /// </summary>
        private void End_Commands_With_Error(string Error)
        {
            Send_Command_Current_Position = Commands_List.Count - 1;
            Prefrom_Operations_While_Finish_To_Send_Command(true, Error);
        }

        /// <summary>
        /// Drops any batch in progress, including upgrade mode, then queues one command. The active
        /// GUI state disables the operation buttons and the connect button until the batch ends.
        /// </summary>
        private void Start_Sending_Command(Command_Object Command)
        {
            Reset_Communication_Variabels();

            Commands_List.Add(Command);

            Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active);
        }

        /// <summary>
        /// Runs once per timer interval. It drains all complete incoming messages, then does send,
        /// retry and timeout for the current command, then updates the RX and TX LEDs. Exceptions
        /// are swallowed so one bad tick does not stop the timer, but the rest of that tick is
        /// skipped.
        /// </summary>
        private void Refresh_Data_Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                while (Enet3_Manager.Process_Enet_Manager(PortConection))
                {
                    Process_Incoming_Message();
                }

                Command_Object Current_Command = Get_Current_Command_To_Process();

                if (Current_Command != null)
                {
                    // Sends only when the counter is back at 0: on the first tick of a command, or
                    // after a full interval with no answer.
                    if (Send_Command_Timeout_Timer == 0)
                    {
                        // Checked before sending, so a command gets exactly
                        // Total_Retries_To_Send_Command sends before the batch fails.
                        if (Send_Command_Total_Retries >= Current_Command.Total_Retries_To_Send_Command)
                        {
                            //No Answer - End The Whole Batch
                            End_Commands_With_Error("No Answer From The Hub");
                            return;
                        }

                        // In upgrade mode the current file block is sent instead of the command
                        // data. The retry count then applies per block, because each answered
                        // block resets it.
                        if (Enet3_Manager.Process_Version_Upgrade_Protocol)
                        {
                            Enet3_Manager.Send_Version_Upgrade_Array(Get_Version_Upgrade_Block(Version_Upgrade_Block_Number), PortConection);
                        }
                        else
                        {
                            Enet3_Manager.Send_Enet3_Command(PortConection, Current_Command.Command_Data, Is_Zaltazo_Comm());
                        }
                        Send_Command_Total_Retries++;

                        // Commands that expect no answer finish right after their first send.
                        if (Current_Command.Is_Need_To_Wait_For_Command_Response == false)
                        {
                            Prefrom_Operations_While_Finish_To_Send_Command(false, "Command Was Sent To The Hub");
                            return;
                        }
                    }

                    // Counts this tick. On reaching the interval the counter wraps to 0, and the
                    // next tick resends.
                    if ((++Send_Command_Timeout_Timer) >= Current_Command.Send_Retries_Time_Interval)
                    {
                        Send_Command_Timeout_Timer = 0;
                    }
                }

                Led_RX.BackColor = (Enet3_Manager.LED_RX_ON_TIMER > 0) ? Color.Lime : Color.Gray;
                Led_TX.BackColor = (Enet3_Manager.LED_TX_ON_TIMER > 0) ? Color.Red : Color.Gray;

                // The manager sets these counters on traffic, and each tick counts them down, so
                // an LED stays lit for as many ticks as the counter held.
                if (Enet3_Manager.LED_RX_ON_TIMER > 0) Enet3_Manager.LED_RX_ON_TIMER--;
                if (Enet3_Manager.LED_TX_ON_TIMER > 0) Enet3_Manager.LED_TX_ON_TIMER--;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The order of checks matters. In upgrade mode every message is taken as a block answer.
        /// Otherwise ACK and NCK are handled next, and only then is the message split into fields
        /// and matched against the pending command or the hub events.
        /// </summary>
        private void Process_Incoming_Message()
        {
            Command_Object Current_Command = Get_Current_Command_To_Process();

            if (Enet3_Manager.Process_Version_Upgrade_Protocol)
            {
                Process_Version_Upgrade_Answer();
                return;
            }

            if (Enet3_Manager.Is_Message_Is_ACK_Message())
            {
                // An ACK to the upgrade request switches the manager to the block protocol and
                // starts from block 0. The upgrade command stays current until its last block is
                // answered.
                if ((Current_Command != null) && (Send_Version_Upgrade_Command))
                {
                    //The Hub Is Ready - Send The Version File Blocks
                    Enet3_Manager.Start_Version_Upgrade();
                    Version_Upgrade_Block_Number = 0;
                    Send_Command_Timeout_Timer = 0;
                    Send_Command_Total_Retries = 0;
                }
                else if (Current_Command != null)
                {
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "The Hub Accepted The Command");
                }
                return;
            }

            if (Enet3_Manager.Is_Message_Is_NCK_Message())
            {
                if (Current_Command != null)
                {
                    Prefrom_Operations_While_Finish_To_Send_Command(true, "The Hub Rejected The Command");
                }
                return;
            }

            // Splits the message into text fields according to the selected communication type.
            // Field 0 holds the numeric message type.
            List<string> Fixed_Data_List = Global_Functions.Get_Fixed_Data_List(Enet3_Manager.Incoming_Data_Buffer, Is_Zaltazo_Comm());

            if ((Fixed_Data_List == null) || (Fixed_Data_List.Count == 0))
            {
                return;
            }

            // A non-numeric field 0 throws here, and the tick's catch absorbs it, leaving any
            // later messages for the next tick.
            Communication_Messages_Types_Enum Message_Type = (Communication_Messages_Types_Enum)Convert.ToInt32(Fixed_Data_List[0]);

            // A response's type number is the command's type number plus 30. For example, a
            // command of type 5 is answered by type 35.
            if ((Current_Command != null) && ((int)Message_Type == ((int)Current_Command.Command_Type + 30)))
            {
                Process_Command_Response_Message(Message_Type, Fixed_Data_List);
            }
            else if (Process_Hub_Event_Message(Message_Type, Fixed_Data_List) == false)
            {
                Enet3_Manager.Send_Ack_Or_Nck(PortConection, false);
            }
        }

        /// <summary>
        /// Routes each event type to its handler. Returns false for any type not listed, so the hub
        /// gets an NCK.
        /// </summary>
        private bool Process_Hub_Event_Message(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            switch (Message_Type)
            {
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_ON:
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITHOUT_GPS_IGNITION_OFF:
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_ON:
                case Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF:
                case Communication_Messages_Types_Enum.FUEL_THEFT_EVENT:
                case Communication_Messages_Types_Enum.REFUEL_EVENT:
                    return Process_Fuel_Report_Event_Messages(Message_Type, Fixed_Data_List);
                case Communication_Messages_Types_Enum.DEBUG_MESSAGE:
                    return Process_Debug_Event_Messages(Message_Type, Fixed_Data_List);
                case Communication_Messages_Types_Enum.POWERUP_EVENT:
                    return Process_Device_PowerUp_Event_Messages(Message_Type, Fixed_Data_List);
                case Communication_Messages_Types_Enum.DEVICE_CONNECTED_TO_HUB_EVENT:
                case Communication_Messages_Types_Enum.DEVICE_DISCONNECTED_FROM_HUB_EVENT:
                case Communication_Messages_Types_Enum.DEVICE_LOST_EVENT:
                    return Process_Sensors_Connection_Status_Event_Messages(Message_Type, Fixed_Data_List);
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_1:
                case Communication_Messages_Types_Enum.LOW_FUEL_LEVEL_ALERT_2:
                    return Process_Low_Fuel_Level_Alert_Event_Messages(Message_Type, Fixed_Data_List);
                case Communication_Messages_Types_Enum.BLACKBOX_DATA_EVENT:
                    return Process_BlackBox_Data_Event_Messages(Message_Type, Fixed_Data_List, Enet3_Manager.Incoming_Data_Buffer);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Handles periodic, theft and refuel reports. Field 1 is the MAC and field 2 the fuel
        /// value. With 7 or more fields, fields 3 to 6 are GPS time, heading, latitude and
        /// longitude, and they are converted for display. Otherwise those columns stay empty.
        /// </summary>
        private bool Process_Fuel_Report_Event_Messages(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            try
            {
                if ((Fixed_Data_List != null) && (Fixed_Data_List.Count >= 3))
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                    bool Is_GPS_Data = (Fixed_Data_List.Count >= 7);

                    Add_Fuel_Event_To_GUI(new Fuel_Event_Report_Message
                                                    (
                                                     Message_Type,
                                                     Global_Functions.Get_DateTime_As_String(DateTime.Now),
                                                     Fixed_Data_List[1],
                                                     Fixed_Data_List[2],
                                                     Is_GPS_Data ? Global_Functions.Get_Event_GPS_Time(Fixed_Data_List[3]) : "",
                                                     Is_GPS_Data ? Fixed_Data_List[4] : "",
                                                     Is_GPS_Data ? Global_Functions.Get_Event_Lat_Or_Long(Fixed_Data_List[5]) : "",
                                                     Is_GPS_Data ? Global_Functions.Get_Event_Lat_Or_Long(Fixed_Data_List[6]) : ""
                                                    ));

                    // The less-or-equal test relies on the enum's numeric order. Only types whose
                    // value is at most PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF feed the chart, so
                    // theft and refuel reports are listed but not charted.
                    if ((Message_Type <= Communication_Messages_Types_Enum.PERIODIC_MESSAGE_WITH_GPS_IGNITION_OFF) && (Is_Need_To_Update_Sensor_Data_On_Viewer(Fixed_Data_List[1])))
                    {
                        // Invariant culture makes "12.5" parse as 12.5 whatever the machine's
                        // locale.
                        Fuel_Level_Viewer.Add_Value(Convert.ToDecimal(Fixed_Data_List[2], System.Globalization.CultureInfo.InvariantCulture));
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
        /// Debug messages need at least four fields: MAC, pressure and liters. Each one adds a
        /// history row and refreshes the three-row field grid. The pressure is charted when the MAC
        /// passes the viewer filter.
        /// </summary>
        private bool Process_Debug_Event_Messages(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            try
            {
                if ((Fixed_Data_List != null) && (Fixed_Data_List.Count >= 4))
                {
                    Enet3_Manager.Send_Ack_Or_Nck(PortConection, true);

                    Debug_Events_Grid.Rows.Add(Global_Functions.Get_DateTime_As_String(DateTime.Now), Fixed_Data_List[1], Fixed_Data_List[2], Fixed_Data_List[3]);

                    //Debug Fields Rows: MAC, Pressure, Liters
                    for (int i = 0; i < Debug_Fields_Grid.Rows.Count; i++)
                    {
                        // Grid row i shows field 1 + i, which matches the MAC, Pressure and Liters
                        // rows built by Reset_Debug_Fields_Grid.
                        Debug_Fields_Grid.Rows[i].Cells[1].Value = Fixed_Data_List[1 + i];
                    }

                    if (Is_Need_To_Update_Sensor_Data_On_Viewer(Fixed_Data_List[1]))
                    {
                        Pressure_Viewer.Add_Value(Convert.ToDecimal(Fixed_Data_List[2], System.Globalization.CultureInfo.InvariantCulture));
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
        /// Handles the answer to the pending command, and every case finishes that command. A
        /// success message appears only when the batch ends, while an error is shown at once.
        /// </summary>
        private void Process_Command_Response_Message(

                Communication_Messages_Types_Enum Message_Type,
                List<string> Fixed_Data_List)

        {
            switch (Message_Type)
            {
                case Communication_Messages_Types_Enum.READ_DEVICE_VERSION_MESSAGE_RESPONSE:
                    // Shows all fields after the type, comma-joined. A response with only the type
                    // field gives an empty version text.
                    Version_Status_Label.Text = "Hub Version: " + string.Join(",", Fixed_Data_List.GetRange(1, Fixed_Data_List.Count - 1));
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "");
                    break;
                case Communication_Messages_Types_Enum.READ_DEVICE_SETTINGS_MESSAGE_RESPONSE:
                    if (Set_Global_Settings_On_GUI(Global_Settings_Object.Get_Settings_From_List(Fixed_Data_List, 1)))
                    {
                        Prefrom_Operations_While_Finish_To_Send_Command(false, "Settings Were Read From The Hub");
                    }
                    else
                    {
                        Prefrom_Operations_While_Finish_To_Send_Command(true, "Invalid Settings Were Read From The Hub");
                    }
                    break;
                // The connected flag for sensor i is at field 2 + 2i, so fields 2, 4, 6 and 8
                // serve sensors 1 to 4. The loop stops early if the response is shorter.
                case Communication_Messages_Types_Enum.READ_CONNECTED_DEVICES_STATUS_MESSAGE_RESPONSE:
                    Sensor_Settings_Object[] Sensors = Get_Fuel_Sensors_Objects();
                    for (int i = 0; (i < Sensors.Length) && ((2 + (i * 2)) < Fixed_Data_List.Count); i++)
                    {
                        Sensors[i].Set_Connected_Led(Fixed_Data_List[2 + (i * 2)] == "1");
                    }
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "Device Is Connected");
                    break;
                case Communication_Messages_Types_Enum.GET_DIAGNOSTIC_FROM_DEVICE_MESSAGE_RESPONSE:
                    Prefrom_Operations_While_Finish_To_Send_Command(false, string.Join(", ", Fixed_Data_List.GetRange(1, Fixed_Data_List.Count - 1)));
                    break;
                default:
                    Prefrom_Operations_While_Finish_To_Send_Command(false, "The Hub Accepted The Command");
                    break;
            }
        }

        /// <summary>
        /// Convert.ToByte rounds the decimal value and throws OverflowException outside 0 to 255.
        /// </summary>
        private byte Get_Device_ID()
        {
            return Convert.ToByte(Hub_Device_ID_Numeric.Value);
        }

        /// <summary>
        /// The fixed order 1 to 4 lets array index i map to sensor i + 1 in the status response.
        /// </summary>
        private Sensor_Settings_Object[] Get_Fuel_Sensors_Objects()
        {
            return new Sensor_Settings_Object[] { Fuel_Sensor_1_Settings_Object, Fuel_Sensor_2_Settings_Object, Fuel_Sensor_3_Settings_Object, Fuel_Sensor_4_Settings_Object };
        }

        /// <summary>
        /// Advances the batch past the current command. An error message is shown immediately, even
        /// mid-batch, and the batch then moves on. When the position passes the last command, the
        /// queue and counters are reset, upgrade mode is left and the GUI returns to idle. A
        /// success message is shown only then. Otherwise progress is the share done, for example 1
        /// of 2 is 50%, and the counters are zeroed so the next command sends on the next tick.
        /// </summary>
        private void Prefrom_Operations_While_Finish_To_Send_Command(

                        bool Is_Finish_To_Process_With_Error,
                        string Message_To_Show)

        {
            string Result_Message = "";

            if ((Is_Finish_To_Process_With_Error) && (Message_To_Show != null) && (Message_To_Show != ""))
            {
                Result_Message = Message_To_Show;
            }

            if ((++Send_Command_Current_Position) >= Commands_List.Count)
            {
                Reset_Communication_Variabels();

                Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active); //Update GUI

                if (Result_Message == "")
                {
                    Result_Message = Message_To_Show;
                }
            }
            else
            {
                Int32 Precent_Status = (Send_Command_Current_Position * 100) / Commands_List.Count;

                Status_Label.Text = Precent_Status.ToString() + " % ";

                Send_Command_Timeout_Timer = 0;
                Send_Command_Total_Retries = 0;

                Progress_Status_Bar.Value = Precent_Status;
                Progress_Status_Bar.Visible = true;
            }

            if ((Result_Message != null) && (Result_Message != ""))
            {
                Show_Tool_Tip_Message(Result_Message, Is_Finish_To_Process_With_Error);
            }
        }

        /// <summary>
        /// Adds a row to the event grid and colours it by event type. The index returned by
        /// Rows.Add is used to style that row.
        /// </summary>
        private void Add_Fuel_Event_To_GUI(Fuel_Event_Report_Message Event_Message)
        {
            int Row_Index = Events_Grid.Rows.Add(Event_Message.Event_TimeStamp,
                                                 Global_Functions.Get_Event_Description(Event_Message.Event_Type),
                                                 Event_Message.Event_Device_MAC,
                                                 Event_Message.Event_Value,
                                                 Event_Message.Event_GPS_Time,
                                                 Event_Message.Event_Heading,
                                                 Event_Message.Event_Latitude,
                                                 Event_Message.Event_Longitude);

            Events_Grid.Rows[Row_Index].DefaultCellStyle.BackColor = Global_Functions.Get_Event_Color(Event_Message.Event_Type);
            Events_Grid.Rows[Row_Index].DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// Adds a row to the black box grid, then clears the black box chart and redraws it with
        /// only this event's values.
        /// </summary>
        private void Add_BlackBox_Event_To_GUI(Fuel_BlackBox_Event_Report_Message BlackBox_Event_Message)
        {
            BlackBox_Events_Grid.Rows.Add(BlackBox_Event_Message.Event_TimeStamp,
                                          BlackBox_Event_Message.Event_Device_MAC,
                                          string.Join(", ", BlackBox_Event_Message.Event_BlackBox_Data));

            BlackBox_Viewer.Clear();
            foreach (decimal Value in BlackBox_Event_Message.Event_BlackBox_Data)
            {
                BlackBox_Viewer.Add_Value(Value);
            }
        }

        /// <summary>
        /// Rebuilds the three fixed rows whose second column Process_Debug_Event_Messages fills.
        /// </summary>
        private void Reset_Debug_Fields_Grid()
        {
            Debug_Fields_Grid.Rows.Clear();
            Debug_Fields_Grid.Rows.Add("MAC", "");
            Debug_Fields_Grid.Rows.Add("Pressure", "");
            Debug_Fields_Grid.Rows.Add("Liters", "");
        }

        /// <summary>
        /// Applies one of three GUI states. Not connected: the port and type choices are editable
        /// and the timer is stopped. Active: everything that could start a batch or disconnect is
        /// disabled. Connected and idle: operations are enabled and the connect button becomes
        /// disconnect. The LEDs are greyed and hidden first, then shown in both connected states.
        /// </summary>
        private void Set_App_GUI(Set_GUI_Options_Enum GUI_State)
        {
            Led_RX.BackColor = Color.Gray;
            Led_TX.BackColor = Color.Gray;

            Led_RX.Visible = false;
            Led_TX.Visible = false;

            Pressure_Viewer.Show_Scroller = true;

            if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Not_Connected_To_Device)
            {
                Comm_Ports_ComboBox.Enabled = true;
                StarLink_Type_ComboBox.Enabled = true;
                Connect_To_Device_Button.Enabled = true;
                Progress_Status_Bar.Visible = false;
                Connect_To_Device_Button.Image = Images_Array.Images[0];
                Connect_To_Device_Button.Text = "Connect To Device...";

                Enable_Disable_Global_Operations_Buttons(false, "Device Status: Device Is Disconnected");

                Refresh_Data_Timer.Stop();
            }
            else if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Active)
            {
                Comm_Ports_ComboBox.Enabled = false;
                StarLink_Type_ComboBox.Enabled = false;
                Connect_To_Device_Button.Enabled = false;
                Progress_Status_Bar.Visible = true;

                Led_RX.Visible = true;
                Led_TX.Visible = true;

                Connect_To_Device_Button.Image = Images_Array.Images[1];
                Connect_To_Device_Button.Text = "Disconnect From Device";

                Enable_Disable_Global_Operations_Buttons(false, "Device Status: Communication Is Active");
            }
            else if (GUI_State == Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Connected_To_Device_Communication_Is_Not_Active)
            {
                Comm_Ports_ComboBox.Enabled = false;
                StarLink_Type_ComboBox.Enabled = false;
                Progress_Status_Bar.Visible = false;
                Connect_To_Device_Button.Enabled = true;

                Led_RX.Visible = true;
                Led_TX.Visible = true;

                Connect_To_Device_Button.Image = Images_Array.Images[1];
                Connect_To_Device_Button.Text = "Disconnect From Device";

                Enable_Disable_Global_Operations_Buttons(true, "Device Status: Device Is Connected");
            }
        }

        /// <summary>
        /// Toggles every operation button together with command sending on the four sensor panels,
        /// and shows the given status text.
        /// </summary>
        private void Enable_Disable_Global_Operations_Buttons(

                            bool Enable,
                            string Server_Status)

        {
            Save_Settings_In_Device_Button.Enabled = Enable;
            Read_Settings_From_Device_Button.Enabled = Enable;
            Set_Settings_To_Default_Values_Button.Enabled = Enable;
            Prefrom_Reset_To_Device_Button.Enabled = Enable;
            Get_Diagnostic_Button.Enabled = Enable;
            Activate_Debug_Mode_For_Limited_Time_Button.Enabled = Enable;
            Start_Burn_Button.Enabled = Enable;
            Open_Version_File_Button.Enabled = Enable;


            Status_Label.Text = Server_Status;

            Fuel_Sensor_1_Settings_Object.Set_Enable_Disable_Command_Sending(Enable);
            Fuel_Sensor_2_Settings_Object.Set_Enable_Disable_Command_Sending(Enable);
            Fuel_Sensor_3_Settings_Object.Set_Enable_Disable_Command_Sending(Enable);
            Fuel_Sensor_4_Settings_Object.Set_Enable_Disable_Command_Sending(Enable);
        }

        /// <summary>
        /// Acts only when AutoSync is checked. The MAC is compared with sensors 1 to 4 in order,
        /// the first match gets the LED, and an unmatched MAC changes nothing.
        /// </summary>
        private void Set_Device_Connected_Or_Disconnected_Led(

                            string Device_MAC,
                            bool Is_Connected)

        {
            if (AutoSync_CheckBox.Checked == true)
            {
                if (Device_MAC == Fuel_Sensor_1_Settings_Object.Get_MAC())
                {
                    Fuel_Sensor_1_Settings_Object.Set_Connected_Led(Is_Connected);
                }
                else if (Device_MAC == Fuel_Sensor_2_Settings_Object.Get_MAC())
                {
                    Fuel_Sensor_2_Settings_Object.Set_Connected_Led(Is_Connected);
                }
                else if (Device_MAC == Fuel_Sensor_3_Settings_Object.Get_MAC())
                {
                    Fuel_Sensor_3_Settings_Object.Set_Connected_Led(Is_Connected);
                }
                else if (Device_MAC == Fuel_Sensor_4_Settings_Object.Get_MAC())
                {
                    Fuel_Sensor_4_Settings_Object.Set_Connected_Led(Is_Connected);
                }
            }
        }

        /// <summary>
        /// False clears the charts and result labels. True leaves them as they are.
        /// </summary>
        private void Enable_Disable_Viewers_GUI(bool Enable)
        {
            if (Enable == false)
            {
                Reset_Viewers_From_GUI();
            }
        }

        /// <summary>
        /// Clears the queue, the charts and all event grids, then rebuilds the debug field rows so
        /// a new connection starts empty.
        /// </summary>
        private void Reset_Data_From_GUI()
        {
            Reset_Communication_Variabels();

            Reset_Viewers_From_GUI();

            Debug_Events_Grid.Rows.Clear();
            Debug_Events_Grid.Update();
            Debug_Events_Grid.Refresh();

            Events_Grid.Rows.Clear();
            Events_Grid.Update();
            Events_Grid.Refresh();

            BlackBox_Events_Grid.Rows.Clear();
            BlackBox_Events_Grid.Update();
            BlackBox_Events_Grid.Refresh();

            Reset_Debug_Fields_Grid();
        }

        private void Reset_Viewers_From_GUI()
        {
            Pressure_Viewer.Clear();
            BlackBox_Viewer.Clear();
            Fuel_Level_Viewer.Clear();

            Result_Fixed_Fuel_Level_Label.Text = "";
            Result_Fuel_Total_Centimeters_Label.Text = "";
            Result_Fuel_Perentage_Label.Text = "";
        }

        /// <summary>
        /// Tears the connection down: it clears labels and sensor LEDs, returns the GUI to
        /// disconnected, stops the timer, empties the queue and closes the port. A non-empty error,
        /// such as an exception message from a failed open, is then shown in a message box. All
        /// steps share one try, so an exception skips the steps after it.
        /// </summary>
        private void Prefrom_Stop_Server_Operations(string Error)
        {
            try{

                Version_Status_Label.Text = "";

                Result_Fixed_Fuel_Level_Label.Text = "";
                Result_Fuel_Perentage_Label.Text = "";

                Is_Communication_Active = false;

                Fuel_Sensor_1_Settings_Object.Set_Connected_Led(false);
                Fuel_Sensor_2_Settings_Object.Set_Connected_Led(false);
                Fuel_Sensor_3_Settings_Object.Set_Connected_Led(false);
                Fuel_Sensor_4_Settings_Object.Set_Connected_Led(false);

                Set_App_GUI(Set_GUI_Options_Enum.Set_GUI_While_Apllication_Is_Not_Connected_To_Device);

                //Viewers
                Enable_Disable_Viewers_GUI(true);
                Refresh_Data_Timer.Stop();
                Reset_Communication_Variabels();

                PortConection.Close();

                if ((Error != null) && (Error != ""))
                {
                    MessageBox.Show(Error, "Wwight Hub Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zeroes the counters and position, clears the upgrade flag, leaves the block protocol if
        /// it is active, and empties the queue. Any batch in progress is abandoned.
        /// </summary>
        private void Reset_Communication_Variabels()
        {
            Send_Command_Timeout_Timer = 0;
            Send_Command_Total_Retries = 0;
            Send_Command_Current_Position = 0;
            Send_Version_Upgrade_Command = false;

            if (Enet3_Manager.Process_Version_Upgrade_Protocol)
            {
                Enet3_Manager.Stop_Version_Upgrade();
            }

            Commands_List.Clear();
        }

        /// <summary>
        /// Red popup for errors, blue otherwise. Focus is then returned to the form.
        /// </summary>
        private void Show_Tool_Tip_Message(string Message, bool isError)
        {
            PopUp Message_Popup;

            if (isError)
            {
                Message_Popup = new PopUp(this, Message, Color.Red);
            }
            else
            {
                Message_Popup = new PopUp(this, Message, Color.Blue);
            }

            Message_Popup.Show(this);

            this.Focus();
        }

        /// <summary>
        /// One handler serves several numeric controls, matched by their Name string. A value of 0
        /// shows "Not Active" in red, and a positive value shows the unit in white. A control whose
        /// Name matches no branch leaves every label unchanged.
        /// </summary>
        private void On_Numeric_Parameter_Value_Changed(object Sender, EventArgs e)
        {
            NumericUpDown Sender_Numeric_UpDown = (NumericUpDown)Sender;

            if (Sender_Numeric_UpDown.Name == "Ignition_On_Periodic_Message_According_To_Litters_Diff_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.Text = "Liters\\Percents ,  OR";
                    Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.Text = "Not Active";
                    Ignition_On_Periodic_Message_According_To_Litters_Diff_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Ignition_On_Periodic_Message_According_To_Time_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Ignition_On_Periodic_Message_According_To_Time_Label.Text = "Seconds";
                    Ignition_On_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Ignition_On_Periodic_Message_According_To_Time_Label.Text = "Not Active";
                    Ignition_On_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Ignition_Off_Periodic_Message_According_To_Time_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Ignition_Off_Periodic_Message_According_To_Time_Label.Text = "Seconds";
                    Ignition_Off_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Ignition_Off_Periodic_Message_According_To_Time_Label.Text = "Not Active";
                    Ignition_Off_Periodic_Message_According_To_Time_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Fuel_Stolen_Event_Total_Percent_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Fuel_Stolen_Event_Total_Litters_Label.Text = "%";
                    Fuel_Stolen_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Fuel_Stolen_Event_Total_Litters_Label.Text = "Not Active";
                    Fuel_Stolen_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Fuel_Filling_Event_Total_Percent_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Fuel_Filling_Event_Total_Litters_Label.Text = "%";
                    Fuel_Filling_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Fuel_Filling_Event_Total_Litters_Label.Text = "Not Active";
                    Fuel_Filling_Event_Total_Litters_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Debug_Message_Ignition_On_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Debug_Message_Ign_On_Label.Text = "Seconds";
                    Debug_Message_Ign_On_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Debug_Message_Ign_On_Label.Text = "Not Active";
                    Debug_Message_Ign_On_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Debug_Message_Ignition_Off_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Debug_Message_Ign_Off_Label.Text = "Seconds";
                    Debug_Message_Ign_Off_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Debug_Message_Ign_Off_Label.Text = "Not Active";
                    Debug_Message_Ign_Off_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Fuel_Level_Alert_1_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Fuel_Level_Alert_1_Label.Text = "% / Litters";
                    Fuel_Level_Alert_1_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Fuel_Level_Alert_1_Label.Text = "Not Active";
                    Fuel_Level_Alert_1_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
            else if (Sender_Numeric_UpDown.Name == "Fuel_Level_Alert_2_Numeric")
            {
                if (Sender_Numeric_UpDown.Value > 0)
                {
                    Fuel_Level_Alert_2_Label.Text = "% / Litters";
                    Fuel_Level_Alert_2_Label.ForeColor = System.Drawing.Color.White;
                }
                else
                {
                    Fuel_Level_Alert_2_Label.Text = "Not Active";
                    Fuel_Level_Alert_2_Label.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Fills the text box with the command lines for the current hub ID and communication type.
        /// A null result leaves the text box unchanged.
        /// </summary>
        private void Show_Server_Commands_Button_Click(object sender, EventArgs e)
        {
            List<string> Commands = Get_Server_Commands_List(Convert.ToByte(Hub_Device_ID_Numeric.Value), Is_Zaltazo_Comm());

            if (Commands != null)
            {
                Server_Commands_TextBox.Lines = Commands.ToArray();
            }
        }

        private void AutoSync_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Fuel_Sensor_1_Settings_Object.IsSyncEnabled = AutoSync_CheckBox.Checked;
            Fuel_Sensor_2_Settings_Object.IsSyncEnabled = AutoSync_CheckBox.Checked;
            Fuel_Sensor_3_Settings_Object.IsSyncEnabled = AutoSync_CheckBox.Checked;
            Fuel_Sensor_4_Settings_Object.IsSyncEnabled = AutoSync_CheckBox.Checked;
        }

        /// <summary>
        /// Rebuilds the viewer filter list as "All Sensors" plus the MAC of each valid sensor, then
        /// selects the previous item again by value. If it is gone, IndexOf gives -1 and Math.Max
        /// falls back to index 0, "All Sensors". A null previous selection also selects "All
        /// Sensors".
        /// </summary>
        private void On_Sensor_MAC_Updated(object sender)
        {
            object Selected_Item = Active_Sensor_To_Show_In_Viewer_ComboBox.SelectedItem;

            Active_Sensor_To_Show_In_Viewer_ComboBox.Items.Clear();
            Active_Sensor_To_Show_In_Viewer_ComboBox.Items.Add("All Sensors");

            foreach (Sensor_Settings_Object Sensor in Get_Fuel_Sensors_Objects())
            {
                if (Sensor.Is_Valid_Sensor())
                {
                    Active_Sensor_To_Show_In_Viewer_ComboBox.Items.Add(Sensor.Get_MAC());
                }
            }

            Active_Sensor_To_Show_In_Viewer_ComboBox.SelectedIndex = Math.Max(0, Active_Sensor_To_Show_In_Viewer_ComboBox.Items.IndexOf(Selected_Item ?? "All Sensors"));
        }

        /// <summary>
        /// Lists the serial ports and resets the communication type to its first entry. The first
        /// port is selected only if one exists, so with no ports SelectedItem stays null.
        /// </summary>
        private void GetAvailableComPorts()
        {
            string[] ports = SerialPort.GetPortNames();

            Comm_Ports_ComboBox.Items.Clear();

            for (int i = 0; i < ports.Length; ++i)
            {
                string Port_Name = Global_Functions.Get_Fixed_Port_Name(ports[i]);

                Comm_Ports_ComboBox.Items.Add(Port_Name);
            }

            StarLink_Type_ComboBox.SelectedIndex = 0;

            if (ports.Length > 0)
            {
                Comm_Ports_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns null when the queue is empty or the position has passed its end, which tells
        /// callers that no command is pending.
        /// </summary>
        private Command_Object Get_Current_Command_To_Process()
        {
            if ((Commands_List != null) && (Commands_List.Count > 0) && (Send_Command_Current_Position < Commands_List.Count))
            {
                return Commands_List[Send_Command_Current_Position];
            }

            return null;
        }

        /// <summary>
        /// True only when the first communication type entry is selected, which
        /// GetAvailableComPorts sets as the default. The result is passed to every encode and
        /// decode call.
        /// </summary>
        private bool Is_Zaltazo_Comm()
        {
            if (StarLink_Type_ComboBox.SelectedIndex == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides whether a sensor's value goes to the charts. An empty MAC never passes. With a
        /// specific sensor selected (index above 0), only that MAC passes, and otherwise any MAC
        /// does. For example, with items [All Sensors, A, B] and index 2, only "B" passes.
        /// </summary>
        private bool Is_Need_To_Update_Sensor_Data_On_Viewer(string Sensor_MAC)
        {
            if ((Sensor_MAC != null) && (Sensor_MAC != ""))
            {
                if ((Active_Sensor_To_Show_In_Viewer_ComboBox.Items.Count > 1) && (Active_Sensor_To_Show_In_Viewer_ComboBox.SelectedIndex > 0) && (Active_Sensor_To_Show_In_Viewer_ComboBox.SelectedIndex < Active_Sensor_To_Show_In_Viewer_ComboBox.Items.Count))
                {
                    if ((string)Active_Sensor_To_Show_In_Viewer_ComboBox.Items[Active_Sensor_To_Show_In_Viewer_ComboBox.SelectedIndex] == Sensor_MAC)
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
