// The board scene, built in code: the objects, sizes and child orders that DiceSwipeControl, CoinsAdder, Patrol and the
// other board scripts index into. Sprites and clips are named blank placeholders.
using UnityEngine;
using UnityEngine.UI;

public static class BoardScene
{
    public static void Build()
    {
        // The controller comes first: the board's own scripts find it by name in their Awake or Start.
        GameObject controllerObject = Obj("CONTROLLER", null);
        DiceSwipeControl c = controllerObject.AddComponent<DiceSwipeControl>();
        c.beepaudio = Sound(controllerObject, "Beep");
        c.MinValueOfDice = 1;
        c.MaxValueOfDice = 7;   // Random.Range(int, int) leaves out the maximum: faces 1 to 6
        c.totalNumberOfEnemis = 6;
        c.totalNumberOfShields = 4;
        c.totalNumberOfTeleports = 4;
        c.NumberOfStepTobackLion = 3;
        c.NumberOfStepTobackCrocodile = 5;
        c.NumberOfStepTobackSnake = 7;
        c.NumberOfStepToAddJump = 6;
        c.runmusictime = 0.1f;
        c.runmusictime1 = 0.1f;
        c.InterstitialID = "test-interstitial";
        c.ErrorText1 = "You can't place a trap here";
        c.ErrorText2 = "No traps left to place";
        c.SuccessText2 = "Trap placed";
        c.emojiTextString = new[] { "Good luck!", "Well played!", "Oops!", "Hurry up!", "Nice move!", "Thanks!" };

        BuildBoard(c);
        BuildPrefabs(c);
        BuildPlayersAndCameras(c);
        BuildUI(c);
        BuildSounds(c);

        // The "online" object: the profile picture the menu hands over (none here) and the link to the other device.
        GameObject online = Obj("OnlinePart", null);
        online.tag = "online";
        online.AddComponent<RawImage>();
        online.AddComponent<GPCDemo>();
    }

    /// <summary>
    /// 99 squares in a 10x10 snake, 2 units apart, under Forest (0-32), Desert (33-65) and Snow (66-98). Children by
    /// index: 0-4 Slot0..Slot4, 5 TeleportEffect, 6 TrapHit (child 0 TrapHitEffect); then the EnemyPoint (squares 1-98),
    /// the TeleportParticle (squares 0-98) and, on every 6th square from 4, a Shield. Traps placed later come after these.
    /// </summary>
    static void BuildBoard(DiceSwipeControl c)
    {
        Transform[] lands = { Obj("Forest", null).transform, Obj("Desert", null).transform, Obj("Snow", null).transform };
        c.PointsofLudo = new GameObject[99];
        c.EnemiesPoints = new GameObject[98];       // EnemiesPoints[j] stands on square j + 1 (placer button j + 2)
        c.TeleportParticles = new GameObject[99];   // TeleportParticles[t] stands on square t (placer button t + 1)
        var shields = new System.Collections.Generic.List<GameObject>();
        for (int i = 0; i < 99; i++)
        {
            int row = i / 10, col = row % 2 == 0 ? i % 10 : 9 - i % 10;
            GameObject square = Obj("Square" + i, lands[i < 33 ? 0 : i < 66 ? 1 : 2]);
            square.transform.position = new Vector3(col * 2f, 0f, row * 2f);
            Box(square, new Vector3(1f, 0.2f, 1f));
            Transform t = square.transform;
            for (int s = 0; s < 5; s++)
                Obj("Slot" + s, t).transform.localPosition = new Vector3((s % 2) * 0.6f - 0.3f, 0f, (s / 2) * 0.3f - 0.3f);
            Obj("TeleportEffect", t, false);
            Obj("TrapHitEffect", Obj("TrapHit", t).transform, false);
            if (i >= 1)
            {
                c.EnemiesPoints[i - 1] = Obj("EnemyPoint", t);   // at a corner, so the trap turns toward the square
                c.EnemiesPoints[i - 1].transform.localPosition = new Vector3(0.7f, 0f, 0.7f);
            }
            c.TeleportParticles[i] = Obj("TeleportParticle", t, false);
            // Squares 2, 3, 14, 28, 48 and 75 hold the fixed layouts' teleports, so no shield goes there.
            if (i >= 4 && (i - 4) % 6 == 0 && i != 28)
            {
                GameObject shield = Obj("Shield", t, false);
                shield.transform.localPosition = new Vector3(0f, 0.3f, 0f);   // low enough for a token's box to touch it
                Box(shield, new Vector3(0.5f, 0.5f, 0.5f));
                shields.Add(shield);
            }
            c.PointsofLudo[i] = square;
        }
        c.Shields = shields.ToArray();
    }

    /// <summary>
    /// The prefabs are active children of the inactive "Prefabs" container, so they never run themselves while their
    /// clones (which copy activeSelf and have no parent) are active.
    /// </summary>
    static void BuildPrefabs(DiceSwipeControl c)
    {
        Transform prefabs = Obj("Prefabs", null, false).transform;
        c.EnimesPrefab = new[]
        {
            Trap("Pf_Trap_Fire", "FireEffect", prefabs),
            Trap("Pf_Trap_Needle", "NeedleEffect", prefabs),
            Trap("Pf_Trap_Fan", "FanEffect", prefabs),
        };
        GameObject coin = Obj("Coin", prefabs);
        coin.AddComponent<CoinsAdder>();
        Box(coin, new Vector3(0.4f, 0.4f, 0.4f)).isTrigger = true;
        c.CoinPrefab = coin;
    }

    static GameObject Trap(string name, string effect, Transform parent)
    {
        GameObject trap = Obj(name, parent);
        trap.AddComponent<enemyRotaterScript>();
        Obj(effect, trap.transform);   // child 0: the visible effect that DiceRoll hides and Swappingcontrolles shows
        return trap;
    }

    /// <summary>Player one's four characters, player two, the following camera and the camera rig.</summary>
    static void BuildPlayersAndCameras(DiceSwipeControl c)
    {
        Vector3 start = new Vector3(-2f, 0f, 0f);   // one step before Square0
        Transform players = Obj("Players", null).transform;
        c.TotalPLayerOne = new GameObject[4];
        for (int i = 0; i < 4; i++)
            c.TotalPLayerOne[i] = Character("P1Char" + i, players, start, i == 0);
        c.PlayerOne = c.TotalPLayerOne[0];
        c.playerOneMoverScript = c.PlayerOne.GetComponent<Patrol>();
        c.Playertwo = Character("PlayerTwo", players, start + new Vector3(0f, 0f, -0.6f), true);
        c.playerTwoMoverScript = c.Playertwo.GetComponent<Patrol>();

        // The controller's Awake swaps in the character chosen by "whichplayer" (1 -> slot 1, 3 -> slot 2, 2 -> slot 3);
        // the camera starts on that same character.
        int[] chosenSlot = { 0, 1, 3, 2 };
        int which = PlayerPrefs.GetInt("whichplayer");
        GameObject followed = c.TotalPLayerOne[which >= 1 && which <= 3 ? chosenSlot[which] : 0];

        GameObject camera = Obj("MainCamera", null);
        MouseOrbit orbit = camera.AddComponent<MouseOrbit>();
        orbit.target = followed.transform;
        orbit.distance = 6f;
        orbit.height = 5f;
        camera.transform.position = start + new Vector3(0f, orbit.height, -orbit.distance);
        c.Cameramain = camera;

        GameObject rig = Obj("CameraRig", null);
        CameraViewController view = rig.AddComponent<CameraViewController>();
        view.camerapositions = new[] { new Vector3(9f, 14f, -6f), new Vector3(9f, 14f, 8f) };   // down, up
        view.speed = 0.5f;
        rig.transform.position = view.camerapositions[0];
        c.newcamera = view;
    }

    static GameObject Character(string name, Transform parent, Vector3 position, bool active)
    {
        GameObject character = Obj(name, parent, active);
        character.transform.position = position;
        character.tag = "playertriggerClodes";
        character.AddComponent<Patrol>();
        character.AddComponent<Animator>();
        Box(character, new Vector3(0.5f, 0.5f, 0.5f));
        return character;
    }

    /// <summary>The three canvases and every UI object the controller names.</summary>
    static void BuildUI(DiceSwipeControl c)
    {
        GameObject ui = Obj("UI", null);
        c.UI = ui.AddComponent<Canvas>();
        GameObject uiWin = Obj("UIwin", null);
        c.UIwin = uiWin.AddComponent<Canvas>();
        c.UIwin.enabled = false;
        GameObject chat = Obj("ChatCanvas", null);
        c.chatCanvas = chat.AddComponent<Canvas>();
        c.chatCanvas.enabled = false;

        c.DiceSprites = Sprites("DiceSpin", 0, 6);
        c.FinalDiceSprites = Sprites("Dice", 1, 6);
        c.emojiSprites = Sprites("Emoji", 0, 6);
        c.EnemyPlaceTeleport = Blank("EnemyPlaceTeleport");
        c.EnemyPlaceEnemy = Blank("EnemyPlaceEnemy");
        c.EnemyPlaceGeneral = Blank("EnemyPlaceGeneral");

        // The two panels the pause menu and the enemy placer hide; the game code never toggles them itself.
        Transform panel = Obj("PlayerPanel", ui.transform).transform;
        Transform top = Obj("TopBar", ui.transform).transform;
        c.ObjectsToHideForPauseMenu = new[] { panel.gameObject, top.gameObject };

        // Player controls. Each "Rect" object is also one of the RectTransforms multiPlayerHandlerStart swaps for
        // player 2 (kind 0 Dice, 1 Pic, 2 Shield, 3 Enemy, 4 Auto, 5 Stopper, 6 EmojiAera, 7 ChatAera, 8 Arrow).
        c.playerOneDice = Dice(Rect("P1DiceButton", panel, 0, 1), c.FinalDiceSprites[0]);
        c.playerTwoDice = Dice(Rect("P2DiceButton", panel, 0, 2), c.FinalDiceSprites[0]);
        GameObject p1Pic = Rect("P1Pic", panel, 1, 1), p2Pic = Rect("P2Pic", panel, 1, 2);
        c.profilePic = p1Pic.AddComponent<RawImage>();
        c.profilePic2 = p2Pic.AddComponent<RawImage>();
        c.playerOneTimer = Obj("P1Timer", p1Pic.transform).AddComponent<Image>();
        c.playerOneTimer.color = new Color(0.2f, 0.4f, 1f);   // blue
        c.playerTwoTimer = Obj("P2Timer", p2Pic.transform).AddComponent<Image>();
        c.playerTwoTimer.color = new Color(1f, 0.85f, 0f);    // yellow
        c.playerTwoTimer.enabled = false;                      // player one moves first
        c.playerOneShieldButton = Rect("P1ShieldButton", panel, 2, 1).AddComponent<Button>();
        c.playerTwoShieldButton = Rect("P2ShieldButton", panel, 2, 2).AddComponent<Button>();
        GameObject p1Placer = Rect("P1PlacerButton", panel, 3, 1), p2Placer = Rect("P2PlacerButton", panel, 3, 2);
        c.playerOnePlacerButton = p1Placer.AddComponent<Button>();
        c.playerTwoPlacerButton = p2Placer.AddComponent<Button>();
        c.PlayerOneEnemyPlacerText = TextObj("P1PlacerCount", p1Placer.transform, "0");
        c.PlayerTwoEnemyPlacerText = TextObj("P2PlacerCount", p2Placer.transform, "0");
        c.playerOneAuto = Rect("P1Auto", panel, 4, 1).AddComponent<Toggle>();
        c.playerTwoAuto = Rect("P2Auto", panel, 4, 2).AddComponent<Toggle>();
        c.PlayerOneMultiplayerStoper = Rect("P1Stopper", panel, 5, 1, false);
        c.PlayerTwoMultiplayerStoper = Rect("P2Stopper", panel, 5, 2, false);
        c.PlayerOneArrow = Rect("PlayerOneArrow", panel, 8, 1);
        c.PlayerTwoArrow = Rect("PlayerTwoArrow", panel, 8, 2);
        c.playerOneArrowImage = c.PlayerOneArrow.AddComponent<Image>();
        c.playerTwoArrowImage = c.PlayerTwoArrow.AddComponent<Image>();
        c.Stopernew = Obj("Stopernew", panel, false);

        // Chat and emoji bubbles for both sides, on the chat canvas.
        c.emojiImage = Rect("P1Emoji", chat.transform, 6, 1).AddComponent<Image>();
        c.emojiImagep2 = Rect("P2Emoji", chat.transform, 6, 2).AddComponent<Image>();
        c.emojiImage.enabled = false;
        c.emojiImagep2.enabled = false;
        c.emojiText = Rect("P1Chat", chat.transform, 7, 1, false);
        TextObj("P1ChatText", c.emojiText.transform, "");
        c.emojiTextP2 = Rect("P2Chat", chat.transform, 7, 2, false);
        TextObj("P2ChatText", c.emojiTextP2.transform, "");
        c.CustomChatGameObject = Obj("ChatInput", chat.transform, false);
        Text typed = TextObj("ChatText", c.CustomChatGameObject.transform, "");   // child 0: the typed text
        c.CustomChatGameObject.AddComponent<InputField>().textComponent = typed;
        c.emojiPanel = Obj("EmojiPanel", chat.transform, false);

        // Player 2's layout, the third set of rects the swap reads.
        Transform layout = Obj("P3Layout", ui.transform).transform;
        string[] kinds = { "Dice", "Pic", "Shield", "Enemy", "Auto", "Stopper", "EmojiArea", "ChatArea", "Arrow" };
        RectTransform[] p3 = new RectTransform[9];
        for (int k = 0; k < 9; k++)
            p3[k] = (RectTransform)Rect("P3" + kinds[k], layout, k, 3).transform;
        c.P1Dice = RectOf(c.playerOneDice.gameObject); c.P2Dice = RectOf(c.playerTwoDice.gameObject); c.P3Dice = p3[0];
        c.P1Pic = RectOf(p1Pic); c.P2Pic = RectOf(p2Pic); c.P3Pic = p3[1];
        c.P1Shield = RectOf(c.playerOneShieldButton.gameObject); c.P2Shield = RectOf(c.playerTwoShieldButton.gameObject); c.P3Shield = p3[2];
        c.P1Enemy = RectOf(p1Placer); c.P2Enemy = RectOf(p2Placer); c.P3Enemy = p3[3];
        c.P1Auto = RectOf(c.playerOneAuto.gameObject); c.P2Auto = RectOf(c.playerTwoAuto.gameObject); c.P3Auto = p3[4];
        c.P1Stopper = RectOf(c.PlayerOneMultiplayerStoper); c.P2Stopper = RectOf(c.PlayerTwoMultiplayerStoper); c.P3Stopper = p3[5];
        c.P1EmojiAera = RectOf(c.emojiImage.gameObject); c.P2EmojiAera = RectOf(c.emojiImagep2.gameObject); c.P3EmojiAera = p3[6];
        c.P1ChatAera = RectOf(c.emojiText); c.P2ChatAera = RectOf(c.emojiTextP2); c.P3ChatAera = p3[7];
        c.P1Arrow = RectOf(c.PlayerOneArrow); c.P2Arrow = RectOf(c.PlayerTwoArrow); c.P3Arrow = p3[8];

        // Top bar: counters, the time texts and the fast-forward control.
        c.movetext = TextObj("MoveText", top, "Total Moves: 0").gameObject;
        c.Scoretext = TextObj("ScoreText", top, "").gameObject;
        c.timeText = TextObj("TimeText", top, "1");
        c.timetext2 = TextObj("TimeText2", top, "");
        c.temperory = TextObj("TemporaryText", top, "0");
        c.fastforwordContainer = Obj("FastForwardContainer", top);
        c.toggelfastforword = Obj("FastForwardToggle", c.fastforwordContainer.transform).AddComponent<Toggle>();

        // Popups and the other objects on the main canvas.
        c.fastForwordStatus = Obj("FastForwardStatus", ui.transform, false);
        TextObj("FastForwardStatusText", c.fastForwordStatus.transform, "");
        c.RequestReceive = Obj("FastForwardRequest", ui.transform, false);
        c.EnemyPlacerPlayerTitleImage = Obj("EnemyPlacerTitle", ui.transform, false);
        c.EnemyPlacerPlayerTitleImage.AddComponent<Image>();
        c.EnemyPlacerPlayerTitle = TextObj("EnemyPlacerTitleText", c.EnemyPlacerPlayerTitleImage.transform, "Place a trap");
        c.PleaseWaitToLoad = Obj("PleaseWait", ui.transform, false);
        TextObj("PleaseWaitText", c.PleaseWaitToLoad.transform, "Please wait for the other player");
        c.PauseMenu = Obj("PauseMenu", ui.transform, false);
        c.Loading = Obj("Loading", ui.transform);
        c.Loading.AddComponent<LoadLevelOnClick>();
        c.WinMenu = Obj("WinMenu", uiWin.transform, false);
        c.WinStatus = TextObj("WinStatus", c.WinMenu.transform, "");

        GameObject coinText = Obj("AddCoinText", ui.transform);
        coinText.tag = "addcoin";
        coinText.AddComponent<Text>();
        coinText.AddComponent<textblinker>();
        TextObj("TestText", ui.transform, "").gameObject.tag = "test";

        GameObject banner = Obj("Banner", ui.transform);
        banner.AddComponent<RawImage>();
        banner.AddComponent<AdsLoader>().gamePkg = "com.example.dicegame";

        // The taps, wired as the engine's scene would: the dice, shield and placer buttons and the fast-forward toggle.
        c.playerOneDice.GetComponent<Button>().onClick.AddListener(c.toggelhelperp1);
        c.playerTwoDice.GetComponent<Button>().onClick.AddListener(c.toggelhelperp2);
        c.playerOneShieldButton.onClick.AddListener(() => c.playerOneMoverScript.useShield());   // the token in play
        c.playerTwoShieldButton.onClick.AddListener(() => c.playerTwoMoverScript.useShield());
        c.playerOnePlacerButton.onClick.AddListener(c.PlaceEnemyopner);
        c.playerTwoPlacerButton.onClick.AddListener(c.PlaceEnemyopner);
        c.toggelfastforword.onValueChanged.AddListener(on => c.fastforwardController());

        BuildEnemyPlacer(c, ui.transform);
    }

    /// <summary>The enemy placer board: Placer0..Placer99, each an Image and a Button with child 0 "Label" (a Text).</summary>
    static void BuildEnemyPlacer(DiceSwipeControl c, Transform ui)
    {
        c.PlaceEnemyOPnerGameObject = Obj("EnemyPlacerBoard", ui, false);
        c.EnemyPlacer = new GameObject[100];
        for (int i = 0; i < 100; i++)
        {
            GameObject placer = Obj("Placer" + i, c.PlaceEnemyOPnerGameObject.transform);
            placer.AddComponent<Image>().sprite = c.EnemyPlaceGeneral;
            placer.AddComponent<Button>();
            TextObj("Label", placer.transform, "");   // Start writes 1..99
            c.EnemyPlacer[i] = placer;
        }
        c.EnemyPlacerBackButton = Obj("EnemyPlacerBackButton", ui, false);
        c.EnemyPlacerBackButton.AddComponent<Button>();
        c.ErrorForEnemyPlacer = Obj("PlacerError", ui, false);
        c.ErrorTextForEnemyPlacer = TextObj("PlacerErrorText", c.ErrorForEnemyPlacer.transform, c.ErrorText1);
        c.SuccessForEnemyPlacer = Obj("PlacerSuccess", ui, false);
        c.SuccessTextForEnemyPlacer = TextObj("PlacerSuccessText", c.SuccessForEnemyPlacer.transform, c.SuccessText2);
    }

    /// <summary>Each sound on its own object named after it (the engine prints "[sound] object: clip").</summary>
    static void BuildSounds(DiceSwipeControl c)
    {
        Transform sounds = Obj("Sounds", null).transform;
        c.DiceRollSound = Sound(Obj("DiceRollSound", sounds), "DiceRoll");
        c.TurnGrantedSound = Sound(Obj("TurnGrantedSound", sounds), "TurnGranted");
        c.TimerSound = Sound(Obj("TimerSound", sounds), "TimerTick");
        c.MessageReceive = Sound(Obj("MessageReceive", sounds), "MessageReceive");
        c.cheersSound = Sound(Obj("CheersSound", sounds), "Cheers");
        c.runMusic = Sound(Obj("RunMusic", sounds), "RunMusic");
        c.backgroundnewMusic = Sound(Obj("BackgroundMusic", sounds), "BackgroundMusic");
        c.backgroundnewMusic.volume = 0.074f;
    }

    // ---- helpers ----

    /// <summary>A new object under parent (at the parent's position), active or not.</summary>
    static GameObject Obj(string name, Transform parent, bool active = true)
    {
        return Place(new GameObject(name), parent, active);
    }

    static GameObject Place(GameObject go, Transform parent, bool active)
    {
        if (parent != null)
        {
            go.transform.SetParent(parent);
            go.transform.localPosition = Vector3.zero;
        }
        if (!active)
            go.SetActive(false);
        return go;
    }

    /// <summary>
    /// A UI object with a RectTransform whose values differ for every kind (0-8) and side (1-3), so a swap shows.
    /// Side 1 sits along the bottom, side 2 along the top, side 3 in the middle; arrows point a different way per side.
    /// </summary>
    static GameObject Rect(string name, Transform parent, int kind, int side, bool active = true)
    {
        GameObject go = Place(new GameObject(name, typeof(RectTransform)), parent, active);
        RectTransform rect = (RectTransform)go.transform;
        float y = side == 1 ? 0f : side == 2 ? 0.9f : 0.45f;
        rect.anchorMin = new Vector2(kind * 0.1f, y);
        rect.anchorMax = new Vector2(kind * 0.1f + 0.1f, y + 0.1f);
        rect.position = new Vector3(60f + kind * 100f, side == 1 ? 40f : side == 2 ? 680f : 360f, 0f);
        rect.sizeDelta = new Vector2(80f + kind * 4f, 40f + side * 10f);
        if (kind == 8)
            rect.rotation = Quaternion.Euler(0f, 0f, side == 1 ? 90f : side == 2 ? -90f : 180f);
        return go;
    }

    static RectTransform RectOf(GameObject go)
    {
        return (RectTransform)go.transform;
    }

    static Text TextObj(string name, Transform parent, string text)
    {
        Text t = Obj(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    static Image Dice(GameObject go, Sprite face)
    {
        Image image = go.AddComponent<Image>();
        image.sprite = face;
        go.AddComponent<Button>();
        return image;
    }

    static BoxCollider Box(GameObject go, Vector3 size)
    {
        BoxCollider box = go.AddComponent<BoxCollider>();
        box.size = size;
        return box;
    }

    static AudioSource Sound(GameObject go, string clip)
    {
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = new AudioClip(clip);
        return source;
    }

    static Sprite Blank(string name)
    {
        Sprite sprite = new Sprite();
        sprite.name = name;
        return sprite;
    }

    static Sprite[] Sprites(string prefix, int first, int count)
    {
        Sprite[] sprites = new Sprite[count];
        for (int i = 0; i < count; i++)
            sprites[i] = Blank(prefix + (first + i));
        return sprites;
    }
}
