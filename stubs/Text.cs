// Stand-in for Unity's UI Text: it holds the text that the game would show; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
