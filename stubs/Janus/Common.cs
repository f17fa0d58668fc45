// Stands in for Janus.Windows.Common (VisualStyleManager, JanusColorScheme and their enums) and the Janus.Windows.UI enums:
// the manager keeps its colour schemes and the name of the default one.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.Common
{
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010, VS2005 }
    public enum OfficeColorScheme { Blue, Silver, Black, Managed, Custom }

    public class VisualStyleManager : Component
    {
        public VisualStyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// This stub only keeps the schemes in a list and applies them to no control, unlike the
        /// Janus manager, which styles the controls that use it.
        /// </summary>
        public List<JanusColorScheme> ColorSchemes { get; } = new List<JanusColorScheme>();
        public string DefaultColorScheme { get; set; }
    }

    public class JanusColorScheme
    {
        public string Name { get; set; }
        public Color ActiveCaptionTextColor { get; set; }
        public Color ControlColor { get; set; }
        public Color ControlDarkColor { get; set; }
        public Color ControlTextColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color HighlightTextColor { get; set; }
        public Color MenuColor { get; set; }
        public Color MenuTextColor { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public Color OfficeCustomColor { get; set; }
        public bool UseThemes { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Color WindowColor { get; set; }
        public Color WindowTextColor { get; set; }
    }
}

namespace Janus.Windows.UI
{
    public enum InheritableBoolean { Default, True, False }
    public enum BackgroundGradientMode { None, Horizontal, Vertical }
}
