// Stands in for the signature web service, which can't be reached here.
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

var accounts = JsonNode.Parse(File.ReadAllText("stubs/accounts.json"))!;
var listener = new HttpListener();
listener.Prefixes.Add("http://localhost:5080/api/");
listener.Start();
while (true)
{
	var context = listener.GetContext();
	var request = context.Request;
	var account = accounts[request.Headers["Authorization"]?.Replace("Bearer ", "") ?? ""];
	var data = account?[request.Url!.Segments[^1]];
	if (request.QueryString["version"] is string version)
		data = data?[version];
	var message = account == null ? "Unknown token" : data == null ? "Not found" : null;
	var body = new JsonObject { ["data"] = data?.DeepClone(), ["message"] = message };
	context.Response.Close(Encoding.UTF8.GetBytes(body.ToJsonString()), false);
}
