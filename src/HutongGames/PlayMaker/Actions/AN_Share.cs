/*
 * PlayMaker action that opens an Android share intent with the title and message, plus the texture
 * when one is set.
 */
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("Android Native - Social")]
	public class AN_Share : FsmStateAction
	{
		
		public FsmString title;
		public FsmString message;
		public FsmTexture texture;
		
		
		public AN_Share()
		{}
		
		public override void OnEnter () {
			
			if(texture.Value != null) {
				AndroidSocialGate.StartShareIntent(title.Value, message.Value, (UnityEngine.Texture2D) texture.Value, string.Empty);	
			} else {
				AndroidSocialGate.StartShareIntent(title.Value, message.Value, string.Empty);
			}
			
			// Finishes at once, so the action does not wait for the share dialog.
			Finish();
		}
		
	}
}
