// Stand-in for Unity's immediate-mode GUI: nothing is drawn; each call in the Repaint event is
// recorded in PlayerLoop.drawn, and a button answers, in the MouseUp event, the tap that the host queued.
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

	public enum EventType { Layout, MouseUp, Repaint }

	// The GUI event that the current OnGUI call handles.
	public class Event {
		public static Event current = new Event();
		public EventType type = EventType.Repaint;
	}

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

		public static void Label(Rect position, string text) {Draw("label \"" + text + "\" at " + position);}
		public static void DrawTexture(Rect position, Texture image) {Draw("texture " + image.name + " at " + position);}

		// In the MouseUp event, true when the queued tap lies inside the rect; the tap is used up.
		public static bool Button(Rect position, Texture image, GUIStyle style) {
			Draw("button " + image.name + " at " + position);
			if(Event.current.type != EventType.MouseUp || PlayerLoop.tap == null || !position.Contains(PlayerLoop.tap.Value.x, PlayerLoop.tap.Value.y)){return false;}
			PlayerLoop.tap = null;
			return true;
		}

		static void Draw(string drawing) {if(Event.current.type == EventType.Repaint){PlayerLoop.drawn.Add(drawing);}}
	}
}
