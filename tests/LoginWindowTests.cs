/*
 * Covers what the login window loads from the server besides the login itself: the startup
 * advertisement picture, the QQ group labels and site link, and the version check that blocks
 * login when the server reports a newer version. Where a link would open a browser, the tests read
 * the clipboard instead.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace demo302.Tests
{
    public class LoginWindowTests
    {
        [Fact]
        public void StartupAdShowsTheServersPictureUntilClicked()
        {
            // The picture sits beside the test assembly, and its path is written into the server
            // data so the ad form loads it.
            var picture = Path.Combine(Path.GetDirectoryName(typeof(Session).Assembly.Location), "ad.png");
            using (new Session(data => data["advertisement"]["imgpath"] = picture))
            {
                var ad = Ui.OpenForm<Advertisement>();
                var box = Ui.Find<PictureBox>(ad, "pictureBox");
                // The image arrives asynchronously; a width of 520 shows the file has loaded.
                Ui.WaitUntil(() => box.Image?.Width == 520);

                Ui.Click(box);
                // One click on the picture disposes the ad form.
                Assert.True(Ui.Run(() => ad.IsDisposed));
            }
        }

        [Fact]
        public void QQGroupsAndSiteLinkShowAndTheLinkOpens()
        {
            using (var session = new Session())
            {
                var link = Ui.Find<LinkLabel>(session.Login, "linklab");
                Ui.WaitUntil(() => link.Visible);
                // Both the link text and its address come from the server data.
                Assert.Equal("官网地址:http://localhost/index", Ui.Run(() => link.Text));
                Assert.True(Ui.Run(() => session.Login.Controls.OfType<Label>().Any(l => l.Text == "   测试群：10001")));

                // OnLinkClicked is protected, so it is invoked by reflection. Post keeps the test
                // thread free while the message box that follows is open.
                Ui.Post(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                // No browser here: the address goes to the clipboard.
                Assert.Contains("链接已复制到剪贴板", Ui.TakeMessage());
                Assert.Equal("http://localhost/index", Ui.Run(() => Clipboard.GetText()));
            }
        }

        [Fact]
        public void NewerVersionDisablesLoginAndOffersTheDownload()
        {
            // The server reports version 2.1, which opens Updata and disables the login window.
            using (var session = new Session(data => data["version"]["ver"] = 2.1))
            {
                var updata = Ui.OpenForm<Updata>();
                Assert.False(Ui.Run(() => session.Login.Enabled));
                // The offered version number appears in the dialog text.
                Assert.Contains("2.1", Ui.Run(() => updata.Controls["lbText"].Text));

                // Post, not Run, because the click shows a message box that TakeMessage then
                // reads.
                Ui.Post(((Button)Ui.Run(() => updata.Controls["btDownload"])).PerformClick);
                Ui.TakeMessage();
                Assert.Equal("http://localhost/download", Ui.Run(() => Clipboard.GetText()));
                Ui.Run(updata.Close);
                // Closing the update dialog leaves login disabled.
                Assert.False(Ui.Run(() => session.Login.Enabled));
            }
        }
    }
}
