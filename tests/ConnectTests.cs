/*
 * Tests the add-in's Connect class against a simulated Office host. Connecting after startup must
 * put one "ScripTouch" button on the host's "Standard" command bar. That button, and a later
 * GetSign call, open a single SignAndSave window, which is reused until it is closed.
 * Disconnecting removes the window and the button unless the host is shutting down. The ribbon
 * XML's callback names must resolve to methods of Connect. Each test connects through
 * ConnectAfterStartup first, and the shared custom array is passed by reference to both
 * OnConnection and OnDisconnection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Extensibility;
using Microsoft.Office.Core;
using Obvodex.STSeries.ObmeVel;
using OfficeHost;
using Xunit;

namespace Obvodex.Tests
{
    public class ConnectTests : FormTest
    {
        private readonly HostApplication host = new HostApplication("Microsoft Word");
        private readonly Connect connect = new Connect();
        /// <summary>
        /// An empty array, passed by ref because OnConnection and OnDisconnection both take the
        /// custom array by reference.
        /// </summary>
        private Array custom = new object[0];

        /// <summary>
        /// Under Mono the button's picture cannot be made, and GetImage shows that in a message
        /// box, which is closed.
        /// </summary>
        private void ConnectAfterStartup()
        {
            ClosingDialogs(() => connect.OnConnection(host, ext_ConnectMode.ext_cm_AfterStartup, null, ref custom));
        }

        private CommandBarButton[] StandardBar()
        {
            // Cast throws when ToArray enumerates a control that is not a CommandBarButton, so the
            // tests rely on the bar holding only buttons.
            return host.CommandBars["Standard"].Controls.Cast<CommandBarButton>().ToArray();
        }

        private static STSeries.SignAndSave.SignAndSave[] Windows()
        {
            // Counts only SignAndSave forms, so a message box or other open form does not change
            // the counts the tests assert.
            return Application.OpenForms.OfType<STSeries.SignAndSave.SignAndSave>().ToArray();
        }

        [Fact]
        public void TheButtonOpensTheWindowAndTheRibbonShowsItAgainUntilItIsClosed()
        {
            ConnectAfterStartup();
            CommandBarButton button = Assert.Single(StandardBar());
            Assert.Equal("ScripTouch", button.Caption);
            Assert.True(button.Visible);

            button.Execute();
            STSeries.SignAndSave.SignAndSave first = Assert.Single(Windows());
            Assert.True(first.Visible);

            // While the window is open, GetSign with a null control must bring back the same
            // instance; Assert.Single also checks that no second window was made.
            connect.GetSign(null);
            Assert.Same(first, Assert.Single(Windows()));

            first.Close();
            // After Close the next GetSign must build a new window, so the test compares identity
            // rather than only the count.
            connect.GetSign(null);
            Assert.NotSame(first, Assert.Single(Windows()));
        }

        [Theory]
        [InlineData(ext_DisconnectMode.ext_dm_UserClosed, 0)]
        [InlineData(ext_DisconnectMode.ext_dm_HostShutdown, 1)]
        public void UnloadingClosesTheWindowAndRemovesTheButtonUnlessTheHostShutsDown(ext_DisconnectMode mode, int left)
        {
            ConnectAfterStartup();
            // Opening the window first gives OnDisconnection something to close.
            StandardBar()[0].Execute();

            connect.OnDisconnection(mode, ref custom);

            Assert.Equal(left, Windows().Length);
            Assert.Equal(left, StandardBar().Length);
        }

        [Fact]
        public void TheRibbonsCallbacksArePublicMethodsOfConnect()
        {
            XmlDocument ribbon = new XmlDocument();
            // The XML returned for the Word document ribbon must hold exactly one button element
            // in the root element's namespace, or Single throws.
            ribbon.LoadXml(((IRibbonExtensibility)connect).GetCustomUI("Microsoft.Word.Document"));
            XmlElement button = (XmlElement)ribbon.GetElementsByTagName("button", ribbon.DocumentElement.NamespaceURI).Cast<XmlNode>().Single();

            // GetMethod with an exact parameter-type array searches public methods only and
            // returns null when the name or the signature does not match.
            Assert.NotNull(typeof(Connect).GetMethod(button.GetAttribute("onAction"), new[] { typeof(IRibbonControl) }));
            Assert.NotNull(typeof(Connect).GetMethod(ribbon.DocumentElement.GetAttribute("onLoad"), new[] { typeof(IRibbonUI) }));
        }
    }
}
