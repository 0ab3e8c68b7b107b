using VelveNia.IxvaTo;
using Xunit;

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
    }
}
