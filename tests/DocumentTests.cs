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
            var document = ApiHost.Application.Documents[0];
            Assert.Equal("Drawing1", document.Name);
            Assert.Equal(1, document.Drawings.PaperCount);
            Assert.Same(document.Drawings[0], document.CurrentDrawing);
            Assert.Same(document.Drawings[0], document.Drawings.GetDrawingByID(document.Drawings[0].ID));
        }
    }
}
