/*
 * Handles five enemy-placement buttons, one per method, each pairing a placer slot in EnemyPlacer
 * (index 10 to 14) with a spawn point in EnemiesPoints (arrayOrder 8 to 12, always index minus 2).
 * A placement is refused if it would complete five consecutive acquired points, or if the slot's
 * child Text already holds a blocking label. Otherwise it spawns an enemy, renames the point's
 * parent to "Aquired" as the occupancy flag later checks read, labels the slot "E", hides every
 * placer, and decrements the active player's counter. All five methods share that state, so the
 * order of successful calls decides which later calls are refused.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Button handler for placer slot 10 and spawn point 8. Runs the five-in-a-row guards, then the
    /// slot-label guard, then either shows the error panel or performs the placement. EnemiesPoints
    /// must hold at least 13 entries (arrayOrder + 4 = 12 is read) and EnemyPlacer at least 11.
    /// </summary>
    public void PlacingEnemies10()
    {
        // index picks the UI slot and arrayOrder picks the world point. Both numbers are also
        // passed to onlinePart, so changing either here changes what the multiplayer call
        // receives.
        int index = 10;
        int arrayOrder = 8;
        // Five guards follow, one for each way a window of five consecutive points can contain
        // arrayOrder. Here the point is first in the window, so its four neighbours are 9, 10, 11
        // and 12. Occupancy is read from the parent's name, so points that share a parent share
        // one flag.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 4].transform.parent.name == "Aquired")
        {
            // Each guard only logs and returns. Placers stay active, no error panel is shown, and
            // no counter changes.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Candidate second in the window: points 7, 9, 10 and 11 must all be acquired to refuse.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Candidate third (middle) in the window: neighbours 6, 7, 9 and 10.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Candidate fourth in the window: neighbours 5, 6, 7 and 9.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Candidate last in the window: points 4 to 7. With arrayOrder 8 this reads index 4, the
        // lowest index any guard in this method reads.
        if (EnemiesPoints[arrayOrder - 4].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }




        // Slot state lives in the text of the placer's first child. "E" is written by a successful
        // placement below, so a second press on the same slot lands here. "T", "P1", "P2" and
        // "P1&2" block the slot the same way. Any other text, including empty, allows placement.
        if (EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // Every placer is hidden on the error path as well, so the picker closes whether or
            // not the placement worked.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // Fills the shared error panel with ErrorText1 before activating it. The panel is only
            // switched on here, never off.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so without a stored "quickgame"
            // value the online call is skipped. When it does run, it runs before the local spawn
            // and receives the same index and arrayOrder.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(index, arrayOrder);
            }
            // g is a class field overwritten on every placement, so it only ever refers to the
            // most recently spawned enemy. The enemy takes the spawn point's position and
            // rotation.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[arrayOrder].transform.position, EnemiesPoints[arrayOrder].transform.rotation);
            // The rotater's target is the point's parent, not the point itself. The next line also
            // makes the enemy a child of that same parent.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[arrayOrder].transform.parent;
            g.transform.parent = EnemiesPoints[arrayOrder].transform.parent.gameObject.transform;
            // This rename is what all five guards in every handler here test. Once it runs, the
            // parent counts as acquired for any point beneath it.
            EnemiesPoints[arrayOrder].transform.parent.gameObject.name = "Aquired";
            // Writing "E" makes the slot fail the label guard on later presses. The colour is then
            // set to clear, so the label remains as state but is invisible, and the sprite change
            // provides the visible marker.
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[index].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // Closes the whole picker after a successful placement, just as on the error path.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // The interactable flag of player one's button decides whose turn it is. If it is
            // false, the placement is charged to player two.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;

                // With "playtype" missing or 0, the stored "Enemies" total is reduced as well. For
                // example, a stored 3 becomes 2, and a missing key reads as 0 and is written back
                // as -1.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {

                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                // The on-screen count is refreshed from the in-memory field, not from PlayerPrefs,
                // so the two can differ.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's placement only touches the in-memory counter and its label. The
                // stored "Enemies" value is left unchanged.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }

            // Shown only after a successful placement. As with the error panel, nothing here hides
            // it again.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    /// <summary>
    /// Same sequence as the slot-10 handler, for slot 11 and point 9. The guards read points 5 to
    /// 13, so EnemiesPoints needs at least 14 entries.
    /// </summary>
    public void PlacingEnemies11()
    {
        // Keeps the index-minus-2 pairing used by every handler here: slot 11 maps to point 9.
        int index = 11;
        int arrayOrder = 9;
        // Window with point 9 first: 10 to 13 all acquired refuses the placement. The guards that
        // follow shift this window left one step at a time.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Window with point 9 last: points 5 to 8.
        if (EnemiesPoints[arrayOrder - 4].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Same label test as the slot-10 handler. A slot already showing "E" from an earlier
        // placement is refused here, and all placers are hidden.
        if (EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
            // The online notification carries (11, 9).
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(index, arrayOrder);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[arrayOrder].transform.position, EnemiesPoints[arrayOrder].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[arrayOrder].transform.parent;
            g.transform.parent = EnemiesPoints[arrayOrder].transform.parent.gameObject.transform;
            EnemiesPoints[arrayOrder].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[index].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Turn ownership is read at the moment of the press, so toggling interactable before
            // the call moves the cost to the other player.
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
            // The success panel comes after the counter update, so the displayed count is already
            // decremented when it appears.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

    /// <summary>
    /// Handler for slot 12 and point 10. Its guards read points 6 to 14, so EnemiesPoints needs at
    /// least 15 entries.
    /// </summary>
    public void PlacingEnemies12()
    {
        // Slot 12 pairs with point 10.
        int index = 12;
        int arrayOrder = 10;
        // First-position window: points 11 to 14. Placements made through slots 13 and 14 (points
        // 11 and 12) count toward this window.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Last-position window: points 6 to 9. Points 8 and 9 are the ones marked by the slot-10
        // and slot-11 handlers.
        if (EnemiesPoints[arrayOrder - 4].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Checked only after all five run guards have passed, so a slot already labelled "E" can
        // still produce the five-in-a-row log instead of the error panel.
        if (EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
            // The online call receives (12, 10) and is made before any local state changes.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(index, arrayOrder);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[arrayOrder].transform.position, EnemiesPoints[arrayOrder].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[arrayOrder].transform.parent;
            g.transform.parent = EnemiesPoints[arrayOrder].transform.parent.gameObject.transform;
            EnemiesPoints[arrayOrder].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[index].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Only player one's branch touches PlayerPrefs. The counter is decremented without a
            // check against zero.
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
    /// Handler for slot 13 and point 11. Its guards read points 7 to 15, so EnemiesPoints needs at
    /// least 16 entries.
    /// </summary>
    public void PlacingEnemies13()
    {
        // Slot 13 pairs with point 11.
        int index = 13;
        int arrayOrder = 11;
        // Point 11 first in the window: points 12 to 15.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Point 11 last in the window: points 7 to 10. This window and its neighbours overlap
        // those read by the slot-10 to slot-12 handlers, which is how earlier placements block
        // later ones.
        if (EnemiesPoints[arrayOrder - 4].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
            // The online call receives (13, 11).
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(index, arrayOrder);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[arrayOrder].transform.position, EnemiesPoints[arrayOrder].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[arrayOrder].transform.parent;
            g.transform.parent = EnemiesPoints[arrayOrder].transform.parent.gameObject.transform;
            EnemiesPoints[arrayOrder].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[index].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // Same turn test as the other handlers. Both players draw on separate counters, so one
            // player's placement never changes the other's count.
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
    /// Handler for slot 14 and point 12, the highest pair here. The guards read up to point 16, so
    /// EnemiesPoints needs at least 17 entries. The lowest point read is 8.
    /// </summary>
    public void PlacingEnemies14()
    {
        // Slot 14 pairs with point 12.
        int index = 14;
        int arrayOrder = 12;

        // Point 12 first in the window: points 13 to 16.
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder + 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemiesPoints[arrayOrder + 1].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Point 12 last in the window: points 8 to 11. These are exactly the points written by the
        // slot-10 to slot-13 handlers, so placing through all four of them first makes this
        // handler refuse.
        if (EnemiesPoints[arrayOrder - 4].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 3].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 2].transform.parent.name == "Aquired" && EnemiesPoints[arrayOrder - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        if (EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                onlinePart.EnemyPlacerMultiplayer(index, arrayOrder);
            }
            // As in the other handlers, the prefab index is fixed at 0 and the new instance
            // replaces the one stored in g.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[arrayOrder].transform.position, EnemiesPoints[arrayOrder].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[arrayOrder].transform.parent;
            g.transform.parent = EnemiesPoints[arrayOrder].transform.parent.gameObject.transform;
            EnemiesPoints[arrayOrder].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[index].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[index].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }

            // With "playtype" at 0, a player-one placement here also lowers the stored "Enemies"
            // total by one.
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
            // Reached only on success. Refused presses either return silently or show the error
            // panel instead.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

}
