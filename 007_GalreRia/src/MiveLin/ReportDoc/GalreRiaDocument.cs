/*
 * Defines an XtraReport whose own rows come from the System table of its own MiveLinSet instance,
 * with a BindingSource over the Process table. InitializeComponent creates the detail band and the
 * margin bands, sets their sizes at 100 DPI, and brackets all setup between BeginInit and EndInit
 * calls.
 */
namespace MiveLin.ReportDoc
{
    using System;
    using System.ComponentModel;

    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using GalreRia.Datasets;

    /// <summary>
    /// Main XtraReports-derived class.
    /// </summary>
    public class GalreRiaDocument : XtraReport
    {
        /// <summary>
        /// The container owns the BindingSource and is disposed with the report.
        /// </summary>
        private IContainer components;
        private DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

       /// <summary>
       /// This data set is created by this report and is separate from the one held by GalreRiaer.
       /// </summary>
       public GalreRia.Datasets.MiveLinSet miveLinSet;
        /// <summary>
        /// Lists the Process table of miveLinSet, while the report itself binds to the System
        /// table.
        /// </summary>
        private BindingSource bindingSource;
        
        /// <summary>
        /// Main constructor
        /// </summary>
        public GalreRiaDocument()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Wire and instantiate the bands and the data source
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.miveLinSet = new MiveLinSet();
            this.bindingSource = new BindingSource(this.components);
      
        
          ((System.ComponentModel.ISupportInitialize)(this.miveLinSet)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 100F;
            this.Detail.HeightF = 100F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 100F;
            this.TopMargin.HeightF = 462.5F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
          // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 100F;
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // miveLinSet
            // 
            this.miveLinSet.DataSetName = "MiveLinSet";
            this.miveLinSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Process";
            this.bindingSource.DataSource = this.miveLinSet;
            // 
            // GalreRia
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataMember = "System";
            this.DataSource = this.miveLinSet;
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 462, 100);
            this.Version = "16.1";
        ((System.ComponentModel.ISupportInitialize)(this.miveLinSet)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
