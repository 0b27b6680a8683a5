/*
 * Checks that the About window's version label contains Version, the assembly's version and a
 * trailing space.
 */
using System.Windows.Forms;
using Obvodex.STSeries.SignAndSave;
using Xunit;

namespace Obvodex.Tests
{
    public class AboutSignAndSaveTests
    {
        [Fact]
        public void TheVersionLabelShowsTheAssemblyVersion()
        {
            // The label is looked up by its control name, so renaming it fails this test.
            using (AboutSignAndSave about = new AboutSignAndSave())
                Assert.Contains("Version " + typeof(AboutSignAndSave).Assembly.GetName().Version + " ",
                    ((Label)about.Controls["uiLabelVersion"]).Text);
        }
    }
}
