/*
 * Tests the news ticker. It covers fetching the feed through the proxy settings from a local HTTP
 * server, rotating the items on each timer tick, reporting a failed fetch, keeping a running fetch
 * when the checkbox is toggled, applying the ticker speed, and validating the proxy dialog. The
 * server is NewsServer.Program.Serve on a background thread, serving files from the test output
 * folder. FetchThroughProxy sets frmMain's static proxy fields and then runs the worker's two
 * handlers in order on the test thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Sims4ModManage.Tests
{
    public class NewsTests
    {
        /// <summary>Fetches the feed through the proxy setting, as frmMain_Load's bwNews does.</summary>
        static frmMain FetchThroughProxy(int port)
        {
            frmMain.isProxy = true;
            frmMain.ProxyAddress = "127.0.0.1";
            frmMain.ProxyPort = port.ToString();
            frmMain main = TestUtil.NewMainWindow();
            TestUtil.Call(main, "bwNews_DoWork", null, null);
            TestUtil.Call(main, "bwNews_RunWorkerCompleted", null, null);
            return main;
        }

        [Fact]
        public void Ticker_ReadsFeedFromStandInAndRotatesItems()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Serve picks the file by the last URL segment, so the proxy-style request for the
            // feed is answered from the output folder.
            Thread server = new Thread(() => NewsServer.Program.Serve(listener, AppDomain.CurrentDomain.BaseDirectory));
            server.IsBackground = true;
            server.Start();
            try
            {
                frmMain main = FetchThroughProxy(((IPEndPoint)listener.LocalEndpoint).Port);
                LinkLabel ticker = TestUtil.Get<LinkLabel>(main, "lblSims4News");

                // The feed holds three items. The first is shown at once, and each tick moves one
                // item on and wraps around: text, image, video, then text again.
                Assert.Equal(3, frmMain.dtNews.Rows.Count);
                Assert.Equal("《模拟人生4》MOD管理工具资讯：文字通知", ticker.Text);
                Assert.Equal("text", frmMain.NewsType);
                Assert.Equal("http://news.example/Sims4/text.html", frmMain.NewsUrl);

                TestUtil.Call(main, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("新的 MOD 图片预览", frmMain.NewsTitle);
                Assert.Equal("image", frmMain.NewsType);
                Assert.Contains("<img src=\"http://news.example/Sims4/news.png\">", frmMain.html);

                TestUtil.Call(main, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("video", frmMain.NewsType);
                Assert.Contains("src=\"http://news.example/Sims4/trailer.swf\"", frmMain.html);

                TestUtil.Call(main, "timer1_Tick", null, EventArgs.Empty);
                Assert.Equal("text", frmMain.NewsType);
            }
            finally
            {
                // Stopping the listener makes AcceptTcpClient throw, which ends Serve's loop.
                listener.Stop();
            }
        }

        [Fact]
        public void Ticker_SaysFetchFailedWhenServerIsDown()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // A port that was just released has nothing listening on it, so the fetch fails.
            listener.Stop();

            frmMain main = FetchThroughProxy(port);

            Assert.Equal("获取失败！请确认网络是否连接！", TestUtil.Get<LinkLabel>(main, "lblSims4News").Text);
            Assert.Equal("error", frmMain.NewsType);
        }

        [Fact]
        public void NewsBox_CheckedAgainWhileFetchRunsKeepsThatFetch()
        {
            // A proxy that takes the connection and never answers keeps bwNews busy.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            frmMain.isProxy = true;
            frmMain.ProxyAddress = "127.0.0.1";
            frmMain.ProxyPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            frmMain main = TestUtil.NewMainWindow();
            CheckBox box = TestUtil.Get<CheckBox>(main, "chboxSims4News");
            BackgroundWorker worker = TestUtil.Get<BackgroundWorker>(main, "bwNews");

            // Checked, unchecked, then checked again, each followed by the click handler as a
            // user's click would be.
            foreach (bool check in new[] { true, false, true })
            {
                box.Checked = check;
                TestUtil.Call(main, "chboxSims4News_MouseClick", null, null);
            }

            // The first fetch is still waiting on a proxy that never answers, so the worker stays
            // busy and the timer is running after the last check.
            Assert.True(worker.IsBusy);
            Assert.True(TestUtil.Get<System.Windows.Forms.Timer>(main, "timer1").Enabled);
            // Stopping the listener drops the waiting connection, so the fetch fails and reports
            // error.
            listener.Stop();
            while (worker.IsBusy)
            {
                Application.DoEvents();
            }
            Assert.Equal("error", frmMain.NewsType);
        }

        [Fact]
        public void TickerSpeed_TakesEffectWhenMainWindowIsActivated()
        {
            frmMain main = TestUtil.NewMainWindow();
            frmMain.isRename = false;
            // NewsSpeed counts seconds: 6 gives an interval of 6000 ms once Activated runs with
            // isRename false.
            frmMain.NewsSpeed = 6;

            TestUtil.Call(main, "frmMain_Activated", null, EventArgs.Empty);

            Assert.Equal(6000, TestUtil.Get<System.Windows.Forms.Timer>(main, "timer1").Interval);
        }

        [Theory]
        [InlineData("abc", "2")]
        [InlineData("8080", "0")]
        [InlineData("8080", "")]
        [InlineData("8080", "1.5")]
        public void ProxySettings_RefuseWrongPortOrSpeed(string port, string speed)
        {
            // Preset values, so the asserts can show that a refused dialog left them unchanged.
            frmMain.ProxyPort = "";
            frmMain.NewsSpeed = 3;
            frmProxy form = new frmProxy();
            TestUtil.Call(form, "frmProxy_Load", null, EventArgs.Empty);
            TestUtil.Get<TextBox>(form, "txtPort").Text = port;
            TestUtil.Get<TextBox>(form, "txtSpeed").Text = speed;

            // Each bad case must show exactly one message box. The cases are a non-numeric port, a
            // speed of 0, an empty speed and a fractional speed.
            using (MessageBoxes boxes = new MessageBoxes())
            {
                TestUtil.Click(form, "btnOK_Click");
                Assert.Single(boxes.Texts);
            }

            Assert.Equal("", frmMain.ProxyPort);
            Assert.Equal(3, frmMain.NewsSpeed);
        }

        [Fact]
        public void ProxySettings_SavesProxyAndSpeed()
        {
            frmProxy form = new frmProxy();
            TestUtil.Call(form, "frmProxy_Load", null, EventArgs.Empty);
            TestUtil.Get<CheckBox>(form, "chkboxProxy").Checked = true;
            TestUtil.Get<TextBox>(form, "txtAddress").Text = "127.0.0.1";
            TestUtil.Get<TextBox>(form, "txtPort").Text = "8080";
            TestUtil.Get<TextBox>(form, "txtSpeed").Text = "2";

            TestUtil.Click(form, "btnOK_Click");

            Assert.True(frmMain.isProxy);
            Assert.Equal("127.0.0.1", frmMain.ProxyAddress);
            Assert.Equal("8080", frmMain.ProxyPort);
            Assert.Equal(2, frmMain.NewsSpeed);
        }
    }
}
