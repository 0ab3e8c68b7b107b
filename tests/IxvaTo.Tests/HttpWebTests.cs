using System.Threading;
using VelveNia.IxvaTo;
using Xunit;

// The program's database handle (DataBase.Basic) and DataDirectory are static: test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxvaTo.Tests
{
    public class HttpWebTests
    {
        [Fact]
        public void PostXml_NoServer_ReturnsEmptyAndSetsError()
        {
            string answer = CHttpWeb.PostXml("http://127.0.0.1:1/", "<a/>");
            Assert.Equal("", answer);
            Assert.StartsWith("POST failed", CHttpWeb.PostXmlError);
        }

        [Fact]
        public void PostXml_AddressWithoutScheme_ReturnsEmptyAndSetsError()
        {
            // A channel's URL typed without "http://".
            string answer = CHttpWeb.PostXml("127.0.0.1:1/api", "<a/>");
            Assert.Equal("", answer);
            Assert.StartsWith("POST failed", CHttpWeb.PostXmlError);
        }

        [Fact]
        public void SendXML_QuickFailure_RunsInBackgroundAndDoesNotThrow()
        {
            // An address that is not a URI fails at once, often before SendXML returns.
            CHttpWeb web = new CHttpWeb();
            int zgloszone = 0, naPierwszymPlanie = 0;
            web.StatusError = s => { if (!Thread.CurrentThread.IsBackground) Interlocked.Increment(ref naPierwszymPlanie); Interlocked.Increment(ref zgloszone); };
            for (int i = 0; i < 1000; i++) web.SendXML("*****", "<a/>");
            for (int i = 0; i < 500 && Volatile.Read(ref zgloszone) < 1000; i++) Thread.Sleep(20);
            Assert.Equal(1000, zgloszone);
            Assert.Equal(0, naPierwszymPlanie);
        }
    }
}
