/*
 * Tests the SignAndSave signature window using the FormTest helpers. Each test writes settings for
 * one program and creates the window. It then draws a three-point stroke on the private signature
 * panel, presses private buttons, and checks the PNG files in the save folder. The tests cover
 * output sizes scaled by zoom, exact ink and background colours, a cleared pad saving nothing, the
 * drawn timestamp, and the ISignAndSave calls. They also check placement per host: Word wraps by
 * the configured placement, Excel places the picture at the active cell, and another host only
 * saves.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Obvodex.STSeries;
using OfficeHost;
using Xunit;

namespace Obvodex.Tests
{
    public class SignAndSaveTests : FormTest
    {
        /// <summary>
        /// The points span x from 10 to 200 and y from 10 to 40, so they fit inside every pad used
        /// here.
        /// </summary>
        private static readonly Point[] Signature = { new Point(10, 10), new Point(100, 40), new Point(200, 20) };

        /// <summary>
        /// Compares ARGB integers, so a pixel read back from the file matches a named colour such
        /// as Color.Red; Color's Equals would tell a named colour from an unnamed one.
        /// </summary>
        private static int CountPixels(Bitmap image, Color color)
        {
            int count = 0;
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                    if (image.GetPixel(x, y).ToArgb() == color.ToArgb())
                        count++;
            return count;
        }

        [Fact]
        public void AnAcceptedSignatureIsSavedAtTheZoomedSizeInTheInkAndBackgroundColours()
        {
            WriteDefaults("SignAndSave", 200, Color.Red, Color.Yellow);
            STSeries.SignAndSave.SignAndSave window = new STSeries.SignAndSave.SignAndSave();
            window.Show();
            Panel pad = Field<Panel>(window, "uiPanelSignature");
            Draw(pad, Signature);
            Field<Button>(window, "uiButtonAccept").PerformClick();

            string saved = Assert.Single(SavedImages());
            using (Bitmap image = new Bitmap(saved))
            {
                // Zoom 200 doubles each side, so a 300 by 100 pad would save as 600 by 200.
                Assert.Equal(new Size(pad.Width * 2, pad.Height * 2), image.Size);
                Assert.True(CountPixels(image, Color.Red) > 100);
                // Every pixel must be exactly ink or background, so the saved stroke may contain
                // no blended shades.
                Assert.Equal(image.Width * image.Height, CountPixels(image, Color.Red) + CountPixels(image, Color.Yellow));
            }
            // CloseOnAccept defaults to false in WriteDefaults, so accepting must leave the window
            // open.
            Assert.False(window.IsDisposed);
        }

        [Fact]
        public void AcceptWithNothingSignedSavesNothing()
        {
            WriteDefaults("SignAndSave", 100, Color.Black, Color.White);
            STSeries.SignAndSave.SignAndSave window = new STSeries.SignAndSave.SignAndSave();
            window.Show();
            Draw(Field<Panel>(window, "uiPanelSignature"), Signature);
            // Clearing after drawing leaves Accept no stroke, and no file must be written.
            Field<Button>(window, "uiButtonClear").PerformClick();
            Field<Button>(window, "uiButtonAccept").PerformClick();

            Assert.Empty(SavedImages());
        }

        [Fact]
        public void TheTimestampIsWrittenIntoTheSavedImage()
        {
            WriteDefaults("SignAndSave", 100, Color.Black, Color.White, showTimestamp: true);
            ISignAndSave withTimestamp = new STSeries.SignAndSave.SignAndSave();
            // Nothing is drawn, so any black pixel in this image can only come from the timestamp
            // text.
            withTimestamp.SaveSignatureImage(300, 100);
            // The settings are rewritten before the second window is made, so only the first
            // window sees showTimestamp true.
            WriteDefaults("SignAndSave", 100, Color.Black, Color.White);
            ISignAndSave without = new STSeries.SignAndSave.SignAndSave();
            without.SaveSignatureImage(300, 100);

            // Black is the ink colour in both cases. One file must have no black pixels and the
            // other must have some.
            int[] inked = SavedImages().Select(file => CountPixels(new Bitmap(file), Color.Black)).ToArray();
            Assert.Equal(2, inked.Length);
            Assert.Equal(0, inked.Min());
            Assert.True(inked.Max() > 0);
        }

        [Fact]
        public void SaveSignatureImageThroughTheInterfaceGivesTheAskedSizeAndNeverOverwrites()
        {
            WriteDefaults("SignAndSave", 100, Color.Black, Color.Transparent);
            ISignAndSave signAndSave = new STSeries.SignAndSave.SignAndSave();
            signAndSave.SaveSignatureImage(320, 80);
            // Two saves of the same size must give two files, so the file name has to differ
            // between calls.
            signAndSave.SaveSignatureImage(320, 80);

            Assert.Equal(2, SavedImages().Length);
            using (Bitmap image = new Bitmap(SavedImages()[0]))
            {
                Assert.Equal(new Size(320, 80), image.Size);
                // The transparent background has alpha 0. Nothing was drawn, so pixel (5, 5) is
                // background.
                Assert.Equal(0, image.GetPixel(5, 5).A);
            }
        }

        [Fact]
        public void GetNewFormShowsThePadAtTheAskedSizeAndOKAcceptsTheSignature()
        {
            WriteDefaults("SignAndSave", 100, Color.Black, Color.White);
            STSeries.SignAndSave.SignAndSave window = new STSeries.SignAndSave.SignAndSave();
            Panel pad = Field<Panel>(window, "uiPanelSignature");
            Size shown = Size.Empty;
            // GetNewForm shows the window modally and does not return until it closes. The drawing
            // and the OK click therefore run in the Shown handler, inside that modal loop.
            window.Shown += delegate
            {
                shown = pad.Size;
                Draw(pad, Signature);
                Field<Button>(window, "uiButtonOK").PerformClick();
            };

            // GetNewForm returns the dialog result as an int.
            Assert.Equal((int)DialogResult.OK, ((ISignAndSave)window).GetNewForm(400, 150));
            Assert.Equal(new Size(400, 150), shown);
            using (Bitmap image = new Bitmap(Assert.Single(SavedImages())))
                Assert.Equal(new Size(400, 150), image.Size);
        }

        /// <summary>
        /// Each test writes settings for the folder tied to its host: "Word" for Word, "Excel" for
        /// Excel, and "SignAndSave" for the Visio case.
        /// </summary>
        private HostApplication AcceptInHost(string hostName)
        {
            HostApplication host = new HostApplication(hostName);
            STSeries.SignAndSave.SignAndSave window = new STSeries.SignAndSave.SignAndSave(host);
            window.Show();
            Draw(Field<Panel>(window, "uiPanelSignature"), Signature);
            Field<Button>(window, "uiButtonAccept").PerformClick();
            return host;
        }

        [Theory]
        [InlineData(SignaturePlacementLocation.InLineWithText, "inline")]
        [InlineData(SignaturePlacementLocation.BehindText, "behind text")]
        [InlineData(SignaturePlacementLocation.InFrontOfText, "in front of text")]
        public void AnAcceptedSignatureIsPlacedInTheWordDocument(SignaturePlacementLocation placement, string wrap)
        {
            // The enum's name is written as the SignaturePlacement text, and the host reports the
            // matching wrap string.
            WriteDefaults("Word", 100, Color.Black, Color.White, placement: placement.ToString());

            Picture picture = Assert.Single(AcceptInHost("Microsoft Word").Placed);

            Assert.Equal(Assert.Single(SavedImages()), picture.File);
            Assert.Equal(wrap, picture.Wrap);
        }

        [Fact]
        public void AnAcceptedSignatureIsPlacedAtTheActiveExcelCellWithExcelsZoom()
        {
            WriteDefaults("Excel", 50, Color.Black, Color.White);

            HostApplication excel = AcceptInHost("Microsoft Excel");

            Picture picture = Assert.Single(excel.Placed);
            Assert.Equal(Assert.Single(SavedImages()), picture.File);
            // The expected width and height of 200 by 75 do not follow from the settings' zoom of
            // 50; they are expected from the Excel host. The left and top must match the active
            // cell.
            Assert.Equal(new[] { excel.ActiveCell.Left, excel.ActiveCell.Top, 200, 75 }, new[] { picture.Left, picture.Top, picture.Width, picture.Height });
        }

        [Fact]
        public void AnotherHostUsesTheSignAndSaveSettingsAndOnlySaves()
        {
            WriteDefaults("SignAndSave", 200, Color.Black, Color.White);

            Assert.Empty(AcceptInHost("Microsoft Visio").Placed);

            using (Bitmap image = new Bitmap(Assert.Single(SavedImages())))
                Assert.Equal(new Size(800, 300), image.Size);
        }
    }
}
