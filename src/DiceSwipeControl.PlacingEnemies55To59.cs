/*
 * Handles taps on enemy placer buttons 55 through 59, each pairing a placer index with a point
 * index two lower (55→53 up to 59→57) and placing one enemy there if the board allows it. Each
 * method first refuses a placement that would make five consecutive occupied points, using a
 * point's parent object name "Aquired" as the occupied flag. It then refuses a placer whose hidden
 * marker text is already set. On success it forwards both indices to the online part when the
 * "quickgame" preference is 1, spawns the enemy, marks the point's parent and the placer, hides
 * every placer and charges the placement to whichever player's button is interactable. The methods
 * share the class's placer and point arrays, the counters and their labels, the field g and the
 * success and error panels.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {

	/// <summary>
	/// Placer 55 maps to point 53, and the run checks read points 49 through 57. Because &amp;&amp;
	/// stops at the first parent not named "Aquired", the higher indices in each window are only
	/// read when the earlier ones are occupied.
	/// </summary>
	public void PlacingEnemies55()
	{
		int placerPos=55;
		int pointPos=53;
		// Each of the five window conditions lists the other four points of one five-point run
		// that would contain point 53: 54–57, then 52 and 54–56, then 51, 52, 54 and 55, then
		// 50–52 and 54, and finally 49–52. Any match returns after only a log message, so the
		// placers stay visible and neither panel is shown.
		if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five on AA arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five off arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		} 
		//Five os arrangement
		else if (EnemiesPoints[pointPos - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}	
		//Regular way condition
		else if (EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" )
		{
			// A placer is refused when its first child's Text holds one of E, T, P1, P2 or P1&2. A
			// successful placement writes E there, so a second tap on placer 55 lands here, unless
			// a run check has already returned.
			Debug.Log("can't place enemy here");
			// Every placer is hidden, not just this one, which closes the selection before the
			// error panel shows ErrorText1.
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;

			ErrorForEnemyPlacer.SetActive(true);

		}
		else
		{
			// The online call comes before the local spawn and receives both indices, here 55 and
			// 53. With any other "quickgame" value, only the local board changes.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerPos,pointPos);
			}

			// The second entry of EnimesPrefab is spawned at point 53's position and rotation. It
			// is stored in the shared field g, which each placement overwrites.
			g = Instantiate (EnimesPrefab[1], EnemiesPoints[pointPos].transform.position, EnemiesPoints[pointPos].transform.rotation);
			// The rotater targets the point's parent, and the enemy is made that parent's child,
			// so it moves with that object.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointPos].transform.parent;
			g.transform.parent = EnemiesPoints [pointPos].transform.parent.gameObject.transform;
			// This rename is what the run checks read. From now on point 53 counts as occupied for
			// this method and the other four here, since every one of their windows includes 53.
			EnemiesPoints [pointPos].transform.parent.gameObject.name = "Aquired";
			// Writing E makes later taps on this placer hit the marker check. Color.clear hides
			// the letter, so only the EnemyPlaceEnemy sprite is visible while the text still works
			// as the flag.
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer [placerPos].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			// Whether player one's placer button is interactable decides whose placement this is.
			// If it is interactable, player one's count drops by one; otherwise player two's does.
			// Either way, that player's label is refreshed from the new counter value.
			if (playerOnePlacerButton.interactable) 
			{
				--PlayerOneEnemyPlacerAmount;
				// Only player one's placements with "playtype" 0 also take one from the stored
				// "Enemies" preference, for example 3 becomes 2. This value lives in PlayerPrefs
				// rather than in a field, so it outlasts the scene.
				if (PlayerPrefs.GetInt ("playtype") == 0)
				{
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
						}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			}
			else
			{
				--PlayerTwoEnemyPlacerAmount;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
				}
				// The success panel is shown only on this path. The run checks and the marker
				// check never reach it.
				SuccessForEnemyPlacer.SetActive (true);
				}
		}

	/// <summary>
	/// Same steps as placer 55, with placer 56 mapped to point 54. The run windows read points 50
	/// through 58.
	/// </summary>
	public void PlacingEnemies56()
	{
		int placerPos=56;
		int pointPos=54;
		// For point 54 the windows are 55–58; 53 and 55–57; 52, 53, 55 and 56; 51–53 and 55; and
		// 50–53. If all four points of any window have "Aquired" parents, a piece here would
		// complete five in a row, so the method returns with a log only.
		if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five on AA arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five off arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		} 
		//Five os arrangement
		else if (EnemiesPoints[pointPos - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}	
		//Regular way condition
		else if (EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" )
		{
			// Reached when placer 56 already carries a marker. All placers close and the error
			// panel shows ErrorText1.
			Debug.Log("can't place enemy here");
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;

			ErrorForEnemyPlacer.SetActive(true);

		}
		else
		{
			// When "quickgame" is 1, indices 56 and 54 go to the online part before the local
			// spawn.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerPos,pointPos);
			}

			g = Instantiate (EnimesPrefab[1], EnemiesPoints[pointPos].transform.position, EnemiesPoints[pointPos].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointPos].transform.parent;
			g.transform.parent = EnemiesPoints [pointPos].transform.parent.gameObject.transform;
			// Renaming point 54's parent makes it count as occupied in every window here, since 54
			// lies inside 50–61.
			EnemiesPoints [pointPos].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer [placerPos].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			// The placement is charged to player one if that player's button is interactable and
			// to player two otherwise. Only player one with "playtype" 0 also lowers the saved
			// "Enemies" value.
			if (playerOnePlacerButton.interactable) 
			{
				--PlayerOneEnemyPlacerAmount;
				if (PlayerPrefs.GetInt ("playtype") == 0)
				{
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
						}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			}
			else
			{
				--PlayerTwoEnemyPlacerAmount;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
				}
				SuccessForEnemyPlacer.SetActive (true);
				}

	}
	/// <summary>
	/// Placer 57 maps to point 55, and its run windows read points 51 through 59.
	/// </summary>
	public void PlacingEnemies57()
	{
		int placerPos=57;
		int pointPos=55;
		// For point 55 the windows are 56–59; 54 and 56–58; 53, 54, 56 and 57; 52–54 and 56; and
		// 51–54. For example, with points 51, 52, 53 and 54 taken and 56 free, only the last
		// window matches, and the tap returns after logging.
		if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five on AA arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five off arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		} 
		//Five os arrangement
		else if (EnemiesPoints[pointPos - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}	
		//Regular way condition
		else if (EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" )
		{
			// Placer 57's marker text already holds one of the five blocking values. This is the
			// error path, not a run rejection.
			Debug.Log("can't place enemy here");
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;

			ErrorForEnemyPlacer.SetActive(true);

		}
		else
		{
			// Indices 57 and 55 are forwarded when "quickgame" is 1, then the local placement
			// follows regardless.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerPos,pointPos);
			}

			g = Instantiate (EnimesPrefab[1], EnemiesPoints[pointPos].transform.position, EnemiesPoints[pointPos].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointPos].transform.parent;
			g.transform.parent = EnemiesPoints [pointPos].transform.parent.gameObject.transform;
			// Marking point 55's parent as "Aquired" feeds the run checks of all five methods
			// here.
			EnemiesPoints [pointPos].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer [placerPos].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			// The interactable state of player one's placer button picks which counter and label
			// drop by one.
			if (playerOnePlacerButton.interactable) 
			{
				--PlayerOneEnemyPlacerAmount;
				if (PlayerPrefs.GetInt ("playtype") == 0)
				{
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
						}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			}
			else
			{
				--PlayerTwoEnemyPlacerAmount;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
				}
				// The success panel is shown only after a placement has been spawned and charged.
				SuccessForEnemyPlacer.SetActive (true);
				}

	}
	/// <summary>
	/// Placer 58 maps to point 56, and its run windows read points 52 through 60.
	/// </summary>
	public void PlacingEnemies58()
	{
		int placerPos=58;
		int pointPos=56;
		// For point 56 the windows are 57–60; 55 and 57–59; 54, 55, 57 and 58; 53–55 and 57; and
		// 52–55. Any fully "Aquired" window ends the method after a log, with the placers still
		// shown.
		if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five on AA arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five off arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		} 
		//Five os arrangement
		else if (EnemiesPoints[pointPos - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}	
		//Regular way condition
		else if (EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" )
		{
			// Placer 58's text is already one of E, T, P1, P2 or P1&2, so it is refused with
			// ErrorText1.
			Debug.Log("can't place enemy here");
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;

			ErrorForEnemyPlacer.SetActive(true);

		}
		else
		{
			// Indices 58 and 56 go to the online part when "quickgame" is 1.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerPos,pointPos);
			}

			g = Instantiate (EnimesPrefab[1], EnemiesPoints[pointPos].transform.position, EnemiesPoints[pointPos].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointPos].transform.parent;
			g.transform.parent = EnemiesPoints [pointPos].transform.parent.gameObject.transform;
			// Point 56's parent now reads as occupied to every later run check here.
			EnemiesPoints [pointPos].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer [placerPos].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			// Player one is charged when that player's button is interactable, otherwise player
			// two is. The saved "Enemies" value changes only for player one with "playtype" 0.
			if (playerOnePlacerButton.interactable) 
			{
				--PlayerOneEnemyPlacerAmount;
				if (PlayerPrefs.GetInt ("playtype") == 0)
				{
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
						}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			}
			else
			{
				--PlayerTwoEnemyPlacerAmount;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
				}
				SuccessForEnemyPlacer.SetActive (true);
				}

	}
	/// <summary>
	/// Placer 59 maps to point 57, the highest point here, so its first window reaches point 61 (57
	/// + 4).
	/// </summary>
	public void PlacingEnemies59()
	{
		int placerPos=59;
		int pointPos=57;
		// For point 57 the windows are 58–61; 56 and 58–60; 55, 56, 58 and 59; 54–56 and 58; and
		// 53–56. Point 61 is read only when 58, 59 and 60 already have "Aquired" parents.
		if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 4].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five on AA arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos -2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		//Five off arrangement
		else if (EnemiesPoints[pointPos + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		} 
		//Five os arrangement
		else if (EnemiesPoints[pointPos - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointPos - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}	
		//Regular way condition
		else if (EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2" )
		{
			// A second tap on placer 59 after a successful placement finds E here and shows the
			// error panel.
			Debug.Log("can't place enemy here");
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			ErrorTextForEnemyPlacer.text = ErrorText1;

			ErrorForEnemyPlacer.SetActive(true);

		}
		else
		{
			// Indices 59 and 57 are forwarded first when "quickgame" is 1.
			if (PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerPos,pointPos);
			}

			g = Instantiate (EnimesPrefab[1], EnemiesPoints[pointPos].transform.position, EnemiesPoints[pointPos].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointPos].transform.parent;
			g.transform.parent = EnemiesPoints [pointPos].transform.parent.gameObject.transform;
			// Point 57's parent is marked "Aquired", closing one more cell in the run windows of
			// placers 55 to 59.
			EnemiesPoints [pointPos].transform.parent.gameObject.name = "Aquired";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
			EnemyPlacer[placerPos].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer [placerPos].GetComponent<Image> ().sprite = EnemyPlaceEnemy;
			for(int i=0; i<EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false); 
			}

			// The counter of the player whose turn it is drops by one, and that player's label
			// shows the new value.
			if (playerOnePlacerButton.interactable) 
			{
				--PlayerOneEnemyPlacerAmount;
				if (PlayerPrefs.GetInt ("playtype") == 0)
				{
					PlayerPrefs.SetInt ("Enemies", PlayerPrefs.GetInt ("Enemies") - 1);
						}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString ();
			}
			else
			{
				--PlayerTwoEnemyPlacerAmount;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString ();
				}
				// The success panel appears only on this placement path.
				SuccessForEnemyPlacer.SetActive (true);
				}

	}
	}
