// Stand-in for Unity's UI module, not Unity itself: only the members the game's scripts call.
namespace UnityEngine.UI {

	public class Image : Behaviour {
		public Sprite overrideSprite;
		public Color color = Color.white;
	}

	public class Text : Behaviour {
		public string text = "";
	}

	public class Button : Behaviour {
		public bool interactable = true;
	}

	public class LayoutElement : Behaviour {
		public float preferredWidth;
	}

	public struct ColorBlock {
	}
}
