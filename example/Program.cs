// Does Unity's part for src/: builds each scene's objects in code, runs the frames and feeds the
// player's input, one command a line from standard input, to the scripts.
using System;
using UnityEngine;

public static class Program {

	public static string scene;
	static Collider joueur;

	static void Main () {
		Charger ("Menu");
		string ligne;
		while (!Application.quitte && (ligne = Console.ReadLine ()) != null)
		{
			Commande (ligne);
		}
	}

	/// <summary>
	/// Drops the objects of the scene before, builds the named one and calls Start on each object.
	/// </summary>
	public static void Charger (string nom) {
		GameObject.scene.Clear ();
		scene = nom;
		if (nom == "Menu")
		{
			curseurMenu1 menu = new GameObject ("Menu").AddComponent<curseurMenu1> ();
			menu.niveauACharger = "Niveau1";
			menu.curseur[0] = new Texture { name = "curseur", width = 32, height = 32 };
			new GameObject ("Demarrer").AddComponent<Collider> ().rectangle = new Rect (300, 350, 200, 50);
			new GameObject ("Quitter").AddComponent<Collider> ().rectangle = new Rect (300, 250, 200, 50);
		}
		if (nom == "Niveau1")
		{
			joueur = new GameObject ("Joueur").AddComponent<Collider> ();
			new GameObject ("Arrivee").AddComponent<chrono> ().niveauACharger = "SceneFinale";
			for (int i = 1; i <= 7; i++)
			{
				string zone = i == 1 ? "detectionPresence" : "detectionPresence" + i;
				Component piege = new GameObject (zone).AddComponent (Type.GetType (zone));
				// Each obstacle field gets an object of its own name.
				foreach (var champ in piege.GetType ().GetFields ())
				{
					champ.SetValue (piege, new GameObject (champ.Name));
				}
			}
		}
		if (nom == "SceneFinale")
		{
			new GameObject ("SceneFinale").AddComponent<timerSceneFinale> ().choixScene = "Menu";
		}
		Console.WriteLine ("Scene " + nom);
		Envoyer ("Start");
	}

	/// <summary>
	/// Plays one line of input: most commands set that frame's input, then play the frame.
	/// </summary>
	public static void Commande (string ligne) {
		string[] mots = ligne.Split (' ');
		switch (mots[0])
		{
			case "souris":
				Input.mousePosition = new Vector3 (float.Parse (mots[1]), float.Parse (mots[2]), 0);
				break;
			case "clic":
				Input.boutonGauche = true;
				break;
			case "touche":
				Input.anyKey = true;
				break;
			case "entre":
				GameObject.Find (mots[1])?.SendMessage ("OnTriggerEnter", joueur);
				break;
			case "attends":
				for (int n = (int) Math.Round (float.Parse (mots[1]) / Time.deltaTime); n > 0; n--)
				{
					Image ();
				}
				return;
			default:
				Console.WriteLine ("Commande inconnue : " + ligne);
				return;
		}
		Image ();
	}

	static void Image () {
		Envoyer ("Update");
		Envoyer ("OnGUI");
		Input.anyKey = false;
		Input.boutonGauche = false;
		if (Application.niveauDemande != null)
		{
			string niveau = Application.niveauDemande;
			Application.niveauDemande = null;
			Charger (niveau);
		}
	}

	static void Envoyer (string methode) {
		foreach (GameObject objet in GameObject.scene)
		{
			objet.SendMessage (methode);
		}
	}
}
