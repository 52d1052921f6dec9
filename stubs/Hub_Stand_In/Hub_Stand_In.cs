// Stand-in for the BLE fuel hub, a device that cannot be had here (see README).
// It opens its end of the virtual serial port (stubs/virtual_port), reads BLE FuelHub Monitor's
// Enet3 frames, prints each one and answers it as a hub would, from its own state.
//
// PC to hub frames (Enet3_Manager.Send_Enet3_Command): STX, then padded [0, ID1, ID2, 0, payload, checksum],
// then ETX; the payload is ASCII "DEVICE_ID,COMMAND,fields".
// Hub to PC frames: STX, then padded [0, ID1, ID2, 0, 0, payload, checksum], then ETX, where ID1/ID2 are
// Enet3_Manager's pair for the StarLink type of the PC's frames (Zaltazo 44,242 - Renbenix 48,3) and the
// checksum is the byte sum of everything before it. The payload is ASCII "TYPE,fields" for Renbenix and
// "HUBID,TYPE,fields" for Zaltazo (Global_Functions.Get_Fixed_Data_List drops 5 header bytes and, for
// Zaltazo, the first field). Padding: 60 (STX) is sent as 16,1 - 62 (ETX) as 16,2 - 16 as 16,16.
// ACK is STX,255,255,255,ETX and NCK is STX,0,0,0,ETX, both ways.
//
// Each line typed into it, "TYPE,fields", is sent as a hub message in the StarLink type of the PC's
// last frame; "163,MAC,v1,v2,..." sends each value as 2 bytes (tenths, high byte first) after "163,MAC,".
//
// Version upgrade (109): the hub ACKs, then takes blocks '{', number (2 bytes, high first), length, data, '}'
// and answers each with '{', number, '}' (the block it waits for when the number is wrong); a block of
// length 0 ends it: the data is written to UPGRADE_FILE and the hub restarts (157).
//
// usage: mono Hub_Stand_In.exe PORT UPGRADE_FILE
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using BLE_FuelHub_Monitor;

namespace BLE_FuelHub_Hub_Stand_In
{
    class Hub_Stand_In
    {
        private const byte STX = 60;
        private const byte ETX = 62;
        private const byte Pad = 16;
        private const int Sensors_Settings_Start_Index = 15; //Each Sensor: ID, MAC, Tank Size, Tank Height

        private static readonly string Version = "FuelHub-Stand-In-1.0";
        private static readonly object Hub_Lock = new object();
        private static readonly DateTime Start_Time = DateTime.Now;

        private static SerialPort Port;
        private static bool Is_Zaltazo = true;
        private static List<string> Settings = Get_Default_Settings();
        private static int Frames_Received;
        private static Dictionary<string, decimal> Last_Reported_Liters = new Dictionary<string, decimal>();

        private static string Upgrade_File;
        private static bool Is_Upgrade_Mode;
        private static int Expected_Block_Number;
        private static List<byte> Upgrade_Data = new List<byte>();
        private static List<byte> Upgrade_Block = new List<byte>();

        static void Main(string[] args)
        {
            Port = new SerialPort(args[0], 115200);
            Port.ReadTimeout = SerialPort.InfiniteTimeout;
            Port.Open();

            Upgrade_File = args[1];

            Console.WriteLine("Hub stand-in listening on " + args[0]);

            Thread Reader = new Thread(Read_Frames);
            Reader.IsBackground = true;
            Reader.Start();

            string Line;
            while ((Line = Console.ReadLine()) != null)
            {
                lock (Hub_Lock)
                {
                    Send_Typed_Message(Line.Trim().Split(','));
                }
            }
        }

        private static void Send_Typed_Message(string[] Fields)
        {
            try
            {
                int Type = int.Parse(Fields[0]);

                if (Type == 163)
                {
                    List<byte> Data = new List<byte>();
                    foreach (string Value in Fields.Skip(2))
                    {
                        ushort Tenths = (ushort)(decimal.Parse(Value, CultureInfo.InvariantCulture) * 10);
                        Data.Add((byte)(Tenths >> 8));
                        Data.Add((byte)(Tenths & 0xFF));
                    }
                    Send_Message("163," + Fields[1] + ",", Data.ToArray());
                    return;
                }

                if ((((Type >= 150) && (Type <= 153)) || (Type == 155) || (Type == 156)) && (Fields.Length >= 3))
                {
                    Last_Reported_Liters[Fields[1]] = decimal.Parse(Fields[2], CultureInfo.InvariantCulture);
                }
                Send_Message(string.Join(",", Fields));
            }
            catch (Exception ex)
            {
                Console.WriteLine("Not sent (" + ex.Message + "), type TYPE,fields");
            }
        }

        private static void Run_Debug_Mode(int Total_Time, int Time_Interval)
        {
            for (int Seconds = Time_Interval; Seconds <= Total_Time; Seconds += Time_Interval)
            {
                Thread.Sleep(Time_Interval * 1000);

                lock (Hub_Lock)
                {
                    decimal Centimeter_Liquid_Pressure = decimal.Parse(Settings[13], CultureInfo.InvariantCulture);

                    for (int i = 0; i < 4; i++)
                    {
                        int Index = Sensors_Settings_Start_Index + (i * 4);
                        string MAC = Settings[Index + 1];
                        if (Is_Sensor_MAC_Set(MAC))
                        {
                            //Liquid height from the last liters reported and the tank size/height, times the pressure of one centimeter
                            decimal Liters = Last_Reported_Liters.ContainsKey(MAC) ? Last_Reported_Liters[MAC] : 0;
                            decimal Pressure = Liters * decimal.Parse(Settings[Index + 3]) / decimal.Parse(Settings[Index + 2]) * Centimeter_Liquid_Pressure;
                            Send_Message("154," + MAC + "," + Pressure.ToString("0.00", CultureInfo.InvariantCulture) + "," + Liters.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
        }

        private static List<string> Get_Default_Settings()
        {
            return new Global_Settings_Object().ToString().Split(',').ToList();
        }

        private static void Read_Frames()
        {
            List<byte> Frame = null;
            bool Is_Pad_Byte = false;

            while (true)
            {
                byte Data = (byte)Port.ReadByte();

                if (Is_Upgrade_Mode)
                {
                    Process_Upgrade_Byte(Data);
                }
                else if (Data == STX)
                {
                    Frame = new List<byte>();
                    Is_Pad_Byte = false;
                }
                else if (Frame == null)
                {
                    continue;
                }
                else if (Data == ETX)
                {
                    Process_Frame(Frame);
                    Frame = null;
                }
                else if (Is_Pad_Byte)
                {
                    Frame.Add((Data == 1) ? STX : (Data == 2) ? ETX : Pad);
                    Is_Pad_Byte = false;
                }
                else if (Data == Pad)
                {
                    Is_Pad_Byte = true;
                }
                else
                {
                    Frame.Add(Data);
                }
            }
        }

        private static void Process_Frame(List<byte> Frame)
        {
            lock (Hub_Lock)
            {
                Frames_Received++;

                if ((Frame.Count == 3) && (Frame.All(b => b == 255) || Frame.All(b => b == 0)))
                {
                    Console.WriteLine("PC -> Hub: " + ((Frame[0] == 255) ? "ACK" : "NCK"));
                    return;
                }

                byte Check_Sum = 0;
                for (int i = 0; i < Frame.Count - 1; i++)
                {
                    Check_Sum += Frame[i];
                }

                if ((Frame.Count < 5) || (Check_Sum != Frame[Frame.Count - 1]))
                {
                    Console.WriteLine("PC -> Hub: frame with a bad checksum");
                    Send_Ack_Or_Nck(false);
                    return;
                }

                Is_Zaltazo = (Frame[1] == 44) && (Frame[2] == 242);

                string Payload = Encoding.ASCII.GetString(Frame.ToArray(), 4, Frame.Count - 5);
                Console.WriteLine("PC -> Hub (" + (Is_Zaltazo ? "Zaltazo" : "Renbenix") + "): " + Payload);

                Answer_Command(Payload.Split(','));
            }
        }

        private static void Answer_Command(string[] Fields)
        {
            switch ((Fields.Length > 1) ? Fields[1] : "")
            {
                case "100":
                    Send_Message("130," + Version);
                    break;
                case "101":
                    Send_Message("131," + string.Join(",", Settings));
                    break;
                case "102":
                    string Status = "132";
                    for (int i = 0; i < 4; i++)
                    {
                        string MAC = Settings[Sensors_Settings_Start_Index + (i * 4) + 1];
                        Status += "," + MAC + "," + (Is_Sensor_MAC_Set(MAC) ? "1" : "0");
                    }
                    Send_Message(Status);
                    break;
                case "103":
                    if (Fields.Length - 2 != Settings.Count)
                    {
                        Send_Ack_Or_Nck(false);
                        break;
                    }
                    Settings = Fields.Skip(2).ToList();
                    Send_Message("133");
                    break;
                case "104":
                    int Sensor_ID;
                    if ((Fields.Length != 6) || !int.TryParse(Fields[2], out Sensor_ID) || (Sensor_ID < 1) || (Sensor_ID > 4))
                    {
                        Send_Ack_Or_Nck(false);
                        break;
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        Settings[Sensors_Settings_Start_Index + ((Sensor_ID - 1) * 4) + i] = Fields[2 + i];
                    }
                    Send_Message("134");
                    break;
                case "105":
                    Send_Message("135,Frames_Received=" + Frames_Received +
                                 ",Seconds_Running=" + (int)(DateTime.Now - Start_Time).TotalSeconds +
                                 ",Settings_Version=" + Settings[2]);
                    break;
                case "106":
                    int Total_Time, Time_Interval;
                    if ((Fields.Length != 4) || !int.TryParse(Fields[2], out Total_Time) || !int.TryParse(Fields[3], out Time_Interval) || (Time_Interval <= 0))
                    {
                        Send_Ack_Or_Nck(false);
                        break;
                    }
                    Send_Message("136");
                    new Thread(() => Run_Debug_Mode(Total_Time, Time_Interval)) { IsBackground = true }.Start();
                    break;
                case "107":
                    Settings = Get_Default_Settings();
                    Send_Ack_Or_Nck(true);
                    break;
                case "108":
                    Console.WriteLine("Hub resets");
                    Restart();
                    break;
                case "109":
                    Is_Upgrade_Mode = true;
                    Expected_Block_Number = 0;
                    Upgrade_Data.Clear();
                    Upgrade_Block.Clear();
                    Send_Ack_Or_Nck(true);
                    break;
                default:
                    Send_Ack_Or_Nck(false);
                    break;
            }
        }

        private static void Restart()
        {
            new Thread(() => { Thread.Sleep(1000); lock (Hub_Lock) { Send_Message("157"); } }) { IsBackground = true }.Start();
        }

        private static void Process_Upgrade_Byte(byte Data)
        {
            if ((Upgrade_Block.Count == 0) && (Data != '{'))
            {
                return;
            }

            Upgrade_Block.Add(Data);

            //{, Number (High, Low), Length, Data, }
            if ((Upgrade_Block.Count < 4) || (Upgrade_Block.Count < 5 + Upgrade_Block[3]))
            {
                return;
            }

            lock (Hub_Lock)
            {
                int Number = (Upgrade_Block[1] << 8) | Upgrade_Block[2];
                int Length = Upgrade_Block[3];
                bool Is_Valid = (Upgrade_Block[4 + Length] == '}');

                if (Is_Valid && (Number == Expected_Block_Number))
                {
                    Upgrade_Data.AddRange(Upgrade_Block.GetRange(4, Length));
                    Expected_Block_Number++;
                    Console.WriteLine("PC -> Hub: version block " + Number + " (" + Length + " bytes)");
                }
                else
                {
                    Console.WriteLine("PC -> Hub: version block " + Number + ", waiting for block " + Expected_Block_Number);
                }
                Upgrade_Block.Clear();

                int Answer_Number = (Is_Valid && (Number < Expected_Block_Number)) ? Number : Expected_Block_Number;
                Port.Write(new byte[] { (byte)'{', (byte)(Answer_Number >> 8), (byte)(Answer_Number & 0xFF), (byte)'}' }, 0, 4);

                if (Is_Valid && (Length == 0) && (Number == Expected_Block_Number - 1))
                {
                    Is_Upgrade_Mode = false;
                    System.IO.File.WriteAllBytes(Upgrade_File, Upgrade_Data.ToArray());
                    Console.WriteLine("Version file received: " + Upgrade_Data.Count + " bytes written to " + Upgrade_File);
                    Restart();
                }
            }
        }

        private static bool Is_Sensor_MAC_Set(string MAC)
        {
            return MAC.Split(':').Any(Part => (Part != "00") && (Part != "FF"));
        }

        private static void Send_Message(string Payload, byte[] Binary_Data = null)
        {
            if (Is_Zaltazo)
            {
                Payload = Settings[1] + "," + Payload;
            }

            List<byte> Body = new List<byte>();
            Body.AddRange(Is_Zaltazo ? new byte[] { 0, 44, 242, 0, 0 } : new byte[] { 0, 48, 3, 0, 0 });
            Body.AddRange(Encoding.ASCII.GetBytes(Payload));
            Body.AddRange(Binary_Data ?? new byte[0]);

            byte Check_Sum = 0;
            foreach (byte Data in Body)
            {
                Check_Sum += Data;
            }
            Body.Add(Check_Sum);

            List<byte> Frame = new List<byte> { STX };
            foreach (byte Data in Body)
            {
                if (Data == STX)
                {
                    Frame.AddRange(new byte[] { Pad, 1 });
                }
                else if (Data == ETX)
                {
                    Frame.AddRange(new byte[] { Pad, 2 });
                }
                else if (Data == Pad)
                {
                    Frame.AddRange(new byte[] { Pad, Pad });
                }
                else
                {
                    Frame.Add(Data);
                }
            }
            Frame.Add(ETX);

            Port.Write(Frame.ToArray(), 0, Frame.Count);
            Console.WriteLine("Hub -> PC: " + Payload + ((Binary_Data != null) ? ("<" + BitConverter.ToString(Binary_Data) + ">") : ""));
        }

        private static void Send_Ack_Or_Nck(bool ACK)
        {
            byte Value = (byte)(ACK ? 255 : 0);
            Port.Write(new byte[] { STX, Value, Value, Value, ETX }, 0, 5);
            Console.WriteLine("Hub -> PC: " + (ACK ? "ACK" : "NCK"));
        }
    }
}
