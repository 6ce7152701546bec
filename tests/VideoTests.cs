/*
 * Checks the video routes against the host that HostFixture starts. A video needs a stored user
 * and question, it is read back by get and getAll, a callback stores the encoding outputs as its
 * formats and sets its status, and the watermark and logo routes report sizes computed from their
 * inputs. UserAndQuestion makes a fresh user, with a Guid in its facebookId, and a fresh question.
 * AddVideo builds a video on top of those and returns its id. Each test builds its own records, so
 * what other tests leave in the shared host does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class VideoTests
{
    static async Task<(string facebookId, string questionId)> UserAndQuestion()
    {
        string facebookId = "fb-" + Guid.NewGuid().ToString("N");
        await User.add(new IRequestUserAdd { facebookId = facebookId, first_name = "Bo", name = "Bo Berg", email = "bo@example.com" });
        var question = await Question.add(new IRequestQuestionAdd { question = "What did you see?", status = true });
        // Only the question's id comes from a reply; the user add's result is not checked.
        return (facebookId, question.results._id);
    }

    static async Task<string> AddVideo()
    {
        var (facebookId, questionId) = await UserAndQuestion();
        return (await Video.add("http://cdn.example/clip.mp4", 640, 480, questionId, facebookId)).results._id;
    }

    [Fact]
    public async Task AddedVideoHoldsItsPublisherAndQuestion()
    {
        var (facebookId, questionId) = await UserAndQuestion();

        var added = await Video.add("http://cdn.example/clip.mp4", 640, 480, questionId, facebookId);
        Assert.False(added.error);
        Assert.NotNull(added.results._id);
        // A new video starts as "processing" and stays that way until a callback reports its
        // outputs.
        Assert.Equal("processing", added.results.status);
        // The publisher fields are copied from the stored user, and the question text from the
        // stored question.
        Assert.Equal(facebookId, added.results.publisher.facebookId);
        Assert.Equal("Bo Berg", added.results.publisher.name);
        Assert.Equal("What did you see?", added.results.question.question);
    }

    [Fact]
    public async Task GetAndGetAllGiveTheVideoBack()
    {
        string id = await AddVideo();

        var got = (await Video.get(id)).results;
        Assert.Equal(new[] { id, "processing", "Bo Berg", "What did you see?" }, new[] { got._id, got.status, got.publisher.name, got.question.question });
        // The predicate picks this video out of all stored videos; Single also fails if the id
        // appears twice.
        var listed = Assert.Single((await Video.getAll()).results, v => v._id == id);
        Assert.Equal(new[] { "processing", "bo@example.com", "What did you see?" }, new[] { listed.status, listed.publisher.email, listed.question.question });
    }

    [Fact]
    public async Task CallbackStoresTheOutputsAsFormats()
    {
        string id = await AddVideo();
        var thumbnail = new IRequestVideoCallbackThumbnail
        {
            label = "poster",
            images = new List<IRequestVideoCallbackThumbnailImages> { new IRequestVideoCallbackThumbnailImages { dimensions = "640x480", format = "png", url = "http://cdn.example/poster.png", file_size_bytes = 2048 } }
        };
        // The first output carries a thumbnail and a size of 3221225472, which is above
        // int.MaxValue (2147483647), to show that a long survives the round trip.
        var report = new IRequestVideoCallback
        {
            outputs = new List<IRequestCallbackOutput>
            {
                new IRequestCallbackOutput { id = "1", label = "mp4", state = "finished", url = "http://cdn.example/clip-640.mp4", width = 640, height = 480, duration_in_ms = 90000, md5_checksum = "abc", file_size_in_bytes = 3221225472, thumbnails = new List<IRequestVideoCallbackThumbnail> { thumbnail } },
                new IRequestCallbackOutput { id = "2", label = "webm", state = "finished", url = "http://cdn.example/clip-320.webm", width = 320, height = 240 }
            }
        };

        var finished = (await Video.callback(id, report)).results;
        // The status is "finished" because every output's state is "finished".
        Assert.Equal("finished", finished.status);
        Assert.Equal(new[] { "mp4", "webm" }, finished.formats.Select(f => f.label));
        var first = finished.formats[0];
        // 3221225472L is boxed as a long so that it equals the boxed long field.
        Assert.Equal(new object[] { "http://cdn.example/clip-640.mp4", 640, 480, 90000, "abc", 3221225472L }, new object[] { first.url, first.width, first.height, first.duration_in_ms, first.md5_checksum, first.file_size_in_bytes });
        var image = first.thumbnails.Single().images.Single();
        Assert.Equal(new object[] { "poster", "640x480", "http://cdn.example/poster.png", 2048 }, new object[] { first.thumbnails[0].label, image.dimensions, image.url, image.file_size_bytes });
        // Reading the video back shows that the formats were stored, not only echoed in the
        // callback reply.
        Assert.Equal(2, (await Video.get(id)).results.formats.Count);
        Assert.Equal(3221225472L, (await Video.getAll()).results.Single(v => v._id == id).formats[0].file_size_in_bytes);

        // One failed output makes the whole video "failed". The second callback replaces the
        // stored formats instead of adding to them.
        report.outputs[1].state = "failed";
        Assert.Equal("failed", (await Video.callback(id, report)).results.status);
    }

    [Fact]
    public async Task AddNeedsAUrlAndAStoredQuestionAndUser()
    {
        var (facebookId, questionId) = await UserAndQuestion();

        // An unknown question or user gives 404; the host looks up the question before the user.
        Assert.Equal(404, (await Video.add("http://cdn.example/clip.mp4", 640, 480, "no-such-question", facebookId)).error_code);
        Assert.Equal(404, (await Video.add("http://cdn.example/clip.mp4", 640, 480, questionId, "no-such-user")).error_code);
        // A missing url is refused with 400 before the question and user are looked up.
        var noUrl = await Video.add(null, 640, 480, questionId, facebookId);
        Assert.True(noUrl.error);
        Assert.Equal(400, noUrl.error_code);
    }

    [Fact]
    public async Task QuestionWatermarkIsSizedToItsText()
    {
        // 36 letters at 12 px a letter in 120 px: 10 a line, so 4 lines of 24 px.
        var question = (await Question.add(new IRequestQuestionAdd { question = "Which city is the capital of France?", status = true })).results;

        var mark = (await Video.watermarks(120, question._id)).results;
        // The public_id is built from the question's id and the width.
        Assert.Equal("watermarks/question/" + question._id + "/120", mark.public_id);
        Assert.Equal(120, mark.width);
        Assert.Equal(96, mark.height);
        // The byte count is width × height × 4, so 120 × 96 × 4 = 46080.
        Assert.Equal(120 * 96 * 4, mark.bytes);
    }

    [Fact]
    public async Task LogoIsAQuarterOfItsWidthHigh()
    {
        // The height is the width divided by 4 with integer division, so 400 gives 100, and 402
        // would give 100 as well.
        var logo = (await Video.logo(400)).results;
        Assert.Equal("watermarks/logo/400", logo.public_id);
        Assert.Equal(400, logo.width);
        Assert.Equal(100, logo.height);
    }
}
