// Stand-in for System.Windows.Forms.SplitButton, which neither the framework nor a served
// package provides: a button whose main part raises Click and whose arrow part, on the right,
// drops down its DropDownMenuStrip. Only the members that frmSearch uses.
using System.Drawing;

namespace System.Windows.Forms
{
    public class SplitButton : Button
    {
        const int ArrowWidth = 16;

        public ContextMenuStrip DropDownMenuStrip { get; set; }

        bool onArrow;  // The mouse went down on the arrow part: no Click, the menu instead.

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            onArrow = mevent.Button == MouseButtons.Left && DropDownMenuStrip != null && mevent.X >= Width - ArrowWidth;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            if (onArrow)
                DropDownMenuStrip.Show(this, new Point(0, Height));
            onArrow = false;
        }

        protected override void OnClick(EventArgs e)
        {
            if (!onArrow)
                base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            int x = Width - ArrowWidth, y = Height / 2;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 4);
            pevent.Graphics.FillPolygon(SystemBrushes.ControlText, new[] {
                new Point(x + 4, y - 2), new Point(x + 12, y - 2), new Point(x + 8, y + 2) });
        }
    }
}
