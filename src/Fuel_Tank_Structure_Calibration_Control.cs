using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
{
    /// <summary>
    /// Collects fuel tank dimensions and visually displays a proportional preview of the tank while calculating total capacity in litters.
    /// </summary>
    public partial class Fuel_Tank_Structure_Calibration_Control : UserControl
    {
        /// <summary>
        /// Default height in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal DEFAULT_HEIGHT_CM = 0.0M;

        /// <summary>
        /// Default length in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal DEFAULT_LENGTH_CM = 0.0M;

        /// <summary>
        /// Default width in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal DEFAULT_WIDTH_CM = 0.0M;

        /// <summary>
        /// Default edge height in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal DEFAULT_BOTTOM_EDGE_ZONE_CM = 0.0M;

        /// <summary>
        /// Default edge height in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal DEFAULT_TOP_EDGE_ZONE_CM = 0.0M;

        /// <summary>
        /// Minimal valid height in centimeters for a fuel tank.
        /// </summary>
        private static readonly decimal MINIMAL_VALID_DIMENSION_CM = 0.1M;

        /// <summary>
        /// Controls the X offset size.
        /// </summary>
        private const int FUEL_TANK_OFFSET_X = 40;

        /// <summary>
        /// Controls the Y offset size.
        /// </summary>
        private const int FUEL_TANK_OFFSET_Y = 20;

        /// <summary>
        /// Controls the drawing starting X location.
        /// </summary>
        private const int FUEL_TANK_START_LOCATION_X = 20;

        /// <summary>
        /// Controls the drawing starting Y location.
        /// </summary>
        private const int FUEL_TANK_START_LOCATION_Y = 10;

        /// <summary>
        /// Stores fuel tank height value.
        /// </summary>
        private decimal _Fuel_Tank_Height = 0.0M;

        /// <summary>
        /// Stores fuel tank length value.
        /// </summary>
        private decimal _Fuel_Tank_Length = 0.0M;

        /// <summary>
        /// Stores fuel tank width value.
        /// </summary>
        private decimal _Fuel_Tank_Width = 0.0M;

        /// <summary>
        /// Stores fuel tank edge height value.
        /// </summary>
        private decimal _Fuel_Tank_Bottom_Edge_Zone_CM = 0.0M;

        /// <summary>
        /// Stores fuel tank edge height value.
        /// </summary>
        private decimal _Fuel_Tank_Top_Edge_Zone_CM = 0.0M;

        #region Constructor

        /// <summary>
        /// Create fuel tank calibration control and set default fuel tank values.
        /// </summary>
        public Fuel_Tank_Structure_Calibration_Control()
        {
            InitializeComponent();

            this.DoubleBuffered = true;
            
            // These equal the numerics' starting value of 0, so no ValueChanged is raised and the
            // labels keep their designer text "0" until a value first changes.
            Fuel_Tank_Height_Numeric.Value = DEFAULT_HEIGHT_CM;
            Fuel_Tank_Length_Numeric.Value = DEFAULT_LENGTH_CM;
            Fuel_Tank_Width_Numeric.Value = DEFAULT_WIDTH_CM;
            Fuel_Tank_Bottom_Edge_Zone_Numeric.Value = DEFAULT_BOTTOM_EDGE_ZONE_CM;
            Fuel_Tank_Top_Edge_Zone_Numeric.Value = DEFAULT_TOP_EDGE_ZONE_CM;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the fuel tank height value in centimeters.
        /// </summary>
        public decimal Fuel_Tank_Height
        {
            get
            {
                return _Fuel_Tank_Height;
            }
            set
            {
                _Fuel_Tank_Height = value;
                // Assigning Value raises ValueChanged only when it differs; the handler then
                // copies all numerics back into the fields and updates the litre labels, replacing
                // the given value with the clamped one. If the numeric already holds the clamped
                // value, no event fires and the field keeps the value as given.
                Fuel_Tank_Height_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Height_Numeric,value);
                Refresh_Fuel_Tank();
            }
        }

        /// <summary>
        /// Gets or sets the fuel tank length value in centimeters.
        /// </summary>
        public decimal Fuel_Tank_Length
        {
            get
            {
                return _Fuel_Tank_Length;
            }
            set
            {
                _Fuel_Tank_Length = value;
                Fuel_Tank_Length_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Length_Numeric, value);
                Refresh_Fuel_Tank();
            }
        }

        /// <summary>
        /// Gets or sets the fuel tank width value in centimeters.
        /// </summary>
        public decimal Fuel_Tank_Width
        {
            get
            {
                return _Fuel_Tank_Width;
            }
            set
            {
                _Fuel_Tank_Width = value;
                Fuel_Tank_Width_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Width_Numeric, value);
                Refresh_Fuel_Tank();
            }
        }

        /// <summary>
        /// Gets or sets the fuel tank bottom edge zone value in centimeters.
        /// </summary>
        public decimal Fuel_Tank_Bottom_Edge_Zone_Height
        {
            get
            {
                return _Fuel_Tank_Bottom_Edge_Zone_CM;
            }
            set
            {
                _Fuel_Tank_Bottom_Edge_Zone_CM = value;
                // The edge zone numerics keep the NumericUpDown default Maximum of 100, so larger
                // values are clamped to 100 cm here.
                Fuel_Tank_Bottom_Edge_Zone_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Bottom_Edge_Zone_Numeric,value);
                Refresh_Fuel_Tank();
            }
        }

        /// <summary>
        /// Gets or sets the fuel tank top edge zone value in centimeters.
        /// </summary>
        public decimal Fuel_Tank_Top_Edge_Zone_Height
        {
            get
            {
                return _Fuel_Tank_Top_Edge_Zone_CM;
            }
            set
            {
                _Fuel_Tank_Top_Edge_Zone_CM = value;
                Fuel_Tank_Top_Edge_Zone_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Top_Edge_Zone_Numeric,value);
                Refresh_Fuel_Tank();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Handles any numeric up down object value changes raised event.
        /// 
        /// Syncs the public tank fields with the generated control objects, then refreshes previews and litter labels.
        /// </summary>
        /// <param name="sender">Tank numeric up down object sender.</param>
        /// <param name="e">Event data arguments.</param>
        private void On_Any_Numeric_Value_Changed(object sender, EventArgs e)
        {
            // All five are read regardless of sender, so one handler serves every numeric and also
            // re-syncs fields set by the property setters.
            _Fuel_Tank_Height = Fuel_Tank_Height_Numeric.Value;
            _Fuel_Tank_Length = Fuel_Tank_Length_Numeric.Value;
            _Fuel_Tank_Width = Fuel_Tank_Width_Numeric.Value;
            _Fuel_Tank_Bottom_Edge_Zone_CM = Fuel_Tank_Bottom_Edge_Zone_Numeric.Value;
            _Fuel_Tank_Top_Edge_Zone_CM = Fuel_Tank_Top_Edge_Zone_Numeric.Value;

            // The litre labels are recalculated only here; the property setters and
            // Set_Settings_From_Hub reach this through ValueChanged.
            Update_Litters_Value_On_GUI();
            Refresh_Fuel_Tank();
        }

        /// <summary>
        /// Handles control resize raised event.
        /// </summary>
        /// <param name="sender">Calibration control sender.</param>
        /// <param name="e">Event data arguments.</param>
        private void On_Resize(object sender, EventArgs e)
        {
            // A Panel does not redraw its whole surface on resize by default, so the preview is
            // invalidated to rescale and recentre it.
            Refresh_Fuel_Tank();
        }

        /// <summary>
        /// Handles tank drawing panel paint raised event.
        /// </summary>
        /// <param name="sender">Drawing panel sender.</param>
        /// <param name="e">Paint event arguments.</param>
        private void On_Drawing_Panel_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Any dimension below 0.1 cm, including the default 0, shows the placeholder; this
            // also keeps the height division in Get_Proportional_Tank_Rectangle defined.
            if (!Is_Tank_Dimensions_Valid())
            {
                Draw_Placeholder_Text(g, "Enter Tank Height / Length / Width To See A Preview");
                return;
            }

            Rectangle Fuel_Tank_Rect = Get_Proportional_Tank_Rectangle();
            GraphicsPath Fuel_Tank_Path = Get_Fuel_Tank_Structure_Path(Fuel_Tank_Rect);

            using (Pen borderPen = new Pen(Color.Black, 2))
            {
                g.DrawPath(borderPen, Fuel_Tank_Path);
            }

            // Drawn after the border with a translucent brush (alpha 60 of 255), so the border and
            // background stay visible through the overlay.
            Draw_Edge_Zone_Shading(g, Fuel_Tank_Rect, Fuel_Tank_Path);

            // Equal sums count as invalid, matching the >= test at which Get_Fuel_Tank_Total_Area
            // scales the zones down.
            if (!Is_Edge_Zone_Sum_Valid())
            {
                // The warning starts at the tank's vertical middle.
                Draw_Warning_Text(g, Fuel_Tank_Rect, Fuel_Tank_Rect.Y + (Fuel_Tank_Rect.Height / 2));
            }

            Fuel_Tank_Path.Dispose();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Checks whether all three tank dimensions are big enough to draw a valid preview.
        /// </summary>
        /// <returns>True if height, length and width are all at least the minimal valid dimension; otherwise false.</returns>
        private bool Is_Tank_Dimensions_Valid()
        {
            return (_Fuel_Tank_Height >= MINIMAL_VALID_DIMENSION_CM &&
            _Fuel_Tank_Length >= MINIMAL_VALID_DIMENSION_CM &&
            _Fuel_Tank_Width >= MINIMAL_VALID_DIMENSION_CM);
        }

        /// <summary>
        /// Checks whether both edge zone radii fit inside the structure height.
        /// </summary>
        /// <returns>True if the sum of both edge zone radii is smaller than structure height; otherwise false.</returns>
        private bool Is_Edge_Zone_Sum_Valid()
        {
            return ((_Fuel_Tank_Bottom_Edge_Zone_CM + _Fuel_Tank_Top_Edge_Zone_CM) < _Fuel_Tank_Height);
        }

        /// <summary>
        /// Gets fixed numeric object value within bounds.
        /// </summary>
        /// <param name="Target">Numeric up down target control.</param>
        /// <param name="Value">Selected numeric object value.</param>
        /// <returns>Value between minimum and maximum limits.</returns>
        private decimal Get_Numeric_Object_Fixed_Value(NumericUpDown Target, decimal Value)
        {
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // values are clamped first. Example: a height of 350 becomes 300 and -5 becomes 0.
            if (Value < Target.Minimum)
            {
                return Target.Minimum;
            }
            else if (Value > Target.Maximum)
            {
                return Target.Maximum;
            }

            return Value;
        }

        /// <summary>
        /// Draw placeholder message in the centre of the preview panel.
        /// </summary>
        /// <param name="g">Graphics object used to draw the placeholder.</param>
        /// <param name="Text">Text to draw.</param>
        private void Draw_Placeholder_Text(Graphics g, string Text)
        {
            using (Font Placeholder_Font = new Font(this.Font.FontFamily, 9, FontStyle.Italic))
            {
                // Math.Max keeps the wrap width at least 1 px when the panel is narrower than 20
                // px.
                SizeF textSize = g.MeasureString(Text, Placeholder_Font, Math.Max(Draw_Panel.Width - 20, 1));

                g.DrawString(
                    Text,
                    Placeholder_Font,
                    Brushes.Gray,
                    new RectangleF(
                        (Draw_Panel.Width / 2) - (textSize.Width / 2.0F),
                        (Draw_Panel.Height / 2) - (textSize.Height / 2.0F),
                        textSize.Width,
                        textSize.Height));
            }
        }

        /// <summary>
        /// Draw warning text across the middle of the preview.
        /// </summary>
        /// <param name="g">Graphics object used to draw the warning text.</param>
        /// <param name="Tank_Rect">Proportional tank rectangle.</param>
        /// <param name="Y_Offset">Y position offset used for drawing the warning text.</param>
        private void Draw_Warning_Text(Graphics g, Rectangle Tank_Rect, float Y_Offset)
        {
            string Text = "Bottom + Top Edge Exceeds Height - Both Will Be Scaled Down By The Hub";

            using (Font Warning_Font = new Font(this.Font.FontFamily, 7, FontStyle.Bold))
            {
                // Wraps to the tank width, so a narrow tank gets a multi-line warning.
                SizeF textSize = g.MeasureString(Text, Warning_Font, Tank_Rect.Width);

                g.DrawString(
                    Text,
                    Warning_Font,
                    Brushes.OrangeRed,
                    new RectangleF(
                        Tank_Rect.X + (Tank_Rect.Width / 2) - (textSize.Width / 2.0F),
                        Y_Offset,
                        textSize.Width,
                        textSize.Height));
            }
        }

        /// <summary>
        /// Get proportional rectangle for tank drawing.
        /// </summary>
        /// <returns>Tank rectangle scaled to fit inside the usable preview area.</returns>
        private Rectangle Get_Proportional_Tank_Rectangle()
        {
            // The offsets are twice the start location, leaving equal margins of 20 px left and
            // right and 10 px top and bottom.
            int Available_Width = Draw_Panel.Width - FUEL_TANK_OFFSET_X;
            int Available_Height = Draw_Panel.Height - FUEL_TANK_OFFSET_Y;

            if (Available_Width <= 0 || Available_Height <= 0)
            {
                // Panels no larger than the margins get a 1 × 1 rectangle.
                return new Rectangle(FUEL_TANK_START_LOCATION_X, FUEL_TANK_START_LOCATION_Y, 1, 1);
            }

            // Only reached after Is_Tank_Dimensions_Valid, so Height is at least 0.1 and the
            // division below is defined.
            float Width = (float)(_Fuel_Tank_Width > 0 ? _Fuel_Tank_Width : 1);
            float Height = (float)_Fuel_Tank_Height;

            // The smaller ratio keeps both sides inside the available area and preserves the
            // width-to-height proportion; length is not drawn. Example: 384 × 69 available for a
            // 100 × 50 cm tank gives min(3.84, 1.38) = 1.38, so the tank is 138 × 69 px.
            float ratio = Math.Min(Available_Width / Width, Available_Height / Height);

            int Drawn_Width = (int)(Width * ratio);
            int Drawn_Height = (int)(Height * ratio);

            // Keeps at least 2 px on each side for the arcs.
            if (Drawn_Width < 2)
            {
                Drawn_Width = 2;
            }

            if (Drawn_Height < 2)
            {
                Drawn_Height = 2;
            }

            // Centres the tank in the available area. Example: (384 − 138) / 2 = 123, so X = 143.
            int X = FUEL_TANK_START_LOCATION_X + ((Available_Width - Drawn_Width) / 2);
            int Y = FUEL_TANK_START_LOCATION_Y + ((Available_Height - Drawn_Height) / 2);

            return new Rectangle(X, Y, Drawn_Width, Drawn_Height);
        }

        /// <summary>
        /// Gets drawn edge radius in pixels from real centimeter based values.
        /// </summary>
        /// <param name="bounds">Tank rectangle in panel pixels.</param>
        /// <param name="Bottom_Radius">Output bottom edge zone radius in drawing pixels.</param>
        /// <param name="Top_Radius">Output top edge zone radius in drawing pixels.</param>
        /// <remarks>
        /// Edge zone values are defined in real centimeters. When both radii sum reaches or exceeds
        /// the drawn structure height, they are scaled down proportionally to fit, matching the hub behaviour.
        /// Each radius is finally limited to half of the smaller side of the drawn rectangle.
        /// </remarks>
        private void Get_Drawn_Edge_Radii(Rectangle bounds, out int Bottom_Radius, out int Top_Radius)
        {
            // Falls back to 1 px/cm when the height is not positive; painting reaches this only
            // with a height of at least 0.1.
            float Pixels_Per_CM = (_Fuel_Tank_Height > 0) ? bounds.Height / (float)_Fuel_Tank_Height : 1.0F;
            Bottom_Radius = (int)((float)_Fuel_Tank_Bottom_Edge_Zone_CM * Pixels_Per_CM);
            Top_Radius = (int)((float)_Fuel_Tank_Top_Edge_Zone_CM * Pixels_Per_CM);
            
            float Sum = Bottom_Radius + Top_Radius;
            // Keeps the division below defined; with a zero sum the scaling branch is not taken
            // for any rectangle at least 1 px high.
            if (Sum == 0) Sum = 1;
            
            // The check uses the truncated pixel radii. Example: 69 px for 50 cm is 1.38 px/cm; 30
            // cm zones give 41 + 41 = 82, which is at least 69, so both scale by 69 / 82 to 34.
            if ((Bottom_Radius + Top_Radius) >= bounds.Height)
            {
                float Normalization = bounds.Height / Sum;
                Bottom_Radius = (int)(Bottom_Radius * Normalization);
                Top_Radius = (int)(Top_Radius * Normalization);
            }
            
            // Each arc is drawn in a square twice the radius wide, so capping at half the smaller
            // side keeps it inside the rectangle. Example: a 138 × 69 rectangle caps radii at 34.
            int Max_Possible = Math.Min(bounds.Height / 2, bounds.Width / 2);
            if (Bottom_Radius > Max_Possible) Bottom_Radius = Max_Possible;
            if (Top_Radius > Max_Possible) Top_Radius = Max_Possible;
        }

        /// <summary>
        /// Get fuel tank shape path using drawn (scaled) edge radii for visual proportion.
        /// </summary>
        /// <param name="bounds">Tank rectangle in panel pixels.</param>
        /// <returns>Fuel tank graphics path.</returns>
        private GraphicsPath Get_Fuel_Tank_Structure_Path(Rectangle bounds)
        {
            GraphicsPath Path = new GraphicsPath();

            int Bottom_Radius, Top_Radius;
            Get_Drawn_Edge_Radii(bounds, out Bottom_Radius, out Top_Radius);

            int Top_Diameter = Top_Radius * 2;
            int Bottom_Diameter = Bottom_Radius * 2;

            // A zero radius becomes a 1-pixel arc, drawing an almost square corner while keeping
            // each arc rectangle non-empty.
            if (Top_Diameter == 0) Top_Diameter = 1;
            if (Bottom_Diameter == 0) Bottom_Diameter = 1;

            // Arcs are added clockwise from the top-left corner (180°, 270°, 0°, 90°). The path
            // joins consecutive arcs with straight sides, so reordering them would cross the
            // outline.
            Path.AddArc(bounds.X, bounds.Y, Top_Diameter, Top_Diameter, 180, 90);
            Path.AddArc(bounds.Right - Top_Diameter, bounds.Y, Top_Diameter, Top_Diameter, 270, 90);

            Path.AddArc(bounds.Right - Bottom_Diameter, bounds.Bottom - Bottom_Diameter, Bottom_Diameter, Bottom_Diameter, 0, 90);
            Path.AddArc(bounds.X, bounds.Bottom - Bottom_Diameter, Bottom_Diameter, Bottom_Diameter, 90, 90);

            // Adds the left side from the bottom-left arc back to the start.
            Path.CloseFigure();
            return Path;
        }

        /// <summary>
        /// Draw highlighted top and bottom edge zone bands using the same edge radii as the drawn path.
        /// </summary>
        /// <param name="g">Graphics object used to draw edge zone shading.</param>
        /// <param name="Tank_Rect">Proportional tank rectangle geometry.</param>
        /// <param name="Tank_Path">Fuel tank outline used as the clipping region.</param>
        /// <remarks>
        /// The bands are rectangles clipped to the tank outline, so their outer corners follow the arcs.
        /// </remarks>
        private void Draw_Edge_Zone_Shading(Graphics g, Rectangle Tank_Rect, GraphicsPath Tank_Path)
        {
            int Bottom_Edge_Zone, Top_Edge_Zone;
            Get_Drawn_Edge_Radii(Tank_Rect, out Bottom_Edge_Zone, out Top_Edge_Zone);

            // Graphics.Clip returns a copy, so it is restored and then disposed below.
            Region Original_Clip = g.Clip;
            // Clipping to the outline makes the rectangular bands follow the rounded corners.
            g.SetClip(Tank_Path);

            using (Brush overlayBrush = new SolidBrush(Color.FromArgb(60, 255, 165, 0)))
            {
                // The bands use the same pixel radii as the outline, so each band ends where its
                // corner arc ends.
                g.FillRectangle(
                    overlayBrush,
                    new Rectangle(
                        Tank_Rect.X,
                        Tank_Rect.Bottom - Bottom_Edge_Zone,
                        Tank_Rect.Width,
                        Bottom_Edge_Zone));

                g.FillRectangle(
                    overlayBrush,
                    new Rectangle(
                        Tank_Rect.X,
                        Tank_Rect.Y,
                        Tank_Rect.Width,
                        Top_Edge_Zone));
            }

            g.Clip = Original_Clip;
            Original_Clip.Dispose();
        }

        /// <summary>
        /// Update fuel tank liter values.
        /// </summary>
        /// <remarks>
        /// Total liters = height * length * width / 1000 based on centimeter based inputs.
        /// Curve corrected liters = total liters multiplied by the ratio between the curved
        /// cross section measure and the tank height, see <see cref="Get_Curve_Corrected_Total_Liters"/>.
        /// </remarks>
        private void Update_Litters_Value_On_GUI()
        {
            double Curve_Corrected_Total_Liters = Get_Curve_Corrected_Total_Liters();
            // Computed in decimal centimetres, where cm³ / 1000 = litres. Example: 50 × 100 × 40 =
            // 200 000 cm³ = 200.0 L.
            double Total_Liters = (double)(_Fuel_Tank_Height * _Fuel_Tank_Length * _Fuel_Tank_Width / 1000.0M);

            Fuel_Tank_Total_Litters_Label.Text = Total_Liters.ToString("0.0") + " L";
            Fuel_Tank_Curve_Corrected_Total_Litters_Label.Text = Curve_Corrected_Total_Liters.ToString("0.0") + " L";
        }

        /// <summary>
        /// Gets the area of a circular segment cut off by a chord.
        /// </summary>
        /// <param name="R">Circle radius of the cut off end.</param>
        /// <param name="h">Segment height measured from the chord towards the circle edge.</param>
        /// <returns>The circular segment area. Zero when radius or segment height is zero or less.</returns>
        /// <remarks>
        /// When <paramref name="h"/> reaches or exceeds the full diameter the segment covers
        /// the whole circle, so the full circle area is returned.
        /// </remarks>
        private double Get_Fuel_Tank_Circular_Segment_Area(double R, double h)
        {
            if (R <= 0.0)
            {
                return 0.0;
            }

            // The segment covers the whole circle.
            if (h >= (2.0 * R))
            {
                return Math.PI * R * R;
            }

            // If the segment height is zero or negative, no area is removed.
            if (h <= 0.0)
            {
                return 0.0;
            }

            // (R - h) / R must stay inside acos()'s valid input range of [-1, 1].
            double Distance_From_Center = (R - h) / R;
            if (Distance_From_Center > 1.0)
            {
                Distance_From_Center = 1.0;
            }
            if (Distance_From_Center < -1.0)
            {
                Distance_From_Center = -1.0;
            }

            // Extra consistency clamp in case of any rounding drift.
            double Sqrt_Term = (2.0 * R * h) - (h * h);
            if (Sqrt_Term < 0.0)
            {
                Sqrt_Term = 0.0;
            }

            // Called here only with h = R, where acos(0) = π/2 and the root term is multiplied by
            // zero, giving the half-circle area πR²/2 (R = 10 gives 157.08).
            double Area =
                (R * R) * Math.Acos(Distance_From_Center) -
                ((R - h) * Math.Sqrt(Sqrt_Term));

            return Area;
        }

        /// <summary>
        /// Calculates the effective cross section measure of the tank shape.
        /// </summary>
        /// <param name="Tank_Height_CM">Total tank height in centimeters.</param>
        /// <param name="Bottom_Edge_Zone_CM">Bottom edge zone radius in centimeters.</param>
        /// <param name="Top_Edge_Zone_CM">Top edge zone radius in centimeters.</param>
        /// <returns>
        /// Effective height in centimeters. The structure is built from the bottom curve,
        /// the flat middle and the top curve respecting the centimeter based edge zones and scaling them
        /// proportionally down when their combined size reaches or exceeds the tank height, matching the hub.
        /// </returns>
        /// <remarks>
        /// <para>
        /// <paramref name="Bottom_Edge_Zone_CM"/> and <paramref name="Top_Edge_Zone_CM"/> define the
        /// corner radius of each rounded end, which equals the height of the circular cap cut off at
        /// that end, in centimeters.
        /// </para>
        /// <para>
        /// Edge zones and the height are real physical centimeters. This is why
        /// <see cref="Get_Curve_Corrected_Total_Liters"/> divides this value by the tank height
        /// before converting back to litters.
        /// </para>
        /// </remarks>
        private double Get_Fuel_Tank_Total_Area(
            double Tank_Height_CM,
            double Bottom_Edge_Zone_CM,
            double Top_Edge_Zone_CM)
        {
            if (Tank_Height_CM <= 0.0)
            {
                return 0.0;
            }

            // Negative edge zone radii are invalid, so clamp them to zero before use.
            if (Bottom_Edge_Zone_CM < 0.0)
            {
                Bottom_Edge_Zone_CM = 0.0;
            }

            if (Top_Edge_Zone_CM < 0.0)
            {
                Top_Edge_Zone_CM = 0.0;
            }

            double Bottom_Edge = Bottom_Edge_Zone_CM;
            double Top_Edge = Top_Edge_Zone_CM;

            // Scale both edge zones together when their combined height
            // reaches or exceeds the tank height, matching the hub behaviour.
            if ((Bottom_Edge + Top_Edge) >= Tank_Height_CM)
            {
                // Example: H = 50 and B = T = 30 sum to 60, so both become 25 and the middle is 0.
                // Equality already triggers scaling.
                double Normalization = Tank_Height_CM / (Bottom_Edge + Top_Edge);

                Bottom_Edge *= Normalization;
                Top_Edge *= Normalization;
            }

            // Half-circle area divided by 2R equals quarter-circle area divided by R, which is the
            // flat-equivalent height of one rounded edge. Example: R = 10 gives 157.08 / 20 =
            // 7.854 cm.
            const double Definite_Integral_Divisor = 2.0;

            double Edge_Zone_Bottom_Area =
                Bottom_Edge > 0.0
                    ? Get_Fuel_Tank_Circular_Segment_Area(Bottom_Edge, Bottom_Edge) / (Definite_Integral_Divisor * Bottom_Edge)
                    : 0.0;

            double Edge_Zone_Top_Area =
                Top_Edge > 0.0
                    ? Get_Fuel_Tank_Circular_Segment_Area(Top_Edge, Top_Edge) / (Definite_Integral_Divisor * Top_Edge)
                    : 0.0;

            // Zero when the zones were scaled to fill the height.
            double Middle_Area = Tank_Height_CM - Bottom_Edge - Top_Edge;

            // The result equals H − (1 − π/4)·(B + T) after scaling, since each edge zone counts
            // as π/4 of its height. Example: H = 50, B = T = 10 gives 7.854 + 7.854 + 30 = 45.708
            // cm.
            return Edge_Zone_Bottom_Area + Edge_Zone_Top_Area + Middle_Area;
        }

        /// <summary>
        /// Calculates the curve corrected fuel tank capacity in liters.
        /// </summary>
        /// <returns>
        /// Fuel tank volume in liters compensating for a tank with curved ends.
        /// Bigger edge zones yield a lower value.
        /// </returns>
        /// <remarks>
        /// <para>
        /// Algorithm:
        /// 1. Calculate the effective cross section measure (G) from the bottom curve,
        ///    the straight middle section and the top curve.
        /// 2. Calculate regular total geometric volume (Vg) in liters.
        /// 3. Compute the ratio G / H, where H = tank height.
        /// 4. Return curve_corrected_liters = Vg × (G / H).
        /// </para>
        /// </remarks>
        private double Get_Curve_Corrected_Total_Liters()
        {
            // Tank height in centimeters.
            double Real_Current_Tank_Height_CM = (double)_Fuel_Tank_Height;

            // Guard against zero height to avoid division by zero further below.
            if (Real_Current_Tank_Height_CM <= 0.0)
            {
                return 0.0;
            }

            // Total regular geometric liters. (centimeters³ / 1000 = liters)
            double Regular_Total_Liters =
                (double)(_Fuel_Tank_Height *
                         _Fuel_Tank_Length *
                         _Fuel_Tank_Width / 1000.0M);

            // Cross section measure: bottom edge + middle + top edge in centimeters.
            double Total_Area_Cm2 =
                Get_Fuel_Tank_Total_Area(
                    Real_Current_Tank_Height_CM,
                    (double)_Fuel_Tank_Bottom_Edge_Zone_CM,
                    (double)_Fuel_Tank_Top_Edge_Zone_CM);

            // Ratio between curved cross section and the centimeter based height.
            double Total_Curve_Corrected_Area_Ratio =
                Total_Area_Cm2 / Real_Current_Tank_Height_CM;

            // Final calculation.
            double Curve_Corrected_Liters =
                Regular_Total_Liters * Total_Curve_Corrected_Area_Ratio;

            // G / H stays between π/4 and 1 because the scaled zones never sum past H, so the
            // result lies between about 78.5% and 100% of the flat total. Example: 50 × 100 × 40
            // cm is 200.0 L flat; with 10 cm zones the ratio 0.91416 gives 182.8 L.
            return Curve_Corrected_Liters;
        }

        /// <summary>
        /// Set all fuel tank calibration fields together from outside values.
        /// 
        /// Used when the settings are read from the hub, so the numeric
        /// controls and the preview are refreshed together.
        /// </summary>
        /// <param name="Height">Fuel tank height value.</param>
        /// <param name="Length">Fuel tank length value.</param>
        /// <param name="Width">Fuel tank width value.</param>
        /// <param name="Bottom_Edge_Zone_CM">Fuel tank bottom edge zone value.</param>
        /// <param name="Top_Edge_Zone_CM">Fuel tank top edge zone value.</param>
        public void Set_Settings_From_Hub(decimal Height, decimal Length, decimal Width, decimal Bottom_Edge_Zone_CM, decimal Top_Edge_Zone_CM)
        {
            // Fields are written before the numerics. Each numeric assignment that changes its
            // value raises On_Any_Numeric_Value_Changed, which re-reads all five numerics and
            // updates the litre labels. The fields therefore end as the clamped values, and the
            // labels refresh, only if at least one numeric changed.
            _Fuel_Tank_Height = Height;
            _Fuel_Tank_Length = Length;
            _Fuel_Tank_Width = Width;
            _Fuel_Tank_Bottom_Edge_Zone_CM = Bottom_Edge_Zone_CM;
            _Fuel_Tank_Top_Edge_Zone_CM = Top_Edge_Zone_CM;

            Fuel_Tank_Height_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Height_Numeric, Height);
            Fuel_Tank_Length_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Length_Numeric, Length);
            Fuel_Tank_Width_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Width_Numeric, Width);
            Fuel_Tank_Bottom_Edge_Zone_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Bottom_Edge_Zone_Numeric, Bottom_Edge_Zone_CM);
            Fuel_Tank_Top_Edge_Zone_Numeric.Value = Get_Numeric_Object_Fixed_Value(Fuel_Tank_Top_Edge_Zone_Numeric, Top_Edge_Zone_CM);

            Refresh_Fuel_Tank();
        }

        /// <summary>
        /// Refreshes the fuel tank control graphics and surface contents.
        /// </summary>
        private void Refresh_Fuel_Tank()
        {
            // Invalidating Draw_Panel is what raises On_Drawing_Panel_Paint; the second call only
            // repaints this control's own surface.
            Draw_Panel.Invalidate();
            Invalidate();
        }

        #endregion
    }
}
