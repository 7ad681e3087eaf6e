/*
 * Hides the system cursor and draws a texture at the mouse position instead. Each frame a ray is
 * cast from the mouse, and Temps counts the frames it stays over an object named "Demarrer" or
 * "Quitter". On a left click, OnGUI reads the last raycast hit and loads niveauACharger or quits.
 */
using UnityEngine;

public class curseurMenu1 : MonoBehaviour {

	private Ray rayon;
	private RaycastHit  hit;
	
	private int temps;
	public string niveauACharger;

	private int numeroCurseur = 0;
	
	private Vector3 mousePos;
	private Rect pos;

	public Texture[] curseur = new Texture[5];
	// Use this for initialization
	void Start () {
		numeroCurseur = 0;
		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void Update () {
		rayon = Camera.main.ScreenPointToRay(Input.mousePosition);
		Temps ();	 
	}

	void Temps()
	{	
		if (Physics.Raycast(rayon, out hit, 1000) && (hit.transform.name == "Demarrer" || hit.transform.name == "Quitter"))
		{
			temps = temps + 1;
		}
		else
		{
			temps = 0;
		}		
	}
	
	void OnGUI()
	{
		mousePos = Input.mousePosition;
		// GUI y grows downward while mouse y grows upward, so the mouse y is flipped with
		// Screen.height.
		pos = new Rect(mousePos.x - 100, Screen.height - mousePos.y - 151 , curseur[numeroCurseur].width, curseur[numeroCurseur].height);
		GUI.Label(pos, curseur[numeroCurseur]);

		if(Input.GetMouseButtonDown(0) && hit.transform != null)
		{
			if(hit.transform.name == "Demarrer")
			{
				Application.LoadLevel(niveauACharger);
			}
			if(hit.transform.name == "Quitter")
			{
				Application.Quit();
			}
		}
	}
}
