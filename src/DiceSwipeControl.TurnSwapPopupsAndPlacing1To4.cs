/*
 * Hands the turn from one player to the other and runs the enemy-placing board: a grid of
 * EnemyPlacer squares, each with a child Text label that records what the square holds.
 * Swappingcontrolles re-arms traps and powerups, closes the placer panel and flips PlayerTurnUI.
 * It then moves the camera, enables only the incoming player's dice, shield, placer and auto
 * controls, relabels the outgoing player's squares, and starts either an auto roll or the turn
 * timer. Each PlacingEnemiesN handler refuses a square whose label is already E, T, P1, P2 or
 * P1&2, and refuses a point that would give five enemies in a row; otherwise it spawns an enemy on
 * the matching point and spends one of the acting player's placer charges. The popup closers hide
 * the success or error popup and either bring the squares back for another try or end placing.
 * State is shared through the label text, the Aquired parent names, and the occupied fields that
 * remember what each player token covers.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.SceneManagement;





public partial class DiceSwipeControl : MonoBehaviour
{

    /// <summary>
    /// Ends one turn and starts the other. When PlayerTurnUI is 1 on entry, control passes to
    /// player two and player one's squares are relabelled. For any other value the roles are
    /// reversed.
    /// </summary>
    public void Swappingcontrolles()
    {


        // Child 0 of each trap is switched back on. Null slots in the trap arrays are skipped, so
        // those arrays may contain empty entries.
        for (int i = 0; i < firetraps.Length; i++)
        {
            if (firetraps[i] != null)
            {
                firetraps[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }

        for (int i = 0; i < fantraps.Length; i++)
        {
            if (fantraps[i] != null)
            {
                fantraps[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }

        for (int i = 0; i < needletraps.Length; i++)
        {
            if (needletraps[i] != null)
            {
                needletraps[i].transform.GetChild(0).gameObject.SetActive(true);
            }
        }

        // For teleport powerups the objects themselves are activated, not a child as with the
        // traps.
        for (int i = 0; i < telportPowerups.Length; i++)
        {
            if (telportPowerups[i] != null)
            {
                telportPowerups[i].SetActive(true);
            }
        }

        // Game speed is set back to normal so the timed invokes scheduled below count down at the
        // usual rate.
        Time.timeScale = 1f;
        // runSoundStooper runs first after runmusictime seconds and then every runmusictime1
        // seconds. This call does not cancel an earlier schedule of the same method.
        InvokeRepeating("runSoundStooper", runmusictime, runmusictime1);
        // Every placer square is reactivated and the placer panel and both of its popups are
        // closed, so the new turn starts with no placement left open.
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(true);
        }
        PlaceEnemyCloser();
        PlaceEnemyOPnerGameObject.SetActive(false);
        SuccessForEnemyPlacer.SetActive(false);
        ErrorForEnemyPlacer.SetActive(false);




        //adjusting the players positions

        if (playerOneCurrentValue != playerTwoCurrentValue)
        {
            // Positions are only adjusted when the two players hold different values; with equal
            // values both movers are left alone.
            playerOneMoverScript.adjustingplayerposition();
            playerTwoMoverScript.adjustingplayerposition();
        }


        // With quickgame 0 the UI is enabled at once; otherwise showmultiUI is invoked by name two
        // seconds later.
        if (PlayerPrefs.GetInt("quickgame") == 0)
        {
            UI.enabled = true;
        }
        else
        {
            Invoke("showmultiUI", 2f);
        }



        if (PlayerTurnUI == 1)
        {
            //player one turn

            if (playerTwoCurrentValue > 42)
            {
                // The incoming player's value picks the camera flag: above 42 sets movenowup,
                // otherwise movenowdown. For example, 43 moves the camera up and 42 moves it down.
                newcamera.movenowup = true;
            }
            else
            {
                newcamera.movenowdown = true;
            }
            // Player two becomes the player on turn. Only player two's timer and dice are enabled,
            // and player one's timer is switched off.
            PlayerTurnUI = 2;
            playerTwoTimer.enabled = true;
            playerOneTimer.enabled = false;
            playerTwoDice.gameObject.GetComponent<Button>().interactable = true;
            // Shield and placer buttons open only while the incoming player still holds shields or
            // placer charges. Player one's two buttons are closed on the following lines either
            // way.
            if (playerTwoMoverScript.numberofShield > 0)
            {
                playerTwoShieldButton.interactable = true;
            }
            if (PlayerTwoEnemyPlacerAmount > 0)
            {
                playerTwoPlacerButton.interactable = true;
            }
            playerOneShieldButton.interactable = false;
            playerOnePlacerButton.interactable = false;
            // Player two's auto toggle is offered only when playtype is 1, while player one's is
            // always disabled here.
            if (PlayerPrefs.GetInt("playtype") == 1)
            {
                playerTwoAuto.interactable = true;
            }
            playerOneAuto.interactable = false;

            PlayerTwoArrow.SetActive(true);

            // The orbit camera is pointed at the incoming player.
            Cameramain.GetComponent<MouseOrbit>().target = Playertwo.transform;




            for (int i = 0; i < PointsofLudo.Length; i++)
            {
            }



            for (int i = 0; i < playerTwoCurrentValue; i++)
            {
            }
            // A recorded position of 0 is skipped, so square 0 is never restored. Otherwise the
            // square player one left gets back the label saved in playerOneOccupied when player
            // one arrived. E and T get their sprites with hidden text, P2 becomes player two's
            // marker again, and anything else is treated as a plain square number.
            if (playerOneOccupiedPosition != 0)
            {
                Debug.Log("player one occupied ext is " + (playerOneOccupied));
                if (playerOneOccupied == "E")
                {
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                }
                else if (playerOneOccupied == "T")
                {
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceTeleport;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                }
                else if (playerOneOccupied == "P2")
                {
                    // The square was shared with player two, so it returns to player two's
                    // white-on-red P2 marker. p2temp, saved in the other branch when player two
                    // joined player one's square, gives player two's record back the label lying
                    // under it.
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P2";
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.GetComponent<Image>().color = Color.red;
                    playerTwoOccupied = p2temp;
                }
                else
                {
                    // Example: if player one had landed on square 7, playerOneOccupied holds "7",
                    // and square 7 is redrawn with the general sprite and a red 7 on white.
                    EnemyPlacer[playerOneOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceGeneral;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = (playerOneOccupiedPosition).ToString();
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.red;
                    EnemyPlacer[playerOneOccupiedPosition].gameObject.GetComponent<Image>().color = Color.white;
                }

            }

            // Marks the square player one now stands on. Its current label is saved in
            // playerOneOccupied first, so it can be put back when player one leaves.
            if (EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2")
            {
                // Shared square: p1temp keeps what player two's record held, player one's record
                // becomes P2 and player two's becomes P1. Whichever player leaves first therefore
                // restores the other's marker, and the square shows P1&2 in black.
                p1temp = playerTwoOccupied;
                playerOneOccupiedPosition = playerOneCurrentValue;
                playerOneOccupied = EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;
                playerTwoOccupiedPosition = playerTwoCurrentValue;
                playerTwoOccupied = "P1";
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P1&2";
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;

            }
            else
            {
                // Plain case: for square 7 showing "7", playerOneOccupied becomes "7" and the
                // square shows P1 in black on green.
                playerOneOccupiedPosition = playerOneCurrentValue;
                playerOneOccupied = EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P1";
                EnemyPlacer[playerOneCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
                EnemyPlacer[playerOneCurrentValue].gameObject.GetComponent<Image>().color = Color.green;

            }

        }

        else
        {

            //player two turn

            if (playerOneCurrentValue > 42)
            {
                // Mirrors the branch above with the roles swapped: player one's value picks the
                // camera direction and player one gets the turn.
                newcamera.movenowup = true;
            }
            else
            {
                newcamera.movenowdown = true;
            }
            PlayerTurnUI = 1;
            playerTwoTimer.enabled = false;
            playerOneTimer.enabled = true;
            playerOneDice.gameObject.GetComponent<Button>().interactable = true;
            if (playerOneMoverScript.numberofShield > 0)
            {
                playerOneShieldButton.interactable = true;
            }
            if (PlayerOneEnemyPlacerAmount > 0)
            {
                playerOnePlacerButton.interactable = true;
            }
            playerTwoShieldButton.interactable = false;
            playerTwoPlacerButton.interactable = false;
            // Player one's auto toggle is offered here without the playtype check that player
            // two's gets.
            playerTwoAuto.interactable = false;
            playerOneAuto.interactable = true;

            PlayerOneArrow.SetActive(true);

            // The orbit camera follows player one for the new turn.
            Cameramain.GetComponent<MouseOrbit>().target = PlayerOne.transform;


            for (int i = 0; i < PointsofLudo.Length; i++)
            {
            }



            for (int i = 0; i < playerTwoCurrentValue; i++)
            {
            }
            // Player two's previous square is restored from playerTwoOccupied the same way as
            // player one's above, with P1 in place of P2.
            if (playerTwoOccupiedPosition != 0)
            {
                if (playerTwoOccupied == "E")
                {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceEnemy;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                }
                else if (playerTwoOccupied == "T")
                {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceTeleport;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                }
                else if (playerTwoOccupied == "P1")
                {
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P1";
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
                    // p1temp was saved when player one joined player two's square. It returns
                    // player one's record to the label under this square now that player two has
                    // moved off it.
                    playerOneOccupied = p1temp;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.GetComponent<Image>().color = Color.green;
                }
                else
                {
                    EnemyPlacer[playerTwoOccupiedPosition].GetComponent<Image>().sprite = EnemyPlaceGeneral;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = (playerTwoOccupiedPosition).ToString();
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.red;
                    EnemyPlacer[playerTwoOccupiedPosition].gameObject.GetComponent<Image>().color = Color.white;
                }

            }

            // Player two's new square: if player one already stands there, the two share it as
            // P1&2 and p2temp holds player one's covered label. Otherwise the label is saved and
            // the square shows P2 in white on red.
            if (EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1")
            {
                p2temp = playerOneOccupied;
                playerTwoOccupiedPosition = playerTwoCurrentValue;
                playerTwoOccupied = EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;
                playerOneOccupiedPosition = playerOneCurrentValue;
                playerOneOccupied = "P2";
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P1&2";
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.black;
            }
            else
            {
                playerTwoOccupiedPosition = playerTwoCurrentValue;
                playerTwoOccupied = EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text;
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "P2";
                EnemyPlacer[playerTwoCurrentValue].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.white;
                EnemyPlacer[playerTwoCurrentValue].gameObject.GetComponent<Image>().color = Color.red;

            }



        }



        // Both timer rings start full and in their player colours. diceAnimationSteps is cleared so
        // the dice animation of the new turn starts from zero.
        playerOneTimer.fillAmount = 1;
        playerTwoTimer.fillAmount = 1;
        playerOneTimer.color = playeronecolor;
        playerTwoTimer.color = playertwocolor;
        diceAnimationSteps = 0;



        // PlayerTurnUI now names the incoming player. With quickgame 1, an auto roll is scheduled
        // after six seconds, but only on the instance whose playerNumber matches that player; with
        // auto on and a different playerNumber, nothing is scheduled. Without quickgame, auto
        // rolls after one second. With auto off, startTimer runs every 0.2 seconds.
        if (PlayerTurnUI == 2)
        {

            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                if (playerTwoAuto.isOn)
                {
                    if (playerNumber == 2)
                    {
                        Invoke("automovetime", 6f);
                    }
                   
                }
                else
                {
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            }
            else
            {
                if (playerTwoAuto.isOn)
                {
                    Invoke("automovetime", 1f);
                }
                else
                {
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            }



        }
        else
        {

            // Makes the same choice for player one, with playerNumber 1 gating the quickgame auto
            // roll.
            if (PlayerPrefs.GetInt("quickgame") == 1)
            {
                if (playerOneAuto.isOn)
                {
                    if (playerNumber == 1)
                    {
                        Invoke("automovetime", 6f);
                    }
                    
                }
                else
                {
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            }
            else
            {
                if (playerOneAuto.isOn)
                {
                    Invoke("automovetime", 1f);
                }
                else
                {
                    InvokeRepeating("startTimer", .2f, .2f);
                }
            }

        }
        // The turn sound plays on every swap. With quickgame 1, multiPlayerHnadler is called only
        // after all of the local turn state above has been set.
        TurnGrantedSound.Play();

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            multiPlayerHnadler();
        }





    }


    /// <summary>
    /// Invoked by name from Swappingcontrolles to roll for a player whose auto toggle is on.
    /// </summary>
    public void automovetime()
    {
        DiceRoll();
    }
  
    /// <summary>
    /// Each of these helpers rolls only while its player's auto toggle reads off; with the toggle
    /// on, the call does nothing.
    /// </summary>
    public void toggelhelperp1()
    {
        if (!playerOneAuto.isOn)
        {
            DiceRoll();
        }
    }

    public void toggelhelperp2()
    {
        if (!playerTwoAuto.isOn)
        {
            DiceRoll();
        }
    }



    /// <summary>
    /// Closes the error popup from a refused placement. It also reactivates every placer square,
    /// which the PlacingEnemies handlers hid before opening that popup, so another square can be
    /// chosen.
    /// </summary>
    public void ErrorPopupCloser()
    {
        beepaudio.Play();
        ErrorForEnemyPlacer.SetActive(false);
        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(true);

        }

    }

    /// <summary>
    /// Continues after a successful placement. An interactable playerOnePlacerButton marks the
    /// placement as player one's, the same test the PlacingEnemies handlers use to choose whose
    /// charge to spend.
    /// </summary>
    public void SuccesPopupCloser()
    {
        beepaudio.Play();

        if (playerOnePlacerButton.interactable)
        {
            // With no charges left, the popup stays open and its text switches to ErrorText2,
            // which SuccesPopupQuit later sets back to SuccessText2. With charges left, the popup
            // closes and the squares return for another placement.
            if (PlayerOneEnemyPlacerAmount == 0)
            {
                SuccessTextForEnemyPlacer.text = ErrorText2;
            }
            else
            {
                SuccessForEnemyPlacer.SetActive(false);
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(true);

                }

            }

        }

        else
        {
            if (PlayerTwoEnemyPlacerAmount == 0)
            {
                SuccessTextForEnemyPlacer.text = ErrorText2;
            }
            else
            {
                SuccessForEnemyPlacer.SetActive(false);

                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(true);

                }

            }

        }



    }

    /// <summary>
    /// Ends placing. It closes the success popup and the placer panel, resets the popup text that
    /// SuccesPopupCloser may have changed to ErrorText2, and calls PlaceEnemyCloser.
    /// </summary>
    public void SuccesPopupQuit()
    {
        beepaudio.Play();
        SuccessForEnemyPlacer.SetActive(false);

        for (int i = 0; i < EnemyPlacer.Length; i++)
        {
            EnemyPlacer[i].SetActive(true);

        }
        PlaceEnemyOPnerGameObject.SetActive(false);

        SuccessTextForEnemyPlacer.text = SuccessText2;
        PlaceEnemyCloser();

        // Each player's placer button is closed once that player's charges reach zero, whichever
        // player was placing.
        if (PlayerOneEnemyPlacerAmount == 0)
        {
            playerOnePlacerButton.interactable = false;
        }
        if (PlayerTwoEnemyPlacerAmount == 0)
        {
            playerTwoPlacerButton.interactable = false;
        }



    }

    public void BeepSound()
    {
        beepaudio.Play();
    }

    //enemy placer

    public void PlacingEnemies1()
    {
        // Square 1 never takes an enemy; this handler only logs and changes no state.
        Debug.Log("can't place enemy on first point ");
    }

    /// <summary>
    /// Places an enemy for square 2, which maps to enemy point 0 (the square number minus 2).
    /// </summary>
    public void PlacingEnemies2()
    {

        Debug.Log("tester is here");
        // Point 0 has no points before it, so the only run to check is points 1 to 4. If all four
        // parents are named Aquired, an enemy at point 0 would make five in a row. A refusal here
        // only logs: the squares stay shown and no popup opens.
        if (EnemiesPoints[1].transform.parent.name == "Aquired" && EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {



            // A label of E, T, P1, P2 or P1&2 means the square already holds an enemy, a teleport
            // or a player token, so placing is refused. All squares are hidden and the error popup
            // shows ErrorText1 until ErrorPopupCloser brings them back.
            if (EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                // With quickgame 1, the square number and point index are passed to onlinePart
                // before the local spawn.
                if (PlayerPrefs.GetInt("quickgame") == 1)
                {
                    onlinePart.EnemyPlacerMultiplayer(2, 0);
                }

                // The enemy is spawned at point 0's position and rotation and parented under that
                // point's parent. The parent is then renamed Aquired, the name every run check
                // reads.
                g = Instantiate(EnimesPrefab[0], EnemiesPoints[0].transform.position, EnemiesPoints[0].transform.rotation);
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[0].transform.parent;
                g.transform.parent = EnemiesPoints[0].transform.parent.gameObject.transform;
                EnemiesPoints[0].transform.parent.gameObject.name = "Aquired";

                // The square's label becomes E, with clear text and the enemy sprite. Later calls
                // then refuse this square, and Swappingcontrolles restores it as E after a player
                // leaves it.
                EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                EnemyPlacer[2].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[2].GetComponent<Image>().sprite = EnemyPlaceEnemy;


                // All squares are hidden while the success popup is shown.
                for (int i = 0; i < EnemyPlacer.Length; i++)
                {
                    EnemyPlacer[i].SetActive(false);

                }

                // An interactable player one placer button means player one is placing; otherwise
                // player two's charge is spent. Only player one's placements, and only under
                // playtype 0, also lower the Enemies count stored in PlayerPrefs.
                if (playerOnePlacerButton.interactable)
                {
                    PlayerOneEnemyPlacerAmount--;
                    if (PlayerPrefs.GetInt("playtype") == 0)
                    {
                        PlayerPrefs.SetInt("Enemies", (PlayerPrefs.GetInt("Enemies") - 1));
                    }

                    PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                }
                else
                {
                    PlayerTwoEnemyPlacerAmount--;
                    PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                }

                // Shows the success popup; SuccesPopupCloser or SuccesPopupQuit decides what
                // follows.
                SuccessForEnemyPlacer.SetActive(true);
            }
        }

       


       
    }

    /// <summary>
    /// Square 3, enemy point 1. Point 1 could complete two runs: points 2 to 5, or point 0 with
    /// points 2 to 4. Either one refuses the placement with only a log.
    /// </summary>
    public void PlacingEnemies3()
    {

        if (EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired" && EnemiesPoints[5].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }
        else
        {
            if (EnemiesPoints[2].transform.parent.name == "Aquired" && EnemiesPoints[3].transform.parent.name == "Aquired" && EnemiesPoints[4].transform.parent.name == "Aquired" && EnemiesPoints[0].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
            }
            else
            {



                // Applies the same occupied-label refusal as the square 2 handler.
                if (EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                    // Passes square 3 and point 1 to onlinePart when quickgame is 1.
                    if (PlayerPrefs.GetInt("quickgame") == 1)
                    {
                        onlinePart.EnemyPlacerMultiplayer(3, 1);
                    }

                    // The spawn, the Aquired mark, the label, the hiding and the charge spending
                    // follow the square 2 handler, using point 1 and square 3.
                    g = Instantiate(EnimesPrefab[0], EnemiesPoints[1].transform.position, EnemiesPoints[1].transform.rotation);
                    g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[1].transform.parent;
                    g.transform.parent = EnemiesPoints[1].transform.parent.gameObject.transform;
                    EnemiesPoints[1].transform.parent.gameObject.name = "Aquired";

                    EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                    EnemyPlacer[3].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                    EnemyPlacer[3].GetComponent<Image>().sprite = EnemyPlaceEnemy;




                    for (int i = 0; i < EnemyPlacer.Length; i++)
                    {
                        EnemyPlacer[i].SetActive(false);

                    }

                    if (playerOnePlacerButton.interactable)
                    {
                        PlayerOneEnemyPlacerAmount--;
                        if (PlayerPrefs.GetInt("playtype") == 0)
                        {
                            PlayerPrefs.SetInt("Enemies", (PlayerPrefs.GetInt("Enemies") - 1));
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
        }
    
    }


    /// <summary>
    /// Square 4, enemy point 2. Its checks use placerIndex and pointIndex instead of fixed numbers.
    /// </summary>
    public void PlacingEnemies4()
    {
        // placerIndex is the square number and pointIndex is its point index (placerIndex - 2).
        // With placerIndex 4, pointIndex is 2.
        int placerIndex = 4;
        int pointIndex = 2;










        // With pointIndex 2, three windows are checked: points 3 to 6, points 1 and 3 to 5, and
        // points 0, 1, 3 and 4. If any window is fully taken, point 2 would make a fifth
        // consecutive enemy.
        if (EnemiesPoints[pointIndex+1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex+4].transform.parent.name == "Aquired")
        {
            Debug.Log("sorry can't place more than 4 consective points");
        }

        else
        {
            if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 3].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex -1].transform.parent.name == "Aquired")
            {
                Debug.Log("sorry can't place more than 4 consective points");
            }

            else
            {
                if (EnemiesPoints[pointIndex + 1].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex + 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 2].transform.parent.name == "Aquired" && EnemiesPoints[pointIndex - 1].transform.parent.name == "Aquired")
                {
                    Debug.Log("sorry can't place more than 4 consective points");
                }

                else
                {

                    // A refused square hides all placer squares and shows ErrorText1, as for
                    // squares 2 and 3.
                    if (EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "E" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "T" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P2" || EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text == "P1&2")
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
                            // Sends 4 and 2 to onlinePart when quickgame is 1.
                            onlinePart.EnemyPlacerMultiplayer(placerIndex, pointIndex);
                        }


                        // Spawns at point 2 and renames point 2's parent to Aquired, which the run
                        // checks in the square 2 and square 3 handlers also read.
                        g = Instantiate(EnimesPrefab[0], EnemiesPoints[pointIndex].transform.position, EnemiesPoints[pointIndex].transform.rotation);
                        g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[pointIndex].transform.parent;
                        g.transform.parent = EnemiesPoints[pointIndex].transform.parent.gameObject.transform;
                        EnemiesPoints[pointIndex].transform.parent.gameObject.name = "Aquired";

                        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                        EnemyPlacer[placerIndex].transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                        EnemyPlacer[placerIndex].GetComponent<Image>().sprite = EnemyPlaceEnemy;




                        for (int i = 0; i < EnemyPlacer.Length; i++)
                        {
                            EnemyPlacer[i].SetActive(false);

                        }

                        // Spends a charge as the other squares do: player one's when its placer
                        // button is interactable, with the PlayerPrefs Enemies count lowered only
                        // under playtype 0.
                        if (playerOnePlacerButton.interactable)
                        {
                            PlayerOneEnemyPlacerAmount--;
                            if (PlayerPrefs.GetInt("playtype") == 0)
                            {
                                PlayerPrefs.SetInt("Enemies", (PlayerPrefs.GetInt("Enemies") - 1));
                            }

                            PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();

                        }
                        else
                        {
                            PlayerTwoEnemyPlacerAmount--;
                            PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
                        }

                        // Opens the success popup, leaving the next step to SuccesPopupCloser or
                        // SuccesPopupQuit.
                        SuccessForEnemyPlacer.SetActive(true);
                    }
                }
            }



          
        }






    }

}
