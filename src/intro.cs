/*
 * Shows a first-run intro panel with localized text and a gyroscope notice, pausing the game until
 * the start button is pressed. Start picks the language and uses stored preferences to decide
 * whether to show the intro. Update fills the panel on each frame while it is shown. button_start
 * resumes time and records that the intro was seen.
 */
using UnityEngine;
using UnityEngine.UI;

public class intro : MonoBehaviour {
	public GameObject maincamera;  
	public AudioClip click;
	/// <summary>
	/// Static, so it is shared across instances; it is true only until button_start runs.
	/// </summary>
	public static bool start_intro;
	/// <summary>
	/// Holds 1 for Russian and 0 otherwise. Exact float equality is reliable because only 0 or 1 is
	/// ever stored.
	/// </summary>
	private float language_nomber;
	public GameObject intro_canvas;
	public Text text_welcome;
	public Text text_center;
	public Text text_gyro_support;
	public Text text_start;
	public Image img_support;
	public Sprite support_yes;
	public Sprite support_no;   
	
	void Start () {
		//select language
		if(Application.systemLanguage == SystemLanguage.Russian)	{
			language_nomber=1;
			// Overwrites the stored language on every start, so the value Update reads back always
			// matches the system language.
			PlayerPrefs.SetFloat("language",1);
		}else{
			language_nomber=0;
			PlayerPrefs.SetFloat("language",0);
		}                    
		
		// Only button_start writes the intro key, so the panel keeps appearing until the player
		// presses start once.
		if(PlayerPrefs.HasKey("intro")){
			start_intro = false;
		}else{
			start_intro = true;
		}
	}
	void Update () {
		if(start_intro)	{
			intro_canvas.SetActive(true);
			// A timescale of zero freezes time-driven logic behind the panel; button_start
			// restores it to 1.
			Time.timeScale = 0;
			
			if(PlayerPrefs.HasKey("language"))	{
				language_nomber = PlayerPrefs.GetFloat("language");
			}												
			
			if(language_nomber == 1)	{					
				text_welcome.text =  "Добро пожаловать в игру Pocket Roblox Characters GO!";
				text_center.text = "Твоя задача найти и собрать всех персонажей roblox, которые скрываются в реальном мире. Используй камеру твоего смартфона и встроенный радар. Как только ты встретишь парня или девушку roblox, прицелься камерой и нажми на шар, чтобы поймать его. Тсс... кажется радар кого-то заметил...";
				text_start.text = "Начать";
			}else{
				text_welcome.text = "Welcome to the game Pocket Roblox Characters GO!";
				text_center.text = "Your task is to find and collect all the characters roblox that are hidden in the real world. Use your smartphone's camera and built-in radar. As soon as you meet the guy or girl roblox, aim the camera and click on the ball to catch it. Shh... it seems the radar someone noticed...";
				text_start.text = "Start";
			}				

			// Reads camera_view1's flag on every frame, so the icon and message follow its current
			// value.
			if(camera_view1.gyro_support)			{
				img_support.sprite = support_yes;
				if(language_nomber == 1)	{
					text_gyro_support.text = "На вашем устройстве есть гироскоп! Виртуальная реальность включена";
				}else{
					text_gyro_support.text = "Your device have a gyroscope! Virtual reality enabled";
				}
			}else{			
				img_support.sprite = support_no;
				if(language_nomber == 1)	{					
					text_gyro_support.text = "На вашем устройстве отсутствует гироскоп, виртуальная реальность будет упрощена";
				}else{
					text_gyro_support.text = "There is no gyroscope on your device, virtual reality will be simplified";
				}				
			}
		}
	}
	
	public void button_start()	{		
		Time.timeScale = 1;
		giroscope.timein = 9;
		PlayerPrefs.SetFloat("intro",1);
		maincamera.audio.clip = click;
		maincamera.audio.Play();
		intro_canvas.SetActive(false);
		start_intro = false;		
	}   
}    
