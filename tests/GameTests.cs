/*
 * Tests the game level's scripts through the host. Each test's constructor clears all objects and
 * saved values, then loads the menu and then the game, so whatever the menu keeps is present as it
 * would be in play, and takes the Customer and Director scripts. Tests send messages by name,
 * advance time with Program.Wait, which runs due repeating calls frame by frame, and check fields,
 * sprite names, text and animator states.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	Customer customer;
	Director director;

	public GameTests () {
		Host.Reset();
		Levels.Load(0);
		Levels.Load(1);
		customer = Host.Get<Customer>("Customer");
		director = Host.Get<Director>("Director");
	}

	string Name (string list, int n) {
		// Reads a private field by its composed name: Name("Female", 3) reads randomFemaleName3;
		// if no such field exists, GetField gives null and the test fails with an exception.
		return (string)typeof(Customer).GetField("random" + list + "Name" + n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(customer);
	}

	[Fact]
	public void ChangeCustomerRollsANameAndAMatchingSpritePair () {
		bool guestCame = false, womanCame = false;
		// Ten thousand rolls make it all but certain that both a guest and a random woman appear,
		// which the check after the loop requires.
		for (int i = 0; i < 10000; i++) {
			Host.Send("Customer", "ChangeCustomer");
			string frameA = customer.selectedSprite01.name;
			Assert.Equal(customer.nameText1TextObject.text, customer.nameText2TextObject.text);
			// Only the name is checked when randomGenderNo is 2; the sprite pair is checked only
			// for random men and guests.
			if (customer.isRandomPerson && customer.randomGenderNo == 2) {
				womanCame = true;
				Assert.Equal(Name("Female", customer.randomNameNo), customer.nameText1TextObject.text);
			} else if (customer.isRandomPerson) {
				Assert.Equal(Name("Male", customer.randomNameNo), customer.nameText1TextObject.text);
				// Because every sprite is named after its field, these names show which fields
				// were picked, for example randomMale4A and randomMale4B.
				Assert.Equal("randomMale" + customer.randomPersonNo + "A", frameA);
				Assert.Equal("randomMale" + customer.randomPersonNo + "B", customer.selectedSprite02.name);
			} else {
				guestCame = true;
				Assert.EndsWith("Sprite1", frameA);
				Assert.Equal(frameA.Replace("Sprite1", "Sprite2"), customer.selectedSprite02.name);
			}
		}
		Assert.True(guestCame && womanCame);
		// With namesOn off, the name texts must stay as they were across twenty more rolls.
		customer.namesOn = false;
		string name = customer.nameText1TextObject.text;
		for (int i = 0; i < 20; i++) Host.Send("Customer", "ChangeCustomer");
		Assert.Equal(name, customer.nameText2TextObject.text);
	}

	[Fact]
	public void FramesAlternateEveryTenthOfASecond () {
		SpriteRenderer renderer = customer.myRenderer;
		// 0.05 s is 3 frames; the test expects the second frame by then and a switch after each
		// further 0.1 s, which is 6 frames.
		Program.Wait(0.05f);
		Assert.Same(customer.selectedSprite02, renderer.sprite);
		Program.Wait(0.1f);
		Assert.Same(customer.selectedSprite01, renderer.sprite);
		Program.Wait(0.1f);
		Assert.Same(customer.selectedSprite02, renderer.sprite);
		Program.Wait(0.1f);
		Assert.Same(customer.selectedSprite01, renderer.sprite);
	}

	[Fact]
	public void GoalOpensAndCloses () {
		// layerNo is preset to 3 so the test can see EnableGoal set it to 1 and DisableGoal leave
		// it alone.
		director.layerNo = 3;
		Host.Send("Customer", "EnableGoal");
		Assert.True(director.canSwipe && customer.goalAll.activeSelf && customer.nameText1.activeSelf && customer.nameText2.activeSelf);
		Assert.Equal(1, director.layerNo);
		director.layerNo = 3;
		Host.Send("Customer", "DisableGoal");
		Assert.False(director.canSwipe || customer.goalAll.activeSelf || customer.nameText1.activeSelf || customer.nameText2.activeSelf);
		Assert.Equal(3, director.layerNo);
	}

	[Fact]
	public void DirectorReRollClosesTheGoalAndSendsTheCustomerOff () {
		Host.Send("Customer", "EnableGoal");
		// Setting the texts to "old" shows that the re-roll wrote the newly selected name to both
		// texts.
		customer.nameText1TextObject.text = customer.nameText2TextObject.text = "old";
		Host.Send("FullBurger", "DirectorReRoll");
		Assert.False(director.canSwipe || customer.goalAll.activeSelf || customer.nameText1.activeSelf);
		Assert.Equal(customer.selectedName, customer.nameText1TextObject.text);
		Assert.Equal(customer.selectedName, customer.nameText2TextObject.text);
		Assert.Equal("CustomerLeave", customer.GetComponent<Animator>().state);
	}

	[Fact]
	public void CameraFollowsTheBurgerAndReachesIt () {
		Transform camera = GameObject.Find("Camera").transform;
		Vector3 goal = new Vector3(1, 2, 0);
		GameObject.Find("Burger").transform.position = goal;
		// The starting bound is 10, above the camera's first distance to the goal, which is 3 from
		// the origin.
		float last = 10;
		for (int i = 0; i < 3; i++) {
			// Each 0.03 s step is 2 frames, and the distance must shrink every time; Damp never
			// moves past the target.
			Program.Wait(0.03f);
			float left = System.Math.Abs(goal.x - camera.position.x) + System.Math.Abs(goal.y - camera.position.y);
			Assert.True(left < last);
			last = left;
		}
		// Half a second more must bring the camera within three decimal places of the goal.
		Program.Wait(0.5f);
		Assert.Equal(goal.x, camera.position.x, 3);
		Assert.Equal(goal.y, camera.position.y, 3);
	}

	[Fact]
	public void FadeFollowsTheHeight () {
		FadeHigher fade = Host.Get<FadeHigher>("Fade");
		fade.fadeMod = 2;
		fade.fadeMod2 = 0.5f;
		fade.transform.position = new Vector3(0, -0.75f, 0);
		Program.Wait(0.05f);
		// The expected alpha of 2.25 at y = -0.5 shows that the test expects no clamping to 1.
		Assert.Equal(0.5f, fade.myRenderer.color.a, 3);
		fade.transform.position = new Vector3(0, -0.5f, 0);
		Program.Wait(0.05f);
		Assert.Equal(2.25f, fade.myRenderer.color.a, 3);
		// With the fade switched off, the alpha must keep its last value even after a large move.
		fade.fadeIsOn = false;
		fade.transform.position = new Vector3(0, 1, 0);
		Program.Wait(0.05f);
		Assert.Equal(2.25f, fade.myRenderer.color.a, 3);
	}

	[Fact]
	public void SoundAndSpriteHelpers () {
		AddSound sound = Host.Get<AddSound>("Sound");
		Host.Send("Sound", "PlayTheClip");
		// Assert.Same checks that the very clip and sprite objects the level wired are the ones
		// used.
		Assert.Same(sound.theClip, sound.theSource.lastClip);
		ChangeSprite change = Host.Get<ChangeSprite>("Image");
		Host.Send("Image", "ChangeMySprite");
		Assert.Same(change.newSprite, change.theImage.sprite);
	}
}
