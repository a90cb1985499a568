/*
 * Unity component that, on start, creates an Android Java object and passes it a 1080 by 1080 size
 * and an output file path.
 */
using UnityEngine;
using UnityEngine.UI;

public class capturenow : MonoBehaviour
{
	bool recording;
	public static string pathh;
	public RawImage sour;
	AndroidJavaObject javaObj;
	string ppp = "222.mp4";

	void Start ()
	{
		
		recording = false;
		// The path is the fixed folder plus ppp.
		GetJavaObject().Call("init", new object[] { 1080, 1080, "/storage/emulated/0/UnityAdsVideoCache/"+ppp });//path:/storage/emulated/0/UnityAdsVideoCache
	}

	AndroidJavaObject GetJavaObject()
	{
		// Built on first use; later calls reuse it.
		if (javaObj == null)
		{
			javaObj = new AndroidJavaObject("com.evronia.renderflare.RenderFlareVideo");
		}
		return javaObj;
	}

	void Update ()
	{
	}
}
