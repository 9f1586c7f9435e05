// Stand-in for Sunisoft.IrisSkin (a commercial skin library, not to be had here).
// It takes the properties the designer sets and changes nothing on screen.
using System.ComponentModel;
using System.Drawing;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine() { }
        public SkinEngine(Component owner) { }
        public bool ChangeDataGridColors { get; set; }
        public Color DisabledMenuFontColor { get; set; }
        public Color InactiveCaptionColor { get; set; }
        public string SerialNumber { get; set; }
        public string SkinFile { get; set; }
    }
}
