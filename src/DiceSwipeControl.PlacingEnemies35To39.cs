/*
 * Handles taps on enemy placer slots 35 through 39. Each method refuses a placement that would
 * complete five occupied EnemiesPoints in a row, or that targets a slot already labelled;
 * otherwise it spawns an enemy, marks the spot and charges the active player's placement count.
 * Occupancy lives in the scene itself: a point is taken when its parent GameObject is named
 * "Aquired", and each placer's first child Text holds its label, such as "E". Each method fixes
 * placerIndex and uses the point two lower, so these slots map to points 33 to 37. The shared
 * field g is overwritten by every spawn.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{

    /// <summary>
    /// Handles placer slot 35. The five run checks test every window of five consecutive points
    /// that contains the target, leaving out the target itself. If the other four points of any
    /// window are all "Aquired", placing here would make five in a row, and the method returns with
    /// nothing spawned, no error panel and the placers still visible.
    /// </summary>
    public void PlacingEnemies35()
    {
        // placerIndex selects the UI slot in EnemyPlacer and is the first value sent online; it is
        // never used to index EnemiesPoints.
        int placerIndex = 35;

        // pointIndex is where the enemy appears; its parent's name is read by the run checks and
        // rewritten on success.
        int pointIndex = 33;

        // Every index here is on EnemiesPoints, which is offset two below the placer index
        // (pointIndex = placerIndex - 2, here 33 for placer 35). A point counts as occupied only
        // when its parent object is named "Aquired".
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Reached when points 34, 35, 36 and 37 are all taken, so adding 33 would make the run
            // 33 to 37.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Window with the gap at its second place: 32, 34, 35 and 36 taken gives the run 32 to
            // 36.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 31, 32, 34 and 35 taken would make the run 31 to 35 once 33 is added.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 30, 31, 32 and 34 taken would make the run 30 to 34.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Last window, all below the target: 29 to 32 taken. The lowest index any check reads
            // is pointIndex - 4, here 29.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // The placer's first child Text serves as slot state. Any of the five listed labels means
        // the slot is already used. Matching is exact string equality, so an empty label, or any
        // other text such as a different case, lets the placement go ahead.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Unlike a run refusal, a label refusal hides every placer and shows the error panel
            // carrying ErrorText1.
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // The online report goes out before the local spawn and counter changes. It sends both
            // placerIndex and pointIndex.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            // Spawns EnimesPrefab[1] at point 33, copying that point's position and rotation.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotater is aimed at the point's parent, which is the same object that receives
            // the "Aquired" name below.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Parenting the enemy under that object keeps it in the hierarchy with the spot it
            // occupies.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // This rename is the occupancy mark. The run checks in every PlacingEnemies method
            // read parent names, so without it a later placement next to this one would not see
            // the spot as taken.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";



            // Setting the label to "E" makes the label check reject any later call for slot 35.
            // Making the colour clear hides the letter, so only the EnemyPlaceEnemy sprite shows.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // After a placement, every placer slot is hidden, not only slot 35.
            for (int j = 0; j < EnemyPlacer.Length; j++)
            {
                EnemyPlacer[j].SetActive(false);
            }

            

            // The interactable state of playerOnePlacerButton decides whose count is charged:
            // interactable means player one, anything else means player two.
            if (playerOnePlacerButton.interactable == true)
            {
                PlayerOneEnemyPlacerAmount--;
                 if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // When playtype is 0, player one's placement is also taken off the "Enemies"
                    // value stored in PlayerPrefs, e.g. 3 becomes 2, so the change outlasts this
                    // component. Player two never changes it.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);

                }
                // The label is rebuilt from the field after the decrement, e.g. 4 becomes "3".
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

            }
            else
            {
                // Player two's count is kept only in this field and its label.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();

            }

            // The success panel appears only on this path, after the spawn and the counter update.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    //Pointing to the Particular Enemy Points and Instantiate Enemies accordingly
    public void PlacingEnemies36()
    {
        // Same flow as slot 35, shifted up by one. Slot 36 spawns at point 34.
        int placerIndex = 36;

        int pointIndex = 34;

        // pointIndex is 34 for placer 36. The window checks reach indices 30 to 38.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 35 to 38 all taken: adding 34 would make the run 34 to 38.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 33, 35, 36 and 37 taken: run 33 to 37.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 32, 33, 35 and 36 taken: run 32 to 36.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 31, 32, 33 and 35 taken: run 31 to 35.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 30 to 33 taken: run 30 to 34.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Slot 36 is refused if its own label already holds any of the five markers, including an
        // "E" written by an earlier call here.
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
            // The report carries 36 and 34, the same slot and point pair used for the local spawn
            // below.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            // The enemy takes point 34's transform, and the next three lines tie it to that
            // point's parent and mark the parent taken.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";

            
                // Marking slot 36 with a hidden "E" and the enemy sprite blocks repeat placements
                // through the label check.
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                for (int j = 0; j < EnemyPlacer.Length; j++)
                {
                    EnemyPlacer[j].SetActive(false);
                }

                // Charges whichever player currently holds the enabled player-one button state;
                // see slot 35 for the PlayerPrefs side effect.
                if (playerOnePlacerButton.interactable == true)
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
                        // Only the in-memory count and its label change for player two.
                        PlayerTwoEnemyPlacerAmount--;
                        PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                    
                }

            

            // Shown after all placers have been hidden above.
            SuccessForEnemyPlacer.SetActive(true);

           
        }
    }

    /// <summary>
    /// Handles slot 37, which maps to point 35, with the same checks and side effects as the slots
    /// before it.
    /// </summary>
    public void PlacingEnemies37()
    {
        int placerIndex = 37;

        int pointIndex = 35;

        // pointIndex is 35 for placer 37. The window checks reach indices 31 to 39.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 36 to 39 taken: placing at 35 would make the run 35 to 39.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 34, 36, 37 and 38 taken: run 34 to 38.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 33, 34, 36 and 37 taken: run 33 to 37.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 32, 33, 34 and 36 taken: run 32 to 36.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 31 to 34 taken: run 31 to 35.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Run refusals above return before this label test, so a slot that fails both only logs
        // the run message.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Sends the pair 37 and 35 when the quickgame preference is 1; with any other
                // value, including an unset key that reads as 0, nothing is sent.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 35's parent becomes "Aquired", which the windows of slots 33 to 39 will now
            // see.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";

            
                // Records the placement on slot 37 itself so the label check refuses it next time.
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                for (int j = 0; j < EnemyPlacer.Length; j++)
                {
                    EnemyPlacer[j].SetActive(false);
                }

                // Decrements one side's placement count depending on the button state.
                if (playerOnePlacerButton.interactable == true)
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

            // Success panel for slot 37.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    /// <summary>
    /// Handles slot 38, which maps to point 36.
    /// </summary>
    public void PlacingEnemies38()
    {
        int placerIndex = 38;

        int pointIndex = 36;

        // pointIndex is 36 for placer 38. The window checks reach indices 32 to 40.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 37 to 40 taken: run 36 to 40 if placed.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 35, 37, 38 and 39 taken: run 35 to 39.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 34, 35, 37 and 38 taken: run 34 to 38.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 33, 34, 35 and 37 taken: run 33 to 37.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 32 to 35 taken: run 32 to 36.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Same label test as the other slots, applied to EnemyPlacer[38].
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
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Reports slot 38 and point 36 before spawning locally.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Marks point 36's parent as taken for all later run checks.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";

            
                // Slot 38 now reads a hidden "E" and shows the enemy sprite.
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                for (int j = 0; j < EnemyPlacer.Length; j++)
                {
                    EnemyPlacer[j].SetActive(false);
                }

                // Player one's count is charged when the button is interactable, player two's
                // otherwise.
                if (playerOnePlacerButton.interactable == true)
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

            // Success panel for slot 38.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    /// <summary>
    /// Handles slot 39, the highest slot here, which maps to point 37.
    /// </summary>
    public void PlacingEnemies39()
    {
        int placerIndex = 39;

        int pointIndex = 37;

        // pointIndex is 37 for placer 39. The window checks reach indices 33 to 41, so
        // EnemiesPoints needs at least 42 entries.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Points 38 to 41 taken: run 37 to 41. Index 41 is the highest any method here reads.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 36, 38, 39 and 40 taken: run 36 to 40.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 35, 36, 38 and 39 taken: run 35 to 39.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 34, 35, 36 and 38 taken: run 34 to 38.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Points 33 to 36 taken: run 33 to 37.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Refuses slot 39 if its label is already one of the five markers.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // Reports slot 39 and point 37 when quickgame is 1.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 37's parent is renamed "Aquired" after the enemy is parented under it.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";

            
                // Hides the "E" label's colour and swaps in the enemy sprite for slot 39.
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                for (int j = 0; j < EnemyPlacer.Length; j++)
                {
                    EnemyPlacer[j].SetActive(false);
                }

                // Decides between the two counters exactly as the other slots do.
                if (playerOnePlacerButton.interactable == true)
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

            // Success panel for slot 39; like the others, it is shown only after a spawn.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }
}
