// One test a job of ../shared/JOBS.md, then the rules they rest on, through the scene of example/.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so every test gets its own prefs file and report
/// list. The statics of the scripts and of PlayerLoop are shared, which is why parallel runs are
/// disabled.
/// </summary>
public class GameTests : IDisposable {
	/// <summary>
	/// A random file name in the temp folder, so no test inherits another's PlayerPrefs.
	/// </summary>
	readonly string prefs = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
	readonly List<string> reports = new List<string>();
	Scene scene;

	public GameTests() {
		// The statics that a fresh launch has and no script's Start sets.
		giroscope.poketball = 0;
		// TapThatCannotThrowPlaysError sets this, so it must not leak into later tests.
		giroscope.menu_collection = false;
		cat_script.mydeath = false;
		// Sounds and ad requests land in reports instead of on the console.
		PlayerLoop.report = reports.Add;
	}

	/// <summary>
	/// Removes whatever the test's launches wrote to the prefs file.
	/// </summary>
	public void Dispose() {File.Delete(prefs);}

	Scene Launch(SystemLanguage language = SystemLanguage.English, bool gyro = true) {
		// Cleared before the scene runs its first frame, so reports hold only this launch's
		// output.
		reports.Clear();
		return scene = new Scene(language, gyro, prefs);
	}

	// A launch past the intro, until the radar has found a character.
	Scene Found(SystemLanguage language = SystemLanguage.English, bool gyro = true) {
		Launch(language, gyro).intro.button_start();
		// Once start is pressed the countdown begins at 9, and 9.1 s (273 frames of 1/30 s)
		// outlasts it.
		scene.Wait(9.1f);
		reports.Clear();
		return scene;
	}

	/// <summary>
	/// Screen centre x of the 1080-wide screen, near the bottom, where the ball button is expected.
	/// </summary>
	void TapBall() {scene.Tap(540, 1780);}
	void TapCardClose() {scene.Tap(540, 1700);}
	/// <summary>
	/// GUI records entries as "label \"Start\" at (x, y, w, h)", so matching the part before " at "
	/// ignores the rect.
	/// </summary>
	bool Drawn(string text) {return PlayerLoop.drawn.Exists(d => d.StartsWith(text + " at "));}
	static float Angle(GameObject o) {return o.transform.rotation.eulerAngles.y;}

	[Fact]
	public void WelcomeScreenShowsOnceAndStartResumesTime() {
		Launch();
		Assert.True(scene.intro.intro_canvas.activeSelf);
		// While the intro is up, time is stopped.
		Assert.Equal(0, Time.timeScale);
		scene.intro.button_start();
		Assert.False(scene.intro.intro_canvas.activeSelf);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "sound: click" }, reports);
		Assert.True(PlayerPrefs.HasKey("intro"));
		Assert.Equal(9, giroscope.timein);

		// The second launch uses the same prefs file, and the test expects the intro not to
		// return.
		Launch();
		scene.Wait(1);
		Assert.False(scene.intro.intro_canvas.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData(SystemLanguage.Russian, true, "Добро пожаловать в игру Pocket Roblox Characters GO!", "Начать", "На вашем устройстве есть гироскоп! Виртуальная реальность включена", "support_yes")]
	[InlineData(SystemLanguage.English, false, "Welcome to the game Pocket Roblox Characters GO!", "Start", "There is no gyroscope on your device, virtual reality will be simplified", "support_no")]
	public void WelcomeTextsFollowLanguageAndGyroscope(SystemLanguage language, bool gyro, string welcome, string start, string gyroText, string sprite) {
		intro intro = Launch(language, gyro).intro;
		Assert.Equal(welcome, intro.text_welcome.text);
		Assert.Equal(start, intro.text_start.text);
		Assert.Equal(gyroText, intro.text_gyro_support.text);
		Assert.Equal(sprite, intro.img_support.sprite.name);
	}

	[Fact]
	public void RadarFindsCharacterWhenTimeinRunsOut() {
		Launch().intro.button_start();
		// 8.8 s is still short of the 9 s countdown, and the full 9.1 s is reached in the next
		// step.
		scene.Wait(8.8f);
		Assert.False(PlayerPrefs.HasKey("cat_find"));
		Assert.False(Scene.Shown(scene.cat));
		Assert.False(Scene.Shown(scene.ball.targetpoint_on_radar));

		scene.Wait(0.3f);
		Assert.InRange(PlayerPrefs.GetFloat("cat_find"), 1, 12);
		Assert.True(Scene.Shown(scene.cat));
		Assert.True(Scene.Shown(scene.ball.targetpoint_on_radar));
		Assert.False(giroscope.cat_active);
	}

	[Fact]
	public void CameraFollowsDeviceAndMarkerTurnsByYawDifference() {
		Found();
		scene.Tilt(30, 120);
		scene.Wait(0.1f);
		Assert.Equal(30, giroscope.rotX, 3);
		Assert.Equal(120, giroscope.rotY, 3);
		Assert.False(scene.ball.see_on_cat);
		// Character yaw 100 minus device yaw 120 gives -20, which reads as 340. At yaw 104 it
		// gives -4, or 356.
		Assert.Equal(340, Angle(scene.ball.targetpoint_on_radar), 3);
		scene.Tilt(30, 104);
		scene.Wait(0.1f);
		Assert.True(scene.ball.see_on_cat);
		Assert.Equal(356, Angle(scene.ball.targetpoint_on_radar), 3);
	}

	// The character stands at x 20, y 100: on target for yaw 92 to 108 and pitch 23 to 45.
	[Theory]
	[InlineData(20, 23, 92, true)]
	[InlineData(20, 45, 108, true)]
	[InlineData(20, 22, 100, false)]
	[InlineData(20, 46, 100, false)]
	[InlineData(20, 30, 91, false)]
	[InlineData(20, 30, 109, false)]
	[InlineData(61, 70, 100, false)]
	public void OnTargetOnlyInsideTheAimWindow(float catX, float pitch, float yaw, bool onTarget) {
		Found();
		scene.cat.transform.rotation = Quaternion.Euler(catX, 100, 0);
		scene.Tilt(pitch, yaw);
		scene.Wait(0.1f);
		Assert.Equal(onTarget, scene.ball.see_on_cat);
	}

	[Fact]
	public void WithoutGyroscopeAlwaysOnTargetAndMarkerAtZero() {
		// With no gyroscope the tilt below is not followed.
		Found(gyro: false);
		scene.Tilt(80, 250);
		scene.Wait(0.1f);
		Assert.True(scene.ball.see_on_cat);
		Assert.Equal(0, Angle(scene.ball.targetpoint_on_radar));
	}

	[Fact]
	public void ThrowOnTargetCatchesAfterFiveSeconds() {
		Found();
		scene.Tilt(30, 100);
		TapBall();
		Assert.Equal(new[] { "sound: boost" }, reports);
		Assert.True(scene.ball.ray_effect.activeSelf);
		Assert.False(scene.ball.button_menu.activeSelf);
		// The throw itself writes the ball count to PlayerPrefs, though the count stays 0 until
		// the catch.
		Assert.True(PlayerPrefs.HasKey("poketballs"));

		// By 3.6 s the character has run away and the ray is gone, but the catch is not counted
		// yet.
		scene.Wait(3.6f);
		Assert.False(Scene.Shown(scene.ball.ray_effect));
		Assert.False(Scene.Shown(scene.ball.targetpoint_on_radar));
		Assert.False(Scene.Shown(scene.cat));
		Assert.Equal(0, giroscope.poketball);

		// 5.1 s in total passes the 5 s mark. The card then stops time and shows the found
		// character's texture, for example "cat07" for cat_find 7.
		scene.Wait(1.5f);
		Assert.Equal(-1, giroscope.poketball);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Drawn("texture cat" + PlayerPrefs.GetFloat("cat_find").ToString("00")));
	}

	// Aim lost before the character runs away, or during the 1.5 s wait after: either cancels the
	// throw, calls the character back, and a new throw takes the full 5 s again.
	[Theory]
	[InlineData(2)]
	[InlineData(3.6f)]
	public void AimLostBeforeTheCardCancelsThrow(float secondsOnTarget) {
		Found();
		scene.Tilt(30, 100);
		TapBall();
		scene.Wait(secondsOnTarget);
		// Yaw 130 is outside the 92 to 108 window.
		scene.Tilt(30, 130);
		scene.Wait(4);
		Assert.False(ball_script.caught_cat);
		Assert.Equal(0, giroscope.poketball);
		Assert.False(Scene.Shown(scene.ball.ray_effect));
		Assert.True(Scene.Shown(scene.ball.button_menu));
		Assert.True(Scene.Shown(scene.cat));

		scene.Tilt(30, 100);
		TapBall();
		scene.Wait(3.6f);
		Assert.False(ball_script.caught_cat);
		scene.Wait(1.5f);
		Assert.True(ball_script.caught_cat);
	}

	[Fact]
	public void TapThatCannotThrowPlaysError() {
		Launch().intro.button_start();
		scene.Wait(1);
		reports.Clear();
		TapBall();
		Assert.Equal(new[] { "sound: error" }, reports);

		// The total is now 9.1 s, so a character is found, but yaw 130 is off target.
		scene.Wait(8.1f);
		scene.Tilt(30, 130);
		reports.Clear();
		TapBall();
		Assert.Equal(new[] { "sound: error" }, reports);

		scene.Tilt(30, 100);
		// Even on target, an open collection menu blocks the throw.
		giroscope.menu_collection = true;
		reports.Clear();
		TapBall();
		Assert.Equal(new[] { "sound: error" }, reports);
		Assert.False(ball_script.button_ball_press);
	}

	[Fact]
	public void CardCloseSavesCharacterRequestsAdAndStartsNextHunt() {
		Found();
		scene.Tilt(30, 100);
		TapBall();
		scene.Wait(5.2f);
		// The key saved on close uses the same two-digit number, for example "cat_save_07".
		string saved = "cat_save_" + PlayerPrefs.GetFloat("cat_find").ToString("00");
		Assert.True(Drawn("label \"Add to the collection\""));
		reports.Clear();
		TapCardClose();
		Assert.True(PlayerPrefs.HasKey(saved));
		Assert.Equal(1, Time.timeScale);
		Assert.True(scene.ball.button_menu.activeSelf);
		// Closing the card reports only the ad request, with no sound.
		Assert.Equal(new[] { "ad: interstitial shown" }, reports);

		// The next hunt waits the full 9 s countdown again.
		scene.Wait(9.1f);
		Assert.False(giroscope.cat_active);
		Assert.True(Scene.Shown(scene.cat));
	}

	[Theory]
	[InlineData(SystemLanguage.English, "Max", "Add to the collection", "It is already in the collection")]
	[InlineData(SystemLanguage.Russian, "Макс", "Добавлен в коллекцию", "Уже есть в коллекции")]
	public void CardNamesCharacterAndSaysWhetherItIsNew(SystemLanguage language, string name, string added, string already) {
		Found(language);
		scene.Tilt(30, 100);
		foreach(string status in new[] { added, already }){
			// Forcing character 12 before each throw makes the second pass catch the same one, so
			// the card first says it is added and then that it is already there.
			PlayerPrefs.SetFloat("cat_find", 12);
			TapBall();
			scene.Wait(5.2f);
			Assert.True(Drawn("label \"" + name + "\""));
			Assert.True(Drawn("label \"" + status + "\""));
			TapCardClose();
			scene.Wait(9.1f);
		}
	}

	[Fact]
	public void SpinRates() {
		Found();
		// Over one second (30 frames) the radar and model turn 90 degrees, and the ball turns 30.
		float radar = Angle(scene.radar), model = Angle(scene.model), ball = Angle(scene.ball.gameObject);
		float modelZ = scene.model.transform.rotation.eulerAngles.z;
		scene.Wait(1);
		Assert.Equal((radar + 90) % 360, Angle(scene.radar), 2);
		Assert.Equal((model + 90) % 360, Angle(scene.model), 2);
		Assert.Equal((modelZ + 90) % 360, scene.model.transform.rotation.eulerAngles.z, 2);
		Assert.Equal((ball + 30) % 360, Angle(scene.ball.gameObject), 2);

		scene.Tilt(30, 100);
		TapBall();
		ball = Angle(scene.ball.gameObject);
		scene.Wait(1);
		// After a throw the ball turns back 10 degrees a second, which is 350 modulo 360.
		Assert.Equal((ball + 350) % 360, Angle(scene.ball.gameObject), 2);
	}
}
