/*
 * Checks the scene name, quit flag, saved floats and obstacle rotations left by Program's
 * commands; each test loads a scene, then plays input lines, each one frame, or seconds at 0.1 s a
 * frame for "attends".
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Plays the game through example/Program.cs; the engine's state is static, so each test starts
/// with no saved values, as a new run of the game does.
/// </summary>
public class JeuTests {

	/// <summary>
	/// xUnit makes one instance per test, so this resets the static saved values and quit flag;
	/// Charger clears the objects.
	/// </summary>
	public JeuTests () {
		PlayerPrefs.DeleteAll ();
		Application.quitte = false;
	}

	static void Jouer (params string[] lignes) {
		foreach (string ligne in lignes)
		{
			Program.Commande (ligne);
		}
	}

	[Fact]
	public void MenuDemarreOuQuitteSelonLObjetClique () {
		Program.Charger ("Menu");
		// Point (400, 100) lies in neither button rectangle, so this click changes nothing.
		Jouer ("souris 400 100", "clic");
		Assert.Equal ("Menu", Program.scene);
		Assert.False (Application.quitte);
		Jouer ("souris 400 375", "clic");
		Assert.Equal ("Niveau1", Program.scene);
		Program.Charger ("Menu");
		Jouer ("souris 400 275", "clic");
		Assert.True (Application.quitte);
	}

	[Fact]
	public void ChronoCompteDepuisLaPremiereToucheJusquALArrivee () {
		Program.Charger ("Niveau1");
		// 1.1 is eleven 0.1 s frames; the second touch and entry leave it unchanged.
		Jouer ("attends 1", "touche", "attends 1", "entre Arrivee", "touche", "entre Arrivee", "attends 1.6");
		Assert.Equal (1.1, PlayerPrefs.GetFloat ("chrono"), 3);
		Assert.Equal ("Niveau1", Program.scene);
		Jouer ("attends 0.2");
		Assert.Equal ("SceneFinale", Program.scene);
	}

	[Fact]
	public void ChaquePiegeRetourneSesObstaclesUneSeuleFois () {
		Program.Charger ("Niveau1");
		int[] premiers = { 1, 5, 12, 17, 18, 21, 27, 28 };
		for (int i = 0; i < 7; i++)
		{
			string zone = i == 0 ? "detectionPresence" : "detectionPresence" + (i + 1);
			// Trap i owns Ennemi premiers[i] through premiers[i+1]−1, such as Ennemi1 to Ennemi4
			// for the first.
			var obstacles = Enumerable.Range (premiers[i], premiers[i + 1] - premiers[i]).Select (n => GameObject.Find ("Ennemi" + n).transform);
			Assert.All (obstacles, o => Assert.Equal (0, o.eulerAngles.z));
			Jouer ("entre " + zone, "entre " + zone);
			Assert.All (obstacles, o => Assert.Equal (180, o.eulerAngles.z));
		}
	}

	[Fact]
	public void SceneFinaleGardeLeMeilleurTempsPuisRevientAuMenu () {
		Program.Charger ("Niveau1");
		Jouer ("touche", "entre Arrivee");
		Program.Charger ("SceneFinale");
		// 9.9 s is 99 frames; Menu loads within two more.
		Jouer ("attends 9.9");
		Assert.Equal (0.1, PlayerPrefs.GetFloat ("superTemps"), 3);
		Assert.Equal ("SceneFinale", Program.scene);
		Jouer ("attends 0.2");
		Assert.Equal ("Menu", Program.scene);
		Program.Charger ("Niveau1");
		Jouer ("touche", "attends 1", "entre Arrivee");
		Program.Charger ("SceneFinale");
		Jouer ("attends 1");
		Assert.Equal (0.1, PlayerPrefs.GetFloat ("superTemps"), 3);
	}
}
