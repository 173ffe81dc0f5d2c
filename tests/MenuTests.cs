/*
 * Tests the menu level's scripts. Each constructor clears objects and saved values and loads level
 * 0, so Awake and Start have already run with empty PlayerPrefs before a test begins. Tests set
 * saved values through PlayerPrefs, send messages by name, and check texts, which buttons and
 * panels are active, audio fields, the banner's recorded calls, and Application's pending load or
 * quit. Tests that need a different start call Host.Reset and Levels.Load again after setting
 * values.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests {
	Stats stats;

	public MenuTests () {
		Host.Reset();
		Levels.Load(0);
		stats = Host.Get<Stats>("Stats");
	}

	[Fact]
	public void AdsShowAtStartAndHideAndShowAgain () {
		AdMobPlugin2 ad = Host.Get<AdMobPlugin2>("Ads");
		// Startup alone is expected to create, request and show the banner before any message is
		// sent.
		Assert.Equal("YOUR_AD_UNIT_ID", ad.adUnitId);
		Assert.Equal(AdMobPlugin2.AdSize.SmartBanner, ad.adSize);
		Assert.True(ad.requested && ad.showing);
		Host.Send("Ads", "HideAd");
		Assert.False(ad.showing);
		Host.Send("Ads", "ShowAd");
		Assert.True(ad.showing);
	}

	[Fact]
	public void OpenStatsFillsBothCopiesOfTheSavedStats () {
		PlayerPrefs.SetInt("PPHighScore", 120);
		PlayerPrefs.SetInt("PPTotalMoney", 3400);
		PlayerPrefs.SetInt("PPHighestCombo", 7);
		PlayerPrefs.SetInt("PPTotalPeopleServed", 58);
		PlayerPrefs.SetInt("PPLongestCareerLength", 4);
		PlayerPrefs.SetString("PPHighestRank", "Chef");
		// With isFake on, OpenStats must leave the texts empty even though saved values exist.
		stats.isFake = true;
		Host.Send("Stats", "OpenStats");
		Assert.Equal("", stats.statsHighScoreText.text);
		stats.isFake = false;
		Host.Send("Stats", "OpenStats");
		Assert.True(stats.statsGO.activeSelf);
		// Two shots means both OpenStats calls played the click, including the one made with
		// isFake on.
		Assert.Equal(2, stats.clickerAudioSource.shots);
		Assert.Same(stats.clickSound, stats.clickerAudioSource.lastClip);
		// Each text puts its line breaks as shown; high score and money get a dollar sign, and
		// career length gets " Days".
		string[] texts = { "High Score:\n$120", "Total Money\nEarned:\n$3400", "Highest Combo:\n7", "Total People\nServed:\n58", "Highest Rank:\nChef", "Longest Career\nLength:\n4 Days" };
		Text[] shown = { stats.statsHighScoreText, stats.statsTotalMoneyText, stats.statsHighestComboText, stats.statsTotalPeopleServedText, stats.statsHighestRankText, stats.statsLongestCareerLengthText };
		// Every stat has a second text, its field named with a 1 suffix, that must match the first
		// one exactly.
		Text[] copies = { stats.statsHighScoreText1, stats.statsTotalMoneyText1, stats.statsHighestComboText1, stats.statsTotalPeopleServedText1, stats.statsHighestRankText1, stats.statsLongestCareerLengthText1 };
		for (int i = 0; i < texts.Length; i++) {
			Assert.Equal(texts[i], shown[i].text);
			Assert.Equal(texts[i], copies[i].text);
		}
		Host.Send("Stats", "CloseStats");
		Assert.False(stats.statsGO.activeSelf);
	}

	[Fact]
	public void MuteAndUnmuteSaveTheStateThatTheNextStartReads () {
		// With no saved values, GetInt returns 0, so the menu starts unmuted at full volume.
		Assert.False(stats.isMuted);
		Assert.Equal(1, stats.musicAudioSource.volume);
		Host.Send("Stats", "Mute");
		Assert.Equal(0, stats.musicAudioSource.volume);
		Assert.Equal(0, stats.clickerAudioSource.volume);
		Assert.Equal(1, PlayerPrefs.GetInt("PPIsMuted"));
		Assert.True(stats.unmuteButton.activeSelf && !stats.muteButton.activeSelf);
		Host.Send("Stats", "Unmute");
		Assert.Equal(1, stats.musicAudioSource.volume);
		// lastVolume is taken when a shot plays, so 1 means the last click played after the volume
		// was restored.
		Assert.Equal(1, stats.clickerAudioSource.lastVolume);
		Assert.Equal(0, PlayerPrefs.GetInt("PPIsMuted"));
		Assert.True(stats.muteButton.activeSelf && !stats.unmuteButton.activeSelf);

		// Resetting and saving PPIsMuted as 1 before reloading shows that a fresh Stats starts
		// muted from the saved value.
		Host.Reset();
		PlayerPrefs.SetInt("PPIsMuted", 1);
		Levels.Load(0);
		Stats woken = Host.Get<Stats>("Stats");
		Assert.True(woken.isMuted);
		Assert.Equal(0, woken.musicAudioSource.volume);
		Assert.True(woken.unmuteButton.activeSelf);
	}

	[Theory]
	[InlineData("StartCareerMode", true)]
	[InlineData("StartEndlessMode", false)]
	public void ModesHideTheBannerAndFadeOut (string mode, bool career) {
		// isCareer is preset to the opposite value, so the check below shows that the mode message
		// set it.
		stats.isCareer = !career;
		Host.Send("Stats", mode);
		Assert.False(Host.Get<AdMobPlugin2>("Ads").showing);
		Assert.Equal(career, stats.isCareer);
		Assert.Equal("BlackFadeOut", stats.blackAnim.state);
	}

	[Fact]
	public void ResetStatsSavesZerosAndRefreshesTheTexts () {
		PlayerPrefs.SetInt("PPHighScore", 120);
		PlayerPrefs.SetInt("PPTimesPlayed", 9);
		PlayerPrefs.SetString("PPHighestRank", "Chef");
		Host.Send("Stats", "ResetStats");
		Assert.Equal(0, PlayerPrefs.GetInt("PPHighScore"));
		Assert.Equal(0, PlayerPrefs.GetInt("PPTimesPlayed"));
		// A reset saves the rank as "Unranked", not as an empty string.
		Assert.Equal("Unranked", PlayerPrefs.GetString("PPHighestRank"));
		// The texts are refreshed straight away; the second copy is checked here.
		Assert.Equal("High Score:\n$0", stats.statsHighScoreText1.text);
	}

	[Fact]
	public void ExitQuits () {
		Host.Send("Stats", "Exit");
		// Exit only records the quit; the host's loop is what stops on it.
		Assert.True(Application.quitting);
	}

	[Theory]
	[InlineData(1, "Unranked")]
	[InlineData(2, "Chef")]
	public void StartFindsTheAdsAndResetsTheRankOfNewPlayers (int timesPlayed, string rank) {
		Host.Reset();
		PlayerPrefs.SetInt("PPTimesPlayed", timesPlayed);
		PlayerPrefs.SetString("PPHighestRank", "Chef");
		Levels.Load(0);
		Assert.Same(Host.Get<AdScript>("Ads"), Host.Get<Stats>("Stats").theAdScript);
		Assert.Equal(rank, PlayerPrefs.GetString("PPHighestRank"));
	}

	[Fact]
	public void BlackFaderLoadsTheGameKeepingStatsAndAds () {
		GameObject.Find("BlackFader").transform.position = new Vector3(3, 4, 5);
		// The object is moved away first so the check can see Awake put it back at the origin.
		Host.Send("BlackFader", "Awake");
		Assert.Equal(Vector3.zero, GameObject.Find("BlackFader").transform.position);
		Host.Send("BlackFader", "NextScene");
		// NextScene only requests level 1; the test loads it itself, as Program's loop would.
		Assert.Equal(1, Application.levelToLoad);
		Levels.Load(Application.levelToLoad);
		// The same Stats instance must survive the load, while BlackFader must be gone.
		Assert.Same(stats, Host.Get<Stats>("Stats"));
		Assert.NotNull(Host.Get<AdScript>("Ads"));
		Assert.NotNull(Host.Get<Customer>("Customer"));
		Assert.Null(GameObject.Find("BlackFader"));
	}
}
