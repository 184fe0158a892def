/*
 * Places an enemy on the board when one of the spot buttons 65 to 69 is used, through five methods
 * that run the same steps with different fixed indices. Each method first refuses a point that
 * would make five consecutive taken indices, then refuses a spot whose label already marks it as
 * used, and only then sends the move for a quick game, spawns the enemy and marks both the world
 * point and the UI spot. Occupancy is shared state kept in two places, the name of each world
 * point's parent and the label text of each spot, and both checks read what earlier placements
 * wrote. After a placement every spot button is hidden and the placing player's remaining count
 * goes down by one.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class DiceSwipeControl : MonoBehaviour
{
	/// <summary>
	/// Board spot handler for placer 65. Each PlacingEnemiesNN method is identical except for
	/// placerIndex and pointIndex: placerIndex is the index into EnemyPlacer (the UI spot) and
	/// pointIndex is the index into EnemiesPoints (the world point). Here pointIndex is always
	/// placerIndex - 2, so the two arrays are offset by two.
	/// </summary>
	public void PlacingEnemies65()
	{
		int placerIndex = 65;
		int pointIndex = 63;
		// The spot at pointIndex would complete five in a row if any window of four neighbours
		// around it is already occupied. Because && binds tighter than ||, each group of four is
		// one alternative: (pointIndex+1..pointIndex+4), (pointIndex-1,
		// pointIndex+1..pointIndex+3), (pointIndex-2, pointIndex-1, pointIndex+1, pointIndex+2),
		// (pointIndex-3..pointIndex-1, pointIndex+1) and (pointIndex-4..pointIndex-1). Occupancy is
		// read from the parent object's name, which is set further down when an enemy is placed.
		// The check reads up to pointIndex + 4, so for pointIndex = 63 EnemiesPoints must hold at
		// least index 67.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
		{
			// Only a log entry is written on this path: unlike the label check below, the spot
			// buttons stay active and no error panel is shown.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Any of these five labels marks the spot as used, and a successful placement writes "E"
		// further down, so tapping the same spot again stops here. The label is read from the
		// spot's first child, which must carry a Text component.
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			// Every spot button is hidden, not only the tapped one, before the error panel is
			// shown.
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			// The shown message is whatever ErrorText1 holds; this method does not set it.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		// The placement is sent to the opponent only after both checks pass and before it is
		// applied locally, using the same placerIndex and pointIndex, so the remote side places the
		// same spot.
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
		}
		// The prefab at index 2 of EnimesPrefab is always used, spawned at the world point's
		// position and rotation, and the instance goes into the shared field g, which each
		// placement overwrites.
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
		// The rotater is aimed at the point's parent, the same object the enemy is attached to on
		// the next line.
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
		// Parenting under the point's parent makes the enemy follow that object's transform.
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		// This rename is the occupancy flag that the window check reads. Without it, later
		// placements next to this point would not count it as taken.
		EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
		// Writing "E" makes the label check above reject this spot on later taps. The clear colour
		// on the next line hides the marker on screen while code can still read it.
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		// The visible sign of an enemy on the spot is the EnemyPlaceEnemy sprite on its Image.
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		// All spot buttons are hidden after a placement, as on the used-spot path, so they stay
		// hidden until something turns them back on.
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		// The player who placed is taken from whether player one's placer button is interactable.
		// If it is, player one's count is lowered; otherwise player two's is.
		if (playerOnePlacerButton.interactable)
		{
			PlayerOneEnemyPlacerAmount--;
			// Only player one, and only when playtype is 0, also lowers the stored Enemies value.
			// PlayerPrefs.GetInt returns 0 for a missing key, so in that case -1 is written.
			if (PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
			}
			// The label shows the in-memory count, not the stored Enemies value.
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}
		else
		{
			// Player two's count is kept only in memory; no PlayerPrefs value changes on this
			// branch.
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		// The success panel appears only on the path where both checks passed and every change
		// above has been applied.
		SuccessForEnemyPlacer.SetActive(true);
	}

	/// <summary>
	/// Handles placer 66 with world point 64. Its window check reads EnemiesPoints 60 through 68
	/// and skips 64 itself.
	/// </summary>
	public void PlacingEnemies66()
	{
		int placerIndex = 66;
		int pointIndex = 64;
		// Example: with points 63, 65, 66 and 67 taken, the second group matches and the spot is
		// refused. With only 65, 66 and 67 taken, no group of four matches and the check passes.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// This check runs second. A spot that is already used and also sits inside a full window
		// therefore stops at the window check, logging only and leaving the buttons active.
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		// Any other quickgame value, including 0 for a missing key, skips the network call and the
		// placement stays local.
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		// Marks point 64's parent, so the window checks of 65 through 68 now count index 64 as
		// taken.
		EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		// The same rule as in the other spots decides whose counter drops: the interactable state
		// of player one's button.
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

	/// <summary>
	/// Handles placer 67 with world point 65. Its window check reads EnemiesPoints 61 through 69.
	/// </summary>
	public void PlacingEnemies67()
	{
		int placerIndex = 67;
		int pointIndex = 65;
		// Example: with points 61, 62, 63 and 64 taken, the last group matches, because 61 to 65
		// would form a run of five.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Passing here needs a label outside the five used markers. A label that any other code
		// sets to one of them also blocks placement, even if no enemy stands on the point.
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			// The opponent receives the pair 67 and 65, and no return value is checked before the
			// enemy is spawned locally.
			onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
		// Setting "E" here, together with the parent rename above, keeps the two occupancy records
		// in step for this spot.
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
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

	/// <summary>
	/// Handles placer 68 with world point 66. Its window check reads EnemiesPoints 62 through 70.
	/// </summary>
	public void PlacingEnemies68()
	{
		int placerIndex = 68;
		int pointIndex = 66;
		// Example: with points 64, 65, 67 and 68 taken, the third group (pointIndex-2, -1, +1, +2)
		// matches and the spot is refused, since 64 to 68 would be five in a row.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
		}
		// Spawned only after both checks and the optional network call. On either early return,
		// nothing is created and no state changes.
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		// Player one's button decides the branch; the prefab spawned is the same for both players.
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

	/// <summary>
	/// Handles placer 69 with world point 67. Its check reads up to index 71, the highest of these
	/// five methods, so EnemiesPoints needs at least 72 entries and EnemyPlacer at least 70.
	/// </summary>
	public void PlacingEnemies69()
	{
		int placerIndex = 69;
		int pointIndex = 67;
		// Example: with points 64, 65, 66 and 68 taken, the fourth group (pointIndex-3, -2, -1,
		// +1) matches and placement at 67 is refused.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired" || EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			// The same placerIndex and pointIndex pair set at the top of this method is sent, 69
			// and 67.
			onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		// After this rename, index 67 counts as taken for the window checks of its neighbours in
		// the other spot methods.
		EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		if (playerOnePlacerButton.interactable)
		{
			// The counter is lowered by one on each successful placement, with no check against
			// its current value in this method.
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
		// This is the last step and runs only after a placement. Both early-return paths exit
		// without showing the success panel.
		SuccessForEnemyPlacer.SetActive(true);
	}
}
