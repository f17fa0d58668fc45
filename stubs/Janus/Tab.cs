// Stands in for Janus.Windows.UI.Tab (UITab, UITabPage): a plain TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.UI.Tab
{
    public enum PageBorder { None, Flat, ThreeD }
    public enum TabVisualStyle { Standard, Office2003, Office2007, VS2005 }

    public class UITab : TabControl, ISupportInitialize
    {
        /// <summary>
        /// These settings are only stored here; Janus UITab draws its tabs by them.
        /// </summary>
        public int FirstTabOffset { get; set; }
        public PageBorder PageBorder { get; set; }
        public bool UseThemes { get; set; }
        public TabVisualStyle VisualStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UITabPage : TabPage
    {
        public string Key { get; set; }
    }
}
