// Stand-in for the YouTube service, which can't be reached here. It takes the video id from a bare id,
// a watch?v=ID URL or a youtu.be/ID URL and builds the stream address for it on this machine.
using System.Text.RegularExpressions;

public class YoutubeVideo
{
	public static readonly YoutubeVideo Instance = new YoutubeVideo();

	public string RequestVideo(string idOrUrl, int quality)
	{
		var match = Regex.Match(idOrUrl, @"(?:[?&]v=|youtu\.be/)([^?&#/]+)");
		var id = match.Success ? match.Groups[1].Value : idOrUrl;
		return "http://localhost/" + id + "/" + quality + ".mp4";
	}
}
