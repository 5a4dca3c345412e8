// Stand-in for the third-party VistaStyleProgressBar.ProgressBar control, which no package
// registry here serves. Only the members FormProgramming uses: StartColor, EndColor and Value
// (a percentage, 0 to 100), drawn as a bar filled with a gradient from StartColor to EndColor.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VistaStyleProgressBar
{
    public class ProgressBar : Control
    {
        /// <summary>
        /// FormProgramming passes the percent of the transfer, so the bar runs from 0 to 100.
        /// </summary>
        private const int Maximum = 100;

        private Color _startColor = Color.PaleGreen;
        private Color _endColor = Color.Green;
        private int _value;

        public ProgressBar()
        {
            // FormProgramming sets BackColor to Transparent, which a Control refuses without this
            // style.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw, true);
            this.Size = new Size(100, 15);
        }

        public Color StartColor
        {
            get { return _startColor; }
            set { _startColor = value; this.Invalidate(); }
        }

        public Color EndColor
        {
            get { return _endColor; }
            set { _endColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// A value outside 0 to 100 is drawn as an empty or a full bar.
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value < 0 ? 0 : (value > Maximum ? Maximum : value);
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle bounds = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;

            // The gradient spans the whole bar, so the colour at the tip shows how far it has come.
            int fillWidth = bounds.Width * _value / Maximum;
            if (fillWidth > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, _startColor, _endColor, LinearGradientMode.Horizontal))
                {
                    e.Graphics.FillRectangle(brush, 0, 0, fillWidth, bounds.Height);
                }
            }

            using (Pen pen = new Pen(SystemColors.ControlDark))
            {
                e.Graphics.DrawRectangle(pen, bounds);
            }
        }
    }
}
