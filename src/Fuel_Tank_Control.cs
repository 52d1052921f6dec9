/*
 * Shows a rounded fuel tank on a drawing panel, with one dashed line for each calibration level, a
 * liters label on the right that can be clicked to edit it, a pressure label on the left, and an
 * orange button per level that raises the save-sample event. The calibration-levels spinner, the
 * resize handler and incoming status data all rebuild _GUI_Values_List, the one list that
 * painting, hit-testing, validation and the result object are all derived from. Build_GUI spaces
 * the levels evenly, while Update_GUI spaces them by liters once every level has a valid liters
 * value. Repainting happens only through Refresh_Fuel_Tank, which raises a flag so the next Paint
 * also recreates the per-level buttons. Start, stop, read and save are only raised as events; the
 * active and connected states change only when the host sets the properties or passes a status
 * object to Process_Manual_Calibration_Status_Event_Recieved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
    {
    /// <summary>
    /// User control that holds the tank drawing panel, the levels spinner, the start/stop and
    /// get-calibration buttons, and two status LED pictures stacked at the same spot.
    /// </summary>
    public class Fuel_Tank_Control : UserControl
        {
        /// <summary>
        /// Corner arcs use FUEL_TANK_OFFSET_Y as their diameter, not this value.
        /// </summary>
        private const int ANGLES_RADIUS                 = 20;
        /// <summary>
        /// Horizontal room the tank leaves inside the panel for the pressure labels on its left and
        /// the liters labels on its right; the default 392-pixel panel gives a 242-pixel tank.
        /// </summary>
        private const int FUEL_TANK_OFFSET_X            = 150;
        /// <summary>
        /// Vertical room the tank leaves inside the panel; it is also the corner arc diameter, and
        /// the default 85-pixel panel gives a 45-pixel tank.
        /// </summary>
        private const int FUEL_TANK_OFFSET_Y            = 40;
        /// <summary>
        /// Top-left corner of the tank inside the panel; level Y positions and label positions are
        /// all measured from these.
        /// </summary>
        private const int FUEL_TANK_START_LOCATION_X    = 75;
        private const int FUEL_TANK_START_LOCATION_Y    = 20;
        /// <summary>
        /// Fixed width of each per-level button; buttons sit against the inner right edge of the
        /// tank.
        /// </summary>
        private const int BUTTON_WIDTH                  = 45;
        /// <summary>
        /// Upper limit on per-level button height; Get_Max_Button_Height shrinks buttons below this
        /// when levels are packed close together.
        /// </summary>
        private const int BUTTON_HEIGHT                 = 25;
        /// <summary>
        /// Highest liters value an edited level may take; Check_If_Can_Save_New_Liters_Value
        /// rejects anything above it.
        /// </summary>
        private const int MAX_LITERS_FOR_1_SAMPLE       = 6553;

        /// <summary>
        /// Text box shown over a liters label while it is being edited; it is null when no edit is
        /// in progress.
        /// </summary>
        private TextBox _Edit_Level_Box;

        /// <summary>
        /// Sample_ID of the level being edited; On_Edit_Box_Key_Down looks the level up by this ID,
        /// so it must be read before Remove_Edit_Box clears it.
        /// </summary>
        private String  _Editing_Sample_ID;
        /// <summary>
        /// Connection state: it enables the start/stop button and every per-level button.
        /// </summary>
        private bool    _is_Connected_To_Hub         = false;
        /// <summary>
        /// Calibration-running state: it picks which LED is visible, the start/stop caption and
        /// image, and whether Get Calibration is enabled.
        /// </summary>
        private bool    _is_Maual_Calibration_Active = false;

        /// <summary>
        /// Raised with no data when the user asks to read the calibration status.
        /// </summary>
        public delegate void Fuel_Tank_Ctrl_Read_Mnual_Cakibration_Status_Event_Handler(object sender);
        /// <summary>
        /// Raised with a level's list index and its current liters when that level's orange button
        /// is clicked.
        /// </summary>
        public delegate void Fuel_Tank_Ctrl_Save_Manual_Calibration_Sample_Event_Handler(object sender, byte Sample_Pos, decimal Total_Liters);
        /// <summary>
        /// Raised with the spinner's level count and true to start or false to stop.
        /// </summary>
        public delegate void Fuel_Tank_Ctrl_Start_Or_Stop_Calibration_Button_Click_Event_Handler(object sender, byte Total_Calibration_Levels, bool Is_Start);

        public event Fuel_Tank_Ctrl_Start_Or_Stop_Calibration_Button_Click_Event_Handler Start_Or_Stop_Calibration_Button_Click_Event_Event_Trigger;
        public event Fuel_Tank_Ctrl_Save_Manual_Calibration_Sample_Event_Handler         Save_Manual_Calibration_Sample_Event_Trigger;
        public event Fuel_Tank_Ctrl_Read_Mnual_Cakibration_Status_Event_Handler           Read_Mnual_Cakibration_Status_Event_Trigger;

        private IContainer      components;
        private Panel           Draw_Panel;
        private GroupBox        groupBox1;
        private NumericUpDown   Fuel_Tank_Total_Calibration_Levels_Numeric;
        private ImageList       Images_Array;
        private Button          Get_Manual_Calibration_Button;
        private Button          Start_Or_Stop_Manual_Calibration_Button;
        private PictureBox      Manual_Calibration_Not_Active_Status_Led;
        private PictureBox      Manual_Calibration_Active_Status_Led;

        #region " Public Params"

        /// <summary>
        /// Result built from the levels: it holds samples only when every level is valid and
        /// Global_Functions accepts the set, and it is cleared otherwise.
        /// </summary>
        private Manual_Calibration_Object   _Result_Calibration_Settings   = new Manual_Calibration_Object();

        #endregion
        #region " Private Params "

        /// <summary>
        /// Liters label rectangles keyed by Sample_ID; they are rebuilt on every paint and used by
        /// mouse clicks to find which label was hit.
        /// </summary>
        private Dictionary<String,RectangleF>       _GUI_Levels_Hit_Boxes   = new Dictionary<string, RectangleF>();
        /// <summary>
        /// One entry per calibration level, ordered from lowest (index 0) to highest; each
        /// Sample_ID is its index as text, and the per-level button tags depend on this.
        /// </summary>
        private List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object>    _GUI_Values_List        = new List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object>();
        /// <summary>
        /// Set by Refresh_Fuel_Tank and cleared by the next paint, which is the only place the
        /// per-level buttons are recreated.
        /// </summary>
        private bool                                            _Need_To_Update_Buttons = true;
        /// <summary>
        /// Shared by every per-level button and disposed only in Dispose, so recreating buttons
        /// does not dispose it.
        /// </summary>
        private Font                                            _Levels_Buttons_Font    = new Font(FontFamily.GenericSansSerif, 6, FontStyle.Bold);

        #endregion
        //--------------------------------[  Properties  ]--------------------------------
        #region " Properties "

        public bool is_Connected_To_Hub 
            {
            // Setting either state property reapplies every enabled flag, LED and caption through
            // Set_GUI_According_To_States.
            get { return _is_Connected_To_Hub; } 
            set 
                {
                _is_Connected_To_Hub = value;
                Set_GUI_According_To_States();
                }
            }

        public bool is_Maual_Calibration_Active 
            {
            get { return _is_Maual_Calibration_Active; } 
            set 
                {
                _is_Maual_Calibration_Active = value;
                Set_GUI_According_To_States();
                }
            }

        public int Total_Calibration_Levels 
            { 
            // The spinner is limited to 3..10 in InitializeComponent, so the Int16 conversion
            // cannot overflow.
            get { return Convert.ToInt16(Fuel_Tank_Total_Calibration_Levels_Numeric.Value); } 
            set 
                {
                // NumericUpDown throws ArgumentOutOfRangeException for values outside 3..10; when
                // the value changes, its ValueChanged handler already runs Build_GUI, so the
                // explicit call below is a second rebuild in that case and the only one when the
                // value is unchanged.
                Fuel_Tank_Total_Calibration_Levels_Numeric.Value = value;              
                Build_GUI();
                } 
            }

        public Manual_Calibration_Object Result_Calibration
            {
            // Returns the live object; Update_Calibration_Result_Object later resets and refills
            // its Samples_List in place.
            get {return _Result_Calibration_Settings;}
            set 
                {
                // Assigning replaces the levels: a null or empty result falls back to evenly
                // spaced default levels, otherwise one level is made per sample.
                _Result_Calibration_Settings = value;
                Set_Calibration_Values_On_GUI();
                }
            }

        #endregion
        //--------------------------------[  Public Methods  ]--------------------------------
        #region " Public Methods "

        public Fuel_Tank_Control()
            {
            InitializeComponent();
            // Double buffering here applies to the user control itself; the tank is painted by
            // Draw_Panel's Paint handler.
            this.DoubleBuffered = true;
            }


        #endregion
        //--------------------------------[  Event Handlers  ]--------------------------------
        #region " GUI Events Handlers "

        private void On_Fuel_Tank_Total_Calibration_Levels_Numeric_Value_Changed(object sender, EventArgs e)
            {
            // Any spinner change discards the edited liters and pressures and lays out fresh
            // evenly spaced levels.
            Build_GUI();
            }

        private void On_Resize(object sender, EventArgs e)
            {
            // An empty list means the levels have not been built yet; otherwise only the Y
            // positions are recomputed for the new tank height, so entered values survive a
            // resize.
            if (_GUI_Values_List.Count == 0)
                {
                Build_GUI();
                }
            else
                {
                Update_GUI();
                }
            }

        private void On_Meassure_Button_Click(object sender, EventArgs e)
            {
            try
                {
                Button Sender_Button = sender as Button;

                if (Sender_Button != null)
                    {
                    // The tag holds Sample_ID as Int16, and Sample_ID is the level's list index,
                    // so this doubles as the position in _GUI_Values_List.
                    int Sample_Position = Convert.ToInt16(Sender_Button.Tag);

                    if (Sample_Position < _GUI_Values_List.Count)
                        {
                        if (Save_Manual_Calibration_Sample_Event_Trigger != null)
                            {
                            // The control's own list is not changed here; the host gets the
                            // position and the liters typed for that level.
                            Save_Manual_Calibration_Sample_Event_Trigger(this,Convert.ToByte(Sample_Position),_GUI_Values_List[Sample_Position].Sample_Total_Liters);
                            }
                        }
                    else
                        {
                        MessageBox.Show("Invalid Fuel Level","BLE FuelHub Monitor Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        }
                    }
                }
            catch (Exception Ex)
                {
                MessageBox.Show(Ex.Message, "BLE FuelHub Monitor Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        private void On_Start_Or_Stop_Manual_Calibration_Button_Click(object sender, EventArgs e)
            {
            try
                {
                // With no subscriber nothing happens; the state is not flipped here but later
                // through the property or a status event, so the button asks for start while
                // inactive and stop while active.
                if (Start_Or_Stop_Calibration_Button_Click_Event_Event_Trigger != null)
                    {
                    if (_is_Maual_Calibration_Active == false)
                        {
                        Start_Or_Stop_Calibration_Button_Click_Event_Event_Trigger(this, Convert.ToByte(Fuel_Tank_Total_Calibration_Levels_Numeric.Value), true);
                        }
                    else
                        {
                        Start_Or_Stop_Calibration_Button_Click_Event_Event_Trigger(this, Convert.ToByte(Fuel_Tank_Total_Calibration_Levels_Numeric.Value), false);
                        }
                    }
                }
            catch
                {

                }
            }

        private void On_Get_Manual_Calibration_Button_Click(object sender, EventArgs e)
            {
            try
                {
                if (Read_Mnual_Cakibration_Status_Event_Trigger != null)
                    {
                    Read_Mnual_Cakibration_Status_Event_Trigger(this);
                    }
                }
            catch
                {
                }
            }

        /// <summary>
        /// Uses the label rectangles recorded by the last paint; a click on any label starts
        /// editing it, and a click elsewhere on the panel closes any open edit box without saving.
        /// </summary>
        private void On_Draw_Panel_Click(object sender, MouseEventArgs e)
            {
            foreach (KeyValuePair<String,RectangleF> Kvp in _GUI_Levels_Hit_Boxes)
                {
                if (Kvp.Value.Contains(e.Location) == true)
                    {
                    On_Begin_Edit_Fuel_Level(Kvp.Key,Kvp.Value);
                    return;
                    }
                }

            Remove_Edit_Box();
            }

        private void On_Begin_Edit_Fuel_Level(String name,RectangleF Label_Rect)
            {
            // Only one edit box exists at a time, so a previous one is taken off the panel and
            // disposed before the new one is made.
            if (_Edit_Level_Box != null)
                {
                Draw_Panel.Controls.Remove(_Edit_Level_Box);
                _Edit_Level_Box.Dispose();
                }

            try
                {
                for (int I = 0; I < _GUI_Values_List.Count; I++)
                    {
                    if (_GUI_Values_List[I].Sample_ID == name)
                        {
                        _Editing_Sample_ID      = name;

                        _Edit_Level_Box         = new TextBox();
                        _Edit_Level_Box.Text    = _GUI_Values_List[I].Sample_Total_Liters.ToString("0.0");
                        // The box is placed exactly over the label it edits, rounded to whole
                        // pixels.
                        _Edit_Level_Box.Bounds  = Rectangle.Round(Label_Rect);
                        _Edit_Level_Box.Parent  = Draw_Panel;
                        _Edit_Level_Box.KeyDown += On_Edit_Box_Key_Down;

                        Draw_Panel.Controls.Add(_Edit_Level_Box);

                        // Focus and select-all let the user type a replacement value and press
                        // Enter right away.
                        _Edit_Level_Box.Focus();
                        _Edit_Level_Box.SelectAll();
			            return;
                        }
                    }
                }
            catch
                { 
                }
            }

        private void On_Edit_Box_Key_Down(object sender, KeyEventArgs e)
            {
            // Only Enter commits; there is no commit on focus loss, and a click elsewhere on the
            // panel removes the box and drops the text.
            if (e.KeyCode == Keys.Return && _Edit_Level_Box != null)
                {
                try
                    {
                    decimal Liters_Value    = 0;
                    int     Sample_Postion  = -1;

                    // If parsing fails, Liters_Value stays 0 and the range check below rejects it,
                    // so any non-numeric text ends in the error message.
                    if (Decimal.TryParse(_Edit_Level_Box.Text, out Liters_Value) == true)
                        {
                        for (int I = 0; I < _GUI_Values_List.Count; I++)
                            {
                            // The position has to be found before Remove_Edit_Box, because that
                            // call sets _Editing_Sample_ID to null.
                            if (_GUI_Values_List[I].Sample_ID == _Editing_Sample_ID)
                                {
                                Sample_Postion = I;
                                break;
                                }
                            }
                        }

                    Remove_Edit_Box();

                    if (Check_If_Can_Save_New_Liters_Value(Liters_Value, Sample_Postion) == true)
                        {
                        // The value is committed only after the trial check on a copy passes;
                        // Update_GUI then re-spaces the levels and rebuilds the result object.
                        _GUI_Values_List[Sample_Postion].Sample_Total_Liters = Liters_Value;
                        Update_GUI();
                        }
                    else
                        {
                        MessageBox.Show("Invalid Liters Value,can't Save New Liters Value","BLE FuelHub Monitor Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
                        }
                    }
                catch
                    {
                    }
                } 
            }

        private void On_Drawing_Panel_Paint(object sender, PaintEventArgs e)
            {
            Graphics    g = e.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The tank rectangle is recomputed from the current panel size on every paint, so it
            // follows the panel's anchoring.
            Rectangle   Tank_Rect   = new Rectangle(FUEL_TANK_START_LOCATION_X, FUEL_TANK_START_LOCATION_Y, Get_Tank_Width(), Get_Tank_Height());
            GraphicsPath Tank_Path  = Get_Fuel_Tank_Rectangle_Path(Tank_Rect);

            using (Pen Border_Pen = new Pen(Color.Black, 2))
                {
                g.DrawPath(Border_Pen, Tank_Path);
                }

            // Order matters: the fill comes first, the level lines and labels are drawn over it,
            // and the percentage text goes last so it lies on top of both.
            Draw_Calibration_Progress(g,Tank_Rect,Tank_Path);
            Draw_Fuel_Levels(g);
            Draw_Fuel_Level_Percentage_Text(g, Tank_Rect);
            Tank_Path.Dispose();

            // Buttons are real child controls, not drawing, so they are recreated only when the
            // flag is set; recreating them on every paint would add controls and trigger further
            // paints.
            if (_Need_To_Update_Buttons == true)
                {
                _Need_To_Update_Buttons = false;
                Draw_Levels_Buttons();
                }
            }

        #endregion
        //--------------------------------[  Draw Methods  ]--------------------------------

        private void Draw_Calibration_Progress(Graphics g,Rectangle Tank_Rect, GraphicsPath Tank_Path)
            {
            // With no valid sample the percentage is 0 and nothing is filled.
            float Calibration_Progress_Percentage = Get_Calibration_Progress_Percentage();

            if (Calibration_Progress_Percentage > 0)
                {
                int     Y_Offset        = 0;
                double  Progress_Height = 0;

                for (int I = 0; I < _GUI_Values_List.Count; I++)
                    {
                    // The loop keeps overwriting the offset, so the fill's top edge is the line of
                    // the last valid sample in list order.
                    if (_GUI_Values_List[I].Is_Valid_Sample() == true) 
                        {
                        Y_Offset = _GUI_Values_List[I].Sample_Y_Pos_On_GUI;
                        }
                    }

                // The tank bottom is Tank_Rect.Y plus the tank height; the fill runs from the
                // chosen level line down to it.
                Progress_Height = ((Tank_Rect.Y + Get_Tank_Height()) - Y_Offset);

                Rectangle   Fill_Rect   = new Rectangle(Tank_Rect.X, Y_Offset, Tank_Rect.Width, (int)(Progress_Height));

                // Graphics.Clip returns a copy of the current region, which is restored and
                // disposed after the fill so that later labels outside the tank are not clipped.
                Region  Backup_Clip = g.Clip;

                // Clipping to the tank outline keeps the fill's square corners inside the rounded
                // corners.
                g.SetClip(Tank_Path);

                // Green means the full set passes Check_If_GUI_Calibration_Is_Valid; any fill
                // short of that is drawn in light red.
                if (Check_If_GUI_Calibration_Is_Valid() == true)
                    {
                    using (Brush Fill_Brush = new SolidBrush(Color.Green))
                        {
                        g.FillRectangle(Fill_Brush, Fill_Rect);
                        }
                    }
                else
                    {
                    using (Brush Fill_Brush = new SolidBrush(Color.FromArgb(255, 128, 128)))
                        {
                        g.FillRectangle(Fill_Brush, Fill_Rect);
                        }
                    }

                g.Clip = Backup_Clip;
                Backup_Clip.Dispose();
                }
            }

        private void Draw_Fuel_Level_Percentage_Text(Graphics g,Rectangle Tank_Rect)
            {
            float   Calibration_Progress_Percentage = Get_Calibration_Progress_Percentage();

            if (Calibration_Progress_Percentage > 0)
                {
                using (Font Percentage_Font = new Font(Font.FontFamily,20,FontStyle.Bold))
                    {
                    // The number is the share of valid levels, not a fuel level: for example 2
                    // valid levels out of 3 gives "66.7%".
                    String  Text_To_Draw    = Calibration_Progress_Percentage.ToString("0.0") + "%";
                    SizeF   Text_Size       = g.MeasureString(Text_To_Draw,Percentage_Font);

                    // Centers the text on the tank, using the measured text size with half-size
                    // offsets on both axes.
                    float   Text_X_Pos      = (Tank_Rect.X + (Tank_Rect.Width / 2) - (Text_Size.Width / 2));
                    float   Text_Y_Pos      = (Tank_Rect.Y + (Tank_Rect.Height / 2) - (Text_Size.Height / 2));

                    g.DrawString(Text_To_Draw,Percentage_Font,Brushes.White, Text_X_Pos, Text_Y_Pos);
                    }
                }
            }

        private void Draw_Fuel_Levels(Graphics g)
            {
            try
                {
                // Hit boxes are cleared first so a level removed by a rebuild can no longer be
                // clicked.
                _GUI_Levels_Hit_Boxes.Clear();

                using (Pen Border_Pen = new Pen(Color.Black, 2))
                    {
                    Border_Pen.DashStyle = DashStyle.Dash;

                    using (Font Level_Font = new Font(Font.FontFamily, Get_Font_Size(), FontStyle.Bold))
                        {
                        for (int I = 0; I < _GUI_Values_List.Count; I++)
                            {
                            Fuel_Tank_Ctrl_GUI_Sample_Details_Object Sample_Details = _GUI_Values_List[I];

                            // Each level is a dashed line across the full tank width at its Y
                            // position.
                            g.DrawLine(Border_Pen,FUEL_TANK_START_LOCATION_X,Sample_Details.Sample_Y_Pos_On_GUI,FUEL_TANK_START_LOCATION_X + Get_Tank_Width(),Sample_Details.Sample_Y_Pos_On_GUI);

                            String  Text_To_Draw    = Sample_Details.Sample_Total_Liters.ToString("0.0") + " (L)";
                            SizeF   Text_Size       = g.MeasureString(Text_To_Draw,Level_Font);
                            // The liters label starts 5 pixels right of the tank and is centred
                            // vertically on its line.
                            RectangleF  Label_Rect  = new RectangleF((FUEL_TANK_START_LOCATION_X + Get_Tank_Width() + 5),Sample_Details.Sample_Y_Pos_On_GUI - (Text_Size.Height / 2),Text_Size.Width,Text_Size.Height);

                            // Blue or red follows the sample's own liters check, so an empty or
                            // rejected value shows in red.
                            if (Sample_Details.Is_Liters_Value_Valid() == true)
                                {
                                g.DrawString(Text_To_Draw, Level_Font, Brushes.Blue, Label_Rect.Location);
                                }
                            else
                                {
                                g.DrawString(Text_To_Draw, Level_Font, Brushes.Red, Label_Rect.Location);
                                }

                            // The key is Sample_ID, the same key On_Begin_Edit_Fuel_Level uses to
                            // find the level.
                            _GUI_Levels_Hit_Boxes[Sample_Details.Sample_ID] = Label_Rect;

                            //-[  Pressures Values  ]-
                            String  Pressure_Text_To_Draw   = Sample_Details.Sample_Pressure_Value.ToString("0.0") + " (P)";
                            SizeF   Pressure_Text_Size      = g.MeasureString(Pressure_Text_To_Draw, Level_Font);
                            // The pressure label is right-aligned so it ends at the tank's left
                            // edge, within the space reserved by FUEL_TANK_OFFSET_X.
                            RectangleF  Pressure_Label_Rect = new RectangleF((FUEL_TANK_START_LOCATION_X - Pressure_Text_Size.Width), Sample_Details.Sample_Y_Pos_On_GUI - (Pressure_Text_Size.Height / 2), Pressure_Text_Size.Width, Pressure_Text_Size.Height);

                            if (Sample_Details.Is_Pressure_Value_Valid() == true)
                                {
                                g.DrawString(Pressure_Text_To_Draw, Level_Font, Brushes.Blue, Pressure_Label_Rect.Location);
                                }
                            else
                                {
                                g.DrawString(Pressure_Text_To_Draw, Level_Font, Brushes.Red, Pressure_Label_Rect.Location);
                                }
                            }
                        }
                    }
                }
            catch
                {
                }
            }

        private void Draw_Levels_Buttons()
            {
            Draw_Panel.SuspendLayout();
            // Old buttons are removed first so each rebuild leaves exactly one button per level.
            Remove_All_Buttons();

            // Example: a 45-pixel tank with 3 levels gives 15-pixel buttons; with few levels the
            // height is capped at 25.
            int Button_Height = Get_Max_Button_Height();
            for (int I = 0; I < _GUI_Values_List.Count; I++)
                {
                Button  bt  = new Button();

                bt.Name         = "btn_"    + _GUI_Values_List[I].Sample_ID;
                bt.BackColor    = Color.Orange;
                bt.ForeColor    = Color.Black;
                bt.FlatStyle    = FlatStyle.Flat;
                // The Int16 tag is read back by On_Meassure_Button_Click as the level's position.
                bt.Tag          = Convert.ToInt16(_GUI_Values_List[I].Sample_ID);
                bt.Font         = _Levels_Buttons_Font;
                bt.Size         = new Size(BUTTON_WIDTH,Button_Height);
                bt.Image        = Images_Array.Images[0];
                bt.Enabled      = this._is_Connected_To_Hub;
                // The button's top edge sits on its level line, against the tank's inner right
                // edge.
                bt.Location     = new Point(FUEL_TANK_START_LOCATION_X + Get_Tank_Width() - BUTTON_WIDTH,_GUI_Values_List[I].Sample_Y_Pos_On_GUI);
                bt.Parent       = Draw_Panel;

                bt.Click += new EventHandler(On_Meassure_Button_Click);

                Draw_Panel.Controls.Add(bt);
                }

            Draw_Panel.ResumeLayout();
            }

        private void Build_GUI()
            {
            Draw_Panel.SuspendLayout();

            try
                {
                _GUI_Values_List.Clear();
                // Rebuilding levels always empties the result object, because the new levels carry
                // no liters or pressures.
                _Result_Calibration_Settings.Reset();

                decimal Levels_Count = Fuel_Tank_Total_Calibration_Levels_Numeric.Value;

                for (int I = 0; I < (int)Levels_Count; I++)
                    {
                    Fuel_Tank_Ctrl_GUI_Sample_Details_Object   Sample_Object = new Fuel_Tank_Ctrl_GUI_Sample_Details_Object(I.ToString());

                    // Evenly spaced: with 4 levels this gives 25, 50, 75 and 100 percent, and on a
                    // 45-pixel tank Y values of 53, 42, 31 and 20.
                    Sample_Object.Sample_Percentage     = (I + 1) / Levels_Count * 100;
                    Sample_Object.Sample_Y_Pos_On_GUI   = Get_Level_Y_Position_On_GUI(Sample_Object.Sample_Percentage);

                    _GUI_Values_List.Add(Sample_Object);
                    }
                }
            catch
                {
                }

            Draw_Panel.ResumeLayout();

            // The rebuilt list is shown, and the per-level buttons are recreated, on the next
            // paint.
            Refresh_Fuel_Tank();
            }

        private void Update_GUI()
            {
            Draw_Panel.SuspendLayout();

            try
                {
                // Spacing by liters needs every level filled; otherwise the positions fall back to
                // even spacing.
                if (Check_If_All_Samples_Have_A_Valid_Liters_Values() == true)
                    {
                    // The last level's liters is taken as 100 percent: liters of 10, 20 and 40
                    // give 25, 50 and 100 percent.
                    decimal Max_Liters = _GUI_Values_List[_GUI_Values_List.Count - 1].Sample_Total_Liters;

                    for (int I = 0; I < _GUI_Values_List.Count; I++)
                        {
                        _GUI_Values_List[I].Sample_Percentage   = _GUI_Values_List[I].Sample_Total_Liters / Max_Liters * 100;
                        _GUI_Values_List[I].Sample_Y_Pos_On_GUI = Get_Level_Y_Position_On_GUI(_GUI_Values_List[I].Sample_Percentage);
                        }
                    }
                else
                    {
                    for (int I = 0; I < _GUI_Values_List.Count; I++)
                        {
                        // The cast keeps the division in decimal; with integers (I+1)/Count would
                        // be 0 for every level but the last.
                        _GUI_Values_List[I].Sample_Percentage = (I + 1) / ((decimal)_GUI_Values_List.Count) * 100;
                        _GUI_Values_List[I].Sample_Y_Pos_On_GUI = Get_Level_Y_Position_On_GUI(_GUI_Values_List[I].Sample_Percentage);
                        }
                    }

                // After every re-layout the result object is rebuilt from the levels, so it always
                // matches what is displayed.
                Update_Calibration_Result_Object();
                }
            catch
                {
                }

            Draw_Panel.ResumeLayout();
            Refresh_Fuel_Tank();
            }

        private void Set_Calibration_Values_On_GUI()
            {
            try
                {
                if (_Result_Calibration_Settings == null || _Result_Calibration_Settings.Samples_List==null || _Result_Calibration_Settings.Samples_List.Count == 0)
                    {
                    // With no samples to show, default levels are used; Build_GUI also resets the
                    // result object.
                    Build_GUI();
                    return;
                    }
                else // We have valid result calibration, so we need to Set it on the GUI references.
                    {
                    Draw_Panel.SuspendLayout();

                    _GUI_Values_List.Clear();
                    for (int I = 0; I < _Result_Calibration_Settings.Samples_List.Count; I++)
                        {
                        // Levels are recreated with index-based IDs, one per sample, so their
                        // number follows the sample count rather than the spinner.
                        Fuel_Tank_Ctrl_GUI_Sample_Details_Object   Sample_Object = new Fuel_Tank_Ctrl_GUI_Sample_Details_Object(I.ToString());

                        Sample_Object.Sample_Total_Liters     = _Result_Calibration_Settings.Samples_List[I].DLiters_Value;
                        Sample_Object.Sample_Pressure_Value   = _Result_Calibration_Settings.Samples_List[I].DPressure_Value;

                        _GUI_Values_List.Add(Sample_Object);
                        }

                    Draw_Panel.ResumeLayout();
                    // Update_GUI places the new levels and rebuilds the result object from them,
                    // so the result only keeps these samples if they pass the checks there.
                    Update_GUI();
                    }
                }
            catch
                {
                }
            }

        private void Set_GUI_According_To_States()
            {
            // The two LED pictures share one location, and exactly one of them is visible at a
            // time.
            if (_is_Maual_Calibration_Active == true)
                {
                Manual_Calibration_Active_Status_Led.Visible            = true;
                Manual_Calibration_Not_Active_Status_Led.Visible        = false;
                }
            else
                {
                Manual_Calibration_Active_Status_Led.Visible            = false;
                Manual_Calibration_Not_Active_Status_Led.Visible        = true;
                }

            // When disconnected, both top buttons are disabled and the caption resets to start;
            // when connected, the active state decides whether Get Calibration is available and
            // whether the button offers start or stop.
            if (_is_Connected_To_Hub == true)
                {
                if (_is_Maual_Calibration_Active == true)
                    {
                    Get_Manual_Calibration_Button.Enabled                   = true;
                    Start_Or_Stop_Manual_Calibration_Button.Enabled         = true;
                    Start_Or_Stop_Manual_Calibration_Button.Image           = Images_Array.Images[2];
                    Start_Or_Stop_Manual_Calibration_Button.Text            = "Stop Calibration";
                    }
                else
                    {
                    Get_Manual_Calibration_Button.Enabled                   = false;
                    Start_Or_Stop_Manual_Calibration_Button.Enabled         = true;
                    Start_Or_Stop_Manual_Calibration_Button.Image           = Images_Array.Images[1];
                    Start_Or_Stop_Manual_Calibration_Button.Text            = "Start Calibration";
                    }
                }
            else
                {
                Get_Manual_Calibration_Button.Enabled                   = false;
                Start_Or_Stop_Manual_Calibration_Button.Enabled         = false;
                Start_Or_Stop_Manual_Calibration_Button.Image           = Images_Array.Images[1];
                Start_Or_Stop_Manual_Calibration_Button.Text            = "Start Calibration";
                }

            // Per-level buttons follow the connection state as well.
            Disable_Enable_Manual_Calibration_Buttons();
            }

        private void Update_Calibration_Result_Object()
            {
            try
                {
                if (_GUI_Values_List.Count > 0)
                    {
                    bool    Is_Valid_All_Samples_Values = true;

                    // A null result or null sample list is replaced before Reset and Add are used
                    // on them.
                    if (_Result_Calibration_Settings == null)
                        {
                        _Result_Calibration_Settings = new Manual_Calibration_Object();
                        }
                    else if (_Result_Calibration_Settings.Samples_List == null)
                        {
                        _Result_Calibration_Settings.Samples_List = new List<Manual_Calibration_Sample_Object>();
                        }

                    _Result_Calibration_Settings.Reset();

                    for (int I = 0; I < _GUI_Values_List.Count; I++)
                        {
                        // Samples are copied in order until the first invalid level; one invalid
                        // level marks the whole set as invalid.
                        if (_GUI_Values_List[I].Is_Valid_Sample() == true)
                            {
                            Manual_Calibration_Sample_Object    Sample_Object   = new Manual_Calibration_Sample_Object(_GUI_Values_List[I].Sample_Pressure_Value, _GUI_Values_List[I].Sample_Total_Liters);

                            _Result_Calibration_Settings.Samples_List.Add(Sample_Object);
                            }
                        else
                            {
                            Is_Valid_All_Samples_Values = false;
                            break;
                            }
                        }

                    // Keeping the result needs both every level valid and the shared calibration
                    // check to pass; every other path, including a caught exception, ends in the
                    // Clear below.
                    if (Is_Valid_All_Samples_Values == true && 
                        Global_Functions.Is_Manual_Calibration_Valid(_Result_Calibration_Settings.Samples_List) == true)
                        {
                        // Found Valid calibration object.
                        return;
                        }
                    }
                }
            catch
                {
                }

            _Result_Calibration_Settings.Samples_List.Clear();
            }

        public  void Process_Manual_Calibration_Status_Event_Recieved(Fuel_Manual_Calibration_Status_Event_Object Data)
            {
            try
                {
                if (Data != null)
                    {
                    // Start and save-progress statuses switch the control to active; the GUI is
                    // refreshed only when the state actually changes.
                    if (Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Succsessfully_Start_Manual_Fuel_Tank_Calibration || 
                        Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Succsessfully_Save_Next_Manual_Fuel_Tank_Total_Liters_Value ||
                        Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Succsessfully_Save_Manual_Fuel_Tank_Calibration_Sample_Can_Continue)
                        {
                        if (_is_Maual_Calibration_Active == false)
                            {
                            _is_Maual_Calibration_Active = true;
                            Set_GUI_According_To_States();
                            }
                        }
                    else if (Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Succsessfully_Finish_To_Perform_Manual_Fuel_Tank_Calibration_To_Device ||
                             Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Error_Device_Have_No_Manual_Calibration || 
                             Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Error_On_Calibration_Values || 
                             Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Error_Max_Time_To_Wait_For_Finish_Calibration_Has_Passed ||
                             Data.Status == Manual_Fuel_Tank_Calibraion_Result_Options_Enum.Succsessfully_Stop_Manual_Fuel_Tank_Calibration_To_Device)
                        {
                        if (_is_Maual_Calibration_Active == true)
                            {
                            _is_Maual_Calibration_Active = false;
                            Set_GUI_According_To_States();
                            }
                        }

                    // The result is replaced by the samples the device reported, and an empty or
                    // missing list leaves it empty, so Set_Calibration_Values_On_GUI then shows
                    // default levels.
                    _Result_Calibration_Settings.Reset();
                    if (Data.Calibration_Samples_List != null && Data.Calibration_Samples_List.Count > 0)
                        {
                        for (int I = 0; I < Data.Calibration_Samples_List.Count; I++)
                            {
                            _Result_Calibration_Settings.Samples_List.Add(Data.Calibration_Samples_List[I]);
                            }
                        }

                    Set_Calibration_Values_On_GUI();
                    }
                }
            catch
                {
                }
            }

        //--------------------------------[  Private Methods  ]--------------------------------
        #region " Private Methods "

        private bool Check_If_Can_Save_New_Liters_Value(decimal Liters_Value,int Sample_Postion)
            {
            try
                {
                // Accepts only 0 < liters <= 6553 for an index inside the list.
                if (Liters_Value > 0 && Liters_Value <= MAX_LITERS_FOR_1_SAMPLE && Sample_Postion < _GUI_Values_List.Count)
                    {
                    // The trial is made on new sample objects so a rejected value never reaches
                    // the displayed list.
                    List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object>  Copy_Values_List = Get_Copy_Of_Samples_List();

                    Copy_Values_List[Sample_Postion].Sample_Total_Liters    = Liters_Value;

                    // Adjacent pairs enforce two rules: a filled level may not sit above an empty
                    // one, and filled neighbours must strictly increase. For example, with liters
                    // 10, 0, 0, setting index 2 to 30 fails on the pair (0, 30); with 10, 20, 0,
                    // setting index 2 to 15 fails because 20 is not less than 15.
                    for (int I = 0; I < Copy_Values_List.Count - 1; I++)
                        {
                        // Here "filled" means greater than zero, which is a different test from
                        // the samples' own validity methods.
                        bool    Is_Left_Valid   = (Copy_Values_List[I].Sample_Total_Liters > 0);
                        bool    Is_Right_Valid  = (Copy_Values_List[I+1].Sample_Total_Liters > 0);

                        if (Is_Left_Valid == true || Is_Right_Valid == true)
                            {
                            if (Is_Left_Valid == false && Is_Right_Valid == true)
                                {
                                return false;
                                }
                            else if (Is_Left_Valid == true)
                                {
                                if (Is_Right_Valid == true)
                                    {
                                    if ((Copy_Values_List[I].Sample_Total_Liters < Copy_Values_List[I+1].Sample_Total_Liters) == false)
                                        {
                                        return false;
                                        }
                                    }
                                }
                            }
                        }

                    return true;
                    }
                }
            catch
                {
                }

            return false;
            }

        private bool Check_If_GUI_Calibration_Is_Valid()
            {
            try
                {
                // A calibration that shows green needs at least three levels, every one of them
                // valid, with liters and pressure both strictly increasing from each level to the
                // next.
                if (_GUI_Values_List.Count >= 3)
                    {
                    for (int I = 0; I < _GUI_Values_List.Count; I++)
                        {
                        if (_GUI_Values_List[I].Is_Valid_Sample() == false)
                            {
                            return false;
                            }
                        }

                    for (int I = 1; I < _GUI_Values_List.Count; I++)
                        {
                        if (_GUI_Values_List[I].Sample_Total_Liters <= _GUI_Values_List[I - 1].Sample_Total_Liters ||
                            _GUI_Values_List[I].Sample_Pressure_Value <= _GUI_Values_List[I - 1].Sample_Pressure_Value)
                            {
                            return false;
                            }
                        }

                    return true;
                    }
                }
            catch
                {
                }

            return false;
            }

        private bool Check_If_All_Samples_Have_A_Valid_Liters_Values()
            {
            // An empty list counts as not valid, which keeps Update_GUI from reading a last
            // element that does not exist.
            if (_GUI_Values_List.Count > 0)
                {
                for (int I = 0; I < _GUI_Values_List.Count; I++)
                    {
                    if (_GUI_Values_List[I].Is_Liters_Value_Valid() == false)
                        {
                        return false;
                        }
                    }

                return true;
                }

            return false;
            }

        private int Get_Tank_Width()
            {
            // The width is not clamped, so a panel narrower than 150 pixels gives zero or negative
            // widths.
            return (Draw_Panel.Width - FUEL_TANK_OFFSET_X);
            }

        private int Get_Tank_Height()
            {
            return (Draw_Panel.Height - FUEL_TANK_OFFSET_Y);
            }

        private int Get_Level_Y_Position_On_GUI(decimal Sample_Percentage)
            {
            // Converts a percentage to a Y position: 100 percent maps to the tank top (Y 20), 0
            // percent to the tank bottom, and the fraction is truncated to whole pixels.
            return (FUEL_TANK_START_LOCATION_Y + (int)(Get_Tank_Height() * (100 - Sample_Percentage) / 100));
            }

        private int Get_Max_Button_Height()
            {
            int Height = (_GUI_Values_List.Count > 0) ? (Get_Tank_Height() / _GUI_Values_List.Count) : BUTTON_HEIGHT;

            if (Height > BUTTON_HEIGHT)
                {
                return BUTTON_HEIGHT;
                }

            return Height;
            }

        private float Get_Font_Size()
            {
            // The number of rows of the control's font that fit in the tank; for example, a
            // 45-pixel tank and a 15-pixel font give 3 rows, so 3 levels get the 4-point font.
            int Avialble_Levels = (Get_Tank_Height() / this.Font.Height);

            if (Avialble_Levels > _GUI_Values_List.Count)
                {
                return 10F;
                }

            return 4F;
            }

        private float Get_Calibration_Progress_Percentage()
            {
            if (_GUI_Values_List.Count > 0)
                {
                int Valid_Samples_Count = 0;

                for (int I = 0; I < _GUI_Values_List.Count; I++)
                    {
                    if (_GUI_Values_List[I].Is_Valid_Sample() == true)
                        {
                        Valid_Samples_Count++;
                        }
                    }

                // The float cast avoids integer division, which would give 0 until every level is
                // valid.
                return (Valid_Samples_Count / (float)_GUI_Values_List.Count) * 100;
                }

            return 0;
            }

        /// <summary>
        /// Each entry is built with the sample object's copy constructor, so the returned list
        /// holds new objects rather than the ones in _GUI_Values_List.
        /// </summary>
        private List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object> Get_Copy_Of_Samples_List()
            {
            List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object>  List    = new List<Fuel_Tank_Ctrl_GUI_Sample_Details_Object>();

            for (int I = 0; I < _GUI_Values_List.Count; I++)
                {
                List.Add(new Fuel_Tank_Ctrl_GUI_Sample_Details_Object(_GUI_Values_List[I]));
                }

            return List;
            }

        private GraphicsPath Get_Fuel_Tank_Rectangle_Path(Rectangle bounds)
            {
            GraphicsPath path = new GraphicsPath();

            // Every corner arc has a 40-pixel diameter; CloseFigure and the arc order (top-left,
            // top-right, bottom-right, bottom-left) join them with straight edges into a rounded
            // rectangle.
            int Offset_Between_Arcs = FUEL_TANK_OFFSET_Y;

            // Top left arc  
            path.AddArc(bounds.X, bounds.Y, Offset_Between_Arcs, Offset_Between_Arcs, 180, 90);

            // Top right arc  
            path.AddArc(bounds.Right- Offset_Between_Arcs, bounds.Y, Offset_Between_Arcs, Offset_Between_Arcs, 270, 90);

            // Bottom right arc  
            path.AddArc(bounds.Right- Offset_Between_Arcs, bounds.Bottom - Offset_Between_Arcs, Offset_Between_Arcs, Offset_Between_Arcs, 0, 90);

            // Bottom left arc 
            path.AddArc(bounds.X, bounds.Bottom - Offset_Between_Arcs, Offset_Between_Arcs, Offset_Between_Arcs, 90, 90);

            path.CloseFigure();
            return path;
            }

        /// <summary>
        /// Builds one save record per level, with the level's index as its position and its current
        /// liters; it returns null when there are no levels or a conversion fails.
        /// </summary>
        public List<Save_Manual_Fuel_Calibration_Sample_Object> Get_Save_Manual_Calibration_Values_List(byte Sensor_ID,byte[] Sensor_MAC)
            {
            try
                {
                if (_GUI_Values_List.Count > 0)
                    {
                    List<Save_Manual_Fuel_Calibration_Sample_Object>    Results_List    = new List<Save_Manual_Fuel_Calibration_Sample_Object>();

                    for (int I = 0; I < _GUI_Values_List.Count; I++)
                        {
                        Results_List.Add(new Save_Manual_Fuel_Calibration_Sample_Object(Sensor_ID,Sensor_MAC,Convert.ToByte(I),_GUI_Values_List[I].Sample_Total_Liters));
                        }

                    return Results_List;
                    }
                }
            catch
                {
                }

            return null;
            }

        private void Remove_All_Buttons()
            {
            // Iterating backwards keeps the indices valid while disposed buttons leave the
            // collection.
            for (int I = Draw_Panel.Controls.Count - 1; I >= 0; I--)
                {
                if (Draw_Panel.Controls[I] is Button)
                    {
                    Draw_Panel.Controls[I].Dispose();
                    }
                }

            // Clear removes every remaining child of the panel, including an open edit box.
            Draw_Panel.Controls.Clear();
            }

        private void Disable_Enable_Manual_Calibration_Buttons()
            {
            foreach (Control Ctrl in Draw_Panel.Controls)
                {
                if (Ctrl is Button)
                    {
                    Ctrl.Enabled = this._is_Connected_To_Hub;
                    }
                }
            }

        private void Remove_Edit_Box()
            {
            try
                {
                if (_Edit_Level_Box != null)
                    {
                    // The box is disposed and both edit fields are cleared whatever state it was
                    // in, so the next click starts a new edit.
                    this.Controls.Remove(_Edit_Level_Box);
                    _Edit_Level_Box.Dispose();
                    }

                _Edit_Level_Box     = null;
                _Editing_Sample_ID  = null;

                Refresh_Fuel_Tank();
                }
            catch
                {
                }
            }

        private void Refresh_Fuel_Tank()
            {
            // Raising the flag first makes the forced repaint below recreate the per-level
            // buttons.
            _Need_To_Update_Buttons = true;

            // Update paints any pending invalid area, Refresh repaints the panel now, and
            // Invalidate queues a repaint of the control itself.
            Draw_Panel.Update();
            Draw_Panel.Refresh();
            this.Invalidate();
            }

        /// <summary>
        /// Double-clicking the inactive LED loads a built-in 10-level set: liters 10 to 100 in
        /// steps of 10, and pressures 10, 20, 31.1, 43.3 and so on, each step 1.1 larger than the
        /// one before.
        /// </summary>
        private void On_Led_Test_Click(object sender, EventArgs e)
            {
            // Setting the spinner can run Build_GUI, which resets the result, so the samples are
            // added only after this line.
            Fuel_Tank_Total_Calibration_Levels_Numeric.Value    = 10;
            _Result_Calibration_Settings.Samples_List.Clear();

            decimal     L_Val = 10;
            decimal     P_Val = 10;

            for (int I = 0; I < 10; I++)
                {
                _Result_Calibration_Settings.Samples_List.Add(new Manual_Calibration_Sample_Object(P_Val,L_Val));

                P_Val += (decimal)(10+I+(I*0.1));
                L_Val += 10;
                }

            Set_Calibration_Values_On_GUI();
            }

        #endregion

        protected override void Dispose(bool disposing)
            {
            if (disposing && (components != null))
                {
                components.Dispose();
                }

            // The shared button font is not owned by any button, so the control disposes it here.
            if (disposing)
                {
                _Levels_Buttons_Font.Dispose();
                }

            base.Dispose(disposing);
            }

        /// <summary>
        /// Lays out the controls: the spinner is limited to 3..10 levels with 3 as the default,
        /// Draw_Panel is anchored on all sides and handles Paint and MouseClick, the control
        /// handles Resize, and the inactive LED's double-click loads the built-in set.
        /// </summary>
        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fuel_Tank_Control));
            this.Draw_Panel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Fuel_Tank_Total_Calibration_Levels_Numeric = new System.Windows.Forms.NumericUpDown();
            this.Images_Array = new System.Windows.Forms.ImageList(this.components);
            this.Get_Manual_Calibration_Button = new System.Windows.Forms.Button();
            this.Start_Or_Stop_Manual_Calibration_Button = new System.Windows.Forms.Button();
            this.Manual_Calibration_Not_Active_Status_Led = new System.Windows.Forms.PictureBox();
            this.Manual_Calibration_Active_Status_Led = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Total_Calibration_Levels_Numeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Calibration_Not_Active_Status_Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Calibration_Active_Status_Led)).BeginInit();
            this.SuspendLayout();
            // 
            // Draw_Panel
            // 
            this.Draw_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Draw_Panel.BackColor = System.Drawing.Color.Silver;
            this.Draw_Panel.Location = new System.Drawing.Point(0, 43);
            this.Draw_Panel.Name = "Draw_Panel";
            this.Draw_Panel.Size = new System.Drawing.Size(392, 85);
            this.Draw_Panel.TabIndex = 2;
            this.Draw_Panel.Paint += new System.Windows.Forms.PaintEventHandler(this.On_Drawing_Panel_Paint);
            this.Draw_Panel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.On_Draw_Panel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupBox1.Controls.Add(this.Fuel_Tank_Total_Calibration_Levels_Numeric);
            this.groupBox1.ForeColor = System.Drawing.Color.Lime;
            this.groupBox1.Location = new System.Drawing.Point(6, -1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(79, 40);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Total Levels";
            // 
            // Fuel_Tank_Total_Calibration_Levels_Numeric
            // 
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.BackColor = System.Drawing.SystemColors.MenuText;
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Location = new System.Drawing.Point(3, 16);
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Name = "Fuel_Tank_Total_Calibration_Levels_Numeric";
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Size = new System.Drawing.Size(73, 20);
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.TabIndex = 1;
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Fuel_Tank_Total_Calibration_Levels_Numeric.ValueChanged += new System.EventHandler(this.On_Fuel_Tank_Total_Calibration_Levels_Numeric_Value_Changed);
            // 
            // Images_Array
            // 
            this.Images_Array.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Images_Array.ImageStream")));
            this.Images_Array.TransparentColor = System.Drawing.Color.Transparent;
            this.Images_Array.Images.SetKeyName(0, "down_16x16.gif");
            this.Images_Array.Images.SetKeyName(1, "play_16x16.gif");
            this.Images_Array.Images.SetKeyName(2, "stop_16x16.gif");
            // 
            // Get_Manual_Calibration_Button
            // 
            this.Get_Manual_Calibration_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Get_Manual_Calibration_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Get_Manual_Calibration_Button.Enabled = false;
            this.Get_Manual_Calibration_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Get_Manual_Calibration_Button.ForeColor = System.Drawing.Color.White;
            this.Get_Manual_Calibration_Button.Image = ((System.Drawing.Image)(resources.GetObject("Get_Manual_Calibration_Button.Image")));
            this.Get_Manual_Calibration_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Get_Manual_Calibration_Button.Location = new System.Drawing.Point(221, 7);
            this.Get_Manual_Calibration_Button.Name = "Get_Manual_Calibration_Button";
            this.Get_Manual_Calibration_Button.Size = new System.Drawing.Size(109, 30);
            this.Get_Manual_Calibration_Button.TabIndex = 69;
            this.Get_Manual_Calibration_Button.TabStop = false;
            this.Get_Manual_Calibration_Button.Text = "Get Calibration";
            this.Get_Manual_Calibration_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Get_Manual_Calibration_Button.UseVisualStyleBackColor = false;
            this.Get_Manual_Calibration_Button.Click += new System.EventHandler(this.On_Get_Manual_Calibration_Button_Click);
            // 
            // Start_Or_Stop_Manual_Calibration_Button
            // 
            this.Start_Or_Stop_Manual_Calibration_Button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Start_Or_Stop_Manual_Calibration_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Start_Or_Stop_Manual_Calibration_Button.Enabled = false;
            this.Start_Or_Stop_Manual_Calibration_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Start_Or_Stop_Manual_Calibration_Button.ForeColor = System.Drawing.Color.White;
            this.Start_Or_Stop_Manual_Calibration_Button.Image = ((System.Drawing.Image)(resources.GetObject("Start_Or_Stop_Manual_Calibration_Button.Image")));
            this.Start_Or_Stop_Manual_Calibration_Button.Location = new System.Drawing.Point(106, 7);
            this.Start_Or_Stop_Manual_Calibration_Button.Name = "Start_Or_Stop_Manual_Calibration_Button";
            this.Start_Or_Stop_Manual_Calibration_Button.Size = new System.Drawing.Size(109, 30);
            this.Start_Or_Stop_Manual_Calibration_Button.TabIndex = 68;
            this.Start_Or_Stop_Manual_Calibration_Button.TabStop = false;
            this.Start_Or_Stop_Manual_Calibration_Button.Text = "Start Calibration";
            this.Start_Or_Stop_Manual_Calibration_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Start_Or_Stop_Manual_Calibration_Button.UseVisualStyleBackColor = false;
            this.Start_Or_Stop_Manual_Calibration_Button.Click += new System.EventHandler(this.On_Start_Or_Stop_Manual_Calibration_Button_Click);
            // 
            // Manual_Calibration_Not_Active_Status_Led
            // 
            this.Manual_Calibration_Not_Active_Status_Led.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Manual_Calibration_Not_Active_Status_Led.Image = ((System.Drawing.Image)(resources.GetObject("Manual_Calibration_Not_Active_Status_Led.Image")));
            this.Manual_Calibration_Not_Active_Status_Led.Location = new System.Drawing.Point(359, 16);
            this.Manual_Calibration_Not_Active_Status_Led.Name = "Manual_Calibration_Not_Active_Status_Led";
            this.Manual_Calibration_Not_Active_Status_Led.Size = new System.Drawing.Size(17, 17);
            this.Manual_Calibration_Not_Active_Status_Led.TabIndex = 70;
            this.Manual_Calibration_Not_Active_Status_Led.TabStop = false;
            this.Manual_Calibration_Not_Active_Status_Led.DoubleClick += new System.EventHandler(this.On_Led_Test_Click);
            // 
            // Manual_Calibration_Active_Status_Led
            // 
            this.Manual_Calibration_Active_Status_Led.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Manual_Calibration_Active_Status_Led.Image = ((System.Drawing.Image)(resources.GetObject("Manual_Calibration_Active_Status_Led.Image")));
            this.Manual_Calibration_Active_Status_Led.Location = new System.Drawing.Point(359, 16);
            this.Manual_Calibration_Active_Status_Led.Name = "Manual_Calibration_Active_Status_Led";
            this.Manual_Calibration_Active_Status_Led.Size = new System.Drawing.Size(17, 17);
            this.Manual_Calibration_Active_Status_Led.TabIndex = 71;
            this.Manual_Calibration_Active_Status_Led.TabStop = false;
            // 
            // Fuel_Tank_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Controls.Add(this.Manual_Calibration_Not_Active_Status_Led);
            this.Controls.Add(this.Manual_Calibration_Active_Status_Led);
            this.Controls.Add(this.Get_Manual_Calibration_Button);
            this.Controls.Add(this.Start_Or_Stop_Manual_Calibration_Button);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Draw_Panel);
            this.Name = "Fuel_Tank_Control";
            this.Size = new System.Drawing.Size(392, 128);
            this.Resize += new System.EventHandler(this.On_Resize);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Fuel_Tank_Total_Calibration_Levels_Numeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Calibration_Not_Active_Status_Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Manual_Calibration_Active_Status_Led)).EndInit();
            this.ResumeLayout(false);
            }

        }
    }
