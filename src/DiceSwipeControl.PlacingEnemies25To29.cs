/*
 * Handles taps on enemy placer buttons 25 through 29. Each one tries to put an enemy on one fixed
 * point of EnemiesPoints, and that point's index is always two less than the placer's index. A
 * placement is refused when the point would complete a run of five acquired points, or when the
 * placer's hidden label already holds E, T, P1, P2 or P1&2. On success the method relays the move
 * to onlinePart in quick games, spawns the enemy under the point's parent and marks that parent by
 * renaming it. It then relabels the placer, hides every placer and charges the placement to
 * whichever player's button is interactable. The methods share state only through class fields,
 * GameObject names and label texts, so the order of placements changes later outcomes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public partial class DiceSwipeControl : MonoBehaviour
{

    /// <summary>
    /// Handles placer 25, which maps to point 23. It takes no arguments, so each placer has its own
    /// copy of this body, and the two indices are the only difference between the copies. Both the
    /// marker-refusal path and the success path end with every placer hidden.
    /// </summary>
    public void PlacingEnemies25()
    {
        // placerIndex picks the button in EnemyPlacer whose label and sprite are read and
        // rewritten below. It is also the first value passed to the multiplayer relay.
        int placerIndex = 25;
        // The neighbour checks below read points from pointIndex - 4 to pointIndex + 4,
        // so EnemiesPoints must hold at least pointIndex + 5 entries. For point 23 that is 19
        // to 27.
        int pointIndex = 23;

        // Five windows of four neighbours are tested, each shifted one step left of the last:
        // +1..+4, -1..+3, -2..+2, -3..+1 and -4..-1. Together with pointIndex, each window spans
        // five consecutive points, so a fully acquired window means this placement would make five
        // in a row. For point 23 this first window is 24, 25, 26 and 27.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            // Returning here leaves the placer buttons visible and shows neither the error nor the
            // success panel; only the log records the refusal.
            return;
        }

        // Window -1..+3, which for point 23 is 22, 24, 25 and 26.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window -2..+2 is the one centred on the new point: 21, 22, 24 and 25 for point 23.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window -3..+1, which for point 23 is 20, 21, 22 and 24.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Window -4..-1, which for point 23 is 19, 20, 21 and 22. A point that passes all five
        // windows can still be refused by the marker check below.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Occupancy is read here from the text of the placer's first child rather than from the
        // point's parent, and any of the five marker strings blocks the placement. A successful
        // placement writes E into this text, so a second tap on the same placer lands in this
        // branch.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Every placer is hidden, not only this one, so the whole selection grid closes before
            // the error panel appears.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // The message shown comes from the ErrorText1 field, not from this method.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so the relay runs only when
            // quickgame has been stored as exactly 1. It receives both indices and is called
            // before the local enemy is spawned.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
            }

            // g is a class field, not a local, so after this call it refers to the enemy spawned
            // here. Every placer uses EnimesPrefab[0], placed at the point's own position and
            // rotation.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotater's target is the point's parent, the same transform the new enemy is
            // parented to on the next line.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Because the enemy is parented under the point's parent, it moves with that object.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Renaming the parent to Aquired is how the run checks in every placing method learn
            // that this point is taken. The name is the only occupancy record for points.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // Writing E makes the marker check above refuse this placer from now on.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // Clearing the colour hides the E while keeping it in the text, so the player sees
            // only the sprite set next, yet the check can still read the marker.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // Closes the whole placer grid on success as well, matching the error path.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // The interactable state of player one's button decides whose placement this is. If it
            // is interactable, player one pays; otherwise player two does, and no other turn value
            // is read.
            if (playerOnePlacerButton.GetComponent<Button>().interactable == true)
            {
                // The count drops by one per successful placement; for example, 3 becomes 2 and
                // the label below then reads 2.
                PlayerOneEnemyPlacerAmount--;

                // The stored Enemies count is also reduced only when playtype is 0, which includes
                // the case where it was never set, because GetInt then returns 0.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count lives only in this field and its label and is never written
                // to PlayerPrefs.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }


            // The success panel is shown only on this path; the run checks above show no panel at
            // all.
            SuccessForEnemyPlacer.SetActive(true);
        }



    }
    /// <summary>
    /// Same steps as PlacingEnemies25, with placer 26 and point 24. The run windows read points 20
    /// to 28, so EnemiesPoints must reach at least index 28.
    /// </summary>
    public void PlacingEnemies26()
    {
        int placerIndex = 26;
        int pointIndex = 24;

        // First window for point 24: points 25, 26, 27 and 28.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Centred window for point 24: points 22, 23, 25 and 26. Points 23 and 25 are the ones
        // placers 25 and 27 mark.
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

        // Last window for point 24: points 20 through 23.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Placer 26's own label, not point 24's parent, decides this refusal, so it stays separate
        // from the run checks.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {

            // Relays placer 26 and point 24 under the same quickgame condition, and before the
            // local spawn, as in PlacingEnemies25.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // In this file, the run checks of placers 25, 27, 28 and 29 all read point 24, so this
            // rename can block any of them.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // The turn again comes from player one's button, and the playtype check sits inside
            // that branch only.
            if (playerOnePlacerButton.GetComponent<Button>().interactable == true)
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
    /// Placer 27 maps to point 25, and its run windows span points 21 to 29.
    /// </summary>
    public void PlacingEnemies27()
    {
        int placerIndex = 27;
        int pointIndex = 25;

        // For example, if points 26 to 29 are already acquired, placing at 25 would make 25 to 29
        // a run of five, so the method returns here.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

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

        // Points 22, 23, 24 and 26: if placers 26 and 28 have placed and points 22 and 23 are also
        // taken, this window blocks point 25.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Marker refusal for placer 27, which is reached only when none of the five windows is
        // fully acquired.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Sends placer 27 and point 25 to the multiplayer relay.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 25 lies inside the windows of all four other methods in this file, so after
            // this rename each of them counts it toward a run.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Decides whose count drops, using the same rule as in the other placing methods.
            if (playerOnePlacerButton.GetComponent<Button>().interactable == true)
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

            // Reached only after the enemy exists, the point is marked and one player's count has
            // dropped.
            SuccessForEnemyPlacer.SetActive(true);
        }

    }
    /// <summary>
    /// Placer 28 maps to point 26, and its run windows span points 22 to 30.
    /// </summary>
    public void PlacingEnemies28()
    {
        int placerIndex = 28;
        int pointIndex = 26;

        // First window for point 26: points 27, 28, 29 and 30. Of these, only 27 is marked by a
        // method in this file, by placer 29.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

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

        // For point 26 this window is 22, 23, 24 and 25. Points 23, 24 and 25 are the ones placers
        // 25, 26 and 27 mark, so after those three succeed, only point 22 decides this window.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Marker refusal for placer 28. It hides every placer and shows ErrorText1, unlike the run
        // refusals above.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Sends placer 28 and point 26 to the multiplayer relay.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Marks point 26's parent so that the run checks of placers 25, 26, 27 and 29 in this
            // file count it.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            if (playerOnePlacerButton.GetComponent<Button>().interactable == true)
            {
                PlayerOneEnemyPlacerAmount--;
                // The playtype check sits inside player one's branch, so in every play type player
                // two's placements leave the stored Enemies value unchanged.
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
    /// Placer 29 maps to point 27, the highest point in this file. Its first window reads up to
    /// point 31, so EnemiesPoints needs at least 32 entries and EnemyPlacer at least 30.
    /// </summary>
    public void PlacingEnemies29()
    {
        int placerIndex = 29;
        int pointIndex = 27;

        // First window for point 27: points 28, 29, 30 and 31, all above every point marked in
        // this file.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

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

        // Window 23 to 26 holds exactly the points placers 25 to 28 claim, so once all four of
        // those succeed, placer 29 is refused here.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Marker refusal for placer 29, using the same five strings as every other placing method.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);

        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Sends placer 29 and point 27 to the multiplayer relay before the local board
                // changes.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 27 falls inside the windows of placers 25 to 28, so after this rename it
            // counts toward their run checks.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Player one's button decides the turn. Player two's count is decremented whenever
            // that button is not interactable.
            if (playerOnePlacerButton.GetComponent<Button>().interactable == true)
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

            // Marks the end of a successful placement, the only path on which the success panel is
            // shown.
            SuccessForEnemyPlacer.SetActive(true);
        }

    }
}
