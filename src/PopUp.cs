/*
 * Shows a bold coloured message in a fixed 420 by 120 tool window centred over an owner form and
 * closes it about three seconds later; the constructor starts the timer at once, so the delay
 * counts from construction, not from showing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BLE_FuelHub_Monitor
{
    /// <summary>
    /// Small message window over the owner form, closes itself after a few seconds.
    /// </summary>
    public class PopUp : Form
    {
        private Label Message_Label;
        private Timer Close_Timer;

        public PopUp(Form Owner_Form, string Message, Color Message_Color)
        {
            Message_Label = new Label();
            Message_Label.Dock = DockStyle.Fill;
            Message_Label.Font = new Font(Owner_Form.Font.FontFamily, 11, FontStyle.Bold);
            Message_Label.ForeColor = Message_Color;
            Message_Label.Text = Message;
            Message_Label.TextAlign = ContentAlignment.MiddleCenter;

            this.BackColor = Color.White;
            this.Controls.Add(Message_Label);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.Size = new Size(420, 120);
            this.StartPosition = FormStartPosition.Manual;
            // Centred by hand, which needs the Manual start position: an owner at Left 100, Width
            // 820 gives 100 + (820 - 420) / 2 = 300.
            this.Location = new Point(Owner_Form.Left + ((Owner_Form.Width - this.Width) / 2), Owner_Form.Top + ((Owner_Form.Height - this.Height) / 2));
            this.Text = "BLE FuelHub Monitor";

            Close_Timer = new Timer();
            Close_Timer.Interval = 3000;
            Close_Timer.Tick += On_Close_Timer_Tick;
            Close_Timer.Start();
        }

        private void On_Close_Timer_Tick(object sender, EventArgs e)
        {
            // Stopped before closing so no second tick reaches a closed form.
            Close_Timer.Stop();
            Close_Timer.Dispose();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // The font made in the constructor is freed here.
                Message_Label.Font.Dispose();
            }
        }
    }
}
