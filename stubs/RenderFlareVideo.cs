// Stand-in for the Android video plugin: writes the frame count in place of the mp4.
namespace com.evronia.renderflare
{
	public class RenderFlareVideo
	{
		int width, height, frames;
		string path;
		public void init(int width, int height, string path) { this.width = width; this.height = height; this.path = path; System.Console.WriteLine("init " + width + "x" + height + " " + path); }
		public void draw(int texture) => frames++;
		public void stopRender() => System.IO.File.WriteAllText(path, width + "x" + height + ", " + frames + " frames");
		public static void refreshGallery(string path) => System.Console.WriteLine("gallery rescans " + path);
	}
}
