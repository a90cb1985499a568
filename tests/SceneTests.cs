/*
 * Runs Program.Main for the record, share and capture scenes and checks the captured console text
 * and the written video file.
 */
using System;
using System.IO;
using Xunit;

public class SceneTests
{
	/// <summary>
	/// Console output is redirected into a fresh writer before each run, so only that run's text is
	/// returned.
	/// </summary>
	static string Run(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Fact]
	public void RecordReplacesAnOldVideoWithTheDrawnFrames()
	{
		var dir = Directory.CreateTempSubdirectory().FullName;
		var video = Path.Combine(dir, "DoodleFB.mp4");
		File.WriteAllText(video, "old");
		// The old video file sits in the temp folder itself, while persistentDataPath points below
		// it, and the test expects that file to be overwritten.
		var output = Run("record", Path.Combine(dir, "Android/data/com.doodle.avatar.video.maker/files"), "3");
		Assert.EndsWith("open fb://user/me\ngallery rescans " + video + "\nstopped record\n", output);
		Assert.Equal("600x600, 3 frames", File.ReadAllText(video));
	}

	[Fact]
	public void ShareSendsThePictureOnlyWhenOneIsSet()
	{
		// A fourth argument makes Program pass a texture, which selects the picture overload of
		// the share stub.
		Assert.Equal("share My doodle: Look, with a picture\n", Run("share", "My doodle", "Look", "picture"));
		Assert.Equal("share My doodle: Look\n", Run("share", "My doodle", "Look"));
	}

	[Fact]
	public void CaptureInitsTheRecorderAt1080()
	{
		Assert.Equal("init 1080x1080 /storage/emulated/0/UnityAdsVideoCache/222.mp4\n", Run("capture"));
	}
}
