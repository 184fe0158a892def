/*
 * Handles taps on placer squares 45 through 49, and each method spawns an enemy at the spawn point
 * two indexes below its square. A call first refuses the move if the new point would complete five
 * "Aquired" points in a row. It then refuses it if the square's label already reads E, T, P1, P2
 * or P1&2. Otherwise it spawns the enemy, marks both the point and the square as taken, hides
 * every placer and charges the move to whichever player's placer button is interactable. Later
 * calls read the board only from the names of spawn-point parents and the text of placer labels,
 * so every successful placement must write both.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments because the square and the point are fixed in the body, so each square
    /// has its own copy of these steps, and a change to the rules has to be made in every copy.
    /// </summary>
    public void PlacingEnemies45()              //place enemy function....places it into the corresponsing hiter
    {

        // placerIndex indexes EnemyPlacer, the clickable square. pointIndex indexes EnemiesPoints,
        // the spot where the enemy is spawned. In all five handlers pointIndex is placerIndex minus
        // 2, so square 45 spawns at point 43.
        int placerIndex = 45;                    //which index generation point you want to consider
        // pointIndex must stay paired with placerIndex: the same pair is passed online and used
        // locally, and the window checks below read EnemiesPoints up to four places either side of
        // it, so for 43 the indexes 39 to 47 are read.
        int pointIndex = 43;                       //which index is the hitter position to place

        // Each of the five checks covers one window of five squares that includes pointIndex, with
        // the other four already "Aquired". If any window is full, placing here would make five in
        // a row, so the method returns. For pointIndex 43 the windows are 43–47, 42–46, 41–45, 40–44
        // and 39–43.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            // A full window only logs and returns. The placers stay active and neither the error
            // panel nor the success panel is shown, unlike the label refusal further down.
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // This window is shifted one to the left of the one above: pointIndex-1 through pointIndex+3.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // && stops at the first false test, so in this check and the one above, a free point
            // at pointIndex+1 ends the check before the other points are read.
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // Window pointIndex-2 through pointIndex+2, with pointIndex in the middle.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // Worked case: with points 41, 42, 44 and 45 taken and 43 free, this centred window is
            // full, so square 45 is refused, even though neither side of 43 holds four in a row on
            // its own.
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // Window pointIndex-3 through pointIndex+1.
        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // Window pointIndex-4 through pointIndex, with pointIndex as the rightmost square.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            // The point at pointIndex itself is in no window test. Whether the square is already
            // used is settled only by the label check that follows.
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // Occupancy test on the Text of the square's first child. E is the mark these handlers
        // write, and T, P1, P2 and P1&2 are also refused. Any other label text lets the placement
        // go ahead.
        if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
        {
            Debug.Log("can't place enemy here");

            // On refusal every placer square is hidden, not only this one, so no square stays
            // clickable behind the error.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }
            // The message is set before the panel is switched on, so the panel appears with its
            // text already in place.
            ErrorTextForEnemyPlacer.text = ErrorText1;


            ErrorForEnemyPlacer.SetActive(true);


        }
        else
        {
            // The online call goes before the local spawn, so the other side is told about the
            // same placerIndex and pointIndex pair used here.
            if (PlayerPrefs.GetInt("quickgame") == 1)//online
            {
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);

            }

            // Spawns EnimesPrefab[1] at the point's position and rotation. The instance is kept in
            // the class field g, which each placement overwrites.
            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            // The rotater's target is the point's parent, which is also the transform the enemy is
            // parented to on the next line.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            // Assigning transform.parent keeps the world position that Instantiate just gave the
            // enemy.
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Renaming the parent to Aquired is what the window checks of later calls count.
            // Without it the enemy would exist but never count toward a row of five.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name="Aquired";


            // This E is what makes the label check above refuse a second tap on the same square.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";        //assigning the value of enemy
            // The clear colour hides the label on screen while its text stays readable to the
            // checks.
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;//hiding the number


            EnemyPlacer[placerIndex].GetComponent<Image>().sprite=EnemyPlaceEnemy;   //changing image of the placer to indicate enemy placed

            // After a successful placement all placers are hidden as well, so no square stays
            // clickable once this enemy is placed.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }

            // The button's interactable state alone decides who pays: player one when their placer
            // button is interactable, player two otherwise.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Only player one's placements are mirrored into the stored Enemies value, and
                    // only when the stored playtype is 0. For example, a stored 3 becomes 2.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                // Concatenating with "" turns the new count into the label string, so 4 shows as
                // "4".
                PlayerOneEnemyPlacerText.text = "" + PlayerOneEnemyPlacerAmount;
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                // Player two's count is only shown in its label; this branch writes nothing to
                // PlayerPrefs.
                PlayerTwoEnemyPlacerText.text = "" + PlayerTwoEnemyPlacerAmount;
            }


            // The success panel is switched on last, so any OnEnable code on it sees the board,
            // labels and counts already updated.
            SuccessForEnemyPlacer.SetActive(true);



        }



    }


    /// <summary>
    /// Same steps as PlacingEnemies45, fixed to square 46 and point 44.
    /// </summary>
    public void PlacingEnemies46()              //place enemy function....places it into the corresponsing hiter
    {

        // Square 46 spawns at point 44, keeping the placerIndex minus 2 offset.
        int placerIndex = 46;                    //which index generation point you want to consider
        // The windows for point 44 are 44–48, 43–47, 42–46, 41–45 and 40–44, so EnemiesPoints is
        // read from 40 up to 48.
        int pointIndex = 44;                       //which index is the hitter position to place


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

        // Example: with points 42, 43, 45 and 46 taken, this centred window is full and square 46
        // is refused.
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
        // The window checks run first, so an occupied square that also sits in a full window only
        // logs the row message and shows no error panel.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)//online
            {
                // Both indexes are passed, so editing pointIndex above also changes what goes
                // online.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);

            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 44 becomes Aquired here. The windows of squares 45 to 49 (points 43 to 47) all
            // include 44, so this affects their later checks.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";        //assigning the value of enemy
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;//hiding the number


            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;   //changing image of the placer to indicate enemy placed

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }

            // The charge goes to the player whose placer button is interactable at the moment of
            // the tap, not to the owner of the square.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = "" + PlayerOneEnemyPlacerAmount;
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = "" + PlayerTwoEnemyPlacerAmount;
            }


            // This is shown only on the placement path. Both refusal paths return without it.
            SuccessForEnemyPlacer.SetActive(true);



        }



    }


    /// <summary>
    /// Same steps as PlacingEnemies45, fixed to square 47 and point 45.
    /// </summary>
    public void PlacingEnemies47()              //place enemy function....places it into the corresponsing hiter
    {

        int placerIndex = 47;                    //which index generation point you want to consider
        // The windows for point 45 span indexes 41 to 49.
        int pointIndex = 45;                       //which index is the hitter position to place


        if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }

        // Example: with points 44, 46, 47 and 48 taken, this window is full and square 47 is
        // refused.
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
        // The comparisons are exact and case-sensitive, so a label such as "e" or "P1 " with a
        // trailing space would not block placement.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)//online
            {
                // The online call runs before the window and label state is written locally below.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);

            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 45 is now counted by the window checks of later calls.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";        //assigning the value of enemy
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;//hiding the number


            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;   //changing image of the placer to indicate enemy placed

            // Every placer is hidden, including squares that are still free.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }

            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                // playtype is read fresh from PlayerPrefs on each placement, so a change to it
                // takes effect on the next tap.
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
               
                PlayerOneEnemyPlacerText.text = "" + PlayerOneEnemyPlacerAmount;
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = "" + PlayerTwoEnemyPlacerAmount;
            }


            // Reached only after the count and its label have both been updated.
            SuccessForEnemyPlacer.SetActive(true);



        }



    }


    /// <summary>
    /// Same steps as PlacingEnemies45, fixed to square 48 and point 46.
    /// </summary>
    public void PlacingEnemies48()              //place enemy function....places it into the corresponsing hiter
    {

        int placerIndex = 48;                    //which index generation point you want to consider
        // The windows for point 46 span indexes 42 to 50. The first check reads 50, four past the
        // point.
        int pointIndex = 46;                       //which index is the hitter position to place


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

        // Example: with points 43, 44, 45 and 47 taken, this window is full and square 48 is
        // refused.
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
        // A refused square keeps its current label and sprite; only the placers and the error
        // panel change.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)//online
            {
                // The same pair, 48 and 46, is used for the local spawn below.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);

            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 46 now counts toward rows for later placements.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";        //assigning the value of enemy
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;//hiding the number


            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;   //changing image of the placer to indicate enemy placed

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }

            // The same rule applies here: the interactable button, not the square, decides whose
            // count drops.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }

                PlayerOneEnemyPlacerText.text = "" + PlayerOneEnemyPlacerAmount;
            }
            else
            {
                // Player two's count drops by one, and only its on-screen label reflects the
                // change.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = "" + PlayerTwoEnemyPlacerAmount;
            }


            // This is the last step of a successful placement.
            SuccessForEnemyPlacer.SetActive(true);



        }



    }


    /// <summary>
    /// Same steps as PlacingEnemies45, fixed to square 49 and point 47.
    /// </summary>
    public void PlacingEnemies49()              //place enemy function....places it into the corresponsing hiter
    {

        int placerIndex = 49;                    //which index generation point you want to consider
        // The windows for point 47 span indexes 43 to 51. The first check reads 51, four past the
        // point.
        int pointIndex = 47;                       //which index is the hitter position to place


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

        // Example: with points 43, 44, 45 and 46 taken, this last window is full and square 49 is
        // refused.
        if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;

        }
        // As in the handlers above, this check is reached only when all five windows have a free
        // point.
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
            if (PlayerPrefs.GetInt("quickgame") == 1)//online
            {
                // In online quick games this call comes before the spawn below. When quickgame is
                // not 1, only the local steps run.
                onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);

            }

            g = Instantiate(EnimesPrefab[1], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
            g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
            // Point 47 is marked taken here, and placer 49 is labelled E next, so both records of
            // the placement are written together.
            EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";


            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";        //assigning the value of enemy
            EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;//hiding the number


            EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;   //changing image of the placer to indicate enemy placed

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);

            }

            // Player one pays when their placer button is interactable; otherwise player two does.
            if (playerOnePlacerButton.interactable)
            {
                PlayerOneEnemyPlacerAmount--;
                if (PlayerPrefs.GetInt("playtype") == 0)
                {
                    // Example: with playtype 0 and Enemies stored as 5, a placement by player one
                    // stores 4.
                    PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
                }
                PlayerOneEnemyPlacerText.text = "" + PlayerOneEnemyPlacerAmount;
            }
            else
            {
                PlayerTwoEnemyPlacerAmount--;
                // The on-screen count for player two is refreshed right after the decrement.
                PlayerTwoEnemyPlacerText.text = "" + PlayerTwoEnemyPlacerAmount;
            }


            // The success panel appears only once this placement has fully completed.
            SuccessForEnemyPlacer.SetActive(true);



        }



    }
}
