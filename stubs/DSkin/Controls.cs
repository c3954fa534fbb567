// 替身：代替商业皮肤库 DSkin 的控件（无注册源可用），建在 System.Windows.Forms 之上，只含本项目窗体用到的类型和成员。
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DSkin.Controls
{
    /// <summary>
    /// 面板
    /// </summary>
    public class DSkinNewPanel : Panel
    {
    }

    /// <summary>
    /// 标签
    /// </summary>
    public class DSkinLabel : Label
    {
    }

    /// <summary>
    /// 平面按钮：以 BaseColor 填充，ShowButtonBorder 时以 ButtonBorderColor 描边
    /// </summary>
    public class DSkinButton : Button
    {
        private bool showButtonBorder;
        private int buttonBorderWidth = 1;

        public DSkinButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        public Color BaseColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public Color ButtonBorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        public bool ShowButtonBorder
        {
            get { return showButtonBorder; }
            set
            {
                showButtonBorder = value;
                FlatAppearance.BorderSize = value ? buttonBorderWidth : 0;
            }
        }

        public int ButtonBorderWidth
        {
            get { return buttonBorderWidth; }
            set
            {
                buttonBorderWidth = value;
                ShowButtonBorder = showButtonBorder;
            }
        }

        public bool AdaptImage { get; set; }
        public bool IsPureColor { get; set; }
        public int Radius { get; set; }
        public int TextPadding { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
    }

    /// <summary>
    /// 进度条：按 Value（0 到 100）填充，四边按 Borders 的颜色描边
    /// </summary>
    public class DSkinProgressBar : Control
    {
        private int value;

        public DSkinProgressBar()
        {
            DoubleBuffered = true;
            Borders = new BorderColors();
            ForeColors = new Color[] { SystemColors.Highlight };
        }

        public int Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        public BorderColors Borders { get; private set; }
        public DSkinHatchBrush ForeBrush { get; set; }
        public Color[] ForeColors { get; set; }
        public float ForeColorsAngle { get; set; }

        /// <summary>
        /// 已完成部分用 ForeBrush 的阴影画刷填充，没有时用 ForeColors 按 ForeColorsAngle 渐变
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle done = new Rectangle(0, 0, Width * value / 100, Height);
            if (done.Width > 0)
            {
                using (Brush brush = ForeBrush != null
                    ? new HatchBrush(HatchStyle.WideUpwardDiagonal, ForeBrush.ForegroundColor, ForeBrush.BackgroundColor)
                    : (Brush)new LinearGradientBrush(done, ForeColors[0], ForeColors[ForeColors.Length - 1], ForeColorsAngle))
                {
                    e.Graphics.FillRectangle(brush, done);
                }
            }
            int right = Width - 1;
            int bottom = Height - 1;
            using (Pen pen = new Pen(Borders.TopColor))
            {
                e.Graphics.DrawLine(pen, 0, 0, right, 0);
                pen.Color = Borders.BottomColor;
                e.Graphics.DrawLine(pen, 0, bottom, right, bottom);
                pen.Color = Borders.LeftColor;
                e.Graphics.DrawLine(pen, 0, 0, 0, bottom);
                pen.Color = Borders.RightColor;
                e.Graphics.DrawLine(pen, right, 0, right, bottom);
            }
        }
    }

    /// <summary>
    /// 进度条四边的颜色；AllColor 一次设定四边
    /// </summary>
    public class BorderColors
    {
        public Color AllColor
        {
            get { return TopColor; }
            set { TopColor = BottomColor = LeftColor = RightColor = value; }
        }

        public Color TopColor { get; set; } = Color.Gray;
        public Color BottomColor { get; set; } = Color.Gray;
        public Color LeftColor { get; set; } = Color.Gray;
        public Color RightColor { get; set; } = Color.Gray;
    }

    /// <summary>
    /// 阴影画刷的前景色和背景色
    /// </summary>
    public class DSkinHatchBrush
    {
        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
    }

    /// <summary>
    /// 进度指示器：ShowText 时在中间显示 Text
    /// </summary>
    public class DSkinProgressIndicator : Control
    {
        public bool AutoStart { get; set; }
        public float CircleSize { get; set; }
        public int NumberOfCircles { get; set; }
        public int NumberOfVisibleCircles { get; set; }
        public float Percentage { get; set; }
        public bool ShowText { get; set; }
        public TextDisplayModes TextDisplay { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowText)
            {
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>
    /// 进度指示器显示的内容
    /// </summary>
    public enum TextDisplayModes
    {
        Text
    }
}
