/*
 * Runs the in-match menus (pause, enemy placement, return to main menu) and the path from a dice
 * roll to a finished move in a two-player board race. A repeating turn timer drains the fill image
 * of the player on turn and rolls automatically at zero. A roll draws diceCount, plays a
 * self-restarting sprite animation, and then calls movetime. movetime builds that player's
 * waypoint list from PointsofLudo, advances the stored position, and flags enemy, teleport or
 * punch events. An exception while building the path, such as an index past the end of the board,
 * ends in the win menu. After the move, FinalStepOfMove passes control to Swappingcontrolles,
 * either after a delay or, in a quick game, once both ReachP1 and ReachP2 are set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class DiceSwipeControl : MonoBehaviour
{
    /// <summary>
    /// Shows the enemy-placement panel and its back button and hides the same objects the pause
    /// menu hides; PlaceEnemyCloser undoes exactly these changes. Unlike OpenPauseMenu, it leaves
    /// Time.timeScale alone.
    /// </summary>
    public void PlaceEnemyopner()
    {
        beepaudio.Play();
        PlaceEnemyOPnerGameObject.SetActive(true);

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
        {
            ObjectsToHideForPauseMenu[i].SetActive(false);

         }
         EnemyPlacerBackButton.SetActive(true);
    }

    /// <summary>
    /// Reverses PlaceEnemyopner: every hidden object comes back before the panel and its back
    /// button are turned off.
    /// </summary>
    public void PlaceEnemyCloser()
    {
        beepaudio.Play();
        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
        {
            ObjectsToHideForPauseMenu[i].SetActive(true);

        }
        PlaceEnemyOPnerGameObject.SetActive(false);
        EnemyPlacerBackButton.SetActive(false);
    }

    /// <summary>
    /// Hides the in-game objects and shows the pause menu. The clock is frozen (timeScale 0) only
    /// outside a quick game, so in a quick game Invoke timers and coroutines keep running while the
    /// menu is up.
    /// </summary>
    public void OpenPauseMenu()
    {
        beepaudio.Play();
        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
        {
       
            ObjectsToHideForPauseMenu[i].SetActive(false);

        }

        //quick game
       if(PlayerPrefs.GetInt("quickgame") != 1)
        {
            Time.timeScale = 0;
        }
       
        PauseMenu.SetActive(true);
    }

    public void BackTOMainMenu()
    {
        // In a quick game the stored flag is cleared to 0 before the online match is closed, so
        // later reads of "quickgame" no longer see a quick game.
        if(PlayerPrefs.GetInt("quickgame") == 1)
        {
            PlayerPrefs.SetInt("quickgame", 0);
            onlinePart.ClosingUnfinishMatch();
        }

        beepaudio.Play();
        // Time.timeScale is global and survives a scene change, so a 0 left by the pause menu or a
        // 3 set in movetime must be reset before loading.
        Time.timeScale = 1;
        ShowAd();
        UIwin.enabled = false;
        chatCanvas.enabled = false;
        UI.enabled = false;
        // The level change itself is done by the LoadLevelOnClick component on Loading, after the
        // three canvases are hidden.
        Loading.GetComponent<LoadLevelOnClick>().ChangeLevel();
        
    }

    /// <summary>
    /// Restores the hidden objects and closes the pause menu. timeScale is set to 1
    /// unconditionally, which also drops a triple speed set in movetime.
    /// </summary>
    public void Resume()
    {
        beepaudio.Play();

        for (int i = 0; i < ObjectsToHideForPauseMenu.Length; i++)
        {

            ObjectsToHideForPauseMenu[i].SetActive(true);

        }

        Time.timeScale = 1;
        PauseMenu.SetActive(false);

    }

    /// <summary>
    /// One tick of the turn timer, run repeatedly (DiceRoll cancels it by name). Each tick takes
    /// 0.01 off the fill image of the player on turn, so a full bar empties in about 100 ticks.
    /// PlayerTurnUI values other than 1 or 2 do nothing.
    /// </summary>
    void startTimer()
    {
        if(PlayerTurnUI == 1)
        {
            playerOneTimer.fillAmount = playerOneTimer.fillAmount - 0.01f;

            // Image.fillAmount is clamped to 0..1, so subtracting past zero leaves exactly 0 and
            // this equality test fires. Where DiceRoll runs, it cancels startTimer, so later ticks
            // cannot roll again.
            if(playerOneTimer.fillAmount == 0)      // When player one timer is at the zero level, dice roll will automatically activate
            {
                // auto play
                if (PlayerPrefs.GetInt("quickgame") != 1)
                {
                    DiceRoll();
                    playerOneAuto.isOn = true;
                }
                else
                {
                    if (playerNumber == 1)
                    {
                        DiceRoll();
                        playerOneAuto.isOn = true;
                    }
                }
            }
            
           else if(playerOneTimer.fillAmount < 0.3f)      // When Time reach 5 seconds for player one that timer image switch to red !
            {
                // The warning sound plays on every tick while the bar is below 0.3 and above 0,
                // not just once.
                TimerSound.Play();
                playerOneTimer.color = Color.red;
            }
            
        }


        else if(PlayerTurnUI == 2)
        {
            playerTwoTimer.fillAmount = playerTwoTimer.fillAmount - 0.01f;

            if (playerTwoTimer.fillAmount == 0)      // When player two timer is at the zero level, dice roll will automatically activate
            {
                // auto play
                if (PlayerPrefs.GetInt("quickgame") != 1)
                {
                    DiceRoll();
                    playerTwoAuto.isOn = true;
                }
                else
                {
                    if (playerNumber == 2)
                    {
                        DiceRoll();
                        playerTwoAuto.isOn = true;
                    }
                }
            }
            else if(playerTwoTimer.fillAmount < 0.3f)        // When Time reach 5 seconds for player two that timer image switch to red !
            {
                TimerSound.Play();
                playerTwoTimer.color = Color.red;
            }
        }

    }

    /// <summary>
    /// Starts a roll for the player on turn. It hides the arrows, stops the turn timer, draws
    /// diceCount, locks both dice buttons so no second roll can begin, and starts the animation
    /// that ends in movetime.
    /// </summary>
    public void DiceRoll()          // Main function that player have to call to get some action 
    {
        // Turn off player dice arrow.
        PlayerOneArrow.SetActive(false);    
        PlayerTwoArrow.SetActive(false);

        //Turn off dice timer when user touch dice button
        CancelInvoke("startTimer");

        // The int overload of Random.Range excludes the upper bound, so diceCount runs from
        // MinValueOfDice to MaxValueOfDice - 1; for example, 1 and 7 give 1 to 6. Diceanimation
        // indexes FinalDiceSprites with diceCount - 1, and movetime builds a path only for 1 to 6.
        diceCount = UnityEngine.Random.Range(MinValueOfDice,MaxValueOfDice);

        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerOneDice.gameObject.GetComponent<Button>().interactable = false;
        StartCoroutine(Diceanimation());
        DiceRollSound.Play();
        //Start TurnBase and distribute DiceCount value
        if (onlinePart != null)
        {
            // The rolled value goes to onlinePart only when one is assigned; this is the one step
            // DiceRollmultiplayer does not have.
            onlinePart.TurnBaseMatchStart(diceCount);
        }

        // make all gameobject layer traps off's image


        for (int i = 0; i < firetraps.Length; i++)
        {
            // A trap shows its image through child 0, which is switched off for every non-null
            // trap; null slots in the arrays are skipped.
            if(firetraps[i] != null)
            {
                firetraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }
           
        }

        for (int i = 0; i < fantraps.Length; i++)
        {
            if (fantraps[i] != null)
            {
                fantraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < needletraps.Length; i++)
        {
            if (needletraps[i] != null)
            {
                needletraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }

        // Teleport power-ups are hidden as whole objects, not through a child.
        for (int i = 0; i < telportPowerups.Length; i++)
        {
            if (telportPowerups[i] != null)
            {
                telportPowerups[i].SetActive(false);
            }
        }
    
    }

    /// <summary>
    /// Does the same steps as DiceRoll, drawing its own diceCount, but never calls
    /// onlinePart.TurnBaseMatchStart.
    /// </summary>
    public void DiceRollmultiplayer()          // Main function that player have to call to get some action 
    {
        // Turn off player dice arrow.
        PlayerOneArrow.SetActive(false);
        PlayerTwoArrow.SetActive(false);

        //Turn off dice timer when user touch dice button
        CancelInvoke("startTimer");

        diceCount = UnityEngine.Random.Range(MinValueOfDice, MaxValueOfDice);

        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerOneDice.gameObject.GetComponent<Button>().interactable = false;
        StartCoroutine(Diceanimation());
        DiceRollSound.Play();

        // make all gameobject layer traps off's image


        for (int i = 0; i < firetraps.Length; i++)
        {
            if (firetraps[i] != null)
            {
                firetraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }

        }

        for (int i = 0; i < fantraps.Length; i++)
        {
            if (fantraps[i] != null)
            {
                fantraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < needletraps.Length; i++)
        {
            if (needletraps[i] != null)
            {
                needletraps[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }

        for (int i = 0; i < telportPowerups.Length; i++)
        {
            if (telportPowerups[i] != null)
            {
                telportPowerups[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Shows random faces on the dice of the player on turn, then the face for diceCount, and after
    /// one more second hands diceCount to movetime. It does nothing when PlayerTurnUI is neither 1
    /// nor 2.
    /// </summary>
    IEnumerator Diceanimation()
    {
        if(PlayerTurnUI == 1)
        {
            // Random.Range(0, 5) excludes 5, so the spinning faces come only from DiceSprites[0]
            // to DiceSprites[4].
            playerOneDice.sprite = DiceSprites[ UnityEngine.Random.Range(0,5)];
            yield return new WaitForSeconds(0.01f);

            // Each pass starts a new copy of this coroutine and bumps diceAnimationSteps, so about
            // 30 frames of 0.01 s play before the final face shows. diceAnimationSteps is never
            // reset here, so later rolls depend on it being reset elsewhere.
            if (diceAnimationSteps < 30)
            {
                StartCoroutine(Diceanimation());
                diceAnimationSteps++;
            }
            else
            {
                // FinalDiceSprites is indexed from zero, so a roll of 6 shows FinalDiceSprites[5].
                playerOneDice.sprite = FinalDiceSprites[diceCount-1];
                yield return new WaitForSeconds(1f);
                // StopAllCoroutines ends every coroutine on this component, not only this
                // animation, before movetime is called.
                StopAllCoroutines();
                movetime(diceCount);
            }
         
        }
        
        else if(PlayerTurnUI == 2)
        {
            playerTwoDice.sprite = DiceSprites[ UnityEngine.Random.Range(0,5)];
            yield return new WaitForSeconds(0.01f);

            if (diceAnimationSteps < 30)
            {
                StartCoroutine(Diceanimation());
                diceAnimationSteps++;
            }
            else
            {
                playerTwoDice.sprite = FinalDiceSprites[diceCount-1];
                yield return new WaitForSeconds(1f);
                StopAllCoroutines();
                movetime(diceCount);
            }
        }
        
        

    }

    /// <summary>
    /// Builds a waypoint list for the player on turn, starts that player's mover along it, advances
    /// the stored position and arms landing effects. A PlayerTurnUI of 1 selects player one, and
    /// any other value goes to player two. At the end the main UI canvas is disabled; showmultiUI
    /// turns it back on.
    /// </summary>
    public void movetime(int diceCount)
    {
        timetext2.text = "setting time to 10";
        // Triple speed is used only when both fastforward and multifastforwordon are set;
        // otherwise timeScale is left as it was. The two timetext2 lines only write status text
        // around this step.
        if (fastforward && multifastforwordon)
        {
            Time.timeScale = 3;
        }
        timetext2.text = "seted time to 10";

        // Background music is muted while the run music plays; runSoundStooper later fades the run
        // music and restores the background volume.
        backgroundnewMusic.volume = 0f;
        runMusic.volume = 0.074f;
        runMusic.Play();
        // canside is cleared on both movers, not only on the one about to move.
        playerOneMoverScript.canside = false;
        playerTwoMoverScript.canside = false;
        
        if (PlayerTurnUI == 1)
        {
            // Only player one's turn changes the move counter and the score.
            move = move + 1;
            movetext.GetComponent<Text>().text = "Total Moves: " + move;
            // 200 is deducted only while the score is above 50. A score of 250 becomes 50, and
            // after that nothing more is taken until the score rises again.
            if (score > 50){
                score = score -200;
                Scoretext.GetComponent<Text>().text = "Score: " + score;
            }

            Debug.Log(diceCount+" dice value is");

            // Every path square is read from PointsofLudo, so a roll that would run past its end
            // throws. The catch below treats that, or any other exception in this block, as a win
            // for player one. playerOneCurrentValue is updated only after the path is filled, so a
            // throw leaves it unchanged.
            try
            {
                if (diceCount == 1)
                {
                    // Each case makes a new array of diceCount entries holding squares
                    // playerOneCurrentValue to playerOneCurrentValue + diceCount - 1. For example,
                    // position 3 and a roll of 4 give squares 3, 4, 5 and 6.
                    playerOneMoverScript.points = new Transform[1];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }

                    // For a roll of 1, (diceCount - 1) is 0, so this is the same square,
                    // playerOneCurrentValue, that the other cases start from.
                    playerOneMoverScript.points[0] = PointsofLudo[(diceCount - 1) + playerOneCurrentValue].transform;
                }
                else
                if (diceCount == 2)
                {
                    playerOneMoverScript.points = new Transform[2];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }

                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue  + 1].transform;


                }
                else
                if (diceCount == 3)
                {
                    playerOneMoverScript.points = new Transform[3];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }

                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue  + 2].transform;

                }
                else
                if (diceCount == 4)
                {
                    playerOneMoverScript.points = new Transform[4];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }

                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;

                }
                else
                if (diceCount == 5)
                {
                    playerOneMoverScript.points = new Transform[5];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }

                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue ].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;
                    playerOneMoverScript.points[4] = PointsofLudo[playerOneCurrentValue + 4].transform;

                }
                else
                if (diceCount == 6)
                {
                    playerOneMoverScript.points = new Transform[6];
                    for (int i = 0; i < playerOneMoverScript.points.Length; i++)
                    {
                        playerOneMoverScript.points[i] = null;
                    }
                    playerOneMoverScript.points[0] = PointsofLudo[playerOneCurrentValue ].transform;
                    playerOneMoverScript.points[1] = PointsofLudo[playerOneCurrentValue + 1 ].transform;
                    playerOneMoverScript.points[2] = PointsofLudo[playerOneCurrentValue + 2].transform;
                    playerOneMoverScript.points[3] = PointsofLudo[playerOneCurrentValue + 3].transform;
                    playerOneMoverScript.points[4] = PointsofLudo[playerOneCurrentValue + 4].transform;
                    playerOneMoverScript.points[5] = PointsofLudo[playerOneCurrentValue  + 5].transform;
                }

                // The mover is started on the new points first, and only then is the stored
                // position advanced; continuing the example, 3 plus 4 gives 7.
                playerOneMoverScript.GotoNextPoint();
                playerOneMoverScript.startblendtree();
                playerOneCurrentValue = playerOneCurrentValue + diceCount;

                Debug.Log("player one current value is "+playerOneCurrentValue);

                // The square landed on is PointsofLudo[playerOneCurrentValue - 1], so position 7
                // checks square 6, the last entry of the path. A square named "Aquired" sets
                // gonnadie on the mover and shows child 0 of that square's child 6.
                if (PointsofLudo[playerOneCurrentValue - 1].name == "Aquired") // done for enemy
                {
                    Debug.Log("enemy is here");
                    playerOneMoverScript.gonnadie = true;
                    PointsofLudo[playerOneCurrentValue - 1].gameObject.transform.GetChild(6).transform.GetChild(0).gameObject.SetActive(true);
                }
                // A square named "Teleport" sets gonnaTeleport and shows that square's child 5.
                // Both checks match object names, so renaming board squares changes this
                // behaviour.
                if (PointsofLudo[playerOneCurrentValue - 1].name == "Teleport")
                {
                    Debug.Log("Teleport is here");
                    playerOneMoverScript.gonnaTeleport = true;
                    PointsofLudo[playerOneCurrentValue - 1].gameObject.transform.GetChild(5).gameObject.SetActive(true);
                }
                

                // When both players now share a value other than 1, the mover that just arrived
                // may punch. The unbraced if governs only the canPunch line.
                if (playerOneCurrentValue == playerTwoCurrentValue)
                {
                    Debug.Log("player one value is equal to player two value");
                    if(playerOneCurrentValue != 1 && playerTwoCurrentValue != 1)
                    playerOneMoverScript.canPunch = true;
                }
                
            }
            catch
            {
                // Win screen for player one. iswin is set here, and WinPlayerRunAway checks it.
                WinMenu.SetActive(true);
                UIwin.enabled = true;
                WinStatus.text = "WINNER : <COLOR=WHITE> PLAYER ONE  </COLOR>";
                cheersSound.Play();
                iswin = true;

            }
            
            
        }
        else
        {
            // Mirrors player one's branch with playerTwoCurrentValue and playerTwoMoverScript:
            // same path building, landing checks and punch rule, but no move counter or score. An
            // exception here counts as a win for player two.
            Debug.Log(diceCount + " dice value is");
            try
            {
                if (diceCount == 1)
                {
                    playerTwoMoverScript.points = new Transform[1];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }

                    // As for player one, (diceCount - 1) is 0 on a roll of 1, so the path starts
                    // at playerTwoCurrentValue.
                    playerTwoMoverScript.points[0] = PointsofLudo[(diceCount - 1) + playerTwoCurrentValue ].transform;
                }
                else
                if (diceCount == 2)
                {
                    playerTwoMoverScript.points = new Transform[2];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }

                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue  + 1].transform;


                }
                else
                if (diceCount == 3)
                {
                    playerTwoMoverScript.points = new Transform[3];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }

                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1 ].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2 ].transform;

                }
                else
                if (diceCount == 4)
                {
                    playerTwoMoverScript.points = new Transform[4];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }

                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue ].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1 ].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2 ].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3 ].transform;

                }
                else
                if (diceCount == 5)
                {
                    playerTwoMoverScript.points = new Transform[5];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }

                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue ].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1 ].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2 ].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3 ].transform;
                    playerTwoMoverScript.points[4] = PointsofLudo[playerTwoCurrentValue + 4 ].transform;

                }
                else
                if (diceCount == 6)
                {
                    playerTwoMoverScript.points = new Transform[6];
                    for (int i = 0; i < playerTwoMoverScript.points.Length; i++)
                    {
                        playerTwoMoverScript.points[i] = null;
                    }
                    playerTwoMoverScript.points[0] = PointsofLudo[playerTwoCurrentValue ].transform;
                    playerTwoMoverScript.points[1] = PointsofLudo[playerTwoCurrentValue + 1 ].transform;
                    playerTwoMoverScript.points[2] = PointsofLudo[playerTwoCurrentValue + 2 ].transform;
                    playerTwoMoverScript.points[3] = PointsofLudo[playerTwoCurrentValue + 3 ].transform;
                    playerTwoMoverScript.points[4] = PointsofLudo[playerTwoCurrentValue + 4 ].transform;
                    playerTwoMoverScript.points[5] = PointsofLudo[playerTwoCurrentValue + 5].transform;
                }

                playerTwoMoverScript.GotoNextPoint();
                playerTwoMoverScript.startblendtree();
                playerTwoCurrentValue = playerTwoCurrentValue + diceCount;

                // The square landed on is playerTwoCurrentValue - 1 after the update, with the
                // same name-based enemy and teleport effects as for player one.
                if (PointsofLudo[playerTwoCurrentValue - 1].name == "Aquired") // done for enemy
                {
                    Debug.Log("enemy is here");
                    playerTwoMoverScript.gonnadie = true;
                    PointsofLudo[playerTwoCurrentValue - 1].gameObject.transform.GetChild(6).transform.GetChild(0).gameObject.SetActive(true);
                }
                if (PointsofLudo[playerTwoCurrentValue - 1].name == "Teleport")
                {
                    Debug.Log("Teleport is here");
                    playerTwoMoverScript.gonnaTeleport = true;
                    PointsofLudo[playerTwoCurrentValue - 1].gameObject.transform.GetChild(5).gameObject.SetActive(true);
                }

                // Here it is player two's mover that gets canPunch when the positions meet
                // anywhere other than 1.
                if (playerOneCurrentValue == playerTwoCurrentValue)
                {
                    Debug.Log("player two value is equal to player one value");
                    if (playerOneCurrentValue != 1 && playerTwoCurrentValue != 1)
                        playerTwoMoverScript.canPunch = true;
                }
            }
            catch
            {
                UIwin.enabled = true;
                WinMenu.SetActive(true);
                WinStatus.text = "WINNER : <COLOR=WHITE> PLAYER TWO  </COLOR>";
                cheersSound.Play();
                iswin = true;
            }
            
        }
        // The main UI canvas is disabled after either player's move, including after a win.
        UI.enabled = false;

    }

    /// <summary>
    /// Only when no win has been recorded does this add twice the "bet" value to "Coins"; a bet of
    /// 50 adds 100. It then shows the win menu, hides the main and chat canvases, and freezes time
    /// with timeScale 0.
    /// </summary>
    public void WinPlayerRunAway()
    {
        if (!iswin)
        {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + (PlayerPrefs.GetInt("bet") + (PlayerPrefs.GetInt("bet"))));
            WinMenu.SetActive(true);
            UIwin.enabled = true;
            UI.enabled = false;
            chatCanvas.enabled = false;
            cheersSound.Play();
            Time.timeScale = 0;
        }
    }

    /// <summary>
    /// Called when a move is finished. Outside a quick game, Swappingcontrolles runs after 2
    /// seconds. In a quick game the player on turn is marked as arrived, onlinePart.reachcorrector
    /// is called through newhandler, and multiHandlerTImer polls until both arrival flags are set.
    /// </summary>
    public void FinalStepOfMove()
    {

        // Only the flag of the player on turn is set here; the other flag is set by
        // reachcontroller.
        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            if(PlayerTurnUI == 1)
            {
                ReachP1 = true;
            }
            if (PlayerTurnUI == 2)
            {
                ReachP2 = true;
            }
        }

        
           

        if (PlayerPrefs.GetInt("quickgame") == 1)
        {
            newhandler();
            // The repeating invoke keeps running until multiHandlerTImer sees both flags and
            // cancels it by name.
            InvokeRepeating("multiHandlerTImer",0.001f, 0.001f);
        }
        else
        {
            Invoke("Swappingcontrolles", 2f);

        }
    }

    /// <summary>
    /// Once both players have arrived, this swaps control once, stops its own repeating invoke and
    /// clears both flags so the next turn starts clear. If either flag is never set, polling goes
    /// on.
    /// </summary>
    public void multiHandlerTImer()
    {

        if(ReachP1 && ReachP2)
        {
            Swappingcontrolles();
            CancelInvoke("multiHandlerTImer");
            ReachP1 = false;
            ReachP2 = false;
        }

    }


    /// <summary>
    /// Forwards the arrival step to onlinePart.reachcorrector.
    /// </summary>
    public void newhandler()
    {
        onlinePart.reachcorrector();
    }
    
    /// <summary>
    /// Marks the opponent of the player on turn as arrived: turn 1 sets ReachP2 and turn 2 sets
    /// ReachP1. Together with the flag set in FinalStepOfMove, this lets multiHandlerTImer see
    /// both.
    /// </summary>
    public void reachcontroller()
    {
        if(PlayerTurnUI == 1)
        {
            ReachP2 = true;
        }
        if(PlayerTurnUI == 2)
        {
            ReachP1 = true;
        }
    }

  
    /// <summary>
    /// One fade step, cancelled by name from inside itself. Each call lowers the run music by 0.01
    /// and stops once the volume is under 0.01; starting from 0.074, that is the seventh call, at
    /// 0.004. The background volume is set to 0.074 on every call.
    /// </summary>
    public void runSoundStooper()
    {
        runMusic.volume = runMusic.volume - 0.01f;
        if(runMusic.volume < 0.01f)
        {
            
            CancelInvoke("runSoundStooper");
        }
        backgroundnewMusic.volume = 0.074f;
    }

    /// <summary>
    /// Re-enables the main UI canvas that movetime disables at the end of every move.
    /// </summary>
    public void showmultiUI()
    {
        UI.enabled = true;
    }

}
