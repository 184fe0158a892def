/*
 * Handles four enemy-placement buttons, each bound to one placer slot and the enemy point two
 * indices below it (slot 96 to point 94, up to slot 99 to point 97). Every handler reads the
 * placer's child Text label. A taken marker shows the error panel; otherwise the handler spawns an
 * enemy prefab at the point, claims the point's parent by renaming it "Aquired", marks the placer
 * "E", hides all placers and spends one placement from whichever player's button is interactable.
 * Only PlacingEnemies96 also refuses placement when the four points before its own are already
 * claimed. Slots 96 and 97 spawn EnimesPrefab[2], and slots 98 and 99 spawn EnimesPrefab[0].
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms.Impl;

public partial class DiceSwipeControl : MonoBehaviour
{

    public void PlacingEnemies96()//Enemy 2
    {
        // The placer slot and the enemy point differ by two here and in every handler below, so
        // changing one index without the other would spawn the enemy at the wrong point.
        int EnemyPlacerType = 96;
        int Enemytoplace = 94;
        // Checks points 90 to 93 (Enemytoplace minus 4 through minus 1); if all four parents
        // already carry the "Aquired" name that a successful placement writes, the handler stops
        // at once.
        if (
            (EnemiesPoints[Enemytoplace - 4].transform.parent).name == "Aquired" &&
            (EnemiesPoints[Enemytoplace - 3].transform.parent).name == "Aquired" &&
            (EnemiesPoints[Enemytoplace - 2].transform.parent).name == "Aquired" &&
            (EnemiesPoints[Enemytoplace - 1].transform.parent).name == "Aquired"
            )
        {
            // This early return leaves the placers active and shows neither the error panel nor
            // the success panel, unlike the occupied-slot branch below.
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // The label text is the slot's state: "E" is written by a successful placement here, and
        // the other markers block placement the same way, so a slot can hold only one enemy.
        if (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"))
        {
            Debug.Log("can't place enemy here");
            // All placers, not just this one, are deactivated before the error panel opens.
            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // ErrorText1 is the one shared message used for every occupied slot in these handlers.
            ErrorTextForEnemyPlacer.text = ErrorText1;
            ErrorForEnemyPlacer.SetActive(true);
        }
        else
        {
            // When quickgame is 1, the placement is passed to onlinePart with the same slot and
            // point indices before the local spawn happens.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(EnemyPlacerType, Enemytoplace);
            }
            // The new enemy takes the point's position and rotation and is held in the shared
            // field g, which each handler overwrites.
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[Enemytoplace].transform.position, EnemiesPoints[Enemytoplace].transform.rotation);
            // The rotater is aimed at the point's parent, and the enemy is then parented under
            // that same object.
            g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[Enemytoplace].transform.parent);
            // Renaming the parent to "Aquired" right after parenting is what the consecutive-point
            // check in PlacingEnemies96 later reads.
            g.transform.parent = (EnemiesPoints[Enemytoplace].transform.parent).gameObject.transform;
            (EnemiesPoints[Enemytoplace].transform.parent).gameObject.name = "Aquired";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            // The "E" marker stays in the label for later checks but is drawn fully transparent,
            // so only the enemy sprite set next is visible.
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[EnemyPlacerType].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
            // The button state decides who pays: an interactable player-one button charges player
            // one, and anything else charges player two.
            if (playerOnePlacerButton.interactable)
            {

                PlayerOneEnemyPlacerAmount--;
                // The stored Enemies count goes down only for player one and only when playtype is
                // 0; player two's count is kept only in its field.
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



    public void PlacingEnemies97()//Enemy 2
    {
        int EnemyPlacerType = 97;
        int Enemytoplace = 95;

        // Unlike PlacingEnemies96, no consecutive-point check runs here, so slot 97 rejects only a
        // label that is already marked.
        if (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"))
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
                onlinePart.EnemyPlacerMultiplayer(EnemyPlacerType, Enemytoplace);
            }
            // Slot 97 spawns the same EnimesPrefab[2] as slot 96, at point 95.
            g = Instantiate(EnimesPrefab[2], EnemiesPoints[Enemytoplace].transform.position, EnemiesPoints[Enemytoplace].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[Enemytoplace].transform.parent);
            g.transform.parent = (EnemiesPoints[Enemytoplace].transform.parent).gameObject.transform;
            (EnemiesPoints[Enemytoplace].transform.parent).gameObject.name = "Aquired";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[EnemyPlacerType].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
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
                // Player two's remaining count is shown in its own text field right after the
                // decrement.
                PlayerTwoEnemyPlacerAmount--;
                PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
            }

            SuccessForEnemyPlacer.SetActive(true);
        }
    }



    public void PlacingEnemies98()//Enemy 1
    {
        int EnemyPlacerType = 98;
        // Slot 98 maps to point 96, keeping the same offset of two.
        int Enemytoplace = 96;

        if (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"))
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
                onlinePart.EnemyPlacerMultiplayer(EnemyPlacerType, Enemytoplace);
            }
            // Slots 98 and 99 switch to EnimesPrefab[0]; the remaining placement steps match the
            // handlers above.
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[Enemytoplace].transform.position, EnemiesPoints[Enemytoplace].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[Enemytoplace].transform.parent);
            g.transform.parent = (EnemiesPoints[Enemytoplace].transform.parent).gameObject.transform;
            (EnemiesPoints[Enemytoplace].transform.parent).gameObject.name = "Aquired";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[EnemyPlacerType].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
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



    public void PlacingEnemies99()//Enemy 1
    {
        int EnemyPlacerType = 99;
        int Enemytoplace = 97;

        // Slot 99, the last of this group, places at point 97 and also skips the consecutive-point
        // check.
        if (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2") ||
        (EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"))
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
                onlinePart.EnemyPlacerMultiplayer(EnemyPlacerType, Enemytoplace);
            }
            g = Instantiate(EnimesPrefab[0], EnemiesPoints[Enemytoplace].transform.position, EnemiesPoints[Enemytoplace].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = (EnemiesPoints[Enemytoplace].transform.parent);
            g.transform.parent = (EnemiesPoints[Enemytoplace].transform.parent).gameObject.transform;
            (EnemiesPoints[Enemytoplace].transform.parent).gameObject.name = "Aquired";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[EnemyPlacerType].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[EnemyPlacerType].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int i = 0; i < EnemyPlacer.Length; i++)
            {
                EnemyPlacer[i].SetActive(false);
            }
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

            // Once shown, the success panel stays active, because none of these handlers hides it
            // again.
            SuccessForEnemyPlacer.SetActive(true);
        }
    }

}
