// Plays the engine's part in each scene.
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		// args[0] picks the scene, and any other value does nothing; the record and share cases
		// also read later arguments, so too few arguments throw.
		switch (args[0])
		{
			case "record":
				Application.persistentDataPath = args[1];
				var scene = new rendertotexture { cam = new Camera(), sour = new RawImage(), RecordOBJ = new GameObject(), sharenow = new GameObject() };
				scene.SendMessage("Start");
				scene.record();
				// Each frame is one Update followed by one EndOfFrame, which resumes every
				// coroutine waiting on the frame's end. The frame count args[2] is parsed again on
				// each pass.
				for (int frame = 0; frame < int.Parse(args[2]); frame++)
				{
					scene.SendMessage("Update");
					scene.EndOfFrame();
				}
				scene.stoprecord();
				// One more EndOfFrame lets coroutines that are waiting when stoprecord returns
				// take one more step.
				scene.EndOfFrame();
				break;
			case "share":
				// The texture is set only when a fourth argument exists, so the share is with or
				// without a picture.
				new AN_Share { title = new FsmString { Value = args[1] }, message = new FsmString { Value = args[2] }, texture = new FsmTexture { Value = args.Length > 3 ? new Texture2D() : null } }.OnEnter();
				break;
			case "capture":
				new capturenow().SendMessage("Start");
				break;
		}
	}
}
