/*
 * Throws an FbApiException carrying Result and AddError codes, then catches and prints them.
 */
#:project src/Calrito.Ia.MobiLink.Tools.FbApiWrapper.csproj
using Calrito.Ia.MobiLink.Tools.FbApiWrapper;

try
{
    throw new FbApiException(-3, 17, "read failed");
}
catch (FbApiException e)
{
    Console.WriteLine($"Result {e.Result}, AddError {e.AddError}, Message {e.Message}");
}
