/*
 * Runs one scene of a four-seat domino game: 28 card prefabs are dealt into three computer hands
 * and one player hand, tiles are laid on the two open ends of a chain, and a round ends when a
 * hand empties or both ends are blocked. Turns advance through WaitForThrowCard, which calls
 * ThrowCard after a delay. Each computer move schedules the next, while the player's move arrives
 * through SelectedCard and the throw methods. CheckingAmountDot scores leftover pips into per-seat
 * RT tallies, and button handlers start the next round or game. All state is kept in fields of the
 * one instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds every hand, board cursor and score list for the table as plain fields, so the order in
/// which methods read and write them matters more than any single call. Each placement updates the
/// open value, the end cursor and its id, the turn number, the last placer and the drop counts
/// together.
/// </summary>
public class GameControler : MonoBehaviour {
    /// <summary>
    /// Set in Awake so other code can reach this controller without a scene lookup; a second
    /// controller in the scene would replace the reference.
    /// </summary>
    public static GameControler Instance { get; set; }

    /// <summary>
    /// Enabled by SelectedCard only when the chosen tile fits both ends, and disabled again after
    /// every player placement.
    /// </summary>
    public Button leftButton, rightButton;
    /// <summary>
    /// The highlights are shown and hidden together with the side buttons; canvas is the parent of
    /// the dealt hand buttons, which are laid out in its local space.
    /// </summary>
    public GameObject leftHighlight, rightHighlight, canvas;

    /// <summary>
    /// Board tile prefabs. Dealing indexes this list and btnCards with the same number, so entry k
    /// here and entry k there must describe the same tile.
    /// </summary>
    public List<GameObject> cards = new List<GameObject>(); // Inisialisasi index 0 - 27
    /// <summary>
    /// Computer hands for seats 0, 1 and 2. Each receives seven prefabs per deal, shrinks as tiles
    /// are played, and is emptied by CheckingAmountDot when the round is scored.
    /// </summary>
    private List<GameObject> cardsC1 = new List<GameObject>(); // Lawan 1
    private List<GameObject> cardsC2 = new List<GameObject>(); // Lawan 2
    private List<GameObject> cardsC3 = new List<GameObject>(); // Lawan 3
    /// <summary>
    /// Board prefabs of the player's hand, kept index-aligned with pBtnCards: every add or remove
    /// on one list is matched on the other at the same index.
    /// </summary>
    private List<GameObject> cardsP = new List<GameObject>(); // Pemain
    /// <summary>
    /// Hand-button prefabs matching cards by index; the dealt ones are instantiated onto the canvas
    /// rather than used directly.
    /// </summary>
    public List<GameObject> btnCards = new List<GameObject>();
    /// <summary>
    /// Live buttons of the player's hand in screen order from left to right; a button's index in
    /// this list is the hand position the throw methods use.
    /// </summary>
    private List<GameObject> pBtnCards = new List<GameObject>(); // Pemain

    /// <summary>
    /// Deck indexes not yet dealt; filled with 0 to 27 and drained to empty by each deal.
    /// </summary>
    private List<int> undealt = new List<int>();
    /// <summary>
    /// Deck size used to fill undealt; the seat split in RandomDeck assumes 28, four hands of
    /// seven.
    /// </summary>
    private int maxCards = 28;

    /// <summary>
    /// deckIndex and index are scratch values of the deal loop. currentTurn picks the seat
    /// ThrowCard acts for: 1, 2 and 3 are the computer hands C1 to C3 and 4 is the player.
    /// </summary>
    private int deckIndex, index, currentTurn;

    /// <summary>
    /// Pip values showing at the left and right open ends of the chain; a tile can be played only
    /// when one of its halves equals one of them.
    /// </summary>
    public int leftVal, rightVal;

    /// <summary>
    /// Step sizes for moving an end cursor, chosen by the orientation of the last tile and the new
    /// one. 0.91 is the mean of 0.65 and 1.17, so a mixed pair of orientations is spaced halfway
    /// between the other two steps.
    /// </summary>
    private float shortDistance = 0.65f;
    private float mediumDistance = 0.91f;
    private float longDistance = 1.17f;

    /// <summary>
    /// Orientation of the last tile at each end: 1 after a tile placed at 0 or 180 degrees, 2 after
    /// one placed at plus or minus 90. Every step-size choice in the placement code reads it.
    /// </summary>
    private int leftPosId, rightPosId;
    /// <summary>
    /// Centre of the last tile at each end. The next tile is placed one step further along, and
    /// Update compares these values against the borders.
    /// </summary>
    private float leftPosX, leftPosY, rightPosX, rightPosY;

    /// <summary>
    /// Bounds of the chain: the left end runs left and turns up at leftBorder, then back right at
    /// topBorder; the right end runs right, turns down at rightBorder, then back left at
    /// bottomBorder.
    /// </summary>
    private float leftBorder = -4.8f, rightBorder = 4.8f, topBorder = 1.8f, bottomBorder = -1.2f;
    /// <summary>
    /// Latched once an end crosses a border and cleared only in RandomDeck. Bottom can only latch
    /// after right, and top only after left, because y changes only in branches that already
    /// require the side flag.
    /// </summary>
    private bool isMentokKiri, isMentokKanan, isMentokAtas, isMentokBawah;

    // atur posisi kartu pemain
    private int avaliableCard = 0;

    /// <summary>
    /// x of the next button laid out in a deal. It rises by 60 per button, so seven buttons sit at
    /// -180, -120, -60, 0, 60, 120 and 180; playerCardsPosY keeps its default of zero.
    /// </summary>
    private float playerCardsPosX = -180f, playerCardsPosY, playerCardsDistance = 60f;
    /// <summary>
    /// Shift applied to each remaining button when one leaves the hand; it is half of
    /// playerCardsDistance, which keeps the row centred.
    /// </summary>
    private float repCard = 30f;
    /// <summary>
    /// Read by SelectedCard to route the chosen tile to one end or to a choice of ends; this class
    /// only clears them, after each player placement.
    /// </summary>
    [HideInInspector]
    public bool leftSide = false, rightSide = false;

    /// <summary>
    /// Hand position of the tile the player picked; the throw methods index both pBtnCards and
    /// cardsP with it. This class writes each button's position onto its CardScript before the
    /// player may choose.
    /// </summary>
    public int indexOnHand;

    /// <summary>
    /// Round scoring accumulators, reset in RandomDeck: leastDot starts above any reachable total
    /// and highestDot below zero, so the first hand scored replaces both. indexOfLeastDot names the
    /// seat that opens the next round.
    /// </summary>
    private int leastDot = 999, highestDot = -1, indexOfLeastDot;

    /// <summary>
    /// Per-seat flags marking a highest pip total in the last scoring; four false entries are added
    /// per deal and removed after scoring.
    /// </summary>
    private List<bool> Lose = new List<bool>();
    /// <summary>
    /// Running RT tally per seat in the order com1, com2, com3, player. It survives between rounds,
    /// and a game ends once any entry passes 6.
    /// </summary>
    private List<int> RT = new List<int>();
    /// <summary>
    /// Count of placed tile halves per pip value, indexes 0 to 6; a double adds two to one slot.
    /// Gapleh reads it to detect a blocked chain.
    /// </summary>
    private List<int> cardsDrop = new List<int>();

    /// <summary>
    /// isPlayerFistTurn routes the next selection to ThrowFirstTime; isEndGame stops the end checks
    /// and further moves; isGapleh doubles the penalty and changes who opens next.
    /// </summary>
    private bool isPlayerFistTurn = false, isEndGame = false, isGapleh = false;


    /// <summary>
    /// idPlayerDownCard is the seat of the last tile placed, numbered like RT; amountPlayerSkip
    /// counts passes since that tile and returns to zero on every placement.
    /// </summary>
    private int idPlayerDownCard = 0, amountPlayerSkip = 0; // 0 = com1; 1 = com2; 2 = com3; 3 = player
    /// <summary>
    /// Labels showing each computer hand size, refreshed every frame by UpdateUI.
    /// </summary>
    public Text jumlahKartuLawan1, jumlahKartuLawan2, jumlahKartuLawan3;
    /// <summary>
    /// Sprite holders showing each seat's RT during play; UpdateUI sets them together with the
    /// matching summary holders.
    /// </summary>
    public GameObject realtimeRTKamu, realtimeRTLawan1, realtimeRTLawan2, realtimeRTLawan3;

    /// <summary>
    /// When true, each pass moves one point of RT from the last placer to the passer. Awake loads
    /// it from the saved setting.
    /// </summary>
    private bool expressRT = true;

    /// <summary>
    /// Exit confirmation panel, opened and closed by Escape and closed by BatalKeluar.
    /// </summary>
    public GameObject keluarPermainan;
    /// <summary>
    /// Whether the exit panel is open, so that Escape can toggle it.
    /// </summary>
    private bool pemberitahuanKeluar = false;
    /// <summary>
    /// playerLewat is the pass notice that waits for Lewat; comLewat is a short notice that
    /// DisableLewat hides after one second.
    /// </summary>
    public GameObject playerLewat, comLewat;
    public Text comLewatText;

    // Pemenang Putaran
    public GameObject pemenangPutaran;
    /// <summary>
    /// Round-result labels that CheckingAmountDot fills with each seat's remaining pip total.
    /// </summary>
    public Text jumlahAngkaKamu, jumlahAngkaLawan1, jumlahAngkaLawan2, jumlahAngkaLawan3;

    // Jumlah RT
    public GameObject jumlahRT, RTKamu, RTLawan1, RTLawan2, RTLawan3;
    /// <summary>
    /// Tally sprites for one to seven points; UpdateUI uses RT_7 for any tally from 7 to 10.
    /// </summary>
    public Sprite RT_1, RT_2, RT_3, RT_4, RT_5, RT_6, RT_7;

    // TAnda sedang bermain
    public GameObject tandaMain1, tandaMain2, tandaMain3;

    // Pemenang Permainan
    public GameObject pemenangPermainan;
    /// <summary>
    /// Game-result labels: the winner's name, the seat with the highest RT, and a message that
    /// depends on whether the player won or lost.
    /// </summary>
    public Text pemenangTerpilih, RTTerpilih, pesan;

    /// <summary>
    /// Set once any RT passes 6; StartNewGame then shows the game result instead of dealing again.
    /// </summary>
    private bool permainanBerakhir = false;
    /// <summary>
    /// True until the first opening of a game is made, so only that round opens with the double
    /// one; MulaiLagi sets it again.
    /// </summary>
    private bool isFirstTime = true;

    /// <summary>
    /// Seats with the highest and the lowest RT when a game ends, chosen in CheckingAmountDot and
    /// turned into text by TentukanYangKalah and TentukanYangMenang.
    /// </summary>
    public int indexRT, indexMenang;
    /// <summary>
    /// Search starts for those picks, reset in RandomDeck: jumlahRTBesar starts at -1 and
    /// jumlahRTKecil at 14, so any tally from 0 to 14 replaces each on the first comparison.
    /// </summary>
    public int jumlahRTKecil = 14, jumlahRTBesar = -1;
    
    /// <summary>
    /// Runs before Start, so Instance and expressRT are set before the first deal.
    /// </summary>
    void Awake()
    {
        Instance = this;
        expressRT = SaveAndLoadManager.saveAndLoadManager.RTKilat;
    }

    // Use this for initialization
    void Start () {
        // Counts the game as played, saves the profile and posts the new count to its leaderboard
        // before dealing the first round.
        SaveAndLoadManager.saveAndLoadManager.jumlahMain += 1;
        SaveAndLoadManager.saveAndLoadManager.SavePlayerInfo();
        GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_most_to_play, SaveAndLoadManager.saveAndLoadManager.jumlahMain);

        // Dealing also starts the FirstGame coroutine, which makes the opening move after one
        // second.
        RandomDeck();
	}

    // Update is called once per frame
    void Update() {
        // Checks for round end only while a round is live. Without this guard, CheckingAmountDot
        // would score the same round again on every frame, or Gapleh would after a Poldan.
        if (isEndGame == false) {
            Poldan();
        }
        if (isEndGame == false) {
            Gapleh();
        }

        // Latch the border flags from the current cursors. They are read on the next placement, so
        // the tile that crosses a border is drawn past it and only the following tile turns. For
        // example, stepping 1.17 each time from x 0 gives 1.17, 2.34, 3.51, 4.68 and 5.85; the
        // tile after 5.85 goes down the side.
        if (leftPosX <= leftBorder) isMentokKiri = true;
        if (rightPosX >= rightBorder) isMentokKanan = true;
        if (leftPosY >= topBorder) isMentokAtas = true;
        if (rightPosY <= bottomBorder) isMentokBawah = true;

        // Input and UI keep running after the round ends, so the exit panel and the tallies stay
        // live on the result screens.
        CheckUserInput();
        UpdateUI();
    }

    /// <summary>
    /// Escape toggles the exit panel, showing the banner ad while it is open and hiding it when it
    /// closes.
    /// </summary>
    void CheckUserInput() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            AudioControl.audiocontrol.PlayClickSound();
            if (pemberitahuanKeluar == false) {
                AdManager.Instance.ShowBanner();
                keluarPermainan.SetActive(true);
                pemberitahuanKeluar = true;
            } else {
                AdManager.Instance.HideBanner();
                keluarPermainan.SetActive(false);
                pemberitahuanKeluar = false;
            }
        }
    }

    // Game awal dimulai
    void RandomDeck() {
        // Deals a new round: clears per-round flags and scores, rebuilds the scratch lists,
        // shuffles 28 indexes into four hands of seven, lays out the player's buttons and starts
        // FirstGame. An interstitial ad is loaded first.
        AdManager.Instance.LoadInterstitial();

        // Clear the border latches and end flags so the new chain starts unturned and Update
        // checks for the round end again.
        isMentokKiri = false;
        isMentokKanan = false;
        isMentokAtas = false;
        isMentokBawah = false;
        isGapleh = false;
        isEndGame = false;

        // Reset the scoring starts used by CheckingAmountDot, so the previous round's extremes do
        // not carry over.
        jumlahRTBesar = -1;
        jumlahRTKecil = 14;
        leastDot = 999;
        highestDot = -1;
        amountPlayerSkip = 0;

        // Seven zero counters for pip values 0 to 6; CheckingAmountDot empties this list, so it is
        // rebuilt on every deal.
        for (int i = 0; i < 7; i++) cardsDrop.Add(0);

        // Four entries per seat. Lose was emptied by the last scoring, while RT keeps its earlier
        // entries, so the running tallies at indexes 0 to 3 carry over.
        for (int i = 0; i < 4; i++) {
            RT.Add(0);
            Lose.Add(false);
        }

        // Indexes 0 to 27 into cards and btnCards.
        for (int i = 0; i < maxCards; i++) undealt.Add(i);

        // Each pass draws a random remaining index and removes it, so every order of the 28 is
        // possible and no index is dealt twice.
        while (undealt.Count > 0) {
            index = Random.Range(0, undealt.Count);

            deckIndex = undealt[index];

            undealt.RemoveAt(index);

            // The seat depends on how many remain after the removal: counts 27 to 21 go to C1, 20
            // to 14 to C2, 13 to 7 to C3, and 6 to 0 to the player, seven each.
            if (undealt.Count > 20) {
                cardsC1.Add(cards[deckIndex]);
            } else if (undealt.Count > 13) {
                cardsC2.Add(cards[deckIndex]);
            } else if (undealt.Count > 6) {
                cardsC3.Add(cards[deckIndex]);
            } else {
                cardsP.Add(cards[deckIndex]);
                // The same deck index picks the player's button, keeping cardsP and pBtnCards
                // aligned.
                pBtnCards.Add(btnCards[deckIndex]);
            }
        }

        // Replace each button prefab in the list with a live copy on the canvas, 60 apart from
        // -180; later rounds start from -180 because DestroyAllCards resets playerCardsPosX.
        for (int i = 0; i < pBtnCards.Count; i++) {
            pBtnCards[i] = Instantiate(pBtnCards[i], new Vector3(playerCardsPosX, playerCardsPosY, 0), Quaternion.identity);
            pBtnCards[i].transform.SetParent(canvas.transform, false);
            // Buttons stay disabled until a player turn enables the playable ones.
            pBtnCards[i].GetComponent<Button>().interactable = false;
            playerCardsPosX += playerCardsDistance;
        }

        // The opening move waits one second inside FirstGame.
        StartCoroutine(FirstGame());
    }

    /// <summary>
    /// Makes the opening move of a round. In a game's first round the seat holding the double one
    /// plays it and the turn passes to the next seat. In later rounds the seat in indexOfLeastDot
    /// opens with any tile except the double zero or double six, and the player does so by
    /// choosing.
    /// </summary>
    IEnumerator FirstGame()
    {
        // Poldan and Gapleh keep running each frame during this wait, but no hand is empty yet and
        // cardsDrop was just zeroed, so neither can end the round.
        yield return new WaitForSeconds(1);

        Debug.Log("mentok atas : " + isMentokAtas);
        Debug.Log("mentok bawah : " + isMentokBawah);
        Debug.Log("mentok kanan : " + isMentokKanan);
        Debug.Log("mentok kiri : " + isMentokKiri);

        // Only the seat whose hand holds the tile with both halves 1 matches; the four scans run
        // in seat order and that seat plays it.
        if (isFirstTime)
        {
            for (int i = 0; i < cardsC1.Count; i++)
            {
                CardScript tempCard = cardsC1[i].GetComponent<CardScript>();
                if (tempCard.topVal == 1 && tempCard.bottomVal == 1)
                {
                    // Spawned at the centre height 0.3 without rotation, the orientation that
                    // gives end ids of 1.
                    Instantiate(cardsC1[i], new Vector3(0, 0.3f, 0), Quaternion.identity);

                    // Both cursors start at y 0.3 and at the x read from the prefab's transform,
                    // and both open values are 1.
                    leftPosX = cardsC1[i].transform.position.x;
                    leftPosY = 0.3f;
                    rightPosX = cardsC1[i].transform.position.x;
                    rightPosY = 0.3f;
                    leftPosId = 1;
                    rightPosId = 1;
                    leftVal = tempCard.topVal;
                    rightVal = tempCard.topVal;
                    // Both halves of value 1 are counted, so cardsDrop[1] becomes 2.
                    cardsDrop[tempCard.topVal] += 1;
                    cardsDrop[tempCard.bottomVal] += 1;

                    cardsC1.RemoveAt(i);

                    // Com2 moves next; com1 is recorded as the last placer for the pass penalty.
                    currentTurn = 2;
                    idPlayerDownCard = 0;

                    Debug.Log("Current Turn :" + currentTurn);
                    Debug.Log("Left Val: " + leftVal);
                    Debug.Log("Right Val: " + rightVal);

                    Debug.Log("leftPosX: " + leftPosX);
                    Debug.Log("leftPosY: " + leftPosY);
                    Debug.Log("rightPosX: " + rightPosX);
                    Debug.Log("rightPosY: " + rightPosY);

                    // Schedules the first ThrowCard; from here on, each computer move schedules
                    // the next.
                    StartCoroutine(WaitForThrowCard());

                    AudioControl.audiocontrol.PlayDominoSound();
                }
            }

            // Same opening for com2, handing the turn to com3.
            for (int i = 0; i < cardsC2.Count; i++)
            {
                CardScript tempCard = cardsC2[i].GetComponent<CardScript>();
                if (tempCard.topVal == 1 && tempCard.bottomVal == 1)
                {
                    Instantiate(cardsC2[i], new Vector3(0, 0.3f, 0), Quaternion.identity);

                    leftPosX = cardsC2[i].transform.position.x;
                    leftPosY = 0.3f;
                    rightPosX = cardsC2[i].transform.position.x;
                    rightPosY = 0.3f;
                    leftPosId = 1;
                    rightPosId = 1;
                    leftVal = tempCard.topVal;
                    rightVal = tempCard.topVal;
                    cardsDrop[tempCard.topVal] += 1;
                    cardsDrop[tempCard.bottomVal] += 1;

                    cardsC2.RemoveAt(i);

                    currentTurn = 3;
                    idPlayerDownCard = 1;

                    Debug.Log("Current Turn :" + currentTurn);
                    Debug.Log("Left Val: " + leftVal);
                    Debug.Log("Right Val: " + rightVal);

                    Debug.Log("leftPosX: " + leftPosX);
                    Debug.Log("leftPosY: " + leftPosY);
                    Debug.Log("rightPosX: " + rightPosX);
                    Debug.Log("rightPosY: " + rightPosY);

                    StartCoroutine(WaitForThrowCard());

                    AudioControl.audiocontrol.PlayDominoSound();
                }
            }

            // Same opening for com3, handing the turn to the player at 4.
            for (int i = 0; i < cardsC3.Count; i++)
            {
                CardScript tempCard = cardsC3[i].GetComponent<CardScript>();
                if (tempCard.topVal == 1 && tempCard.bottomVal == 1)
                {
                    Instantiate(cardsC3[i], new Vector3(0, 0.3f, 0), Quaternion.identity);

                    leftPosX = cardsC3[i].transform.position.x;
                    leftPosY = 0.3f;
                    rightPosX = cardsC3[i].transform.position.x;
                    rightPosY = 0.3f;
                    leftPosId = 1;
                    rightPosId = 1;
                    leftVal = tempCard.topVal;
                    rightVal = tempCard.topVal;
                    cardsDrop[tempCard.topVal] += 1;
                    cardsDrop[tempCard.bottomVal] += 1;

                    cardsC3.RemoveAt(i);

                    currentTurn = 4;
                    idPlayerDownCard = 2;

                    Debug.Log("Current Turn :" + currentTurn);
                    Debug.Log("Left Val: " + leftVal);
                    Debug.Log("Right Val: " + rightVal);

                    Debug.Log("leftPosX: " + leftPosX);
                    Debug.Log("leftPosY: " + leftPosY);
                    Debug.Log("rightPosX: " + rightPosX);
                    Debug.Log("rightPosY: " + rightPosY);

                    StartCoroutine(WaitForThrowCard());

                    AudioControl.audiocontrol.PlayDominoSound();
                }
            }

            // When the player holds the double one it is played without a choice: the button is
            // destroyed, both hand lists lose the same index, and com1 moves next.
            for (int i = 0; i < cardsP.Count; i++)
            {
                CardScript tempCard = cardsP[i].GetComponent<CardScript>();
                if (tempCard.topVal == 1 && tempCard.bottomVal == 1)
                {
                    Instantiate(cardsP[i], new Vector3(0, 0.3f, 0), Quaternion.identity);
                    leftPosX = cardsP[i].transform.position.x;
                    leftPosY = 0.3f;
                    rightPosX = cardsP[i].transform.position.x;
                    rightPosY = 0.3f;
                    leftPosId = 1;
                    rightPosId = 1;
                    leftVal = tempCard.topVal;
                    rightVal = tempCard.topVal;
                    cardsDrop[tempCard.topVal] += 1;
                    cardsDrop[tempCard.bottomVal] += 1;
                    Destroy(pBtnCards[i]);
                    pBtnCards.RemoveAt(i);
                    cardsP.RemoveAt(i);

                    currentTurn = 1;
                    idPlayerDownCard = 3;
                    // Side buttons, highlights and choice flags are cleared, as after any player
                    // placement.
                    leftButton.interactable = false;
                    rightButton.interactable = false;
                    leftHighlight.SetActive(false);
                    rightHighlight.SetActive(false);

                    leftSide = false;
                    rightSide = false;

                    Debug.Log("Current Turn :" + currentTurn);
                    Debug.Log("Left Val: " + leftVal);
                    Debug.Log("Right Val: " + rightVal);

                    Debug.Log("leftPosX: " + leftPosX);
                    Debug.Log("leftPosY: " + leftPosY);
                    Debug.Log("rightPosX: " + rightPosX);
                    Debug.Log("rightPosY: " + rightPosY);

                    // Close the gap left in the button row.
                    RepositionCard(i);

                    StartCoroutine(WaitForThrowCard());

                    AudioControl.audiocontrol.PlayDominoSound();
                }
            }

            // Later rounds of this game open through indexOfLeastDot instead.
            isFirstTime = false;
        }
        else
        {
            // indexOfLeastDot was set by the last scoring: the seat that emptied its hand, or
            // after a Gapleh the seat with the lowest pip total.
            switch (indexOfLeastDot)
            {
                case 0:
                    {
                        // com1
                        for (int i = 0; i < cardsC1.Count; i++)
                        {
                            CardScript tempCard = cardsC1[i].GetComponent<CardScript>();
                            // The double zero and double six may not open, so the scan skips them
                            // and the first other tile in hand order is played.
                            if (tempCard.isBalak && (tempCard.topVal == 0 || tempCard.topVal == 6))
                                continue;

                            // A double is spawned unrotated with ids 1; any other tile is turned
                            // 90 degrees with ids 2.
                            if (tempCard.isBalak)
                            {
                                Instantiate(cardsC1[i], new Vector3(0, 0.3f, 0), Quaternion.identity);
                                leftPosId = 1;
                                rightPosId = 1;
                            }
                            else
                            {
                                Instantiate(cardsC1[i], new Vector3(0, 0.3f, 0), Quaternion.Euler(0, 0, 90));
                                leftPosId = 2;
                                rightPosId = 2;
                            }
                            leftPosX = cardsC1[i].transform.position.x;
                            leftPosY = 0.3f;
                            rightPosX = cardsC1[i].transform.position.x;
                            rightPosY = 0.3f;
                            // Unlike the first round, the two ends take different values: a tile
                            // with top 3 and bottom 5 leaves 3 open on the left and 5 on the
                            // right.
                            leftVal = tempCard.topVal;
                            rightVal = tempCard.bottomVal;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            cardsC1.RemoveAt(i);
                            currentTurn = 2;
                            idPlayerDownCard = 0;

                            Debug.Log("Current Turn :" + currentTurn);
                            Debug.Log("Left Val: " + leftVal);
                            Debug.Log("Right Val: " + rightVal);

                            Debug.Log("leftPosX: " + leftPosX);
                            Debug.Log("leftPosY: " + leftPosY);
                            Debug.Log("rightPosX: " + rightPosX);
                            Debug.Log("rightPosY: " + rightPosY);

                            // Stop after the first playable tile so only one tile opens.
                            break;
                        }

                        // The next move is scheduled after the scan, for the seat now in
                        // currentTurn.
                        StartCoroutine(WaitForThrowCard());

                        AudioControl.audiocontrol.PlayDominoSound();

                        Debug.Log("com1 starting turn");

                        break;
                    }
                case 1:
                    {
                        // com2
                        for (int i = 0; i < cardsC2.Count; i++)
                        {
                            CardScript tempCard = cardsC2[i].GetComponent<CardScript>();
                            if (tempCard.isBalak && (tempCard.topVal == 0 || tempCard.topVal == 6))
                                continue;

                            if (tempCard.isBalak)
                            {
                                Instantiate(cardsC2[i], new Vector3(0, 0.3f, 0), Quaternion.identity);
                                leftPosId = 1;
                                rightPosId = 1;
                            }
                            else
                            {
                                Instantiate(cardsC2[i], new Vector3(0, 0.3f, 0), Quaternion.Euler(0, 0, 90));
                                leftPosId = 2;
                                rightPosId = 2;
                            }
                            leftPosX = cardsC2[i].transform.position.x;
                            leftPosY = 0.3f;
                            rightPosX = cardsC2[i].transform.position.x;
                            rightPosY = 0.3f;
                            leftVal = tempCard.topVal;
                            rightVal = tempCard.bottomVal;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            cardsC2.RemoveAt(i);
                            currentTurn = 3;
                            idPlayerDownCard = 1;

                            Debug.Log("Current Turn :" + currentTurn);
                            Debug.Log("Left Val: " + leftVal);
                            Debug.Log("Right Val: " + rightVal);

                            Debug.Log("leftPosX: " + leftPosX);
                            Debug.Log("leftPosY: " + leftPosY);
                            Debug.Log("rightPosX: " + rightPosX);
                            Debug.Log("rightPosY: " + rightPosY);

                            break;
                        }

                        StartCoroutine(WaitForThrowCard());

                        AudioControl.audiocontrol.PlayDominoSound();

                        Debug.Log("com2 starting turn");

                        break;
                    }
                case 2:
                    {
                        // com3
                        for (int i = 0; i < cardsC3.Count; i++)
                        {
                            CardScript tempCard = cardsC3[i].GetComponent<CardScript>();
                            if (tempCard.isBalak && (tempCard.topVal == 0 || tempCard.topVal == 6))
                                continue;

                            if (tempCard.isBalak)
                            {
                                Instantiate(cardsC3[i], new Vector3(0, 0.3f, 0), Quaternion.identity);
                                leftPosId = 1;
                                rightPosId = 1;
                            }
                            else
                            {
                                Instantiate(cardsC3[i], new Vector3(0, 0.3f, 0), Quaternion.Euler(0, 0, 90));
                                leftPosId = 2;
                                rightPosId = 2;
                            }
                            leftPosX = cardsC3[i].transform.position.x;
                            leftPosY = 0.3f;
                            rightPosX = cardsC3[i].transform.position.x;
                            rightPosY = 0.3f;
                            leftVal = tempCard.topVal;
                            rightVal = tempCard.bottomVal;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            cardsC3.RemoveAt(i);
                            currentTurn = 4;
                            idPlayerDownCard = 2;

                            Debug.Log("Current Turn :" + currentTurn);
                            Debug.Log("Left Val: " + leftVal);
                            Debug.Log("Right Val: " + rightVal);

                            Debug.Log("leftPosX: " + leftPosX);
                            Debug.Log("leftPosY: " + leftPosY);
                            Debug.Log("rightPosX: " + rightPosX);
                            Debug.Log("rightPosY: " + rightPosY);

                            break;
                        }

                        StartCoroutine(WaitForThrowCard());

                        AudioControl.audiocontrol.PlayDominoSound();

                        Debug.Log("com3 starting turn");

                        break;
                    }
                case 3:
                    {
                        // The player opens by choosing, and this flag makes SelectedCard call
                        // ThrowFirstTime for that choice.
                        isPlayerFistTurn = true;

                        for (int i = 0; i < pBtnCards.Count; i++)
                        {
                            // Each button learns its hand position here, and every tile except the
                            // double zero and double six is enabled. No ThrowCard is scheduled, so
                            // play waits for the choice.
                            CardScript tempCard = pBtnCards[i].GetComponent<CardScript>();
                            tempCard.indexOnHand = i;
                            if (tempCard.isBalak && (tempCard.topVal == 0 || tempCard.topVal == 6))
                                pBtnCards[i].GetComponent<Button>().interactable = false;
                            else
                                pBtnCards[i].GetComponent<Button>().interactable = true;
                        }

                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Plays one move for the seat in currentTurn. A computer seat scans its hand in order, plays
    /// the first tile that fits an open end, advances the turn and schedules the next move; if none
    /// fits, it passes. On the player's turn this only enables fitting buttons and waits, or
    /// records a pass. The three computer cases differ only in hand list, end preference and seat
    /// numbers.
    /// </summary>
    void ThrowCard()
    {
        Debug.Log("RTC1 :" + RT[0]);
        Debug.Log("RTC2 :" + RT[1]);
        Debug.Log("RTC3 :" + RT[2]);
        Debug.Log("RTP :" + RT[3]);

        Debug.Log("mentok atas : " + isMentokAtas);
        Debug.Log("mentok bawah : " + isMentokBawah);
        Debug.Log("mentok kanan : " + isMentokKanan);
        Debug.Log("mentok kiri : " + isMentokKiri);
        switch (currentTurn)
        {
            case 1:
                {
                    // Com1 tests the right end before the left for each tile, so a tile that fits
                    // both goes right.
                    for (int i = 0; i < cardsC1.Count; i++)
                    {
                        CardScript tempCard = cardsC1[i].GetComponent<CardScript>();

                        Debug.Log(tempCard.topVal);
                        Debug.Log(tempCard.bottomVal);
                        if (tempCard.topVal == rightVal || tempCard.bottomVal == rightVal)
                        {
                            // A double keeps the open value, since both halves equal it; only the
                            // cursor and its id change.
                            if (tempCard.isBalak)
                            {
                                // Free run to the right: the double steps 0.91 and is spawned
                                // unrotated, giving id 1.
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    rightPosX = rightPosX + mediumDistance;
                                    Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    // Going down the right side the double is turned 90 degrees
                                    // and steps 0.91 below an unrotated tile or 0.65 below a
                                    // turned one. From y 0.3 after a turned tile, 0.3 - 0.65 gives
                                    // -0.35.
                                    if (rightPosId == 1)
                                    {
                                        rightPosY = rightPosY - mediumDistance;
                                        Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosY = rightPosY - shortDistance;
                                        Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    // Running back left along the bottom, the double is unrotated
                                    // and steps 0.65 after an unrotated tile or 0.91 after a
                                    // turned one.
                                    if (rightPosId == 1)
                                    {
                                        rightPosX = rightPosX - shortDistance;
                                        Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosX = rightPosX - mediumDistance;
                                        Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 1;
                                }
                                rightVal = tempCard.topVal;
                            }
                            else
                            {
                                // A non-double is rotated so its matching half meets the chain,
                                // and its other half becomes the open value.
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    // Top half matches: the tile is turned 90 degrees and its
                                    // bottom becomes the open value. The step is 0.91 after an
                                    // unrotated tile and 1.17 after a turned one.
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        // Bottom half matches: the tile is turned -90 degrees and
                                        // its top becomes the open value, with the same steps.
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    // Any tile on this run is turned, so the id becomes 2.
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    // Down the right side a non-double is placed at 0 or 180
                                    // degrees, stepping 1.17 after an unrotated tile or 0.91 after
                                    // a turned one, and leaves id 1. From y 0.3 after a turned
                                    // tile the first step reaches -0.61; the next steps 1.17 to
                                    // -1.78, past bottomBorder -1.2.
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    // Along the bottom the chain runs back left, so x decreases
                                    // and the rotations are the reverse of the top row: -90 for a
                                    // top match and 90 for a bottom match.
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 2;
                                }
                            }
                            // Bookkeeping after any right-end placement: remove the tile, pass the
                            // turn to com2, clear the pass count, record com1 as last placer and
                            // count both halves.
                            cardsC1.RemoveAt(i);
                            currentTurn = 2;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 0;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            // The next move is scheduled before returning; the return ends the
                            // scan so only one tile is played.
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                        else if (tempCard.topVal == leftVal || tempCard.bottomVal == leftVal)
                        {
                            // The left end mirrors the right: the free run goes left, the side run
                            // goes up with y increasing, and the top run comes back to the right.
                            if (tempCard.isBalak)
                            {
                                // Free run to the left: the double moves x down by 0.91,
                                // unrotated.
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    leftPosX = leftPosX - mediumDistance;
                                    Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    // Up the left side the double is turned 90 degrees and steps
                                    // 0.91 after an unrotated tile or 0.65 after a turned one.
                                    if (leftPosId == 1)
                                    {
                                        leftPosY = leftPosY + mediumDistance;
                                        Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosY = leftPosY + shortDistance;
                                        Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    // Back right along the top, unrotated: 0.65 after an unrotated
                                    // tile, 0.91 after a turned one.
                                    if (leftPosId == 1)
                                    {
                                        leftPosX = leftPosX + shortDistance;
                                        Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosX = leftPosX + mediumDistance;
                                        Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 1;
                                }
                                leftVal = tempCard.topVal;
                            }
                            else
                            {
                                // Non-double on the left free run: -90 degrees when the top half
                                // matches and 90 when the bottom does, the reverse of the right
                                // end; steps as on the right.
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    // Up the left side: 180 degrees when the top matches and
                                    // unrotated when the bottom does, stepping 1.17 after an
                                    // unrotated tile or 0.91 after a turned one. From y 0.3 after
                                    // a turned tile this gives 1.21, then 2.38, past topBorder
                                    // 1.8.
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    // Top run back to the right: x increases, 90 degrees for a top
                                    // match and -90 for a bottom match.
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC1[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                            }
                            // Same bookkeeping as the right end; com2 still moves next.
                            cardsC1.RemoveAt(i);
                            currentTurn = 2;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 0;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                    }
                    // Reached only when no tile in the hand fits either end: com1 passes and the
                    // turn moves on.
                    currentTurn = 2;
                    amountPlayerSkip += 1;
                    // Pass penalty: the passer gains one RT and the last placer loses one if it
                    // has any. With RT[0] at 0 and RT[3] at 2 after the player placed, a com1 pass
                    // leaves 1 and 1. If the passer was itself the last placer, the two steps
                    // cancel.
                    if (expressRT)
                    {
                        RT[0] += 1;

                        switch (idPlayerDownCard)
                        {
                            case 0:
                                if (RT[0] > 0)
                                    RT[0] -= 1;
                                break;
                            case 1:
                                if (RT[1] > 0)
                                    RT[1] -= 1;
                                break;
                            case 2:
                                if (RT[2] > 0)
                                    RT[2] -= 1;
                                break;
                            case 3:
                                if (RT[3] > 0)
                                    RT[3] -= 1;
                                break;
                        }
                    }
                    // Pass notice text in English for idBahasa 0 and Indonesian for 1; any other
                    // id leaves the previous text.
                    switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
                    {
                        case 0: comLewatText.text = "Opponent1 Skiped"; break;
                        case 1: comLewatText.text = "Lawan1 Lewat"; break;
                    }
                    
                    // The notice shows for one second while the next move is already scheduled.
                    comLewat.SetActive(true);
                    StartCoroutine(DisableLewat());
                    StartCoroutine(WaitForThrowCard());
                    break;
                }
            // Com2's move; unlike com1 it tests the left end first, and the placement rules are
            // otherwise the same.
            case 2:
                {
                    for (int i = 0; i < cardsC2.Count; i++)
                    {
                        CardScript tempCard = cardsC2[i].GetComponent<CardScript>();

                        Debug.Log(tempCard.topVal);
                        Debug.Log(tempCard.bottomVal);
                        if (tempCard.topVal == leftVal || tempCard.bottomVal == leftVal)
                        {
                            if (tempCard.isBalak)
                            {
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    leftPosX = leftPosX - mediumDistance;
                                    Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    if (leftPosId == 1)
                                    {
                                        leftPosY = leftPosY + mediumDistance;
                                        Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosY = leftPosY + shortDistance;
                                        Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    if (leftPosId == 1)
                                    {
                                        leftPosX = leftPosX + shortDistance;
                                        Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosX = leftPosX + mediumDistance;
                                        Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 1;
                                }
                                leftVal = tempCard.topVal;
                            }
                            else
                            {
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                            }
                            // Com3 moves next, with com2 recorded as seat 1.
                            cardsC2.RemoveAt(i);
                            currentTurn = 3;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 1;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                        else if (tempCard.topVal == rightVal || tempCard.bottomVal == rightVal)
                        {
                            // Right end for com2 when the left does not fit, with the same
                            // positions and rotations as com1's right end.
                            if (tempCard.isBalak)
                            {
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    rightPosX = rightPosX + mediumDistance;
                                    Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    if (rightPosId == 1)
                                    {
                                        rightPosY = rightPosY - mediumDistance;
                                        Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosY = rightPosY - shortDistance;
                                        Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    if (rightPosId == 1)
                                    {
                                        rightPosX = rightPosX - shortDistance;
                                        Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosX = rightPosX - mediumDistance;
                                        Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 1;
                                }
                                rightVal = tempCard.topVal;
                            }
                            else
                            {
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC2[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 2;
                                }
                            }
                            cardsC2.RemoveAt(i);
                            currentTurn = 3;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 1;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                    }
                    // Com2 passes: under expressRT, RT[1] gains one and the last placer loses one.
                    currentTurn = 3;
                    amountPlayerSkip += 1;
                    if (expressRT)
                    {
                        RT[1] += 1;

                        switch (idPlayerDownCard)
                        {
                            case 0:
                                if (RT[0] > 0)
                                    RT[0] -= 1;
                                break;
                            case 1:
                                if (RT[1] > 0)
                                    RT[1] -= 1;
                                break;
                            case 2:
                                if (RT[2] > 0)
                                    RT[2] -= 1;
                                break;
                            case 3:
                                if (RT[3] > 0)
                                    RT[3] -= 1;
                                break;
                        }
                    }

                    switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
                    {
                        case 0: comLewatText.text = "Opponent2 Skiped"; break;
                        case 1: comLewatText.text = "Lawan2 Lewat"; break;
                    }

                    comLewat.SetActive(true);
                    StartCoroutine(DisableLewat());
                    StartCoroutine(WaitForThrowCard());
                    break;
                }
            // Com3's move, also testing the left end first; it passes the turn to the player at 4.
            case 3:
                {
                    for (int i = 0; i < cardsC3.Count; i++)
                    {
                        CardScript tempCard = cardsC3[i].GetComponent<CardScript>();

                        Debug.Log(tempCard.topVal);
                        Debug.Log(tempCard.bottomVal);
                        if (tempCard.topVal == leftVal || tempCard.bottomVal == leftVal)
                        {
                            if (tempCard.isBalak)
                            {
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    leftPosX = leftPosX - mediumDistance;
                                    Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    if (leftPosId == 1)
                                    {
                                        leftPosY = leftPosY + mediumDistance;
                                        Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosY = leftPosY + shortDistance;
                                        Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    if (leftPosId == 1)
                                    {
                                        leftPosX = leftPosX + shortDistance;
                                        Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        leftPosX = leftPosX + mediumDistance;
                                        Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    leftPosId = 1;
                                }
                                leftVal = tempCard.topVal;
                            }
                            else
                            {
                                if (!isMentokKiri && !isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                                else if (isMentokKiri && !isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosY = leftPosY + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosY = leftPosY + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 1;
                                }
                                else if (isMentokKiri && isMentokAtas)
                                {
                                    if (tempCard.topVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == leftVal)
                                    {
                                        if (leftPosId == 1)
                                        {
                                            leftPosX = leftPosX + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            leftPosX = leftPosX + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        leftVal = tempCard.topVal;
                                    }
                                    leftPosId = 2;
                                }
                            }
                            cardsC3.RemoveAt(i);
                            currentTurn = 4;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 2;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                        else if (tempCard.topVal == rightVal || tempCard.bottomVal == rightVal)
                        {
                            if (tempCard.isBalak)
                            {
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    rightPosX = rightPosX + mediumDistance;
                                    Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                    Debug.Log("LEMPAR KARTU");
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    if (rightPosId == 1)
                                    {
                                        rightPosY = rightPosY - mediumDistance;
                                        Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosY = rightPosY - shortDistance;
                                        Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    if (rightPosId == 1)
                                    {
                                        rightPosX = rightPosX - shortDistance;
                                        Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    else
                                    {
                                        rightPosX = rightPosX - mediumDistance;
                                        Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                        Debug.Log("LEMPAR KARTU");
                                    }
                                    rightPosId = 1;
                                }
                                rightVal = tempCard.topVal;
                            }
                            else
                            {
                                if (!isMentokKanan && !isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX + mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX + longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 2;
                                }
                                else if (isMentokKanan && !isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosY = rightPosY - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosY = rightPosY - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 1;
                                }
                                else if (isMentokKanan && isMentokBawah)
                                {
                                    if (tempCard.topVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.bottomVal;
                                    }
                                    else if (tempCard.bottomVal == rightVal)
                                    {
                                        if (rightPosId == 1)
                                        {
                                            rightPosX = rightPosX - mediumDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        else
                                        {
                                            rightPosX = rightPosX - longDistance;
                                            Instantiate(cardsC3[i], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                                            Debug.Log("LEMPAR KARTU");
                                        }
                                        rightVal = tempCard.topVal;
                                    }
                                    rightPosId = 2;
                                }
                            }
                            cardsC3.RemoveAt(i);
                            currentTurn = 4;
                            amountPlayerSkip = 0;
                            idPlayerDownCard = 2;
                            cardsDrop[tempCard.topVal] += 1;
                            cardsDrop[tempCard.bottomVal] += 1;
                            StartCoroutine(WaitForThrowCard());
                            AudioControl.audiocontrol.PlayDominoSound();
                            return;
                        }
                    }
                    // Com3 passes, and the player moves next.
                    currentTurn = 4;
                    amountPlayerSkip += 1;
                    if (expressRT)
                    {
                        RT[2] += 1;

                        switch (idPlayerDownCard)
                        {
                            case 0:
                                if (RT[0] > 0)
                                    RT[0] -= 1;
                                break;
                            case 1:
                                if (RT[1] > 0)
                                    RT[1] -= 1;
                                break;
                            case 2:
                                if (RT[2] > 0)
                                    RT[2] -= 1;
                                break;
                            case 3:
                                if (RT[3] > 0)
                                    RT[3] -= 1;
                                break;
                        }
                    }

                    switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
                    {
                        case 0: comLewatText.text = "Opponent3 Skiped"; break;
                        case 1: comLewatText.text = "Lawan3 Lewat"; break;
                    }

                    comLewat.SetActive(true);
                    StartCoroutine(DisableLewat());
                    StartCoroutine(WaitForThrowCard());
                    break;
                }
            // Player's turn: no tile is placed here. Buttons whose tile fits either end become
            // clickable, and the move completes when SelectedCard runs.
            case 4:
                {
                    for (int i = 0; i < pBtnCards.Count; i++)
                    {
                        CardScript tempCard = pBtnCards[i].GetComponent<CardScript>();
                        // Stamp each button's hand position on it so a choice maps back to
                        // pBtnCards and cardsP.
                        tempCard.indexOnHand = i;
                        if (tempCard.topVal == leftVal || tempCard.bottomVal == leftVal || tempCard.topVal == rightVal || tempCard.bottomVal == rightVal)
                        {
                            pBtnCards[i].GetComponent<Button>().interactable = true;
                            // avaliableCard counts from zero here, because every player placement
                            // resets it and a pass only happens when it stayed zero.
                            avaliableCard += 1;
                        }
                        else
                        {
                            pBtnCards[i].GetComponent<Button>().interactable = false;
                        }
                    }

                    // No fitting tile: the player passes, com1 moves next, and the same RT penalty
                    // as a computer pass applies with the player as passer.
                    if (avaliableCard <= 0)
                    {
                        currentTurn = 1;
                        amountPlayerSkip += 1;
                        if (expressRT)
                        {
                            RT[3] += 1;

                            switch (idPlayerDownCard)
                            {
                                case 0:
                                    if (RT[0] > 0)
                                        RT[0] -= 1;
                                    break;
                                case 1:
                                    if (RT[1] > 0)
                                        RT[1] -= 1;
                                    break;
                                case 2:
                                    if (RT[2] > 0)
                                        RT[2] -= 1;
                                    break;
                                case 3:
                                    if (RT[3] > 0)
                                        RT[3] -= 1;
                                    break;
                            }
                        }

                        // No next move is scheduled here; Lewat schedules it once the notice is
                        // dismissed.
                        playerLewat.SetActive(true);
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Timer of the turn loop: waits 1.5 seconds, then plays the next move unless the round has
    /// ended in the meantime, which stops the chain of coroutines.
    /// </summary>
    IEnumerator WaitForThrowCard()
    {
        yield return new WaitForSeconds(1.5f);

        if (isEndGame == false)
        {
            ThrowCard();
        }
    }
    /// <summary>
    /// Handles a chosen hand tile using isPlayerFistTurn, leftSide and rightSide. An opening goes
    /// to ThrowFirstTime, a tile that fits one end is placed there, and a tile that fits both waits
    /// for a side button. With neither flag set, nothing happens.
    /// </summary>
    public void SelectedCard()
    {
        if (isPlayerFistTurn)
        {
            isPlayerFistTurn = false;
            ThrowFirstTime();
        }
        else if (leftSide && rightSide)
        {
            // Both ends possible: enable the side buttons and highlights and leave the placement
            // to a further input.
            leftButton.interactable = true;
            rightButton.interactable = true;
            leftHighlight.SetActive(true);
            rightHighlight.SetActive(true);
        }
        else if (leftSide && !rightSide)
        {
            ThrowToLeft();
        }
        else if (!leftSide && rightSide)
        {
            ThrowToRight();
        }
    }

    /// <summary>
    /// Places the player's chosen opening tile at the centre with the same orientation and
    /// open-value rules as a computer opening, then hands the turn to com1 and schedules its move.
    /// </summary>
    public void ThrowFirstTime()
    {
        // Read once so the button, the board prefab and the later RepositionCard call all use the
        // same hand position.
        int tempIndex = indexOnHand;

        CardScript tempCard = pBtnCards[tempIndex].GetComponent<CardScript>();

        // Values come from the button's CardScript while the spawned tile is cardsP at the same
        // index, which holds because the two lists stay aligned.
        if (tempCard.isBalak)
        {
            Instantiate(cardsP[tempIndex], new Vector3(0, 0.3f, 0), Quaternion.identity);
            leftPosId = 1;
            rightPosId = 1;
        }
        else
        {
            Instantiate(cardsP[tempIndex], new Vector3(0, 0.3f, 0), Quaternion.Euler(0, 0, 90));
            leftPosId = 2;
            rightPosId = 2;
        }

        // As with a computer opening, the cursors start at y 0.3 and the prefab's x.
        leftPosX = cardsP[tempIndex].transform.position.x;
        leftPosY = 0.3f;
        rightPosX = cardsP[tempIndex].transform.position.x;
        rightPosY = 0.3f;
        leftVal = tempCard.topVal;
        rightVal = tempCard.bottomVal;
        cardsDrop[tempCard.topVal] += 1;
        cardsDrop[tempCard.bottomVal] += 1;
        // Destroy the button and drop both list entries at the same index.
        Destroy(pBtnCards[tempIndex]);
        pBtnCards.RemoveAt(tempIndex);
        cardsP.RemoveAt(tempIndex);

        // Com1 moves next; the player is recorded as last placer, seat 3, for the pass penalty.
        currentTurn = 1;
        idPlayerDownCard = 3;
        leftButton.interactable = false;
        rightButton.interactable = false;
        leftHighlight.SetActive(false);
        rightHighlight.SetActive(false);
        leftSide = false;
        rightSide = false;

        Debug.Log("Current Turn :" + currentTurn);
        Debug.Log("Left Val: " + leftVal);
        Debug.Log("Right Val: " + rightVal);

        Debug.Log("leftPosX: " + leftPosX);
        Debug.Log("leftPosY: " + leftPosY);
        Debug.Log("rightPosX: " + rightPosX);
        Debug.Log("rightPosY: " + rightPosY);

        // Recentre the remaining buttons around the removed slot, then disable all of them for the
        // computer turns.
        RepositionCard(tempIndex);
        SetInteractableOff();
        // Reset so the next player turn counts fitting tiles from zero.
        avaliableCard = 0;

        StartCoroutine(WaitForThrowCard());

        AudioControl.audiocontrol.PlayDominoSound();
    }

    /// <summary>
    /// Places the chosen tile on the left end with the same position and rotation rules as a
    /// computer's left placement, then returns control to com1. The code after the match check runs
    /// in every case; only the spawn, the list removal and the turn change depend on the tile
    /// fitting the left end.
    /// </summary>
    public void ThrowToLeft()
    {
        int tempIndex = indexOnHand;

        CardScript tempCard = pBtnCards[tempIndex].GetComponent<CardScript>();
        // A top-half match leaves the bottom as the new open value, and a bottom-half match leaves
        // the top.
        if (tempCard.topVal == leftVal || tempCard.bottomVal == leftVal)
        {
            if (tempCard.isBalak)
            {
                if (!isMentokKiri && !isMentokAtas)
                {
                    leftPosX = leftPosX - mediumDistance;
                    Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                    Debug.Log("LEMPAR KARTU");
                    leftPosId = 1;
                }
                else if (isMentokKiri && !isMentokAtas)
                {
                    if (leftPosId == 1)
                    {
                        leftPosY = leftPosY + mediumDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                        Debug.Log("LEMPAR KARTU");
                    }
                    else
                    {
                        leftPosY = leftPosY + shortDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                        Debug.Log("LEMPAR KARTU");
                    }
                    leftPosId = 2;
                }
                else if (isMentokKiri && isMentokAtas)
                {
                    if (leftPosId == 1)
                    {
                        leftPosX = leftPosX + shortDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                        Debug.Log("LEMPAR KARTU");
                    }
                    else
                    {
                        leftPosX = leftPosX + mediumDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                        Debug.Log("LEMPAR KARTU");
                    }
                    leftPosId = 1;
                }
                leftVal = tempCard.topVal;
            }
            else
            {
                if (!isMentokKiri && !isMentokAtas)
                {
                    if (tempCard.topVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosX = leftPosX - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosX = leftPosX - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosX = leftPosX - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosX = leftPosX - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.topVal;
                    }
                    leftPosId = 2;
                }
                else if (isMentokKiri && !isMentokAtas)
                {
                    if (tempCard.topVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosY = leftPosY + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosY = leftPosY + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 180));
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosY = leftPosY + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosY = leftPosY + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.identity);
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.topVal;
                    }
                    leftPosId = 1;
                }
                else if (isMentokKiri && isMentokAtas)
                {
                    if (tempCard.topVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosX = leftPosX + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosX = leftPosX + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == leftVal)
                    {
                        if (leftPosId == 1)
                        {
                            leftPosX = leftPosX + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            leftPosX = leftPosX + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(leftPosX, leftPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        leftVal = tempCard.topVal;
                    }
                    leftPosId = 2;
                }
            }
            // Destroy the button and remove the same index from both lists, keeping them aligned.
            Destroy(pBtnCards[tempIndex]);
            cardsP.RemoveAt(tempIndex);
            pBtnCards.RemoveAt(tempIndex);
            currentTurn = 1;
        }
        // Clear the pass count, record the player as last placer and shut every input until the
        // next player turn.
        amountPlayerSkip = 0;
        idPlayerDownCard = 3;
        leftButton.interactable = false;
        rightButton.interactable = false;
        leftHighlight.SetActive(false);
        rightHighlight.SetActive(false);
        SetInteractableOff();
        avaliableCard = 0;

        // RepositionCard uses the removed index to shift the row back to centre.
        RepositionCard(tempIndex);
        // Both halves of the tile are counted for the Gapleh check.
        cardsDrop[tempCard.topVal] += 1;
        cardsDrop[tempCard.bottomVal] += 1;
        // Schedules com1's move.
        StartCoroutine(WaitForThrowCard());

        AudioControl.audiocontrol.PlayDominoSound();
    }
    /// <summary>
    /// Right-end counterpart of ThrowToLeft, using the right-end rules of the computer placements;
    /// its trailing bookkeeping also runs whether or not the tile fit.
    /// </summary>
    public void ThrowToRight()
    {
        int tempIndex = indexOnHand;

        CardScript tempCard = pBtnCards[tempIndex].GetComponent<CardScript>();
        if (tempCard.topVal == rightVal || tempCard.bottomVal == rightVal)
        {
            if (tempCard.isBalak)
            {
                if (!isMentokKanan && !isMentokBawah)
                {
                    rightPosX = rightPosX + mediumDistance;
                    Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                    Debug.Log("LEMPAR KARTU");
                    rightPosId = 1;
                }
                else if (isMentokKanan && !isMentokBawah)
                {
                    if (rightPosId == 1)
                    {
                        rightPosY = rightPosY - mediumDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                        Debug.Log("LEMPAR KARTU");
                    }
                    else
                    {
                        rightPosY = rightPosY - shortDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                        Debug.Log("LEMPAR KARTU");
                    }
                    rightPosId = 2;
                }
                else if (isMentokKanan && isMentokBawah)
                {
                    if (rightPosId == 1)
                    {
                        rightPosX = rightPosX - shortDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                        Debug.Log("LEMPAR KARTU");
                    }
                    else
                    {
                        rightPosX = rightPosX - mediumDistance;
                        Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                        Debug.Log("LEMPAR KARTU");
                    }
                    rightPosId = 1;
                }
                rightVal = tempCard.topVal;
            }
            else
            {
                if (!isMentokKanan && !isMentokBawah)
                {
                    if (tempCard.topVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosX = rightPosX + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosX = rightPosX + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosX = rightPosX + mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosX = rightPosX + longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.topVal;
                    }
                    rightPosId = 2;
                }
                else if (isMentokKanan && !isMentokBawah)
                {
                    if (tempCard.topVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosY = rightPosY - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosY = rightPosY - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.identity);
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosY = rightPosY - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosY = rightPosY - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 180));
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.topVal;
                    }
                    rightPosId = 1;
                }
                else if (isMentokKanan && isMentokBawah)
                {
                    if (tempCard.topVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosX = rightPosX - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosX = rightPosX - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, -90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.bottomVal;
                    }
                    else if (tempCard.bottomVal == rightVal)
                    {
                        if (rightPosId == 1)
                        {
                            rightPosX = rightPosX - mediumDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        else
                        {
                            rightPosX = rightPosX - longDistance;
                            Instantiate(cardsP[tempIndex], new Vector3(rightPosX, rightPosY, 0), Quaternion.Euler(0, 0, 90));
                            Debug.Log("LEMPAR KARTU");
                        }
                        rightVal = tempCard.topVal;
                    }
                    rightPosId = 2;
                }
            }
            // Same removal as in ThrowToLeft; com1 moves next.
            Destroy(pBtnCards[tempIndex]);
            cardsP.RemoveAt(tempIndex);
            pBtnCards.RemoveAt(tempIndex);
            currentTurn = 1;
        }
        amountPlayerSkip = 0;
        idPlayerDownCard = 3;
        leftButton.interactable = false;
        rightButton.interactable = false;
        leftHighlight.SetActive(false);
        rightHighlight.SetActive(false);
        SetInteractableOff();
        avaliableCard = 0;

        RepositionCard(tempIndex);
        cardsDrop[tempCard.topVal] += 1;
        cardsDrop[tempCard.bottomVal] += 1;
        StartCoroutine(WaitForThrowCard());

        AudioControl.audiocontrol.PlayDominoSound();
    }

    /// <summary>
    /// Disables every hand button, both side buttons and the highlights, and clears the side flags,
    /// leaving SelectedCard nothing to act on until they are set again.
    /// </summary>
    public void SetInteractableOff()
    {
        for (int i = 0; i < pBtnCards.Count; i++)
            pBtnCards[i].GetComponent<Button>().interactable = false;

        leftButton.interactable = false;
        rightButton.interactable = false;
        leftHighlight.SetActive(false);
        rightHighlight.SetActive(false);

        leftSide = false;
        rightSide = false;
    }

    
    /// <summary>
    /// Recentres the hand after a button leaves it: buttons before index move right by 30, and
    /// those from index on, which slid down one place in the list, move left by 30. With seven at
    /// -180 to 180 and index 2 removed, the row becomes -150, -90, -30, 30, 90, 150.
    /// </summary>
    void RepositionCard(int index)
    {
        for (int i = 0; i < index; i++)
        {
            pBtnCards[i].transform.localPosition = pBtnCards[i].transform.localPosition + new Vector3(repCard, 0, 0);
        }

        for (int i = index; i < pBtnCards.Count; i++)
        {
            pBtnCards[i].transform.localPosition = pBtnCards[i].transform.localPosition - new Vector3(repCard, 0, 0);
        }
    }

    /// <summary>
    /// Ends the round when any hand is empty. It runs from Update every frame until isEndGame is
    /// set, so the flag is raised before scoring to keep the round from being scored again.
    /// </summary>
    void Poldan()
    {
        // The player's hand is checked through cardsP rather than the button list.
        if (cardsC1.Count == 0 || cardsC2.Count == 0 || cardsC3.Count == 0 || cardsP.Count == 0)
        {
            // Shows the video ad and a one-second notice before scoring.
            AdManager.Instance.ShowVideo();
            comLewatText.text = "Poldan Gan";
            comLewat.SetActive(true);
            StartCoroutine(DisableLewat());

            Debug.Log("Poldan");

            // Raised before scoring, so this frame's Gapleh check and all later frames skip the
            // finished round.
            isEndGame = true;
            CheckingAmountDot();
        }
    }

    /// <summary>
    /// Ends the round when the chain is blocked: both ends show the same value and more than seven
    /// halves of it are down. Poldan runs first in Update, so a round that meets both conditions
    /// counts as a Poldan.
    /// </summary>
    void Gapleh()
    {
        // For example, both ends showing 4 with cardsDrop[4] at 8 passes this test.
        if (leftVal == rightVal && cardsDrop[leftVal] > 7)
        {
            AdManager.Instance.ShowVideo();
            comLewatText.text = "Gapleh Gan";
            comLewat.SetActive(true);
            StartCoroutine(DisableLewat());

            Debug.Log("Gapleh");

            isEndGame = true;
            // isGapleh doubles the penalty and makes the lowest total open the next round.
            isGapleh = true;
            CheckingAmountDot();
        }
    }

    /// <summary>
    /// Scores a finished round. Each hand's pips are summed and the hand emptied, and every seat
    /// tied for the highest total gains RT, two after a Gapleh and one otherwise. Once any tally
    /// passes 6, the game's loser and winner are chosen. The round result appears after one second,
    /// and the profile is saved.
    /// </summary>
    void CheckingAmountDot()
    {
        // Per-seat totals in seat order, starting at zero.
        List<int> amountDot = new List<int>();

        for (int i = 0; i < 4; i++) amountDot.Add(0);

        // Sum from the last index down, removing as it goes, until the hand is empty.
        if (cardsC1.Count > 0)
        {
            int i = cardsC1.Count - 1;
            while (cardsC1.Count > 0)
            {

                CardScript tempCard = cardsC1[i].GetComponent<CardScript>();
                amountDot[0] += tempCard.topVal;
                amountDot[0] += tempCard.bottomVal;

                cardsC1.RemoveAt(i);
                i--;
            }
        }
        else
        {
            // An empty hand is the one that went out, so that seat opens the next round.
            amountDot[0] = 0;
            indexOfLeastDot = 0;
        }

        if (cardsC2.Count > 0)
        {
            int i = cardsC2.Count - 1;
            while (cardsC2.Count > 0)
            {

                CardScript tempCard = cardsC2[i].GetComponent<CardScript>();
                amountDot[1] += tempCard.topVal;
                amountDot[1] += tempCard.bottomVal;

                cardsC2.RemoveAt(i);
                i--;
            }
        }
        else
        {
            amountDot[1] = 0;
            indexOfLeastDot = 1;
        }

        if (cardsC3.Count > 0)
        {
            int i = cardsC3.Count - 1;
            while (cardsC3.Count > 0)
            {

                CardScript tempCard = cardsC3[i].GetComponent<CardScript>();
                amountDot[2] += tempCard.topVal;
                amountDot[2] += tempCard.bottomVal;

                cardsC3.RemoveAt(i);
                i--;
            }
        }
        else
        {
            amountDot[2] = 0;
            indexOfLeastDot = 2;
        }


        if (cardsP.Count > 0)
        {
            int i = cardsP.Count - 1;
            while (cardsP.Count > 0)
            {
                CardScript tempCard = cardsP[i].GetComponent<CardScript>();
                amountDot[3] += tempCard.topVal;
                amountDot[3] += tempCard.bottomVal;

                cardsP.RemoveAt(i);
                // The matching button entries leave pBtnCards at the same index, so both lists end
                // empty.
                pBtnCards.RemoveAt(i);
                i--;
            }
        }
        else
        {
            amountDot[3] = 0;
            indexOfLeastDot = 3;
        }

        Debug.Log("Total Dot C1 :" + amountDot[0]);
        Debug.Log("Total Dot C2 :" + amountDot[1]);
        Debug.Log("Total Dot C3 :" + amountDot[2]);
        Debug.Log("Total Dot P :" + amountDot[3]);

        // Show each seat's total on the round-result panel.
        jumlahAngkaLawan1.text = amountDot[0].ToString();
        jumlahAngkaLawan2.text = amountDot[1].ToString();
        jumlahAngkaLawan3.text = amountDot[2].ToString();
        jumlahAngkaKamu.text = amountDot[3].ToString();

        // One pass finds the highest and lowest totals; totals 0, 12, 7, 12 give highestDot 12 and
        // leastDot 0.
        for (int i = 0; i < amountDot.Count; i++)
        {
            if (amountDot[i] > highestDot)
            {
                highestDot = amountDot[i];
            }
            if (amountDot[i] < leastDot)
            {
                leastDot = amountDot[i];
                // Only after a Gapleh does the lowest total choose the opener, and the strict test
                // lets the first seat win a tie; after a Poldan the empty hand set it above.
                if (isGapleh)
                    indexOfLeastDot = i;
            }
        }

        // Every seat equal to the highest is marked, so all tied seats lose; with totals 0, 12, 7,
        // 12, seats 1 and 3 lose.
        for (int i = 0; i < 4; i++)
        {
            if (amountDot[i] == highestDot)
            {
                Lose[i] = true;
            }
        }

        Debug.Log("Com1 LOSE : " + Lose[0]);
        Debug.Log("Com2 LOSE : " + Lose[1]);
        Debug.Log("Com3 LOSE : " + Lose[2]);
        Debug.Log("Player LOSE : " + Lose[3]);

        // A Gapleh costs two RT and a Poldan one.
        if (Lose[0])
        {
            if (isGapleh)
                RT[0] += 2;
            else
                RT[0] += 1;
        }
        if (Lose[1])
        {
            if (isGapleh)
                RT[1] += 2;
            else
                RT[1] += 1;
        }
        if (Lose[2])
        {
            if (isGapleh)
                RT[2] += 2;
            else
                RT[2] += 1;
        }
        if (Lose[3])
        {
            if (isGapleh)
                RT[3] += 2;
            else
                RT[3] += 1;
        }

        // Empty the per-round lists so RandomDeck can append fresh entries.
        Lose.RemoveRange(0, 4);
        cardsDrop.RemoveRange(0, 7);

        // The game is over once any tally exceeds 6.
        if (RT[0] > 6 || RT[1] > 6 || RT[2] > 6 || RT[3] > 6)
        {
            permainanBerakhir = true;

            // The highest tally uses a strict test, so the lowest index wins a tie; the lowest
            // uses <=, so the highest index wins a tie. RT of 7, 2, 2, 5 gives indexRT 0 and
            // indexMenang 2.
            for (int i = 0; i < 4; i++)
            {
                if (RT[i] > jumlahRTBesar)
                {
                    jumlahRTBesar = RT[i];
                    indexRT = i;
                }
            }
            for (int i = 0; i < 4; i++)
            {
                if (RT[i] <= jumlahRTKecil)
                {
                    jumlahRTKecil = RT[i];
                    indexMenang = i;
                }
            }

            // The loser text is set first, so a player win can overwrite the message.
            TentukanYangKalah();
            TentukanYangMenang();

            Debug.Log(RT.Count);
        }

        // The result panel appears after one second; the save covers the counters changed above.
        StartCoroutine(ShowPemenangPutaran());
        SaveAndLoadManager.saveAndLoadManager.SavePlayerInfo();
    }

    /// <summary>
    /// Fills the game-loser label and message for indexRT, in English for idBahasa 0 and Indonesian
    /// for 1; a player loss also adds to jumlahKalah and posts it to its leaderboard. Other ids
    /// leave the labels unchanged.
    /// </summary>
    void TentukanYangKalah()
    {
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            case 0:
                {
                    switch (indexRT)
                    {
                        case 0:
                            RTTerpilih.text = "Opponent1";
                            pesan.text = "You are safe in this game";
                            break;
                        case 1:
                            RTTerpilih.text = "Opponent2";
                            pesan.text = "You are safe in this game";
                            break;
                        case 2:
                            RTTerpilih.text = "Opponent3";
                            pesan.text = "You are safe in this game";
                            break;
                        case 3:
                            RTTerpilih.text = "Yuo";
                            pesan.text = "Oooh no, you lost on this game";

                            SaveAndLoadManager.saveAndLoadManager.jumlahKalah += 1;
                            GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_rt_stay, SaveAndLoadManager.saveAndLoadManager.jumlahKalah);
                            break;
                    }
                    break;
                }
            case 1:
                {
                    switch (indexRT)
                    {
                        case 0:
                            RTTerpilih.text = "Lawan1";
                            pesan.text = "Kamu aman pada game ini";
                            break;
                        case 1:
                            RTTerpilih.text = "Lawan2";
                            pesan.text = "Kamu aman pada game ini";
                            break;
                        case 2:
                            RTTerpilih.text = "Lawan3";
                            pesan.text = "Kamu aman pada game ini";
                            break;
                        case 3:
                            RTTerpilih.text = "Kamu";
                            pesan.text = "Yaah, sayang sekali kamu jadi RT pada game ini";
                            SaveAndLoadManager.saveAndLoadManager.jumlahKalah += 1;
                            GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_rt_stay, SaveAndLoadManager.saveAndLoadManager.jumlahKalah);
                            break;
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Fills the winner label for indexMenang. When the player wins it also replaces the message,
    /// counts the win and posts it to its leaderboard.
    /// </summary>
    void TentukanYangMenang()
    {
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            case 0:
                {
                    switch (indexMenang)
                    {
                        case 0:
                            pemenangTerpilih.text = "Opponent1";
                            break;
                        case 1:
                            pemenangTerpilih.text = "Opponent2";
                            break;
                        case 2:
                            pemenangTerpilih.text = "Opponent3";
                            break;
                        case 3:
                            pemenangTerpilih.text = "You";
                            pesan.text = "Congratulations! You win in this game";
                            SaveAndLoadManager.saveAndLoadManager.jumlahMenang += 1;
                            GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_most_win, SaveAndLoadManager.saveAndLoadManager.jumlahMenang);
                            break;
                    }
                    break;
                }
            case 1:
                {
                    switch (indexMenang)
                    {
                        case 0:
                            pemenangTerpilih.text = "Lawan1";
                            break;
                        case 1:
                            pemenangTerpilih.text = "Lawan2";
                            break;
                        case 2:
                            pemenangTerpilih.text = "Lawan3";
                            break;
                        case 3:
                            pemenangTerpilih.text = "Kamu";
                            pesan.text = "Selamat! Kamu berhasil menang pada game ini";
                            SaveAndLoadManager.saveAndLoadManager.jumlahMenang += 1;
                            GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_most_win, SaveAndLoadManager.saveAndLoadManager.jumlahMenang);
                            break;
                    }
                    break;
                }
        }
    }

    /// <summary>
    /// Refreshes hand counts, tally sprites and the turn marker every frame from the current state.
    /// </summary>
    void UpdateUI()
    {
        jumlahKartuLawan1.text = cardsC1.Count.ToString();
        jumlahKartuLawan2.text = cardsC2.Count.ToString();
        jumlahKartuLawan3.text = cardsC3.Count.ToString();

        // Tally sprite by RT value: none at 0, RT_1 to RT_7 for 1 to 7, and RT_7 again for 8 to
        // 10; any other value leaves the sprites as they were.
        switch(RT[3])
        {
            case 0: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = null;
                RTKamu.GetComponent<SpriteRenderer>().sprite = null;
                break;
            case 1: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_1;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_1;
                break;
            case 2: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_2;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_2;
                break;
            case 3: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_3;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_3;
                break;
            case 4: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_4;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_4;
                break;
            case 5: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_5;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_5;
                break;
            case 6: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_6;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_6;
                break;
            case 7: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 8: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 9: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 10: realtimeRTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTKamu.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
        }

        // Same mapping for com1's tally, then for com2 and com3.
        switch (RT[0])
        {
            case 0:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = null;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = null;
                break;
            case 1:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_1;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_1;
                break;
            case 2:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_2;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_2;
                break;
            case 3:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_3;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_3;
                break;
            case 4:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_4;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_4;
                break;
            case 5:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_5;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_5;
                break;
            case 6:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_6;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_6;
                break;
            case 7:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 8:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 9:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 10:
                realtimeRTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan1.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
        }

        switch (RT[1])
        {
            case 0:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = null;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = null;
                break;
            case 1:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_1;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_1;
                break;
            case 2:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_2;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_2;
                break;
            case 3:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_3;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_3;
                break;
            case 4:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_4;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_4;
                break;
            case 5:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_5;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_5;
                break;
            case 6:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_6;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_6;
                break;
            case 7:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 8:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 9:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 10:
                realtimeRTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan2.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
        }

        switch (RT[2])
        {
            case 0:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = null;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = null;
                break;
            case 1:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_1;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_1;
                break;
            case 2:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_2;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_2;
                break;
            case 3:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_3;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_3;
                break;
            case 4:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_4;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_4;
                break;
            case 5:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_5;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_5;
                break;
            case 6:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_6;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_6;
                break;
            case 7:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 8:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 9:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
            case 10:
                realtimeRTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                RTLawan3.GetComponent<SpriteRenderer>().sprite = RT_7;
                break;
        }

        // Turn marker: the label of the computer seat to move is tinted red and the others white;
        // on the player's turn all three are white.
        switch (currentTurn)
        {
            case 1:
                tandaMain1.GetComponent<Text>().color = new Color(0.8f, 0.1f, 0.1f, 1);
                tandaMain2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain3.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                break;
            case 2:
                tandaMain1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain2.GetComponent<Text>().color = new Color(0.8f, 0.1f, 0.1f, 1);
                tandaMain3.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                break;
            case 3:
                tandaMain1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain3.GetComponent<Text>().color = new Color(0.8f, 0.1f, 0.1f, 1);
                break;
            case 4:
                tandaMain1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                tandaMain3.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                break;
        }
    }

    /// <summary>
    /// Leaves the game from the exit panel: counts an escape, posts it, saves the profile and loads
    /// the Menu scene.
    /// </summary>
    public void KeluarPermainan()
    {
        AdManager.Instance.HideBanner();
        AudioControl.audiocontrol.PlayClickSound();
        pemberitahuanKeluar = false;
        SaveAndLoadManager.saveAndLoadManager.jumlahKabur += 1;
        GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_most_escape_from_game, SaveAndLoadManager.saveAndLoadManager.jumlahKabur);
        SaveAndLoadManager.saveAndLoadManager.SavePlayerInfo();

        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Closes the exit panel and its banner without leaving.
    /// </summary>
    public void BatalKeluar()
    {
        AdManager.Instance.HideBanner();
        AudioControl.audiocontrol.PlayClickSound();
        keluarPermainan.SetActive(false);
        pemberitahuanKeluar = false;
    }


    /// <summary>
    /// Dismisses the player's pass notice and resumes the turn loop with com1, which ThrowCard
    /// already set as next.
    /// </summary>
    public void Lewat()
    {
        AudioControl.audiocontrol.PlayClickSound();
        playerLewat.SetActive(false);
        StartCoroutine(WaitForThrowCard());
    }

    /// <summary>
    /// Clears the board between rounds: destroys every object tagged Card, puts both end cursors
    /// back to x 0 and y 0.7, resets the button layout start and swaps the round-result panel for
    /// the tally panel.
    /// </summary>
    public void DestroyAllCards()
    {
        AudioControl.audiocontrol.PlayClickSound();

        GameObject[] toDestroy = GameObject.FindGameObjectsWithTag("Card");
        for (int i = 0; i < toDestroy.Length; i++)
            Destroy(toDestroy[i]);

        // If the old cursors stayed, Update would latch the border flags again before the next
        // opening moves them.
        rightPosX = 0;
        leftPosX = 0;
        rightPosY = 0.7f;
        leftPosY = 0.7f;

        // The next deal lays the buttons out from -180 again.
        playerCardsPosX = -180;

        Debug.Log("Jumlah kartu com1 : " + cardsC1.Count);
        Debug.Log("Jumlah kartu com2 : " + cardsC2.Count);
        Debug.Log("Jumlah kartu com3 : " + cardsC3.Count);
        Debug.Log("Jumlah kartu Player : " + cardsP.Count);
        Debug.Log("Jumlah kartu di tangan P : " + pBtnCards.Count);

        pemenangPutaran.SetActive(false);
        jumlahRT.SetActive(true);
    }

    /// <summary>
    /// Continues from the tally panel: shows the game result if a tally passed 6, otherwise deals
    /// the next round.
    /// </summary>
    public void StartNewGame()
    {
        AdManager.Instance.HideBanner();
        AudioControl.audiocontrol.PlayClickSound();

        jumlahRT.SetActive(false);
        if (permainanBerakhir)
        {
            AdManager.Instance.ShowVideo();
            pemenangPermainan.SetActive(true);
        }
        else
        {
            RandomDeck();
        }
    }

    /// <summary>
    /// Returns to the Menu scene without counting an escape.
    /// </summary>
    public void KembaliKeMenu()
    {
        AudioControl.audiocontrol.PlayClickSound();
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Starts a new game after a result: clears the end flags, restores the double-one opening,
    /// drops the RT tallies and deals, then counts the play, posts it and saves.
    /// </summary>
    public void MulaiLagi()
    {
        AudioControl.audiocontrol.PlayClickSound();

        permainanBerakhir = false;
        isEndGame = false;
        isFirstTime = true;
        pemenangPermainan.SetActive(false);
        // After this removal and the following deal, the tallies at indexes 0 to 3 read zero.
        RT.RemoveRange(0, 4);
        RandomDeck();

        SaveAndLoadManager.saveAndLoadManager.jumlahMain += 1;
        GooglePlayScript.AddScoreToLeaderBoard(GPGSIds.leaderboard_most_to_play, SaveAndLoadManager.saveAndLoadManager.jumlahMain);
        SaveAndLoadManager.saveAndLoadManager.SavePlayerInfo();
    }

    /// <summary>
    /// Hides the short notice one second after it was shown.
    /// </summary>
    private IEnumerator DisableLewat()
    {
        yield return new WaitForSeconds(1);
        comLewat.SetActive(false);
    }

    /// <summary>
    /// Shows the round-result panel with a banner ad one second after scoring.
    /// </summary>
    private IEnumerator ShowPemenangPutaran()
    {
        yield return new WaitForSeconds(1);
        AdManager.Instance.ShowBanner();
        pemenangPutaran.SetActive(true);
    }
}
