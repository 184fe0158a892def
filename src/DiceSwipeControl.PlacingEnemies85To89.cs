/*
 * Handles taps on enemy-placer cells 85 to 89. Each handler maps its cell to an enemy point two
 * indices lower and refuses the placement if it would complete a run of five consecutive acquired
 * points, or if the cell's label already marks it as taken; otherwise it spawns an enemy at that
 * point. The handlers share state with the rest of the partial class through the names of the
 * EnemiesPoints parents, the placer labels and sprites, the per-player counters and the field g. A
 * successful placement renames the point's parent to "Aquired", which is what every handler's run
 * checks read, so earlier placements constrain later ones. The occupied-cell and success paths
 * hide the whole placer panel and show an error or success view, while the run checks only log and
 * return.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public partial class DiceSwipeControl : MonoBehaviour
{
	/// <summary>
	/// Placer cell 85 maps to point 83. The run checks read points 79 to 87, so EnemiesPoints must
	/// hold at least 88 entries, and each of those points needs a parent.
	/// </summary>
	public void PlacingEnemies85(){
		int placerIndex = 85;
		int pointIndex = 83;
		// Together the five conditions cover every window of four acquired neighbours that would
		// form five in a row with point 83: 84–87; 82 and 84–86; 81–82 and 84–85; 80–82 and 84;
		// and 79–82. Point 83 itself is not read by these checks.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired") {
			// A blocked run only logs and returns, so the placer panel stays open and neither the
			// error view nor the success view is shown.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2") {
			Debug.Log("can't place enemy here");
			// Hides every placer in the array, not just this one, before the error view appears.
			for(int i = 0 ; i<EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}
		else {
			// When the quickgame key is 1, both indices are passed to the online part before the
			// local enemy exists. With any other value, only the local placement happens.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			// Spawns the enemy prefab in slot 2 at this point's own position and rotation, and
			// keeps the instance in the shared field g.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			// The rotater's target and the transform parent are both the point's parent object, so
			// the spawned enemy follows that object's transform.
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// This rename is the only thing the run checks look at. Once it is done, point 83
			// counts toward the five-in-a-row limit for cells 81 to 89.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			// Setting the label to "E" sends later taps on this cell to the error branch. The
			// clear colour keeps that text invisible, while the sprite set next shows the enemy.
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			// All placers are hidden once the placement is done, matching the error path.
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}
			// The placement is charged to player one if player one's placer button is
			// interactable. Otherwise it always goes to player two.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				// Only when playtype is 0 does player one's placement also come off the stored
				// Enemies total, for example a stored 3 becoming 2. Player two's placements never
				// change it.
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			// The success view is shown only on this branch, after the counters and their labels
			// are updated.
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Placer cell 86 maps to point 84. The checks read points 80 to 88, so EnemiesPoints needs at
	/// least 89 entries.
	/// </summary>
	public void PlacingEnemies86(){
		int placerIndex = 86;
		int pointIndex = 84;
		// The windows tested around point 84 are 85–88, then 83 and 85–87, then 82–83 and 85–86,
		// then 81–83 and 85, and finally 80–83. Any one of them fully acquired stops the
		// placement.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired") {
			// As in the other handlers, this early return leaves the placers active and shows no
			// error view.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2") {
			Debug.Log("can't place enemy here");
			for(int i = 0 ; i<EnemyPlacer.Length; i++) {
				
				EnemyPlacer[i].SetActive(false);
			}
			// ErrorText1 is copied into the shared error label before the error view is activated.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}
		else {
			// The multiplayer call runs before Instantiate, so it receives the indices even if the
			// local spawn later throws.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			// This step reads the position and rotation of point 84, not the placer cell, so the
			// enemy appears at the point's own position and rotation.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// Marks point 84's parent as acquired. From now on, any handler whose run window
			// includes 84 counts it.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			// EnemyPlaceEnemy replaces the cell's sprite, so the cell shows the enemy while its
			// "E" label stays invisible.
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}
			// The check uses the button's current interactable state at the moment of the tap, so
			// whichever player's button is enabled pays for the enemy.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				// Player two's count is decremented with no stored-total update and no lower
				// bound, so repeated placements can take it below zero.
				PlayerTwoEnemyPlacerAmount--;
				
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Placer cell 87 maps to point 85, and its checks read points 81 to 89. For example, if points
	/// 86, 87 and 88 are acquired along with 84, the second condition blocks this cell.
	/// </summary>
	public void PlacingEnemies87(){
		int placerIndex = 87;
		int pointIndex = 85;
		// This condition is the all-forward window. With points 86 to 89 acquired, placing at 85
		// would make five in a row, so the handler logs and exits.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2") {
			Debug.Log("can't place enemy here");
			for(int i = 0 ; i<EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}
		else {
			// The quickgame value is read from PlayerPrefs on every call rather than cached, so
			// changing the key takes effect at the next tap.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			// The rotater target is the point's parent transform rather than the point itself.
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// Point 85's parent now reads "Aquired" for all later run checks.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}
			// Player one's counter and its on-screen text are updated together, so the label
			// always shows the decremented value.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Placer cell 88 maps to point 86, and its checks read points 82 to 90. EnemiesPoints must
	/// therefore hold at least 91 entries.
	/// </summary>
	public void PlacingEnemies88(){
		int placerIndex = 88;
		int pointIndex = 86;
		// Around point 86, the windows are 87–90; 85 and 87–89; 84–85 and 87–88; 83–85 and 87; and
		// 82–85.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2") {
			Debug.Log("can't place enemy here");
			for(int i = 0 ; i<EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}
		else {
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			// Each call overwrites the shared field g, so after this line it refers only to the
			// enemy just spawned here.
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// After this rename, point 86 contributes to the run windows of cells 84 through 89
			// and beyond, within whatever range EnemiesPoints holds.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				// The stored Enemies total is read and written back in one step. With playtype 1
				// or any non-zero value, it is left untouched.
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
	/// <summary>
	/// Placer cell 89 maps to point 87, and the forward window reaches point 91. EnemiesPoints must
	/// therefore have at least 92 entries, or the very first check throws before any other check
	/// runs.
	/// </summary>
	public void PlacingEnemies89(){
		int placerIndex = 89;
		int pointIndex = 87;
		// The forward window 88–91 is tested first, then windows shifting one step back each time
		// down to 83–86. All five must fail for the tap to reach the label check.
		if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemiesPoints[pointIndex-4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex-1].transform.parent.name == "Aquired") {
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if(EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2") {
			// This branch logs, hides every placer and activates the error view, but it changes no
			// counters and no point names.
			Debug.Log("can't place enemy here");
			for(int i = 0 ; i<EnemyPlacer.Length; i++) {
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}
		else {
			// In quick games the multiplayer side receives 89 and 87 as placer and point.
			if (PlayerPrefs.GetInt ("quickgame") == 1) {
				onlinePart.EnemyPlacerMultiplayer (placerIndex, pointIndex);
			}
			g = Instantiate (EnimesPrefab [2], EnemiesPoints [pointIndex].transform.position, EnemiesPoints [pointIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints [pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
			// Point 87's parent is renamed, which lets the run checks of other handlers whose
			// windows include it count it as acquired.
			EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
			// Marks cell 89 as holding an enemy, so tapping it again takes the error branch.
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [placerIndex].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [placerIndex].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int i = 0; i < EnemyPlacer.Length; i++) {
				EnemyPlacer [i].SetActive (false);
			}
			// If player one's button is interactable, player one pays for the enemy, plus the
			// stored total when playtype is 0. Otherwise the enemy is charged to player two.
			if (playerOnePlacerButton.interactable) {
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) {
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} else {
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			// The success view appears last, after the spawn, the label, the sprite and the
			// counters have all been updated.
			SuccessForEnemyPlacer.SetActive (true);
		}
	}
}
