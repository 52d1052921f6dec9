/*
 * A WinForms user control for editing one fuel sensor's settings: six hexadecimal spinners for the
 * MAC bytes, tank capacity and height spinners, a send button, and two indicator images placed at
 * the same spot. Update_Settings_On_GUI, Set_MAC and Ctrl+V paste write values into the spinners,
 * while Get_Settings_From_GUI and Get_MAC read them back. Clicking send raises
 * Need_To_Send_Sensor_Settings_Event_Trigger with a settings object built from the spinners, and
 * every change to a MAC spinner raises Need_To_Update_MAC_Event_Trigger. _is_Sync_Enabled gates
 * Set_Connected_Led, so both indicators stay hidden while sync is off.
 */
using System;
using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
{
    public partial class Sensor_Settings_Object : UserControl
    {
        /// <summary>
        /// Passed to the Fuel_Sensor_Settings_Object constructor in Get_Settings_From_GUI; starts
        /// at 1.
        /// </summary>
        private byte _SensorID;
        /// <summary>
        /// When false, Set_Connected_Led hides both indicators whatever state it is given.
        /// </summary>
        private bool _is_Sync_Enabled;

        public Sensor_Settings_Object()
        {
            InitializeComponent();
            _SensorID = 1;
            _is_Sync_Enabled = true;
            // Must follow InitializeComponent because the indicator controls only exist after it;
            // shows the disconnected image at start.
            Set_Connected_Led(false);
        }
        
        public byte SensorID 
        {
            get { return _SensorID; }
            set { _SensorID = value; }
        }

        public bool IsSyncEnabled
        {
            get { return _is_Sync_Enabled; }
            set
            {
                _is_Sync_Enabled = value;
                // Any change resets the indicators to disconnected (or hides both), so a caller
                // must reapply a real connected state afterwards.
                Set_Connected_Led(false);
            }
        }

        /// <summary>
        /// Assigning a value outside a spinner's range throws (tank size accepts 5 to 65000, height
        /// 1 to 250). The exception is swallowed and false is returned, and spinners assigned
        /// before the failure keep their new values. Each MAC assignment that changes a value also
        /// fires On_MAC_Value_Changed, so one call can raise up to six update events.
        /// </summary>
        public bool Update_Settings_On_GUI(Fuel_Sensor_Settings_Object Data)
        {
            try
            {
                Sensor_MAC_Byte_0_Numeric.Value = Data.Sensor_MAC[0];
                Sensor_MAC_Byte_1_Numeric.Value = Data.Sensor_MAC[1];
                Sensor_MAC_Byte_2_Numeric.Value = Data.Sensor_MAC[2];
                Sensor_MAC_Byte_3_Numeric.Value = Data.Sensor_MAC[3];
                Sensor_MAC_Byte_4_Numeric.Value = Data.Sensor_MAC[4];
                Sensor_MAC_Byte_5_Numeric.Value = Data.Sensor_MAC[5];

                Fuel_Tank_Size_Numeric.Value = Data.Sensor_Fuel_Tank_Size;
                Fuel_Tank_Height_Numeric.Value = Data.Sensor_Fuel_Tank_Height;

                return true;
            }
            catch { }
            return false;
        }

        public Fuel_Sensor_Settings_Object Get_Settings_From_GUI()
        {
            // Created before the try so that a failed conversion still returns an object, with
            // fields filled up to the failure and the rest as the constructor left them.
            Fuel_Sensor_Settings_Object Returned_Data = new Fuel_Sensor_Settings_Object(_SensorID);

            try
            {
                Returned_Data.Sensor_MAC[0] = Convert.ToByte(Sensor_MAC_Byte_0_Numeric.Value);
                Returned_Data.Sensor_MAC[1] = Convert.ToByte(Sensor_MAC_Byte_1_Numeric.Value);
                Returned_Data.Sensor_MAC[2] = Convert.ToByte(Sensor_MAC_Byte_2_Numeric.Value);
                Returned_Data.Sensor_MAC[3] = Convert.ToByte(Sensor_MAC_Byte_3_Numeric.Value);
                Returned_Data.Sensor_MAC[4] = Convert.ToByte(Sensor_MAC_Byte_4_Numeric.Value);
                Returned_Data.Sensor_MAC[5] = Convert.ToByte(Sensor_MAC_Byte_5_Numeric.Value);
                
                // The spinner limits keep these conversions in range: size at most 65000 fits
                // UInt16, height at most 250 fits a byte.
                Returned_Data.Sensor_Fuel_Tank_Size = Convert.ToUInt16(Fuel_Tank_Size_Numeric.Value);
                Returned_Data.Sensor_Fuel_Tank_Height = Convert.ToByte(Fuel_Tank_Height_Numeric.Value);
            }
            catch { }

            return Returned_Data;
        }


        /// <summary>
        /// Sync on and connected shows only Connected_Led; sync on and not connected shows only
        /// Disconnected_Led; sync off hides both.
        /// </summary>
        public void Set_Connected_Led(bool Is_Connected)
        {
            if (_is_Sync_Enabled)
            {
                if (Is_Connected)
                {
                    Connected_Led.Visible = true;
                    Disconnected_Led.Visible = false;
                }
                else
                {
                    Connected_Led.Visible = false;
                    Disconnected_Led.Visible = true;
                }
            }
            else
            {
                Connected_Led.Visible = false;
                Disconnected_Led.Visible = false;
            }
        }

        public void Set_Enable_Disable_Command_Sending(bool Is_Enable)
        {
            Send_Sensor_Settings_Button.Enabled = Is_Enable;
        }

        public void Set_MAC(string MAC)
        {
            // The spinners change only when the helper returns exactly six bytes; otherwise the
            // call silently does nothing.
            byte[] Address = Global_Functions.Get_Fixed_MAC_Addres_From_String(MAC);
            if (Address != null && Address.Length == 6)
            {
                Sensor_MAC_Byte_0_Numeric.Value = Address[0];
                Sensor_MAC_Byte_1_Numeric.Value = Address[1];
                Sensor_MAC_Byte_2_Numeric.Value = Address[2];
                Sensor_MAC_Byte_3_Numeric.Value = Address[3];
                Sensor_MAC_Byte_4_Numeric.Value = Address[4];
                Sensor_MAC_Byte_5_Numeric.Value = Address[5];
            }
        }

        public string Get_MAC()
        {
            // X2 gives two uppercase hex digits per byte, e.g. bytes 10, 171, 0, 1, 2, 255 become
            // "0A:AB:00:01:02:FF".
            return string.Format("{0}:{1}:{2}:{3}:{4}:{5}",    Convert.ToByte(Sensor_MAC_Byte_0_Numeric.Value).ToString("X2"),
                                                               Convert.ToByte(Sensor_MAC_Byte_1_Numeric.Value).ToString("X2"),
                                                               Convert.ToByte(Sensor_MAC_Byte_2_Numeric.Value).ToString("X2"),
                                                               Convert.ToByte(Sensor_MAC_Byte_3_Numeric.Value).ToString("X2"),
                                                               Convert.ToByte(Sensor_MAC_Byte_4_Numeric.Value).ToString("X2"),
                                                               Convert.ToByte(Sensor_MAC_Byte_5_Numeric.Value).ToString("X2"));
        }

        public bool Is_Valid_Sensor()
        {
            byte mac0 = Convert.ToByte(Sensor_MAC_Byte_0_Numeric.Value);
            byte mac1 = Convert.ToByte(Sensor_MAC_Byte_1_Numeric.Value);
            byte mac2 = Convert.ToByte(Sensor_MAC_Byte_2_Numeric.Value);
            byte mac3 = Convert.ToByte(Sensor_MAC_Byte_3_Numeric.Value);
            byte mac4 = Convert.ToByte(Sensor_MAC_Byte_4_Numeric.Value);
            byte mac5 = Convert.ToByte(Sensor_MAC_Byte_5_Numeric.Value);

            // Returns false only if every byte is 0x00 or 0xFF, in any mix: FF:00:FF:00:FF:00 is
            // rejected, FF:FF:FF:FF:FF:FE is accepted. The spinners start at 255, so the control
            // reports invalid until a real address is entered.
            if (mac0 == 0x00 || mac0 == 0xFF)
                if (mac1 == 0x00 || mac1 == 0xFF)
                    if (mac2 == 0x00 || mac2 == 0xFF)
                        if (mac3 == 0x00 || mac3 == 0xFF)
                            if (mac4 == 0x00 || mac4 == 0xFF)
                                if (mac5 == 0x00 || mac5 == 0xFF)
                                    return false;

            return true;
        }

        #region Event Handling


        private void On_MAC_Address_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+V falls through to normal
            // handling.
            if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
            {
                string Fm_Clipboard = Clipboard.GetText(TextDataFormat.Text);

                if (Fm_Clipboard != null)
                {
                    if (Fm_Clipboard != "")
                    {
                        byte[] Ret_Bytes = new byte[6];
                        // The six spinners are overwritten and the key marked handled only when
                        // parsing succeeds; otherwise Handled stays false and the spinner
                        // processes the keystroke itself.
                        if (Global_Functions.Get_Fixed_MAC_Addres_From_User_Input_String(Fm_Clipboard, ref Ret_Bytes))
                        {
                            Sensor_MAC_Byte_0_Numeric.Value = Ret_Bytes[0];
                            Sensor_MAC_Byte_1_Numeric.Value = Ret_Bytes[1];
                            Sensor_MAC_Byte_2_Numeric.Value = Ret_Bytes[2];
                            Sensor_MAC_Byte_3_Numeric.Value = Ret_Bytes[3];
                            Sensor_MAC_Byte_4_Numeric.Value = Ret_Bytes[4];
                            Sensor_MAC_Byte_5_Numeric.Value = Ret_Bytes[5];
                            e.Handled = true;
                            return;
                        }
                    }
                }
            }
            e.Handled = false; 
        }

        #endregion

        public delegate void Need_To_Send_Sensor_Settings_Event_Handler(object sender, Fuel_Sensor_Settings_Object Sensor_Settings);
        public event Need_To_Send_Sensor_Settings_Event_Handler Need_To_Send_Sensor_Settings_Event_Trigger;

        private void Send_Sensor_Settings_Button_Click(object sender, EventArgs e)
        {
            if (Need_To_Send_Sensor_Settings_Event_Trigger != null)
            {
                // The settings are read from the spinners at click time, and nothing is built when
                // no one has subscribed.
                Need_To_Send_Sensor_Settings_Event_Trigger(this, Get_Settings_From_GUI());
            }
        }

        public delegate void On_MAC_Address_Updated_Event_Handler(object sender);
        public event On_MAC_Address_Updated_Event_Handler Need_To_Update_MAC_Event_Trigger;

        /// <summary>
        /// Shared by all six MAC spinners; subscribers receive this control, not the spinner that
        /// changed.
        /// </summary>
        private void On_MAC_Value_Changed(object sender, EventArgs e)
        {
            if (Need_To_Update_MAC_Event_Trigger != null)
            {
                Need_To_Update_MAC_Event_Trigger(this);
            }
        }


    }
}
