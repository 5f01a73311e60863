/*
 * xUnit tests checking that FbApiException keeps its Result, AddError and message, both when
 * thrown and after a round trip through DataContractSerializer.
 */
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Calrito.Ia.MobiLink.Tools.FbApiWrapper
{
    public class FbApiExceptionTests
    {
        [Fact]
        public void ReportsAFailedApiCall()
        {
            // Assert.Throws hands back the thrown exception, so its properties can be checked
            // afterwards.
            FbApiException e = Assert.Throws<FbApiException>(new System.Action(() => throw new FbApiException(-3, 17, "read failed")));
            Assert.Equal(-3, e.Result);
            Assert.Equal(17, e.AddError);
            Assert.Equal("read failed", e.Message);
            // The constructor without the middle code leaves AddError at zero.
            Assert.Equal(0, new FbApiException(-4, "no device").AddError);
        }

        [Fact]
        public void RoundTripsBothCodes()
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(FbApiException));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, new FbApiException(-5, 7, "write failed"));
            // Rewinds the stream so ReadObject starts at the written data, not at its end.
            stream.Position = 0;
            FbApiException e = (FbApiException)serializer.ReadObject(stream);
            Assert.Equal(-5, e.Result);
            Assert.Equal(7, e.AddError);
            Assert.Equal("write failed", e.Message);
        }
    }
}
