/*
 * Plays the board scene as an online quick game against a MatchConnection driven by the test,
 * which exchanges plain text lines such as "waiting", "dice 4", "reach", "placer 60 58", "shield",
 * the fast-forward messages, "chat ..." and "emoji ...". Start sets the quick game prefs with a
 * new port for each match, loads the board and completes the "waiting" handshake as either player.
 * Until then steps the engine in real time and collects each line the test side receives into
 * heard, where the assertions look for messages. Layout reads the trap kinds and shield states, so
 * the boards on the two sides can be compared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using MatchService;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The online quick game: the board scene on one side, the test playing the other side at the message level.</summary>
public class QuickGameTests
{
    /// <summary>
    /// Shared by all tests and raised before each match, so no match reuses an earlier port.
    /// </summary>
    static int port = 7811;
    DiceSwipeControl c;
    MatchConnection other;
    /// <summary>
    /// Lines from the game, filled by Until; tests clear it when only later messages should count.
    /// </summary>
    readonly List<string> heard = new List<string>();

    /// <summary>The game waits first (player 1), or joins a test side that waits (player 2).</summary>
    void Start(bool gameWaits, params (string, int)[] prefs)
    {
        port++;
        // As player 2 the test side joins before the board loads, so the game finds a side already
        // waiting; as player 1 the test joins only after the load.
        if (!gameWaits) other = MatchConnection.Join(port);
        // The caller's prefs come first, followed by the quick game flags, boardtype 3 and this
        // match's port.
        var all = new List<(string, int)>(prefs) { ("quickgame", 1), ("playtype", 1), ("boardtype", 3), ("matchport", port) };
        Play.Load("board", all.ToArray());
        Engine.Step();
        c = Play.Get<DiceSwipeControl>("CONTROLLER");
        // Until the handshake ends, the game is paused at timeScale 0 with the please-wait panel
        // shown.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(c.PleaseWaitToLoad.activeSelf);
        if (gameWaits) other = MatchConnection.Join(port);
        // The game sends "waiting" first; the test answers with the same word and steps until the
        // controller's receive flag is set.
        Until(() => Heard("waiting"));
        other.Send("waiting");
        Until(() => c.receive);
    }

    /// <summary>Plays frames (in real time, so the messages cross) until the condition holds.</summary>
    void Until(Func<bool> condition, float atMost = 10f)
    {
        var clock = Stopwatch.StartNew();
        while (!condition())
        {
            // Fails once the real-time limit passes, 10 seconds unless the caller gives another.
            Assert.True(clock.Elapsed.TotalSeconds < atMost, "timed out");
            Engine.Step();
            while (other.TryReceive(out string line)) heard.Add(line);
            // The one-millisecond sleep gives messages from the other side wall-clock time to
            // arrive.
            System.Threading.Thread.Sleep(1);
        }
    }

    bool Heard(string line) => heard.Contains(line);

    [Fact]
    public void MatchStartsOnBothSides()
    {
        Start(true, ("Enemies", 4));
        Assert.Equal(1, c.playerNumber);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(c.PleaseWaitToLoad.activeSelf);
        Assert.Contains("placers 1", heard);
        Assert.True(c.PlayerTwoMultiplayerStoper.activeSelf && !c.PlayerOneMultiplayerStoper.activeSelf);
        other.Send("placers 4");
        // The other side's placer count appears in player two's text.
        Until(() => c.PlayerTwoEnemyPlacerText.text == "4");

        heard.Clear();
        // Second match with the game as player 2; heard was cleared, so only this match's messages
        // are searched.
        Start(false, ("Enemies", 4));
        Assert.Equal(2, c.playerNumber);
        Assert.Contains("placers 4", heard);
        Assert.Equal(new Vector3(60f, 680f, 0f), c.P1Dice.position);   // player one's dice moved to the top, where player two's was
        Assert.Equal(new Vector3(60f, 360f, 0f), c.P2Dice.position);
    }

    /// <summary>The trap kinds on the fixed squares and the active shields.</summary>
    static string Layout(DiceSwipeControl c) =>
        string.Join(",", Array.ConvertAll(c.PointsofLudo, s => string.Join("+", Array.ConvertAll(s.GetComponentsInChildren<enemyRotaterScript>(), e => e.name))))
        + string.Join("", Array.ConvertAll(c.Shields, s => s.activeSelf ? "S" : "-"));

    [Fact]
    public void TheJoiningSideDrawsTheWaitingSidesBoard()
    {
        var prefs = new[] { ("quickgame", 1), ("playtype", 1), ("boardtype", 1), ("matchport", ++port) };
        Play.Load("board", prefs);   // waits on the port, and keeps waiting after the next load
        UnityEngine.Random.InitState(1);   // each device starts from its own random state
        Engine.Step();
        // Records the waiting side's layout before the second load replaces the scene.
        string waiting = Layout(Play.Get<DiceSwipeControl>("CONTROLLER"));
        Play.Load("board", prefs);   // joins it
        UnityEngine.Random.InitState(2);
        Engine.Step();
        c = Play.Get<DiceSwipeControl>("CONTROLLER");
        Assert.Equal(2, c.playerNumber);
        // Although the seed differs, the joining side must show the same layout, so the layout has
        // to come from the waiting side.
        Assert.Equal(waiting, Layout(c));
    }

    [Fact]
    public void TurnsPassOnlyWhenBothHaveArrived()
    {
        Start(true);
        Program.Execute("tap P1DiceButton");
        Until(() => heard.Exists(l => l.StartsWith("dice ")));
        // The roll is read from the text after the five-character "dice " prefix.
        int dice = int.Parse(heard.Find(l => l.StartsWith("dice ")).Substring(5));
        Until(() => Heard("reach"));
        // Three seconds after player one's "reach", the turn must still be player 1's, because the
        // other side has not yet reported its own.
        Play.Run(3f);
        Assert.Equal(1, c.PlayerTurnUI);
        // PointsofLudo is zero-based, so a roll of 4 ends on index 3.
        Assert.Equal(c.PointsofLudo[dice - 1].transform.position, c.PlayerOne.transform.position);
        other.Send("reach");
        Until(() => c.PlayerTurnUI == 2);
        Assert.True(c.PlayerOneMultiplayerStoper.activeSelf && c.PlayerTwoMultiplayerStoper.activeSelf);

        other.Send("dice 4");
        Until(() => c.playerTwoCurrentValue == 4);
        other.Send("reach");
        Until(() => c.PlayerTurnUI == 1);
        Assert.Equal(c.PointsofLudo[3].transform.position, c.Playertwo.transform.position);
        Assert.False(c.PlayerOneMultiplayerStoper.activeSelf);

        // Player one's timer runs out on player one's side: it rolls and turns on player one's auto-play.
        heard.Clear();
        // The turn timer needs longer than the default 10 seconds, so up to 30 are allowed.
        Until(() => heard.Exists(l => l.StartsWith("dice ")), 30f);
        Assert.True(c.playerOneAuto.isOn);
        Assert.False(c.playerTwoAuto.isOn);
    }

    [Fact]
    public void TrapsAndShieldsCrossOver()
    {
        Start(true);
        c.PlaceEnemyopner();
        c.PlacingEnemies40();
        Until(() => Heard("placer 40 38"));
        other.Send("placer 60 58");
        // The other side's placement marks square 59 "Aquired" and shows "E" on placer 60.
        Until(() => c.PointsofLudo[59].name == "Aquired");
        Assert.Equal("E", c.EnemyPlacer[60].transform.GetChild(0).GetComponent<Text>().text);

        // Two shields are given so useShield can send "shield"; the count reaches zero only after
        // the other side's reply.
        c.playerOneMoverScript.numberofShield = 2;
        c.playerOneMoverScript.useShield();
        Until(() => Heard("shield"));
        other.Send("shield");
        Until(() => c.playerOneMoverScript.numberofShield == 0);
        Assert.Equal("multiplayershieldreceivercalled", Play.Get<Text>("TestText").text);
    }

    [Fact]
    public void FastForwardRequestAcceptCancel()
    {
        Start(true);
        Program.Execute("tap FastForwardToggle");
        Until(() => Heard("fastrequest"));
        // A request alone does not open the container; only the other side's fastaccept does.
        Assert.False(c.fastforwordContainer.activeSelf);
        other.Send("fastaccept");
        Until(() => c.fastforwordContainer.activeSelf);
        Assert.Equal("Fast Request Accepted", c.fastForwordStatus.GetComponentInChildren<Text>().text);
        Program.Execute("tap P1DiceButton");
        // Accepted fast-forward takes effect after a roll and raises timeScale to 3.
        Until(() => Time.timeScale == 3f);

        other.Send("fastcancel");
        Until(() => !c.toggelfastforword.isOn);
        Assert.Equal("Fast cancel by User", c.fastForwordStatus.GetComponentInChildren<Text>().text);

        other.Send("fastrequest");
        Until(() => c.RequestReceive.activeSelf);
        // Accepting an incoming request replies fastaccept and turns the toggle on, so the next
        // tap sends fastcancel.
        Program.Execute("CONTROLLER AcceptFastFowardRequest");
        Until(() => Heard("fastaccept"));
        Assert.True(c.toggelfastforword.isOn);
        Program.Execute("tap FastForwardToggle");
        Until(() => Heard("fastcancel"));

        // Declined: a later tap on this side asks for fast-forward, it does not cancel.
        heard.Clear();
        other.Send("fastrequest");
        Until(() => c.RequestReceive.activeSelf);
        Program.Execute("CONTROLLER cancelReceive");
        Until(() => Heard("fastcancel"));
        Program.Execute("tap FastForwardToggle");
        Until(() => Heard("fastrequest"));
        other.Send("fastcancel");
        Until(() => !c.toggelfastforword.isOn);

        heard.Clear();
        other.Send("fastrequest");
        Until(() => c.RequestReceive.activeSelf);
        // After donotShowRequest, another request opens no panel, and the chat sent after it shows
        // that the request was already handled.
        c.donotShowRequest();
        Until(() => Heard("fastcancel"));
        Assert.False(c.fastforward);
        other.Send("fastrequest");
        other.Send("chat after the request");
        Until(() => c.emojiTextP2.activeSelf);
        Assert.False(c.RequestReceive.activeSelf);
    }

    [Fact]
    public void ChatAndEmojiShowOnBothSidesThenHide()
    {
        Start(true);
        c.StartCustomChat();
        c.CustomChatGameObject.GetComponent<InputField>().text = "hello there";
        c.OnValueChangeCustom();
        Until(() => Heard("chat hello there"));
        Assert.Equal("hello there", c.emojiText.GetComponentInChildren<Text>().text);   // player 1's own bubble

        other.Send("chat hi back");
        Until(() => c.emojiTextP2.activeSelf);
        Assert.Equal("hi back", c.emojiTextP2.GetComponentInChildren<Text>().text);
        // 10.1 seconds is past the time the other side's bubble stays visible.
        Play.Run(10.1f);
        Assert.False(c.emojiTextP2.activeSelf);

        other.Send("emoji 3");
        Until(() => c.emojiImagep2.enabled);
        Assert.Equal("Emoji3", c.emojiImagep2.sprite.name);
        other.Send("emoji 8");
        Until(() => c.emojiTextP2.activeSelf);
        // emoji 8 shows the text at emojiTextString[2] and hides the image.
        Assert.Equal(c.emojiTextString[2], c.emojiTextP2.GetComponentInChildren<Text>().text);
        Assert.False(c.emojiImagep2.enabled);
        c.emojiEleven();
        Until(() => Heard("emoji 10"));
    }

    [Fact]
    public void LeavingGivesTheOtherSideTheWin()
    {
        Start(true, ("bet", 30), ("Coins", 100));
        other.Leave();
        Until(() => c.WinMenu.activeSelf);
        Program.Execute("prefs");
        // 160 is the starting 100 plus twice the 30 bet; the game stays paused at timeScale 0.
        Assert.Contains("Coins=160\n", Play.Output);
        Assert.Equal(0f, Time.timeScale);

        Start(true);
        c.BackTOMainMenu();
        Assert.Equal(0, PlayerPrefs.GetInt("quickgame"));
        // The test side is polled for five seconds without stepping the engine, so the leave
        // message must already have been sent by BackTOMainMenu.
        var clock = Stopwatch.StartNew();
        while (!other.OtherLeft && clock.Elapsed.TotalSeconds < 5) System.Threading.Thread.Sleep(10);
        Assert.True(other.OtherLeft);
    }
}
