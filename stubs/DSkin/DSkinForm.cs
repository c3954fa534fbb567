// 替身：代替商业皮肤库 DSkin 的 DSkinForm（无注册源可用），建在 System.Windows.Forms 之上，只含本项目窗体用到的成员。
using System.Drawing;
using System.Windows.Forms;

namespace DSkin.Forms
{
    /// <summary>
    /// 无系统边框的窗体，自绘标题栏和关闭、最小化按钮
    /// </summary>
    public class DSkinForm : Form
    {
        private SystemButton hoverButton;
        private SystemButton pressedButton;
        private bool loaded;

        public DSkinForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            DoubleBuffered = true;
            CaptionBackColors = new Color[] { SystemColors.ActiveCaption };
            CaptionColor = SystemColors.ActiveCaptionText;
            CaptionFont = Font;
            CaptionHeight = 30;
            CloseBox = new SystemButton();
            MinBox = new SystemButton();
        }

        public bool ShowShadow { get; set; }
        public bool CanResize { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public bool DragChangeBackImage { get; set; }
        public bool DrawIcon { get; set; }
        public bool EnableAnimation { get; set; }
        public int HaloSize { get; set; }
        public Color[] CaptionBackColors { get; set; }
        public Color CaptionColor { get; set; }
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public Point CaptionOffset { get; set; }
        public Point SystemButtonsOffset { get; set; }
        public SystemButton CloseBox { get; private set; }
        public SystemButton MinBox { get; private set; }

        /// <summary>
        /// Load 只引发一次，和 Windows 上一样；Mono 在 ShowInTaskbar 改变、重建句柄时会再次引发它
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (!loaded)
            {
                loaded = true;
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// 关闭按钮位于右上角，最小化按钮紧挨其左
        /// </summary>
        private Rectangle BoundsOf(SystemButton button)
        {
            int right = ClientSize.Width - SystemButtonsOffset.X;
            if (button == MinBox)
            {
                right -= CloseBox.Size.Width;
            }
            return new Rectangle(new Point(right - button.Size.Width, SystemButtonsOffset.Y), button.Size);
        }

        private SystemButton ButtonAt(Point point)
        {
            if (BoundsOf(CloseBox).Contains(point))
            {
                return CloseBox;
            }
            if (MinimizeBox && BoundsOf(MinBox).Contains(point))
            {
                return MinBox;
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(CaptionBackColors[0]))
            {
                e.Graphics.FillRectangle(brush, 0, 0, ClientSize.Width, CaptionHeight);
            }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, CaptionOffset, CaptionColor);
            PaintButton(e.Graphics, CloseBox);
            if (MinimizeBox)
            {
                PaintButton(e.Graphics, MinBox);
            }
        }

        private void PaintButton(Graphics graphics, SystemButton button)
        {
            Rectangle bounds = BoundsOf(button);
            Color back = button == pressedButton ? button.PressBackColor : button == hoverButton ? button.HoverBackColor : Color.Transparent;
            using (Brush brush = new SolidBrush(back))
            using (Pen pen = new Pen(button == hoverButton ? button.HoverColor : button.NormalColor, 2))
            {
                graphics.FillRectangle(brush, bounds);
                bounds.Inflate(-bounds.Width / 3, -bounds.Height / 3);
                if (button == CloseBox)
                {
                    graphics.DrawLine(pen, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
                    graphics.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Top);
                }
                else
                {
                    graphics.DrawLine(pen, bounds.Left, bounds.Bottom, bounds.Right, bounds.Bottom);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SystemButton button = ButtonAt(e.Location);
            if (button != hoverButton)
            {
                hoverButton = button;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverButton = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressedButton = ButtonAt(e.Location);
            Invalidate();
        }

        /// <summary>
        /// 在同一按钮上按下并松开时关闭或最小化窗体
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SystemButton button = pressedButton;
            pressedButton = null;
            Invalidate();
            if (button != null && button == ButtonAt(e.Location))
            {
                if (button == CloseBox)
                {
                    Close();
                }
                else
                {
                    WindowState = FormWindowState.Minimized;
                }
            }
        }
    }

    /// <summary>
    /// 标题栏上的系统按钮（关闭、最小化）的大小和颜色
    /// </summary>
    public class SystemButton
    {
        public Size Size { get; set; } = new Size(26, 26);
        public Color NormalColor { get; set; } = Color.WhiteSmoke;
        public Color HoverColor { get; set; } = Color.White;
        public Color HoverBackColor { get; set; } = Color.Transparent;
        public Color PressBackColor { get; set; } = Color.Transparent;
    }
}
