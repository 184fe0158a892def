/*
 * Drives the board scene through the Play helper, loading it with PlayerPrefs values such as
 * playtype, boardtype, whichplayer, Enemies and Coins. The tests check the layout, turns, traps,
 * teleports, shields, the win, timers and auto-play, taps, the enemy placer, pause and coins, and
 * the camera. Rolls are pinned by narrowing MinValueOfDice and MaxValueOfDice to one value, and
 * about six seconds of play let a roll walk out and pass the turn. Square labels run from 1 to 99:
 * PointsofLudo is 0-based, so label n is PointsofLudo[n - 1], while EnemyPlacer is indexed by the
 * label itself.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The offline board game (playtype 0 single player, 1 two players on one device), through the board scene.</summary>
public class BoardGameTests
{
    /// <summary>
    /// Runs a tenth of a second after loading, so the first frames have set the board up before the
    /// test reads CONTROLLER.
    /// </summary>
    static DiceSwipeControl Board(params (string, int)[] prefs)
    {
        Play.Load("board", prefs);
        Play.Run(0.1f);
        return Play.Get<DiceSwipeControl>("CONTROLLER");
    }

    /// <summary>A roll of the given value by whoever's turn it is, played out until the turn has passed.</summary>
    static string Roll(DiceSwipeControl c, int value)
    {
        // MaxValueOfDice is one above MinValueOfDice, so only value can come up. The output
        // returned is what those six seconds printed.
        c.MinValueOfDice = value;
        c.MaxValueOfDice = value + 1;
        c.DiceRoll();
        return Play.Run(6f);
    }

    /// <summary>
    /// The marker's first child's text is what the tests read: the square number, T for a teleport,
    /// E for an enemy, or the players standing there (P1, P1&amp;2).
    /// </summary>
    static string Label(DiceSwipeControl c, int square) => c.EnemyPlacer[square].transform.GetChild(0).GetComponent<Text>().text;

    [Fact]
    public void BoardIsSetUp()
    {
        var c = Board(("playtype", 0), ("boardtype", 0), ("whichplayer", 3));
        // Board 0 has fixed teleports at 3, 29, 49 and 76 and fixed enemies at 5, 20, 36, 62 and
        // 90. Every other label shows its own number.
        Assert.Equal(Enumerable.Range(1, 99).Select(i => new[] { 3, 29, 49, 76 }.Contains(i) ? "T" : new[] { 5, 20, 36, 62, 90 }.Contains(i) ? "E" : i.ToString()),
            Enumerable.Range(1, 99).Select(i => Label(c, i)));
        // Each fixed teleport label stands on its own teleport square.
        Assert.All(new[] { 3, 29, 49, 76 }, label => Assert.Equal("Teleport", c.PointsofLudo[label - 1].name));
        Assert.Equal(20, Engine.Objects.Count(o => o.name == "Coin(Clone)"));
        Assert.Equal(4, c.Shields.Count(s => s.activeSelf));
        // whichplayer 3 picks the object P1Char2 as player one and leaves P1Char0 hidden.
        Assert.Same(Play.Find("P1Char2"), c.PlayerOne);
        Assert.True(c.PlayerOne.activeSelf && !Play.Find("P1Char0").activeSelf);
        Assert.Equal(1, c.PlayerTurnUI);
        Assert.False(c.playerTwoDice.GetComponent<Button>().interactable);

        // Board 2 places its six enemies and four teleports where this test does not pin them, so
        // it only counts them and checks that each T stands on a teleport square.
        c = Board(("playtype", 1), ("boardtype", 2));
        Assert.Equal(6, Enumerable.Range(1, 99).Count(i => Label(c, i) == "E"));
        var teleports = Enumerable.Range(1, 99).Where(i => Label(c, i) == "T").ToArray();
        Assert.Equal(4, teleports.Length);
        Assert.All(teleports, label => Assert.Equal("Teleport", c.PointsofLudo[label - 1].name));
        Assert.Equal(0, Engine.Objects.Count(o => o.name == "Coin(Clone)"));
    }

    [Fact]
    public void RollWalksTheTokenAndPassesTheTurn()
    {
        var c = Board(("playtype", 1), ("boardtype", 3));
        c.DiceRoll();
        Assert.InRange(c.diceCount, 1, 6);
        int rolled = c.diceCount;
        // At 1.5 s the dice sprite shows the rolled face; by 6 s the token stands on
        // PointsofLudo[rolled - 1] and every turn indicator has moved to player two.
        Play.Run(1.5f);
        Assert.Equal("Dice" + rolled, c.playerOneDice.sprite.name);
        Play.Run(4.5f);
        Assert.Equal(c.PointsofLudo[rolled - 1].transform.position, c.PlayerOne.transform.position);
        Assert.Equal(rolled, c.playerOneCurrentValue);
        Assert.Equal(2, c.PlayerTurnUI);
        Assert.Equal("P1", Label(c, rolled));
        Assert.True(c.playerTwoDice.GetComponent<Button>().interactable);
        Assert.False(c.playerOneDice.GetComponent<Button>().interactable);
        Assert.True(c.PlayerTwoArrow.activeSelf && !c.PlayerOneArrow.activeSelf);
        Assert.True(c.playerTwoTimer.enabled && !c.playerOneTimer.enabled);
        Assert.True(c.runMusic.volume < 0.01f);
        Assert.Same(c.Playertwo.transform, Play.Get<MouseOrbit>("MainCamera").target);

        // Putting player two one square behind means its roll of 1 lands on player one's square,
        // so the label names both players.
        c.playerTwoCurrentValue = rolled - 1;
        Roll(c, 1);
        Assert.Equal("P1&2", Label(c, rolled));
        Assert.Equal(1, c.PlayerTurnUI);
    }

    [Fact]
    public void TrapsTeleportsAndPunches()
    {
        var c = Board(("playtype", 1), ("boardtype", 0));
        // The trap kind is read back from the square, and the knock-back expected is 3 for fire, 5
        // for needle and 7 otherwise, floored at 0. For example, with a needle: 5 - 5 = 0.
        Roll(c, 5);   // label 5: a fixed trap of a random kind
        string kind = c.PointsofLudo[4].GetComponentsInChildren<enemyRotaterScript>()[0].name;
        int back = kind == "Pf_Trap_Fire(Clone)" ? 3 : kind == "Pf_Trap_Needle(Clone)" ? 5 : 7;
        Assert.Equal(System.Math.Max(0, 5 - back), c.playerOneCurrentValue);
        Assert.True(c.PointsofLudo[4].transform.GetChild(6).GetChild(0).gameObject.activeSelf);

        Roll(c, 3);   // label 3: a teleport, 6 squares on
        // Player two's roll of 3 from 0 hits the teleport and must end on 3 + 6 = 9, standing at
        // PointsofLudo[8].
        Assert.Equal(9, c.playerTwoCurrentValue);
        Assert.Equal(c.PointsofLudo[8].transform.position, c.Playertwo.transform.position);

        // From 7, a roll of 2 reaches 9, where player two stands; player one stays there and its
        // Animator's punch parameter is set.
        c.playerOneCurrentValue = 7;
        Roll(c, 2);
        Assert.Equal(9, c.playerOneCurrentValue);
        Assert.Equal(true, c.PlayerOne.GetComponent<Animator>().Parameters["punch"]);
    }

    [Fact]
    public void ARaisedShieldTakesTheNextTrap()
    {
        // Enemies 5 gives player one placer stock for the PlacingEnemies8 call below.
        var c = Board(("playtype", 1), ("boardtype", 3), ("Enemies", 5));
        foreach (GameObject s in c.Shields) s.SetActive(false);
        c.Shields[0].SetActive(true);   // on square 4
        // The roll of 6 passes square 4 and must pick up the one shield left active there, hiding
        // it.
        Roll(c, 6);
        Assert.Equal(1, c.playerOneMoverScript.numberofShield);
        Assert.False(c.Shields[0].activeSelf);
        // Player two's roll of 1 hands the turn back, which enables player one's shield button.
        Roll(c, 1);
        Assert.True(c.playerOneShieldButton.interactable);

        // Raising the shield spends it (count 0), so player one's roll of 2 from 6 onto the lion
        // at 8 leaves it on 8.
        c.PlacingEnemies8();   // player one's turn: a lion on label 8
        Program.Execute("tap P1ShieldButton");
        Assert.Equal(0, c.playerOneMoverScript.numberofShield);
        Roll(c, 2);
        Assert.Equal(8, c.playerOneCurrentValue);

        // The lion's knock-back of 3 gives 6 + 2 - 3 = 5.
        c.playerTwoCurrentValue = 6;
        Roll(c, 2);   // no shield: back by the lion's 3
        Assert.Equal(5, c.playerTwoCurrentValue);
    }

    [Fact]
    public void ARollPastTheLastSquareWins()
    {
        var c = Board(("playtype", 1), ("boardtype", 3));
        c.playerOneCurrentValue = 95;
        c.playerOneMoverScript.adjustingplayerposition();
        // A roll of 4 from 95 reaches 99, the last label. The test expects no win there and no
        // exception, only the turn passing.
        string landing = Roll(c, 4);   // exactly on the last square: no win, the turn passes
        Assert.DoesNotContain("Exception", landing);
        Assert.Equal(99, c.playerOneCurrentValue);
        Assert.False(c.WinMenu.activeSelf);
        Assert.Equal(2, c.PlayerTurnUI);
        // Player two rolls 1, then player one rolls 1 from 99, past the end, which must open the
        // win menu naming PLAYER ONE.
        Roll(c, 1);
        Roll(c, 1);
        Assert.True(c.WinMenu.activeSelf && c.UIwin.enabled);
        Assert.Contains("PLAYER ONE", c.WinStatus.text);
    }

    [Fact]
    public void TimerRunsOutAndAutoPlayTakesOver()
    {
        var c = Board(("playtype", 0), ("boardtype", 3));
        // In single player, 15 s without a roll turns the timer red, and the next half second
        // plays TimerSound before any dice are rolled. Seven seconds more switch on player one's
        // auto toggle, and a roll follows.
        Play.Run(15f);
        Assert.Equal(Color.red, c.playerOneTimer.color);
        Assert.Contains("[sound] TimerSound", Play.Run(0.5f));
        Assert.DoesNotContain("DiceRoll", Play.Output);
        Play.Run(7f);
        Assert.True(c.playerOneAuto.isOn);
        Assert.True(c.playerOneCurrentValue > 0);
        // Player two plays by itself, then player one's auto-play rolls again.
        Play.Run(14f);
        Assert.True(c.playerTwoCurrentValue > 0);
        int before = c.playerOneCurrentValue;
        // toggelhelperp1 must not move player one by itself. Three or more "dice value is" lines
        // mean at least three rolls happened.
        c.toggelhelperp1();
        Assert.Equal(before, c.playerOneCurrentValue);
        Assert.True(Play.Output.Split("dice value is").Length > 3);
    }

    [Fact]
    public void TapsGoThroughTheButtonsAndToggles()
    {
        var c = Board(("playtype", 1), ("boardtype", 3));
        // A tap on the other player's button is refused with a message, and six seconds later
        // nothing has rolled and the turn is unchanged.
        Program.Execute("tap P2DiceButton");   // player one's turn
        Assert.Contains("P2DiceButton can't be tapped now", Play.Output);
        Assert.DoesNotContain("dice value is", Play.Run(6f));
        Assert.Equal(1, c.PlayerTurnUI);

        // P1Auto, switched on mid-walk, lets the current turn finish; after player two's tap,
        // auto-play rolls for player one within six seconds.
        Program.Execute("tap P1DiceButton");
        Program.Execute("tap P1Auto");   // still player one's turn while the token walks
        Play.Run(6f);
        Assert.Equal(2, c.PlayerTurnUI);
        int before = c.playerOneCurrentValue;
        Program.Execute("tap P2DiceButton");
        Play.Run(6f);
        Assert.Equal(1, c.PlayerTurnUI);
        Play.Run(6f);   // player one's turn plays itself
        Assert.Equal(2, c.PlayerTurnUI);
        Assert.True(c.playerOneCurrentValue > before);
    }

    [Fact]
    public void EnemyPlacerPlacesAndRefuses()
    {
        // Enemies 6 is the placer stock. One placement at label 40 leaves 5, shown on screen and
        // saved back to PlayerPrefs, and renames PointsofLudo[39] to Aquired.
        var c = Board(("playtype", 0), ("boardtype", 3), ("Enemies", 6));
        Program.Execute("tap P1PlacerButton");
        Assert.True(c.PlaceEnemyOPnerGameObject.activeSelf);
        c.PlacingEnemies40();
        Assert.Equal("E", Label(c, 40));
        Assert.Equal("Aquired", c.PointsofLudo[39].name);
        Assert.Equal(5, c.PlayerOneEnemyPlacerAmount);
        Assert.Equal("5", c.PlayerOneEnemyPlacerText.text);
        Assert.Equal(5, PlayerPrefs.GetInt("Enemies"));
        Assert.True(c.SuccessForEnemyPlacer.activeSelf);
        c.SuccesPopupCloser();
        Assert.True(!c.SuccessForEnemyPlacer.activeSelf && c.EnemyPlacer[40].activeSelf);

        // A second placement on 40 opens the error popup with ErrorText1 and hides that marker
        // until the popup is closed. It spends no stock, since 41 to 43 later take 5 down to 2.
        c.PlacingEnemies40();
        Assert.True(c.ErrorForEnemyPlacer.activeSelf);
        Assert.Equal(c.ErrorText1, c.ErrorTextForEnemyPlacer.text);
        Assert.False(c.EnemyPlacer[40].activeSelf);
        c.ErrorPopupCloser();
        Assert.True(!c.ErrorForEnemyPlacer.activeSelf && c.EnemyPlacer[40].activeSelf);

        c.PlacingEnemies41();
        c.PlacingEnemies42();
        c.PlacingEnemies43();
        c.PlacingEnemies44();   // a fifth in a row
        // The refused 44 keeps its number, while a placement at 72 still succeeds.
        Assert.Equal("44", Label(c, 44));
        Assert.Equal(2, c.PlayerOneEnemyPlacerAmount);
        c.PlacingEnemies72();
        Assert.Equal("E", Label(c, 72));
        // Quitting closes the placer panel and shows PlayerPanel again.
        c.SuccesPopupQuit();
        Assert.False(c.PlaceEnemyOPnerGameObject.activeSelf);
        Assert.True(Play.Find("PlayerPanel").activeSelf);
    }

    [Fact]
    public void PauseResumeAndBackToTheMenu()
    {
        var c = Board(("playtype", 0), ("boardtype", 3));
        Assert.Contains("[ad] interstitial loaded", Play.Output);
        // With timeScale at 0, two seconds of play leave the timer fill unchanged; after Resume it
        // drains again.
        c.OpenPauseMenu();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(c.PauseMenu.activeSelf);
        float fill = c.playerOneTimer.fillAmount;
        Play.Run(2f);
        Assert.Equal(fill, c.playerOneTimer.fillAmount);
        c.Resume();
        Assert.Equal(1f, Time.timeScale);
        Play.Run(1f);
        Assert.True(c.playerOneTimer.fillAmount < fill);

        // Leaving shows the interstitial that was loaded at start, and after 0.1 s a scene with
        // LoadingBar has replaced the board.
        c.BackTOMainMenu();
        Assert.Contains("[ad] interstitial shown", Play.Output);
        Play.Run(0.1f);
        Assert.NotNull(Play.Find("LoadingBar"));
        Assert.Null(Play.Find("CONTROLLER"));
    }

    [Fact]
    public void ACoinPaysAndBlinks()
    {
        var c = Board(("playtype", 0), ("boardtype", 3), ("Coins", 100));
        // Only the coin placed on label 1 is left, so the forced roll of 1 lands on it. The pay
        // must be 1 to 50 and is read from the saved balance: for example, 137 saved means 37
        // paid.
        foreach (GameObject coin in Engine.Objects.Where(o => o.name == "Coin(Clone)").ToArray()) Object.Destroy(coin);
        GameObject placed = Object.Instantiate(c.CoinPrefab, c.PointsofLudo[0].transform.position, Quaternion.identity);
        c.MinValueOfDice = 1;
        c.MaxValueOfDice = 2;
        c.DiceRoll();
        string output = Play.Run(2f);
        int paid = PlayerPrefs.GetInt("Coins") - 100;
        Assert.InRange(paid, 1, 50);
        Assert.Contains("added " + paid + " Coins", output);
        Assert.True(placed == null);
        var text = Play.Get<Text>("AddCoinText");
        Assert.Equal("+" + paid, text.text);
        // The +paid text must be gone within three more seconds.
        Play.Run(3f);
        Assert.False(text.enabled);
    }

    [Fact]
    public void CameraAndTrapsTurn()
    {
        var c = Board(("playtype", 1), ("boardtype", 0));
        var rig = c.newcamera;
        // From 50, player two's roll of 1 moves the camera rig to camerapositions[1] and the orbit
        // target to player two. Player one's roll of 1 near the start brings the rig back to
        // camerapositions[0].
        c.playerTwoCurrentValue = 50;
        Roll(c, 1);
        Assert.Equal(rig.camerapositions[1], rig.transform.position);
        Assert.Same(c.Playertwo.transform, c.Cameramain.GetComponent<MouseOrbit>().target);
        Play.Run(0.1f);
        // A tenth of a second later, MouseOrbit must have brought the main camera within 12 units
        // of player two.
        Assert.True((c.Cameramain.transform.position - c.Playertwo.transform.position).magnitude < 12f);
        Roll(c, 1);
        Assert.Equal(rig.camerapositions[0], rig.transform.position);
        // The first trap still alive across the three lists must face its parent square, within
        // 0.01 on the unit vectors.
        Transform trap = c.firetraps.Concat(c.needletraps).Concat(c.fantraps).First(t => t != null).transform;
        Vector3 toSquare = (trap.parent.position - trap.position).normalized;
        Assert.True((trap.forward - toSquare).magnitude < 0.01f);
    }
}
