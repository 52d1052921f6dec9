/*
 * Frames, sends and parses serial-port messages for an external controller. Outgoing commands are
 * wrapped in STX and ETX, with byte stuffing and an additive checksum. The CRC of every sent frame
 * is stored so that Process_Enet_Manager can drop an incoming frame that matches it as an echo.
 * Each incoming byte goes either to the framed decoder, which unstuffs into Incoming_Data_Buffer
 * and checks the checksum, or, in version upgrade mode, to a four-byte sliding-window matcher. All
 * state is static and shared: Start_Enet3_Manager must run first, and callers read
 * Incoming_Data_Buffer after a true return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;

namespace BLE_FuelHub_Monitor
{
    class Enet3_Manager
    {
        /// <summary>
        /// STX and ETX bound every frame. Between them, a byte equal to STX, ETX or Pad is sent as
        /// Pad followed by the matching Pad_ code, so the markers never appear raw inside a frame.
        /// </summary>
        private const byte STX = 60;
        private const byte ETX = 62;
        private const byte Pad = 16;
        private const byte Pad_STX = 1;
        private const byte Pad_ETX = 2;
        private const byte Pad_Pad = 16;
        /// <summary>
        /// ACK and NACK frames carry their ID three times. Once the checksum is stripped, two
        /// copies remain, which is what the two Is_Message_Is_ checks test for.
        /// </summary>
        private const byte Ack_Msg_ID = 255;
        private const byte Nack_Msg_ID = 0;
        private const byte Zaltazo_Msg_ID_1 = 44;
        private const byte Zaltazo_Msg_ID_2 = 242;
        private const byte Renbenix_Msg_ID_1 = 48;
        private const byte Renbenix_Msg_ID_2 = 3;
        private const byte Version_Upg_Protocol_Start_Msg = 123;
        private const byte Version_Upg_Protocol_End_Msg = 125;

        /// <summary>
        /// In framed mode this holds the unstuffed bytes of the current frame, without STX and ETX,
        /// and without the checksum once it is verified. In upgrade mode it holds at most the last
        /// four raw bytes.
        /// </summary>
        public static List<byte> Incoming_Data_Buffer;

        public static bool Is_Recieving_Data;
        /// <summary>
        /// Set after a Pad byte, so that the next byte is read as an escape code rather than data.
        /// </summary>
        public static bool Is_Expecting_For_Pad_Byte;

        public static bool Process_Version_Upgrade_Protocol;

        public static int LED_RX_ON_TIMER;
        public static int LED_TX_ON_TIMER;

        public static string Last_Data_Sent_Str; //For Debug Porpuse
        public static string Last_Data_Recieved_Str; //For Debug Porpuse

        private static ushort Last_Message_Sent_CRC; //Keep The CRC Of The Last Command From The PC Application Sent To The External Controller
        /// <summary>
        /// Running CRC of received bytes, compared with Last_Message_Sent_CRC whenever a message
        /// completes.
        /// </summary>
        private static ushort Current_In_Message_CRC;

        #region Comm & Messages Functions

        /// <summary>
        /// Creates or empties the buffer and zeroes all state. It must run before anything else,
        /// because Reset_Communication and both byte processors use the buffer without a null
        /// check.
        /// </summary>
        public static void Start_Enet3_Manager()
        {
            if (Incoming_Data_Buffer == null)
            {
                Incoming_Data_Buffer = new List<byte>();
            }
            else
            {
                Incoming_Data_Buffer.Clear();
            }

            Enet3_Manager.Is_Recieving_Data = false;
            Enet3_Manager.Is_Expecting_For_Pad_Byte = false;

            Enet3_Manager.Process_Version_Upgrade_Protocol = false;

            Enet3_Manager.LED_RX_ON_TIMER = 0;
            Enet3_Manager.LED_TX_ON_TIMER = 0;

            Enet3_Manager.Last_Message_Sent_CRC = 0;
            Enet3_Manager.Current_In_Message_CRC = 0;
            Enet3_Manager.Last_Data_Sent_Str = "";
            Enet3_Manager.Last_Data_Recieved_Str = "";
        }

        /// <summary>
        /// Resets first, so that bytes of a half-received frame cannot fill the four-byte upgrade
        /// window.
        /// </summary>
        public static void Start_Version_Upgrade()
        {
            Reset_Communication();

            Enet3_Manager.Process_Version_Upgrade_Protocol = true;
        }

        /// <summary>
        /// Resets first, so that bytes left in the upgrade window are not taken as frame payload.
        /// </summary>
        public static void Stop_Version_Upgrade()
        {
            Reset_Communication();

            Enet3_Manager.Process_Version_Upgrade_Protocol = false;
        }

        /// <summary>
        /// Reads one byte at a time and returns true as soon as one message is accepted, leaving
        /// later bytes in the port for the next call. It returns false when nothing completes, when
        /// the port is null, or when any exception is thrown. After a true return, the message
        /// stays in Incoming_Data_Buffer until the next STX or reset.
        /// </summary>
        public static bool Process_Enet_Manager(SerialPort Port_Connection)
        {
            byte[] Buffer;
            try
            {
                if ((Port_Connection != null) && (Port_Connection.BytesToRead > 0))
                {
                    while (Port_Connection.BytesToRead > 0)
                    {
                        Buffer = new byte[1];
                        Port_Connection.Read(Buffer, 0, 1);

                        // The CRC restarts at STX before that byte is added, so in framed mode it
                        // covers STX through ETX, just like the stored CRC of a sent frame. In
                        // upgrade mode there is no restart, so the CRC runs from the last send or
                        // match.
                        if ((Enet3_Manager.Process_Version_Upgrade_Protocol == false) && (Buffer[0] == STX))
                        {
                            Current_In_Message_CRC = 0; //A New Frame Starts - Check Only Its Own Bytes Against The Last Message Sent
                        }

                        Current_In_Message_CRC = Calculate_CRC(Current_In_Message_CRC, Buffer[0]);

                        if (Enet3_Manager.Process_Version_Upgrade_Protocol == false)
                        {
                            //Version Upgrade Mode Off - Work In Normal Mode
                            if (Process_Communication_Data_Byte(Buffer[0], Port_Connection))
                            {
                                // A frame whose CRC equals the CRC of the last sent frame is
                                // treated as an echo of it: it is discarded, both CRCs are
                                // cleared, and reading continues with the next byte.
                                if (Current_In_Message_CRC == Last_Message_Sent_CRC)
                                {
                                    //We Recieved The Same Message With CRC That The PC Send Previously
                                    Reset_Communication();
                                    Last_Message_Sent_CRC = 0;
                                    Current_In_Message_CRC = 0;
                                    continue;
                                }

                                LED_RX_ON_TIMER = 5;
                                return true;
                            }
                        }
                        else
                        {
                            //Version Upgrade Mode On - Work In Version Upgrade Mode
                            if (Process_Version_Upgrade_Data_Byte(Buffer[0]))
                            {
                                if (Current_In_Message_CRC == Last_Message_Sent_CRC)
                                {
                                    //We Recieved The Same Message With CRC That The PC Send Previously
                                    Reset_Communication();
                                    Last_Message_Sent_CRC = 0;
                                    Current_In_Message_CRC = 0;
                                }
                                else
                                {
                                    LED_RX_ON_TIMER = 5;
                                    return true;
                                }
                            }
                        }

                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Feeds one byte into the frame state machine. It returns true only when ETX closes a
        /// frame whose checksum matches; every error path resets and then waits for the next STX.
        /// </summary>
        private static bool Process_Communication_Data_Byte(byte RcvdByte, SerialPort Port_Connection)
        {
            byte CRC_Temp = 0;

            Last_Data_Recieved_Str = (Last_Data_Recieved_Str + RcvdByte.ToString("X2") + " ");

            if (RcvdByte == STX)
            {
                Reset_Communication();
                Is_Recieving_Data = true;
                Last_Data_Recieved_Str = (STX.ToString("X2") + " ");
            }
            else if ((Is_Recieving_Data == true) && (RcvdByte == ETX))
            {
                //Get Full Data
                if (Incoming_Data_Buffer.Count > 2)
                {
                    //Calculate Data Checksum
                    if (Incoming_Data_Buffer[0] == Ack_Msg_ID)
                    {
                        // The checksum is the byte-wrapped sum of every byte before the last,
                        // except that a frame starting with the Ack ID leaves out its first byte.
                        // For an ACK payload of FF FF FF, index 1 alone sums to FF and matches,
                        // whereas adding index 0 as well would give 1FE, which wraps to FE and
                        // fails. A NACK payload of 00 00 00 passes by the normal rule.
                        for (int i = 1; i < Incoming_Data_Buffer.Count - 1; i++)
                        {
                            CRC_Temp += Incoming_Data_Buffer[i];
                        }
                    }
                    else
                    {
                        // CRC_Temp is a byte, so the sum wraps modulo 256: for example, 200 + 100
                        // is stored as 44.
                        for (int i = 0; i < Incoming_Data_Buffer.Count - 1; i++)
                        {
                            CRC_Temp += Incoming_Data_Buffer[i];
                        }
                    }
                    if (CRC_Temp == Incoming_Data_Buffer[Incoming_Data_Buffer.Count - 1])
                    {
                        // Removing the checksum leaves only the payload the caller reads; an ACK
                        // frame leaves FF FF.
                        Incoming_Data_Buffer.RemoveAt(Incoming_Data_Buffer.Count - 1); //Remove The CheckSum Byte
                        return true;
                    }
                    else
                    {
                        Reset_Communication(); //CRC Faild - Checksum Problem
                    }
                }
                else
                {
                    // Fewer than three payload bytes cannot hold data plus a checksum, so the
                    // frame is dropped.
                    Reset_Communication(); //Size Problem
                }
            }
            else if (Is_Recieving_Data == true)
            {
                if (Is_Expecting_For_Pad_Byte == true)
                {
                    Is_Expecting_For_Pad_Byte = false;

                    // Only the three defined escape codes are valid after Pad; any other byte
                    // drops the frame.
                    if (RcvdByte == Pad_STX)
                    {
                        Incoming_Data_Buffer.Add(STX);
                    }
                    else if (RcvdByte == Pad_ETX)
                    {
                        Incoming_Data_Buffer.Add(ETX);
                    }
                    else if (RcvdByte == Pad_Pad)
                    {
                        Incoming_Data_Buffer.Add(Pad);
                    }
                    else
                    {
                        Reset_Communication(); //Pad Problem
                    }
                }
                else
                {
                    if (RcvdByte == Pad)
                    {
                        Is_Expecting_For_Pad_Byte = true;
                    }
                    else
                    {
                        Incoming_Data_Buffer.Add(RcvdByte);
                    }
                }
            }
            else
            {
                // A non-STX byte that arrives while no frame is open is dropped.
                Reset_Communication();
            }
            return false;
        }

        /// <summary>
        /// Keeps a sliding window of the last four bytes. It returns true when the window begins
        /// with the upgrade start marker and ends with the end marker, so 123, a, b, 125 matches
        /// whatever a and b are.
        /// </summary>
        private static bool Process_Version_Upgrade_Data_Byte(byte RcvdByte)
        {
            Incoming_Data_Buffer.Add(RcvdByte);

            if (Incoming_Data_Buffer.Count > 4)
                Incoming_Data_Buffer.RemoveAt(0);

            if (Incoming_Data_Buffer.Count >= 4)
            {
                if ((Incoming_Data_Buffer[0] == Version_Upg_Protocol_Start_Msg) && (Incoming_Data_Buffer[3] == Version_Upg_Protocol_End_Msg))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the frame as STX, a zero byte, the two ID bytes chosen by Is_Zaltazo, a zero
        /// byte, one byte per character of Data, the checksum, then ETX. The checksum sums the
        /// header and data bytes before stuffing. The CRC is stored before writing, so an echo of
        /// this frame is recognized. Any exception returns false, including a null port or a
        /// character above 255, which Convert.ToByte rejects.
        /// </summary>
        public static bool Send_Enet3_Command(SerialPort Port_Connection, string Data, bool Is_Zaltazo)
        {
            try
            {
                List<byte> Buffer = new List<byte>();
                byte[] Buffer_Arr;
                byte Check_Sum = 0;

                Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, STX, false, false);
                Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, 0, true, true);

                if (Is_Zaltazo)
                {
                    //Zaltazo
                    Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, Zaltazo_Msg_ID_1, true, true);
                    Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, Zaltazo_Msg_ID_2, true, true);
                }
                else
                {
                    //Renbenix
                    Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, Renbenix_Msg_ID_1, true, true);
                    Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, Renbenix_Msg_ID_2, true, true);
                }

                Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, 0, true, true);
                
                //Insert The Comm' Data
                for (int i = 0; i < Data.Length; i++)
                {
                    Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, System.Convert.ToByte(Data[i]), true, true);
                }

                // The checksum byte is stuffed but not added to itself, and STX and ETX are
                // neither stuffed nor summed, which matches what Process_Communication_Data_Byte
                // checks.
                Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, Check_Sum, true, false);
                Insert_Byte_Into_Array(ref Buffer, ref Check_Sum, ETX, false, false);

                Buffer_Arr = Buffer.ToArray();

                Update_Last_Message_Sent_CRC(Buffer_Arr);

                Port_Connection.Write(Buffer_Arr, 0, Buffer_Arr.Length);

                LED_TX_ON_TIMER = 5;
                
                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Writes the caller's bytes exactly as given, with no framing or stuffing, but still
        /// stores their CRC for echo detection.
        /// </summary>
        public static bool Send_Version_Upgrade_Array(byte[] Data_Array, SerialPort Port_Connection)
        {
            try
            {
                Update_Last_Message_Sent_CRC(Data_Array);

                Port_Connection.Write(Data_Array, 0, Data_Array.Length);

                LED_TX_ON_TIMER = 5;

                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Optionally adds the raw value to the running checksum, then appends it, optionally
        /// escaped. For example, a stuffed byte equal to ETX becomes Pad, Pad_ETX, while the
        /// checksum still gets the ETX value.
        /// </summary>
        private static void Insert_Byte_Into_Array(ref List<byte> Data_List, ref byte Check_Sum, byte Data_Byte, bool Pad_If_Need_To, bool Add_To_CheckSum)
        {
            if (Add_To_CheckSum)
            {
                Check_Sum += Data_Byte;
            }
            if (Pad_If_Need_To == false)
            {
                Data_List.Add(Data_Byte);
                return;
            }
            if (Data_Byte == STX)
            {
                Data_List.Add(Pad);
                Data_List.Add(Pad_STX);
            }
            else if (Data_Byte == ETX)
            {
                Data_List.Add(Pad);
                Data_List.Add(Pad_ETX);
            }
            else if (Data_Byte == Pad)
            {
                Data_List.Add(Pad);
                Data_List.Add(Pad_Pad);
            }
            else
            {
                Data_List.Add(Data_Byte);
            }
        }

        /// <summary>
        /// Writes the fixed five-byte frame directly; its bytes need no stuffing and already
        /// satisfy the receiver's checksum rule.
        /// </summary>
        public static bool Send_Ack_Or_Nck(SerialPort Port_Connection, bool ACK)
        {
            byte[] Buffer;
            try
            {
                if (ACK)
                {
                    //Send ACK - <STX>,<FF><FF>,<FF>,<ETX>
                    Buffer = new byte[] { STX,
                    Ack_Msg_ID,
                    Ack_Msg_ID,
                    Ack_Msg_ID,
                    ETX};
                }
                else
                {
                    //Send NACK - <STX>,<00><00>,<00>,<ETX>
                    Buffer = new byte[] { STX,
                    Nack_Msg_ID,
                    Nack_Msg_ID,
                    Nack_Msg_ID,
                    ETX};
                }

                Update_Last_Message_Sent_CRC(Buffer);

                Port_Connection.Write(Buffer, 0, Buffer.Length);

                LED_TX_ON_TIMER = 5;

                return true;
            }
            catch { }
            return false;
        }

        /// <summary>
        /// True only when the payload is exactly two Ack IDs, meaning a verified ACK frame. Call it
        /// only after Process_Enet_Manager returns true.
        /// </summary>
        public static bool Is_Message_Is_ACK_Message()
        {
            if (Incoming_Data_Buffer.Count == 2)
            {
                if ((Incoming_Data_Buffer[0] == Ack_Msg_ID) &&
                   (Incoming_Data_Buffer[1] == Ack_Msg_ID))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool Is_Message_Is_NCK_Message()
        {
            if (Incoming_Data_Buffer.Count == 2)
            {
                if ((Incoming_Data_Buffer[0] == Nack_Msg_ID) &&
                    (Incoming_Data_Buffer[1] == Nack_Msg_ID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears the buffer, the frame flags and both debug strings; the CRCs and the upgrade flag
        /// are left unchanged.
        /// </summary>
        public static void Reset_Communication()
        {
            Incoming_Data_Buffer.Clear();

            Is_Recieving_Data = false;
            Is_Expecting_For_Pad_Byte = false;

            Last_Data_Sent_Str = "";
            Last_Data_Recieved_Str = "";
        }

        /// <summary>
        /// Computes the stored CRC over the whole outgoing array, STX and ETX included, and zeroes
        /// the incoming CRC. A null or empty array leaves the stored CRC at 0.
        /// </summary>
        private static void Update_Last_Message_Sent_CRC(byte[] Data_To_Send_Array)
        {
            Last_Message_Sent_CRC = 0;
            Current_In_Message_CRC = 0;
            Last_Data_Sent_Str = "";

            if ((Data_To_Send_Array != null) && (Data_To_Send_Array.Length > 0))
            {
                for (int i = 0; i < Data_To_Send_Array.Length; i++)
                {
                    Last_Message_Sent_CRC = Calculate_CRC(Last_Message_Sent_CRC, Data_To_Send_Array[i]);
                    Last_Data_Sent_Str = (Last_Data_Sent_Str + Data_To_Send_Array[i].ToString("X2") + " ");
                }
            }
        }

        /// <summary>
        /// Bitwise CRC-16 step that consumes Value low bit first. When the low bits of the register
        /// and the value differ, the register is shifted right and XORed with 0x1021; otherwise it
        /// is only shifted. With Old_CRC 0 and Value 1, the first pass gives 0x1021.
        /// </summary>
        private static UInt16 Calculate_CRC(UInt16 Old_CRC, byte Value)
        {
            for (int i = 0; i < 8; i++)
            {
                if (((Old_CRC ^ Value) & 1) > 0)
                {
                    Old_CRC = (UInt16)((Old_CRC >> 1) ^ 0x1021);
                }
                else
                {
                    Old_CRC = (UInt16)(Old_CRC >> 1);
                }
                Value = (byte)(Value >> 1);
            }
            return Old_CRC;
        }

        #endregion
    }
}
