/*
 * Times a run from the first key press until this object's trigger is entered. On entry it saves
 * the time under "chrono" and starts a 2-second countdown, after which it loads the scene named in
 * niveauACharger. Update recomputes the screen-based label sizes each frame, and OnGUI uses them
 * to show the running time and the stored "superTemps" best time.
 */
using UnityEngine;

public class chrono : MonoBehaviour {

	private float timer;
	bool lancementTimer;
	public string niveauACharger;

	public GUISkin gskin;

	int largeurEcran;
	int hauteurEcran;
	int largeurBouton;
	int hauteurBouton;

	bool decompte;
	/// <summary>
	/// Seconds left before the scene load; it only starts counting down once decompte is set by
	/// OnTriggerEnter.
	/// </summary>
	float chargementScene = 2;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		largeurEcran = Screen.width;
		hauteurEcran = Screen.height;
		// Labels take a fifth of the width and a tenth of the height, e.g. 1920x1080 gives
		// 384x108.
		largeurBouton = largeurEcran/5;
		hauteurBouton = hauteurEcran/10;

		if(decompte == true)
		{
			chargementScene -= Time.deltaTime;
		}
		Debug.Log(chargementScene);
		if(chargementScene <= 0)
		{
			Debug.Log("CHARGEMENT!");
			Application.LoadLevel(niveauACharger);
		}


		// Any held key starts the timer, until the finish trigger stops it for good.
		if(Input.anyKey && decompte == false)
		{
			lancementTimer = true;
		}
		if (lancementTimer == true)
		{			
			timer += 1 * Time.deltaTime;			
		}
	}
	
	void OnGUI(){
		GUI.skin = gskin;

		// Rounds to two decimals: 12.3456 becomes 1234.56, rounds to 1235, then shows 12.35.
		GUI.Label (new Rect (largeurEcran - largeurBouton, 0+(hauteurEcran/10), largeurBouton, hauteurBouton), (Mathf.Round(timer * 100f) / 100f).ToString());
		GUI.Label (new Rect (largeurEcran - largeurBouton, 0+(hauteurEcran/10) - 50, largeurBouton, hauteurBouton), PlayerPrefs.GetFloat("superTemps").ToString());
	}
	
	void OnTriggerEnter(Collider other){
		PlayerPrefs.SetFloat ("chrono", timer);
		lancementTimer = false;
		decompte = true;
		Debug.Log ("SAVE!");
	}
}
