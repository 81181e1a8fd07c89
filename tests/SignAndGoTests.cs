#:package xunit.v3@3.2.2
#:project ../001_CyneLorSignAndGoClientApi/CyneLor.SignAndGo.csproj
#:property PublishAot=false
using CyneLor.SignAndGo.Extensions;
using Xunit;


public class LibraryTests
{
	[Fact]
	public void StringExtensionsReplaceInOrderAndMapEmptyToNull()
	{
		Assert.Equal("a-b-c", "a.b,c".Replace('-', '.', ','));
		Assert.Equal("bb", "ab".Replace("b", "a", "b"));
		Assert.Null("".NullIfEmpty());
		Assert.Equal(" ", " ".NullIfEmpty());
	}
}
