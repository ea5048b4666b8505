// The game's scene as the Unity scene would hold it, built in code from the real scripts on the
// engine stand-in; the art and sounds are blank placeholders named as their fields.
using UnityEngine;
using UnityEngine.UI;

public class Scene {
	public GameObject camera, cat, radar, model;
	public intro intro;
	public ball_script ball;

	public Scene(SystemLanguage language, bool gyro, string prefsFile) {
		PlayerLoop.Open(prefsFile);
		Application.systemLanguage = language;
		SystemInfo.supportsGyroscope = gyro;
		Screen.width = 1080;
		Screen.height = 1920;

		camera = new GameObject("Main Camera");
		camera.AddComponent<AudioSource>();
		camera.AddComponent<camera_view1>();
		camera.AddComponent<giroscope>();
		intro = camera.AddComponent<intro>();
		intro.maincamera = camera;
		intro.click = new AudioClip { name = "click" };
		intro.intro_canvas = new GameObject("intro_canvas");
		intro.intro_canvas.SetActive(false);
		intro.text_welcome = Text("text_welcome");
		intro.text_center = Text("text_center");
		intro.text_gyro_support = Text("text_gyro_support");
		intro.text_start = Text("text_start");
		intro.img_support = new GameObject("img_support").AddComponent<Image>();
		intro.support_yes = new Sprite { name = "support_yes" };
		intro.support_no = new Sprite { name = "support_no" };

		GameObject ball_object = new GameObject("ball");
		ball_object.AddComponent<AudioSource>();
		ball = ball_object.AddComponent<ball_script>();
		ball.maincamera = camera;
		ball.ray_effect = new GameObject("ray_effect");
		ball.targetpoint_on_radar = new GameObject("targetpoint_on_radar");
		ball.button_menu = new GameObject("button_menu");
		ball.boost = new AudioClip { name = "boost" };
		ball.error = new AudioClip { name = "error" };
		foreach(System.Reflection.FieldInfo f in typeof(ball_script).GetFields()){
			if(f.FieldType == typeof(Texture2D)){f.SetValue(ball, new Texture2D { name = f.Name });}
		}

		cat = new GameObject("cat") { tag = "cats" };
		cat.transform.rotation = Quaternion.Euler(20, 100, 0);
		cat.AddComponent<Renderer>();
		cat.AddComponent<cat_script>();

		radar = new GameObject("radar");
		radar.AddComponent<radar_rotate>().speedy = 90;
		model = new GameObject("pokeball");
		pokeball_rotate spin = model.AddComponent<pokeball_rotate>();
		spin.speedy = 90;
		spin.speedz = 90;
		new GameObject("admob").AddComponent<AdmobVNTIS_Interstitial>();
		// The launch's first frame.
		PlayerLoop.Frame();
	}

	static Text Text(string name) {return new GameObject(name).AddComponent<Text>();}

	// Whether the last frame rendered the object: active after Update, and its renderer enabled.
	public static bool Shown(GameObject o) {
		Renderer renderer = o.GetComponent<Renderer>();
		return PlayerLoop.rendered.Contains(o) && (renderer == null || renderer.enabled);
	}

	public void Wait(float seconds) {
		for(int i = 0; i < System.Math.Round(seconds / PlayerLoop.frameStep); i++){PlayerLoop.Frame();}
	}

	// A touch, handled by the next frame's OnGUI, which this runs.
	public void Tap(float x, float y) {
		PlayerLoop.tap = (x, y);
		PlayerLoop.Frame();
	}

	// The device's attitude, in degrees.
	public void Tilt(float pitch, float yaw) {Input.gyro.attitude = Quaternion.Euler(pitch, yaw, 0);}
}
