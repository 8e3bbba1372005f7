using System.Windows.Forms;

namespace DiagnosticPages
{
    /// <summary>
    /// A dashboard gauge: its range, the levels at which a reading warns and alerts, and the reading.
    /// </summary>
    internal class VelvirelGauge : Control
    {
        public float MaxValue { get; set; }
        public float MinValue { get; set; }
        public float WarnValue { get; set; }
        public float AlertValue { get; set; }
        public float Value { get; set; }
    }
}
