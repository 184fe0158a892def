/*
 * Handles the multiplayer UI of a two-player board game. At Awake a saved preference picks which
 * player-one model is active. The fast-forward toggle negotiates with the other device through
 * onlinePart, using shared flags (fastforward, toggleChangeByUser, multifastforwordon,
 * canShowRequest) to keep both sides in step. Chat text and emoji are sent through onlinePart and
 * echoed locally by the "2" variants, which write to the local player's own panel; the variants
 * without "2" show incoming messages on the opponent's panel. Stopper overlays are switched by
 * playerNumber and PlayerTurnUI so only the player whose turn it is can touch their controls.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using GoogleMobileAds.Api;

public partial class DiceSwipeControl : MonoBehaviour
{
	public CameraViewController newcamera;
	public RawImage profilePic;
	public RawImage profilePic2;
	/// <summary>
	/// Counters for the trap and teleport arrays below; nothing in this part of the class reads or
	/// writes them.
	/// </summary>
	int firetrapcount,neeldetrapcount,fantrapcount,teleportPowerupsCount,m;
	public GameObject[] firetraps=new GameObject[8];
	public GameObject[] needletraps=new GameObject[8];
	public GameObject[] fantraps=new GameObject[8];
	public GameObject[] telportPowerups=new GameObject[8];
	public GameObject fastForwordStatus;
	public GameObject RequestReceive;
	public GameObject fastforwordContainer;
	public Toggle toggelfastforword;
	public bool fastforward;
	public Text timetext2,timeText,EnemyPlacerPlayerTitle;
	public GameObject EnemyPlacerPlayerTitleImage;
	public GameObject CoinPrefab;
	public Text temperory;
	int temperoryn;
	public bool ison,isoff;
	public bool receive;
	public GameObject PleaseWaitToLoad;
	/// <summary>
	/// True when the next fast-forward toggle change comes from the user. Code that sets the toggle
	/// itself clears it first, and fastforwardController sets it back.
	/// </summary>
	bool toggleChangeByUser=true;
	public AudioSource runMusic;
	public AudioSource backgroundnewMusic;
	public float runmusictime,runmusictime1;
	public GameObject Stopernew;
	public bool ReachP1,ReachP2;
	/// <summary>
	/// Cleared for good by donotShowRequest; nothing here sets it true again, so later requests are
	/// ignored for the rest of the session.
	/// </summary>
	public bool canShowRequest=true;
	public bool multifastforwordon=true;
	[Space(15)]
	[Header(" ")]
	[Header("Rect Area Here!")]
	public GameObject OrignalPlayerOne,OrignalPlayerTwo;
	public RectTransform P1Dice,P1Pic,P1Shield,P1Enemy,P1Auto,P1Stopper,P1EmojiAera,P1ChatAera,P1Arrow;
	public RectTransform P2Dice,P2Pic,P2Shield,P2Enemy,P2Auto,P2Stopper,P2EmojiAera,P2ChatAera,P2Arrow;
	public RectTransform P3Dice,P3Pic,P3Shield,P3Enemy,P3Auto,P3Stopper,P3EmojiAera,P3ChatAera,P3Arrow;
	[Header(" ")]
	[Header("")]
	public GameObject CustomChatGameObject;
	public Image playerOneArrowImage,playerTwoArrowImage;
	/// <summary>
	/// The local seat. Most branches treat anything other than 1 as player two, but
	/// multiPlayerHandlerStart only acts on exactly 1 or 2.
	/// </summary>
	[HideInInspector] public int playerNumber;
	[Header("")]
	[Header("For MultiPlayer Disability!")]
	public GameObject PlayerOneMultiplayerStoper,PlayerTwoMultiplayerStoper;
	bool multiplayer;
	Color emissionColor = new Color(15f, 0f, 0f);
	Color emissionColorChange = new Color(1f, 0.6f, 0f);
	public Canvas chatCanvas;
	public GameObject emojiPanel;
	public Sprite[] emojiSprites;
	public Image emojiImage,emojiImagep2;
	public string[] emojiTextString;
	public GameObject emojiText,emojiTextP2;
	public GameObject WinMenu;
	public Text WinStatus;
	public Canvas UIwin;
	int score=10000;
	bool iswin;
	public GameObject[] TotalPLayerOne;
	public string InterstitialID;
	private InterstitialAd interstitial;
	
	public int totalNumberOfEnemis;
	public int totalNumberOfPowerUps;
	public int totalNumberOfShields;
	public int totalNumberOfTeleports;
	
	public Canvas UI;
	public int MinValueOfDice;
	public int MaxValueOfDice;
	public Patrol playerOneMoverScript;
	public Patrol playerTwoMoverScript;
	public int diceCount;
	public Text gui;
	public int PlayerTurnUI;
	public float Movespeed;
	public GameObject PlayerOne;
	public GameObject Playertwo;
	public Image playerOneTimer;
	public Image playerTwoTimer;
	
	[Header(" ")]
	[Header(" ")]
	[Header("100 Steps Should be here!")]
	public GameObject[] PointsofLudo;
	
	[Header("Enemies Generation Points Should be here!")]
	public GameObject[] EnemiesPoints;
	
	[Header("Enemies and Powerups Should be here!")]
	public GameObject[] EnimesPrefab;
	
	[Header("Shields Should Be Here!")]
	public GameObject[] Shields;
	
	[Header("Telport Particles Should Be Here!")]
	public GameObject[] TeleportParticles;
	
	[Header("Enemy Placer Buttons Are Here!")]
	public GameObject[] EnemyPlacer;
	
	[Header(" ")]
	[Header(" ")]
	public Sprite[] DiceSprites;
	public Sprite[] FinalDiceSprites;
	public Image playerOneDice;
	public Image playerTwoDice;
	public GameObject PlayerOneArrow;
	public GameObject PlayerTwoArrow;
	
	public int playerOneCurrentValue=0;
	public int playerTwoCurrentValue=0;
	int diceAnimationSteps=0;
	
	public GameObject Cameramain;
	
	public GameObject[] PowerUps;
	
	[Header("Values to Add and Subtract!")]
	public int NumberOfStepTobackLion;
	public int NumberOfStepTobackCrocodile;
	public int NumberOfStepTobackSnake;
	public int NumberOfStepToAddJump;
	
	GameObject g;
	public Button playerOneShieldButton;
	public Button playerTwoShieldButton;
	string playerOneOccupied;
	string playerTwoOccupied;
	int playerOneOccupiedPosition;
	int playerTwoOccupiedPosition;
	string p1temp,p2temp;
	public AudioSource DiceRollSound;
	public AudioSource TurnGrantedSound;
	public AudioSource TimerSound;
	Color playeronecolor,playertwocolor;
	
	public Toggle playerOneAuto;
	public Toggle playerTwoAuto;
	
	public int PlayerOneEnemyPlacerAmount;
	public int PlayerTwoEnemyPlacerAmount;
	public Text PlayerOneEnemyPlacerText;
	public Text PlayerTwoEnemyPlacerText;
	public GameObject PlaceEnemyOPnerGameObject;
	public Sprite EnemyPlaceTeleport;
	public Sprite EnemyPlaceEnemy;
	public Sprite EnemyPlaceGeneral;
	public GameObject Loading;
	public GameObject PauseMenu;
	public GameObject EnemyPlacerBackButton;
	public GameObject[] ObjectsToHideForPauseMenu;
	public GameObject ErrorForEnemyPlacer;
	public GameObject SuccessForEnemyPlacer;
	public Text ErrorTextForEnemyPlacer;
	public Text SuccessTextForEnemyPlacer;
	public string ErrorText1;
	public string ErrorText2;
	public string SuccessText2;
	public Button playerOnePlacerButton;
	public Button playerTwoPlacerButton;
	
	public AudioSource beepaudio;
	public AudioSource MessageReceive;
	public GameObject movetext;
	public GameObject Scoretext;
	int move;
	public GPCDemo onlinePart;
	
	public AudioSource cheersSound;
	public string ChatString;
	
	/// <summary>
	/// Swaps the player-one model for the saved choice: whichplayer 1 uses slot 1, 3 uses slot 2,
	/// and 2 uses slot 3. Any other value, including the 0 PlayerPrefs.GetInt returns for a missing
	/// key, leaves slot 0 active and keeps the PlayerOne and mover script set in the inspector.
	/// </summary>
	private void Awake() {
		if(PlayerPrefs.GetInt("whichplayer")==1){
			TotalPLayerOne[0].SetActive(false);
			TotalPLayerOne[1].SetActive(true);
			PlayerOne=TotalPLayerOne[1];
			playerOneMoverScript=TotalPLayerOne[1].GetComponent<Patrol>();
		}
		else if(PlayerPrefs.GetInt("whichplayer")==3){
			TotalPLayerOne[0].SetActive(false);
			TotalPLayerOne[2].SetActive(true);
			PlayerOne=TotalPLayerOne[2];
			playerOneMoverScript=TotalPLayerOne[2].GetComponent<Patrol>();
		}
		else if(PlayerPrefs.GetInt("whichplayer")==2){
			TotalPLayerOne[0].SetActive(false);
			TotalPLayerOne[3].SetActive(true);
			PlayerOne=TotalPLayerOne[3];
			playerOneMoverScript=TotalPLayerOne[3].GetComponent<Patrol>();
		}
	}
	
	public void cancelfastforwordstatus(){
		fastForwordStatus.SetActive(false);
	}
	
	public void fastforwardController(){
		// With quickgame 0 the flag is only flipped locally and nothing is sent to the other
		// player.
		if(PlayerPrefs.GetInt("quickgame")==0){
			fastforward=!fastforward;
		}
		else{
			// AcceptFastFowardRequest and fastforwardcancelReceive clear toggleChangeByUser before
			// setting the toggle from code. The next call then only re-arms the flag, so it neither
			// flips fastforward nor sends anything back to the other player.
			if(toggleChangeByUser){
				fastforward=!fastforward;
				if(fastforward){
					// Hides the toggle container until the other side answers;
					// multifastforwordonReceive or fastforwardcancelReceive shows it again.
					fastforwordContainer.SetActive(false);
					onlinePart.FastForwordRequest();
					fastForwordStatus.transform.GetChild(0).transform.GetComponent<Text>().text="Request Sent";
					fastForwordStatus.SetActive(true);
					// Invoke runs on scaled time, so the status stays on screen while
					// Time.timeScale is 0.
					Invoke("cancelfastforwordstatus",3f);
				}
				else{
					onlinePart.FastForwordCancel();
				}
			}
			else{
				toggleChangeByUser=true;
			}
		}
	}
	
	/// <summary>
	/// Requests are ignored once the local player has chosen not to see them (donotShowRequest).
	/// The flag is flipped here so both sides hold the same fast-forward state while the prompt is
	/// open; declining the request flips it back.
	/// </summary>
	public void fastforwardReceive(){
		// While the prompt is open, either AcceptFastFowardRequest keeps the flip, or
		// cancelReceive or donotShowRequest undoes it.
		if(canShowRequest){
			fastforward=!fastforward;
			RequestReceive.SetActive(true);
		}
	}
	
	/// <summary>
	/// The other player cancelled. toggleChangeByUser is cleared before isOn is forced off, so the
	/// handler call this may trigger does not send a second cancel.
	/// </summary>
	public void fastforwardcancelReceive(){
		toggleChangeByUser=false;
		fastforward=!fastforward;
		// Marks the shared fast-forward as off so later requests start a new round of negotiation.
		multifastforwordon=false;
		toggelfastforword.isOn=false;
		fastforwordContainer.SetActive(true);
		
		fastForwordStatus.transform.GetChild(0).transform.GetComponent<Text>().text="Fast cancel by User";
		fastForwordStatus.SetActive(true);
		Invoke("cancelfastforwordstatus",3f);
	}
	
	/// <summary>
	/// toggleChangeByUser is cleared before isOn is set, so a toggle callback from that change does
	/// not send a new request back.
	/// </summary>
	public void AcceptFastFowardRequest(){
		toggleChangeByUser=false;
		RequestReceive.SetActive(false);
		// The accept message is sent before isOn is set, so the other side hears about it even if
		// the toggle callback does nothing here.
		multifastforwordon=true;
		onlinePart.FastForwordRequestAccept();
		toggelfastforword.isOn=true;
	}
	
	/// <summary>
	/// The other player accepted. Showing the container again lets the local player turn
	/// fast-forward off.
	/// </summary>
	public void multifastforwordonReceive(){
		fastForwordStatus.transform.GetChild(0).transform.GetComponent<Text>().text="Fast Request Accepted";
		fastForwordStatus.SetActive(true);
		Invoke("cancelfastforwordstatus",3f);
		fastforwordContainer.SetActive(true);
		multifastforwordon=true;
	}
	
	/// <summary>
	/// Declines the request and stops all later ones. The flip reverts the one made in
	/// fastforwardReceive, and the container is hidden, so this player can no longer send requests
	/// either.
	/// </summary>
	public void donotShowRequest(){
		fastforward=!fastforward;
		multifastforwordon=false;
		canShowRequest=false;
		onlinePart.FastForwordCancel();
		RequestReceive.SetActive(false);
		fastforwordContainer.SetActive(false);
	}
	
	/// <summary>
	/// Declines only this request. The flip reverts fastforwardReceive, and later requests can
	/// still be shown.
	/// </summary>
	public void cancelReceive(){
		fastforward=!fastforward;
		multifastforwordon=false;
		onlinePart.FastForwordCancel();
		RequestReceive.SetActive(false);
	}
	
	/// <summary>
	/// The first line shows the current time scale every frame.
	/// </summary>
	void Update(){
		timeText.text=Time.timeScale.ToString();
		// In a quick game, after ison is set and before whistleStart sets receive, this sends
		// IamWaiting on every frame, not just once.
		if(PlayerPrefs.GetInt("quickgame")==1 && ison && !receive){
			onlinePart.IamWaiting();
		}
	}
	
	/// <summary>
	/// Runs its body only the first time. It ends the per-frame IamWaiting calls in Update, hides
	/// the wait screen, resumes time at scale 1 and sends a final IamWaiting.
	/// </summary>
	public void whistleStart(){
		if(!receive){
			receive=true;
			PleaseWaitToLoad.SetActive(false);
			Time.timeScale=1;
			onlinePart.IamWaiting();
		}
	}
	
	public void StartCustomChat(){
		if(CustomChatGameObject.activeSelf){
			CustomChatGameObject.SetActive(false);
		}
		else{
			CustomChatGameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Reads the displayed text from the input's first child Text, sends it, echoes it on the local
	/// panel with CustomChatRecevied2, then clears both that Text and InputField.text before
	/// closing the box.
	/// </summary>
	public void OnValueChangeCustom(){
		onlinePart.CustomChat(CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text);
		
		CustomChatRecevied2(CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text);
		CustomChatGameObject.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=String.Empty;
		CustomChatGameObject.GetComponent<InputField>().text=String.Empty;
		CustomChatGameObject.SetActive(false);
	}
	
	/// <summary>
	/// Applies the other player's shield to whichever side has the turn. A PlayerTurnUI other than
	/// 1 or 2 does nothing.
	/// </summary>
	public void shieldReceive(){
		GameObject.FindGameObjectWithTag("test").GetComponent<Text>().text="multiplayershieldreceivercalled";
		if(PlayerTurnUI==2){
			playerTwoMoverScript.useShield2();
		}
		else if(PlayerTurnUI==1){
			playerOneMoverScript.useShield2();
		}
	}
	
	/// <summary>
	/// Shows incoming text on the opponent's panel: emojiTextP2 for player one, emojiText for
	/// player two. Cancelling before Invoke restarts the 10-second hide timer, so a newer message
	/// gets its full 10 seconds. The emoji image on that side is hidden so image and text don't
	/// show at once.
	/// </summary>
	public void CustomChatRecevied(string t){
		if(playerNumber==1){
			MessageReceive.Play();
			emojiTextP2.SetActive(true);
			
			emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=t;
			CancelInvoke("emojidisableTextp2");
			Invoke("emojidisableTextp2",10f);
			emojiImagep2.enabled=false;
		}
		else{
			MessageReceive.Play();
			emojiText.SetActive(true);
			
			emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=t;
			CancelInvoke("emojidisableText");
			Invoke("emojidisableText",10f);
			emojiImage.enabled=false;
		}
	}
	
	/// <summary>
	/// Mirror of CustomChatRecevied for the local player's own messages: player one writes to
	/// emojiText, player two to emojiTextP2.
	/// </summary>
	public void CustomChatRecevied2(string t){
		if(playerNumber==1){
			MessageReceive.Play();
			emojiText.SetActive(true);
			
			emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=t;
			CancelInvoke("emojidisableText");
			Invoke("emojidisableText",10f);
			emojiImage.enabled=false;
		}
		else{
			MessageReceive.Play();
			emojiTextP2.SetActive(true);
			
			emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=t;
			CancelInvoke("emojidisableTextp2");
			Invoke("emojidisableTextp2",10f);
			emojiImagep2.enabled=false;
		}
	}
	/// <summary>
	/// The count received from the other device always goes into the opponent's slot: player two's
	/// for a local player one, player one's otherwise.
	/// </summary>
	public void enemyplacerMultiplayerhandler(int t){
		if(playerNumber==1){
			PlayerTwoEnemyPlacerAmount=t;
			PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
		}
		else{
			PlayerOneEnemyPlacerAmount=t;
			PlayerOneEnemyPlacerText.text=PlayerOneEnemyPlacerAmount.ToString();
		}
	}
	//Bring the multiplayer stopper true and false
	public void multiPlayerHandlerStart(){
		if(playerNumber==1){
			PlayerOneMultiplayerStoper.SetActive(false);
			PlayerTwoMultiplayerStoper.SetActive(true);
			onlinePart.numberofEnemyPlacerSent(PlayerOneEnemyPlacerAmount);
		}
		else if(playerNumber==2){
			PlayerTwoEnemyPlacerAmount=PlayerPrefs.GetInt("Enemies");
			PlayerTwoEnemyPlacerText.text=PlayerTwoEnemyPlacerAmount.ToString();
			onlinePart.numberofEnemyPlacerSent(PlayerTwoEnemyPlacerAmount);
			
			PlayerOneMultiplayerStoper.SetActive(true);
			PlayerTwoMultiplayerStoper.SetActive(true);
			
			// The order is what keeps values intact: each P1 rect must read from P2 before P2 is
			// overwritten with the P3 layout. Reversing the two blocks would give P1 the P3 layout.
			P1EmojiAera.anchorMax=P2EmojiAera.anchorMax;
			P1EmojiAera.anchorMin=P2EmojiAera.anchorMin;
			P1EmojiAera.position=P2EmojiAera.position;
			// Anchors are copied before sizeDelta, since sizeDelta is measured against the anchor
			// rectangle. position is world space, so it is copied as-is.
			P1EmojiAera.sizeDelta=P2EmojiAera.sizeDelta;
			
			// The P3 rects act only as a spare layout here; they are read from and never changed.
			P2EmojiAera.anchorMax=P3EmojiAera.anchorMax;
			P2EmojiAera.anchorMin=P3EmojiAera.anchorMin;
			P2EmojiAera.position=P3EmojiAera.position;
			P2EmojiAera.sizeDelta=P3EmojiAera.sizeDelta;
			
			P1ChatAera.anchorMax=P2ChatAera.anchorMax;
			P1ChatAera.anchorMin=P2ChatAera.anchorMin;
			P1ChatAera.position=P2ChatAera.position;
			P1ChatAera.sizeDelta=P2ChatAera.sizeDelta;
			
			P2ChatAera.anchorMax=P3ChatAera.anchorMax;
			P2ChatAera.anchorMin=P3ChatAera.anchorMin;
			P2ChatAera.position=P3ChatAera.position;
			P2ChatAera.sizeDelta=P3ChatAera.sizeDelta;
			
			P1Arrow.anchorMax=P2Arrow.anchorMax;
			P1Arrow.anchorMin=P2Arrow.anchorMin;
			P1Arrow.position=P2Arrow.position;
			P1Arrow.sizeDelta=P2Arrow.sizeDelta;
			// Only the arrow rects also copy rotation.
			P1Arrow.rotation=P2Arrow.rotation;
			
			P2Arrow.anchorMax=P3Arrow.anchorMax;
			P2Arrow.anchorMin=P3Arrow.anchorMin;
			P2Arrow.position=P3Arrow.position;
			P2Arrow.sizeDelta=P3Arrow.sizeDelta;
			P2Arrow.rotation=P3Arrow.rotation;
			
			P1Pic.anchorMax=P2Pic.anchorMax;
			P1Pic.anchorMin=P2Pic.anchorMin;
			P1Pic.position=P2Pic.position;
			P1Pic.sizeDelta=P2Pic.sizeDelta;
			
			P2Pic.anchorMax=P3Pic.anchorMax;
			P2Pic.anchorMin=P3Pic.anchorMin;
			P2Pic.position=P3Pic.position;
			P2Pic.sizeDelta=P3Pic.sizeDelta;
			
			P1Dice.anchorMax=P2Dice.anchorMax;
			P1Dice.anchorMin=P2Dice.anchorMin;
			P1Dice.position=P2Dice.position;
			P1Dice.sizeDelta=P2Dice.sizeDelta;
			
			P2Dice.anchorMax=P3Dice.anchorMax;
			P2Dice.anchorMin=P3Dice.anchorMin;
			P2Dice.position=P3Dice.position;
			P2Dice.sizeDelta=P3Dice.sizeDelta;
			
			P1Shield.anchorMax=P2Shield.anchorMax;
			P1Shield.anchorMin=P2Shield.anchorMin;
			P1Shield.position=P2Shield.position;
			P1Shield.sizeDelta=P2Shield.sizeDelta;
			
			P2Shield.anchorMax=P3Shield.anchorMax;
			P2Shield.anchorMin=P3Shield.anchorMin;
			P2Shield.position=P3Shield.position;
			P2Shield.sizeDelta=P3Shield.sizeDelta;
			
			P1Enemy.anchorMax=P2Enemy.anchorMax;
			P1Enemy.anchorMin=P2Enemy.anchorMin;
			P1Enemy.position=P2Enemy.position;
			P1Enemy.sizeDelta=P2Enemy.sizeDelta;
			
			P2Enemy.anchorMax=P3Enemy.anchorMax;
			P2Enemy.anchorMin=P3Enemy.anchorMin;
			P2Enemy.position=P3Enemy.position;
			P2Enemy.sizeDelta=P3Enemy.sizeDelta;
			
			P1Auto.anchorMax=P2Auto.anchorMax;
			P1Auto.anchorMin=P2Auto.anchorMin;
			P1Auto.position=P2Auto.position;
			P1Auto.sizeDelta=P2Auto.sizeDelta;
			
			P2Auto.anchorMax=P3Auto.anchorMax;
			P2Auto.anchorMin=P3Auto.anchorMin;
			P2Auto.position=P3Auto.position;
			P2Auto.sizeDelta=P3Auto.sizeDelta;
			
			P1Stopper.anchorMax=P2Stopper.anchorMax;
			P1Stopper.anchorMin=P2Stopper.anchorMin;
			P1Stopper.position=P2Stopper.position;
			P1Stopper.sizeDelta=P2Stopper.sizeDelta;
			
			P2Stopper.anchorMax=P3Stopper.anchorMax;
			P2Stopper.anchorMin=P3Stopper.anchorMin;
			P2Stopper.position=P3Stopper.position;
			P2Stopper.sizeDelta=P3Stopper.sizeDelta;
			
		}
	}
	
	/// <summary>
	/// The opponent's stopper is always on. The local stopper is off only when PlayerTurnUI matches
	/// playerNumber. For example, playerNumber 2 with PlayerTurnUI 1 turns both on.
	/// </summary>
	public void multiPlayerHnadler(){
		if(playerNumber==1){
			if(PlayerTurnUI==1){
				PlayerTwoMultiplayerStoper.SetActive(true);
				PlayerOneMultiplayerStoper.SetActive(false);
			}
			else{
				PlayerTwoMultiplayerStoper.SetActive(true);
				PlayerOneMultiplayerStoper.SetActive(true);
			}
		}
		else{
			if(PlayerTurnUI==2){
				PlayerTwoMultiplayerStoper.SetActive(false);
				PlayerOneMultiplayerStoper.SetActive(true);
			}
			else{
				PlayerTwoMultiplayerStoper.SetActive(true);
				PlayerOneMultiplayerStoper.SetActive(true);
			}
		}
	}
	
	public void OpenEmojiArea(){
		emojiPanel.SetActive(true);
	}
	
	/// <summary>
	/// emojiOne to emojiSix send indexes 0 to 5 and echo them locally as sprites from emojiSprites.
	/// </summary>
	public void emojiOne(){
		onlinePart.EmojiSent(0);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(0);
	}
	public void emojiTwo(){
		onlinePart.EmojiSent(1);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(1);
	}
	
	public void emojiThree (){
		onlinePart.EmojiSent(2);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(2);
	}
	
	public void emojiFour(){
		onlinePart.EmojiSent(3);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(3);
	}
	
	public void emojiFive(){
		onlinePart.EmojiSent(4);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(4);
	}
	
	public void emojiSix (){
		onlinePart.EmojiSent(5);
		emojiPanel.SetActive(false);
		EmojiMessageReceived2(5);
	}
	
	/// <summary>
	/// emojiSeven to emojiTweleve send indexes 6 to 11 and echo them locally as text through
	/// EmojiMessageReceivedText2.
	/// </summary>
	public void emojiSeven(){
		onlinePart.EmojiSent(6);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(6);
	}
	
	public void emojiEight (){
		onlinePart.EmojiSent(7);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(7);
	}
	
	public void emojiNine(){
		onlinePart.EmojiSent(8);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(8);
	}
	public void emojiTen(){
		onlinePart.EmojiSent(9);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(9);
	}
	
	public void emojiEleven(){
		onlinePart.EmojiSent(10);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(10);
	}
	public void emojiTweleve(){
		onlinePart.EmojiSent(11);
		emojiPanel.SetActive(false);
		EmojiMessageReceivedText2(11);
	}
	
	/// <summary>
	/// Shows a sprite emoji on the opponent's panel and hides that panel's text. num indexes
	/// emojiSprites directly, so it must be below the array length.
	/// </summary>
	public void EmojiMessageReceived (int num){
		if(playerNumber==1){
			MessageReceive.Play();
			emojiImagep2.sprite=emojiSprites[num];
			emojiImagep2.enabled=true;
			emojiTextP2.SetActive(false);
			CancelInvoke("emojidisablep2");
			Invoke("emojidisablep2",10f);
		}
		else{
			MessageReceive.Play();
			emojiImage.sprite=emojiSprites[num];
			emojiImage.enabled=true;
			emojiText.SetActive(false);
			CancelInvoke("emojidisable");
			Invoke("emojidisable",10f);
		}
	}
	
	/// <summary>
	/// Local echo: the same steps as EmojiMessageReceived, but on the local player's own panel.
	/// </summary>
	public void EmojiMessageReceived2 (int num){
		if(playerNumber==1){
			MessageReceive.Play();
			emojiImage.sprite=emojiSprites[num];
			emojiImage.enabled=true;
			emojiText.SetActive(false);
			CancelInvoke("emojidisable");
			Invoke("emojidisable",10f);
		}
		else{
			MessageReceive.Play();
			emojiImagep2.sprite=emojiSprites[num];
			emojiImagep2.enabled=true;
			emojiTextP2.SetActive(false);
			CancelInvoke("emojidisablep2");
			Invoke("emojidisablep2",10f);
		}
	}
	
	/// <summary>
	/// Called by name through Invoke 10 seconds after the last emoji on player one's panel;
	/// CancelInvoke before each Invoke keeps just one timer pending.
	/// </summary>
	public void emojidisable(){
		emojiImage.enabled=false;
	}
	
	public void emojidisablep2(){
		emojiImagep2.enabled=false;
	}
	
	/// <summary>
	/// Indexes 6 to 11 are shifted down by 6 to index emojiTextString. For example, emojiTen sends
	/// 9, which becomes 3. Any other value is used unchanged, so 0 to 5 also index it directly.
	/// </summary>
	public void EmojiMessageReceivedText (int num){
		if(num==6){
			num=0;
		}
		else if(num==7){
			num=1;
		}
		else if(num==8){
			num=2;
		}
		else if(num==9){
			num=3;
		}
		else if(num==10){
			num=4;
		}
		else if(num==11){
			num=5;
		}
		// Incoming text goes to the opponent's panel, as in CustomChatRecevied.
		if(playerNumber==1){
			MessageReceive.Play();
			emojiTextP2.SetActive(true);
			
			emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=emojiTextString[num];
			CancelInvoke("emojidisableTextp2");
			Invoke("emojidisableTextp2",10f);
			emojiImagep2.enabled=false;
		}
		else{
			MessageReceive.Play();
			emojiText.SetActive(true);
			
			emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=emojiTextString[num];
			CancelInvoke("emojidisableText");
			Invoke("emojidisableText",10f);
			emojiImage.enabled=false;
		}
	}
	
	/// <summary>
	/// Same mapping as EmojiMessageReceivedText, but it writes to the local player's own panel for
	/// the echo.
	/// </summary>
	public void EmojiMessageReceivedText2 (int num){
		if(num==6){
			num=0;
		}
		else if(num==7){
			num=1;
		}
		else if(num==8){
			num=2;
		}
		else if(num==9){
			num=3;
		}
		else if(num==10){
			num=4;
		}
		else if(num==11){
			num=5;
		}
		if(playerNumber==1){
			MessageReceive.Play();
			emojiText.SetActive(true);
			
			emojiText.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=emojiTextString[num];
			CancelInvoke("emojidisableText");
			Invoke("emojidisableText",10f);
			emojiImage.enabled=false;
		}
		else{
			MessageReceive.Play();
			emojiTextP2.SetActive(true);
			
			emojiTextP2.transform.GetChild(0).transform.gameObject.GetComponent<Text>().text=emojiTextString[num];
			CancelInvoke("emojidisableTextp2");
			Invoke("emojidisableTextp2",10f);
			emojiImagep2.enabled=false;
		}
	}
	
	/// <summary>
	/// Target of the 10-second Invoke calls for player one's panel text; it hides only the text
	/// object, not the emoji image.
	/// </summary>
	public void emojidisableText(){
		emojiText.SetActive(false);
	}
	
	public void emojidisableTextp2(){
		emojiTextP2.SetActive(false);
	}
}
