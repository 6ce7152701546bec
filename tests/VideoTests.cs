using System.Threading.Tasks;
using Swagger;
using Xunit;

[Collection("host")]
public class VideoTests
{
    [Fact]
    public async Task QuestionWatermarkIsSizedToItsText()
    {
        // 36 letters at 12 px a letter in 120 px: 10 a line, so 4 lines of 24 px.
        var question = (await Question.add(new IRequestQuestionAdd { question = "Which city is the capital of France?", status = true })).results;

        var mark = (await Video.watermarks(120, question._id)).results;
        Assert.Equal("watermarks/question/" + question._id + "/120", mark.public_id);
        Assert.Equal(120, mark.width);
        Assert.Equal(96, mark.height);
        Assert.Equal(120 * 96 * 4, mark.bytes);
    }

    [Fact]
    public async Task LogoIsAQuarterOfItsWidthHigh()
    {
        var logo = (await Video.logo(400)).results;
        Assert.Equal("watermarks/logo/400", logo.public_id);
        Assert.Equal(400, logo.width);
        Assert.Equal(100, logo.height);
    }
}
