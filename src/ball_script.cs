using UnityEngine;

/// <summary>
/// Drives the ball's throw in three stages. OnGUI checks aim each GUI event and draws the throw
/// button; a press starts two countdowns that Update runs down; Update then ends in a catch, and
/// OnGUI shows a paused card for the caught character until its button is pressed. State passes
/// between the two methods through instance fields and the static flags below, and also through
/// statics on giroscope and cat_script.
/// </summary>
public class ball_script : MonoBehaviour {
	public GameObject maincamera; 
	/// <summary>
	/// Replaced on each gyro-path GUI call by a lookup of an object tagged "cats", so the value set
	/// in the Inspector is used only until the first such call.
	/// </summary>
	public GameObject currect_cat; 
	public GameObject ray_effect;
	public GameObject targetpoint_on_radar;
	public GameObject button_menu;
	public Texture2D button_ball; 
	/// <summary>
	/// Written on every OnGUI call while giroscope.cat_active is false, and read by Update to
	/// decide whether the first countdown runs or the throw is cancelled.
	/// </summary>
	public bool see_on_cat = false;
	public Texture2D background;
	public Texture2D button1;
	/// <summary>
	/// The twelve textures cat01 to cat12 are matched one to one with cat_nomber values 1 to 12 on
	/// the catch card.
	/// </summary>
	public Texture2D cat01;
	public Texture2D cat02;
	public Texture2D cat03;
	public Texture2D cat04;
	public Texture2D cat05;
	public Texture2D cat06;
	public Texture2D cat07;
	public Texture2D cat08;
	public Texture2D cat09;
	public Texture2D cat10;
	public Texture2D cat11;
	public Texture2D cat12;
	/// <summary>
	/// Spin rate in degrees per second: 30 while idle or not aimed, 350 after a throw and 50 after
	/// a catch.
	/// </summary>
	private float spin_speed;
	/// <summary>
	/// Accumulated yaw in degrees, applied as the ball's world rotation in OnGUI.
	/// </summary>
	private float rotate_y;
	/// <summary>
	/// First countdown after a throw, starting at 3.5 s. While the throw button is not pressable it
	/// is held at 3.5.
	/// </summary>
	private float timetodeath;
	/// <summary>
	/// Second countdown, starting at 1.5 s. It runs only while timewait is true, so it starts after
	/// timetodeath reaches zero.
	/// </summary>
	private float timetowait;
	/// <summary>
	/// Loaded from the "language" preference on each card draw. Only the value 1 selects the
	/// Russian texts; any other value, including the field's default 0 when the key is absent,
	/// selects English.
	/// </summary>
	private float language_nomber;
	/// <summary>
	/// Loaded from the "cat_find" preference on each card draw and compared with 1 to 12 to pick
	/// the card. If it matches none of them, no branch runs and only the background and heading are
	/// drawn.
	/// </summary>
	private float cat_nomber;
	/// <summary>
	/// Static, so other scripts can read it. Set by the throw button and cleared either when aim is
	/// lost or when the catch completes.
	/// </summary>
	public static bool button_ball_press;
	/// <summary>
	/// True between the end of the first countdown and the catch. It gates the second countdown and
	/// is part of the catch condition.
	/// </summary>
	private bool timewait;
	/// <summary>
	/// Static. It is set by the catch in Update and cleared only by a card's button; while it is
	/// true, OnGUI keeps the game paused and draws the card.
	/// </summary>
	public static bool caught_cat; 
	public AudioClip boost;
	public AudioClip error;
	/// <summary>
	/// Cooldown that limits how often Update stops the audio source. After each stop it is raised
	/// by 2 s.
	/// </summary>
	private float time_out_nosound;
	/// <summary>
	/// Request for Update to stop the audio. The not-aimed branch of OnGUI sets it on every call,
	/// and a throw clears it so the boost sound is not cut off.
	/// </summary>
	private bool time_pause_sound;

	/// <summary>
	/// Resets the static flags explicitly, because static fields keep their values across scene
	/// loads, unlike the fields of a new instance.
	/// </summary>
	void Start () {
		AdmobVNTIS_Interstitial inter = AdmobVNTIS_Interstitial._get();
		// The subscription is made only if an interstitial instance exists at this moment. If _get
		// returns null, it is not attempted again.
		if(inter != null){ inter.OnAdOpened += callThisMethodWhenAdOpened; }
		spin_speed = 30;
		time_out_nosound = 0;
		button_ball_press = false;
		caught_cat = false;
		// The ray and the radar marker start hidden. OnGUI activates the marker on its first call
		// while no cat is active.
		ray_effect.active = false;
		targetpoint_on_radar.SetActive(false);
	}

	void Update () {
		// The cooldown decreases only while it is non-negative, so it settles just below zero.
		// That way the cut-off below can fire immediately on the first loss of aim.
		if(time_out_nosound >= 0){time_out_nosound -= Time.deltaTime;}
		// Because OnGUI sets time_pause_sound again on every call while aim is lost, Stop repeats
		// for as long as the player is off target. Each stop adds 2 s, so the next stop waits
		// until the cooldown falls back to 0.1. For example, -0.02 becomes 1.98, and the next stop
		// comes about 1.88 s later.
		if((time_pause_sound == true) && (time_out_nosound <= 0.1f)){time_out_nosound += 2.0f;audio.Stop();time_pause_sound = false;}
		// The first countdown runs only while the player stays on target. Losing aim cancels the
		// throw outright, also during the 1.5 s wait, which it ends and calls the character back;
		// OnGUI then restores the 3.5/1.5 s timers. Re-aiming therefore restarts the full delay
		// rather than resuming it.
		if(button_ball_press == true){if(see_on_cat == true){timetodeath -= Time.deltaTime;}else{button_ball_press = false;timewait = false;cat_script.mydeath = false;}}
		// Decrements run before the catch check below. On the frame the first countdown ends,
		// timewait is set after this line, so the 1.5 s only begins to drain on the next frame.
		if(timewait == true){timetowait -= Time.deltaTime;}
		// When the first countdown ends, the ray and radar marker are hidden and
		// cat_script.mydeath is raised. timewait then starts the second countdown. This branch
		// runs again every frame until the catch below clears button_ball_press, so these flags
		// are set repeatedly during the 1.5 s wait.
		if((timetodeath <= 0) && (button_ball_press == true)){cat_script.mydeath = true;targetpoint_on_radar.SetActive(false);ray_effect.active = false;timewait = true;}//таймер задержки убегания кота
		// The catch needs both countdowns finished and aim held throughout. For example, a throw
		// at t=0 sets the flag at about 3.5 s and catches at about 5.0 s. The rotation reset
		// sticks because OnGUI stops writing the ball's rotation once giroscope.cat_active is
		// true. Setting caught_cat here is what brings up the card in OnGUI.
		if((timetodeath <= 0) && (timetowait <= 0) && (button_ball_press == true) && (timewait == true)){giroscope.poketball -= 1; giroscope.cat_active = true; spin_speed = 50; transform.localRotation = Quaternion.Euler(0.0f,0.0f,0.0f);button_ball_press = false;timewait = false; caught_cat = true;}
	}
	
	/// <summary>
	/// Runs several times per frame, once for each GUI event, and also while Time.timeScale is 0.
	/// Because of that, the card can still be drawn and its button can still respond while the game
	/// is paused.
	/// </summary>
	void OnGUI () {
		if(giroscope.cat_active == false){		
			// With gyro support, aim is judged by comparing the device orientation held in
			// giroscope.rotX and rotY with the Euler angles of the tagged object.
			if(camera_view1.gyro_support == true){
				currect_cat = GameObject.FindGameObjectWithTag("cats");
				// eulerAngles returns each angle in the range 0 to 360. A target pitched slightly
				// upward therefore reads as, for example, 350 rather than -10.
				Vector3 cat_posirion = currect_cat.transform.rotation.eulerAngles;
				float x_coord1 = cat_posirion.x; 
				float y_coord1 = cat_posirion.y;
			// The aim window is ±8° in yaw around the target, and from 3° to 25° above its pitch,
			// and the target's pitch must be at most 60. For example, a target at x=20, y=100 is
			// seen when rotY is between 92 and 108 and rotX is between 23 and 45. A target at
			// x=350 never qualifies.
			if((giroscope.rotY <= y_coord1 + 8) && (giroscope.rotY >= y_coord1 - 8) && (giroscope.rotX <= x_coord1 + 25) && (giroscope.rotX >= x_coord1 + 3) && (x_coord1 <= 60)){see_on_cat = true;}else{see_on_cat = false;}
				targetpoint_on_radar.SetActive(true);
				// The marker's yaw is the negated yaw offset. For example, rotY=110 against a
				// target yaw of 100 gives -10°.
				targetpoint_on_radar.transform.localRotation = Quaternion.Euler(90.0f,(giroscope.rotY-y_coord1)*-1,0.0f);
			}else{
				// Without gyro support there is no aim check, so the throw button is always
				// offered and the marker points straight ahead.
				see_on_cat = true;
				targetpoint_on_radar.SetActive(true);
				targetpoint_on_radar.transform.localRotation = Quaternion.Euler(90.0f,0.0f,0.0f);
			}
			// OnGUI runs once per GUI event, several times a frame, so the spin accumulates only
			// in the one Repaint event of a frame and turns spin_speed degrees per second.
			// rotate_y is never wrapped.
			if(Event.current.type == EventType.Repaint){rotate_y += spin_speed * Time.deltaTime;}
			// This sets the world rotation, not the local one, and only while no cat is active.
			// After the catch in Update the rotation stays at the value it was reset to.
			transform.rotation = Quaternion.Euler(0.0f,rotate_y,0.0f);
			// Once thrown, no button is drawn at all until Update either cancels the throw or
			// completes the catch.
			if (button_ball_press == false){
				// The button is also withheld while the collection menu is open, which falls
				// through to the not-aimed branch below.
				if((see_on_cat == true) && (giroscope.menu_collection == false)){
					// The throw button is a square one seventh of the screen width, centred
					// horizontally, with its top one fifth of the width above the bottom edge. For
					// example, at 1080×1920 integer division gives a size of 154, x=463 and
					// y=1704. The two error-only buttons below use the same rectangle so the button
					// does not move between states.
					if(GUI.Button(new Rect((Screen.width/2)-((Screen.width/7)/2),(Screen.height)-(Screen.width/5),(Screen.width/7),(Screen.width/7)),button_ball, GUIStyle.none)){
						// The menu is hidden for the whole throw. The not-aimed branch or a card's
						// button shows it again.
						button_menu.SetActive(false);
						ray_effect.active = true;
						// The ball count is saved at the moment of the throw, before the catch in
						// Update subtracts this throw's ball. The stored value is therefore one
						// higher than the live count until the next save.
						PlayerPrefs.SetFloat("poketballs", giroscope.poketball);
						// This speeds up the visible spin during the countdown. The catch in
						// Update slows it to 50.
						spin_speed = 350; 
						// These values are what Update counts down. They are reset only by the
						// branch below or by the next press, not by the catch.
						timetodeath = 3.5f; //задержка анимации убегания
						timetowait = 1.5f;
						button_ball_press = true;
						// Clearing the request keeps Update from stopping the boost clip, as long
						// as the player stays on target.
						time_pause_sound = false;
						audio.clip = boost;audio.Play();
					}
				}else{
					// This branch runs on every GUI call while the button is not pressable. It
					// keeps the menu visible, the spin idle and both timers held at their full
					// values, and it keeps asking Update to stop any playing sound.
					button_menu.SetActive(true);
					ray_effect.active = false;
					spin_speed = 30;
					timetodeath = 3.5f;
					timetowait = 1.5f;
					time_pause_sound = true;
					// The button stays visible when not aimed and plays only the error clip. The
					// stop request set above can cut that clip short within about two seconds.
					if(GUI.Button(new Rect((Screen.width/2)-((Screen.width/7)/2),(Screen.height)-(Screen.width/5),(Screen.width/7),(Screen.width/7)),button_ball, GUIStyle.none)){
						audio.clip = error;audio.Play();
					};
				}
			}
		}else{
			// Once a cat is active but before the card is shown, and outside the collection menu
			// and intro, the throw button only plays the error sound. After a throw this state is
			// entered through the catch in Update, which sets both cat_active and caught_cat, so
			// the check is skipped while the card is up.
			if((giroscope.cat_active == true) && (giroscope.menu_collection == false) && (caught_cat == false) && (intro.start_intro == false)){
				if(GUI.Button(new Rect((Screen.width/2)-((Screen.width/7)/2),(Screen.height)-(Screen.width/5),(Screen.width/7),(Screen.width/7)),button_ball, GUIStyle.none)){
					audio.clip = error;audio.Play();
				}
			}
		}
		// With timeScale at 0, Time.deltaTime is 0, so Update's countdowns and the cooldown stop
		// draining while the card is up. Both statements repeat on every GUI call until a card's
		// button clears caught_cat.
		if(caught_cat == true){Time.timeScale = 0;button_menu.SetActive(false);
			// GUI.skin is shared by every OnGUI script, so this alignment and the font sizes and
			// colours below stay in effect after the card closes.
			GUI.skin.label.alignment = TextAnchor.UpperCenter; //стиль текста по центру
			// The heading font scales with screen width. For example, a width of 1080 gives 90.
			GUI.skin.label.fontSize = (Screen.width/12);
			// Reset to white at the start of each draw because the collection status line below
			// leaves the colour blue.
			GUI.skin.label.normal.textColor = Color.white;
			// Read on every GUI call. If the key is absent, the previous value is kept.
			if(PlayerPrefs.HasKey("language")==true){language_nomber = PlayerPrefs.GetFloat("language");}
			if(PlayerPrefs.HasKey("cat_find")==true){cat_nomber = PlayerPrefs.GetFloat("cat_find");}
			// Full-screen backdrop drawn before the text, so the card hides the scene behind it.
			GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height ), background);
			// The heading is half the screen width wide, centred, and sits one fifteenth of the
			// height from the top. For example, at 1080×1920 this gives x=270, y=128, a width of
			// 540 and a height of 128.
			if(language_nomber == 1f){GUI.Label(new Rect((Screen.width/2)-((Screen.width/2)/2),(Screen.height/15),(Screen.width/2),(Screen.height/15)),"Вы поймали");
			}else{GUI.Label(new Rect((Screen.width/2)-((Screen.width/2)/2),(Screen.height/15),(Screen.width/2),(Screen.height/15)),"You found");}
			GUI.skin.label.normal.textColor = Color.white;
			// Every card from 1 to 12 uses this same layout and differs only in its texture, texts
			// and save key. The picture is a square half the screen width across, starting at a
			// quarter of the width and a sixth of the height. For example, at 1080×1920 this gives
			// x=270, y=320 and a size of 540.
			if(cat_nomber == 1f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat01 );
				// The name font is width/15, for example 72 at width 1080.
				GUI.skin.label.fontSize = (Screen.width/15);
				// These divisions use floats, so the name rectangle is not rounded. At 1080×1920
				// its width is 720, x=180 and y≈984.6.
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Джимми");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Jimmy");}
				// The description font is width/24, for example 45 at width 1080.
				GUI.skin.label.fontSize = (Screen.width/24);
				// The description box is about 0.91 of the width wide, starts at height/1.7
				// (≈1129.4 at 1920), and takes its height from the screen width (width/1.3).
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Активный и симпатичный парень. Стильно одевается, любит слушать музыку и гулять с друзьями. Скучать с ним не придется.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Active and handsome guy. He dresses stylishly, loves listening to music and walking with friends. You will not lonely this him.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				// Only the presence of the key is checked, whatever its stored value. It is
				// written when the card's button is pressed, so a newly found character reads as
				// added until the card is closed.
				if (PlayerPrefs.HasKey("cat_save_01") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				// The close button is a borderless square half the screen width wide, placed at
				// height/1.2. For example, at 1080×1920 this gives x=270, y=1600 and a size of
				// 540. GUI.Button reports the click once, so the body runs once per press.
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					// Stores 1 under this card's own key, which the HasKey check above and in
					// later catches reads.
					PlayerPrefs.SetFloat("cat_save_01", 1f);
					// Clearing caught_cat ends the card on the next GUI call. giroscope.cat_active
					// is left as the catch in Update set it.
					caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					// Cleared together with the pause. Its meaning lies in giroscope.
					giroscope.nashel = false;
					// The ad is shown after timeScale has already been restored to 1, so the game
					// resumes first.
					AdmobVNTIS_Interstitial._showInterstitialImmediately();
				}
			}
			// Card 2 repeats card 1's layout with cat02 and the key cat_save_02.
			if(cat_nomber == 2f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat02 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Катя");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Kate");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Активная тусовщица, любит посещать дискотеки и ночные клубы. Одевается стильно и модно, много времени проводит у стилиста. Катя плотно окружена мужским вниманием, но пока не встретила парня похожего на себя.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Active party girl likes to visit discos and nightclubs. She dressing stylish and fashionably, spends a lot of time with the stylist-man. Kate likes many men, but has not yet met a guy like her.");}		
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_02") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					// This writes card 2's own save key, so each card records its character
					// separately.
					PlayerPrefs.SetFloat("cat_save_02", 1f);
					caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 3 uses cat03 and cat_save_03. Its status line and close button behave as on
			// card 1.
			if(cat_nomber == 3f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat03 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Боб");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Bob");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Активный и целеустремленный молодой человек. Всегда найдет себе занятие и поэтому у него нет ни минуты свободного времени. Увлекается музыкой и танцами.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Active and purposeful young man. He always finds a job and therefore he does not have a minute of free time. He is fond of music and dancing.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_03") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_03", 1f);
					caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}		
			// Card 4 uses cat04 and cat_save_04, with the same positions derived from the screen
			// size.
			if(cat_nomber == 4f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat04 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Ребека");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Rebecca");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Умная и скромная девушка. Любит гулять с подружками, увлекается книгами и фотографиями. Очень много времени она проводит за учебой и на развлечения у нее нехватает времени.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Beautiful and modest girl. She likes to walk with her friends, likes books and photos. She spends a lot of time studying and has not enough time for entertainment.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_04") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_04", 1f);
					caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 5 uses cat05 and cat_save_05.
			if(cat_nomber == 5f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat05 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Капитан");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Captain");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Капитан красный берет обладает хорошей физической формой и уверенным характером. Ему не страшны любые опасности.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"The captain red beret has a good physical shape and confident character. He is not afraid of any danger.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_05") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					// The save and the reset of caught_cat and timeScale sit on one line here, in
					// the same order as on the earlier cards.
					PlayerPrefs.SetFloat("cat_save_05", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 6 uses cat06 and cat_save_06.
			if(cat_nomber == 6f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat06 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Дэйси");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Daisy");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Хитрая и своенравная девушка с непростым характером. Заслужить её доверие непросто. Друзья дали ей кличку - колючка. Ей нужен активный и сильный парень, который сможет растопить её сердце.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"A cunning and wayward girl with a difficult character. It is not easy to deserve her trust. Friends gave her a nickname - a Prickly. She needs an active and strong guy who can melt her heart.");}
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_06") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_06", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 7 uses cat07 and cat_save_07.
			if(cat_nomber == 7f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat07 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Тинейджер");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Teenager");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Невзрачный и закомплексованный парень. Все свободное время проводит за компьютером, играет и общается в социальных сетях. Не пользуется успехом у девушек.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Unattractive and notorious guy. All free time spends on the computer, plays and communicates in social networks. Do not be successful with girls.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_07") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_07", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 8 uses cat08 and cat_save_08.
			if(cat_nomber == 8f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat08 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Тайлер");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Tyler");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Гордый и самовлюбленный человек. Он из богатой семьи и не привык себе ни в чем отказывать, смотрит на людей с высока. Запросто может разбить вам сердце.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Proud and narcissist. He is from a wealthy family and is not accustomed to luxury, looks at people from high. Could easily break your heart.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_08") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_08", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 9 uses cat09 and cat_save_09.
			if(cat_nomber == 9f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat09 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Полицейский");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Policeman");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Страж правопорядка и блюститель закона. Он производит арест преступников и не берет взятки.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Guardian of law and order and guardian of the law. He arrests criminals and does not take bribes.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_09") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_09", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 10 uses cat10 and cat_save_10. The comparison is against a float, so the value
			// stored under "cat_find" must be exactly 10.
			if(cat_nomber == 10f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat10 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Стивен");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Stephen");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Стильный высокий парень. Является капитаном команты по баскетболу и поэтому все свободное время проводит на тренировках. Встретить его - большая удача.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Stylish tall guy. He is the captain of the basketball team and therefore spends his free time in training. To meet him is a great success.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_10") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_10", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 11 uses cat11 and cat_save_11.
			if(cat_nomber == 11f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat11 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Оля");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Olivia");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Не секрет, что у всех молодых девушек на уме одни мужчины. Оля не исключение. В своих мечтах она катается с парнем на дорогом кабриолете по ночному городу.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"It's no secret that all young girls have thoughts of men. Olya is no exception. In her dreams she drives with a guy on an expensive car in the night city.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_11") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_11", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
			// Card 12 uses cat12 and cat_save_12. It is the last value that has a card; any higher
			// cat_nomber shows no character.
			if(cat_nomber == 12f){GUI.DrawTexture(new Rect((Screen.width/4),(Screen.height/6), (Screen.width/2),(Screen.width/2)), cat12 );
				GUI.skin.label.fontSize = (Screen.width/15);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Макс");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.5f)/2),(Screen.height/1.95f),(Screen.width/1.5f),(Screen.height/18)),"Max");}
				GUI.skin.label.fontSize = (Screen.width/24);
				if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"Классный и веселый парень, привык быть в центре внимания. Посещает тренажерный зал. Многие девушки мечтают встречатся с ним.");
				}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.1f)/2),(Screen.height/1.7f),(Screen.width/1.1f),(Screen.width/1.3f)),"A cool and cheerful guy, he likes to be in the spotlight. Attends the gym. Many girls dream to meet with him.");}	
				GUI.skin.label.fontSize = (Screen.width/20);
				GUI.skin.label.normal.textColor = Color.blue;
				if (PlayerPrefs.HasKey("cat_save_12") == true){if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Уже есть в коллекции");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"It is already in the collection");}}
				else{if(language_nomber == 1f){GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Добавлен в коллекцию");
					}else{GUI.Label(new Rect(((Screen.width)/2)-((Screen.width/1.3f)/2),(Screen.height/1.25f),(Screen.width/1.3f),(Screen.height/25)),"Add to the collection");}}
				// As on every card, pressing here is the only way shown to clear caught_cat and
				// restore timeScale.
				if(GUI.Button(new Rect((Screen.width/4),(Screen.height/1.2f), (Screen.width/2),(Screen.width/2)), button1, GUIStyle.none )){
					PlayerPrefs.SetFloat("cat_save_12", 1f);caught_cat = false;Time.timeScale = 1;button_menu.SetActive(true);
					giroscope.nashel = false;
					AdmobVNTIS_Interstitial._showInterstitialImmediately();}
			}
		}
	}
	/// <summary>
	/// Attached to OnAdOpened in Start. Its body is empty, so an ad opening changes no state in
	/// this script.
	/// </summary>
	private void callThisMethodWhenAdOpened() {} 

}
