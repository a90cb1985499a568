// Stand-in for PlayMaker: the members AN_Share calls.
namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute : System.Attribute { public ActionCategoryAttribute(string category) {} }
	public class FsmString { public string Value; }
	public class FsmTexture { public UnityEngine.Texture Value; }
	/// <summary>
	/// Finish does nothing here, unlike PlayMaker, where it marks the action finished.
	/// </summary>
	public class FsmStateAction { public virtual void OnEnter() {} public void Finish() {} }
}
