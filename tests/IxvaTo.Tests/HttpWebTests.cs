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
    }
}
