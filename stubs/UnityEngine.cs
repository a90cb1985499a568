// Stand-in for the Unity engine: the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Gives the object's hash code as the pointer, unlike Unity, which gives the native graphics
	/// texture handle.
	/// </summary>
	public class Texture { public IntPtr GetNativeTexturePtr() => GetHashCode(); }
	public class Texture2D : Texture {}
	public class RenderTexture : Texture { public RenderTexture(int width, int height, int depth) {} }
	public class Camera { public RenderTexture targetTexture; }
	public class GameObject { public Transform transform = new Transform(); }
	public class Transform { public Vector3 localScale; }
	public struct Vector3 { public float x, y, z; public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; } }
	public class WaitForEndOfFrame {}
	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Application
	{
		public static string persistentDataPath;
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
	}
	public class MonoBehaviour
	{
		List<IEnumerator> coroutines = new List<IEnumerator>();
		/// <summary>
		/// Unlike Unity, which returns nothing and logs an error when no receiver is found, this
		/// returns the method's result and throws if the method is missing.
		/// </summary>
		public object SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		public void StartCoroutine(string methodName) => Resume((IEnumerator)SendMessage(methodName));
		public void EndOfFrame() { var waiting = coroutines; coroutines = new List<IEnumerator>(); waiting.ForEach(Resume); }
		void Resume(IEnumerator routine) { if (routine.MoveNext()) coroutines.Add(routine); }
	}
	public class AndroidJavaObject
	{
		object instance;
		public AndroidJavaObject(string className) => instance = Activator.CreateInstance(Type.GetType(className, true));
		public void Call(string methodName, params object[] args) => instance.GetType().GetMethod(methodName).Invoke(instance, args);
		public void CallStatic(string methodName, params object[] args) => instance.GetType().GetMethod(methodName).Invoke(null, args);
	}
}
namespace UnityEngine.UI { public class RawImage { public Texture texture; } }
namespace UnityEngine.SocialPlatforms.Impl {}
namespace UnityEngine.Networking {}
