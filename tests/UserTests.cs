/*
 * Checks adding users, reading them back one at a time and in full, and that adding the same user
 * twice is refused with 409. NewUser builds a user whose facebookId is new on each call, so users
 * left in the shared host by other tests never collide with these.
 */
using System;
using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class UserTests
{
    static IRequestUserAdd NewUser()
    {
        // "N" formats the Guid as 32 hex digits with no hyphens.
        string id = "fb-" + Guid.NewGuid().ToString("N");
        return new IRequestUserAdd { facebookId = id, first_name = "Ann", name = "Ann " + id, email = id + "@example.com" };
    }

    [Fact]
    public async Task AddedUserIsGivenBack()
    {
        var sent = NewUser();
        var added = await User.add(sent);
        Assert.False(added.error);
        Assert.True(added.results);

        var got = (await User.get(sent.facebookId)).results;
        Assert.NotNull(got._id);
        Assert.Equal(new[] { sent.facebookId, "Ann", sent.name, sent.email }, new[] { got.facebookId, got.first_name, got.name, got.email });
    }

    [Fact]
    public async Task GetAllListsEveryUser()
    {
        var first = NewUser();
        var second = NewUser();
        await User.add(first);
        await User.add(second);

        var all = await User.getAll();
        Assert.Contains(all.results, u => u.facebookId == first.facebookId && u.email == first.email);
        Assert.Contains(all.results, u => u.facebookId == second.facebookId && u.email == second.email);
    }

    [Fact]
    public async Task SecondAddOfOneUserIsAConflict()
    {
        var sent = NewUser();
        await User.add(sent);

        // Reusing the same facebookId gives 409 and false results rather than null, because a
        // failed user add still reports a boolean.
        var again = await User.add(sent);
        Assert.True(again.error);
        Assert.Equal(409, again.error_code);
        Assert.False(again.results);
    }
}
