/*
 * Handles taps on enemy placer slots 75 through 79. Each method maps its slot to the enemy point
 * two indices lower and drops the tap if placing there would make five occupied points in a row.
 * It refuses the tap if the slot's marker text shows the slot is already taken, and otherwise
 * spawns an enemy on that point. The methods share state through fields of the partial class.
 * Placement renames a point's parent to "Aquired", and the run checks read exactly that name back.
 * Each slot's first child Text holds the marker that the taken check reads. Refused and successful
 * taps both hide every placer slot. A success also lowers the placing player's remaining count,
 * and in quick game mode the placement is first sent to the online component.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
public partial class DiceSwipeControl : MonoBehaviour
{
        // ================================================================================================================
        //   METHODS
        // ================================================================================================================

        public void PlacingEnemies75 (){

			//here are the palcing amounts
			int placingLocationnum = 75;
			// Enemy points are indexed two below the placer slot, so slot 75 puts its enemy on
			// EnemiesPoints[73]. If only one of these two constants is changed, the button pressed
			// and the point that gets the enemy no longer match.
			int enemyLocationNum = 73;
            // The five checks cover every window of four other points that would make five in a
            // row together with point 73: 74-77; 72 with 74-76; 71-72 with 74-75; 70-72 with 74;
            // and 69-72. If all four points in any window have parents named "Aquired", the
            // placement is dropped.
            if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
				&& EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 4].transform.parent.name == "Aquired")
            {
                // This return only logs a message. Unlike the taken-slot branch, it leaves the
                // placer slots visible and shows no error panel, so the player can still pick
                // another slot.
                Debug.Log("sorry can't place more than 4 consective points");
                return;
            }
            // This window is point 72 plus points 74, 75 and 76: one point before the target and
            // three after it.
            if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
                && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
                return;
            }


            // This window is points 71, 72, 74 and 75, which puts the target in the middle of the
            // run it would complete.
            if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
                && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
                return;
            }

            // This window is points 70, 71, 72 and 74: three before the target and one after it.
            if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
                && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
                return;
            }


            // This window is points 69 to 72, all before the target. Index 69 is the lowest one
            // this method reads.
            if (EnemiesPoints[(enemyLocationNum) - 4].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
                && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
                return;
            }

		// The run checks come first, so a slot that is both taken and would complete a run ends
		// with only a log line, not the error panel. Any of the five marker strings counts as
		// occupied. The comparison is exact and case sensitive, so any other text lets the
		// placement go ahead.
		if (EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "E" || EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "T"
			|| EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1" || EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P2"
			|| EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text == "P1&2") {

			Debug.Log ("can't place enemy here");

			// Every placer slot is switched off after a refusal, not just slot 75.
			for (int k = 0; k < EnemyPlacer.Length; k++) {

				EnemyPlacer [k].SetActive (false);

			}

			// The refusal text goes into the shared error panel. Nothing in this method turns that
			// panel off again.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} else {
            //for online section
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                    // PlayerPrefs.GetInt returns 0 for a missing key, so without a stored
                    // "quickgame" value the game stays local. In quick game mode both indices, 75
                    // and 73, are sent before the local spawn. The local spawn below runs in
                    // either mode.
                    onlinePart.EnemyPlacerMultiplayer(placingLocationnum, enemyLocationNum);
                }
                // The new enemy is stored in the shared field g, which each placement overwrites.
                // It is built from EnimesPrefab[2] at point 73's position and rotation.
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[enemyLocationNum].transform.position, EnemiesPoints[enemyLocationNum].transform.rotation);
				// The rotator is aimed at the point's parent, which is the same object the enemy
				// is parented under on the next line.
				g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[enemyLocationNum].transform.parent;
				g.transform.parent = EnemiesPoints[enemyLocationNum].transform.parent.gameObject.transform;
				// Renaming the parent is what makes later run checks count this point. Those
				// checks compare against this exact spelling, so both places must change together.
				EnemiesPoints[enemyLocationNum].transform.parent.gameObject.name = "Aquired";

				// Writing "E" sends a second tap on slot 75 into the taken branch. The clear color
				// hides the letter, so only the new sprite shows.
				EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
				EnemyPlacer[placingLocationnum].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
				EnemyPlacer[placingLocationnum].GetComponent<Image>().sprite = EnemyPlaceEnemy;


				// Slots are hidden after a success too, so neither outcome leaves a placer slot
				// active.
				for (int k = 0; k < EnemyPlacer.Length; k++) {

					EnemyPlacer [k].SetActive (false);

				}

				// Who pays for the placement depends only on whether player one's placer button is
				// interactable at the time of the tap. If it is not, player two's count is
				// lowered.
				if (playerOnePlacerButton.interactable) {

					PlayerOneEnemyPlacerAmount -= 1;

                // Only player one's placements with playtype 0 lower the stored "Enemies" value; a
                // missing key also reads as 0. For example, a stored 3 becomes 2, and a missing
                // "Enemies" key is written back as -1.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                // The label is refreshed from the in-memory count, not from PlayerPrefs.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();

				} else {

					// Player two's count is kept only in memory; none of these methods writes it
					// to PlayerPrefs.
					PlayerTwoEnemyPlacerAmount -= 1;

					PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();

				}

				// Only this branch turns on the success panel. The run-check returns and the taken
				// branch never reach it.
				SuccessForEnemyPlacer.SetActive (true);

		}
			



	}

        /// <summary>
        /// Same flow as slot 75, for slot 76 and enemy point 74.
        /// </summary>
        public void PlacingEnemies76 ()
    {

        //here are the palcing amounts
        int placingLocationnum = 76;
        // With target 74, the windows below read indices 70 through 78.
        int enemyLocationNum = 74;
        // This window is points 75 to 78, all after the target.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This window is points 73, 75, 76 and 77.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 72, 73, 75 and 76, with the target between them.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 71, 72, 73 and 75.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 70 to 73, all below the target.
        if (EnemiesPoints[(enemyLocationNum) - 4].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Slot 76's marker Text is looked up once for each candidate string. A slot already marked
        // "E" by an earlier call to this method ends up here.
        if (EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {

            Debug.Log("can't place enemy here");

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {

                EnemyPlacer[k].SetActive(false);

            }

            // The refusal feedback is the same as for the other slots: ErrorText1 in the shared
            // error panel.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            //for online
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                    // In quick game mode, the online component receives slot 76 and point 74.
                    onlinePart.EnemyPlacerMultiplayer(placingLocationnum, enemyLocationNum);
                }
                // A new instance is created on every successful call, and nothing in these methods
                // removes an earlier one.
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[enemyLocationNum].transform.position, EnemiesPoints[enemyLocationNum].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[enemyLocationNum].transform.parent;
                g.transform.parent = EnemiesPoints[enemyLocationNum].transform.parent.gameObject.transform;
                // Once point 74's parent is renamed, it appears in four of PlacingEnemies75's five
                // windows, so this placement changes what slot 75 allows.
                EnemiesPoints[enemyLocationNum].transform.parent.gameObject.name = "Aquired";

                // Only slot 76's marker and sprite change; the markers of the other slots are left
                // as they were.
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placingLocationnum].GetComponent<Image>().sprite = EnemyPlaceEnemy;


                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);

                }

                // The interactable state of player one's button is read at the moment of the tap,
                // after the enemy has already been spawned.
                if (playerOnePlacerButton.interactable)
                {

                    PlayerOneEnemyPlacerAmount -= 1;

                    // Player one's stored "Enemies" value is lowered only when playtype reads 0.
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }

                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {

                    PlayerTwoEnemyPlacerAmount -= 1;

                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                }

                // The success panel is shown only after the spawn, the marker update and the count
                // update have all run.
                SuccessForEnemyPlacer.SetActive(true);

            }




    }

        /// <summary>
        /// Slot 77 places on enemy point 75.
        /// </summary>
        public void PlacingEnemies77 ()
    {

        //here are the palcing amounts
        int placingLocationnum = 77;
        // With target 75, the windows read indices 71 through 79.
        int enemyLocationNum = 75;
        // Because the && operators short-circuit, later points in a window are read only while the
        // earlier ones are all "Aquired". Here, point 79 is read only when 76, 77 and 78 are all
        // taken.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This window is point 74 plus points 76, 77 and 78.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 73, 74, 76 and 77.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 72, 73, 74 and 76.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 71 to 74. For example, once PlacingEnemies76 has taken point 74
        // and points 71 to 73 are also taken, this tap is dropped.
        if (EnemiesPoints[(enemyLocationNum) - 4].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The taken check runs only after all five windows have passed.
        if (EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {

            Debug.Log("can't place enemy here");

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {

                EnemyPlacer[k].SetActive(false);

            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            //for online purposes
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                    // Here the online call receives 77 and 75.
                    onlinePart.EnemyPlacerMultiplayer(placingLocationnum, enemyLocationNum);
                }
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[enemyLocationNum].transform.position, EnemiesPoints[enemyLocationNum].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[enemyLocationNum].transform.parent;
                g.transform.parent = EnemiesPoints[enemyLocationNum].transform.parent.gameObject.transform;
                // From now on, point 75 counts toward the windows of the neighbouring targets 73,
                // 74, 76 and 77.
                EnemiesPoints[enemyLocationNum].transform.parent.gameObject.name = "Aquired";

                // The "E" marker on slot 77 is what blocks a second placement here, because the
                // run checks never look at point 75 itself.
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placingLocationnum].GetComponent<Image>().sprite = EnemyPlaceEnemy;


                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);

                }

                // When the button is not interactable, player two's count is charged instead.
                if (playerOnePlacerButton.interactable)
                {

                    PlayerOneEnemyPlacerAmount -= 1;

                    // With playtype 0, player one's stored count drops along with the in-memory
                    // count: a stored 5 becomes 4.
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }

                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {

                    PlayerTwoEnemyPlacerAmount -= 1;

                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                }

                // The success panel comes on as the last step of the successful path.
                SuccessForEnemyPlacer.SetActive(true);

            }




    }

        /// <summary>
        /// Slot 78 places on enemy point 76.
        /// </summary>
        public void PlacingEnemies78 ()
    {

        //here are the palcing amounts
        int placingLocationnum = 78;
        // With target 76, the windows read indices 72 through 80.
        int enemyLocationNum = 76;
        // This window is points 77 to 80, all above the target.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This window is point 75 plus points 77, 78 and 79.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 74, 75, 77 and 78.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 73, 74, 75 and 77.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 72 to 75. For example, if earlier placements took points 72 to 75,
        // point 76 would make a sixth in a row... no, a fifth, so the tap is dropped.
        if (EnemiesPoints[(enemyLocationNum) - 4].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Each of the five strings is an occupied marker; a slot is open only when its text
        // matches none of them.
        if (EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {

            Debug.Log("can't place enemy here");

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {

                EnemyPlacer[k].SetActive(false);

            }

            // The refusal path changes no counts and spawns nothing.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            //for online purposes
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                    // Here the online call receives 78 and 76.
                    onlinePart.EnemyPlacerMultiplayer(placingLocationnum, enemyLocationNum);
                }
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[enemyLocationNum].transform.position, EnemiesPoints[enemyLocationNum].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[enemyLocationNum].transform.parent;
                g.transform.parent = EnemiesPoints[enemyLocationNum].transform.parent.gameObject.transform;
                // After this rename, point 76 appears in the windows of PlacingEnemies77 (target
                // 75) and PlacingEnemies79 (target 77).
                EnemiesPoints[enemyLocationNum].transform.parent.gameObject.name = "Aquired";

                // The marker becomes "E" whatever it held before, since the branch above has
                // already ruled out the occupied strings.
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placingLocationnum].GetComponent<Image>().sprite = EnemyPlaceEnemy;


                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);

                }

                // Both players share the same enemy prefab and the same marker letter. Only the
                // counter that is lowered tells them apart.
                if (playerOnePlacerButton.interactable)
                {

                    PlayerOneEnemyPlacerAmount -= 1;

                    // For player one with playtype 0, a stored "Enemies" value of 1 becomes 0
                    // after this placement.
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }

                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {

                    PlayerTwoEnemyPlacerAmount -= 1;

                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                }

                // The success panel is shown, and the placer slots stay hidden.
                SuccessForEnemyPlacer.SetActive(true);

            }




    }

        /// <summary>
        /// Slot 79 places on enemy point 77.
        /// </summary>
        public void PlacingEnemies79 ()
    {

        //here are the palcing amounts
        int placingLocationnum = 79;
        // With target 77, the first window reaches index 81. That index is read only when points
        // 78, 79 and 80 are all taken, so EnemiesPoints needs at least 82 entries at that point.
        int enemyLocationNum = 77;
        // This window is points 78 to 81.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // This window is point 76 plus points 78, 79 and 80.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) + 3].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 75, 76, 78 and 79.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) + 2].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window is points 74, 75, 76 and 78.
        if (EnemiesPoints[(enemyLocationNum) + 1].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }


        // This window is points 73 to 76. It is met, for example, after slots 75 through 78 have
        // each placed successfully.
        if (EnemiesPoints[(enemyLocationNum) - 4].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 3].transform.parent.name == "Aquired"
            && EnemiesPoints[(enemyLocationNum) - 2].transform.parent.name == "Aquired" && EnemiesPoints[(enemyLocationNum) - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Even if slot 79 was marked "E" earlier, a tap whose run check already failed returns
        // before reaching this check.
        if (EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2"
            || EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {

            Debug.Log("can't place enemy here");

            for (int k = 0; k < EnemyPlacer.Length; k++)
            {

                EnemyPlacer[k].SetActive(false);

            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            //for online purposes
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                    // Here the online call receives 79 and 77.
                    onlinePart.EnemyPlacerMultiplayer(placingLocationnum, enemyLocationNum);
                }
                g = Instantiate(EnimesPrefab[2], EnemiesPoints[enemyLocationNum].transform.position, EnemiesPoints[enemyLocationNum].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[enemyLocationNum].transform.parent;
                g.transform.parent = EnemiesPoints[enemyLocationNum].transform.parent.gameObject.transform;
                // Point 77's parent now counts as taken for the run checks of slots 75 through 78.
                EnemiesPoints[enemyLocationNum].transform.parent.gameObject.name = "Aquired";

                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placingLocationnum].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placingLocationnum].GetComponent<Image>().sprite = EnemyPlaceEnemy;


                for (int k = 0; k < EnemyPlacer.Length; k++)
                {

                    EnemyPlacer[k].SetActive(false);

                }

                if (playerOnePlacerButton.interactable)
                {

                    // Player one's in-memory count drops by one for each successful placement on
                    // this slot.
                    PlayerOneEnemyPlacerAmount -= 1;

                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                    }

                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {

                    PlayerTwoEnemyPlacerAmount -= 1;

                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

                }

                // This is the only place in PlacingEnemies79 that shows the success panel.
                SuccessForEnemyPlacer.SetActive(true);

            }




    }
}
