// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A form; skins are not drawn, so it keeps the system frame.</summary>
    public class XtraForm : Form
    {
        /// <summary>When the form is shown; the plain form always shows once it is built.</summary>
        protected virtual FormShowMode ShowMode
        {
            get { return FormShowMode.Default; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            UseVisualStyleBackColor = true;
        }
    }

    /// <summary>A panel whose BorderStyle takes the editors' border styles.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A captioned group box; AppearanceCaption aligns the caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject AppearanceCaption { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!AppearanceCaption.Options.UseTextOptions || AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Near
                || AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Default)
            {
                base.OnPaint(e);
                return;
            }
            // The frame without the caption, then the caption at its alignment.
            Font font = AppearanceCaption.GetFont(Font);
            Size textSize = TextRenderer.MeasureText(Text, font);
            int x = AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Center ? (Width - textSize.Width) / 2 : Width - textSize.Width - 8;
            int top = textSize.Height / 2;
            ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(0, top, Width, Height - top), Border3DStyle.Etched);
            Rectangle textRect = new Rectangle(x, 0, textSize.Width, textSize.Height);
            using (SolidBrush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, textRect);
            TextRenderer.DrawText(e.Graphics, Text, font, textRect, Enabled ? ForeColor : SystemColors.GrayText);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }
    }
}
