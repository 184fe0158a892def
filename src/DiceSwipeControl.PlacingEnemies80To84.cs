/*
 * Five near-identical handlers each place one enemy on a fixed board point, pairing a placer
 * button index with a board point index two lower (80 with 78, up to 84 with 82). A handler first
 * refuses the placement if it would complete a run of five consecutive acquired points. It then
 * refuses it if the placer's label already marks the spot as taken. Otherwise it spawns the enemy,
 * marks both the point's parent and the placer label, closes every placer, and spends one enemy
 * from the acting player's stock. The handlers share state only through scene objects and class
 * fields: later calls read back the parent name "Aquired" and the placer label text, so every
 * successful placement must write both.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

    /// <summary>
    /// Handler for placer button 80, which targets board point 78.
    /// </summary>
    public void PlacingEnemies80() //placeing enemies from left to right
    {
        // ChildIndex selects the button in EnemyPlacer and EnemyIndex selects the point in
        // EnemiesPoints; in each handler here EnemyIndex is ChildIndex minus two.
        int ChildIndex = 80;
        int EnemyIndex = 78; //for enemy points
        // The five conditions test every window of four neighbours that, together with point 78,
        // would make five in a row: 79–82, then 77 with 79–81, then 76–77 with 79–80, then 75–77
        // with 79, then 74–77. A neighbour counts as taken when its parent object is named
        // "Aquired". The point itself is in no window; an enemy already standing there is caught
        // later by the label check.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            // A refused run only logs. The placer buttons stay open and no error panel appears, so
            // the player can still choose another spot.
            Debug.Log("sorry can't place more than 4 consective points");

        } else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        } else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        } else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        } else if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        } else if (EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Reached when the label already shows E, T, P1, P2 or P1&2, meaning something
            // occupies this spot.
            Debug.Log("can't place enemy here");

            // Every placer is closed before the error panel opens, which ends the current
            // selection.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }


            // The shared ErrorText1 message is copied into the panel's text before the panel is
            // shown.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // In a quick game the same two indices go to onlinePart before anything is spawned
            // locally. The local placement below runs either way.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(ChildIndex, EnemyIndex);

            }
            // Prefab slot 2 is spawned at the board point's own position and rotation; the
            // reference is kept in the shared field g.
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[EnemyIndex].transform.position, EnemiesPoints[EnemyIndex].transform.rotation);

            // The rotater aims at the point's parent, and the enemy is parented under that same
            // object so it follows it.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints[EnemyIndex].transform.parent.gameObject.transform;
            // The five run checks at the top of every handler read this rename. Without it, later
            // placements could build runs longer than four.
            EnemiesPoints[EnemyIndex].transform.parent.gameObject.name = "Aquired";


            // Writing "E" lets the occupied check reject a second placement here. The clear colour
            // hides the letter on screen, but the check still reads it.
            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";

            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            // The button's sprite switches to EnemyPlaceEnemy so the spot shows as holding an
            // enemy.
            EnemyPlacer[ChildIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // All placers close after a successful placement, just as they do after an error.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // The interactable state of player one's placer button decides whose stock is spent:
            // player one pays when it is interactable, player two otherwise.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // Only when playtype is 0 does the saved "Enemies" count in PlayerPrefs drop along
                // with the in-game amount. In other play types only the field and its label
                // change.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                // The label is refreshed right after the decrement so the on-screen count matches
                // the field.
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count lives only in the field and its label; no PlayerPrefs key is
                // touched on this side.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only on this path; neither refusal path shows it.
            SuccessForEnemyPlacer.SetActive(true);

        }


    }

    /// <summary>
    /// Handler for placer button 81, which targets point 79; its run check reads points 75 through
    /// 83.
    /// </summary>
    public void PlacingEnemies81() //placeing enemies from left to right
    {
        int ChildIndex = 81;
        int EnemyIndex = 79; //for enemy points
        // For point 79 the windows are 80–83, then 78 with 80–82, then 77–78 with 80–81, then
        // 76–78 with 80, then 75–78. Any one of them fully acquired blocks the placement.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            // Reached when placer 81's label already names an occupant; the spot is refused
            // whatever the neighbours hold.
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
                // Indices 81 and 79 go to the multiplayer call in that order, the button first and
                // the point second.
                onlinePart.EnemyPlacerMultiplayer(ChildIndex, EnemyIndex);

            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[EnemyIndex].transform.position, EnemiesPoints[EnemyIndex].transform.rotation);

            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints[EnemyIndex].transform.parent.gameObject.transform;
            // Point 79's parent becomes "Aquired", so handlers 80 and 82 through 84 count it in
            // their windows from now on.
            EnemiesPoints[EnemyIndex].transform.parent.gameObject.name = "Aquired";


            // From now on the "E" label makes any later call to this handler take the occupied
            // branch.
            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";

            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[ChildIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // Player one pays for this placement exactly when that player's placer button is
            // interactable.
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
    /// Handler for placer button 82, which targets point 80; its run check reads points 76 through
    /// 84.
    /// </summary>
    public void PlacingEnemies82() //placeing enemies from left to right
    {
        int ChildIndex = 82;
        int EnemyIndex = 80; //for enemy points
        // For point 80 the windows are 81–84, then 79 with 81–83, then 78–79 with 81–82, then
        // 77–79 with 81, then 76–79.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            // Placers are hidden before the error text is set, so the panel opens with no placer
            // still visible.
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
                // Indices 82 and 80 go to the multiplayer call before the local enemy exists.
                onlinePart.EnemyPlacerMultiplayer(ChildIndex, EnemyIndex);

            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[EnemyIndex].transform.position, EnemiesPoints[EnemyIndex].transform.rotation);

            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints[EnemyIndex].transform.parent.gameObject.transform;
            // Point 80's parent now counts as taken for the window checks of neighbouring
            // handlers. For example, with 78, 79, 81 and 82 already acquired, a later call for
            // point 83 would be refused by its second window.
            EnemiesPoints[EnemyIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";

            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[ChildIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // In playtype 0 the stored "Enemies" value drops by one for each enemy player
                    // one places.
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
    /// Handler for placer button 83, which targets point 81; its run check reads points 77 through
    /// 85.
    /// </summary>
    public void PlacingEnemies83() //placeing enemies from left to right
    {
        int ChildIndex = 83;
        int EnemyIndex = 81; //for enemy points
        // For point 81 the windows are 82–85, then 80 with 82–84, then 79–80 with 82–83, then
        // 78–80 with 82, then 77–80.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // Indices 83 and 81 go to the multiplayer call.
                onlinePart.EnemyPlacerMultiplayer(ChildIndex, EnemyIndex);

            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[EnemyIndex].transform.position, EnemiesPoints[EnemyIndex].transform.rotation);

            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints[EnemyIndex].transform.parent.gameObject.transform;
            // Once point 81's parent is renamed, a run such as 79–82 counts against future
            // placements at 78 or 83.
            EnemiesPoints[EnemyIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";

            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[ChildIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // The saved count changes only on player one's side and only in playtype 0.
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
    /// Handler for placer button 84, which targets point 82. Its window checks reach up to index
    /// 86, so EnemiesPoints must hold at least 87 entries and EnemyPlacer at least 85.
    /// </summary>
    public void PlacingEnemies84() //placeing enemies from left to right
    {
        int ChildIndex = 84;
        int EnemyIndex = 82; //for enemy points
        // For point 82 the windows are 83–86, then 81 with 83–85, then 80–81 with 83–84, then
        // 79–81 with 83, then 78–81.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");

        }
        else if (EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // Indices 84 and 82 go to the multiplayer call.
                onlinePart.EnemyPlacerMultiplayer(ChildIndex, EnemyIndex);

            }
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[EnemyIndex].transform.position, EnemiesPoints[EnemyIndex].transform.rotation);

            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints[EnemyIndex].transform.parent.gameObject.transform;
            // The rename on point 82's parent feeds the run checks of every handler whose windows
            // reach index 82.
            EnemiesPoints[EnemyIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";

            EnemyPlacer[ChildIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;

            EnemyPlacer[ChildIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // This PlayerPrefs write happens on every successful player one placement in
                    // playtype 0; nothing here sets a floor on the stored value.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens after all placers are hidden and the acting player's counter
            // has been updated.
            SuccessForEnemyPlacer.SetActive(true);

        }
    }

}
