// Builds the game's two levels in code, wired the way their scenes' inspectors would wire them,
// and loads them as Unity does: drop the old level, build the new one, Awake then Start.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Levels keeps no state of its own: the two build methods only create objects, which the
/// GameObject constructor appends to GameObject.all, and wire their fields, while Load decides
/// which objects then get Awake and Start.
/// </summary>
public static class Levels {

	// False when there is no such level; nothing loads then
	public static bool Load (int index) {
		// The index is checked before DropLevel, so asking for a missing level such as 2 leaves
		// the current objects in place.
		if (index < 0 || index > 1) return false;
		GameObject.DropLevel();
		// DropLevel keeps the surviving objects in their order at the front of the list, so this
		// count marks where the new level's objects begin; with 2 kept objects, the first new one
		// is at index 2.
		int kept = GameObject.all.Count;
		if (index == 0) BuildMenu(); else BuildGame();
		// The index is set before any Awake or Start runs, so those calls already see the new
		// level.
		Application.loadedLevel = index;
		// GetRange copies only the new objects, so kept objects are not woken a second time, and
		// objects made during Awake or Start get neither message.
		List<GameObject> made = GameObject.all.GetRange(kept, GameObject.all.Count - kept);
		foreach (GameObject go in made) go.SendMessage("Awake");
		// All Awake calls finish before any Start, so a Start can rely on fields that other
		// objects set in their Awake.
		foreach (GameObject go in made) go.SendMessage("Start");
		return true;
	}

	static void BuildMenu () {
		GameObject ads = new GameObject("Ads");
		// GameObject.FindGameObjectWithTag returns the first object carrying this tag.
		ads.tag = "Ads";
		ads.AddComponent<AdMobPlugin2>();
		ads.AddComponent<AdScript>();

		Stats stats = new GameObject("Stats").AddComponent<Stats>();
		// the twelve stat texts, each on an object named after its field
		foreach (FieldInfo f in typeof(Stats).GetFields()) {
			// GetFields returns public fields only, so only public Text fields are filled; naming
			// each object after its field lets GameObject.Find reach it.
			if (f.FieldType == typeof(Text)) f.SetValue(stats, new GameObject(f.Name).AddComponent<Text>());
		}
		stats.musicAudioSource = new GameObject("Music").AddComponent<AudioSource>();
		stats.clickerAudioSource = new GameObject("Clicker").AddComponent<AudioSource>();
		stats.clickSound = new AudioClip { name = "clickSound" };
		stats.muteButton = new GameObject("MuteButton");
		stats.unmuteButton = new GameObject("UnmuteButton");
		stats.statsGO = new GameObject("StatsPanel");
		// The panel starts hidden; the menu tests expect OpenStats to show it and CloseStats to
		// hide it again.
		stats.statsGO.SetActive(false);
		GameObject fader = new GameObject("BlackFader");
		fader.AddComponent<BlackFader>();
		stats.blackAnim = fader.AddComponent<Animator>();
	}

	static void BuildGame () {
		GameObject customerGO = new GameObject("Customer");
		Customer customer = customerGO.AddComponent<Customer>();
		customer.myRenderer = customerGO.AddComponent<SpriteRenderer>();
		Animator customerAnim = customerGO.AddComponent<Animator>();
		customer.goalAll = new GameObject("Goal");
		customer.nameText1 = new GameObject("NameText1");
		customer.nameText2 = new GameObject("NameText2");
		customer.nameText1TextObject = customer.nameText1.AddComponent<Text>();
		customer.nameText2TextObject = customer.nameText2.AddComponent<Text>();
		// Names start switched on; a test switches them off to check that the name texts stop
		// changing.
		customer.namesOn = true;
		// every sprite is a blank placeholder named after its field
		foreach (FieldInfo f in typeof(Customer).GetFields()) {
			// Each sprite carries its field's name, and the tests check which sprites were picked
			// by those names.
			if (f.FieldType == typeof(Sprite)) f.SetValue(customer, new Sprite { name = f.Name });
		}

		Director director = new GameObject("Director").AddComponent<Director>();
		director.customerScript = customer;
		// The two references point at each other and are set before Awake, so either script can
		// use the other from its first call.
		customer.directorScript = director;

		FullBurger burger = new GameObject("FullBurger").AddComponent<FullBurger>();
		burger.directorScript = director;
		// This is the Customer object's Animator, so the state a FullBurger call sets shows up on
		// Customer.
		burger.customerAnim = customerAnim;

		GameObject followed = new GameObject("Burger");
		FollowTarget follow = new GameObject("Camera").AddComponent<FollowTarget>();
		follow.followThis = followed;
		// Both fields point at the Burger object, so moving Burger is what the camera follows.
		follow.target = followed.transform;

		GameObject fade = new GameObject("Fade");
		// The renderer sits on the same object whose position the fade test sets.
		fade.AddComponent<FadeHigher>().myRenderer = fade.AddComponent<SpriteRenderer>();

		GameObject sound = new GameObject("Sound");
		AddSound addSound = sound.AddComponent<AddSound>();
		addSound.theSource = sound.AddComponent<AudioSource>();
		addSound.theClip = new AudioClip { name = "theClip" };

		GameObject image = new GameObject("Image");
		ChangeSprite change = image.AddComponent<ChangeSprite>();
		change.theImage = image.AddComponent<Image>();
		change.newSprite = new Sprite { name = "newSprite" };
	}
}
