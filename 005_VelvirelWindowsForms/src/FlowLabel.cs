using Velvirel.Windows.Forms;
using System;

namespace Velvirel.Windows.Forms {
    // We create a class that derives from the .NET standard label control
    public class FlowLabel : System.Windows.Forms.Label {
        private bool _resizing;
        private bool _autoSize = true;

        public FlowLabel() {
            // The base label's own AutoSize is turned off so it never grows sideways. Height is
            // set by AdjustHeight instead.
            base.AutoSize = false;
        }

        [
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DefaultValue(true),
            System.ComponentModel.Category("Layout"),
            System.ComponentModel.Description("Enables automatic vertical resizing of the control based on its textual content.")
        ]
        public new bool AutoSize {
            get { return _autoSize; }
            set {
                if (_autoSize != value) {
                    _autoSize = value;
                    if (_autoSize) AdjustHeight();
                }
            }
        }

        // when the font changes we should have the control resize
        protected override void OnFontChanged(EventArgs e) {
            base.OnFontChanged(e);
            if (_autoSize) AdjustHeight();
        }

        // when the text changes we should have the control resize
        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            if (_autoSize) AdjustHeight();
        }

        // when the control is resized we should have the control resize
        protected override void OnSizeChanged(EventArgs e) {
            // AdjustHeight sets Height, which raises this event again. The flag ends that nested
            // call early, so the inner event never reaches base.
            if (_resizing) {
                return;
            }
            if (_autoSize) AdjustHeight();
            base.OnSizeChanged(e);
        }

        private void AdjustHeight() {
            _resizing = true;
            try {
                // Wrap width is the client width minus horizontal padding, with unlimited height.
                // Example: Width 200 with Padding 4 on each side wraps at 192.
                System.Drawing.Size tempSize = new System.Drawing.Size(Width - this.Padding.Horizontal, int.MaxValue);
                tempSize = System.Windows.Forms.TextRenderer.MeasureText(this.Text, this.Font, tempSize, System.Windows.Forms.TextFormatFlags.WordBreak);
                Height = tempSize.Height + Padding.Vertical;
            } finally {
                _resizing = false;
            }
        }
    }
}
