/*
 * Five handlers, each bound to one fixed pair of indices, try to put an enemy on a board point.
 * Each one first refuses the move if it would leave five occupied points in a row. A point counts
 * as occupied when the object it is parented to is named "Aquired". The handler then refuses the
 * move if the placer's label text already marks that spot. On success it sends the move online in
 * a quick game, spawns the enemy under the point's parent, renames that parent so later run checks
 * count it, marks the placer, hides every placer and lowers the acting player's remaining count.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

	/// <summary>
	/// Tries to place an enemy on point 18 through placer 20, and returns with nothing changed when
	/// the run rule or the placer label forbids it.
	/// </summary>
	public void PlacingEnemies20(){

		// placerIndex is always pointIndex plus 2. For example, placer 20 places on
		// point 18. onlinePart receives both indices, so the offset has to stay the same in every
		// handler.
		int placerIndex = 20;
		// The run checks read points pointIndex-4 through pointIndex+4, here 14 to 22.
		// EnemiesPoints therefore needs at least pointIndex+5 entries. For PlacingEnemies24 that is
		// 27.
		int pointIndex = 18;

		// Each of the five checks looks at four neighbours of pointIndex. Together they cover every
		// run of five consecutive points that includes pointIndex, from pointIndex-4..pointIndex to
		// pointIndex..pointIndex+4, so placing here would complete five in a row.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 4].transform.parent.name == "Aquired") {
			// A run-rule refusal only logs and returns. No error panel is shown and the placer
			// buttons are left as they are, unlike the label refusal further down.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example for point 18: this refuses when points 17, 19, 20 and 21 all sit under parents
		// named "Aquired".
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example for point 18: points 14, 15, 16 and 17 are all occupied, so 18 would be the
		// fifth.
		if (EnemiesPoints [pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	

		// The placer's child Text acts as its state, and any of E, T, P1, P2 or P1&2 blocks
		// placement. A successful placement writes E below, so a second call to the same handler
		// stops here. The run checks above run first, so a full run is reported through them even
		// when this placer is already taken.
		if (EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			// The refusal path hides every placer, not only this one, before it shows the error
			// panel with ErrorText1.
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);


		} else {
			// In a quick game the move is sent online before it is placed locally. It is sent with
			// the same placerIndex and pointIndex that the local placement uses.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			// The enemy starts at the point's own position and rotation. g is a class field, so it
			// still holds the latest instance after the handler returns.
			g=Instantiate (EnimesPrefab [0], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			// The rotater targets the point's parent, the same object the instance is parented to
			// on the next line.
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			// Assigning transform.parent keeps the world position, so the enemy stays where it was
			// spawned.
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// This rename is what the run checks in every handler read, so from now on the point
			// counts as occupied for its neighbours. The point object itself keeps its name.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			// Writing E makes the label check reject this placer from now on.
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";

			// Clearing the colour hides the letter but leaves the text that the label check
			// compares.
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;

			// The sprite change is the visible marker that takes the place of the hidden text.
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			// The success path also hides all placers, so every placer is hidden once a move is
			// resolved, whichever branch ran.
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}

			// The interactable state of player one's placer button decides whose supply is
			// charged. When it is true player one loses one placer; otherwise player two does.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				// Only when playtype is 0 is the stored Enemies value lowered as well, so player
				// one's total persists through PlayerPrefs. Player two has no stored count here.
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				// The label is rebuilt from the field after the decrement, so it shows the new
				// amount.
				PlayerOneEnemyPlacerText.text = (PlayerOneEnemyPlacerAmount).ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = (PlayerTwoEnemyPlacerAmount).ToString ();

			}

			// The success panel appears only on this branch; neither refusal path shows it.
			SuccessForEnemyPlacer.SetActive (true);
		}
	}

	/// <summary>
	/// Runs the same steps as PlacingEnemies20, shifted by one, so placer 21 places on point 19.
	/// </summary>
	public void PlacingEnemies21(){

		int placerIndex = 21;
		int pointIndex = 19;

		// For point 19 the run checks read points 15 through 23.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example: this refuses when points 15, 16, 17 and 18 are all occupied, because 19 would
		// complete five.
		if (EnemiesPoints [pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	

		// The label check runs only after all five run checks pass, the same order used in every
		// handler.
		if (EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);


		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// The online call carries 21 and 19, the same pair the local placement below uses.
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g=Instantiate (EnimesPrefab [0], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// From here point 19 counts as occupied in the run checks of the neighbouring
			// handlers, for example PlacingEnemies22 and PlacingEnemies23.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";

			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;

			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}

			// The same interactable test as in the other handlers picks which player's count
			// drops.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = (PlayerOneEnemyPlacerAmount).ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = (PlayerTwoEnemyPlacerAmount).ToString ();

			}

			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Runs the same steps as the neighbouring handlers, with placer 22 placing on point 20.
	/// </summary>
	public void PlacingEnemies22(){

		int placerIndex = 22;
		int pointIndex = 20;

		// For point 20 the run checks read points 16 through 24.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example for point 20: this refuses when points 18, 19, 21 and 22 are all occupied.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	

		// Any of the five blocking labels leads to the error panel. A label with any other text,
		// including an empty one, lets the placement go ahead.
		if (EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);


		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// The online call carries 22 and 20, matching the indices used for the spawn and
				// rename below.
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g=Instantiate (EnimesPrefab [0], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// Renaming the parent of point 20 makes it visible to the run checks of every handler
			// whose range covers index 20.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";

			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;

			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}

			// Player one is charged while the button is interactable; otherwise player two is.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = (PlayerOneEnemyPlacerAmount).ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = (PlayerTwoEnemyPlacerAmount).ToString ();

			}

			// The success panel is shown only after the count and its label have been updated.
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Runs the same steps with placer 23 and point 21.
	/// </summary>
	public void PlacingEnemies23(){

		int placerIndex = 23;
		int pointIndex = 21;

		// For point 21 the run checks read points 17 through 25.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example for point 21: this refuses when points 18, 19, 20 and 22 are all occupied.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	

		// Because the label is set to E on success, calling this handler again after a placement
		// ends in the error branch.
		if (EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);


		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// The online call carries 23 and 21.
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g=Instantiate (EnimesPrefab [0], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";

			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;

			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}

			// The same turn test applies: the interactable state of player one's button chooses
			// whose count and label change.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = (PlayerOneEnemyPlacerAmount).ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = (PlayerTwoEnemyPlacerAmount).ToString ();

			}

			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Runs the same steps with placer 24 and point 22, the highest pair in this group.
	/// </summary>
	public void PlacingEnemies24(){

		int placerIndex = 24;
		int pointIndex = 22;

		// For point 22 the run checks read points 18 through 26. Index 26 is the highest this file
		// touches.
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		if (EnemiesPoints [pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	
		// Example for point 22: points 18, 19, 20 and 21 all being occupied makes this check
		// refuse.
		if (EnemiesPoints [pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints [pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	

		// The run checks have all passed by this point, so only the placer's own label can still
		// block the move.
		if (EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"||EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
			Debug.Log ("can't place enemy here");

			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);


		} else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				// The online call carries 24 and 22.
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g=Instantiate (EnimesPrefab [0], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// This rename marks point 22 for the run checks of the handlers whose ranges reach
			// index 22.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";

			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;

			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive (false);
			}

			// Player one's count drops while the button is interactable, and the stored Enemies
			// value drops only when playtype is 0.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = (PlayerOneEnemyPlacerAmount).ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = (PlayerTwoEnemyPlacerAmount).ToString ();

			}

			// Reached only after a successful placement, once the counts and labels have been
			// updated.
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
}
