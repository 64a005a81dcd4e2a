using UnityEngine;

/// <summary>
/// Fire button of GamePlayer. Each shot switches off one active animal of the chosen species and
/// counts it in GameSceneHandler.AnimalKilled, which decides the win.
/// </summary>
public class PlayerShoot : MonoBehaviour {
	public void Fire ()
	{
		GameObject[] targets = GameObject.FindGameObjectsWithTag (PlayerPrefs.GetString ("animal"));
		if (targets.Length > 0) {
			targets [0].SetActive (false);
			GameSceneHandler.AnimalKilled++;
		}
	}
}
