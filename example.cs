/*
 * Fetches settings with the URI and token from the arguments, then that version's signature,
 * printing its HTML or else the available reply message.
 */
#:project CyneLor.SignAndGo/CyneLor.SignAndGo.csproj
#:property PublishAot=false
using CyneLor.SignAndGo.Client.Api;

var client = new SignAndGoApiClient(args[0], args[1]);
var settings = client.Settings();
var signature = settings.Data == null ? null : client.Signature(settings.Data.Version);
Console.WriteLine(signature?.Data?.Html ?? signature?.Message ?? settings.Message);
