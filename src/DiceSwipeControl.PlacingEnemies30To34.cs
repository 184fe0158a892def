/*
 * Five handlers, one for each placer square from 30 to 34, each try to put an enemy on the board
 * point two indices below its square number. Each handler first runs five window checks over
 * EnemiesPoints and refuses when the placement would complete a run of five occupied points. It
 * then reads the square's label text and rejects squares that are already marked. A successful
 * placement may forward the same indices to onlinePart, then spawns the enemy under the point's
 * parent and renames that parent "Aquired" so later window checks count it. It marks the square
 * "E", hides every placer square and lowers the current player's remaining count. The shared field
 * g holds the most recently spawned enemy.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{

    /// <summary>
    /// Places on board point 28 from placer square 30. The fixed pair (30, 28) shows the offset
    /// this whole group uses: pointIndex is always placerIndex minus 2.
    /// </summary>
    public void PlacingEnemies30()
    {
        int placerIndex = 30;
        int pointIndex = 28;

        // Five-in-a-row guard, window pointIndex..pointIndex+4. It refuses when the next four
        // points are all occupied, because placing at pointIndex would make five. An occupied point
        // is marked only by its parent being named "Aquired", so renaming that object breaks this
        // check.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // A refusal here only logs. Unlike the label check below, it neither hides the placer
            // squares nor shows ErrorForEnemyPlacer, and no counter changes.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window pointIndex-1..pointIndex+3: one occupied point behind and three ahead.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Example for pointIndex 28: if points 27, 29, 30 and 31 are occupied, this window
            // trips, since 27 to 31 would become five in a row.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window pointIndex-2..pointIndex+2, the placement sitting in the middle of the five.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Here the occupied points would be 26, 27, 29 and 30, two on each side of point 28.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window pointIndex-3..pointIndex+1: three occupied points behind and one ahead.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window pointIndex-4..pointIndex, the four points directly behind. Together the five
        // checks cover every five-long run that contains pointIndex. For pointIndex = 28 they read
        // points 24 through 32, so EnemiesPoints needs at least 33 entries.
        if (EnemiesPoints[pointIndex -4 ].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired")
        {
            // The guards read only the four neighbours and never check whether point 28 itself is
            // taken; the square's label check below handles that case.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The first child's Text string is the square's state. Any of the five labels "E", "T",
        // "P1", "P2" or "P1&2" blocks placement, while an empty or different string falls through
        // to placement. GetChild(0) needs the square to have at least one child carrying a Text.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            // Every placer square is hidden, not just this one, so no square stays selectable
            // after a rejected press.
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            // The message is assigned before the panel is activated, so the panel appears with
            // ErrorText1 already in place.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {

            // Online play is told before the local enemy is spawned. The same square and point
            // indices (placerIndex, pointIndex) are passed, so the remote side must apply the same
            // offset.
            if(PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
            }
            // The enemy takes the point's world position and rotation. EnimesPrefab[0] serves
            // squares 30 to 32; squares 33 and 34 use index 1.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotator is aimed at the point's parent, the same object that is renamed two
            // lines below.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Assigning transform.parent keeps the world position set by Instantiate, so the enemy
            // stays on the point while following its parent.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Every handler's window checks look for this rename. Without it, neighbouring squares
            // could build runs longer than four through this point.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // Writing "E" makes a second press on this square land in the label check above. The
            // clear colour keeps the label readable by code but invisible, and the sprite shows
            // the placed enemy instead.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            // Whose count drops depends only on whether player one's placer button is
            // interactable. If it is, player one is charged; otherwise player two is.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // PlayerPrefs.GetInt returns 0 for a missing key, so with no stored "playtype" the
                // persistent "Enemies" value is also reduced. Only player one's placements touch
                // that stored value; player two's count lives only in the field.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // Only this branch activates the success panel; both refusal paths leave it as it was.
            SuccessForEnemyPlacer.SetActive(true);

        }
    }


    /// <summary>
    /// Square 31 on point 29. The body matches square 30's except for these two indices.
    /// </summary>
    public void PlacingEnemies31()
    {
        int placerIndex = 31;
        int pointIndex = 29;

        // Window pointIndex..pointIndex+4 reads up to point 33.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // A guard return comes before the online call, so a refused placement is never sent to
            // onlinePart.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // For point 29 this window covers points 28 to 32.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Points 27, 28, 30 and 31 surround point 29 two on each side.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Points 26, 27, 28 and 30: three below, one above.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window pointIndex-4..pointIndex reads down to point 25.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // After an earlier placement the label reads "E", so pressing square 31 twice lands here
        // rather than spawning a second enemy.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // A missing "quickgame" key reads as 0, as does any stored value other than 1, so the
            // pair (31, 29) is sent only when the key holds exactly 1.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            // Square 31 still spawns EnimesPrefab[0].
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Once renamed, point 29 counts in the window checks of any handler whose point lies
            // within four of 29, which includes every other handler in this file.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // Inside player one's branch only. In playtype 0 each placement spends one stored
                // enemy; for example, a stored 5 becomes 4.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);

        }
    }


    /// <summary>
    /// Square 32 on point 30, the middle of this group. Its windows span points 26 to 34.
    /// </summary>
    public void PlacingEnemies32()
    {
        int placerIndex = 32;
        int pointIndex = 30;

        // Window pointIndex..pointIndex+4 reaches point 34, the furthest read in this group before
        // square 33.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Example: if points 29, 31, 32 and 33 are occupied, point 30 is blocked, since 29 to 33
        // would be five.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Occupied points 26 to 29 block point 30 the same way from below.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            // Both the error and success paths end by hiding all squares, so either outcome closes
            // the selection.
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            // This is the last square to use EnimesPrefab[0]; the handlers for 33 and 34 switch to
            // index 1.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // This marks point 30 for the windows of squares 28 to 36 that read it, including all
            // five handlers here.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            // The same interactable test as in the other handlers picks which player's counter
            // drops.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);

        }
    }


    /// <summary>
    /// Square 33 on point 31. Apart from the indices, the only difference from the three handlers
    /// above is the spawned prefab.
    /// </summary>
    public void PlacingEnemies33()
    {
        int placerIndex = 33;
        int pointIndex = 31;

        // Window pointIndex..pointIndex+4 reads up to point 35.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // For point 31 this window covers points 30 to 34.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // This window covers points 28 to 32.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window 27 to 31; point 27 is the lowest point this handler reads.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The label test runs only after all five windows pass. A square marked "E" whose
        // neighbours also trip a window is therefore refused by the silent guard, not by this
        // branch.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // The pair (33, 31) is sent only when "quickgame" holds 1.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            // EnimesPrefab[1] is spawned here, so EnimesPrefab must hold at least two entries for
            // squares 33 and 34.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 31's parent becomes "Aquired", which the handlers for squares 30 to 34 all
            // read in their windows.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            // Player one's branch also updates the stored "Enemies" value in playtype 0; player
            // two's branch never does.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            SuccessForEnemyPlacer.SetActive(true);

        }
    }


    /// <summary>
    /// Square 34 on point 32, the last in this group. Its windows reach point 36, so EnemiesPoints
    /// needs at least 37 entries.
    /// </summary>
    public void PlacingEnemies34()
    {
        int placerIndex = 34;
        int pointIndex = 32;

        // Window pointIndex..pointIndex+4 reaches point 36, the highest index read in this file.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // For point 32 this window covers points 31 to 35.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Points 30, 31, 33 and 34 around point 32.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window 29 to 33: three below, one above.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window 28 to 32; point 28 is the lowest point read here.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Each of the five labels blocks placement alike; "E" is the only one these handlers
        // write.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // As in the other handlers, the remote notice comes before the spawn, so if that call
            // throws, the local enemy is never created.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            // Same prefab as square 33, index 1.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // This rename is also read by square 30's window check, which reaches up to point 32.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            // Player one is charged only while their placer button is interactable; in that case,
            // with playtype 0, the stored count drops too.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is the only visible sign of placement; the square itself is
            // already hidden by the loop above.
            SuccessForEnemyPlacer.SetActive(true);

        }
    }
}
