/*
 * Spawns a received enemy at a board spot, marks the spot and placer button as used, and lowers
 * the active player's placer count; it also loads and shows interstitial ads and bumps an
 * on-screen counter.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
public partial class DiceSwipeControl : MonoBehaviour {
	/// <summary>
	/// placerIndex picks the enemy type and the placer button; pointIndex picks the board spot.
	/// placerIndex from 0 to 32 gives type 0, 33 to 64 type 1, 65 and above type 2.
	/// </summary>
	public void EnemyPlacerMultiPlayerReceive(int placerIndex,int pointIndex)
	{
		int enemyType;
		if (placerIndex <33) {
			enemyType=0;
		} else if (placerIndex<65){
			enemyType=1;
		} else 
		{
			enemyType=2;
		}
	 // The enemy is parented under the spot's parent, which is also its rotation target.
	 g= Instantiate (EnimesPrefab[enemyType],EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
    	g.GetComponent<enemyRotaterScript>().target=EnemiesPoints[pointIndex].transform.parent;
		g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
		EnemiesPoints[pointIndex].transform.parent.gameObject.name="Aquired";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text="E";
		EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color=Color.clear;
		EnemyPlacer[placerIndex].GetComponent<Image>().sprite=EnemyPlaceEnemy;

		// Player one's button being interactable decides whose count drops; only playtype 0 also
		// lowers the saved "Enemies" value.
		if (playerOnePlacerButton.interactable)
		{
			PlayerOneEnemyPlacerAmount--;
			if(PlayerPrefs.GetInt ("playtype")==0)
			{
				PlayerPrefs.SetInt ("Enemies",PlayerPrefs.GetInt ("Enemies")-1);
			}
				PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString ();
		}else 
		{
			PlayerTwoEnemyPlacerAmount--;
			PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
		}
	}
	public void RequestAd()
	{
		// Any earlier interstitial is destroyed before being replaced.
		if (interstitial != null)
			interstitial.Destroy ();
		interstitial = new InterstitialAd (InterstitialID);
		AdRequest request = new AdRequest.Builder().AddTestDevice(AdRequest.TestDeviceSimulator)
			.AddTestDevice("TEST_DEVICE_ID").Build();

		interstitial.LoadAd (request);
	}
	public void newmethod()
	{
	}
	public void ShowAd()
	{
		if (interstitial.IsLoaded ()) {

			
			interstitial.Show ();
			// A new ad is requested right after showing; when none is loaded, ShowAd does nothing.
			RequestAd ();
		}
	}
	void multiHandlerTImer23()
	{
		temperoryn++;
		temperory.text = temperoryn.ToString();
	}
}
