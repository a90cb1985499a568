/*
 * Records a camera's view to an MP4 through an Android Java object. Start renders the camera into
 * a 600x600 texture, shows it in a RawImage and initialises the recorder with the output path.
 * While recording is set, each Update passes the texture's native pointer to the recorder.
 * Stopping waits for the frame to end, then stops the recorder and rescans the gallery.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.UI;
using System;
using System.IO;
using UnityEngine.Networking;

public class rendertotexture : MonoBehaviour {
	bool recording;
	public Camera cam;
	public RawImage sour;

	private  AndroidJavaObject javaObj;

     /// <summary>
     /// Creates the Java object on first use and returns the same instance afterwards.
     /// </summary>
     private AndroidJavaObject GetJavaObject() {
         if (javaObj == null) {
             javaObj = new AndroidJavaObject("com.evronia.renderflare.RenderFlareVideo");
       
         }
         return javaObj;
     }
	public RenderTexture abc;
		 
	public GameObject RecordOBJ;
	void Start () {
		videoPath = Application.persistentDataPath.Replace("Android/data/com.doodle.avatar.video.maker/files", "DoodleFB.mp4");
		Debug.Log(videoPath);
		if (File.Exists(videoPath)) {
			File.Delete(videoPath);
			GetJavaObject().CallStatic("refreshGallery",videoPath);
		}
		cam.targetTexture = new RenderTexture(600, 600, 24);
		sour.texture=cam.targetTexture;
		abc=cam.targetTexture;
		recording=false;
		GetJavaObject().Call("init",new object[]{600,600,videoPath});
		Debug.Log("init done");
	}
	public void record () {
		RecordOBJ.transform.localScale=new Vector3(1,1,1);
		recording=true;	
		Debug.Log("recording");
	}
	string videoPath;
	string ppp="222.mp4";
	public void stoprecord () {
		StartCoroutine ("endfr");
		RecordOBJ.transform.localScale=new Vector3(0,0,0);
		sharenow.transform.localScale=new Vector3(1,1,1);
		Application.OpenURL("fb://user/me");
	}
	void Update () {
		if (recording) { 
			GetJavaObject().Call("draw",(int) abc.GetNativeTexturePtr());
		}
		
	}
	public GameObject sharenow;
	 
	 IEnumerator endfr()
	{
		// Waiting here lets this frame's Update draw before rendering stops.
		yield return new WaitForEndOfFrame();
		recording=false;
		GetJavaObject().Call("stopRender");
		GetJavaObject().CallStatic("refreshGallery",videoPath);
		Debug.Log("stopped record");
	}
}
