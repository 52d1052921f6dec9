// Stand-in for the maker's chart controls (ERM_Pressure_Viewer_Chart_Ctrl, ERM_Fuel_Level_Viewer_Chart_Ctrl,
// ERM_Fuel_BlackBox_Viewer_Ctrl), which cannot be had: plain UserControls that keep the values they are given
// and draw them as a plain line. Only the members BLE FuelHub Monitor calls are here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ERM_Viewers
{
    public class Line_Chart_Control : UserControl
    {
        public List<decimal> Values = new List<decimal>();

        public bool Show_Scroller;

        public Line_Chart_Control()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.Black;
        }

        public void Clear()
        {
            Values.Clear();
            Invalidate();
        }

        public void Add_Value(decimal Value)
        {
            Values.Add(Value);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (Values.Count < 2)
            {
                return;
            }

            decimal Min = Values[0];
            decimal Max = Values[0];
            foreach (decimal Value in Values)
            {
                if (Value < Min) Min = Value;
                if (Value > Max) Max = Value;
            }
            decimal Range = (Max > Min) ? (Max - Min) : 1;

            PointF[] Points = new PointF[Values.Count];
            for (int i = 0; i < Values.Count; i++)
            {
                Points[i] = new PointF(
                    (float)i * (Width - 1) / (Values.Count - 1),
                    (float)((Height - 1) - ((Values[i] - Min) * (Height - 1) / Range)));
            }

            using (Pen Line_Pen = new Pen(Color.Lime, 2))
            {
                e.Graphics.DrawLines(Line_Pen, Points);
            }
        }
    }
}

namespace ERM_Pressure_Viewer_Chart_Ctrl
{
    public class Pressure_Viewer_Chart_Ctrl : ERM_Viewers.Line_Chart_Control { }
}

namespace ERM_Fuel_Level_Viewer_Chart_Ctrl
{
    public class Fuel_Level_Viewer_Chart_Ctrl : ERM_Viewers.Line_Chart_Control { }
}

namespace ERM_Fuel_BlackBox_Viewer_Ctrl
{
    public class Fuel_BlackBox_Viewer_Ctrl : ERM_Viewers.Line_Chart_Control { }
}
