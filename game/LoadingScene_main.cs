/*
 * Runs a timed loading screen. Update counts a ten-second timer down, starts the loader coroutine
 * once, and reveals s1, s2, s3 and LoadingImg as the truncated time crosses its thresholds. The
 * coroutine waits ten seconds, then loads build index 1 asynchronously.
 */
using UnityEngine;
using System.Collections;

public class LoadingScene_main : MonoBehaviour
{
	public GameObject LoadingImg;
	bool loadScene;
	float timeLeft = 10.0f;
	 int scene = 1;
	public GameObject s1;
	public GameObject s2;
	public GameObject s3;
	int adcount;
	int bannerad;

	void Awake ()
	{
		LoadingImg.SetActive (false);
		s1.SetActive (false);
		s2.SetActive (false);
		s3.SetActive (false);

	}

	void Update ()
	{
		timeLeft -= Time.deltaTime;


		if (!loadScene) {
			loadScene = true;

			
			StartCoroutine (LoadNewScene ());
		}

	
		// The (int) cast truncates toward zero, so s1 appears once timeLeft drops below 8.0, for
		// example at 7.9.
		if ((int)timeLeft < 8) {
			s1.SetActive (true);
		}
		if ((int)timeLeft < 5) {
			s2.SetActive (true);
		}
		if ((int)timeLeft < 2) {
			s3.SetActive (true);
		}
		print ((int)timeLeft);



		if ((int)timeLeft <=5 &&adcount<1) {
			adcount++;
		
		


		}
		if ((int)timeLeft <= 7 &&bannerad<1) {
		
			LoadingImg.SetActive (true);
			bannerad++;
		
		}
	} 
	 
IEnumerator LoadNewScene()
	{
	
		yield return new WaitForSeconds(10);

		AsyncOperation async = Application.LoadLevelAsync(scene);

		while (!async.isDone)
		{
		
			yield return null;
		}
	}


}
