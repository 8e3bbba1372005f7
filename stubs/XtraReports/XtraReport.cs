// Stand-in for DevExpress XtraReports 16.1 (DevExpress.XtraReports.UI, DevExpress.XtraPrinting), which
// can't be had. It holds only the members part 007's GalreRiaDocument uses: a report is a plain
// Component with bands, margins, a data source and a data member. It renders and prints nothing.
namespace DevExpress.XtraReports.UI
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;

    public class XtraReport : Component, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Margins Margins { get; set; }
        public string Version { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Band : Component
    {
        public float Dpi { get; set; }
        public float HeightF { get; set; }
        public string Name { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class DetailBand : Band { }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }
}

namespace DevExpress.XtraPrinting
{
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
        }
    }

    public enum TextAlignment
    {
        TopLeft
    }
}
