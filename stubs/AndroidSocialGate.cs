// Stand-in for the Android share sheet: prints what it would share.
public static class AndroidSocialGate
{
	public static void StartShareIntent(string title, string message, UnityEngine.Texture2D picture, string app) => System.Console.WriteLine("share " + title + ": " + message + ", with a picture");
	public static void StartShareIntent(string title, string message, string app) => System.Console.WriteLine("share " + title + ": " + message);
}
