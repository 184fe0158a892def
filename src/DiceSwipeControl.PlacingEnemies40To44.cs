/*
 * Runs the placement step for five fixed tile/point pairs (tiles 40 to 44 onto points 38 to 42),
 * one public handler per pair. Each handler first rejects the tap if filling its point would
 * complete five occupied points in a row, where a point is occupied when its parent is named
 * "Aquired". It then rejects the tap if the tile already carries a marker. Otherwise it notifies
 * the online opponent, spawns an enemy piece and marks both the point and the tile. It then hides
 * every placer tile, charges the acting player's counter and shows the success panel. All five
 * handlers share g, the tile markers, the point parents' names, the counters and the panels.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class DiceSwipeControl : MonoBehaviour {

	/// <summary>
	/// Each PlacingEnemiesNN handler follows the same pattern: placerIndex indexes EnemyPlacer (the
	/// tapped tile) and pointIndex indexes EnemiesPoints (where the piece goes). In all five
	/// handlers placerIndex equals pointIndex + 2, so editing one pair means editing the other to
	/// match.
	/// </summary>
	public void PlacingEnemies40()  // 40 - 38
	{
		// placerIndex selects the tile whose child Text holds its marker ("E", "T", "P1", "P2" or
		// "P1&2") and whose Image shows its sprite.
		int placerIndex = 40;
		// The run checks below read EnemiesPoints[pointIndex - 4] through
		// EnemiesPoints[pointIndex + 4]. For pointIndex = 38 that is 34..42, so EnemiesPoints must
		// hold at least 43 entries for this handler.
		int pointIndex = 38;

        //4 Consective Block's Validation
        if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 4].transform.parent).name == "Aquired")
		{
			// These five checks cover every window of four points that, together with pointIndex,
			// would make five in a row: pointIndex+1..pointIndex+4, pointIndex-1..pointIndex+3,
			// pointIndex-2..pointIndex+2, pointIndex-3..pointIndex+1 and
			// pointIndex-4..pointIndex-1. A spot is occupied only when its parent is named exactly
			// "Aquired", the same name set during placement below.
			Debug.Log("sorry can't place more than 4 consective points");
			// This rejection only logs. The placer tiles stay active and no error panel appears,
			// so the player can still tap another tile.
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			// Window pointIndex-1..pointIndex+3. For pointIndex 38 these are points 37, 39, 40 and
			// 41, so a piece at 38 would fill 37..41.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			// Window pointIndex-2..pointIndex+2, here points 36, 37, 39 and 40 around the new
			// piece at 38.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			// Window pointIndex-3..pointIndex+1, here points 35, 36, 37 and 39.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex - 4].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			// Window pointIndex-4..pointIndex-1, here points 34 to 37. Whether point 38 itself is
			// taken is not read here; it is caught by the tile marker test below, because a
			// successful placement sets the point's parent name and the tile marker together.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if ((EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "E" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "T" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P2" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1&2")
		{
			// The run checks come first. A tile that is already marked and also sits beside four
			// occupied points gets the run log instead of this error panel.
			Debug.Log("can't place enemy here");
            // Every placer tile is hidden, not only the tapped one, so the tile selection closes
            // until the tiles are shown again.
            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
            // The panel's text is assigned before the panel is activated, so it appears with this
            // message rather than whatever an earlier error left there.
            ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		else
		{
			// The placement is sent to the online opponent before it is applied locally, using the
			// same placerIndex and pointIndex. The receiving side must use the same tile-to-point
			// pairing.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				// PlayerPrefs.GetInt returns 0 for a key that was never stored, so in that case
				// the game counts as local and nothing is sent.
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}

			//We need to Instantiate Enemy
			g = Instantiate(EnimesPrefab[1],EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
			// The piece just instantiated from EnimesPrefab[1], at the point's position and
			// rotation, is kept in the shared field g, which every successful placement
			// overwrites. Its rotater target is the point's parent, the same object renamed to
			// "Aquired" just below.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			// Assigning transform.parent keeps world position, so the piece stays on the point
			// while becoming a child of the point's parent.
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			(EnemiesPoints[pointIndex].transform.parent).gameObject.name = "Aquired";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text = "E";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().color = Color.clear;
			// The "E" written above is drawn with Color.clear, so it is invisible but still
			// readable. The marker test then rejects later taps on this tile, and only the sprite
			// shows the enemy to the player.
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // Both the success path and the marker rejection close all tiles, so each tap that
            // gets past the run checks ends the selection.
            for (int q = 0; q < EnemyPlacer.Length; q++)
				EnemyPlacer[q].SetActive(false);
			
			// The acting player is taken from whether player one's placer button is interactable.
			// In every other case player two's count is charged.
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				// Only player one's placement, and only when "playtype" reads 0 (also the result
				// for a missing key), lowers the stored "Enemies" count, which PlayerPrefs keeps
				// between sessions.
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") - 1);
				}
				// The label is rebuilt from the decremented field. The field holds the count and
				// the text only mirrors it, so both must change together.
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				// Player two has no stored counterpart, so this count lives only in the field and
				// its label.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

			// The success panel comes last, after the piece, both markers, the counter and its
			// label are updated.
			SuccessForEnemyPlacer.SetActive(true);

		}

	}

	/// <summary>
	/// Same rules as PlacingEnemies40, with placerIndex = 41 and pointIndex = 39. The run checks read
	/// EnemiesPoints[35..43].
	/// </summary>
	public void PlacingEnemies41()  // 41 - 39
	{
		// The pair 41/39 keeps placerIndex = pointIndex + 2. Changing only one of them would mark
		// one tile while spawning on a point that belongs to another.
		int placerIndex = 41;
		int pointIndex = 39;

		// With pointIndex 39 this window is points 40 to 43. && stops at the first free point, and
		// the next window tried is 38 with 40 to 42.
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 4].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex - 4].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if ((EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "E" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "T" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P2" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1&2")
		{
			// As in PlacingEnemies40, only this rejection hides the tiles and shows the error
			// panel. The five run rejections above leave the tiles open.
			Debug.Log("can't place enemy here");
            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
            ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		else
		{
			// The opponent receives the pair 41/39 before this side spawns anything.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
			
			//We need to Instantiate Enemy
			g = Instantiate(EnimesPrefab[1],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);
			// The piece is aimed at the parent of point 39, which becomes "Aquired" and so counts
			// in the run checks of every handler whose windows reach index 39.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			(EnemiesPoints[pointIndex].transform.parent).gameObject.name = "Aquired";
            (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text = "E";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
			
			// A successful tap costs exactly one placement from whichever player this test picks.
			if(playerOnePlacerButton.interactable)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
					// Here "Enemies" goes down by one. From a stored 3 it becomes 2.
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				// Player two's field is decremented and its label refreshed in the same step.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

			// The success panel opens only on this path. No rejection branch activates it.
			SuccessForEnemyPlacer.SetActive(true);
		}

	}

	/// <summary>
	/// Same rules as PlacingEnemies40, with placerIndex = 42 and pointIndex = 40. The run checks read
	/// EnemiesPoints[36..44].
	/// </summary>
	public void PlacingEnemies42() // 42 - 40
	{
		// Tile 42 pairs with point 40, again two apart.
		int placerIndex = 42;
		int pointIndex = 40;

        // Point 40 is checked against runs through 36..44. For example, if points 36 to 39 are all
        // "Aquired", the first four tests fail and the fifth rejects the tap.
        if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 4].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex - 4].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if ((EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "E" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "T" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P2" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1&2")
		{
			// The tile's marker blocks placement whatever it is: "E" from an earlier enemy, or
			// "T", "P1", "P2" or "P1&2".
			Debug.Log("can't place enemy here");
            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
            ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		else
		{
			// The message names tile 42 and point 40 so the other side can apply the same
			// placement.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
			
			//We need to Instantiate Enemy
			g = Instantiate(EnimesPrefab[1],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);
			// The piece spawned on point 40 turns toward that point's parent, which is renamed to
			// "Aquired" next.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			(EnemiesPoints[pointIndex].transform.parent).gameObject.name = "Aquired";
            (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text = "E";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
			
			if(playerOnePlacerButton.interactable)
			{
				// Player one's remaining count drops by one, for example from 5 to 4, and the
				// label shown below reads "4".
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				// Player two's placement does not touch PlayerPrefs.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

			// Showing the success panel is the final effect of a valid tap on tile 42.
			SuccessForEnemyPlacer.SetActive(true);
		}

	}

	/// <summary>
	/// Same rules as PlacingEnemies40, with placerIndex = 43 and pointIndex = 41. The run checks read
	/// EnemiesPoints[37..45].
	/// </summary>
	public void PlacingEnemies43()  // 43 - 41
	{
		// Tile 43 pairs with point 41.
		int placerIndex = 43;
		int pointIndex = 41;

        // For pointIndex 41 the five windows are 42..45, 40 with 42..44, 39..40 with 42..43,
        // 38..40 with 42, and 37..40. Any one of them fully "Aquired" ends the handler with only a
        // log.
        if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 4].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex - 4].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if ((EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "E" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "T" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P2" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1&2")
		{
			// Reached only when none of the five windows is full. The tile's marker then decides
			// between this rejection and a placement.
			Debug.Log("can't place enemy here");
            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
            ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		else
		{
			// The send happens only when "quickgame" reads exactly 1.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
			
			//We need to Instantiate Enemy
			g = Instantiate(EnimesPrefab[1],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);
			// The piece is the child of the point's parent, so it moves with that parent.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			(EnemiesPoints[pointIndex].transform.parent).gameObject.name = "Aquired";
            (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text = "E";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
			
			if(playerOnePlacerButton.interactable)
			{
				// The counter belongs to player one because their placer button is currently
				// interactable.
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") - 1);
				}
				// The text shows the new value, for example "0" after the last placement from 1.
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

			// The success panel appears after every state change for tile 43 is done.
			SuccessForEnemyPlacer.SetActive(true);
		}

	}

	/// <summary>
	/// Same rules as PlacingEnemies40, with placerIndex = 44 and pointIndex = 42. The run checks read
	/// EnemiesPoints[38..46], so EnemiesPoints needs at least 47 entries and EnemyPlacer at least
	/// 45.
	/// </summary>
	public void PlacingEnemies44()  // 44 - 42
	{
		// Tile 44 pairs with point 42, the highest pair handled here.
		int placerIndex = 44;
		int pointIndex = 42;

        // For pointIndex 42 this first window reads points 43 to 46, the highest indices touched
        // by any handler here.
        if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 4].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex + 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex + 1].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else
		if ((EnemiesPoints[pointIndex - 4].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 3].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 2].transform.parent).name == "Aquired" && (EnemiesPoints[pointIndex - 1].transform.parent).name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		else if ((EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "E" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "T" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P2" ||
		         (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text == "P1&2")
		{
			// The marker rejection path is the same in all five handlers: log, hide all tiles, set
			// the error text, show the error panel.
			Debug.Log("can't place enemy here");
            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
            ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		else
		{
			// The notification carries 44 and 42, keeping the two-apart pairing of tile and point.
			if(PlayerPrefs.GetInt("quickgame") == 1)
			{
				onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
			}
			
			//We need to Instantiate Enemy
			g = Instantiate(EnimesPrefab[1],EnemiesPoints[pointIndex].transform.position,EnemiesPoints[pointIndex].transform.rotation);
			// The piece on point 42 turns toward that point's parent, which now counts as occupied
			// for later run checks.
			g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
			g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
			(EnemiesPoints[pointIndex].transform.parent).gameObject.name = "Aquired";
            (EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().text = "E";
			(EnemyPlacer[placerIndex].transform.GetChild(0)).gameObject.GetComponent<Text>().color = Color.clear;
			EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            for (int q = 0; q < EnemyPlacer.Length; q++)
                EnemyPlacer[q].SetActive(false);
			
			if(playerOnePlacerButton.interactable)
			{
				// Player one's count goes down by one, and for "playtype" 0 the stored "Enemies"
				// value follows.
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype") == 0)
				{
					// Stored value and field both drop by one, for example 2 to 1.
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") - 1);
				}
				PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
			}
			else
			{
				PlayerTwoEnemyPlacerAmount--;
				// Player two's label mirrors the new field value.
				PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
			}

			// The success panel is shown after the tile, point, counter and label updates for tile
			// 44.
			SuccessForEnemyPlacer.SetActive(true);
		}
	}

}
