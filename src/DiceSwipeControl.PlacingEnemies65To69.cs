using UnityEngine.UI;
using UnityEngine;

public partial class DiceSwipeControl : MonoBehaviour
{
	/// <summary>
	/// Board spot handler for placer 65. Each PlacingEnemiesNN method is identical except for i and
	/// j: i is the index into EnemyPlacer (the UI spot) and j is the index into EnemiesPoints (the
	/// world point). Here j is always i - 2, so the two arrays are offset by two.
	/// </summary>
	public void PlacingEnemies65()
	{
		int i = 65;
		int j = 63;
		// The spot at j would complete five in a row if any window of four neighbours around it is
		// already occupied. Because && binds tighter than ||, each group of four is one
		// alternative: (j+1..j+4), (j-1, j+1..j+3), (j-2, j-1, j+1, j+2), (j-3..j-1, j+1) and
		// (j-4..j-1). Occupancy is read from the parent object's name, which is set further down
		// when an enemy is placed. The check reads up to j + 4, so for j = 63 EnemiesPoints must
		// hold at least index 67.
		if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
		{
			// This refusal only logs and returns. Unlike the occupied-spot refusal below, it
			// leaves the placers active and shows no error panel, so the player can pick another
			// spot.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// A spot counts as taken when its label child shows one of these markers: an enemy ("E"),
		// "T", or a player marker. The label must stay the first child of the placer, and any new
		// marker value has to be added here or the spot will accept an enemy.
		if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
		{
			Debug.Log("can't place enemy here");
			// On refusal every placer is hidden before the error is shown, so no second pick can
			// happen while the message is up.
			for (int k = 0; k < EnemyPlacer.Length; k++)
			{
				EnemyPlacer[k].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
			return;
		}
		// The placement is sent to the opponent only after both checks pass and before it is
		// applied locally, using the same i and j, so the remote side places the same spot.
		if (PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(i, j);
		}
		// EnimesPrefab[2] is the prefab used for every placement in these handlers. It spawns at
		// the point's own position and rotation.
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
		// The rotater targets the parent of the point, and the enemy is parented to that same
		// object, so it moves with it.
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
		g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;
		// Renaming the parent to "Aquired" is what the five-in-a-row check reads for later
		// placements. Changing this string in one place without the other breaks the rule.
		EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
		// "E" marks the UI spot as taken for the occupancy check. The colour is cleared so the
		// marker stays invisible and only the sprite shows.
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		// All placers are hidden after a successful placement, so each call places exactly one
		// enemy.
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		// The acting player is inferred from whether player one's placer button is interactable.
		// Any other state is treated as player two.
		if (playerOnePlacerButton.interactable)
		{
			PlayerOneEnemyPlacerAmount--;
			// Only player one's count in play type 0 is also stored in PlayerPrefs under
			// "Enemies", so that total persists across sessions. Player two's count exists only in
			// memory.
			if (PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies", PlayerPrefs.GetInt("Enemies") - 1);
			}
			// The on-screen count is refreshed right after the decrement. For example, 3 remaining
			// becomes 2 and the text shows "2".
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
	/// Same as PlacingEnemies65 for placer 66 and point 64. The window check reads up to index 68.
	/// </summary>
	public void PlacingEnemies66()
	{
		int i = 66;
		int j = 64;
		if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
			onlinePart.EnemyPlacerMultiplayer(i, j);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
		g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;
		EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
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
	/// Same as PlacingEnemies65 for placer 67 and point 65. The window check reads up to index 69.
	/// </summary>
	public void PlacingEnemies67()
	{
		int i = 67;
		int j = 65;
		if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
			onlinePart.EnemyPlacerMultiplayer(i, j);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
		g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;
		EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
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
	/// Same as PlacingEnemies65 for placer 68 and point 66. The window check reads up to index 70.
	/// </summary>
	public void PlacingEnemies68()
	{
		int i = 68;
		int j = 66;
		if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
			onlinePart.EnemyPlacerMultiplayer(i, j);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
		g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;
		EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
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
	/// Same as PlacingEnemies65 for placer 69 and point 67. The window check reads up to index 71,
	/// so EnemiesPoints must have at least 72 entries.
	/// </summary>
	public void PlacingEnemies69()
	{
		int i = 69;
		int j = 67;
		if (EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j + 4].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j + 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j + 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j + 1].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired" || EnemiesPoints[j - 4].transform.parent.name == "Aquired" && EnemiesPoints[j - 3].transform.parent.name == "Aquired" && EnemiesPoints[j - 2].transform.parent.name == "Aquired" && EnemiesPoints[j - 1].transform.parent.name == "Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
			// As in the other handlers, the send to the opponent happens before the local
			// Instantiate, and only after both refusal checks have passed.
			onlinePart.EnemyPlacerMultiplayer(i, j);
		}
		g = Instantiate(EnimesPrefab[2], EnemiesPoints[j].transform.position, EnemiesPoints[j].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[j].transform.parent;
		g.transform.parent = EnemiesPoints[j].transform.parent.gameObject.transform;
		EnemiesPoints[j].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[i].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[i].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int l = 0; l < EnemyPlacer.Length; l++)
		{
			EnemyPlacer[l].SetActive(false);
		}
		// Player one's count is decremented and, in play type 0, the stored "Enemies" value as
		// well. Otherwise player two's count is decremented.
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
