using UnityEngine;

/// <summary>
/// Species picker of StartScene: hides the lock cover of each species that levelUlocker has
/// unlocked, stores the picked species in "animal" and opens the level select screen.
/// </summary>
public class AnimalSelectGame : MonoBehaviour {
	/// <summary>
	/// Index i covers AnimalsInOrder[i], the species after wolf in the unlock chain. Wolf has no
	/// cover and is always playable.
	/// </summary>
	public GameObject[] AnimalsLocked;
	public static readonly string[] AnimalsInOrder = { "zeb", "bear", "stag", "boar", "sheep", "cow", "lion", "hippo", "rhino", "fox", "eli" };

	void Awake ()
	{
		for (int i = 0; i < AnimalsInOrder.Length; i++) {
			if (PlayerPrefs.GetInt (AnimalsInOrder [i] + "_active") == 1) {
				AnimalsLocked [i].SetActive (false);
			}
		}
	}

	/// <summary>
	/// Called by the species buttons with the lower-case name that the other scripts read.
	/// </summary>
	public void SelectAnimal (string name)
	{
		PlayerPrefs.SetString ("animal", name);
		Application.LoadLevel ("LevelsManager");
	}
}
