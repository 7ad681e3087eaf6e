/*
 * Loads the last run time from "chrono" and the best time from "superTemps", using 10000 if none
 * is stored. It saves the run as the new best when it is lower and shows the run time rounded to
 * two decimals. After 10 seconds it loads choixScene.
 */
using UnityEngine;

public class timerSceneFinale : MonoBehaviour {

	public string choixScene;
	private float timer;
	public GUISkin gskin;
	private float timerNextScene = 10;
	public static float highTime = 10000;
	
	// Use this for initialization
	void Start () {
		timer = PlayerPrefs.GetFloat ("chrono");
		highTime = PlayerPrefs.GetFloat("superTemps", 10000);
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log ("TEMPS PARTIE =" + timer);
		Debug.Log ("MEILLEUR TEMPS =" + highTime);
		if (timer < highTime)
		{
			highTime = timer;
			PlayerPrefs.SetFloat("superTemps", highTime);
		}
		timerNextScene -= Time.deltaTime;
		if (timerNextScene <= 0)
		{
			Application.LoadLevel(choixScene);
		}

	}

	void OnGUI()
	{
		GUI.skin = gskin;
		// Integer division puts the label at three quarters of the width, e.g. 800 gives 400 + 200
		// = 600.
		GUI.Label (new Rect (Screen.width/2 + Screen.width/2/2, Screen.height/2, 100, 100), (Mathf.Round(timer * 100f) / 100f).ToString());
	}
}
