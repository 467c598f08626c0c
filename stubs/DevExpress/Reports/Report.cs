// Stand-in for the DevExpress WinForms suite (not served by any registry), written from the program's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle
    {
        public bool UseFont { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorderWidth { get; set; }
    }

    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls)
        {
            foreach (XRControl c in controls)
                Add(c);
        }
    }

    /// <summary>An element of a report, placed in its band in 1/100 inch.</summary>
    public class XRControl : Component
    {
        public XRControl()
        {
            Controls = new XRControlCollection();
            StylePriority = new XRControlStyle();
            SizeF = new SizeF(100, 25);
            TextAlignment = TextAlignment.TopLeft;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PaddingInfo Padding { get; set; }
        public float BorderWidth { get; set; }
        public XRControlStyle StylePriority { get; private set; }
        public XRControlCollection Controls { get; private set; }

        internal RectangleF Bounds
        {
            get { return new RectangleF(LocationFloat.X, LocationFloat.Y, SizeF.Width, SizeF.Height); }
        }

        /// <summary>Draws the control at its place, offset by the band's origin.</summary>
        internal virtual void Draw(Graphics g, PointF origin, Font reportFont)
        {
            RectangleF r = Bounds;
            r.Offset(origin);
            float scale = Padding.Dpi > 0 ? 100f / Padding.Dpi : 1f;
            r = RectangleF.FromLTRB(r.Left + Padding.Left * scale, r.Top + Padding.Top * scale, r.Right - Padding.Right * scale, r.Bottom - Padding.Bottom * scale);
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = TextAlignment == TextAlignment.MiddleCenter ? StringAlignment.Center
                    : TextAlignment == TextAlignment.MiddleRight ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = TextAlignment == TextAlignment.TopLeft ? StringAlignment.Near : StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(Text ?? string.Empty, Font ?? reportFont, Brushes.Black, r, format);
            }
        }
    }

    public class XRLabel : XRControl
    {
    }

    /// <summary>A horizontal line through the middle of its rectangle.</summary>
    public class XRLine : XRControl
    {
        internal override void Draw(Graphics g, PointF origin, Font reportFont)
        {
            RectangleF r = Bounds;
            r.Offset(origin);
            float y = r.Top + r.Height / 2;
            g.DrawLine(Pens.Black, r.Left, y, r.Right, y);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
        public ImageAlignment ImageAlignment { get; set; }

        internal override void Draw(Graphics g, PointF origin, Font reportFont)
        {
            if (Image == null)
                return;
            RectangleF r = Bounds;
            r.Offset(origin);
            if (Sizing == ImageSizeMode.StretchImage)
            {
                g.DrawImage(Image, r);
                return;
            }
            // Other sizings: the whole image scaled down to fit, centred.
            float scale = Math.Min(1f, Math.Min(r.Width / Image.Width, r.Height / Image.Height));
            SizeF s = new SizeF(Image.Width * scale, Image.Height * scale);
            g.DrawImage(Image, r.X + (r.Width - s.Width) / 2, r.Y + (r.Height - s.Height) / 2, s.Width, s.Height);
        }
    }

    /// <summary>A horizontal strip of the report page holding controls.</summary>
    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class DetailBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands)
        {
            foreach (Band b in bands)
                Add(b);
        }
    }

    /// <summary>
    /// A one-page report: the top margin band at the top of the page, the detail band below the top
    /// margin and the bottom margin band at the foot, all in 1/100 inch from the left margin.
    /// </summary>
    public class XtraReport : Component, ISupportInitialize
    {
        public XtraReport()
        {
            Bands = new BandCollection();
            Margins = new Margins(100, 100, 100, 100);
        }

        public BandCollection Bands { get; private set; }

        public Margins Margins { get; set; }

        public string Version { get; set; }

        /// <summary>
        /// Shows the report in a print preview window (the page as an image, Tag the report), from
        /// which it is printed or saved. Mono's own PrintPreviewDialog does not print, and its
        /// printer graphics misplace measured text, so the page image itself is printed.
        /// </summary>
        public void ShowPreview(UserLookAndFeel lookAndFeel)
        {
            const int dpi = 100;
            Size page = new Size(827, 1169);
            using (Bitmap bmp = new Bitmap(page.Width, page.Height))
            using (PrintDocument doc = new PrintDocument())
            using (Form form = new Form { Tag = this })
            {
                bmp.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.PageUnit = GraphicsUnit.Display;
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    DrawPage(g, page);
                }
                doc.PrintPage += (s, e) => e.Graphics.DrawImage(bmp, new Rectangle(Point.Empty, page));
                Panel scroll = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
                scroll.Controls.Add(new PictureBox { Image = bmp, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10) });
                ToolStrip bar = new ToolStrip();
                // Mono's PrintDialog throws when no printer is installed: then there is nothing to print to.
                bar.Items.Add("Print…", null, delegate
                {
                    using (PrintDialog pd = new PrintDialog { Document = doc })
                    {
                        if (pd.ShowDialog(form) == DialogResult.OK)
                            doc.Print();
                    }
                }).Enabled = PrinterSettings.InstalledPrinters.Count > 0;
                bar.Items.Add("Save…", null, delegate
                {
                    using (SaveFileDialog sfd = new SaveFileDialog { Filter = "PNG|*.png" })
                    {
                        if (sfd.ShowDialog(form) == DialogResult.OK)
                            bmp.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    }
                });
                bar.Items.Add("Close", null, delegate { form.Close(); });
                form.Controls.Add(scroll);
                form.Controls.Add(bar);
                form.Text = "Print Preview";
                // About one page wide and as high as the screen, maximized where a window manager allows.
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Size = new Size(Math.Min(page.Width + 60, screen.Width), screen.Height);
                form.WindowState = FormWindowState.Maximized;
                form.ShowDialog();
            }
        }

        private void DrawPage(Graphics g, SizeF page)
        {
            using (Font reportFont = new Font("Tahoma", 9.75f))
            {
                foreach (Band band in Bands)
                {
                    float top = band is TopMarginBand ? 0 : band is BottomMarginBand ? page.Height - Margins.Bottom : Margins.Top;
                    PointF origin = new PointF(Margins.Left, top);
                    foreach (XRControl c in band.Controls)
                        c.Draw(g, origin, reportFont);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
