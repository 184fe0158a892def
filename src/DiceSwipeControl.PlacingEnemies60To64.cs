/*
 * Handles taps on enemy placer slots 60 to 64. Each method first checks that an enemy on its board
 * point would not complete a run of five occupied points. It then checks that the slot's label is
 * not already taken, and only then spawns an enemy and updates the board, the slot and the turn
 * player's counter. The methods share state with the rest of the partial class: EnemiesPoints,
 * whose parent objects are renamed "Aquired" once occupied; EnemyPlacer, whose child Text label
 * records what each slot holds; the g field; and the per-player remaining-enemy counters. The run
 * checks read the "Aquired" names and the success path writes them, so each placement feeds the
 * checks of later ones. In a matched online game the placement is also forwarded through
 * onlinePart before the local spawn.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

    /// <summary>
    /// Places an enemy from slot 60 onto board point 58. In these methods point is always serial
    /// minus 2, so EnemyPlacer and EnemiesPoints are indexed two apart.
    /// </summary>
    public void PlacingEnemies60 () {
        int serial = 60;
        int point = 58; //enemies which are before +1
        // The five checks cover every window of four neighbours that, together with point, would
        // make five in a row. For point 58 these are 59-62; 57 and 59-61; 56-57 and 59-60; 55-57
        // and 59; and 54-57. The point itself is not tested, so an already occupied point falls
        // through to the label check below.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point + 4].transform.parent.name == "Aquired") {
            // Returns with no panel change, so the placer slots stay visible and the player can
            // pick another one.
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // This window has one neighbour behind and three ahead, and all four must be "Aquired" for
        // the && chain to block.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // Indices are read left to right and && stops at the first false comparison. So point - 4
        // here is always read, while point + 4 in the first check is read only when point + 1 to
        // point + 3 are all occupied.
        if (EnemiesPoints[point - 4].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }

        // The label texts "E", "T", "P1", "P2" and "P1&2" mark the slot as already holding
        // something; any other text lets placement go ahead.
        if (EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
            Debug.Log ("can't place enemy here");
            // On a taken slot every placer is hidden, not just this one, and the error panel takes
            // their place.
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive (true);
        } else {
            // PlayerPrefs.GetInt returns 0 for a missing key, so without a stored "quickgame"
            // value the placement stays local.
            if (PlayerPrefs.GetInt ("quickgame") == 1) //Got a match 
            {
                // Forwards the same serial and point pair before the local spawn, so the other
                // side receives the raw indices rather than the spawned object.
                onlinePart.EnemyPlacerMultiplayer (serial, point);
            }
            // Spawns the second prefab of EnimesPrefab at the point's position and rotation. It is
            // stored in the shared g field, which each later placement overwrites.
            g = Instantiate (EnimesPrefab[1], EnemiesPoints[point].transform.position, EnemiesPoints[point].transform.rotation);
            // The rotater targets the point's parent, the same object whose name records
            // occupancy.
            g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints[point].transform.parent;
            g.transform.parent = EnemiesPoints[point].transform.parent.gameObject.transform;
            // Renaming the parent to "Aquired" is what the run checks read. Without it, later
            // placements would ignore this enemy when counting five in a row.
            EnemiesPoints[point].transform.parent.gameObject.name = "Aquired";

            // Writing "E" makes the label check reject this slot next time, and the clear colour
            // keeps the letter invisible while the sprite shows the occupied state.
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[serial].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

            // All placers are hidden after success as well, so each tap places at most one enemy.
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }

            // The interactable state of player one's placer button decides who pays for the enemy:
            // when true, player one's count drops; otherwise player two's does.
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;
                // Only playtype 0, which is also the value when the key is missing, keeps the
                // stored "Enemies" total in step with player one's count.
                if (PlayerPrefs.GetInt ("playtype") == 0) {
                    PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount + "";
            } else {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount + "";
            }

            // The success panel is shown only on this path, since the run-check returns show
            // nothing at all.
            SuccessForEnemyPlacer.SetActive (true);

        }
    }

    /// <summary>
    /// Same flow as PlacingEnemies60, with slot 61 and point 59; its run checks read EnemiesPoints
    /// entries 55 through 63.
    /// </summary>
    public void PlacingEnemies61 () {
        int serial = 61;
        int point = 59; //enemies which are before +1
        // Example: if points 60, 61, 62 and 63 are all "Aquired", an enemy at 59 would make 59-63
        // a run of five, so this first check returns.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point + 4].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // This is the centred window: with 57, 58, 60 and 61 occupied, an enemy at 59 would fill
        // the gap and join them into five.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point - 4].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // This test runs only after every run check has passed. So a taken slot whose neighbours
        // also form a full window is refused silently, with no error panel.
        if (EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
            Debug.Log ("can't place enemy here");
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive (true);
        } else {
            if (PlayerPrefs.GetInt ("quickgame") == 1) //Got a match 
            {
                onlinePart.EnemyPlacerMultiplayer (serial, point);
            }
            g = Instantiate (EnimesPrefab[1], EnemiesPoints[point].transform.position, EnemiesPoints[point].transform.rotation);
            g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints[point].transform.parent;
            g.transform.parent = EnemiesPoints[point].transform.parent.gameObject.transform;
            EnemiesPoints[point].transform.parent.gameObject.name = "Aquired";

            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[serial].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }

            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt ("playtype") == 0) {
                    PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount + "";
            } else {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount + "";
            }

            SuccessForEnemyPlacer.SetActive (true);
        }
    }

    /// <summary>
    /// Slot 62 maps to point 60. After a success, point 60's parent counts in the windows tested by
    /// PlacingEnemies60 through PlacingEnemies64, because each of their points lies within two of
    /// 60.
    /// </summary>
    public void PlacingEnemies62 () {
        int serial = 62;
        int point = 60; //enemies which are before +1
        // For point 60 the first window is 61-64, so EnemiesPoints must hold at least 65 entries
        // whenever 61-63 are occupied, or reading index 64 throws.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point + 4].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point - 4].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // The label is compared five times by re-fetching the Text component, and a match on any
        // one of the five values is enough to refuse the slot.
        if (EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
            Debug.Log ("can't place enemy here");
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive (true);
        } else {
            if (PlayerPrefs.GetInt ("quickgame") == 1) //Got a match 
            {
                onlinePart.EnemyPlacerMultiplayer (serial, point);
            }
            g = Instantiate (EnimesPrefab[1], EnemiesPoints[point].transform.position, EnemiesPoints[point].transform.rotation);
            g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints[point].transform.parent;
            g.transform.parent = EnemiesPoints[point].transform.parent.gameObject.transform;
            EnemiesPoints[point].transform.parent.gameObject.name = "Aquired";

            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[serial].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }

            // Example: with player one's button interactable and PlayerOneEnemyPlacerAmount at 5,
            // a success leaves 4 and shows "4". With playtype 0 it also lowers the stored
            // "Enemies" value by one.
            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt ("playtype") == 0) {
                    PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount + "";
            } else {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount + "";
            }

            SuccessForEnemyPlacer.SetActive (true);
        }
    }

    /// <summary>
    /// Handles slot 63 and point 61, with windows spanning EnemiesPoints entries 57 to 65.
    /// </summary>
    public void PlacingEnemies63 () {
        int serial = 63;
        int point = 61; //enemies which are before +1
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point + 4].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        // This last window lies wholly behind the point: with 57-60 occupied, an enemy at 61 would
        // extend that run to five.
        if (EnemiesPoints[point - 4].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
            Debug.Log ("can't place enemy here");
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive (true);
        } else {
            // The online call happens only after both the run checks and the label check have
            // passed, so refused placements are never forwarded.
            if (PlayerPrefs.GetInt ("quickgame") == 1) //Got a match 
            {
                onlinePart.EnemyPlacerMultiplayer (serial, point);
            }
            g = Instantiate (EnimesPrefab[1], EnemiesPoints[point].transform.position, EnemiesPoints[point].transform.rotation);
            g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints[point].transform.parent;
            g.transform.parent = EnemiesPoints[point].transform.parent.gameObject.transform;
            EnemiesPoints[point].transform.parent.gameObject.name = "Aquired";

            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[serial].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }

            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt ("playtype") == 0) {
                    PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount + "";
            } else {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount + "";
            }

            SuccessForEnemyPlacer.SetActive (true);
        }
    }

    /// <summary>
    /// Handles slot 64 and point 62, the highest of this group; its forward window reaches
    /// EnemiesPoints entry 66.
    /// </summary>
    public void PlacingEnemies64 () {
        int serial = 64;
        int point = 62; //enemies which are before +1
        // Example: if point 63 is free, the && chain stops at the first comparison and entries
        // 64-66 are never read.
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point + 4].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point + 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point + 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point + 1].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[point - 4].transform.parent.name == "Aquired" && EnemiesPoints[point - 3].transform.parent.name == "Aquired" && EnemiesPoints[point - 2].transform.parent.name == "Aquired" && EnemiesPoints[point - 1].transform.parent.name == "Aquired") {
            Debug.Log ("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2" || EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {
            Debug.Log ("can't place enemy here");
            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive (true);
        } else {
            if (PlayerPrefs.GetInt ("quickgame") == 1) //Got a match 
            {
                onlinePart.EnemyPlacerMultiplayer (serial, point);
            }
            // The enemy becomes a child of the point's parent, so it moves with that object and
            // sits under it in the hierarchy.
            g = Instantiate (EnimesPrefab[1], EnemiesPoints[point].transform.position, EnemiesPoints[point].transform.rotation);
            g.GetComponent<enemyRotaterScript> ().target = EnemiesPoints[point].transform.parent;
            g.transform.parent = EnemiesPoints[point].transform.parent.gameObject.transform;
            EnemiesPoints[point].transform.parent.gameObject.name = "Aquired";

            // The slot keeps "E" until something else rewrites the label, so this slot stays
            // refused to every later call of this method.
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
            EnemyPlacer[serial].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
            EnemyPlacer[serial].GetComponent<Image> ().sprite = EnemyPlaceEnemy;

            for (int k = 0; k < EnemyPlacer.Length; k++) {
                EnemyPlacer[k].SetActive (false);
            }

            if (playerOnePlacerButton.interactable) {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt ("playtype") == 0) {
                    PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount + "";
            } else {
                // Player two's count has no stored PlayerPrefs counterpart here, so only the
                // on-screen text is refreshed.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount + "";
            }

            // The success panel appears after both counters and all placers are updated, so
            // whatever it triggers sees the final state.
            SuccessForEnemyPlacer.SetActive (true);
        }
    }
}
