/*
 * Handles taps on enemy placement slots 70 to 74. Each slot maps to a world point two places lower
 * in EnemiesPoints, so 70 uses point 68 and 74 uses point 72. Every method first refuses a
 * placement that would make five acquired points in a row. It does this by testing the five
 * windows of four neighbours that could join the new point. It then refuses a slot whose label
 * already holds one of five marker strings. On success it forwards the move to onlinePart in quick
 * games, spawns the enemy under the point's parent, marks that parent "Aquired" and the slot label
 * "E", hides every placer and charges the active player's count.
 */
using UnityEngine;
using UnityEngine.Events;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.Purchasing;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Slot 70, tied to point 68. The body follows the same pattern as the other four methods, and
    /// only the two constants differ.
    /// </summary>
    public void PlacingEnemies70()
    {

        // EnemyNumber indexes the UI array EnemyPlacer and EnemyIndex indexes the world array
        // EnemiesPoints. In every method here EnemyIndex equals EnemyNumber minus 2.
        int EnemyNumber = 70;
        int EnemyIndex = 68;
        // A parent named "Aquired" means an enemy was already placed under that point. This window
        // is the four points after this one, 69 to 72. If all four are taken, adding 68 would make
        // 68 to 72 a run of five.
        if (EnemiesPoints[EnemyIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex+3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex+4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // One point before and three after: 67 and 69 to 71. If all are acquired, adding 68 fills
        // 67 to 71.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // Two before and two after: 66, 67, 69 and 70.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Three before and one after: 65 to 67 and 69.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        // Four before: 64 to 67. With the four checks above, this covers every run of five that
        // contains the new point. Each window returns after only a log, so the placers stay
        // visible and no error panel appears, unlike the occupied-slot branch below.
        if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // The slot label is a second occupancy marker, kept apart from the parent names checked
        // above. Any of these exact strings rejects the slot. The comparison is exact, so any
        // other text, including a different case, falls through to placement.
        if (EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")             
        {
			Debug.Log ("can't place enemy here");
			// On rejection every placer is hidden before the error panel shows ErrorText1.
			for (int v = 0; v < EnemyPlacer.Length; v++) 
			{
				EnemyPlacer [v].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} 
		else 
		{
            // onlinePart receives the slot number and the point index in that order. The call
            // comes before Instantiate, so it has already happened if anything later in this
            // branch fails.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(EnemyNumber, EnemyIndex);
            }
            // Spawns the prefab at index 2 of EnimesPrefab at the point's position and rotation. g
            // is a class field, so it keeps the latest spawned enemy after the method returns.
            g =Instantiate (EnimesPrefab [2], EnemiesPoints [EnemyIndex].transform.position, EnemiesPoints [EnemyIndex].transform.rotation);
            // The rotater's target is the point's parent, the same transform the enemy is parented
            // under on the next line.
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
            g.transform.parent = EnemiesPoints [EnemyIndex].transform.parent.gameObject.transform;
			// This rename is what the window checks read. From now on point 68 counts toward runs
			// of five for slots 66 to 74 as well.
			EnemiesPoints [EnemyIndex].transform.parent.gameObject.name = "Aquired";
			// Writing "E" makes the label test above reject this slot on the next tap. The clear
			// colour on the next line keeps the letter invisible, so only the sprite shows.
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [EnemyNumber].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			// Hides every placer, this one included, after a successful placement.
			for (int v = 0; v < EnemyPlacer.Length; v++) {
				EnemyPlacer [v].SetActive (false);
			}
			// The player whose placer button is interactable pays for the enemy. Otherwise player
			// two is charged. Neither count is checked against zero here, so it can go negative.
			if (playerOnePlacerButton.interactable) 
			{
				PlayerOneEnemyPlacerAmount--;
                // Only when playtype is 0 does player one's stored "Enemies" value in PlayerPrefs
                // also drop by one. Player two's count exists only in the field and its label.
                if (PlayerPrefs.GetInt ("playtype") == 0) 
				{
					PlayerPrefs.SetInt ("Enemies", (PlayerPrefs.GetInt ("Enemies") - 1));
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} 
			else 
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			// The success panel is shown last, after the point, the slot and the counter are all
			// updated.
			SuccessForEnemyPlacer.SetActive (true);

		}

	}
    /// <summary>
    /// Slot 71, tied to point 69. It has the same checks and effects as slot 70, shifted by one.
    /// </summary>
    public void PlacingEnemies71()
    {

        int EnemyNumber = 71;
        int EnemyIndex = 69;
        // Windows for point 69: 70 to 73; 68 and 70 to 72; 67, 68, 70 and 71; 66 to 68 and 70; 65
        // to 68. The && operators stop at the first point that is not acquired, so later entries
        // are read only when the earlier ones match.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // The same five labels mark slot 71 as occupied. The same labels are written as "E" by a
        // successful call below.
        if (EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")             {
			Debug.Log ("can't place enemy here");
			for (int v = 0; v < EnemyPlacer.Length; v++) 
			{
				EnemyPlacer [v].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} 
		else 
		{

            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(EnemyNumber, EnemyIndex);
            }


            // The enemy is parented under point 69's parent. The rename that follows makes 69
            // count in the windows of slots 67 to 75.
            g =Instantiate (EnimesPrefab [2], EnemiesPoints [EnemyIndex].transform.position, EnemiesPoints [EnemyIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
			g.transform.parent = EnemiesPoints [EnemyIndex].transform.parent.gameObject.transform;
			EnemiesPoints [EnemyIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [EnemyNumber].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int v = 0; v < EnemyPlacer.Length; v++) {
				EnemyPlacer [v].SetActive (false);
			}
			// Charging follows which placer button is interactable, not which method was called.
			// Any slot charges the same player while that button state holds.
			if (playerOnePlacerButton.interactable) 
			{
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) 
				{
					PlayerPrefs.SetInt ("Enemies", (PlayerPrefs.GetInt ("Enemies") - 1));
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} 
			else 
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);

		}

	}
    /// <summary>
    /// Slot 72, tied to point 70.
    /// </summary>
    public void PlacingEnemies72()
    {

        int EnemyNumber = 72;
        int EnemyIndex = 70;
        // For point 70 the windows span 66 to 74. For example, if 71, 72, 73 and 74 are all
        // "Aquired", this first check returns.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // If the slot label already reads "E", the placement that wrote it was in this same slot.
        // Such a tap is refused here even when no run of five exists.
        if (EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")             {
			Debug.Log ("can't place enemy here");
			for (int v = 0; v < EnemyPlacer.Length; v++) 
			{
				EnemyPlacer [v].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} 
		else 
		{
            // The online call is made only in quick games, before the local spawn.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(EnemyNumber, EnemyIndex);
            }
            // A successful call here adds one child enemy under point 70's parent. A second spawn
            // cannot follow, because this slot's label becomes "E" below.
            g =Instantiate (EnimesPrefab [2], EnemiesPoints [EnemyIndex].transform.position, EnemiesPoints [EnemyIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
			g.transform.parent = EnemiesPoints [EnemyIndex].transform.parent.gameObject.transform;
			EnemiesPoints [EnemyIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [EnemyNumber].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int v = 0; v < EnemyPlacer.Length; v++) {
				EnemyPlacer [v].SetActive (false);
			}
			if (playerOnePlacerButton.interactable) 
			{
				PlayerOneEnemyPlacerAmount--;
				// A playtype other than 0 leaves the stored "Enemies" value unchanged, and only
				// the field and its label drop.
				if (PlayerPrefs.GetInt ("playtype") == 0) 
				{
					PlayerPrefs.SetInt ("Enemies", (PlayerPrefs.GetInt ("Enemies") - 1));
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} 
			else 
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);

		}

	}
    /// <summary>
    /// Slot 73, tied to point 71.
    /// </summary>
    public void PlacingEnemies73()
    {

        int EnemyNumber = 73;
        int EnemyIndex = 71;
        // Windows for point 71: 72 to 75; 70 and 72 to 74; 69, 70, 72 and 73; 68 to 70 and 72; 67
        // to 70.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // This label test runs only after all five windows pass. A slot that fails both is logged
        // only as a run of five, and no error panel appears.
        if (EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")             {
			Debug.Log ("can't place enemy here");
			for (int v = 0; v < EnemyPlacer.Length; v++) 
			{
				EnemyPlacer [v].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} 
		else 
		{

            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                onlinePart.EnemyPlacerMultiplayer(EnemyNumber, EnemyIndex);
            }

            // The spawn uses point 71's own position and rotation. Its parent, not the point
            // itself, becomes the enemy's parent and the rotater's target.
            g =Instantiate (EnimesPrefab [2], EnemiesPoints [EnemyIndex].transform.position, EnemiesPoints [EnemyIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
			g.transform.parent = EnemiesPoints [EnemyIndex].transform.parent.gameObject.transform;
			EnemiesPoints [EnemyIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [EnemyNumber].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int v = 0; v < EnemyPlacer.Length; v++) {
				EnemyPlacer [v].SetActive (false);
			}
			// When neither player's button is interactable, the else branch still charges player
			// two.
			if (playerOnePlacerButton.interactable) 
			{
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) 
				{
					PlayerPrefs.SetInt ("Enemies", (PlayerPrefs.GetInt ("Enemies") - 1));
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} 
			else 
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			SuccessForEnemyPlacer.SetActive (true);

		}

	}
    /// <summary>
    /// Slot 74, tied to point 72, the highest in this group.
    /// </summary>
    public void PlacingEnemies74()
    {

        int EnemyNumber = 74;
        int EnemyIndex = 72;
        // Point 72's windows reach up to 76 and down to 68. EnemiesPoints must hold an entry at 76
        // whenever 73 to 75 are all acquired, or the read throws.
        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex + 4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 3].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }

        if (EnemiesPoints[EnemyIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[EnemyIndex - 2].transform.parent.name == "Aquired" &&
            EnemiesPoints[EnemyIndex - 1].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
            return;
        }



        // Slot 74 uses index 74 of EnemyPlacer, while EnemiesPoints is read at 72. The two arrays
        // are offset by two throughout.
        if (EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||
           EnemyPlacer[EnemyNumber].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")             {
			Debug.Log ("can't place enemy here");
			for (int v = 0; v < EnemyPlacer.Length; v++) 
			{
				EnemyPlacer [v].SetActive (false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive (true);
		} 
		else {


            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                // As in the other methods, both constants go to onlinePart unchanged.
                onlinePart.EnemyPlacerMultiplayer(EnemyNumber, EnemyIndex);
            }

            g =Instantiate (EnimesPrefab [2], EnemiesPoints [EnemyIndex].transform.position, EnemiesPoints [EnemyIndex].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[EnemyIndex].transform.parent;
			g.transform.parent = EnemiesPoints [EnemyIndex].transform.parent.gameObject.transform;
			// Point 72 now counts toward runs of five for slots 70 to 78.
			EnemiesPoints [EnemyIndex].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().text = "E";
			EnemyPlacer [EnemyNumber].transform.GetChild (0).gameObject.GetComponent<Text> ().color = Color.clear;
			EnemyPlacer [EnemyNumber].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for (int v = 0; v < EnemyPlacer.Length; v++) {
				EnemyPlacer [v].SetActive (false);
			}
			// The counter and its label change together, so the label always shows the field's new
			// value.
			if (playerOnePlacerButton.interactable) 
			{
				PlayerOneEnemyPlacerAmount--;
				if (PlayerPrefs.GetInt ("playtype") == 0) 
				{
					PlayerPrefs.SetInt ("Enemies", (PlayerPrefs.GetInt ("Enemies") - 1));
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			} 
			else 
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
			}
			// The success panel opens while every placer, including slot 74, stays hidden.
			SuccessForEnemyPlacer.SetActive (true);

		}

	}

}
