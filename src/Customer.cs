/*
 * Picks a random customer and shows it as a looping two-frame sprite animation with a name label,
 * and switches an on-screen goal and swiping on and off through a Director. ChangeCustomer rolls
 * fresh random numbers in ReRoll, which stores the chosen sprite pair and name in fields.
 * ChangeCustomer then copies the name into both name labels. From Start, two repeating timers keep
 * swapping the renderer between the two stored sprites, so any later ChangeCustomer call takes
 * effect on the next swap with no other step. EnableGoal and DisableGoal are public entry points
 * that turn swiping on the Director and the goal and name objects on or off together.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Works as a Unity component, so Unity calls Start once, and the public fields are normally set in
/// the Inspector rather than in code.
/// </summary>
public class Customer : MonoBehaviour {

	/// <summary>
	/// Parent object for the goal visuals; EnableGoal and DisableGoal set it active or inactive as
	/// a whole.
	/// </summary>
	public GameObject goalAll;
	/// <summary>
	/// Shared Director instance whose canSwipe flag and layerNo field this component writes; it
	/// must be assigned before EnableGoal or DisableGoal is called.
	/// </summary>
	public Director directorScript;
	/// <summary>
	/// Renderer whose sprite the two timer callbacks overwrite in turn; it must be assigned before
	/// Start, or the first timer tick has no renderer to write to.
	/// </summary>
	public SpriteRenderer myRenderer;

	/// <summary>
	/// Roll for the chance of a special guest: a value from 1 to 200, where only 1 picks a special
	/// guest.
	/// </summary>
	public int randomNo; 
	public int randomGenderNo;
	/// <summary>
	/// Index of the special guest, from 1 to 5, used only when the roll in randomNo picks a special
	/// guest.
	/// </summary>
	public int randomSpecialGuestNo;
	/// <summary>
	/// Index from 1 to 80 into the numbered male sprite pairs below.
	/// </summary>
	public int randomPersonNo;
	/// <summary>
	/// Index from 1 to 50 into the male or female name list, depending on randomGenderNo.
	/// </summary>
	public int randomNameNo;
	/// <summary>
	/// True for a regular random customer and false for a special guest; ReRoll sets it on every
	/// call.
	/// </summary>
	public bool isRandomPerson;

	/// <summary>
	/// The two animation frames of the current customer; AlternateSprite shows selectedSprite02 and
	/// AlternateSprite2 shows selectedSprite01.
	/// </summary>
	public Sprite selectedSprite01;
	public Sprite selectedSprite02;
	public bool isOnSelectedSprite1 = true;
	public bool isMale;

	/// <summary>
	/// Label objects that EnableGoal and DisableGoal show and hide; ChangeCustomer writes the same
	/// selectedName into the matching Text components.
	/// </summary>
	public GameObject nameText1;
	public GameObject nameText2;
	public Text nameText1TextObject;
	public Text nameText2TextObject;
	/// <summary>
	/// Holds the initial value until ReRoll picks a name. ReRoll only replaces it when namesOn is
	/// true and a regular customer is rolled.
	/// </summary>
	public string selectedName = "Alan Rench";
	/// <summary>
	/// Turns random name selection on or off; when false, ReRoll leaves selectedName as it was, so
	/// the labels keep showing the previous name.
	/// </summary>
	public bool namesOn;
	/// <summary>
	/// The fifty male names, numbered 1 to 50 to match the values randomNameNo can take when
	/// randomGenderNo is 1.
	/// </summary>
	private string randomMaleName1 = "Alan Rench";
	private string randomMaleName2 = "Adam Sapple";
	private string randomMaleName3 = "Adrian Swall";
	private string randomMaleName4 = "Al Garithem";
	private string randomMaleName5 = "Moe B. Dick";
	private string randomMaleName6 = "Chris Cross";
	private string randomMaleName7 = "Ben Dover";
	private string randomMaleName8 = "Bill Jerome Holmes";
	private string randomMaleName9 = "Buck Shott";
	private string randomMaleName10 = "Duncan Doughnut";
	private string randomMaleName11 = "Ken Oppenner";
	private string randomMaleName12 = "Gene Poole";
	private string randomMaleName13 = "Hugh Jeego";
	private string randomMaleName14 = "Jack Hammer";
	private string randomMaleName15 = "Jason Rainboze";
	private string randomMaleName16 = "Jordan Rivers";
	private string randomMaleName17 = "Justin Case";
	private string randomMaleName18 = "Justin Thyme";
	private string randomMaleName19 = "Luke Warme";
	private string randomMaleName20 = "Marshall Artz";
	private string randomMaleName21 = "Matt Tremony";
	private string randomMaleName22 = "Ollie Gark";
	private string randomMaleName23 = "Robin Banks";
	private string randomMaleName24 = "Seymore Butz";
	private string randomMaleName25 = "Abel N. Willan";
	private string randomMaleName26 = "Adam Meway";
	private string randomMaleName27 = "Al Luminum";
	private string randomMaleName28 = "Alex Blaine Layder";
	private string randomMaleName29 = "Ali Gator";
	private string randomMaleName30 = "Bart Ender";
	private string randomMaleName31 = "Ben Crobbery";
	private string randomMaleName32 = "Ben O'Drill";
	private string randomMaleName33 = "Bill Ding";
	private string randomMaleName34 = "Bill Board";
	private string randomMaleName35 = "Chris P. Nugget";
	private string randomMaleName36 = "Dan Druff";
	private string randomMaleName37 = "Neil Down";
	private string randomMaleName38 = "Dustin D. Furniture";
	private string randomMaleName39 = "Hank E. Panky";
	private string randomMaleName40 = "Hayden Seek";
	private string randomMaleName41 = "Hugh D. Mann";
	private string randomMaleName42 = "Hugh Jass";
	private string randomMaleName43 = "Joe King";
	private string randomMaleName44 = "Juan Nightstand";
	private string randomMaleName45 = "Ricky T. Bridges";
	private string randomMaleName46 = "Randy Marathon";
	private string randomMaleName47 = "Tom Foolery";
	private string randomMaleName48 = "Wade Rivers";
	private string randomMaleName49 = "Reed N. Wright";
	private string randomMaleName50 = "Chris P. Bacon";
	/// <summary>
	/// The fifty female names, numbered 1 to 50 to match randomNameNo when randomGenderNo is 2.
	/// </summary>
	private string randomFemaleName1 = "Abbie Birthday";
	private string randomFemaleName2 = "Amanda B. Recandwithe";
	private string randomFemaleName3 = "Amanda Hugnkiss";
	private string randomFemaleName4 = "Anita Bath";
	private string randomFemaleName5 = "Ann B. Dextrous";
	private string randomFemaleName6 = "Annie Buddyhome";
	private string randomFemaleName7 = "Candice B. Fureal";
	private string randomFemaleName8 = "Carrie DeKoffin";
	private string randomFemaleName9 = "Casey Deeya";
	private string randomFemaleName10 = "Danielle Soloud";
	private string randomFemaleName11 = "Emma Royds";
	private string randomFemaleName12 = "Faye Slift";
	private string randomFemaleName13 = "Helen Back";
	private string randomFemaleName14 = "Helena Hanbaskett";
	private string randomFemaleName15 = "Jaqueline Hyde";
	private string randomFemaleName16 = "JordanRivers";
	private string randomFemaleName17 = "Lynn Guini";
	private string randomFemaleName18 = "Shirley Knot";
	private string randomFemaleName19 = "Shirley U. Jest";
	private string randomFemaleName20 = "Sue Permann";
	private string randomFemaleName21 = "Tanya Hyde";
	private string randomFemaleName22 = "Alison Wonderland";
	private string randomFemaleName23 = "Amanda Lynn";
	private string randomFemaleName24 = "Anne Chovee";
	private string randomFemaleName25 = "Beryl O'Laughs";
	private string randomFemaleName26 = "Candy Cain";
	private string randomFemaleName27 = "Eileen Dover";
	private string randomFemaleName28 = "Helen Highwater";
	private string randomFemaleName29 = "Joy Ryder";
	private string randomFemaleName30 = "Lacie Curtains";
	private string randomFemaleName31 = "Mona Lott";
	private string randomFemaleName32 = "Paige Turner";
	private string randomFemaleName33 = "Bonnie Ann Clyde";
	private string randomFemaleName34 = "Carrie Oakey";
	private string randomFemaleName35 = "Dusty Rhodes";
	private string randomFemaleName36 = "Gail Force";
	private string randomFemaleName37 = "Laura Lynne Hardy";
	private string randomFemaleName38 = "Mary A. Richman";
	private string randomFemaleName39 = "Olive Branch";
	private string randomFemaleName40 = "Teresa Greenr";
	private string randomFemaleName41 = "Wanda Round";
	private string randomFemaleName42 = "Molly Cule";
	private string randomFemaleName43 = "Marsha Mallow";
	private string randomFemaleName44 = "Sue Purb";
	private string randomFemaleName45 = "Sandy Feet";
	private string randomFemaleName46 = "Carol Singer";
	private string randomFemaleName47 = "Jen Eric";
	private string randomFemaleName48 = "Sarah Tonin";
	private string randomFemaleName49 = "Anna Conda";
	private string randomFemaleName50 = "Candy Cain";

	
	/// <summary>
	/// Eighty male sprite pairs, where A is used as selectedSprite01 and B as selectedSprite02;
	/// numbers 1 to 80 match the range of randomPersonNo.
	/// </summary>
	public Sprite randomMale1A;
	public Sprite randomMale1B;
	public Sprite randomMale2A;
	public Sprite randomMale2B;
	public Sprite randomMale3A;
	public Sprite randomMale3B;
	public Sprite randomMale4A;
	public Sprite randomMale4B;
	public Sprite randomMale5A;
	public Sprite randomMale5B;
	public Sprite randomMale6A;
	public Sprite randomMale6B;
	public Sprite randomMale7A;
	public Sprite randomMale7B;
	public Sprite randomMale8A;
	public Sprite randomMale8B;
	public Sprite randomMale9A;
	public Sprite randomMale9B;
	public Sprite randomMale10A;
	public Sprite randomMale10B;
	public Sprite randomMale11A;
	public Sprite randomMale11B;
	public Sprite randomMale12A;
	public Sprite randomMale12B;
	public Sprite randomMale13A;
	public Sprite randomMale13B;
	public Sprite randomMale14A;
	public Sprite randomMale14B;
	public Sprite randomMale15A;
	public Sprite randomMale15B;
	public Sprite randomMale16A;
	public Sprite randomMale16B;
	public Sprite randomMale17A;
	public Sprite randomMale17B;
	public Sprite randomMale18A;
	public Sprite randomMale18B;
	public Sprite randomMale19A;
	public Sprite randomMale19B;
	public Sprite randomMale20A;
	public Sprite randomMale20B;
	public Sprite randomMale21A;
	public Sprite randomMale21B;
	public Sprite randomMale22A;
	public Sprite randomMale22B;
	public Sprite randomMale23A;
	public Sprite randomMale23B;
	public Sprite randomMale24A;
	public Sprite randomMale24B;
	public Sprite randomMale25A;
	public Sprite randomMale25B;
	public Sprite randomMale26A;
	public Sprite randomMale26B;
	public Sprite randomMale27A;
	public Sprite randomMale27B;
	public Sprite randomMale28A;
	public Sprite randomMale28B;
	public Sprite randomMale29A;
	public Sprite randomMale29B;
	public Sprite randomMale30A;
	public Sprite randomMale30B;
	public Sprite randomMale31A;
	public Sprite randomMale31B;
	public Sprite randomMale32A;
	public Sprite randomMale32B;
	public Sprite randomMale33A;
	public Sprite randomMale33B;
	public Sprite randomMale34A;
	public Sprite randomMale34B;
	public Sprite randomMale35A;
	public Sprite randomMale35B;
	public Sprite randomMale36A;
	public Sprite randomMale36B;
	public Sprite randomMale37A;
	public Sprite randomMale37B;
	public Sprite randomMale38A;
	public Sprite randomMale38B;
	public Sprite randomMale39A;
	public Sprite randomMale39B;
	public Sprite randomMale40A;
	public Sprite randomMale40B;
	public Sprite randomMale41A;
	public Sprite randomMale41B;
	public Sprite randomMale42A;
	public Sprite randomMale42B;
	public Sprite randomMale43A;
	public Sprite randomMale43B;
	public Sprite randomMale44A;
	public Sprite randomMale44B;
	public Sprite randomMale45A;
	public Sprite randomMale45B;
	public Sprite randomMale46A;
	public Sprite randomMale46B;
	public Sprite randomMale47A;
	public Sprite randomMale47B;
	public Sprite randomMale48A;
	public Sprite randomMale48B;
	public Sprite randomMale49A;
	public Sprite randomMale49B;
	public Sprite randomMale50A;
	public Sprite randomMale50B;
	public Sprite randomMale51A;
	public Sprite randomMale51B;
	public Sprite randomMale52A;
	public Sprite randomMale52B;
	public Sprite randomMale53A;
	public Sprite randomMale53B;
	public Sprite randomMale54A;
	public Sprite randomMale54B;
	public Sprite randomMale55A;
	public Sprite randomMale55B;
	public Sprite randomMale56A;
	public Sprite randomMale56B;
	public Sprite randomMale57A;
	public Sprite randomMale57B;
	public Sprite randomMale58A;
	public Sprite randomMale58B;
	public Sprite randomMale59A;
	public Sprite randomMale59B;
	public Sprite randomMale60A;
	public Sprite randomMale60B;
	public Sprite randomMale61A;
	public Sprite randomMale61B;
	public Sprite randomMale62A;
	public Sprite randomMale62B;
	public Sprite randomMale63A;
	public Sprite randomMale63B;
	public Sprite randomMale64A;
	public Sprite randomMale64B;
	public Sprite randomMale65A;
	public Sprite randomMale65B;
	public Sprite randomMale66A;
	public Sprite randomMale66B;
	public Sprite randomMale67A;
	public Sprite randomMale67B;
	public Sprite randomMale68A;
	public Sprite randomMale68B;
	public Sprite randomMale69A;
	public Sprite randomMale69B;
	public Sprite randomMale70A;
	public Sprite randomMale70B;
	public Sprite randomMale71A;
	public Sprite randomMale71B;
	public Sprite randomMale72A;
	public Sprite randomMale72B;
	public Sprite randomMale73A;
	public Sprite randomMale73B;
	public Sprite randomMale74A;
	public Sprite randomMale74B;
	public Sprite randomMale75A;
	public Sprite randomMale75B;
	public Sprite randomMale76A;
	public Sprite randomMale76B;
	public Sprite randomMale77A;
	public Sprite randomMale77B;
	public Sprite randomMale78A;
	public Sprite randomMale78B;
	public Sprite randomMale79A;
	public Sprite randomMale79B;
	public Sprite randomMale80A;
	public Sprite randomMale80B;


	/// <summary>
	/// Five special-guest sprite pairs, picked in the order 1 to 5 by randomSpecialGuestNo. Suffix
	/// 1 goes to selectedSprite01 and suffix 2 goes to selectedSprite02.
	/// </summary>
	public Sprite santaSprite1;
	public Sprite santaSprite2;
	
	public Sprite abeSprite1;
	public Sprite abeSprite2;
	
	public Sprite ghostSprite1;
	public Sprite ghostSprite2;
	
	public Sprite nakedGuySprite1;
	public Sprite nakedGuySprite2;
	
	public Sprite alienSprite1;
	public Sprite alienSprite2;

	
	// Use this for initialization
	void Start () {
		// Starts two timers with the same 0.2-second period, offset by 0.1 seconds, so the frames
		// alternate every 0.1 seconds: selectedSprite02 at 0.0, 0.2, 0.4 and selectedSprite01 at
		// 0.1, 0.3, 0.5. The method names are passed as strings, so renaming AlternateSprite or
		// AlternateSprite2 would stop the animation without a compile error.
		InvokeRepeating("AlternateSprite", 0f, 0.2f);
		// Uses the same period as the first timer, so the offset stays fixed; changing only one of
		// the two intervals would make the frames drift and show unevenly.
		InvokeRepeating("AlternateSprite2", 0.1f, 0.2f);
		// Picks the first customer and fills the labels, so the timers have a sprite pair to show.
		ChangeCustomer();
	}
	
	/// <summary>
	/// Rolls every random value on each call, including ones a branch does not use, and then
	/// assigns the sprite pair and, when names are on, the name. Each numbered chain below uses
	/// separate if statements, not else-if. Because a rolled value matches at most one case, at
	/// most one assignment runs per chain. Any value outside a chain's cases leaves the earlier
	/// field value in place.
	/// </summary>
	void ReRoll () {
		// Random.Range with int arguments excludes the upper bound, so this yields 1 to 200
		// inclusive.
		randomNo = Random.Range (1, 201);
		// The upper bound is excluded, so this gives 1 or 2: 1 for the male lists, 2 for the female.
		randomGenderNo = Random.Range (1, 3);
		// Yields 1 to 80, matching the eighty numbered male sprite pairs; if the bound is changed,
		// the chain of cases must change with it.
		randomPersonNo = Random.Range (1, 81);
		// Yields 1 to 50, matching both fifty-entry name lists.
		randomNameNo = Random.Range (1, 51);
		// Yields 1 to 5, one value for each special-guest pair.
		randomSpecialGuestNo = Random.Range (1, 6);

		// Only randomNo == 1 passes, so a special guest appears on 1 in 200 rolls (0.5 percent),
		// and a regular customer appears on the other 199.
		if (randomNo <= 1) {
			isRandomPerson = false;
		} else {
			isRandomPerson = true;
		}


		// For a regular customer, the gender roll picks the name list. For gender 1 it also picks
		// one of the eighty male sprite pairs.
		if (isRandomPerson) {
			if (randomGenderNo == 1) {
				// Gates only the name choice; sprite selection below runs whether namesOn is true
				// or false.
				if (namesOn) {
					// Maps randomNameNo to the male name with the same number; for example, a roll
					// of 7 assigns randomMaleName7.
					if (randomNameNo == 1) {
						selectedName = randomMaleName1;
					}
					if (randomNameNo == 2) {
						selectedName = randomMaleName2;
					}
					if (randomNameNo == 3) {
						selectedName = randomMaleName3;
					}
					if (randomNameNo == 4) {
						selectedName = randomMaleName4;
					}
					if (randomNameNo == 5) {
						selectedName = randomMaleName5;
					}
					if (randomNameNo == 6) {
						selectedName = randomMaleName6;
					}
					if (randomNameNo == 7) {
						selectedName = randomMaleName7;
					}
					if (randomNameNo == 8) {
						selectedName = randomMaleName8;
					}
					if (randomNameNo == 9) {
						selectedName = randomMaleName9;
					}
					if (randomNameNo == 10) {
						selectedName = randomMaleName10;
					}
					if (randomNameNo == 11) {
						selectedName = randomMaleName11;
					}
					if (randomNameNo == 12) {
						selectedName = randomMaleName12;
					}
					if (randomNameNo == 13) {
						selectedName = randomMaleName13;
					}
					if (randomNameNo == 14) {
						selectedName = randomMaleName14;
					}
					if (randomNameNo == 15) {
						selectedName = randomMaleName15;
					}
					if (randomNameNo == 16) {
						selectedName = randomMaleName16;
					}
					if (randomNameNo == 17) {
						selectedName = randomMaleName17;
					}
					if (randomNameNo == 18) {
						selectedName = randomMaleName18;
					}
					if (randomNameNo == 19) {
						selectedName = randomMaleName19;
					}
					if (randomNameNo == 20) {
						selectedName = randomMaleName20;
					}
					if (randomNameNo == 21) {
						selectedName = randomMaleName21;
					}
					if (randomNameNo == 22) {
						selectedName = randomMaleName22;
					}
					if (randomNameNo == 23) {
						selectedName = randomMaleName23;
					}
					if (randomNameNo == 24) {
						selectedName = randomMaleName24;
					}
					if (randomNameNo == 25) {
						selectedName = randomMaleName25;
					}
					if (randomNameNo == 26) {
						selectedName = randomMaleName26;
					}
					if (randomNameNo == 27) {
						selectedName = randomMaleName27;
					}
					if (randomNameNo == 28) {
						selectedName = randomMaleName28;
					}
					if (randomNameNo == 29) {
						selectedName = randomMaleName29;
					}
					if (randomNameNo == 30) {
						selectedName = randomMaleName30;
					}
					if (randomNameNo == 31) {
						selectedName = randomMaleName31;
					}
					if (randomNameNo == 32) {
						selectedName = randomMaleName32;
					}
					if (randomNameNo == 33) {
						selectedName = randomMaleName33;
					}
					if (randomNameNo == 34) {
						selectedName = randomMaleName34;
					}
					if (randomNameNo == 35) {
						selectedName = randomMaleName35;
					}
					if (randomNameNo == 36) {
						selectedName = randomMaleName36;
					}
					if (randomNameNo == 37) {
						selectedName = randomMaleName37;
					}
					if (randomNameNo == 38) {
						selectedName = randomMaleName38;
					}
					if (randomNameNo == 39) {
						selectedName = randomMaleName39;
					}
					if (randomNameNo == 40) {
						selectedName = randomMaleName40;
					}
					if (randomNameNo == 41) {
						selectedName = randomMaleName41;
					}
					if (randomNameNo == 42) {
						selectedName = randomMaleName42;
					}
					if (randomNameNo == 43) {
						selectedName = randomMaleName43;
					}
					if (randomNameNo == 44) {
						selectedName = randomMaleName44;
					}
					if (randomNameNo == 45) {
						selectedName = randomMaleName45;
					}
					if (randomNameNo == 46) {
						selectedName = randomMaleName46;
					}
					if (randomNameNo == 47) {
						selectedName = randomMaleName47;
					}
					if (randomNameNo == 48) {
						selectedName = randomMaleName48;
					}
					if (randomNameNo == 49) {
						selectedName = randomMaleName49;
					}
					if (randomNameNo == 50) {
						selectedName = randomMaleName50;
					}
				}


				// Maps randomPersonNo to its numbered sprite pair; for example, a roll of 42 sets
				// the frames to randomMale42A and randomMale42B.
				if (randomPersonNo == 1) {
					selectedSprite01 = randomMale1A;
					selectedSprite02 = randomMale1B;
				}
				if (randomPersonNo == 2) {
					selectedSprite01 = randomMale2A;
					selectedSprite02 = randomMale2B;
				}
				if (randomPersonNo == 3) {
					selectedSprite01 = randomMale3A;
					selectedSprite02 = randomMale3B;
				}
				if (randomPersonNo == 4) {
					selectedSprite01 = randomMale4A;
					selectedSprite02 = randomMale4B;
				}
				if (randomPersonNo == 5) {
					selectedSprite01 = randomMale5A;
					selectedSprite02 = randomMale5B;
				}
				if (randomPersonNo == 6) {
					selectedSprite01 = randomMale6A;
					selectedSprite02 = randomMale6B;
				}
				if (randomPersonNo == 7) {
					selectedSprite01 = randomMale7A;
					selectedSprite02 = randomMale7B;
				}
				if (randomPersonNo == 8) {
					selectedSprite01 = randomMale8A;
					selectedSprite02 = randomMale8B;
				}
				if (randomPersonNo == 9) {
					selectedSprite01 = randomMale9A;
					selectedSprite02 = randomMale9B;
				}
				if (randomPersonNo == 10) {
					selectedSprite01 = randomMale10A;
					selectedSprite02 = randomMale10B;
				}
				if (randomPersonNo == 11) {
					selectedSprite01 = randomMale11A;
					selectedSprite02 = randomMale11B;
				}
				if (randomPersonNo == 12) {
					selectedSprite01 = randomMale12A;
					selectedSprite02 = randomMale12B;
				}
				if (randomPersonNo == 13) {
					selectedSprite01 = randomMale13A;
					selectedSprite02 = randomMale13B;
				}
				if (randomPersonNo == 14) {
					selectedSprite01 = randomMale14A;
					selectedSprite02 = randomMale14B;
				}
				if (randomPersonNo == 15) {
					selectedSprite01 = randomMale15A;
					selectedSprite02 = randomMale15B;
				}
				if (randomPersonNo == 16) {
					selectedSprite01 = randomMale16A;
					selectedSprite02 = randomMale16B;
				}
				if (randomPersonNo == 17) {
					selectedSprite01 = randomMale17A;
					selectedSprite02 = randomMale17B;
				}
				if (randomPersonNo == 18) {
					selectedSprite01 = randomMale18A;
					selectedSprite02 = randomMale18B;
				}
				if (randomPersonNo == 19) {
					selectedSprite01 = randomMale19A;
					selectedSprite02 = randomMale19B;
				}
				if (randomPersonNo == 20) {
					selectedSprite01 = randomMale20A;
					selectedSprite02 = randomMale20B;
				}
				if (randomPersonNo == 21) {
					selectedSprite01 = randomMale21A;
					selectedSprite02 = randomMale21B;
				}
				if (randomPersonNo == 22) {
					selectedSprite01 = randomMale22A;
					selectedSprite02 = randomMale22B;
				}
				if (randomPersonNo == 23) {
					selectedSprite01 = randomMale23A;
					selectedSprite02 = randomMale23B;
				}
				if (randomPersonNo == 24) {
					selectedSprite01 = randomMale24A;
					selectedSprite02 = randomMale24B;
				}
				if (randomPersonNo == 25) {
					selectedSprite01 = randomMale25A;
					selectedSprite02 = randomMale25B;
				}
				if (randomPersonNo == 26) {
					selectedSprite01 = randomMale26A;
					selectedSprite02 = randomMale26B;
				}
				if (randomPersonNo == 27) {
					selectedSprite01 = randomMale27A;
					selectedSprite02 = randomMale27B;
				}
				if (randomPersonNo == 28) {
					selectedSprite01 = randomMale28A;
					selectedSprite02 = randomMale28B;
				}
				if (randomPersonNo == 29) {
					selectedSprite01 = randomMale29A;
					selectedSprite02 = randomMale29B;
				}
				if (randomPersonNo == 30) {
					selectedSprite01 = randomMale30A;
					selectedSprite02 = randomMale30B;
				}
				if (randomPersonNo == 31) {
					selectedSprite01 = randomMale31A;
					selectedSprite02 = randomMale31B;
				}
				if (randomPersonNo == 32) {
					selectedSprite01 = randomMale32A;
					selectedSprite02 = randomMale32B;
				}
				if (randomPersonNo == 33) {
					selectedSprite01 = randomMale33A;
					selectedSprite02 = randomMale33B;
				}
				if (randomPersonNo == 34) {
					selectedSprite01 = randomMale34A;
					selectedSprite02 = randomMale34B;
				}
				if (randomPersonNo == 35) {
					selectedSprite01 = randomMale35A;
					selectedSprite02 = randomMale35B;
				}
				if (randomPersonNo == 36) {
					selectedSprite01 = randomMale36A;
					selectedSprite02 = randomMale36B;
				}
				if (randomPersonNo == 37) {
					selectedSprite01 = randomMale37A;
					selectedSprite02 = randomMale37B;
				}
				if (randomPersonNo == 38) {
					selectedSprite01 = randomMale38A;
					selectedSprite02 = randomMale38B;
				}
				if (randomPersonNo == 39) {
					selectedSprite01 = randomMale39A;
					selectedSprite02 = randomMale39B;
				}
				if (randomPersonNo == 40) {
					selectedSprite01 = randomMale40A;
					selectedSprite02 = randomMale40B;
				}
				if (randomPersonNo == 41) {
					selectedSprite01 = randomMale41A;
					selectedSprite02 = randomMale41B;
				}
				if (randomPersonNo == 42) {
					selectedSprite01 = randomMale42A;
					selectedSprite02 = randomMale42B;
				}
				if (randomPersonNo == 43) {
					selectedSprite01 = randomMale43A;
					selectedSprite02 = randomMale43B;
				}
				if (randomPersonNo == 44) {
					selectedSprite01 = randomMale44A;
					selectedSprite02 = randomMale44B;
				}
				if (randomPersonNo == 45) {
					selectedSprite01 = randomMale45A;
					selectedSprite02 = randomMale45B;
				}
				if (randomPersonNo == 46) {
					selectedSprite01 = randomMale46A;
					selectedSprite02 = randomMale46B;
				}
				if (randomPersonNo == 47) {
					selectedSprite01 = randomMale47A;
					selectedSprite02 = randomMale47B;
				}
				if (randomPersonNo == 48) {
					selectedSprite01 = randomMale48A;
					selectedSprite02 = randomMale48B;
				}
				if (randomPersonNo == 49) {
					selectedSprite01 = randomMale49A;
					selectedSprite02 = randomMale49B;
				}
				if (randomPersonNo == 50) {
					selectedSprite01 = randomMale50A;
					selectedSprite02 = randomMale50B;
				}
				if (randomPersonNo == 51) {
					selectedSprite01 = randomMale51A;
					selectedSprite02 = randomMale51B;
				}
				if (randomPersonNo == 52) {
					selectedSprite01 = randomMale52A;
					selectedSprite02 = randomMale52B;
				}
				if (randomPersonNo == 53) {
					selectedSprite01 = randomMale53A;
					selectedSprite02 = randomMale53B;
				}
				if (randomPersonNo == 54) {
					selectedSprite01 = randomMale54A;
					selectedSprite02 = randomMale54B;
				}
				if (randomPersonNo == 55) {
					selectedSprite01 = randomMale55A;
					selectedSprite02 = randomMale55B;
				}
				if (randomPersonNo == 56) {
					selectedSprite01 = randomMale56A;
					selectedSprite02 = randomMale56B;
				}
				if (randomPersonNo == 57) {
					selectedSprite01 = randomMale57A;
					selectedSprite02 = randomMale57B;
				}
				if (randomPersonNo == 58) {
					selectedSprite01 = randomMale58A;
					selectedSprite02 = randomMale58B;
				}
				if (randomPersonNo == 59) {
					selectedSprite01 = randomMale59A;
					selectedSprite02 = randomMale59B;
				}
				if (randomPersonNo == 60) {
					selectedSprite01 = randomMale60A;
					selectedSprite02 = randomMale60B;
				}
				if (randomPersonNo == 61) {
					selectedSprite01 = randomMale61A;
					selectedSprite02 = randomMale61B;
				}
				if (randomPersonNo == 62) {
					selectedSprite01 = randomMale62A;
					selectedSprite02 = randomMale62B;
				}
				if (randomPersonNo == 63) {
					selectedSprite01 = randomMale63A;
					selectedSprite02 = randomMale63B;
				}
				if (randomPersonNo == 64) {
					selectedSprite01 = randomMale64A;
					selectedSprite02 = randomMale64B;
				}
				if (randomPersonNo == 65) {
					selectedSprite01 = randomMale65A;
					selectedSprite02 = randomMale65B;
				}
				if (randomPersonNo == 66) {
					selectedSprite01 = randomMale66A;
					selectedSprite02 = randomMale66B;
				}
				if (randomPersonNo == 67) {
					selectedSprite01 = randomMale67A;
					selectedSprite02 = randomMale67B;
				}
				if (randomPersonNo == 68) {
					selectedSprite01 = randomMale68A;
					selectedSprite02 = randomMale68B;
				}
				if (randomPersonNo == 69) {
					selectedSprite01 = randomMale69A;
					selectedSprite02 = randomMale69B;
				}
				if (randomPersonNo == 70) {
					selectedSprite01 = randomMale70A;
					selectedSprite02 = randomMale70B;
				}
				if (randomPersonNo == 71) {
					selectedSprite01 = randomMale71A;
					selectedSprite02 = randomMale71B;
				}
				if (randomPersonNo == 72) {
					selectedSprite01 = randomMale72A;
					selectedSprite02 = randomMale72B;
				}
				if (randomPersonNo == 73) {
					selectedSprite01 = randomMale73A;
					selectedSprite02 = randomMale73B;
				}
				if (randomPersonNo == 74) {
					selectedSprite01 = randomMale74A;
					selectedSprite02 = randomMale74B;
				}
				if (randomPersonNo == 75) {
					selectedSprite01 = randomMale75A;
					selectedSprite02 = randomMale75B;
				}
				if (randomPersonNo == 76) {
					selectedSprite01 = randomMale76A;
					selectedSprite02 = randomMale76B;
				}
				if (randomPersonNo == 77) {
					selectedSprite01 = randomMale77A;
					selectedSprite02 = randomMale77B;
				}
				if (randomPersonNo == 78) {
					selectedSprite01 = randomMale78A;
					selectedSprite02 = randomMale78B;
				}
				if (randomPersonNo == 79) {
					selectedSprite01 = randomMale79A;
					selectedSprite02 = randomMale79B;
				}
				if (randomPersonNo == 80) {
					selectedSprite01 = randomMale80A;
					selectedSprite02 = randomMale80B;
				}
			}



			// Female branch: when namesOn is true, it picks the name with the same number from the
			// female list.
			if (randomGenderNo == 2) {
				if (namesOn) {
					// Same one-to-one mapping as the male names, with randomNameNo from 1 to 50
					// picking randomFemaleName with that number.
					if (randomNameNo == 1) {
						selectedName = randomFemaleName1;
					}
					if (randomNameNo == 2) {
						selectedName = randomFemaleName2;
					}
					if (randomNameNo == 3) {
						selectedName = randomFemaleName3;
					}
					if (randomNameNo == 4) {
						selectedName = randomFemaleName4;
					}
					if (randomNameNo == 5) {
						selectedName = randomFemaleName5;
					}
					if (randomNameNo == 6) {
						selectedName = randomFemaleName6;
					}
					if (randomNameNo == 7) {
						selectedName = randomFemaleName7;
					}
					if (randomNameNo == 8) {
						selectedName = randomFemaleName8;
					}
					if (randomNameNo == 9) {
						selectedName = randomFemaleName9;
					}
					if (randomNameNo == 10) {
						selectedName = randomFemaleName10;
					}
					if (randomNameNo == 11) {
						selectedName = randomFemaleName11;
					}
					if (randomNameNo == 12) {
						selectedName = randomFemaleName12;
					}
					if (randomNameNo == 13) {
						selectedName = randomFemaleName13;
					}
					if (randomNameNo == 14) {
						selectedName = randomFemaleName14;
					}
					if (randomNameNo == 15) {
						selectedName = randomFemaleName15;
					}
					if (randomNameNo == 16) {
						selectedName = randomFemaleName16;
					}
					if (randomNameNo == 17) {
						selectedName = randomFemaleName17;
					}
					if (randomNameNo == 18) {
						selectedName = randomFemaleName18;
					}
					if (randomNameNo == 19) {
						selectedName = randomFemaleName19;
					}
					if (randomNameNo == 20) {
						selectedName = randomFemaleName20;
					}
					if (randomNameNo == 21) {
						selectedName = randomFemaleName21;
					}
					if (randomNameNo == 22) {
						selectedName = randomFemaleName22;
					}
					if (randomNameNo == 23) {
						selectedName = randomFemaleName23;
					}
					if (randomNameNo == 24) {
						selectedName = randomFemaleName24;
					}
					if (randomNameNo == 25) {
						selectedName = randomFemaleName25;
					}
					if (randomNameNo == 26) {
						selectedName = randomFemaleName26;
					}
					if (randomNameNo == 27) {
						selectedName = randomFemaleName27;
					}
					if (randomNameNo == 28) {
						selectedName = randomFemaleName28;
					}
					if (randomNameNo == 29) {
						selectedName = randomFemaleName29;
					}
					if (randomNameNo == 30) {
						selectedName = randomFemaleName30;
					}
					if (randomNameNo == 31) {
						selectedName = randomFemaleName31;
					}
					if (randomNameNo == 32) {
						selectedName = randomFemaleName32;
					}
					if (randomNameNo == 33) {
						selectedName = randomFemaleName33;
					}
					if (randomNameNo == 34) {
						selectedName = randomFemaleName34;
					}
					if (randomNameNo == 35) {
						selectedName = randomFemaleName35;
					}
					if (randomNameNo == 36) {
						selectedName = randomFemaleName36;
					}
					if (randomNameNo == 37) {
						selectedName = randomFemaleName37;
					}
					if (randomNameNo == 38) {
						selectedName = randomFemaleName38;
					}
					if (randomNameNo == 39) {
						selectedName = randomFemaleName39;
					}
					if (randomNameNo == 40) {
						selectedName = randomFemaleName40;
					}
					if (randomNameNo == 41) {
						selectedName = randomFemaleName41;
					}
					if (randomNameNo == 42) {
						selectedName = randomFemaleName42;
					}
					if (randomNameNo == 43) {
						selectedName = randomFemaleName43;
					}
					if (randomNameNo == 44) {
						selectedName = randomFemaleName44;
					}
					if (randomNameNo == 45) {
						selectedName = randomFemaleName45;
					}
					if (randomNameNo == 46) {
						selectedName = randomFemaleName46;
					}
					if (randomNameNo == 47) {
						selectedName = randomFemaleName47;
					}
					if (randomNameNo == 48) {
						selectedName = randomFemaleName48;
					}
					if (randomNameNo == 49) {
						selectedName = randomFemaleName49;
					}
					if (randomNameNo == 50) {
						selectedName = randomFemaleName50;
					}
				}

			} 

		} else {
			// Special-guest branch, reached only when randomNo is 1. It sets only the sprite pair,
			// so selectedName keeps its previous value and the labels show it unchanged.
			if (randomSpecialGuestNo == 1) {
				selectedSprite01 = santaSprite1;
				selectedSprite02 = santaSprite2;
			}
			if (randomSpecialGuestNo == 2) {
				selectedSprite01 = abeSprite1;
				selectedSprite02 = abeSprite2;
			}
			if (randomSpecialGuestNo == 3) {
				selectedSprite01 = ghostSprite1;
				selectedSprite02 = ghostSprite2;
			}
			if (randomSpecialGuestNo == 4) {
				selectedSprite01 = nakedGuySprite1;
				selectedSprite02 = nakedGuySprite2;
			}
			if (randomSpecialGuestNo == 5) {
				selectedSprite01 = alienSprite1;
				selectedSprite02 = alienSprite2;
			}
		}

	}

	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Shows the goal and name labels and turns on swiping in the Director; it also sets the
	/// Director's layerNo to 1.
	/// </summary>
	public void EnableGoal() {
		// Enables swiping before the goal objects are activated, within the same call.
		directorScript.canSwipe = true;
		goalAll.SetActive (true);
		// Only EnableGoal writes layerNo; DisableGoal does not reset it, so the value 1 stays
		// after the goal is hidden.
		directorScript.layerNo = 1;
		// Both labels are shown together so that they stay in step with goalAll.
		nameText1.SetActive (true);
		nameText2.SetActive (true);
	}

	/// <summary>
	/// Reverses EnableGoal for swiping, goalAll and the two labels, but does not change the
	/// Director's layerNo.
	/// </summary>
	public void DisableGoal() {
		directorScript.canSwipe = false;
		goalAll.SetActive (false);
		// The labels are hidden here, but their text is left as it is; the next ChangeCustomer
		// call overwrites it.
		nameText1.SetActive (false);
		nameText2.SetActive (false);
	}

	/// <summary>
	/// Public way to swap in a new customer: it re-rolls and then copies the name into both labels,
	/// so the labels never show a name from before the roll.
	/// </summary>
	public void ChangeCustomer() { 
		// ReRoll must run first, because the next two lines read the selectedName it may have just
		// set.
		ReRoll ();
		// Both labels get the same string; if selectedName was not changed by the roll, they show
		// the earlier name again.
		nameText1TextObject.text = selectedName;
		nameText2TextObject.text = selectedName;
			}


	/// <summary>
	/// Called by the timer started at time 0, every 0.2 seconds. It reads selectedSprite02 on each
	/// tick, so a customer change shows up on the next tick without restarting the timer.
	/// </summary>
	void AlternateSprite () {
		myRenderer.sprite = selectedSprite02;
	}

	/// <summary>
	/// Called by the timer offset by 0.1 seconds. It shows selectedSprite01, the other frame of the
	/// pair, halfway between AlternateSprite ticks.
	/// </summary>
	void AlternateSprite2 () {
		myRenderer.sprite = selectedSprite01;
	}
}
