/*
 * Tests the string extensions and the API client; the client test needs the stub service listening
 * on localhost port 5080.
 */
#:package xunit.v3@3.2.2
#:project ../CyneLor.SignAndGo/CyneLor.SignAndGo.csproj
#:property PublishAot=false
using CyneLor.SignAndGo.Client.Api;
using CyneLor.SignAndGo.Extensions;
using Xunit;


public class LibraryTests
{
	[Fact]
	public void StringExtensionsReplaceInOrderAndMapEmptyToNull()
	{
		// The first argument replaces each later one, so '.' and ',' both become '-'.
		Assert.Equal("a-b-c", "a.b,c".Replace('-', '.', ','));
		Assert.Equal("bb", "ab".Replace("b", "a", "b"));
		Assert.Null("".NullIfEmpty());
		Assert.Equal(" ", " ".NullIfEmpty());
	}

	[Fact]
	public void ClientReadsSettingsAndSignaturesFromTheService()
	{
		var client = new SignAndGoApiClient("http://localhost:5080/api", "alice");
		Assert.Equal("2", client.Settings().Data.Version);
		Assert.Equal("<p>Alice</p>", client.Signature("1").Data.Html);
		Assert.Equal("Not found", client.Signature("9").Message);
	}
}
