using UnityEngine;
using MatchService;

/// <summary>
/// The online quick game's link to the other device. Each call sends one line to the other side; what arrives is handed
/// to gameControll from Update, on the main thread. Offline nothing calls it and it stays idle.
/// </summary>
public class GPCDemo : MonoBehaviour
{
    public bool ismatchStart;
    public DiceSwipeControl gameControll;
    MatchConnection match;

    /// <summary>
    /// The waiting side is player 1 and the joining side player 2; the port is the "matchport" setting. Both sides seed
    /// Random with the match's seed, so the board that Start draws next is the same on both.
    /// </summary>
    public void multiplayerfirstAssigner()
    {
        match = MatchConnection.Join(PlayerPrefs.GetInt("matchport", 7777));
        Random.InitState(match.Seed);
        gameControll.playerNumber = match.IsWaitingSide ? 1 : 2;
        gameControll.multiPlayerHandlerStart();
    }

    public void IamWaiting()
    {
        if (match.Connected)
            match.Send("waiting");
    }

    public void TurnBaseMatchStart(int dice) { match.Send("dice " + dice); }
    public void reachcorrector() { match.Send("reach"); }
    public void EnemyPlacerMultiplayer(int square, int point) { match.Send("placer " + square + " " + point); }
    public void numberofEnemyPlacerSent(int amount) { match.Send("placers " + amount); }
    public void FastForwordRequest() { match.Send("fastrequest"); }
    public void FastForwordRequestAccept() { match.Send("fastaccept"); }
    public void FastForwordCancel() { match.Send("fastcancel"); }
    public void CustomChat(string text) { match.Send("chat " + text); }
    public void EmojiSent(int id) { match.Send("emoji " + id); }
    public void ShieldSent() { match.Send("shield"); }

    public void ClosingUnfinishMatch()
    {
        ismatchStart = false;
        match.Leave();
    }

    void Update()
    {
        if (match == null)
            return;
        while (match.TryReceive(out string message))
            Receive(message);
        if (ismatchStart && match.OtherLeft)
        {
            ismatchStart = false;
            gameControll.WinPlayerRunAway();
        }
    }

    void Receive(string message)
    {
        string[] words = message.Split(' ');
        switch (words[0])
        {
            case "waiting": gameControll.whistleStart(); break;
            case "dice":
                // The roll draws its own value, which the dice animation reads only when it settles: the sender's wins.
                gameControll.DiceRollmultiplayer();
                gameControll.diceCount = int.Parse(words[1]);
                break;
            case "reach": gameControll.reachcontroller(); break;
            case "placer": gameControll.EnemyPlacerMultiPlayerReceive(int.Parse(words[1]), int.Parse(words[2])); break;
            case "placers": gameControll.enemyplacerMultiplayerhandler(int.Parse(words[1])); break;
            case "fastrequest": gameControll.fastforwardReceive(); break;
            case "fastaccept": gameControll.multifastforwordonReceive(); break;
            case "fastcancel": gameControll.fastforwardcancelReceive(); break;
            case "chat": gameControll.CustomChatRecevied(message.Substring("chat ".Length)); break;
            case "emoji":
                int id = int.Parse(words[1]);
                if (id < 6)
                    gameControll.EmojiMessageReceived(id);
                else
                    gameControll.EmojiMessageReceivedText(id);
                break;
            case "shield": gameControll.shieldReceive(); break;
        }
    }
}
