using System.Text.Json;
using Applications;
using Xunit;

public class ReplyTests
{
    [Fact]
    public void ReadsApiResponseWithDefaultOptions()
    {
        var reply = JsonSerializer.Deserialize<ApiResponse>(
            "{\"code\":200,\"msg\":\"ok\",\"data\":[{\"Id\":\"1\",\"appName\":\"a\",\"taskId\":\"t1\"},{\"id\":\"2\"}]}");
        Assert.Equal(200, reply.code);
        Assert.Equal("ok", reply.msg);
        Assert.Equal(("1", "a", "t1"), (reply.data[0].Id, reply.data[0].appName, reply.data[0].taskId));
        Assert.Null(reply.data[1].Id);

        Assert.Null(JsonSerializer.Deserialize<ApiResponse>("{\"code\":500,\"msg\":\"error\"}").data);
    }

    [Fact]
    public void ReadsApiWhiteResponseNames()
    {
        var reply = JsonSerializer.Deserialize<ApiWhiteResponse>("{\"code\":200,\"msg\":\"ok\",\"data\":[\"a\",\"b\"]}");
        Assert.Equal(new[] { "a", "b" }, reply.data);
    }
}
