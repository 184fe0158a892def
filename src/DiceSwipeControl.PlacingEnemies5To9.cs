/*
 * Handles the enemy placer buttons 5 to 9, each of which places one enemy on a fixed point of
 * EnemiesPoints. Each handler first checks every window of five consecutive points that contains
 * its point and fits in the array, then checks the label on its own placer button. Only after both
 * checks pass does it send the move when "quickgame" is 1, spawn the enemy, and mark both the
 * point and the placer. After that it hides all placers, charges one placement to the current
 * player and shows the success panel. The handlers share state only through scene objects and
 * fields: the parent names of the points, the placer labels, the player counters, g and
 * PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {
	/// <summary>
	/// One of a family of handlers that each place an enemy for one fixed spot. Here
	/// placerIndex = 5 picks the placer button and pointIndex = 3 picks the track point, so
	/// placerIndex = pointIndex + 2 in every handler. Placement goes ahead only if no run of five would form and
	/// the placer is not already marked.
	/// </summary>
	public void PlacingEnemies5()
	{
		// placerIndex only chooses which EnemyPlacer button is read, restyled and passed to the
		// network call. It never indexes EnemiesPoints, so changing it alone changes the button
		// but not where the enemy appears.
		int placerIndex = 5;
		// The point's parent being named "Aquired" is the only sign of occupancy that these checks
		// read. Indices up to pointIndex + 4 (7 here) must exist in EnemiesPoints.
		int pointIndex = 3;

		// Each check covers one window of five points that contains pointIndex, and refuses if the
		// other four are all taken. This one covers pointIndex+1..pointIndex+4.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			// With pointIndex = 3 this reads points 4, 5, 6 and 7. If all four are taken, an enemy
			// at 3 would complete the run 3 to 7.
			Debug.Log ("sorry can't place more than 4 consective points");
			// A refusal from a run check only logs and returns. The placer buttons stay active, no
			// error panel is shown, and nothing is sent or counted.
			return;
		}
		// The window pointIndex-1..pointIndex+3.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired") {
			// Here points 2, 4, 5 and 6 are read, so if those are taken the new enemy would fill
			// the gap in 2 to 6.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// The window pointIndex-2..pointIndex+2.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			// Points 1, 2, 4 and 5 are read, and with 3 they would form the run 1 to 5.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// The window pointIndex-3..pointIndex+1. With pointIndex = 3 this reads index 0.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			// Points 0, 1, 2 and 4 are read. A window starting at pointIndex - 4 would need index
			// -1, which a C# array rejects, and no such window is checked in this handler.
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}		


		// The run checks run first, so a marked placer that also sits in a blocked run takes the
		// silent return above instead of this branch. Any one of the five labels refuses. "E" is
		// the label written on success below, which is what stops the same placer from adding a
		// second enemy.
		if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"){
			Debug.Log("can't place enemy here");
			// All placer buttons are hidden on this refusal as on success, so the selection closes
			// either way.
			for (int c = 0; c< EnemyPlacer.Length; c++)
			{
				EnemyPlacer[c].SetActive(false);
			}
			// ErrorText1 is copied into the shared error label before the panel is activated, so
			// the panel shows that message for this refusal.
			ErrorTextForEnemyPlacer.text = ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else{

		// In a quick game the move is sent with the same placerIndex and pointIndex before it is
		// applied here, so the other side gets the identical placer and point indices.
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
		}
		// When "quickgame" is anything but 1, including the 0 that PlayerPrefs.GetInt returns for
		// a missing key, only the local steps run. g is a class field, so after this line it holds
		// the enemy placed most recently by any handler. EnimesPrefab[0] is used every time,
		// placed at the point's position and rotation.
		g = Instantiate (EnimesPrefab[0] ,EnemiesPoints [pointIndex].transform.position,EnemiesPoints [pointIndex].transform.rotation);
		// The rotater's target is the point's parent, which is the object the enemy is attached to
		// on the next line and renamed after that.
		g.GetComponent<enemyRotaterScript>().target =EnemiesPoints [pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
		// Renaming the parent records occupancy. Every run check reads parent.name, so from here
		// on this point counts toward the windows of its neighbours. Points that share one parent
		// would all read as taken after one placement.
		EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
		// Writing "E" makes the label check refuse this placer next time. Clearing the colour
		// hides the letter so only the enemy sprite set next shows.
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		// Every placer is hidden after placing, so one tap places at most one enemy until the
		// buttons are shown again.
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		// The interactable state of player one's button decides who is charged. If it is
		// interactable the placement counts for player one, otherwise for player two.
		if(playerOnePlacerButton.interactable == true)
		{
			PlayerOneEnemyPlacerAmount--;
			// Only player one's placements in playtype 0 also lower the stored "Enemies" value. It
			// is kept in PlayerPrefs, so the drop persists beyond this match, e.g. 5 stored
			// becomes 4.
			if(PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") -1);
			}
			// The label is refreshed after the decrement, so a count of 3 now shows "2".
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}else{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		// The success panel is shown only on this path. A run refusal shows nothing, and a marked
		// placer shows the error panel.
		SuccessForEnemyPlacer.SetActive(true);
		}
	}
	/// <summary>
	/// The same flow for placer 6 and point 4. From pointIndex = 4 on, all five windows around
	/// pointIndex are checked, reaching indices 0 through 8.
	/// </summary>
	public void PlacingEnemies6()
	{
		// Placer 6 is styled and sent while point 4 receives the enemy, keeping the offset of 2
		// between the indices.
		int placerIndex = 6;
		int pointIndex = 4;

		// With pointIndex = 4 this reads points 5 to 8, so 4 to 8 would become a run of five.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 3, 5, 6 and 7 for the window 3 to 7.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 2, 3, 5 and 6 for the window 2 to 6.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 1, 2, 3 and 5 for the window 1 to 5.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}		
		// The window pointIndex-4..pointIndex-1. For pointIndex = 4 this starts at index 0.
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	


	// The same label check as placer 5, reached only when none of the five windows above is
	// blocked.
	if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"){
		Debug.Log("can't place enemy here");
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		ErrorTextForEnemyPlacer.text = ErrorText1;
		ErrorForEnemyPlacer.SetActive(true);
	}else{
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			// The same placer and point indices go out before the local spawn, as in the handler
			// above.
			onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
		}
		g = Instantiate (EnimesPrefab[0] ,EnemiesPoints [pointIndex].transform.position,EnemiesPoints [pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target =EnemiesPoints [pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
		// This rename is what PlacingEnemies5 and the later handlers read when point 4 falls
		// inside their windows.
		EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		// Charging follows the same turn rule as the other handlers, using the interactable state
		// of player one's button.
		if(playerOnePlacerButton.interactable == true)
		{
			PlayerOneEnemyPlacerAmount--;
			if(PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") -1);
			}
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}else{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		// Only a successful placement reaches this panel.
		SuccessForEnemyPlacer.SetActive(true);
		}
	}
	/// <summary>
	/// Places an enemy for placer 7 on point 5, using the same checks and steps as the handlers
	/// above, with indices 1 to 9 read.
	/// </summary>
	public void PlacingEnemies7()
	{
		int placerIndex = 7;
		// pointIndex is 5, so the windows checked below are 6 to 9, then 4 and 6 to 8, then 3, 4,
		// 6 and 7, then 2, 3, 4 and 6, and finally 1 to 4.
		int pointIndex = 5;

		// If points 6, 7, 8 and 9 are all taken, the placement is refused before the placer label
		// is even read.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}		
		// For pointIndex = 5 this last window reads points 1 to 4, so the lowest index this
		// handler touches is 1.
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	


	// A refused label here still hides every placer, unlike a refusal from the run checks.
	if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"){
		Debug.Log("can't place enemy here");
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		ErrorTextForEnemyPlacer.text = ErrorText1;
		ErrorForEnemyPlacer.SetActive(true);
	}else{
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
		}
		g = Instantiate (EnimesPrefab[0] ,EnemiesPoints [pointIndex].transform.position,EnemiesPoints [pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target =EnemiesPoints [pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
		// Point 5's parent now reads "Aquired", which the neighbouring handlers' run checks pick
		// up.
		EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		// If player one's button is not interactable, player two is charged and "Enemies" in
		// PlayerPrefs is left alone.
		if(playerOnePlacerButton.interactable == true)
		{
			PlayerOneEnemyPlacerAmount--;
			if(PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") -1);
			}
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}else{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		SuccessForEnemyPlacer.SetActive(true);
		}
	}
	/// <summary>
	/// Places an enemy for placer 8 on point 6 and reads points 2 to 10, so EnemiesPoints needs at
	/// least 11 entries.
	/// </summary>
	public void PlacingEnemies8()
	{
		int placerIndex = 8;
		int pointIndex = 6;

		// With pointIndex = 6 this reads points 7 to 10. The later windows read 5 and 7 to 9, then
		// 4, 5, 7 and 8, then 3, 4, 5 and 7, and last 2 to 5.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}		
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	


	// Reached only when none of the five windows is blocked. Any of the five labels then refuses
	// with the error panel.
	if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"){
		Debug.Log("can't place enemy here");
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		ErrorTextForEnemyPlacer.text = ErrorText1;
		ErrorForEnemyPlacer.SetActive(true);
	}else{
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
		}
		g = Instantiate (EnimesPrefab[0] ,EnemiesPoints [pointIndex].transform.position,EnemiesPoints [pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target =EnemiesPoints [pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
		// Marking point 6's parent is what makes it count in the windows of the handlers for
		// nearby points.
		EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		// The turn rule is the same as in the other handlers, so the counter charged depends on
		// button state, not on which handler ran.
		if(playerOnePlacerButton.interactable == true)
		{
			PlayerOneEnemyPlacerAmount--;
			if(PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") -1);
			}
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}else{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		SuccessForEnemyPlacer.SetActive(true);
		}
	}
	/// <summary>
	/// Places an enemy for placer 9 on point 7. The first window reaches pointIndex + 4 = 11, so
	/// EnemiesPoints needs at least 12 entries for this handler to run.
	/// </summary>
	public void PlacingEnemies9()
	{
		int placerIndex = 9;
		int pointIndex = 7;

		// Reads points 8, 9, 10 and 11, the highest indices used in any of these handlers.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 4].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 6, 8, 9 and 10 for the window 6 to 10.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 5, 6, 8 and 9 for the window 5 to 9.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}
		// Reads points 4, 5, 6 and 8 for the window 4 to 8.
		if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}		
		// The window pointIndex-4..pointIndex-1 is points 3 to 6.
		if (EnemiesPoints[pointIndex - 4].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired") {
			Debug.Log ("sorry can't place more than 4 consective points");
			return;
		}	


	// The placer label check follows all five run checks, just as in the other handlers.
	if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" ||EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2"){
		Debug.Log("can't place enemy here");
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		ErrorTextForEnemyPlacer.text = ErrorText1;
		ErrorForEnemyPlacer.SetActive(true);
	}else{
		if(PlayerPrefs.GetInt("quickgame") == 1)
		{
			// In a quick game the pair sent is placer 9 and point 7.
			onlinePart.EnemyPlacerMultiplayer(placerIndex,pointIndex);
		}
		g = Instantiate (EnimesPrefab[0] ,EnemiesPoints [pointIndex].transform.position,EnemiesPoints [pointIndex].transform.rotation);
		g.GetComponent<enemyRotaterScript>().target =EnemiesPoints [pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints [pointIndex].transform.parent.gameObject.transform;
		// After this rename, point 7 counts as taken for every window that includes it.
		EnemiesPoints [pointIndex].transform.parent.gameObject.name = "Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;
		for (int c = 0; c< EnemyPlacer.Length; c++)
		{
			EnemyPlacer[c].SetActive(false);
		}
		// Player one's count, and in playtype 0 the stored "Enemies", drop by one. Otherwise
		// player two's count drops.
		if(playerOnePlacerButton.interactable == true)
		{
			PlayerOneEnemyPlacerAmount--;
			if(PlayerPrefs.GetInt("playtype") == 0)
			{
				PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies") -1);
			}
			PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
		}else{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
		}
		// Shows the success panel once the enemy is placed and the counters are updated.
		SuccessForEnemyPlacer.SetActive(true);
		}
	}
}
