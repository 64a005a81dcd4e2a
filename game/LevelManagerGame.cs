/*
 * Hides entries of LevelsLocked according to saved per-animal progress, and hands a chosen level
 * on to the next scene. Awake reads the selected animal from PlayerPrefs and, in that animal's
 * branch only, deactivates each entry whose stored flag is 1. Start hides s1, Update leaves for
 * "StartScene" on Escape, and SelectLevelNo shows s1, saves the picked level under "level_no",
 * calls AdsManager for an interstitial and loads "Round 3". PlayerPrefs is the only state shared
 * with other scenes. Awake runs before Start, so the lock pass is finished before the first frame.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class LevelManagerGame : MonoBehaviour {
	/// <summary>
	/// Lock objects in level order: entry i stands for level i + 2, so the array needs at least 13
	/// entries. An index past its end throws only when the matching flag is 1, because each access
	/// sits inside its own check.
	/// </summary>
	public GameObject[] LevelsLocked;
	/// <summary>
	/// Copy of the "animal" preference, read once in Awake and used only there to pick a single
	/// branch.
	/// </summary>
	string  animalname;
	/// <summary>
	/// Each branch tests keys "&lt;prefix&gt;_2" through "&lt;prefix&gt;_14" with GetInt, which
	/// returns 0 for a key never saved, so levels without saved progress keep their entry active. A
	/// name that matches no branch leaves every entry as the scene set it.
	/// </summary>
	void Awake ()
	{
		 // The branch chain compares with ==, which is ordinal and case-sensitive, so "Wolf" or
		 // "wolf " would match nothing.
		 animalname = PlayerPrefs.GetString ("animal"); 
		// Worked mapping, the same in every branch: "wolf_5" set to 1 gives index 5 - 2 = 3, so
		// LevelsLocked[3] is deactivated. Level 1 has no key and no array entry.
		if(animalname == "wolf")
		{
			
			// Only the exact value 1 counts; 0, 2 or a negative stored value all leave the entry
			// active.
			if (PlayerPrefs.GetInt ("wolf_2") == 1) {
				// Deactivation is the only change made here, and nothing in this class reactivates
				// an entry, so the outcome assumes the objects start active in the scene.
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("wolf_14") == 1) {
				// "wolf_14" controls index 12, the highest index this method touches.
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "bear")
		{
			// Bear progress: "bear_2" through "bear_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("bear_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("bear_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "zeb")
		{
			// The selection string for this branch is "zeb", while the flags read use the "zebra_"
			// prefix; "zebra_2" through "zebra_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("zebra_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("zebra_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "eli")
		{
			// Keys "eli_2" through "eli_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("eli_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("eli_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "lion")
		{
			// Keys "lion_2" through "lion_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("lion_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("lion_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "boar")
		{
			// Keys "boar_2" through "boar_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("boar_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("boar_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "fox")
		{
			// Keys "fox_2" through "fox_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("fox_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("fox_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "hippo")
		{
			// Keys "hippo_2" through "hippo_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("hippo_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("hippo_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "rhino")
		{
			// Keys "rhino_2" through "rhino_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("rhino_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("rhino_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "stag")
		{
			// Keys "stag_2" through "stag_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("stag_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("stag_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "sheep")
		{
			// Keys "sheep_2" through "sheep_14" map to indices 0 through 12.
			if (PlayerPrefs.GetInt ("sheep_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("sheep_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
		else if(animalname == "cow")
		{
			// Cow is the last branch; a selection string not listed in this chain leaves all
			// entries untouched.
			if (PlayerPrefs.GetInt ("cow_2") == 1) {
				LevelsLocked [0].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_3") == 1) {
				LevelsLocked [1].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_4") == 1) {
				LevelsLocked [2].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_5") == 1) {
				LevelsLocked [3].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_6") == 1) {
				LevelsLocked [4].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_7") == 1) {
				LevelsLocked [5].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_8") == 1) {
				LevelsLocked [6].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_9") == 1) {
				LevelsLocked [7].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_10") == 1) {
				LevelsLocked [8].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_11") == 1) {
				LevelsLocked [9].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_12") == 1) {
				LevelsLocked [10].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_13") == 1) {
				LevelsLocked [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("cow_14") == 1) {
				LevelsLocked [12].SetActive (false);
			}
		}
			
		
	}
	/// <summary>
	/// Object kept hidden while the screen is in use and shown only once a level is chosen, just
	/// before the scene changes.
	/// </summary>
	public GameObject s1;

	/// <summary>
	/// Start runs after Awake and before the first Update, so s1 is already hidden when the screen
	/// first renders.
	/// </summary>
	void Start()

	{
		
		s1.SetActive (false);
	}


	/// <summary>
	/// Polled every frame; GetKeyDown is true only on the frame the key goes down, so one press
	/// starts one load.
	/// </summary>
	void Update()

	{

		// On Android the back button is reported as KeyCode.Escape, so it also returns to the
		// start scene.
		if (Input.GetKeyDown(KeyCode.Escape))

		{

			// Loads by scene name; "StartScene" must be in the build's scene list or the load
			// fails.
			Application.LoadLevel("StartScene");
		}
	}

	/// <summary>
	/// Handles a level choice. The number is stored without any range check, so any int passed in
	/// is saved as is. The steps run in order: show s1, save, request the ad, then leave the scene.
	/// </summary>
	public void SelectLevelNo(int levelNo)

	{
		
		
		// Shown first so it is active during the ad request and the scene load that follow.
		s1.SetActive (true);
		// PlayerPrefs keeps "level_no" across the scene load, while this component goes away with
		// the scene, so the value stays readable after the load.
		PlayerPrefs.SetInt ("level_no",levelNo);




		// AdsManager is reached through its static Instance; if that is null here, this line
		// throws and the scene change below never runs.
		AdsManager.Instance.ShowInterstitial();
		
			// The scene name contains a space and must match the build list exactly. The load runs
			// right after ShowInterstitial returns, in the same call.
			Application.LoadLevel("Round 3");
	}


}
