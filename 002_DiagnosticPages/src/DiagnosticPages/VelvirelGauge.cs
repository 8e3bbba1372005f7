using System.Drawing;
using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// A dashboard gauge: its range, the levels at which a reading warns and alerts, and the reading.
    /// </summary>
    internal class VelvirelGauge : Control
    {
        private float value;

        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public float WarnValue { get; set; }
        public float AlertValue { get; set; }

        public float Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        /// <summary>
        /// The range runs from left to right along the bottom strip, gold from the warn level and
        /// red from the alert level; the bar above it reaches the reading, whose number is written
        /// over it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int strip = Height / 4;
            e.Graphics.FillRectangle(Brushes.LightGray, 0, Height - strip, Width, strip);
            e.Graphics.FillRectangle(Brushes.Gold, X(WarnValue), Height - strip, X(AlertValue) - X(WarnValue), strip);
            e.Graphics.FillRectangle(Brushes.Red, X(AlertValue), Height - strip, Width - X(AlertValue), strip);
            e.Graphics.FillRectangle(Brushes.SteelBlue, 0, 0, X(Value), Height - strip);
            TextRenderer.DrawText(e.Graphics, Value.ToString("0"), Font, ClientRectangle, ForeColor);
        }

        /// <summary>
        /// Where a reading falls across the width, by its place in the range.
        /// </summary>
        private int X(float reading)
        {
            return (int)(Width * (reading - MinValue) / (MaxValue - MinValue));
        }
    }
}
