using Xunit;

namespace Calrito.Ia.MobiLink.Tools.FbApiWrapper
{
    public class FbApiExceptionTests
    {
        [Fact]
        public void ReportsAFailedApiCall()
        {
            FbApiException e = Assert.Throws<FbApiException>(new System.Action(() => throw new FbApiException(-3, 17, "read failed")));
            Assert.Equal(-3, e.Result);
            Assert.Equal(17, e.AddError);
            Assert.Equal("read failed", e.Message);
            Assert.Equal(0, new FbApiException(-4, "no device").AddError);
        }
    }
}
