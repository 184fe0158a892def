/*
 * Places an enemy when one of five board slots, 50 to 54, is chosen, putting it on the entry of
 * EnemiesPoints two indices below the slot number. Each method first refuses any spot that would
 * complete five acquired points in a row. It then refuses a slot whose label already marks it as
 * taken. Otherwise it spawns the enemy, renames the point's parent to "Aquired", relabels the slot
 * and takes one enemy from player one when that player's placer button is interactable, or from
 * player two otherwise. The parent names and slot labels are the shared state that later calls
 * read back, and in a quick game the placement goes to onlinePart before the local spawn.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl: MonoBehaviour {
	
	/// <summary>
	/// Slot 50 maps to point 48. The five run checks cover every window of five consecutive points
	/// that contains point 48, from 44–48 up to 48–52. Each one fires when the four other points in
	/// its window already have a parent named "Aquired", so point 48 would be the fifth in a row.
	/// EnemiesPoints therefore needs valid entries at indices 44 through 52, or these lookups
	/// throw.
	/// </summary>
	public void PlacingEnemies50()
	{
		int EnemyPlacer_id=50;
		// The point index trails the slot index by two, and all five methods keep that offset.
		int EnemyGen_Id=48;
		
		
		// Window 48–52 checks the four points after the target, here 49, 50, 51 and 52. A point
		// counts as taken only through its parent's name, which the success branch below sets.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+4].transform.parent.name=="Aquired")
		{
			// This early return only logs. Unlike the occupied-slot branch, it leaves the placers
			// and panels as they are.
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		// Window 47–51 puts the target second, so it reads 47, 49, 50 and 51.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window 46–50 puts the target in the middle, so two acquired points on each side block
		// it.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window 44–48 checks the four points before the target. Any match returns the same way,
		// so the order of these checks does not change the outcome.
		if(EnemiesPoints[EnemyGen_Id-4].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		
		// The slot's first child Text holds its label, and any of the five listed labels blocks
		// placement. The success branch writes "E" in a clear colour, so a label can be invisible
		// and still block the slot here.
		if(EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="E" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="T" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P2" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1&2")
		{
			Debug.Log("can't place enemy here");
			// All placers are hidden on failure as well as on success, so no slot stays clickable
			// after a choice.
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text=ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else
		{
			
			// In a quick game, both ids are handed on before anything changes locally, and the
			// local spawn below still runs afterwards.
			if(PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(EnemyPlacer_id,EnemyGen_Id);
			}
			
			// Every method here spawns EnimesPrefab[1]. g is a class field, not a local, so this
			// assignment replaces whatever it held.
			g=Instantiate(EnimesPrefab[1],EnemiesPoints[EnemyGen_Id].transform.position,EnemiesPoints[EnemyGen_Id].transform.rotation);
			// The enemy is aimed at and parented to the point's parent, not the point itself. That
			// parent is the same object whose name the run checks read.
			g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[EnemyGen_Id].transform.parent;
			g.transform.parent=EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.transform;
			// This rename is what makes point 48 count in later run checks. Without it, runs of
			// any length could be built.
			EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.name="Aquired";
			
			// Writing "E" sends a second tap on this slot into the occupied branch. The clear
			// colour hides the letter, so only the EnemyPlaceEnemy sprite shows.
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
			EnemyPlacer[EnemyPlacer_id].GetComponent<Image>().sprite=EnemyPlaceEnemy;
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			// The interactable state of player one's placer button decides who is charged: true
			// charges player one, and anything else charges player two.
			if(playerOnePlacerButton.interactable==true)
			{
				PlayerOneEnemyPlacerAmount--;
				// When playtype is 0, player one's placement also lowers the stored Enemies value,
				// for example from 5 to 4, so the spend is kept through PlayerPrefs.
				if(PlayerPrefs.GetInt("playtype")==0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
			}else
			{
				// Player two's count is kept only in this field and shown on its label, with no
				// stored copy.
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			}
			// The success panel is shown only after the spawn, the labels and the counts have all
			// been updated.
			SuccessForEnemyPlacer.SetActive(true);
		}
	}
	
	
	
	
	/// <summary>
	/// This is the same flow for slot 51 and point 49. Its windows span points 45 to 53, so
	/// EnemiesPoints needs entries 45 through 53.
	/// </summary>
	public void PlacingEnemies51()
	{
		int EnemyPlacer_id=51;
		int EnemyGen_Id=49;
		// The first window reads points 50, 51, 52 and 53, which lie after the target.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+4].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// If points 45 to 48 are all acquired, placing at 49 would extend that run to five, so the
		// method stops here.
		if(EnemiesPoints[EnemyGen_Id-4].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		
		// A slot already labelled by an earlier placement, or by one of the other listed marks,
		// ends in the error panel instead of a second enemy.
		if(EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="E" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="T" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P2" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text=ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else
		{
			if(PlayerPrefs.GetInt("quickgame")==1)
			{
				// Here onlinePart receives 51 and 49.
				onlinePart.EnemyPlacerMultiplayer(EnemyPlacer_id,EnemyGen_Id);
			}
			g=Instantiate(EnimesPrefab[1],EnemiesPoints[EnemyGen_Id].transform.position,EnemiesPoints[EnemyGen_Id].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[EnemyGen_Id].transform.parent;
			g.transform.parent=EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.transform;
			// Once renamed, point 49 also counts in neighbouring methods. For example,
			// PlacingEnemies50 reads it in its first window.
			EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.name="Aquired";
			
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
			EnemyPlacer[EnemyPlacer_id].GetComponent<Image>().sprite=EnemyPlaceEnemy;
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			// The player is chosen by button state, not by the slot, so any slot can be charged to
			// either player.
			if(playerOnePlacerButton.interactable==true)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype")==0)
				{
					// Only player one's placements in playtype 0 touch the stored Enemies value.
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
			}else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			}
			SuccessForEnemyPlacer.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Slot 52 maps to point 50. Its checks read EnemiesPoints from index 46 to 54.
	/// </summary>
	public void PlacingEnemies52()
	{
		int EnemyPlacer_id=52;
		int EnemyGen_Id=50;
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+4].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// In the centred window 48–52, acquired points at 48, 49, 51 and 52 block point 50 even if
		// 50 itself is free.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id-4].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		
		// The run checks come before this label check, so a blocked run returns with only a log
		// even when the slot is free.
		if(EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="E" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="T" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P2" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text=ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else
		{
			if(PlayerPrefs.GetInt("quickgame")==1)
			{
				// In a quick game, onlinePart receives 52 and 50 before the local spawn.
				onlinePart.EnemyPlacerMultiplayer(EnemyPlacer_id,EnemyGen_Id);
			}
			g=Instantiate(EnimesPrefab[1],EnemiesPoints[EnemyGen_Id].transform.position,EnemiesPoints[EnemyGen_Id].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[EnemyGen_Id].transform.parent;
			g.transform.parent=EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.transform;
			// Point 50 appears in at least one window of every other method here, so this rename
			// can block placements through slots 50, 51, 53 and 54.
			EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.name="Aquired";
			
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
			EnemyPlacer[EnemyPlacer_id].GetComponent<Image>().sprite=EnemyPlaceEnemy;
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			// A decrement happens once per successful placement, and neither failure branch
			// changes either count.
			if(playerOnePlacerButton.interactable==true)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype")==0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
			}else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			}
			SuccessForEnemyPlacer.SetActive(true);
		}
	}
	
	
	
	/// <summary>
	/// Slot 53 maps to point 51. Its windows span points 47 to 55.
	/// </summary>
	public void PlacingEnemies53()
	{
		int EnemyPlacer_id=53;
		int EnemyGen_Id=51;
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+4].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// This check reads points 52, 48, 49 and 50, the window 48–52 with the target fourth.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window 47–51 checks points 47 to 50, just before the target.
		if(EnemiesPoints[EnemyGen_Id-4].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		
		if(EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="E" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="T" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P2" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text=ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else
		{
			if(PlayerPrefs.GetInt("quickgame")==1)
			{
				// In a quick game, onlinePart receives 53 and 51.
				onlinePart.EnemyPlacerMultiplayer(EnemyPlacer_id,EnemyGen_Id);
			}
			g=Instantiate(EnimesPrefab[1],EnemiesPoints[EnemyGen_Id].transform.position,EnemiesPoints[EnemyGen_Id].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[EnemyGen_Id].transform.parent;
			g.transform.parent=EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.transform;
			// After this, point 51 counts in later checks, for example as the last point of
			// PlacingEnemies50's first window.
			EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.name="Aquired";
			
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
			EnemyPlacer[EnemyPlacer_id].GetComponent<Image>().sprite=EnemyPlaceEnemy;
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			if(playerOnePlacerButton.interactable==true)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype")==0)
				{
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
			}else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			}
			// The success panel appears only when placement went through. The two refusals either
			// log alone or show the error panel instead.
			SuccessForEnemyPlacer.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Slot 54 maps to point 52. The first check reaches index 56, so EnemiesPoints needs at least
	/// 57 entries for this method to run without throwing.
	/// </summary>
	public void PlacingEnemies54()
	{
		int EnemyPlacer_id=54;
		int EnemyGen_Id=52;
		
		// Window 52–56 checks points 53 to 56, which lie after the target.
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+4].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id+2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		if(EnemiesPoints[EnemyGen_Id+1].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		// Window 48–52 checks points 48 to 51. If all four are acquired, placing at 52 would make
		// five in a row.
		if(EnemiesPoints[EnemyGen_Id-4].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-3].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-2].transform.parent.name=="Aquired" && EnemiesPoints[EnemyGen_Id-1].transform.parent.name=="Aquired")
		{
			Debug.Log("sorry can't place more than 4 consective points");
			return;
		}
		
		
		// The label is read from the slot object itself, so the slot and the point must be kept in
		// step by the success branch below.
		if(EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="E" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="T" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1" || EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P2" ||
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text=="P1&2")
		{
			Debug.Log("can't place enemy here");
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			ErrorTextForEnemyPlacer.text=ErrorText1;
			ErrorForEnemyPlacer.SetActive(true);
		}else
		{
			if(PlayerPrefs.GetInt("quickgame")==1)
			{
				onlinePart.EnemyPlacerMultiplayer(EnemyPlacer_id,EnemyGen_Id);
			}
			g=Instantiate(EnimesPrefab[1],EnemiesPoints[EnemyGen_Id].transform.position,EnemiesPoints[EnemyGen_Id].transform.rotation);
			g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[EnemyGen_Id].transform.parent;
			g.transform.parent=EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.transform;
			// This rename is the last board change before the slot is relabelled. A later call on
			// any slot whose windows include point 52 will treat it as acquired.
			EnemiesPoints[EnemyGen_Id].transform.parent.gameObject.name="Aquired";
			
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
			EnemyPlacer[EnemyPlacer_id].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
			EnemyPlacer[EnemyPlacer_id].GetComponent<Image>().sprite=EnemyPlaceEnemy;
			for(int i=0;i< EnemyPlacer.Length;i++)
			{
				EnemyPlacer[i].SetActive(false);
			}
			if(playerOnePlacerButton.interactable==true)
			{
				PlayerOneEnemyPlacerAmount--;
				if(PlayerPrefs.GetInt("playtype")==0)
				{
					// PlayerPrefs.GetInt returns 0 for a missing key, so a first spend with no
					// stored value writes -1.
					PlayerPrefs.SetInt("Enemies",PlayerPrefs.GetInt("Enemies")-1);
				}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
			}else
			{
				PlayerTwoEnemyPlacerAmount--;
				PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			}
			// The success panel is shown after the placers are hidden, so it is the only placement
			// feedback left visible.
			SuccessForEnemyPlacer.SetActive(true);
		}
	}
	
	
}
