// Stands in for Syncfusion.Windows.Forms.Tools.TabControlAdv and TabPageAdv: a TabControl whose tabs are drawn with each page's
// image and text in the active and inactive colours.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        private Size itemSize;

        public TabControlAdv()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
        }

        public Color ActiveTabColor { get; set; }
        public Font ActiveTabFont { get; set; }
        public Color InactiveTabColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public Size BeforeTouchSize { get; set; }
        public Color FixedSingleBorderColor { get; set; }
        public bool FocusOnTabClick { get; set; }
        public bool KeepSelectedTabInFrontRow { get; set; }
        public bool RotateTextWhenVertical { get; set; }
        public Type TabStyle { get; set; }
        public StringAlignment TextLineAlignment { get; set; }
        public string ThemeName { get; set; }
        public TabControlAdvThemeStyle ThemeStyle { get; } = new TabControlAdvThemeStyle();

        /// <summary>Width and height of one tab as it appears, also for tabs on the left or right.</summary>
        public new Size ItemSize { get => itemSize; set { itemSize = value; ApplyItemSize(); } }
        public new TabAlignment Alignment { get => base.Alignment; set { base.Alignment = value; ApplyItemSize(); } }

        private void ApplyItemSize()
        {
            if (itemSize.IsEmpty) return;
            bool vertical = base.Alignment == TabAlignment.Left || base.Alignment == TabAlignment.Right;
            base.ItemSize = vertical ? new Size(itemSize.Height, itemSize.Width) : itemSize;
        }

        /// <summary>Tabs scale with the control when the form scales to its font.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            itemSize = new Size((int)Math.Round(itemSize.Width * factor.Width), (int)Math.Round(itemSize.Height * factor.Height));
            ApplyItemSize();
            base.ScaleControl(factor, specified);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            var page = TabPages[e.Index];
            bool active = e.Index == SelectedIndex;
            Color back = active ? ActiveTabColor : (page as TabPageAdv)?.TabBackColor ?? InactiveTabColor;
            if (back.IsEmpty) back = InactiveTabColor.IsEmpty ? BackColor : InactiveTabColor;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            int x = e.Bounds.X + 8;
            if (page is TabPageAdv adv && adv.Image != null)
            {
                Size s = adv.ImageSize.IsEmpty ? adv.Image.Size : adv.ImageSize;
                e.Graphics.DrawImage(adv.Image, new Rectangle(x, e.Bounds.Y + (e.Bounds.Height - s.Height) / 2, s.Width, s.Height));
                x += s.Width + 8;
            }
            Font font = active && ActiveTabFont != null ? ActiveTabFont : page.Font;
            TextRenderer.DrawText(e.Graphics, page.Text, font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), page.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }

    public class TabPageAdv : TabPage
    {
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public Color TabBackColor { get; set; }
        /// <summary>
        /// ShowCloseButton is stored, but this stub never draws or handles a close button, unlike
        /// Syncfusion's TabControlAdv, which shows one on the tab.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public class TabControlAdvThemeStyle
    {
        public Color BackColor { get; set; }
        public Color TabPanelBackColor { get; set; }
        public TabStyleInfo TabStyle { get; } = new TabStyleInfo();
    }

    public class TabStyleInfo
    {
        public Font ActiveFont { get; set; }
    }

    /// <summary>Names the Office 2016 black tab look; the stand-in draws its tabs itself.</summary>
    public class TabRendererOffice2016Black { }
}
