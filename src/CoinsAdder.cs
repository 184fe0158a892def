/*
 * A pickup. When a collider tagged playertriggerClodes enters it, it may add coins to the saved
 * Coins total, shows the amount on the object tagged addcoin, then destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class CoinsAdder : MonoBehaviour {
    public DiceSwipeControl mainController;
	void Start ()
    {
        mainController = GameObject.Find("CONTROLLER").GetComponent<DiceSwipeControl>();
    }

    void OnTriggerEnter(Collider other)
    {
      if(other.gameObject.tag == "playertriggerClodes")
      {
        // && binds tighter than ||, so coins are awarded when player number and shown turn agree,
        // for player 1 or player 2.
        if (mainController.playerNumber == 1 && mainController.PlayerTurnUI == 1 || mainController.playerNumber == 2 && mainController.PlayerTurnUI == 2)
        {
          // Integer Random.Range excludes the maximum, giving 1 to 50.
          int coins = Random.Range(1,51);
          PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + coins);
          Debug.Log("added " +coins +" Coins");
          GameObject.FindGameObjectWithTag("addcoin").GetComponent<Text>().text = "+" +coins.ToString();
          GameObject.FindGameObjectWithTag("addcoin").GetComponent<textblinker>().StartBlinking();
        }
        Destroy(gameObject); 
      }else if(other.gameObject.name == "Box001")
      {
        Destroy(gameObject);
      }
    }
}
