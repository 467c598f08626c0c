/*
 * Checks that the started main window shows ribbon pages, the spectrum tree, the graph and ATR3000
 * as device model.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace WelraNor.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, so this test does not overlap others
    /// sharing it.
    /// </summary>
    [Collection("Spectrometer")]
    public class StartTests
    {
        [Fact]
        public void ContainerBuildsTheMainWindowWhichLoadsOnTheSpectrometer()
        {
            MainWindow.Run(form =>
            {
                Assert.True(form.Visible);
                Assert.NotEmpty(MainWindow.Field<RibbonControl>(form, "ribbonControl").Pages);
                Assert.True(MainWindow.Field<TreeView>(form, "trvw_SpectrumList").Visible);
                Assert.True(MainWindow.Field<ZedGraphControl>(form, "z1").Visible);
                Assert.Equal("ATR3000", MainWindow.Field<LabelControl>(form, "lblDeviceModelValue").Text);
            });
        }
    }
}
