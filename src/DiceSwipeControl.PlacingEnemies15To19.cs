/*
 * Handles presses on five enemy-placer buttons, 15 to 19, which all run the same steps, each one
 * bound to the enemy point two lower in EnemiesPoints (13 to 17). Each method first refuses a
 * placement that would complete a run of five consecutive taken points, which it finds by reading
 * the name of each point's parent, since that parent is renamed "Aquired" once an enemy sits
 * there. It then refuses a button whose child Text already holds a marker. Otherwise it may pass
 * the indices to onlinePart, spawns the enemy under the point's parent, marks both the parent and
 * the button, hides every placer and takes one from the active player's count. All five share
 * fields of the partial class, such as EnemyPlacer, EnemiesPoints, g and the two player counters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;


public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Puts one enemy on point 13 from placer button 15. The four-point run checks come first, so a
    /// refused run returns before any button, panel or count is touched.
    /// </summary>
    public void PlacingEnemies15()   //For Bottom Enemy Placer  line 1
    {


        // Each button in this group maps to the point two lower, from 15 to 13 up to 19 to 17. The
        // same pair is passed to onlinePart.
        int placerIndex = 15;                //Index Of enemyplacer Button DONT CHANGE!
        // The run checks read from pointIndex - 4 to pointIndex + 4, which is 9 to 17 here, so
        // EnemiesPoints needs at least 18 entries for this button.
        int pointIndex = 13;             //index of Enemy Generation point DONT CHANGE!

                                            //Conditions to stop placing more than 4 consective enemies DONT CHANGE!
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // Reached when points 14, 15, 16 and 17 are all taken, so an enemy at 13 would start a
            // row of five. Each check covers one of the five five-point runs that include 13.
            Debug.Log("sorry can't place more than 4 consective points");
            // A refused run only logs and returns. The placers stay shown, no error panel appears
            // and no count changes.
            return;
        }
        // Window pointIndex - 1 .. pointIndex + 3: one taken point before this one and three
        // after.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Here the taken points are 12 and 14 to 16.
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }
        // Window pointIndex - 2 .. pointIndex + 2: this point sits in the middle of the
        // five.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Here the taken points are 11, 12, 14 and 15.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Window pointIndex - 3 .. pointIndex + 1: three taken points before this one and
        // one after.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Here the taken points are 10 to 12 and 14.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }
        // Window pointIndex - 4 .. pointIndex: the four points before this one are all
        // taken.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Here the taken points are 9 to 12. This window reads pointIndex - 4, so it needs
            // pointIndex to be at least 4, which 13 meets.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The button's first child Text holds the marker for what already sits in that slot. Any
        // of the five listed values refuses the press, and any other text lets placement go on.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
          Debug.Log("can't place enemy here");
          // Every placer is hidden, not only the pressed one, before the error panel is shown.
          for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // ErrorText1 is written into the shared error label before the panel is turned on, so
            // the panel opens showing this message.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            //Online Part
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {


                // The placer and point indices are handed on only when the quickgame preference is
                // 1, and this happens before the enemy is spawned locally.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            
            // The enemy takes the point's position and rotation. Because g is a shared field, it
            // afterwards holds the most recently spawned enemy.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotater targets the point's parent, the same object whose name the run checks
            // read.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Because the enemy is a child of the point's parent, its transform follows that
            // parent from here on.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // The run checks of this button and its neighbours look for this name, so renaming the
            // parent marks point 13 as taken.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // Setting "E" makes any later press of this button fail the marker check above.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The clear colour hides the letter but leaves it in place for the check to read, and
            // the sprite set next shows the enemy instead.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            // All placers are hidden on success too, the same as on the error path.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // Whether player one's placer button is interactable decides whose count drops: true
            // charges player one, false charges player two.
            if (playerOnePlacerButton.interactable)
            {
                // For example, 3 placers left becomes 2, and the label a few lines down then shows
                // "2".
                PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
                // The stored Enemies preference is lowered only on player one's branch and only
                // when playtype is 0. This method writes no preference for player two.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                // Player two's count and label change here, and no preference is written.
                PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is shown only on this path, after the count and label are updated.
            SuccessForEnemyPlacer.SetActive(true);
            
        }

    }

    /// <summary>
    /// Same steps as PlacingEnemies15, for button 16 and point 14.
    /// </summary>
    public void PlacingEnemies16()   //For Bottom Enemy Placer  line 2
    {



        // With point 14, the five run checks look at points 15 to 18; 13 and 15 to 17; 12, 13, 15
        // and 16; 11 to 13 and 15; and 10 to 13.
        int placerIndex = 16;            //Index Of enemyplacer Button DONT CHANGE!
        int pointIndex = 14;         //index of Enemy Generation point DONT CHANGE!

                                        //Conditions to stop placing more than 4 consective enemies DONT CHANGE!
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            // A refused run returns at once and leaves all placers and panels as they are.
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
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // If this slot already holds E, T, P1, P2 or P1&2, the placement is refused and the error
        // panel opens.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // The error label is filled before its panel is made active.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {


                // Only in quick-game mode is this pair, 16 and 14, passed on, and this comes
                // before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Marks point 14 as taken, and that point falls inside the run windows of all five
            // buttons in this group.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // The hidden "E" is what the marker check reads on the next press of this button.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // The interactable state of player one's placer button picks which player pays for
            // this enemy.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                // The saved Enemies count drops only for player one, and only when playtype is 0.
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only after a placement actually happened.
            SuccessForEnemyPlacer.SetActive(true);
        }


    }

    /// <summary>
    /// Same steps as PlacingEnemies15, for button 17 and point 15.
    /// </summary>
    public void PlacingEnemies17()    //For Bottom Enemy Placer  line 3
    {



        int placerIndex = 17;              //Index Of enemyplacer Button DONT CHANGE!
        // With point 15, the run checks look at points 16 to 19; 14 and 16 to 18; 13, 14, 16 and
        // 17; 12 to 14 and 16; and 11 to 14. They read indices up to 19.
        int pointIndex = 15;           //index of Enemy Generation point DONT CHANGE!

                                          //Conditions to stop placing more than 4 consective enemies DONT CHANGE!
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            // The press is refused without hiding the placers or showing an error.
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
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // A text marker already on button 17 blocks placement, whichever of the five values it is.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            // The error path hides every placer before it shows the message.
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


                // Only quick-game mode hands on this pair, 17 and 15.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // From now on, the checks of the other buttons see point 15 as taken.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The letter is hidden by colour but stays readable by the marker check.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // Player one is charged when their placer button is interactable, and player two
            // otherwise.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                // Only player one's branch, and only when playtype is 0, lowers the saved Enemies
                // value.
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only on the placing path.
            SuccessForEnemyPlacer.SetActive(true);
        }

    }

    /// <summary>
    /// Same steps as PlacingEnemies15, for button 18 and point 16.
    /// </summary>
    public void PlacingEnemies18()    //For Bottom Enemy Placer  line 4
    {



        int placerIndex = 18;                //Index Of enemyplacer Button DONT CHANGE!
        // With point 16, the run checks look at points 17 to 20; 15 and 17 to 19; 14, 15, 17 and
        // 18; 13 to 15 and 17; and 12 to 15. They read indices up to 20.
        int pointIndex = 16;             //index of Enemy Generation point DONT CHANGE!

                                            //Conditions to stop placing more than 4 consective enemies DONT CHANGE!
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            // A refused run leaves the placers shown and the counts unchanged.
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
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Only a button text outside the five listed markers lets placement go on.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // ErrorText1 goes into the label before the error panel is made active.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {


                // In quick-game mode, 18 and 16 are passed on before the enemy is spawned here.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Renaming the parent marks point 16 as taken, which neighbouring buttons read in
            // their own run checks.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            // "E" on the button blocks any later press of this button.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // The interactable state of player one's placer button decides which player's counter
            // drops by one.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                // The stored Enemies value drops only for player one, and only when playtype is 0.
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel opens only after an enemy has been placed.
            SuccessForEnemyPlacer.SetActive(true);
        }

    }

    /// <summary>
    /// Same steps for button 19 and point 17. The run checks read up to pointIndex + 4, so
    /// EnemiesPoints must hold index 21.
    /// </summary>
    public void PlacingEnemies19()    //For Bottom Enemy Placer  line 5
    {



        // With point 17, the run checks look at points 18 to 21; 16 and 18 to 20; 15, 16, 18 and
        // 19; 14 to 16 and 18; and 13 to 16.
        int placerIndex = 19;              //Index Of enemyplacer Button DONT CHANGE!
        int pointIndex = 17;           //index of Enemy Generation point DONT CHANGE!

                                          //Conditions to stop placing more than 4 consective enemies DONT CHANGE!
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            // A refused run returns without hiding placers or showing the error panel.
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
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Any of the five markers on button 19 refuses the press and opens the error panel.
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


                // Only quick-game mode passes on this pair, 19 and 17, before the local spawn.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 17 now counts as taken for the run checks of buttons 15 to 19.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The clear colour keeps the "E" readable by the check while hiding it from view.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // Whether player one's placer button is interactable picks whose count and label
            // change.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount = PlayerOneEnemyPlacerAmount - 1;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                // The saved Enemies value is lowered only on player one's branch, and only when
                // playtype is 0.
                PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
            }
            else
            {
                PlayerTwoEnemyPlacerAmount = PlayerTwoEnemyPlacerAmount - 1;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }
            // The success panel is shown only on this path, after the count and label change.
            SuccessForEnemyPlacer.SetActive(true);
        }

    }
}
