/*
 * Prepares one match when the component starts. It reads the mode, board and quick-game choices
 * saved in PlayerPrefs, sets player placer counts and UI, and for a quick game hands this
 * controller to the component on the object tagged "online" and pauses scaled time. It then
 * scatters coins and shields at random and numbers the board's placer tiles. Next it lays out
 * teleports and traps, either at random (board type 2) or at fixed tiles (types 0 and 1),
 * recording each in shared arrays and counters and marking its placer tile with a hidden letter
 * and a sprite. Finally it disables player two's controls and starts the repeating timer call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class DiceSwipeControl : MonoBehaviour {
    /// <summary>
    /// Unity calls Start once, before the first frame update of this enabled component. Everything
    /// below runs in that single call, so the random layout is drawn fresh each time the scene
    /// loads.
    /// </summary>
    void Start () {

		// Time.timeScale is global and persists across scene loads, so this puts scaled time back
		// to normal speed before the quick-game branch below may set it to 0.
		Time.timeScale = 1f;

		// Keeps the device screen from dimming or locking while the match runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
        ison = true;

        this.RequestAd();

        // Mode 0 is single-player: player one's placer count comes from the saved "Enemies" value,
        // player two gets 1, and player two's auto toggle is switched on further down.
        if (PlayerPrefs.GetInt("playtype") == 0) {
            playerNumber = 1;
            Stopernew.SetActive(true);
            // If "Enemies" was never saved, GetInt returns 0, so player one starts with no
            // placers.
            PlayerOneEnemyPlacerAmount = PlayerPrefs.GetInt("Enemies");
            PlayerTwoEnemyPlacerAmount = 1;
        } else if (PlayerPrefs.GetInt("playtype") == 1) {
            // Mode 1 gives each player one placer and hides the move and score texts. For any
            // other stored value the empty else changes nothing, so both amounts keep whatever the
            // fields already held.
            PlayerOneEnemyPlacerAmount = 1;
            PlayerTwoEnemyPlacerAmount = 1;
            movetext.SetActive(false);
            Scoretext.SetActive(false);
        } else { }

        //collecting in game image from start scene
        if (PlayerPrefs.GetInt("quickgame") == 1) {
            // Quick game: this controller is wired into the online component, the chat canvas and
            // the wait panel are shown, and scaled time is frozen.
            multifastforwordon = false;
            EnemyPlacerPlayerTitleImage.SetActive(true);
            multiplayer = true;
            Stopernew.SetActive(true);
            // This write comes after the playtype branch above, so that branch used the previously
            // stored mode. The coin and auto-toggle checks further down read the new value 1, so
            // no coins are spawned and player two's auto toggle is not forced on.
            PlayerPrefs.SetInt("playtype", 1);
            // Requires an object tagged "online" that carries a GPCDemo component. If
            // FindGameObjectWithTag finds no such object it returns null, and the chained
            // GetComponent call then throws.
            onlinePart = GameObject.FindGameObjectWithTag("online").GetComponent<GPCDemo>();
            onlinePart.ismatchStart = true;
            // The back-reference to this controller is set before multiplayerfirstAssigner runs,
            // so it is already in place during that call.
            onlinePart.gameControll = this.gameObject.GetComponent<DiceSwipeControl>();
            onlinePart.multiplayerfirstAssigner();
            chatCanvas.enabled = true;
            PleaseWaitToLoad.SetActive(true);
            // Freezes scaled time (Time.deltaTime becomes 0) while the wait panel shows. This
            // method does not set it back to 1.
            Time.timeScale = 0;
        } else {
            // Outside a quick game, the online object's RawImage texture, if one is set, is
            // assigned to profilePic. The catch swallows any exception, such as when no object
            // carries the "online" tag or it has no RawImage, so a missing object only logs "can't
            // complete".
            try {
                if (GameObject.FindGameObjectWithTag("online").GetComponent<RawImage>().texture != null) {
                    profilePic.texture = GameObject.FindGameObjectWithTag("online").GetComponent<RawImage>().texture;
                    Debug.Log("Success");
                } else {
                    Debug.Log("Success but no image");
                }
            } catch {
                Debug.Log("can't complete");
            }
        }
        //Collecting complete

        //Assigning Points
        //normal coin points
        if (PlayerPrefs.GetInt("playtype") == 0) {
            // Single-player only: places 20 coins, each at a randomly drawn point raised 0.13
            // units on y and using that point's rotation. The draw has no occupancy check, so two
            // coins can land on the same point. Integer Random.Range excludes its upper bound, so
            // num stays in 0 to PointsofLudo.Length - 1, and PointsofLudo must not be empty.
            for (int i = 0; i < 20; i++) {
                int num = UnityEngine.Random.Range(0, PointsofLudo.Length);
                GameObject newcoin = Instantiate(CoinPrefab, new Vector3(PointsofLudo[num].transform.position.x, PointsofLudo[num].transform.position.y + 0.13f, PointsofLudo[num].transform.position.z), PointsofLudo[num].transform.rotation);
                Debug.Log("coin generating");
            }
        }
        //Points Assigning complted

        beepaudio = GetComponent<AudioSource>();

        // This check reads the mode after any quick-game override, so only a stored single-player
        // mode switches player two's auto toggle on.
        if (PlayerPrefs.GetInt("playtype") == 0) {
            playerTwoAuto.isOn = true;
        }
        // Captures the timer colours as they are set in the scene, before the repeating timer call
        // below starts running.
        playeronecolor = playerOneTimer.color;
        playertwocolor = playerTwoTimer.color;

        //Shield Points Asssgner
        for (int i = 0; i < totalNumberOfShields; i++) {
            // Shields must hold at least totalNumberOfShields entries that are not already named
            // "ShieldAssign". Otherwise the redraw loop below never finds a free one and Start
            // never returns. Example: with 10 shields and totalNumberOfShields 3, three distinct
            // shields are renamed and activated.
            int num = UnityEngine.Random.Range(0, Shields.Length);
            // The index is drawn again while the picked shield already carries the "ShieldAssign"
            // name. The loop only ends once it finds a shield that fails this check.
            while (Shields[num].gameObject.name == "ShieldAssign") {
                num = UnityEngine.Random.Range(0, Shields.Length);
                Debug.Log("same same same");
            }
            // Within this method, the rename is the only mark of which shields were chosen, and
            // later iterations rely on it to skip this one.
            Shields[num].gameObject.name = "ShieldAssign";
            Shields[num].SetActive(true);
        }
        //Shield Points assgning completed

        for (int i = 1; i <= 99; i++) {
            // Labels placer tiles 1 to 99 with their own index and leaves index 0 untouched.
            // EnemyPlacer therefore needs at least 100 entries, each with a Text on its first
            // child. Later steps overwrite some of these labels with a hidden "E" or "T".
            EnemyPlacer[i].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = i.ToString();
        }

        // Board type 2 draws every trap and teleport position at random, while types 0 and 1 use
        // fixed tiles. Any other value places none of them, and only one branch runs.
        if (PlayerPrefs.GetInt("boardtype") == 2) {
            //Enemis Points Assigner
            for (int i = 0; i < totalNumberOfEnemis; i++) {
                // Same redraw pattern as the shields, but here the taken mark is the point's
                // parent being named "Aquired". There must be at least totalNumberOfEnemis points
                // whose parents are still unmarked, or the loop does not end.
                int num = UnityEngine.Random.Range(0, EnemiesPoints.Length);

                while (EnemiesPoints[num].transform.parent.gameObject.name == "Aquired") {
                    num = UnityEngine.Random.Range(0, EnemiesPoints.Length);
                    Debug.Log("same same same");
                }
                // Picks a prefab uniformly from EnimesPrefab, so the same kind may repeat.
                int level = UnityEngine.Random.Range(0, EnimesPrefab.Length);

                // Reads the point's grandparent name. All three region branches make the same
                // Instantiate call with the prefab chosen above, so the region does not change
                // what is spawned.
                if (EnemiesPoints[num].transform.parent.gameObject.transform.parent.gameObject.name == "Forest") {
                    g = Instantiate(EnimesPrefab[level], EnemiesPoints[num].transform.position, EnemiesPoints[num].transform.rotation);
                } else if (EnemiesPoints[num].transform.parent.gameObject.transform.parent.gameObject.name == "Desert") {
                    g = Instantiate(EnimesPrefab[level], EnemiesPoints[num].transform.position, EnemiesPoints[num].transform.rotation);
                } else if (EnemiesPoints[num].transform.parent.gameObject.transform.parent.gameObject.name == "Snow") {
                    g = Instantiate(EnimesPrefab[level], EnemiesPoints[num].transform.position, EnemiesPoints[num].transform.rotation);
                }
                // Points the spawned trap's rotator at the tile (the point's parent) and parents
                // the trap under it. It then renames that tile "Aquired", so later enemy draws
                // skip it; the teleport loop below also rejects parents with this name.
                g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[num].transform.parent.transform;
                g.transform.parent = EnemiesPoints[num].transform.parent.gameObject.transform;
                EnemiesPoints[num].transform.parent.gameObject.name = "Aquired";

                //showing image on items
                EnemyPlacer[num + 2].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
                // The "E" written just above is made fully transparent, so the tile shows only the
                // enemy sprite. Enemy point k maps to placer tile k + 2; for example, point 3
                // marks tile 5, as in the fixed layouts below.
                EnemyPlacer[num + 2].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[num + 2].GetComponent<Image>().sprite = EnemyPlaceEnemy;

                // Sorts the spawn by name. Unity names an instance after its prefab plus
                // "(Clone)", so the fire and needle prefabs must keep those names, and every other
                // prefab is counted as a fan trap. Each counter is the next free slot, so
                // firetraps, needletraps and fantraps must be large enough for all traps of their
                // kind.
                if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                    firetraps[firetrapcount] = g.gameObject;
                    firetrapcount++;
                } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                    needletraps[neeldetrapcount] = g.gameObject;
                    neeldetrapcount++;
                } else {
                    fantraps[fantrapcount] = g.gameObject;
                    fantrapcount++;
                }
            }
            //Points Assing finished

            //Teleport Generator
            for (int i = 0; i < totalNumberOfTeleports; i++) {
                // Teleports reject parents already named "Aquired" or "Teleport", so two teleports
                // never share a tile and none lands on one renamed by the enemy loop. The loop
                // ends only if enough such tiles remain.
                int num1 = UnityEngine.Random.Range(0, TeleportParticles.Length);

                while (TeleportParticles[num1].transform.parent.gameObject.name == "Aquired" || TeleportParticles[num1].transform.parent.gameObject.name == "Teleport") {
                    num1 = UnityEngine.Random.Range(0, TeleportParticles.Length);
                    Debug.Log("same same same1");
                }

                // Teleport particle k maps to placer tile k + 1, one less than the enemy offset;
                // for example, particle 14 marks tile 15.
                TeleportParticles[num1].transform.parent.gameObject.name = "Teleport";
                TeleportParticles[num1].SetActive(true);

                //showing image on items
                EnemyPlacer[num1 + 1].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
                EnemyPlacer[num1 + 1].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
                EnemyPlacer[num1 + 1].GetComponent<Image>().sprite = EnemyPlaceTeleport;

                // Appends at teleportPowerupsCount, the same counter the fixed layouts advance, so
                // telportPowerups needs totalNumberOfTeleports free slots from its starting value.
                telportPowerups[teleportPowerupsCount] = TeleportParticles[num1];
                teleportPowerupsCount++;
            }
            //Teleport Generator
        } else if (PlayerPrefs.GetInt("boardtype") == 0) {
            //teleports == 3
            TeleportParticles[2].transform.parent.gameObject.name = "Teleport";
            // Fixed layout 0 puts teleports at particles 2, 28, 48 and 75, shown on tiles 3, 29,
            // 49 and 76 by the k + 1 rule. The indices are constants, so TeleportParticles needs
            // at least 76 entries.
            TeleportParticles[2].SetActive(true);
            //showing image on items
            EnemyPlacer[3].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[3].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[3].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            // Stored in this order, so if the counter started at 0, slots 0 to 3 end up holding
            // particles 2, 28, 48 and 75.
            telportPowerups[teleportPowerupsCount] = TeleportParticles[2];
            teleportPowerupsCount++;

            //teleports == 29
            TeleportParticles[28].transform.parent.gameObject.name = "Teleport";
            TeleportParticles[28].SetActive(true);
            //showing image on items
            EnemyPlacer[29].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[29].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[29].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[28];
            teleportPowerupsCount++;

            //teleports == 49
            TeleportParticles[48].transform.parent.gameObject.name = "Teleport";
            TeleportParticles[48].SetActive(true);
            //showing image on items
            EnemyPlacer[49].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[49].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[49].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[48];
            teleportPowerupsCount++;

            //teleports == 76
            TeleportParticles[75].transform.parent.gameObject.name = "Teleport";
            // Fourth and last fixed teleport in this layout; after it, teleportPowerupsCount has
            // risen by 4.
            TeleportParticles[75].SetActive(true);
            //showing image on items
            EnemyPlacer[76].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[76].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[76].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[75];
            teleportPowerupsCount++;


            // Layout 0 then spawns five traps at enemy points 3, 18, 34, 60 and 88, each with a
            // freshly drawn random prefab. They are marked on tiles 5, 20, 36, 62 and 90 by the k
            // + 2 rule, and the fields m and g are reused for every spawn.
            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[3].transform.position, EnemiesPoints[3].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[3].transform.parent.transform;
            g.transform.parent = EnemiesPoints[3].transform.parent.gameObject.transform;
            EnemiesPoints[3].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[5].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[5].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[5].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            // Same name-based sorting as in the random branch. The five traps are split among the
            // fire, needle and fan arrays according to the prefabs drawn.
            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }

            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[18].transform.position, EnemiesPoints[18].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[18].transform.parent.transform;
            g.transform.parent = EnemiesPoints[18].transform.parent.gameObject.transform;
            EnemiesPoints[18].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[20].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[20].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[20].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[34].transform.position, EnemiesPoints[34].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[34].transform.parent.transform;
            g.transform.parent = EnemiesPoints[34].transform.parent.gameObject.transform;
            EnemiesPoints[34].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[36].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[36].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[36].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }

            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[60].transform.position, EnemiesPoints[60].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[60].transform.parent.transform;
            g.transform.parent = EnemiesPoints[60].transform.parent.gameObject.transform;
            EnemiesPoints[60].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[62].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[62].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[62].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            // Highest fixed enemy point, so EnemiesPoints needs at least 89 entries and
            // EnemyPlacer must reach index 90.
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[88].transform.position, EnemiesPoints[88].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[88].transform.parent.transform;
            g.transform.parent = EnemiesPoints[88].transform.parent.gameObject.transform;
            EnemiesPoints[88].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[90].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[90].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[90].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }

        } else if (PlayerPrefs.GetInt("boardtype") == 1) {
            //teleports == 3
            TeleportParticles[2].transform.parent.gameObject.name = "Teleport";
            // Layout 1 repeats layout 0's four teleports and adds a fifth, for five in all.
            TeleportParticles[2].SetActive(true);
            //showing image on items
            EnemyPlacer[3].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[3].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[3].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[2];
            teleportPowerupsCount++;

            //teleports == 29
            TeleportParticles[28].transform.parent.gameObject.name = "Teleport";
            TeleportParticles[28].SetActive(true);
            //showing image on items
            EnemyPlacer[29].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[29].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[29].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[28];
            teleportPowerupsCount++;

            //teleports == 49
            TeleportParticles[48].transform.parent.gameObject.name = "Teleport";
            TeleportParticles[48].SetActive(true);
            //showing image on items
            EnemyPlacer[49].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[49].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[49].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[48];
            teleportPowerupsCount++;

            //teleports == 76
            TeleportParticles[75].transform.parent.gameObject.name = "Teleport";
            TeleportParticles[75].SetActive(true);
            //showing image on items
            EnemyPlacer[76].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[76].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[76].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[75];
            teleportPowerupsCount++;

            //teleports == 15
            TeleportParticles[14].transform.parent.gameObject.name = "Teleport";
            // Extra teleport in this layout: particle 14, shown on tile 15 by the k + 1 rule.
            TeleportParticles[14].SetActive(true);
            //showing image on items
            EnemyPlacer[15].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "T";
            EnemyPlacer[15].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[15].GetComponent<Image>().sprite = EnemyPlaceTeleport;
            telportPowerups[teleportPowerupsCount] = TeleportParticles[14];
            teleportPowerupsCount++;


            // Same five enemy spots as layout 0, followed by two more at points 43 and 78, for
            // seven traps in all.
            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[3].transform.position, EnemiesPoints[3].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[3].transform.parent.transform;
            g.transform.parent = EnemiesPoints[3].transform.parent.gameObject.transform;
            EnemiesPoints[3].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[5].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[5].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[5].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }

            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[18].transform.position, EnemiesPoints[18].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[18].transform.parent.transform;
            g.transform.parent = EnemiesPoints[18].transform.parent.gameObject.transform;
            EnemiesPoints[18].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[20].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[20].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[20].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[34].transform.position, EnemiesPoints[34].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[34].transform.parent.transform;
            g.transform.parent = EnemiesPoints[34].transform.parent.gameObject.transform;
            EnemiesPoints[34].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[36].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[36].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[36].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }

            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[60].transform.position, EnemiesPoints[60].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[60].transform.parent.transform;
            g.transform.parent = EnemiesPoints[60].transform.parent.gameObject.transform;
            EnemiesPoints[60].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[62].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[62].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[62].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[88].transform.position, EnemiesPoints[88].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[88].transform.parent.transform;
            g.transform.parent = EnemiesPoints[88].transform.parent.gameObject.transform;
            EnemiesPoints[88].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[90].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[90].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[90].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            // Extra enemy at point 43, shown on tile 45 by the k + 2 rule.
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[43].transform.position, EnemiesPoints[43].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[43].transform.parent.transform;
            g.transform.parent = EnemiesPoints[43].transform.parent.gameObject.transform;
            EnemiesPoints[43].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[45].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[45].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[45].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }


            m = UnityEngine.Random.Range(0, EnimesPrefab.Length);
            // Extra enemy at point 78, shown on tile 80. With it, this layout has placed five
            // teleports and seven traps.
            g = Instantiate(EnimesPrefab[m], EnemiesPoints[78].transform.position, EnemiesPoints[78].transform.rotation);
            g.GetComponent<enemyRotaterScript>().target = EnemiesPoints[78].transform.parent.transform;
            g.transform.parent = EnemiesPoints[78].transform.parent.gameObject.transform;
            EnemiesPoints[78].transform.parent.gameObject.name = "Aquired";

            //showing image on items
            EnemyPlacer[80].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().text = "E";
            EnemyPlacer[80].gameObject.transform.GetChild(0).gameObject.GetComponent<Text>().color = Color.clear;
            EnemyPlacer[80].GetComponent<Image>().sprite = EnemyPlaceEnemy;

            if (g.gameObject.name == "Pf_Trap_Fire(Clone)") {
                firetraps[firetrapcount] = g.gameObject;
                firetrapcount++;
            } else if (g.gameObject.name == "Pf_Trap_Needle(Clone)") {
                needletraps[neeldetrapcount] = g.gameObject;
                neeldetrapcount++;
            } else {
                fantraps[fantrapcount] = g.gameObject;
                fantrapcount++;
            }
        }

        // Turn setup starts with player one active in every mode. Player two's arrow is hidden,
        // and its dice, shield, placer and auto controls are made non-interactable.
        PlayerTwoArrow.SetActive(false);

        playerTwoDice.gameObject.GetComponent<Button>().interactable = false;
        playerTwoShieldButton.interactable = false;
        playerTwoPlacerButton.interactable = false;
        // In single-player the auto toggle was switched on above. Making it non-interactable
        // leaves it on while stopping the user from clicking it here.
        playerTwoAuto.interactable = false;

        PlayerTurnUI = 1;

        // Calls startTimer by name after 0.2 seconds and then every 0.2 seconds until cancelled.
        // The string must match a method on this component, because the compiler does not check a
        // name passed this way.
        InvokeRepeating("startTimer", 0.2f, 0.2f);

        // Shows the placer amounts set by the mode branch at the top; in mode 1, for example, both
        // texts read "1".
        PlayerOneEnemyPlacerText.text = PlayerOneEnemyPlacerAmount.ToString();
        PlayerTwoEnemyPlacerText.text = PlayerTwoEnemyPlacerAmount.ToString();
    }
}
