/*
 * Runs one timed hunting round. It reads the chosen animal and level from PlayerPrefs, shows that
 * animal's picture, and sets a time limit and a kill target. It keeps only the needed number of
 * that animal's scene objects active and switches every other animal group off. Each frame, Update
 * counts the still-active objects tagged with the animal name and runs the countdown. The round is
 * won when the static AnimalKilled equals the target, or lost when time runs out first. The
 * outcome is handled once: the player is switched off, a result panel slides in, and a win writes
 * unlock flags and advances level_no.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;



/// <summary>
/// Order matters. Awake sets the target picture. Start must run before the first Update, because it
/// caches the two Text components and sets playerTarget and timeLeft. Update then drives the round
/// every frame until an outcome flag is raised. The public methods change the pause state or leave
/// the scene. levelUlocker is called from Update once, on a win.
/// </summary>
public class GameSceneHandler : MonoBehaviour {
	/// <summary>
	/// Awake indexes this array by a fixed name table: wolf 0, sheep 1, rhino 2, lion 3, stag 4,
	/// eli 5, fox 6, hippo 7, cow 8, bear 9, boar 10, zeb 11. The array therefore needs at least
	/// twelve sprites, in that order, for every animal to get its own picture.
	/// </summary>
	public Sprite[] AnimalImages;

	/// <summary>
	/// Holds the Text that shows the whole seconds left. Start reads its Text component once into
	/// Timer.
	/// </summary>
	public GameObject MyTimer;
	/// <summary>
	/// One-shot guard for the result handling in Update. It starts at 0, and whichever of the fail
	/// or success blocks runs first raises it to 1. The panel tween, the player shutdown and
	/// levelUlocker therefore happen in one frame instead of every frame.
	/// </summary>
	private int gamecounter ;
	/// <summary>
	/// Must carry an Image component. Awake replaces its displayed sprite through overrideSprite
	/// with the picture of the hunted animal.
	/// </summary>
	public GameObject TargetAnimal;
	/// <summary>
	/// Switched off when the round is paused or decided. Resume, replay and the scene-leaving
	/// methods switch it back on, and Start turns it on when a round begins.
	/// </summary>
	public  GameObject GamePlayer;
	/// <summary>
	/// The panels move only by relative tweens of 820 units along x. Success and failure panels
	/// slide in by minus 820 and stay there. The pause panel slides in by minus 820 and back out by
	/// plus 820, so each panel's layout position sits 820 units to the right of where it is seen.
	/// </summary>
	public RectTransform SuccessPannel;
	public RectTransform FailedPannel;
	public RectTransform PausedPannel;
	/// <summary>
	/// Whole-second copy of timeLeft, truncated toward zero. It keeps its last value while the
	/// countdown is stopped, so the label freezes on pause and after the result.
	/// </summary>
	private int secondsShown;


	/// <summary>
	/// Cached Text of MyTimer. Update writes it every frame.
	/// </summary>
	private Text Timer;
	/// <summary>
	/// Level read from the level_no pref, expected to be 1 to 14. Start, Update, NextLevel and
	/// levelUlocker each reload it from PlayerPrefs before use.
	/// </summary>
	private int levelno;
	private string animalname;
	/// <summary>
	/// Its Text shows how many tagged target animals are still active, refreshed every frame.
	/// </summary>
	public GameObject targetRemaingLength;
	Text remainingText;

	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads. Start
	/// clears it so a new round never begins as failed.
	/// </summary>
	public static bool GameFailed; 
	/// <summary>
	/// GamePaused, GameSuccess and GameFailed together gate Update: while any of them is true, the
	/// countdown stops and no new result is decided.
	/// </summary>
	public bool GamePaused;
	public bool GameSuccess;
	/// <summary>
	/// Kill count needed to win, set by level in Start. Success needs AnimalKilled to equal it
	/// exactly, not merely reach or pass it.
	/// </summary>
	public int playerTarget;
	/// <summary>
	/// Static kill counter, compared against playerTarget every frame. This class only resets it to
	/// zero in Start.
	/// </summary>
	public static int AnimalKilled;

	/// <summary>
	/// Remaining seconds, lowered by Time.deltaTime each frame that runs unpaused and undecided.
	/// Start replaces it for levels 1 to 14. For any other level it keeps the serialized value,
	/// which is 50 unless the Inspector sets another.
	/// </summary>
	public float timeLeft = 50;
	/// <summary>
	/// Delay in seconds before the interstitial after a result. It drops from 2 by frame time, and
	/// the ad is requested once it goes below 0.4, about 1.6 seconds after the outcome.
	/// </summary>
	float gamead=2f;
	/// <summary>
	/// Game Levels Animal counters
	/// </summary>
	public GameObject[] Allwolfs;
	/// <summary>
	/// Each per-animal array, Allwolfs included, lists that animal's scene objects in order. Start
	/// keeps the first playerTarget entries of the chosen animal active and disables the rest. It
	/// disables every entry of the other arrays.
	/// </summary>
	public GameObject[] AllLions;
	public GameObject[] AllBears;
	public GameObject[] AllBoars;
	public GameObject[] AllHippos;
	public GameObject[] AllStags;
	public GameObject[] Alleli;
	public GameObject[] AllZeb;
	public GameObject[] AllFoxex;
	public GameObject[] AllRhinos;
	public GameObject[] AllCows;
	public GameObject[] AllSheeps;
	/// <summary>
	/// Refilled every frame in Update with the active objects tagged with the current animal name.
	/// Only its Length is used, for the on-screen count.
	/// </summary>
	private GameObject[] RemainingAnimals;

	int existGame=0;
	/// <summary>
	/// One-shot guard for the interstitial. It is kept apart from gamecounter because the ad fires
	/// some frames after the result handling.
	/// </summary>
	int adcounter;

	public static bool shoot = false;
	/// <summary>
	/// Runs before Start. It only picks the target picture from the stored animal name.
	/// </summary>
	void Awake()
	{
		// GetString returns an empty string when the key is missing. An empty name matches no
		// branch and leaves the sprite as set in the scene.
		animalname = PlayerPrefs.GetString("animal");
		// Prints the stored name to the console.
		print(animalname);
		// Names are compared exactly, including case. The sprite index for each name follows the
		// table given on AnimalImages.
		if (animalname == "wolf") {
			
			// Setting overrideSprite changes what the Image shows while leaving its assigned
			// sprite field untouched.
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[0];
		} 
		else if(animalname == "sheep"){		
		
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[1];
		}
		else if(animalname=="rhino")
		{
			
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[2];
		}
		else if(animalname == "lion")
		{
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[3];
		}
		else if(animalname == "stag")
		{
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[4];
		}
		else if(animalname == "eli")
		{
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[5];
		}
		
		else if(animalname == "fox")
		{
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[6];
		}
		
		else if(animalname == "hippo")
		{
			
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[7];
		}
		else if(animalname == "cow")
		{
			
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[8];
		}
		
		else if(animalname == "bear")
		{
			
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[9];
		}
		
		else if(animalname == "boar")
		{
			
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[10];
		}
		else if(animalname == "zeb")
		{
			
			// zeb uses the highest index, 11, so it is the first name to need a twelfth sprite.
			TargetAnimal.GetComponent<Image>().overrideSprite = AnimalImages[11];
		}
		else
		{
			
		}
	}

	// Use this for initialization
	void Start () {

		// Round reset. AnimalKilled and GameFailed are static and would otherwise carry their
		// values from the previous round, because a scene load does not reset statics.
		AnimalKilled = 0;
		// The player may have been switched off by the last round's result or pause. As a scene
		// object it starts in its scene state here, and this line turns it on regardless.
		GamePlayer.SetActive (true);
		 GameSuccess = false;
		 GamePaused = false;
		GameFailed = false;



		// A missing level_no key reads as 0. That matches no level below, so timeLeft and
		// playerTarget keep their serialized values and none of the chosen animal's objects are
		// disabled.
		levelno = PlayerPrefs.GetInt("level_no");
		// Prints the level to the console.
		print (levelno);
		// Both Text components are cached here before Update first writes to them.
		Timer = MyTimer.GetComponent<Text> ();
		remainingText = targetRemaingLength.GetComponent<Text>();
		/// <summary>
		/// Initialize all levels timers and and targets.
		/// </summary>
		if (levelno == 1) {
			// Each level pairs a time limit with a kill target, and the same number is used below
			// as the first array index to disable. Example: level 3 gives 55 seconds and 7 kills,
			// so objects 0 to 6 of the chosen animal stay active.
			timeLeft = 15;
			// Level 1 needs a single kill in 15 seconds, and only one object of the animal stays
			// active.
			playerTarget = 1;
		} else if (levelno == 2) {
			timeLeft = 30;
			playerTarget = 3;
		} else if (levelno == 3) {
			timeLeft = 55;
			playerTarget = 7 ;
		} else if (levelno == 4) {
			timeLeft = 75;
			playerTarget = 10 ;
		} else if (levelno == 5) {
			timeLeft = 85;
			playerTarget = 12 ;
		} else if (levelno == 6) {
			timeLeft = 95;
			playerTarget = 15 ;
		} else if (levelno == 7) {
			timeLeft = 130;
			playerTarget = 18 ;
		} else if (levelno == 8) {
			timeLeft = 155;
			playerTarget = 20 ;
		} else if (levelno == 9) {
			timeLeft = 175;
			playerTarget = 23 ;
		} else if (levelno == 10) {
			timeLeft = 195;
			playerTarget = 25 ;
		} else if (levelno == 11) {
			timeLeft = 210;
			playerTarget = 27 ;
		} else if (levelno == 12) {
			timeLeft = 240;
			playerTarget = 28 ;
		} else if (levelno == 13) {
			timeLeft = 280;
			playerTarget = 29 ;
		} else if (levelno == 14) {

			// Level 14 reads the animal name again because its time depends on it.
			animalname = PlayerPrefs.GetString("animal");
			// In level 14 the 290 just set is always replaced: 300 seconds for every animal except
			// eli, which gets 130.
			timeLeft = 290;
			playerTarget = 30 ;
			if (animalname != "eli") {
				timeLeft = 300;
			} else {
				timeLeft = 130;
			}
		}

		/// <summary>
		/// Creating the current level of every Animal
		/// </summary>
		animalname = PlayerPrefs.GetString("animal");
		// The wolf branch compares the trimmed name, while the branches below compare the name as
		// stored. Each branch has the same shape: disable its own objects from index playerTarget
		// on, then disable every other animal's array.
		if (animalname.Trim() == "wolf") {
			if (levelno == 1) {
				
					// Level 1: the loop starts at 1, so only object 0 stays active, matching the
					// target of one kill. If an array is shorter than the start index, the loop
					// body never runs and nothing is disabled.
					for (int i = 1; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 2) {
				
					// Level 2 keeps objects 0 to 2 for a target of 3. Each later level moves the
					// start index to that level's target.
					for (int i = 3; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 3) {
					// Level 3 starts at 7, so objects 0 to 6 stay active for a target of 7.
					for (int i = 7; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
			} else if (levelno == 4) {
				
					for (int i = 10; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 5) {
				
					for (int i = 12; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 6) {
				
					for (int i = 15; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 7) {
				
					for (int i = 18; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 8) {
				
					// Level 8 keeps 20 wolves, matching a target of 20 and 155 seconds.
					for (int i = 20; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 9) {
				
					for (int i = 23; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 10) {
				
					for (int i = 25; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 11) {
					for (int i = 27; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 12) {
				
					for (int i = 28; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 13) {
					// Level 13 keeps 29 objects. Level 14 has an empty branch, so every object in
					// the array stays active against a target of 30.
					for (int i = 29; i < Allwolfs.Length; i++) {
						Allwolfs [i].SetActive (false);
					}
				
			} else if (levelno == 14) {

			}

			/// <summary>
			/// Deactivate all other animals exept the selected one.
			/// </summary>
			foreach (GameObject go in AllLions) {

				// The other eleven arrays are switched off entirely, so the scene holds only wolf
				// objects during a wolf round.
				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "bear") {
			// Bear round, with the same start indices as the wolf branch. For example, level 7
			// starts disabling at 18, keeping objects 0 to 17 for a target of 18.
			if (levelno == 1) {

				for (int i = 1; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllBears.Length; i++) {
					AllBears [i].SetActive (false);
				}

			} else if (levelno == 14) {

			}

			// Every array except AllBears is cleared, wolves included.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "zeb") {

			// Zeb round. AllZeb is trimmed by the same level table, and Update searches the tag
			// zeb for it.
			if (levelno == 1) {

				for (int i = 1; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllZeb.Length; i++) {
					AllZeb [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllZeb are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "eli") {
			// Eli round, trimmed like the others. In level 14 all objects stay active, and Start
			// has given this animal 130 seconds instead of 300 for that level.
			if (levelno == 1) {

				for (int i = 1; i < Alleli.Length; i++) {
					Alleli [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < Alleli.Length; i++) {
					Alleli [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < Alleli.Length; i++) {
					Alleli [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but Alleli are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "lion") {
			// Lion round. Level 10 disables from index 25, leaving 25 lions for a target of 25.
			if (levelno == 1) {

				for (int i = 1; i < AllLions.Length; i++) {
					AllLions [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllLions.Length; i++) {
					AllLions [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllLions.Length; i++) {
					AllLions [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}
			// The lion array is the one left active, so this sweep starts with the wolves.
			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "boar") {
			// Boar round, trimmed the same way. A level outside 1 to 14 falls through every branch
			// and leaves all boars active.
			if (levelno == 1) {

				for (int i = 1; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllBoars.Length; i++) {
					AllBoars [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllBoars are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "fox") {
			// Fox round. Level 12 disables from index 28, keeping 28 foxes for a target of 28.
			if (levelno == 1) {

				for (int i = 1; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllFoxex.Length; i++) {
					AllFoxex [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllFoxex are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}
		}
		else if (animalname == "hippo") {
			// Hippo round, trimmed by the same level table.
			if (levelno == 1) {

				for (int i = 1; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllHippos.Length; i++) {
					AllHippos [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllHippos are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

		} else if (animalname == "rhino") {
			// Rhino round, trimmed by the same level table.
			if (levelno == 1) {

				for (int i = 1; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllRhinos.Length; i++) {
					AllRhinos [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllRhinos are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}
		} else if (animalname == "sheep") {
			// Sheep round. Level 5 disables from index 12, leaving 12 sheep for a target of 12.
			if (levelno == 1) {

				for (int i = 1; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllSheeps.Length; i++) {
					AllSheeps [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// The sheep sweep clears every other array, ending with the wolves.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}
		} else if (animalname == "cow") {
			// Cow round, trimmed by the same level table.
			if (levelno == 1) {

				for (int i = 1; i < AllCows.Length; i++) {
					AllCows [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllCows.Length; i++) {
					AllCows [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllCows.Length; i++) {
					AllCows [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllCows are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllStags) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}
		}
		else if (animalname == "stag") {
			// Stag round, trimmed by the same level table.
			if (levelno == 1) {

				for (int i = 1; i < AllStags.Length; i++) {
					AllStags [i].SetActive (false);
				}

			} else if (levelno == 2) {

				for (int i = 3; i < AllStags.Length; i++) {
					AllStags [i].SetActive (false);
				}

			} else if (levelno == 3) {
				for (int i = 7; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}
			} else if (levelno == 4) {

				for (int i = 10; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 5) {

				for (int i = 12; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 6) {

				for (int i = 15; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 7) {

				for (int i = 18; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 8) {

				for (int i = 20; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 9) {

				for (int i = 23; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 10) {

				for (int i = 25; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 11) {
				for (int i = 27; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 12) {

				for (int i = 28; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 13) {
				for (int i = 29; i < AllStags.Length; i++) {
					AllStags [i].SetActive(false);
				}

			} else if (levelno == 14) {

			}

			// All arrays but AllStags are switched off.
			foreach (GameObject go in AllLions) {

				go.SetActive (false);
			}

			foreach (GameObject go in Alleli) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllFoxex) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllRhinos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllHippos) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllZeb) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBears) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllBoars) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllCows) {

				go.SetActive (false);
			}

			foreach (GameObject go in AllSheeps) {

				go.SetActive (false);
			}

			// This is the last branch of the chain. A name matching none of the twelve branches
			// skips all trimming and leaves every array as placed in the scene.
			foreach (GameObject go in Allwolfs) {

				go.SetActive (false);
			}
		}
	}
	

	/// <summary>
	/// Per-frame driver. It refreshes the remaining count, runs the countdown, decides the outcome
	/// and then performs the one-time result actions. The animal name and level are reread from
	/// PlayerPrefs every frame.
	/// </summary>
	void Update () {
		
		/// <summary>
		/// Finding remaining active gameojects.
		/// </summary>

		animalname = PlayerPrefs.GetString("animal");
		// Each branch searches the tag equal to the animal name. FindGameObjectsWithTag returns
		// only active objects, so the ones Start disabled, and any deactivated later, are left out
		// of the count. RemainingAnimals is assigned only for these twelve names.
		if (animalname == "wolf") {
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("wolf");
		} 
		else if(animalname == "sheep"){		
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("sheep");
		}
		else if(animalname=="rhino")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("rhino");
		}
		else if(animalname == "lion")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("lion");
		}
		else if(animalname == "stag")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("stag");
		}
		else if(animalname == "eli")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("eli");
		}

		else if(animalname == "fox")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("fox");
		}

		else if(animalname == "hippo")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("hippo");
		}
		else if(animalname == "cow")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("cow");
		}

		else if(animalname == "bear")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("bear");
		}

		else if(animalname == "boar")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("boar");
		}
		else if(animalname == "zeb")
		{
			RemainingAnimals = GameObject.FindGameObjectsWithTag ("zeb");
		}
		else
		{

		}
		// Reread every frame but not used further in Update.
		levelno = PlayerPrefs.GetInt("level_no");
		// Shows the count with a leading space, for example " 3" when three tagged objects are
		// active.
		remainingText.text = " " + RemainingAnimals.Length;

		/// <summary>
		/// Deciding the game result
		/// </summary>

		if (timeLeft > 0f && GameFailed == false && GamePaused == false && GameSuccess == false) {
			// The countdown runs only while time remains and no flag is set, so pausing freezes
			// it.
			timeLeft -= Time.deltaTime;
			// Truncation toward zero: 29.7 shows as 29, and a final step that lands at -0.02 shows
			// as 0 rather than -1.
			secondsShown =(int)timeLeft;

			/// <summary>
			/// deciding result while time is on if player successfully kill the target.
			/// </summary>

			if (AnimalKilled == playerTarget) {
				// Checked after the decrement in the same frame, so reaching the target in the
				// frame where time runs out still wins. Once a flag is set this branch is skipped,
				// so success and failure cannot both be raised in one round.
				GameSuccess = true;
			}
		} else {
			/// <summary>
			/// failed the game.
			/// </summary>

			if (GameFailed == false && GamePaused == false && GameSuccess == false && AnimalKilled < playerTarget) {
				// Reached when time is used up or a flag is already set. The flag tests keep a
				// paused or already decided round from being marked failed, and failure also needs
				// fewer kills than the target.
				GameFailed = true;
			}

		}
		
		// Written every frame, including while paused, using the last secondsShown.
		Timer.text = " " + secondsShown;


		/// <summary>
		/// Procedure after the result if Failed
		/// </summary>
		if (GameFailed == true) {
			// First failed frame only: switch off the player and slide the failure panel 820 units
			// left after a 1.5 second delay. Raising gamecounter stops both this block and the
			// success block from running again.
			if (gamecounter < 1) {
				GamePlayer.SetActive (false);
				StartCoroutine (TweenCall ("XAxis", FailedPannel, -820f, 1.5f, 0));
				gamecounter++;


			}
			if (adcounter < 1) {
				// Counts down only in frames after the outcome, so the interstitial request comes
				// about 1.6 seconds after failure.
				gamead -= Time.deltaTime;
				if (gamead < .4f) {
					// RemoveAD reads 0 when the key has never been set, so the interstitial is
					// requested unless that pref holds another value. adcounter is raised either
					// way, so this decision is made once.
					if (PlayerPrefs.GetInt("RemoveAD")==0) {
						AdsManager.Instance.ShowInterstitial ();
					}
					adcounter++;
				}
			}

		}

		/// <summary>
		/// Procedure after the result if success
		/// </summary>
		if (GameSuccess == true) {
			if (gamecounter < 1) {
				// levelUlocker runs before the panel appears. Besides writing the unlock flag, it
				// raises level_no by one, and NextLevel and Replay later read that new value.
				levelUlocker ();
				// The success panel uses the same 820-unit slide with a 1.5 second delay as the
				// failure panel.
				StartCoroutine (TweenCall ("XAxis", SuccessPannel, -820f, 1.5f, 0));


				// The player is switched off in the same frame the tween is scheduled, so it stops
				// before the panel arrives.
				GamePlayer.SetActive (false);
				gamecounter++;


			}
			// Same delayed interstitial as for failure, sharing gamead and adcounter.
			if (adcounter < 1) {
				gamead -= Time.deltaTime;
				if (gamead < .4f) {
					if (PlayerPrefs.GetInt("RemoveAD")==0) {
						AdsManager.Instance.ShowInterstitial ();
					}
					adcounter++;
				}
			}

		}
	}


	/// <summary>
	/// Procedure for layout transition.
	/// </summary>
	IEnumerator TweenCall(string XorY, RectTransform obj, float tweenValue , float tweenDelayTime, float waitDelayCoroutine)
	{
		// Waits waitDelayCoroutine seconds first. Every call in this class passes 0.
		yield return new WaitForSeconds (waitDelayCoroutine);
		// The axis is chosen by exact string match, and any string other than XAxis or YAxis makes
		// the coroutine do nothing.
		if (XorY.Equals ("XAxis")) {
			// The target is the panel's current anchored x plus tweenValue, read when the tween is
			// created, so moves are relative: minus 820 followed by plus 820 returns the panel to
			// its start. The move lasts 0.6 seconds with an ease-out-back overshoot and begins
			// after tweenDelayTime seconds.
			LeanTween.moveX (obj, obj.anchoredPosition3D.x + tweenValue, 0.6f).setEase (LeanTweenType.easeOutBack).setDelay (tweenDelayTime);
		} else if (XorY.Equals ("YAxis")) {
			// Works the same way on y. No call in this class uses it.
			LeanTween.moveY (obj, obj.anchoredPosition3D.y + tweenValue, 0.6f).setEase (LeanTweenType.easeOutBack).setDelay (tweenDelayTime);
		}

	}
	/// <summary>
	/// Pauses the round. The GamePaused flag alone stops the countdown and the result checks in
	/// Update, and Time.timeScale is left unchanged.
	/// </summary>
	public void Game_Paused(){
		
		// Calls AdsManager for the Unity ad unless the RemoveAD pref holds a value other than 0.
		if (PlayerPrefs.GetInt ("RemoveAD") == 0) {
			AdsManager.Instance.ShowUnityAd ();
		}
		GamePaused = true;

		// The player is switched off while the pause panel is shown. GameResume switches it back
		// on.
		GamePlayer.SetActive (false);
		// Slides the pause panel 820 units left with no delay. GameResume moves it back by the
		// same amount.
		StartCoroutine (TweenCall ("XAxis", PausedPannel, -820f, 0f, 0f));
	}
	/// <summary>
	/// Undoes Game_Paused step by step. It clears the flag so the countdown continues from where it
	/// stopped, restores the player and slides the panel 820 units right.
	/// </summary>
	public void GameResume(){
		GamePaused = false;
		GamePlayer.SetActive (true);
		StartCoroutine (TweenCall ("XAxis", PausedPannel, 820f, 0f, 0f));
	}
	public void GameLevels(){
		
		// Leaves the round for the LevelsManager scene without touching the flags; Start clears
		// them in the next round.
		Application.LoadLevel ("LevelsManager");
	}
	/// <summary>
	/// Reloads the Round 3 scene. level_no is not changed here, so after a failure the same level
	/// starts again. After a win, levelUlocker has already raised it, so the next level starts.
	/// </summary>
	public void Replay(){
		
		GamePaused = false;
		GamePlayer.SetActive (true);
			// GameFailed is static and survives the load, so clearing it here and again in Start
			// keeps the reloaded round from starting as failed.
			GameFailed = false;
			GameSuccess = false;
		Application.LoadLevel("Round 3");
	}


	/// <summary>
	/// Loads StartScene after switching the player back on.
	/// </summary>
	public void MenuGame()
	{
		GamePlayer.SetActive (true);
		Application.LoadLevel ("StartScene");
	}

	/// <summary>
	/// Clears both outcome flags and restores the player, then loads LevelsManager.
	/// </summary>
	public void LevelsGame()
	{ 
		GameFailed = false;
		GameSuccess = false;
		GamePlayer.SetActive (true);
		Application.LoadLevel ("LevelsManager");
	}

	/// <summary>
	/// Load next level on click.
	/// </summary>
	public void NextLevel()
	{
		// Loads the round after a win. It resets the player and flags like Replay, but chooses the
		// scene from the stored level.
		GamePlayer.SetActive (true);
		GameSuccess = false;
		GameFailed = false;
		// Reads the level already advanced by levelUlocker. Winning level 14 stores 15, so the
		// check sends the player to StartScene, while any stored value up to 14 reloads Round 3 at
		// that level.
		levelno = PlayerPrefs.GetInt("level_no");
		if (levelno > 14) {
			Application.LoadLevel ("StartScene");
		} else {
			Application.LoadLevel ("Round 3");
		}
	}


	/// <summary>
	/// Automatically unlocked eligible next current level or animal. 
	/// </summary>
	public void levelUlocker(){
		// Records progress after a win. For levels 1 to 13 it sets a key named after the animal
		// and the next level to 1. For level 14 it sets the next animal's _active key. Example:
		// fox at level 5 sets fox_6 to 1 and level_no to 6.
		levelno = PlayerPrefs.GetInt ("level_no");
		if (PlayerPrefs.GetString ("animal") == "wolf") {
			if (levelno == 1) {
				// Wolf level 1 sets wolf_2. Each later level sets wolf_ followed by the next level
				// number.
				PlayerPrefs.SetInt ("wolf_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("wolf_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("wolf_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("wolf_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("wolf_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("wolf_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("wolf_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("wolf_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("wolf_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("wolf_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("wolf_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("wolf_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("wolf_14", 1);
			} else if (levelno == 14) {
				// Level 14 of wolf sets zeb_active. Across the branches, the level-14 keys form
				// one chain: wolf, zeb, bear, stag, boar, sheep, cow, lion, hippo, rhino, fox,
				// eli.
				PlayerPrefs.SetInt ("zeb_active", 1);

			}
		} 
		else if (PlayerPrefs.GetString ("animal") == "bear") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("bear_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("bear_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("bear_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("bear_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("bear_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("bear_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("bear_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("bear_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("bear_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("bear_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("bear_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("bear_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("bear_14", 1);
			} else if (levelno == 14) {
				// Level 14 of bear sets stag_active.
				PlayerPrefs.SetInt ("stag_active", 1);

			}
		}
		else if (PlayerPrefs.GetString ("animal") == "eli") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("eli_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("eli_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("eli_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("eli_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("eli_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("eli_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("eli_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("eli_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("eli_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("eli_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("eli_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("eli_13", 1);
			} else if (levelno == 13) {
				// The eli branch stops at level 13, so winning eli level 14 writes no unlock key.
				// level_no is still raised at the end of the method.
				PlayerPrefs.SetInt ("eli_14", 1);
			} 
		}
		else if (PlayerPrefs.GetString ("animal") == "fox") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("fox_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("fox_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("fox_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("fox_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("fox_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("fox_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("fox_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("fox_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("fox_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("fox_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("fox_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("fox_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("fox_14", 1);
			} else if (levelno == 14) {
				// Level 14 of fox sets eli_active.
				PlayerPrefs.SetInt ("eli_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "boar") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("boar_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("boar_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("boar_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("boar_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("boar_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("boar_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("boar_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("boar_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("boar_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("boar_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("boar_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("boar_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("boar_14", 1);
			} else if (levelno == 14) {
				// Level 14 of boar sets sheep_active.
				PlayerPrefs.SetInt ("sheep_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "lion") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("lion_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("lion_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("lion_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("lion_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("lion_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("lion_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("lion_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("lion_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("lion_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("lion_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("lion_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("lion_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("lion_14", 1);
			} else if (levelno == 14) {
				// Level 14 of lion sets hippo_active.
				PlayerPrefs.SetInt ("hippo_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "hippo") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("hippo_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("hippo_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("hippo_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("hippo_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("hippo_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("hippo_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("hippo_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("hippo_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("hippo_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("hippo_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("hippo_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("hippo_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("hippo_14", 1);
			} else if (levelno == 14) {
				// Level 14 of hippo sets rhino_active.
				PlayerPrefs.SetInt ("rhino_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "rhino") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("rhino_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("rhino_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("rhino_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("rhino_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("rhino_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("rhino_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("rhino_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("rhino_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("rhino_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("rhino_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("rhino_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("rhino_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("rhino_14", 1);
			} else if (levelno == 14) {
				// Level 14 of rhino sets fox_active.
				PlayerPrefs.SetInt ("fox_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "stag") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("stag_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("stag_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("stag_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("stag_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("stag_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("stag_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("stag_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("stag_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("stag_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("stag_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("stag_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("stag_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("stag_14", 1);
			} else if (levelno == 14) {
				// Level 14 of stag sets boar_active.
				PlayerPrefs.SetInt ("boar_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "zeb") {
			if (levelno == 1) {
				// The zeb animal writes keys with the zebra prefix, such as zebra_2, while the
				// wolf branch sets its _active key as zeb_active.
				PlayerPrefs.SetInt ("zebra_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("zebra_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("zebra_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("zebra_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("zebra_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("zebra_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("zebra_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("zebra_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("zebra_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("zebra_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("zebra_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("zebra_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("zebra_14", 1);
			} else if (levelno == 14) {
				// Level 14 of zeb sets bear_active.
				PlayerPrefs.SetInt ("bear_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "sheep") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("sheep_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("sheep_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("sheep_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("sheep_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("sheep_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("sheep_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("sheep_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("sheep_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("sheep_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("sheep_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("sheep_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("sheep_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("sheep_14", 1);
			} else if (levelno == 14) {
				// Level 14 of sheep sets cow_active.
				PlayerPrefs.SetInt ("cow_active", 1);
			}
		}
		else if (PlayerPrefs.GetString ("animal") == "cow") {
			if (levelno == 1) {
				PlayerPrefs.SetInt ("cow_2", 1);
			} else if (levelno == 2) {
				PlayerPrefs.SetInt ("cow_3", 1);
			} else if (levelno == 3) {
				PlayerPrefs.SetInt ("cow_4", 1);
			} else if (levelno == 4) {
				PlayerPrefs.SetInt ("cow_5", 1);
			} else if (levelno == 5) {
				PlayerPrefs.SetInt ("cow_6", 1);
			} else if (levelno == 6) {
				PlayerPrefs.SetInt ("cow_7", 1);
			} else if (levelno == 7) {
				PlayerPrefs.SetInt ("cow_8", 1);
			} else if (levelno == 8) {
				PlayerPrefs.SetInt ("cow_9", 1);
			} else if (levelno == 9) {
				PlayerPrefs.SetInt ("cow_10", 1);
			} else if (levelno == 10) {
				PlayerPrefs.SetInt ("cow_11", 1);
			} else if (levelno == 11) {
				PlayerPrefs.SetInt ("cow_12", 1);
			} else if (levelno == 12) {
				PlayerPrefs.SetInt ("cow_13", 1);
			} else if (levelno == 13) {
				PlayerPrefs.SetInt ("cow_14", 1);
			} else if (levelno == 14) {
				// Level 14 of cow sets lion_active.
				PlayerPrefs.SetInt ("lion_active", 1);
			}
		}
		else {

		}
		// Runs for every branch, including an unknown animal name, so level_no advances by one
		// after each win. NextLevel relies on this to see 15 after the last level.
		PlayerPrefs.SetInt ("level_no", levelno + 1);
	}

}
