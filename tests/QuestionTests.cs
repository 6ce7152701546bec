/*
 * Checks the question routes against the host that HostFixture starts: add, get, getAll,
 * getAllRandom, update and delete, plus the error codes for unknown ids and empty text. Questions
 * stay in that host's memory across tests, so the tests look for their own ids and never count the
 * whole list. Add posts a question with status true and hands back only the results part of the
 * reply.
 */
using System.Linq;
using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class QuestionTests
{
    static async Task<IResponseQuestionAddResult> Add(string text)
    {
        // The error flag is not checked here, so a failed add shows up later as a null result.
        return (await Question.add(new IRequestQuestionAdd { question = text, status = true })).results;
    }

    [Fact]
    public async Task AddedQuestionIsGivenBack()
    {
        var added = await Add("Where were you born?");
        Assert.NotNull(added._id);
        Assert.Equal("Where were you born?", added.question);
        Assert.True(added.status);

        var got = (await Question.get(added._id)).results;
        // Comparing arrays covers the id, text and status in a single assertion.
        Assert.Equal(new object[] { added._id, "Where were you born?", true }, new object[] { got._id, got.question, got.status });
    }

    [Fact]
    public async Task GetAllListsEveryQuestion()
    {
        var first = await Add("First?");
        var second = await Add("Second?");

        var all = (await Question.getAll()).results;
        // Uses Contains rather than an exact list, because questions from other tests are still
        // stored.
        Assert.Contains(all, q => q._id == first._id && q.question == "First?");
        Assert.Contains(all, q => q._id == second._id && q.question == "Second?");
    }

    [Fact]
    public async Task GetAllRandomTakesDistinctStoredQuestions()
    {
        await Add("One?");
        await Add("Two?");
        await Add("Three?");
        // Taking the ids after the three adds guarantees at least three stored questions, so
        // asking for 2 can be met in full.
        var all = (await Question.getAll()).results.Select(q => q._id).ToList();

        var taken = (await Question.getAllRandom(2)).results.Select(q => q._id).ToList();
        // Two distinct ids show that the draw has no repeats; the host shuffles the stored
        // questions and takes the first count of them.
        Assert.Equal(2, taken.Distinct().Count());
        Assert.All(taken, id => Assert.Contains(id, all));

        // Asking for 5 more than are stored returns every question exactly once, because Take
        // stops at the end. Both lists are sorted first because the draw comes back in random
        // order.
        var more = (await Question.getAllRandom(all.Count + 5)).results.Select(q => q._id).ToList();
        Assert.Equal(all.OrderBy(id => id), more.OrderBy(id => id));
    }

    [Fact]
    public async Task UpdateChangesTheQuestion()
    {
        var added = await Add("Old text?");

        // Update replaces both fields, so status changes from true to false.
        var updated = await Question.update(added._id, new IRequestQuestionUpdate { question = "New text?", status = false });
        Assert.Equal("New text?", updated.results.question);
        Assert.False(updated.results.status);
        Assert.Equal("New text?", (await Question.get(added._id)).results.question);
    }

    [Fact]
    public async Task DeleteRemovesTheQuestion()
    {
        var added = await Add("Short-lived?");

        var deleted = await Question.delete(added._id);
        Assert.False(deleted.error);
        // results is true because the host returns the result of removing the question from its
        // dictionary.
        Assert.True(deleted.results);
        // The error comes back inside the reply envelope, so this get returns an error code
        // instead of throwing.
        Assert.Equal(404, (await Question.get(added._id)).error_code);
    }

    [Fact]
    public async Task UnknownIdsAndEmptyTextAreErrors()
    {
        var unknown = await Question.get("no-such-id");
        Assert.True(unknown.error);
        Assert.Equal(404, unknown.error_code);
        // A failed get has null results, but a failed DELETE has false, because the host puts
        // false there for DELETE errors.
        Assert.Null(unknown.results);
        var deleted = await Question.delete("no-such-id");
        Assert.Equal(404, deleted.error_code);
        Assert.False(deleted.results);

        var empty = await Question.add(new IRequestQuestionAdd { question = "", status = true });
        Assert.True(empty.error);
        Assert.Equal(400, empty.error_code);
        var added = await Add("Kept?");
        // The empty-text check runs before any field is assigned, so the failed update leaves
        // "Kept?" unchanged.
        Assert.Equal(400, (await Question.update(added._id, new IRequestQuestionUpdate { question = "" })).error_code);
        Assert.Equal("Kept?", (await Question.get(added._id)).results.question);
    }
}
