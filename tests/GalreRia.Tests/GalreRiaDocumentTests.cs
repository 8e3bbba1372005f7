namespace GalreRia.Tests
{
    using System.Data;
    using MiveLin.ReportDoc;
    using Xunit;

    public class GalreRiaDocumentTests
    {
        [Fact]
        public void Document_BindsSystemTableOfItsDataSet()
        {
            using (var document = new GalreRiaDocument())
            {
                var data = Assert.IsType<GalreRia.Datasets.MiveLinSet>(document.DataSource);
                Assert.Same(document.miveLinSet, data);
                Assert.Equal("System", document.DataMember);
                Assert.NotNull(data.Tables[document.DataMember]);
                Assert.Equal(3, document.Bands.Count);
                Assert.Equal(462, document.Margins.Top);
            }
        }
    }
}
