// The host's part: builds the game's scene from the real scripts and runs it on typed input.
using System;
using System.Linq;
using UnityEngine;

// Reads optional flag pairs, sets up the console host, builds the scene (which runs the first
// frame), then turns each input line into a command. A command is keyed by its first word and how
// many numbers follow it. Every command except show advances frames or changes scene input. Show
// prints what the last frame drew and some game state, without running a frame.
string language = "English", gyro = "yes", prefs = "playerprefs.txt";
// A flag with no value after it is ignored, and so are unknown flags.
for(int i = 0; i + 1 < args.Length; i += 2){
	if(args[i] == "--language"){language = args[i + 1];}
	else if(args[i] == "--gyro"){gyro = args[i + 1];}
	else if(args[i] == "--prefs"){prefs = args[i + 1];}
}
// Float text printed by Show then uses a dot as the decimal point.
System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
PlayerLoop.report = Console.WriteLine;
// Any language other than exactly "Russian" becomes English, and only "no" turns the gyroscope
// off.
Scene scene = new Scene(language == "Russian" ? SystemLanguage.Russian : SystemLanguage.English, gyro != "no", prefs);

string line;
while((line = Console.ReadLine()) != null && line.Trim() != "quit"){
	string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	float[] number = word.Skip(1).Select(w => float.TryParse(w, System.Globalization.CultureInfo.InvariantCulture, out float n) ? n : float.NaN).ToArray();
	// For example, "tap 540 1780" becomes "tap/2", and a bare "wait" becomes "wait/0", which falls
	// through to usage.
	string command = word.Length == 0 ? "" : word[0] + "/" + number.Length;
	// One unparsable argument (it became NaN) blanks the command so that usage is printed.
	if(number.Any(float.IsNaN)){command = "";}
	if(command == "wait/1"){scene.Wait(number[0]);}
	else if(command == "tilt/2"){scene.Tilt(number[0], number[1]);}
	else if(command == "tap/2"){scene.Tap(number[0], number[1]);}
	else if(command == "start/0"){
		if(scene.intro.intro_canvas.activeSelf){scene.intro.button_start();}else{Console.WriteLine("the intro is not up");}
	}
	else if(command == "show/0"){Show(scene);}
	else{Console.WriteLine("usage: wait SECONDS | tilt PITCH YAW | tap X Y | start | show | quit");}
}

static void Show(Scene scene) {
	// This is the Repaint output of the last frame's OnGUI.
	foreach(string drawn in PlayerLoop.drawn){Console.WriteLine(drawn);}
	intro intro = scene.intro;
	if(intro.intro_canvas.activeSelf){
		Console.WriteLine("intro: " + intro.text_welcome.text);
		Console.WriteLine("intro: " + intro.text_center.text);
		Console.WriteLine("intro: " + intro.text_gyro_support.text + " [" + intro.img_support.sprite.name + "]");
		Console.WriteLine("intro button: " + intro.text_start.text);
	}
	Console.WriteLine("ray " + Shown(scene.ball.ray_effect) + ", radar marker " + Shown(scene.ball.targetpoint_on_radar)
		+ " at " + scene.ball.targetpoint_on_radar.transform.rotation.eulerAngles.y + ", menu button " + Shown(scene.ball.button_menu)
		+ ", character " + Shown(scene.cat));
	Console.WriteLine("ball y angle " + scene.ball.transform.rotation.eulerAngles.y + ", timein " + giroscope.timein + ", poketball " + giroscope.poketball
		+ ", cat_find " + (PlayerPrefs.HasKey("cat_find") ? PlayerPrefs.GetFloat("cat_find").ToString() : "none") + ", time scale " + Time.timeScale);
}

static string Shown(GameObject o) {return Scene.Shown(o) ? "shown" : "hidden";}
