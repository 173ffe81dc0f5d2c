/*
 * Keeps one object alive across scene loads to handle menu actions: mute state, the stats panel,
 * mode selection and quitting. Mute state is saved in PlayerPrefs under PPIsMuted and restored in
 * Awake. The stats panel reads saved values into paired labels whenever it opens or the stats are
 * reset. Start finds the AdScript that both mode-start methods use to hide the ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats : MonoBehaviour {

	public int highScore;
	public int highestComboEver;
	public int currentScore;
	public int highestCombo;
	public int peopleServed;
	public int happyCustomers;
	public int actionsPerMinute;
	public string currentRank = "Unranked";
	public bool isFake;
	
	//CAREER MODE STUFF
	public bool isCareer;
	
	public bool isMuted;
	public int totalMoney;
	public int totalPeopleServed;


	public Text statsHighScoreText; 
	public Text statsHighScoreText1; 
	public Text statsTotalMoneyText;
	public Text statsTotalMoneyText1;
	public Text statsHighestComboText; 
	public Text statsHighestComboText1; 
	public Text statsTotalPeopleServedText; 
	public Text statsTotalPeopleServedText1; 
	public Text statsHighestRankText; 
	public Text statsHighestRankText1; 
	public Text statsLongestCareerLengthText; 
	public Text statsLongestCareerLengthText1; 
	
	//AUDIO SOURCES TO MUTE
	public AudioSource musicAudioSource;
	public AudioSource clickerAudioSource;
	//AUDIO CLIPS
	public AudioClip clickSound;
	
	//MUTING AND STATS BUTTONS
	public GameObject muteButton;
	public GameObject unmuteButton;
	public GameObject statsGO;
	public Animator blackAnim;
	public AdScript theAdScript;
	
	//FUNCTIONS
	public void ClickSound(){
		clickerAudioSource.PlayOneShot(clickSound);
	}
	
	public void OpenStats(){
		// Reloads the saved values before showing the panel, so it reflects the latest saved
		// stats.
		GetPlayerPrefs();
		ClickSound();
		statsGO.SetActive(true);
	}
	
	public void CloseStats(){
		ClickSound();
		statsGO.SetActive(false);
	}
	
	public void Mute(){
		ClickSound();
		isMuted = true;
		musicAudioSource.volume = 0f;
		clickerAudioSource.volume=0f;	
		
		PlayerPrefs.SetInt("PPIsMuted", 1);
		unmuteButton.SetActive(true);
		muteButton.SetActive(false);
	}
	
	/// <summary>
	/// Volumes are restored before ClickSound is called, so the click plays at full volume here.
	/// </summary>
	public void Unmute(){
		isMuted = false;
		musicAudioSource.volume = 1f;
		clickerAudioSource.volume=1f;
			
		PlayerPrefs.SetInt("PPIsMuted", 0);
		muteButton.SetActive(true);
		ClickSound();
		unmuteButton.SetActive(false);
	}
	/// <summary>
	/// MuteS and UnmuteS make the same state and button changes as Mute and Unmute but play no
	/// click; Awake uses them to restore the saved state silently.
	/// </summary>
	public void MuteS(){
		
		isMuted = true;
		musicAudioSource.volume = 0f;
		clickerAudioSource.volume=0f;
		
		PlayerPrefs.SetInt("PPIsMuted", 1);
		unmuteButton.SetActive(true);
		muteButton.SetActive(false);
	}
	
	public void UnmuteS(){
	
		isMuted = false;
		musicAudioSource.volume = 1f;
		clickerAudioSource.volume=1f;
		
		PlayerPrefs.SetInt("PPIsMuted", 0);
		muteButton.SetActive(true);
		unmuteButton.SetActive(false);
	}
	
	
	
	/// <summary>
	/// Career and endless starts differ only in isCareer; both hide the ad first, which needs
	/// theAdScript set by Start.
	/// </summary>
	public void StartCareerMode(){
		theAdScript.HideAd();
		ClickSound();
		isCareer= true;
		blackAnim.Play("BlackFadeOut");
		
	}
	
		public void StartEndlessMode(){
			theAdScript.HideAd();
		ClickSound();
		isCareer= false;
		blackAnim.Play("BlackFadeOut");
	}
	
	/// <summary>
	/// Writes the saved stats back to their starting values, then calls GetPlayerPrefs so an open
	/// panel shows the cleared values at once.
	/// </summary>
	public void ResetStats(){
		ClickSound();
		PlayerPrefs.SetInt("PPHighScore", 0);
		PlayerPrefs.SetInt("PPTotalMoney", 0);
		PlayerPrefs.SetInt("PPHighestCombo" , 0);
		PlayerPrefs.SetInt("PPTotalPeopleServed", 0);
		PlayerPrefs.SetInt("PPLongestCareerLength", 0);
		PlayerPrefs.SetString("PPHighestRank", "Unranked");
		PlayerPrefs.SetInt("PPTimesPlayed", 0);
		
		GetPlayerPrefs();
	}
	
	
	/// <summary>
	/// DontDestroyOnLoad keeps this object, with isCareer and the mute state, alive across scene
	/// loads. The saved flag reads 0 when never set, so a first run starts unmuted.
	/// </summary>
	void Awake () {
		DontDestroyOnLoad(transform.gameObject);
		
		if(PlayerPrefs.GetInt("PPIsMuted")==1){
			MuteS();
		}
		else{
			UnmuteS();
		}
	}
	
	public void Exit(){
		ClickSound();
		Application.Quit();
	}
	
	/// <summary>
	/// Each stat is written to two labels with the same text, and no label changes while isFake is
	/// set. For example, a saved PPHighScore of 120 shows High Score: with $120 on the next line.
	/// </summary>
	private void GetPlayerPrefs(){
		//GET ALL THE PLAYERPREFS SPECIFICALLY FOR THE STATS
	
		if(!isFake){
		statsHighScoreText.text = "High Score:\n$"+PlayerPrefs.GetInt("PPHighScore");
		}
		
		if(!isFake){
		statsHighScoreText1.text = "High Score:\n$"+PlayerPrefs.GetInt("PPHighScore");	
		}
		if(!isFake){
		statsTotalMoneyText.text = "Total Money\nEarned:\n$" +PlayerPrefs.GetInt("PPTotalMoney");
		}
		
		if(!isFake){
		statsTotalMoneyText1.text = "Total Money\nEarned:\n$" +PlayerPrefs.GetInt("PPTotalMoney");
		}
		
		if(!isFake){
		statsHighestComboText.text = "Highest Combo:\n"+PlayerPrefs.GetInt("PPHighestCombo");
		}
		
		if(!isFake){
		statsHighestComboText1.text = "Highest Combo:\n"+PlayerPrefs.GetInt("PPHighestCombo");
		}
		
		if(!isFake){
		statsTotalPeopleServedText.text = "Total People\nServed:\n"+PlayerPrefs.GetInt("PPTotalPeopleServed");
		}
		
		if(!isFake){
		statsTotalPeopleServedText1.text = "Total People\nServed:\n"+PlayerPrefs.GetInt("PPTotalPeopleServed");
		}
		
		if(!isFake){
		statsLongestCareerLengthText.text = "Longest Career\nLength:\n"+PlayerPrefs.GetInt("PPLongestCareerLength") + " Days";
		}
		
		if(!isFake){
		statsLongestCareerLengthText1.text = "Longest Career\nLength:\n"+PlayerPrefs.GetInt("PPLongestCareerLength") + " Days";
		}
		
		if(!isFake){
		statsHighestRankText.text = "Highest Rank:\n"+PlayerPrefs.GetString("PPHighestRank");
		}
		
		if(!isFake){
		statsHighestRankText1.text = "Highest Rank:\n"+PlayerPrefs.GetString("PPHighestRank");
		}
	
	}
	
	void Start () {
		theAdScript = GameObject.FindGameObjectWithTag("Ads").GetComponent<AdScript>();
		// A missing PPTimesPlayed reads as 0, so on early runs the highest rank is seeded with
		// Unranked before any stats panel shows it.
		if(PlayerPrefs.GetInt("PPTimesPlayed")<=1){
			PlayerPrefs.SetString("PPHighestRank", "Unranked");
		}
	}
	
	
	void Update () {
		
	}
}
