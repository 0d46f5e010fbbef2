using ObleTia.WelnoRex;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class DocumentTests
    {
        [Fact]
        public void AddInIsHandedTheApplicationWithTheOpenDocument()
        {
            Assert.Equal("Drawing1", ApiHost.Application.Documents[0].Name);
        }
    }
}
