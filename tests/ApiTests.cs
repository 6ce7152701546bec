using System.Collections.Generic;
using Swagger;
using Xunit;

public class ApiTests
{
    [Fact]
    public void ToQueryStringEncodesEachKeyAndValue()
    {
        Assert.Equal("a+b=1&c=x%26y", new Dictionary<string, string> { { "a b", "1" }, { "c", "x&y" } }.ToQueryString());
        Assert.Equal("", new Dictionary<string, string>().ToQueryString());
    }
}
