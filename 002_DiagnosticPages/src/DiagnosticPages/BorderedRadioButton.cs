/*
 * Radio button that, while DrawBorder is true (the default), draws a one-pixel black outline on
 * top of its normal painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiagnosticPages
{
	internal class BorderedRadioButton : RadioButton
	{
		private bool drawBorder = true;

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool DrawBorder
		{
			get
			{
				return this.drawBorder;
			}
			set
			{
				this.drawBorder = value;
			}
		}

		public BorderedRadioButton()
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.drawBorder)
			{
				Pen pen = new Pen(Color.Black, 1f);
				// Subtracting one keeps the right and bottom strokes inside the control, so a
				// 164×36 button is outlined from 0,0 to 163,35.
				Rectangle rectangle = new Rectangle(0, 0, base.Size.Width - 1, base.Size.Height - 1);
				e.Graphics.DrawRectangle(pen, rectangle);
			}
		}
	}
}
