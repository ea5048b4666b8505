// Stand-in for Unity's immediate-mode GUI: nothing is drawn; each call is recorded in
// PlayerLoop.drawn, and a button answers the tap that the host queued.
namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) {this.x = x; this.y = y; this.width = width; this.height = height;}
		public bool Contains(float px, float py) {return px >= x && px < x + width && py >= y && py < y + height;}
		public override string ToString() {return "(" + x + ", " + y + ", " + width + ", " + height + ")";}
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) {this.r = r; this.g = g; this.b = b; this.a = a;}
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color blue { get { return new Color(0, 0, 1, 1); } }
	}

	public enum TextAnchor { UpperCenter }

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public static GUIStyle none = new GUIStyle();
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();

		public static void Label(Rect position, string text) {PlayerLoop.drawn.Add("label \"" + text + "\" at " + position);}
		public static void DrawTexture(Rect position, Texture image) {PlayerLoop.drawn.Add("texture " + image.name + " at " + position);}

		// True when the queued tap lies inside the rect; the tap is used up.
		public static bool Button(Rect position, Texture image, GUIStyle style) {
			PlayerLoop.drawn.Add("button " + image.name + " at " + position);
			if(PlayerLoop.tap == null || !position.Contains(PlayerLoop.tap.Value.x, PlayerLoop.tap.Value.y)){return false;}
			PlayerLoop.tap = null;
			return true;
		}
	}
}
