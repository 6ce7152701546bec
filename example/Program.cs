/*
 * Runs one pass over the library's user, question and video calls, printing each reply's fields. A
 * user is added under a facebookId that is new on each run and then read back. Two questions are
 * added and listed, in full and one drawn at random. A video is then added for the first question
 * and that user, an encoding report is posted for it, and it is read back alone and in the full
 * list. The first question's watermark and the logo are fetched, then the first question is
 * updated and the second is deleted. The order matters: the video add needs the user's facebookId
 * and the first question's id, and the callback needs the new video's id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Swagger;

/// <summary>
/// One pass over the library's jobs; the first argument is the API token.
/// </summary>
public class Program
{
    public static async Task Main(string[] args)
    {
        // args[0] is the token; with no argument, indexing throws IndexOutOfRangeException before
        // any request is sent.
        Api.Initialize(args[0]);

        // Ticks change between runs, so each run sends a facebookId it has not used before;
        // User.get and Video.add below reuse it.
        string facebookId = "fb-" + DateTime.UtcNow.Ticks;
        var signedUp = await User.add(new IRequestUserAdd { facebookId = facebookId, first_name = "Ann", name = "Ann Lee", email = "ann@example.com" });
        Console.WriteLine("user added: {0} (error {1})", signedUp.results, signedUp.error);
        var user = (await User.get(facebookId)).results;
        Console.WriteLine("user: {0} {1} {2} <{3}>", user._id, user.facebookId, user.name, user.email);

        // first._id is reused by Video.add, Video.watermarks and Question.update; second._id is
        // used only by the delete at the end.
        var first = (await Question.add(new IRequestQuestionAdd { question = "Where did you film this?", status = true })).results;
        var second = (await Question.add(new IRequestQuestionAdd { question = "Who is with you?", status = true })).results;
        Console.WriteLine("questions added: {0} \"{1}\", {2} \"{3}\"", first._id, first.question, second._id, second.question);
        foreach (var listed in (await Question.getAll()).results)
        {
            Console.WriteLine("question: {0} \"{1}\" status {2}", listed._id, listed.question, listed.status);
        }
        // The argument 1 asks for a single question drawn at random.
        foreach (var drawn in (await Question.getAllRandom(1)).results)
        {
            Console.WriteLine("at random: {0} \"{1}\"", drawn._id, drawn.question);
        }

        // This links the video to the first question and to the user added above, both by id.
        var added = (await Video.add("http://cdn.example/clip.mp4", 640, 480, first._id, facebookId)).results;
        Console.WriteLine("video added: {0} {1}, by {2}, for \"{3}\"", added._id, added.status, added.publisher.name, added.question.question);
        // The report holds one output whose state is finished, so the video has one format once it
        // is sent.
        var report = new IRequestVideoCallback
        {
            outputs = new List<IRequestCallbackOutput>
            {
                new IRequestCallbackOutput { id = "1", label = "mp4", state = "finished", url = "http://cdn.example/clip-640.mp4", width = 640, height = 480, duration_in_ms = 90000 }
            }
        };
        // The callback is addressed by the id that Video.add returned.
        var encoded = (await Video.callback(added._id, report)).results;
        Console.WriteLine("encoding report: video {0} {1}, {2} format(s)", encoded._id, encoded.status, encoded.formats.Count);
        var video = (await Video.get(added._id)).results;
        // Prints one line for each format stored for the video, using the video that was read back
        // rather than the callback's reply.
        foreach (var format in video.formats)
        {
            Console.WriteLine("video {0} {1}: {2} {3}x{4} {5}", video._id, video.status, format.label, format.width, format.height, format.url);
        }
        foreach (var listed in (await Video.getAll()).results)
        {
            Console.WriteLine("video: {0} {1} by {2}", listed._id, listed.status, listed.publisher.facebookId);
        }

        // The logo call below takes the same 300, but no question id.
        var watermark = (await Video.watermarks(300, first._id)).results;
        Console.WriteLine("question watermark: {0} {1}x{2}, {3} bytes, {4}", watermark.public_id, watermark.width, watermark.height, watermark.bytes, watermark.url);
        var logo = (await Video.logo(300)).results;
        Console.WriteLine("logo: {0} {1}x{2}, {3} bytes, {4}", logo.public_id, logo.width, logo.height, logo.bytes, logo.url);

        // Sets a new text for the first question and turns its status to false.
        var updated = (await Question.update(first._id, new IRequestQuestionUpdate { question = "Where was this filmed?", status = false })).results;
        Console.WriteLine("question updated: {0} \"{1}\" status {2}", updated._id, updated.question, updated.status);
        // The delete reply's results are printed as they come back.
        var deleted = await Question.delete(second._id);
        Console.WriteLine("question {0} deleted: {1}", second._id, deleted.results);
    }
}
