/*
 * Runs one bingo client session against a web service polled with WWW requests. It logs in, reads
 * round status, loads the player's cards and every card in the round, then replays the
 * server-supplied draw sequence ball by ball and shows prize tiers, winners and payouts. Most
 * state lives in fields shared by coroutines and Invoke-scheduled methods, so order matters:
 * playerCards and playerCardIds hold the player's cards, cardObjects hold UI rows rebound to
 * playerCards by index, and roundCards hold the round's cards used for prize detection. A typical
 * path is Init or StartLogin, then doLogin, then contagemTempo and CheckStatus, then
 * WaitForStatusRoutine, which refreshes prize data or, once a draw response arrives with cards
 * loaded, calls getDraw and StartDraw. sortTimer then draws balls until the last prize phase ends,
 * and reset clears the round so polling can resume.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public partial class BingoGame : MonoBehaviour
{
	public ConfirmDialog ErrorDialog;

	public GameObject PremiumBadge;

	public GameObject ConnectionErrorPanel;

	public ProgressBar ProgressBar;

	public CountdownClock CountdownClock;

	public PrizeHighlighter PrizeEffects;

	public TabController PhaseIndicator;

	public BoardPanel BoardPanel;

	public ResultPanel ResultPanel;

	public HistoryPanel HistoryPanel;

	public MenuPanel MenuPanel;

	public SpriteSelector RoundPhaseView;

	public MessagePopup MessagePopup;

	public NotificationPopup NotificationPopup;

	public PanelSwitcher PayoutController;

	public Button PurchaseButton;

	public Button AutoPlayButton;

	public Button ClaimButton;

	public Toggle AutoMarkToggle;

	public Button[] NumberButtons;

	public GameObject LoadingPanel;

	public GameObject ReplayNotice;

	public GameObject ReplayOverlay;

	public InputField UsernameField;

	public Text ClockText;

	public Text TimerText;

	public ResultList CardBoardView;

	public RoundResultPanel WarningPanel;

	public PrizeReveal PayoutPanel;

	public GameObject RoundStartPanel;

	public WinnerBoard HistoryStore;

	public GameObject DrawPanel;

	public WinnersView ResultsView;

	public Outline SubtotalOutline;

	public Outline BalanceOutline;

	public GameObject GameArea;

	public GameObject OptionsMenu;

	public GameObject PasswordPanel;

	public GameObject MovesPanel;

	public GameObject PrizePanel;

	public GameObject ClockPanel;

	public GameObject QueryPanel;

	public ProductList PurchaseDialog;

	public CardPurchaseDialog CardPurchaseDialog;

	private CultureInfo culture;

	public NumberBoard NumberBoard;

	public GameObject CardPrefab;

	public Transform SpawnPoint;

	public BallTray BallDrawer;

	public Announcer AnnouncerView;

	public GameObject ListRowTemplate;

	public GameObject LoadingOverlay;

	public RowFactory RowFactory;

	public AudioSource SoundPlayer;

	public Text TotalPrizeText;

	public Text[] PrizeTexts;

	public Text[] PrizeLabels;

	public Text StakeText;

	public Text PrizeValueText;

	public Text BalanceText;

	public Text PrizeAmountText;

	public Text StatusText;

	public Text RoundNumberText;

	public Text PriceText;

	public GameObject LoginPanel;

	public Text ErrorText;

	public Text RoundIdText;

	/// <summary>
	/// Last ball number that sortTimer read from drawSequence; reset sets it back to zero.
	/// </summary>
	private int currentBall;

	private bool holdFlag;

	[NonSerialized]
	public float Credit;

	public GameObject EmptyStateObject;

	public GameObject[] ProgressSlots;

	public ListSlot[] BoardSlots;

	public ButtonStateToggle PromoBanner;

	public string TitleLineOne;

	public string TitleLineTwo;

	public string TitleLineThree;

	public int modeIndex;

	public int extraCount;

	public int ticketCount;

	/// <summary>
	/// The three tier flags are set by ResolveWinnersRoutine and sortTimer as prizes fall, copied
	/// onto each CardRow as its open-tier flags in MarkNumber, and cleared only by reset.
	/// </summary>
	private bool firstTierWon;

	private bool secondTierWon;

	private bool thirdTierWon;

	private WinnerRecord currentWinnerRecord;

	/// <summary>
	/// Set by ResolveWinnersRoutine before its first yield, so sortTimer can read it right after
	/// DrawBall within the same call.
	/// </summary>
	private bool prizeFound;

	/// <summary>
	/// True only from the start of ResolveWinnersRoutine until the end of that frame.
	/// </summary>
	private bool checkingPrizes;

	/// <summary>
	/// Makes a second StartDraw call reset the round instead of starting another draw; reset clears
	/// it.
	/// </summary>
	private bool drawStarted;

	/// <summary>
	/// Counted once per timerMonitor tick while no panel is open; after 60 ticks the draw panel is
	/// shown and the count restarts.
	/// </summary>
	private int idleTicks;

	private string loginUrl;

	public string currentScreen;

	private string Clube;

	private float saldo;

	private float pendingAmount;

	private float wonAmount;

	private int attemptCount;

	public int roundMode;

	public int cardCount;

	public string serverNote;

	public string serverMessage;

	public bool soundEnabled;

	public bool vibrateEnabled;

	public string playerName;

	public int maxPlayers;

	public string[] cards;

	public DateTime openTime;

	public DateTime startTime;

	public DateTime endTime;

	public int currentRoundCode;

	public int purchaseQuantity;

	public float purchasePrice;

	public int pendingPurchase;

	public int cooldownSeconds;

	public int rodadaStep;

	/// <summary>
	/// The first field of each entry, split on a StringDecoder separator, is the ball number that
	/// sortTimer draws at drawIndex.
	/// </summary>
	public string[] drawSequence;

	public string[] sharedCardIds;

	public bool replayEnabled;

	/// <summary>
	/// Number of balls drawn so far in this round; sortTimer reads drawSequence at this index and
	/// then increments it.
	/// </summary>
	public int drawIndex;

	public int lastDrawnIndex;

	/// <summary>
	/// Set true by StartDraw and false by reset; while it is true, CheckStatus skips polling and
	/// timerMonitor shows a fixed timer text.
	/// </summary>
	public bool roundOver;

	public int cycleCount;

	/// <summary>
	/// Prize values map to tiers in reverse order. CollectWinners pays thirdPrizeValue for tier 0
	/// (a full column), secondPrizeValue for tier 1 (a full row), firstPrizeValue for tier 2 (a
	/// full card), and firstPrizeValue plus totalPrizeValue for tier 3.
	/// </summary>
	private float firstPrizeValue;

	private float secondPrizeValue;

	private float thirdPrizeValue;

	private float totalPrizeValue;

	/// <summary>
	/// Fields of the last draw response; getDraw reads the card list from index 10.
	/// </summary>
	private string[] roundData;

	/// <summary>
	/// timerMonitor counts down clockTarget minus clockNow and moves clockNow forward one second
	/// per tick; WaitForStatusRoutine seeds both from the status times.
	/// </summary>
	private DateTime clockNow;

	private DateTime clockTarget;

	/// <summary>
	/// Displayed clock time, advanced one second by each pulsaHoraCerta call.
	/// </summary>
	private DateTime serverTime;

	private int retryCounter;

	/// <summary>
	/// WaitForStatusRoutine starts the draw only when this is true and roundPhase is -1; otherwise
	/// it takes the purchase path.
	/// </summary>
	private bool cardsLoaded;

	public bool hasPurchased;

	public bool roundRunning;

	public int minPlayers;

	public string pendingRoundId;

	private int selectedIndex;

	/// <summary>
	/// Guards getDraw against re-entry while it rebuilds roundCards.
	/// </summary>
	private bool parsingCards;

	private bool cardsParsed;

	private string cardsUrl;

	/// <summary>
	/// Once true, sortTimer stops scheduling its per-ball Invoke with drawDelay, because an
	/// InvokeRepeating at 0.3 second intervals drives the draw instead.
	/// </summary>
	private bool fastDraw;

	/// <summary>
	/// Tier that delayWinner passes to ShowWinnerTier after its three-second wait; sortTimer sets
	/// it when a phase ends.
	/// </summary>
	private int winnerTier;

	/// <summary>
	/// True while a replayed or joined past round is shown; it blocks status polling, history
	/// recording and the winner-list refresh.
	/// </summary>
	private bool isReplay;

	private int scheduledQuantity;

	private float scheduledPrice;

	public bool loginFailed;

	/// <summary>
	/// Each alert flag makes its countdown announcement fire once per round; reset clears them all.
	/// </summary>
	private bool fiveMinuteAlert;

	private bool fourMinuteAlert;

	private bool threeMinuteAlert;

	private bool twoMinuteAlert;

	private bool oneMinuteAlert;

	private bool closingAlert;

	/// <summary>
	/// Counts timerMonitor ticks up to 5 while logged in; the status text from DescribeTimeLeft is
	/// shown only once this exceeds 4.
	/// </summary>
	private int timerTicks;

	/// <summary>
	/// UI rows, one per shown player card. MarkNumber rebinds row k to playerCards[k] after
	/// sorting, so this list must never be longer than playerCards.
	/// </summary>
	private List<GameObject> cardObjects = new List<GameObject>();

	/// <summary>
	/// Filled with the ball numbers 1 to 90 by Init.
	/// </summary>
	private int[] ballsLeft = new int[90];

	public int totalRounds = 40;

	private List<GameObject> drawnBalls = new List<GameObject>();

	private float[] speedSteps = new float[3] { 0.25f, 1f, 150f };

	/// <summary>
	/// The player's own cards for the current round, server cards first and localCards after them,
	/// with Position numbered from 1.
	/// </summary>
	private List<GameBoard> playerCards = new List<GameBoard>();

	/// <summary>
	/// Cards appended after the server's cards in FetchRoundsRoutine and JoinRoundRoutine; they are
	/// the only cards when the user is not logged in.
	/// </summary>
	private List<GameBoard> localCards = new List<GameBoard>();

	/// <summary>
	/// CommonValues adds every parsed prize line to prizeTiers, and adds to winningTiers only the
	/// lines whose last amount differs from the first. WaitForStatusRoutine clears both in its
	/// first branch before refilling them.
	/// </summary>
	public List<PrizeLine> prizeTiers = new List<PrizeLine>();

	public List<PrizeLine> winningTiers = new List<PrizeLine>();

	/// <summary>
	/// -1 means the column prize is still open, 0 the row prize, and 1 or above the full-card
	/// prize; GetScore, the row sorting and the result entries all depend on it.
	/// </summary>
	private int currentTier = -1;

	/// <summary>
	/// Every number drawn since reset, replayed onto each row after MarkNumber rebuilds it.
	/// </summary>
	private List<int> markedNumbers = new List<int>();

	/// <summary>
	/// Upper bound on the number of rows GenerateFromGame creates.
	/// </summary>
	private int maxVisibleCards = 30;

	private List<int> playerCardIds = new List<int>();

	/// <summary>
	/// Cards that met the tier checked by the last CollectWinners call.
	/// </summary>
	private List<GameBoard> winners = new List<GameBoard>();

	/// <summary>
	/// While true, each status poll by a logged-in user requests the player's cards.
	/// FetchRoundsRoutine clears it after a successful card response, and reset sets it again when
	/// leaving a replay.
	/// </summary>
	private bool reloadCards = true;

	public string serverUrl = string.Empty;

	public string serverPath = string.Empty;

	public int defaultMode = 1;

	public int maxCardNumber = 9;

	public string usuario = string.Empty;

	public string senha = string.Empty;

	public string stakePerCard = string.Empty;

	public string thirdPrizeText = string.Empty;

	public string secondPrizeText = string.Empty;

	public string firstPrizeText = string.Empty;

	public string extraPrizeText = string.Empty;

	public string totalPrizeText = string.Empty;

	public string roundLimitText = string.Empty;

	public string extraNote = string.Empty;

	public string roundId = string.Empty;

	public string lastRoundKey = string.Empty;

	public string prizePayoutA = string.Empty;

	public string prizePayoutB = string.Empty;

	public string prizePayoutC = string.Empty;

	public string serverTag = string.Empty;

	public string ticketNote = string.Empty;

	public string defaultSuffix = StringDecoder.bfe("");

	/// <summary>
	/// -1 before a draw. StartDraw sets it to 0 when roundMode is 1 and to 1 otherwise; sortTimer
	/// advances it to 2 and 3 as prizes fall, and 3 stops the draw.
	/// </summary>
	public int roundPhase = -1;

	/// <summary>
	/// Seconds between balls, taken from the draw response with a fallback of 5.
	/// </summary>
	private float drawDelay = 5f;

	private bool autoRefresh = true;

	/// <summary>
	/// When on, prize names replace formatted amounts in the prize texts and winner displays.
	/// </summary>
	public PrizeNames fantasia = new PrizeNames();

	private List<GameBoard> roundCards = new List<GameBoard>();

	/// <summary>
	/// Round whose cards FetchRoundsRoutine keeps; RemoveStaleCards also compares rows against it
	/// in live play.
	/// </summary>
	private string cardsRound = string.Empty;

	/// <summary>
	/// Drawn numbers in order, cleared by StartDraw; CollectWinners uses them to rebuild the marks
	/// on winner copies.
	/// </summary>
	private List<int> drawnNumbers = new List<int>();

	private string replayRound = string.Empty;

	private string lastMessage = string.Empty;

	private string purchaseCode = StringDecoder.bfe("");

	private string purchaseName = StringDecoder.bfe("");

	private string scheduledCode = string.Empty;

	/// <summary>
	/// Starts a coroutine chosen by name through a StringDecoder result; both Init and doLogin call
	/// it.
	/// </summary>
	public void StartSession()
	{
		StartCoroutine(StringDecoder.bff(""));
	}

	/// <summary>
	/// Fetches getvalues.php and, when the response starts with the expected prefix, splits it on a
	/// StringDecoder separator. Field 1 sets the ModeTextProvider mode, field 4 becomes modeIndex
	/// and field 5 becomes ticketCount, and both are copied to the announcer. modeIndex 0, 1 and
	/// any other value each pick a pair of title lines, and TitleLineThree is always empty. Labels
	/// are filled in reverse, so PrizeLabels[0] takes line three and PrizeLabels[2] takes line one,
	/// each with a substring replaced; then every panel refreshes its labels.
	/// </summary>
	private IEnumerator language()
	{
		string url = SessionManager.ServiceUrl + "getvalues.php";
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print("error connecting to:" + url);
			print(StringDecoder.bep("L3Jybzo=") + www.error);
			yield break;
		}
		string text = www.text;
		Debug.Log(text + StringDecoder.bep("Sg==") + url);
		if (text.Substring(0, 2) == StringDecoder.bep("JUs="))
		{
			string[] fields = text.Split(StringDecoder.bep("Fg==")[0]);
			ModeTextProvider.SetMode(int.Parse(fields[1]));
			StatusText.text = ModeTextProvider.GetModeText46();
			modeIndex = int.Parse(fields[4]);
			ticketCount = int.Parse(fields[5]);
			AnnouncerView.TicketCount = ticketCount;
			AnnouncerView.ModeIndex = modeIndex;
			if (modeIndex == 0)
			{
				TitleLineOne = StringDecoder.bep("IUVOTw==");
				TitleLineTwo = StringDecoder.bep("IUlOQQ==");
				TitleLineThree = "";
			}
			else if (modeIndex == 1)
			{
				TitleLineOne = StringDecoder.bep("WcK6IFByw6ptaW8=");
				TitleLineTwo = StringDecoder.bep("WMK6IFByw6ptaW8=");
				TitleLineThree = "";
			}
			else
			{
				TitleLineOne = StringDecoder.bep("KGluZ28=");
				TitleLineTwo = StringDecoder.bep("JmluaGE=");
				TitleLineThree = "";
			}
			PrizeLabels[0].text = TitleLineThree.Replace(StringDecoder.bep("W8K6IFA="), StringDecoder.bep("Og=="));
			PrizeLabels[1].text = TitleLineTwo.Replace(StringDecoder.bep("WMK6IFA="), StringDecoder.bep("Og=="));
			PrizeLabels[2].text = TitleLineOne.Replace(StringDecoder.bep("WcK6IFA="), StringDecoder.bep("Og=="));
			MenuPanel.RefreshLabels();
			HistoryPanel.RefreshLabels();
			ResultPanel.RefreshLabels();
			BoardPanel.RefreshLabels();
		}
	}

	/// <summary>
	/// Keeps the screen awake and the app running in the background, then shows the loading
	/// overlay. The device id has two substrings stripped before it is stored, login state and
	/// balances are zeroed, and StartSession runs. The action buttons are shown for the logged-out
	/// case, while the number buttons stay non-interactable until a login succeeds.
	/// </summary>
	public void Init()
	{
		// -1 is the value of Unity's SleepTimeout.NeverSleep.
		Screen.sleepTimeout = -1;
		Application.runInBackground = true;
		Screen.fullScreen = true;
		LoadingOverlay.SetActive(true);
		BallDrawer.Setup();
		cardObjects.Clear();
		NumberBoard.Clear();
		drawnBalls.Clear();
		for (int i = 0; i < ballsLeft.Length; i++)
		{
			ballsLeft[i] = i + 1;
		}
		DeviceIdProvider deviceIdProvider = new DeviceIdProvider();
		SessionManager.DeviceId = deviceIdProvider.GetDeviceId().Replace(StringDecoder.bfg("Eg=="), string.Empty).Replace(StringDecoder.bfg("BQ=="), string.Empty);
		Debug.Log("uid:" + SessionManager.DeviceId);
		SessionManager.LoginSucceeded = false;
		SessionManager.Balance = 0f;
		Credit = 0f;
		StartSession();
		SetActionButtonsVisible(true);
		turnAllButtons(false);
	}

	/// <summary>
	/// Sets interactable on every entry of NumberButtons; doLogin and ScheduleRoundRoutine enable
	/// them, while Init and logOff disable them.
	/// </summary>
	private void turnAllButtons(bool state)
	{
		foreach (Button button in NumberButtons)
		{
			button.interactable = state;
		}
	}

	/// <summary>
	/// Destroys every card row and shows the first board slot; callers rebuild the rows with
	/// GenerateFromGame right after.
	/// </summary>
	private void refreshState()
	{
		for (int i = 0; i < cardObjects.Count; i++)
		{
			UnityEngine.Object.Destroy(cardObjects[i]);
		}
		cardObjects.Clear();
		BoardSlots[0].SetVisible(true);
	}

	/// <summary>
	/// Creates a row for each player card whose rodada equals the round shown in RoundIdText,
	/// filling its 15 cells. It stops once maxVisibleCards rows exist: rowNumber starts at 1 and
	/// the break comes when it passes 30, so the 30th row is the last. Cards of other rounds are
	/// skipped without being counted.
	/// </summary>
	private void GenerateFromGame()
	{
		int rowNumber = 1;
		foreach (GameBoard card in playerCards)
		{
			if (card.rodada == RoundIdText.text)
			{
				GameObject row = RowFactory.CreateRow(ListRowTemplate);
				cardObjects.Add(row);
				row.SetActive(true);
				row.GetComponent<CardRow>().rodada = card.rodada;
				row.GetComponent<CardRow>().PlayerNumber = card.PlayerNumber;
				row.GetComponent<CardRow>().TitleText.text = StringDecoder.bfh("gA==") + card.Position + ")   " + card.PlayerNumber + "   " + card.rodada;
				for (int j = 0; j < 15; j++)
				{
					row.GetComponent<CardRow>().SetCell(j, card.CardNumbers[j]);
				}
				rowNumber++;
				if (rowNumber > maxVisibleCards)
				{
					break;
				}
			}
		}
		try
		{
			// The total covers all playerCards, shown or not: a stake of 2.5 with 4 cards gives
			// 10. If stakePerCard does not parse, the catch leaves the old text and colours in
			// place.
			float total = float.Parse(stakePerCard) * playerCards.Count;
			TotalPrizeText.text = FormatMoney(total);
			TotalPrizeText.color = Color.yellow;
			PrizeAmountText.color = Color.yellow;
			SubtotalOutline.enabled = true;
			BalanceOutline.enabled = true;
		}
		catch
		{
		}
	}

	/// <summary>
	/// Looks cardId up in playerCardIds. On the first match the amount is added to wonAmount once,
	/// and the payout panel for the tier is shown; tiers above 2 use panel 2, so tier 3 shows panel
	/// 2. wonAmount keeps growing across calls until reset or logOff clears it, and the prize text
	/// is rewritten only while it is positive.
	/// </summary>
	private void RegisterCardPrize(int cardId, int tier, float amount)
	{
		bool found = false;
		Debug.Log(StringDecoder.bfi("") + cardId);
		for (int i = 0; i < playerCardIds.Count; i++)
		{
			Debug.Log(StringDecoder.bfi("") + cardId + StringDecoder.bfi("zg==") + playerCardIds[i]);
			if (playerCardIds[i] == cardId)
			{
				Debug.Log(StringDecoder.bfi(""));
				found = true;
				wonAmount += amount;
				break;
			}
		}
		if (found)
		{
			if (tier > 2)
			{
				PayoutController.ShowPanel(2);
			}
			else
			{
				PayoutController.ShowPanel(tier);
			}
		}
		if (wonAmount > 0f)
		{
			PrizeAmountText.text = FormatMoney(wonAmount);
		}
	}

	/// <summary>
	/// Runs for each drawn ball. The number is recorded and marked on every row, player card and
	/// round card, then both card lists are resorted by GetScore for currentTier, highest first,
	/// with ties among roundCards broken by TicketNumber. Because playerCards changes order, each
	/// row k is reset and refilled from playerCards[k], and all markedNumbers, including this one,
	/// are replayed onto it. The top round cards, at most 20, become result entries, and
	/// ResolveWinnersRoutine is started last so the prize flags reflect this ball.
	/// </summary>
	private void MarkNumber(int number)
	{
		int count = 20;
		markedNumbers.Add(number);
		for (int i = 0; i < cardObjects.Count; i++)
		{
			cardObjects[i].GetComponent<CardRow>().MarkNumber(number);
		}
		foreach (GameBoard card in playerCards)
		{
			card.MarkNumber(number);
		}
		foreach (GameBoard roundCard in roundCards)
		{
			roundCard.MarkNumber(number);
		}
		playerCards.Sort(CompareByScore);
		roundCards = roundCards.OrderByDescending(ScoreOf).ThenByDescending(RankOf).ToList();
		for (int k = 0; k < cardObjects.Count; k++)
		{
			CardRow row = cardObjects[k].GetComponent<CardRow>();
			row.Reset();
			row.PlayerNumber = playerCards[k].PlayerNumber;
			row.TitleText.text = StringDecoder.bfj("4Q==") + playerCards[k].Position + StringDecoder.bfj("") + row.PlayerNumber + StringDecoder.bfj("") + row.rodada;
			row.FirstTierOpen = !firstTierWon;
			row.SecondTierOpen = !secondTierWon;
			row.ThirdTierOpen = !thirdTierWon;
			for (int n = 0; n < 15; n++)
			{
				row.SetCell(n, playerCards[k].CardNumbers[n]);
			}
			if (markedNumbers.Count > 0)
			{
				for (int m = 0; m < markedNumbers.Count; m++)
				{
					row.MarkNumber(markedNumbers[m]);
				}
			}
		}
		// With 12 round cards, count becomes 12; with 35, it stays at 20.
		if (roundCards.Count < 20)
		{
			count = roundCards.Count;
		}
		ResultEntry[] entries = new ResultEntry[count];
		for (int q = 0; q < count; q++)
		{
			GameBoard card = roundCards[q];
			entries[q] = new ResultEntry();
			entries[q].SetTitle(card.PlayerName.ToUpper() + StringDecoder.bfj("jw==") + card.PlayerNumber);
			// For currentTier -1 or 0 the entry shows the second row by default. When the card has
			// a leading column, it shows that column's unmarked numbers ranked by column, or a
			// single marker with rank 255 when the card has already completed the current goal (a
			// column at -1, a row at 0).
			if (currentTier < 1)
			{
				entries[q].SetValues(card.GetSecondRowNumbers());
				entries[q].SetRank(1);
				if (card.GetLeadingColumn(currentTier) > -1)
				{
					int column = card.GetLeadingColumn(currentTier);
					string[] unmarked = card.GetUnmarkedInColumn(column);
					if ((currentTier == -1 && (card.FirstColumnFull || card.SecondColumnFull || card.ThirdColumnFull)) || (currentTier == 0 && (card.FirstRowFull || card.SecondRowFull || card.ThirdRowFull)))
					{
						entries[q].SetValues(new string[1] { StringDecoder.bfj("6Q==") });
						entries[q].SetRank(255);
					}
					else
					{
						entries[q].SetValues(unmarked);
						entries[q].SetRank(column);
					}
				}
			}
			else
			{
				// From tier 1 on, at most the first five unmarked numbers are shown: with 7 left,
				// only the first 5 are copied; with none left, the marker replaces them.
				string[] remaining = card.GetUnmarkedNumbers();
				if (remaining.Length <= 5)
				{
					entries[q].SetValues(remaining);
				}
				else
				{
					entries[q].SetValues(new string[5]);
					for (int v = 0; v < 5; v++)
					{
						entries[q].GetValues()[v] = remaining[v];
					}
				}
				if (remaining.Length == 0)
				{
					entries[q].SetValues(new string[1] { StringDecoder.bfj("6Q==") });
				}
			}
		}
		CardBoardView.ShowEntries(entries, currentTier);
		StartCoroutine(ResolveWinnersRoutine());
	}

	/// <summary>
	/// Scans every round card. The first card with a full column sets firstTierWon and clears its
	/// ShowRowThree, the first with a full row sets secondTierWon and clears ShowRowTwo, and any
	/// full card only raises prizeFound while thirdTierWon is false. StartCoroutine runs this up to
	/// the first yield at once, so prizeFound is already final when sortTimer checks it.
	/// </summary>
	private IEnumerator ResolveWinnersRoutine()
	{
		prizeFound = false;
		checkingPrizes = true;
		foreach (GameBoard card in roundCards)
		{
			if ((!firstTierWon && card.FirstColumnFull) || (!firstTierWon && card.SecondColumnFull) || (!firstTierWon && card.ThirdColumnFull))
			{
				firstTierWon = true;
				card.ShowRowThree = false;
				prizeFound = true;
				AnnouncerView.AnnounceFirstTier();
			}
			if ((!secondTierWon && card.FirstRowFull) || (!secondTierWon && card.SecondRowFull) || (!secondTierWon && card.ThirdRowFull))
			{
				secondTierWon = true;
				card.ShowRowTwo = false;
				prizeFound = true;
			}
			if (!thirdTierWon && card.CardFull)
			{
				prizeFound = true;
			}
		}
		yield return new WaitForEndOfFrame();
		checkingPrizes = false;
	}

	/// <summary>
	/// Collects the cards that completed the tier (columns for 0, rows for 1, a full card for 2 and
	/// 3) and splits that tier's prize among them. For example, with firstPrizeValue 100,
	/// totalPrizeValue 500 and 3 full cards at tier 3, each share is 200. When fantasia is on, the
	/// prize text is the tier name plus the winner count when there are several winners. Each
	/// winner is copied with marks rebuilt from drawnNumbers, recorded in currentWinnerRecord,
	/// which StartDraw must have created, and passed to ShowPayout.
	/// </summary>
	private void CollectWinners(int tier)
	{
		winners.Clear();
		foreach (GameBoard card in roundCards)
		{
			if (tier == 0 && (card.FirstColumnFull || card.SecondColumnFull || card.ThirdColumnFull))
			{
				winners.Add(card);
			}
			if (tier == 1 && (card.FirstRowFull || card.SecondRowFull || card.ThirdRowFull))
			{
				winners.Add(card);
			}
			if ((tier == 2 || tier == 3) && card.CardFull)
			{
				winners.Add(card);
			}
		}
		float share = 0f;
		string prizeText = string.Empty;
		int winnerCount = winners.Count;
		if (tier == 0)
		{
			share = thirdPrizeValue / winnerCount;
			AnnouncerView.AnnounceFirstTier();
			if (fantasia.IsOn())
			{
				prizeText = fantasia.GetFirstName();
			}
			else
			{
				// culture is assigned only by FormatMoney; until that has run it is null, and
				// ToString then falls back to the current culture.
				prizeText = share.ToString(StringDecoder.bfk("hQ=="), culture).Replace(StringDecoder.bfk("tCQ="), string.Empty);
			}
		}
		if (tier == 1)
		{
			share = secondPrizeValue / winnerCount;
			AnnouncerView.AnnounceSecondTier();
			if (fantasia.IsOn())
			{
				prizeText = fantasia.GetSecondName();
			}
			else
			{
				prizeText = share.ToString(StringDecoder.bfk("hQ=="), culture).Replace(StringDecoder.bfk("tCQ="), string.Empty);
			}
		}
		if (tier == 2)
		{
			share = firstPrizeValue / winnerCount;
			AnnouncerView.AnnounceThirdTier();
			if (fantasia.IsOn())
			{
				prizeText = fantasia.GetThirdName();
			}
			else
			{
				prizeText = share.ToString(StringDecoder.bfk("hQ=="), culture).Replace(StringDecoder.bfk("tCQ="), string.Empty);
			}
		}
		if (tier == 3)
		{
			share = (firstPrizeValue + totalPrizeValue) / winnerCount;
			AnnouncerView.AnnounceFourthTier();
			if (fantasia.IsOn())
			{
				prizeText = fantasia.GetThirdName();
			}
			else
			{
				prizeText = share.ToString(StringDecoder.bfk("hQ=="), culture).Replace(StringDecoder.bfk("tCQ="), string.Empty);
			}
		}
		if (fantasia.IsOn())
		{
			if (winnerCount > 1)
			{
				prizeText = string.Concat(new object[4] { prizeText, StringDecoder.bfk("zsO3"), winnerCount, StringDecoder.bfk("zw==") });
			}
			ResultsView.Prize = prizeText;
		}
		else
		{
			ResultsView.Prize = prizeText;
		}
		GameBoard[] boards = new GameBoard[winnerCount];
		for (int i = 0; i < winnerCount; i++)
		{
			boards[i] = new GameBoard();
			boards[i].PlayerName = winners[i].PlayerName;
			boards[i].PlayerNumber = winners[i].PlayerNumber;
			if (tier == 0)
			{
				currentWinnerRecord.GetFirstTierWinners().Add(boards[i].PlayerName + StringDecoder.bfk("xi0g") + boards[i].PlayerNumber);
			}
			if (tier == 1)
			{
				currentWinnerRecord.GetSecondTierWinners().Add(boards[i].PlayerName + StringDecoder.bfk("xi0g") + boards[i].PlayerNumber);
			}
			if (tier == 2 || tier == 3)
			{
				currentWinnerRecord.GetThirdTierWinners().Add(boards[i].PlayerName + StringDecoder.bfk("xi0g") + boards[i].PlayerNumber);
			}
			for (int n = 0; n < 15; n++)
			{
				int value = winners[i].CardNumbers[n];
				boards[i].CardNumbers[n] = value;
				for (int p = 0; p < drawnNumbers.Count; p++)
				{
					if (drawnNumbers[p] == value)
					{
						boards[i].Marked[n] = true;
						break;
					}
				}
			}
		}
		Debug.Log(string.Concat(StringDecoder.bfk("smV2ZTog"), winnerCount, StringDecoder.bfk("")));
		// The record is stored once per round and never during a replay.
		if (!HistoryStore.entries.Contains(currentWinnerRecord) && !isReplay)
		{
			HistoryStore.entries.Add(currentWinnerRecord);
		}
		// Panel height is 23 for up to nine winners, plus 3 per winner above that: 10 winners give
		// 53.
		float height = 23f;
		if (boards.Length > 9)
		{
			height += 3f * boards.Length;
		}
		ShowPayout(boards, tier, height);
	}

	private void ResetCardViews()
	{
		for (int i = 0; i < cardObjects.Count; i++)
		{
			cardObjects[i].GetComponent<CardRow>().Reset();
		}
	}

	/// <summary>
	/// In-place shuffle. Random.Range with int bounds excludes the upper bound, so each position i
	/// swaps with a random position from i to the end, which gives every ordering an equal chance.
	/// </summary>
	private void Shuffle(int[] values)
	{
		for (int i = 0; i < values.Length; i++)
		{
			int value = values[i];
			int index = UnityEngine.Random.Range(i, values.Length);
			values[i] = values[index];
			values[index] = value;
		}
	}

	/// <summary>
	/// Advances each drawn ball's animation, newest first.
	/// </summary>
	private void AnimateDrawnBalls()
	{
		for (int i = 0; i < drawnBalls.Count; i++)
		{
			drawnBalls[drawnBalls.Count - 1 - i].GetComponent<FrameAnimator>().MoveOn();
		}
	}

	/// <summary>
	/// Existing balls move before the new one appears. The ball copy is parented under the prefab's
	/// parent and given the prefab's local scale, since SetParent keeps world scale by default. The
	/// board, cards and tray are updated next; BallDrawer takes a zero-based index, so ball 17
	/// shows slot 16.
	/// </summary>
	private void DrawBall(int number)
	{
		if (drawIndex > 0)
		{
			AnimateDrawnBalls();
		}
		GameObject ball = UnityEngine.Object.Instantiate(CardPrefab, SpawnPoint.position, SpawnPoint.rotation);
		ball.transform.SetParent(CardPrefab.transform.parent);
		ball.transform.localScale = CardPrefab.transform.localScale;
		drawnBalls.Add(ball);
		FrameAnimator animator = ball.GetComponent<FrameAnimator>();
		animator.ShowNumber(number);
		NumberBoard.Mark(number);
		MarkNumber(number);
		BallDrawer.ShowBall(number - 1);
		ball.SetActive(true);
		animator.dv = false;
	}

	/// <summary>
	/// Three cases: logged in shows all four action controls; shown but logged out keeps the
	/// auto-mark toggle and claim button and hides purchase and auto-play; hidden turns all four
	/// off.
	/// </summary>
	private void SetActionButtonsVisible(bool visible)
	{
		if (visible && SessionManager.LoginSucceeded)
		{
			AutoMarkToggle.gameObject.SetActive(true);
			PurchaseButton.gameObject.SetActive(true);
			ClaimButton.gameObject.SetActive(true);
			AutoPlayButton.gameObject.SetActive(true);
		}
		else if (visible && !SessionManager.LoginSucceeded)
		{
			AutoMarkToggle.gameObject.SetActive(true);
			PurchaseButton.gameObject.SetActive(false);
			ClaimButton.gameObject.SetActive(true);
			AutoPlayButton.gameObject.SetActive(false);
		}
		else
		{
			AutoMarkToggle.gameObject.SetActive(false);
			PurchaseButton.gameObject.SetActive(false);
			ClaimButton.gameObject.SetActive(false);
			AutoPlayButton.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Returns the client to the between-rounds state. It clears cards, rows, balls, marks, tier
	/// flags, countdown alerts and payouts, restores the phase sprites and tab, and refreshes user
	/// info when logged in. Leaving a replay also sets roundPhase to -1 and reloadCards to true, so
	/// the next status poll reloads the live round's cards. roundOver is cleared last, which lets
	/// CheckStatus and timerMonitor run again.
	/// </summary>
	private void reset()
	{
		idleTicks = 0;
		TotalPrizeText.text = string.Empty;
		cardsLoaded = false;
		markedNumbers.Clear();
		RoundPhaseView.SetMainSprite(0);
		PhaseIndicator.SelectTab(0);
		foreach (GameBoard card in playerCards)
		{
			UnityEngine.Object.Destroy(card);
		}
		playerCards.Clear();
		playerCardIds.Clear();
		foreach (GameObject cardObject in cardObjects)
		{
			UnityEngine.Object.Destroy(cardObject);
		}
		cardObjects.Clear();
		WarningPanel.gameObject.SetActive(false);
		foreach (GameObject ball in drawnBalls)
		{
			UnityEngine.Object.Destroy(ball);
		}
		ResetCardViews();
		drawnBalls.Clear();
		BallDrawer.Clear();
		currentBall = 0;
		currentTier = -1;
		firstTierWon = false;
		secondTierWon = false;
		thirdTierWon = false;
		markedNumbers.Clear();
		oneMinuteAlert = false;
		twoMinuteAlert = false;
		threeMinuteAlert = false;
		fourMinuteAlert = false;
		fiveMinuteAlert = false;
		closingAlert = false;
		SetActionButtonsVisible(true);
		RoundPhaseView.SetSideSprites(0);
		NumberBoard.Clear();
		RoundStartPanel.SetActive(false);
		RoundNumberText.text = StringDecoder.bfl("oA==");
		fastDraw = false;
		CardBoardView.HideAll();
		Debug.Log(StringDecoder.bfl("/m9yZXA="));
		LoadingPanel.SetActive(false);
		ReplayNotice.SetActive(false);
		drawStarted = false;
		if (SessionManager.LoginSucceeded)
		{
			StartCoroutine(getUserInfo());
		}
		roundRunning = false;
		wonAmount = 0f;
		PrizeAmountText.text = string.Empty;
		PayoutController.HideAll();
		CancelInvoke(StringDecoder.bfl(""));
		PrizeEffects.reset();
		if (isReplay)
		{
			isReplay = false;
			roundPhase = -1;
			reloadCards = true;
		}
		roundOver = false;
	}

	public void OnEnd()
	{
		Application.Quit();
	}

	/// <summary>
	/// Each frame: an open popup closes the draw panel controllers and restarts the idle count,
	/// Escape quits, F2 logs off, and F3 adds a fixed sample winner record to the history and shows
	/// it.
	/// </summary>
	private void Update()
	{
		if (IsPopUpActive() && DrawPanel.activeSelf)
		{
			CountdownClock.deInit();
			DrawPanel.GetComponent<ProgramController>().deInit();
			idleTicks = 0;
		}
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}
		if (Input.GetKeyDown(KeyCode.F2))
		{
			logOff();
		}
		if (Input.GetKeyDown(KeyCode.F3))
		{
			currentWinnerRecord = new WinnerRecord();
			currentWinnerRecord.SetRound(StringDecoder.bfm("TDk5"));
			currentWinnerRecord.SetDate(DateTime.Now.ToString());
			currentWinnerRecord.GetFirstTierWinners().Add(StringDecoder.bfm("MjE="));
			currentWinnerRecord.GetSecondTierWinners().Add(StringDecoder.bfm("MjI="));
			currentWinnerRecord.GetThirdTierWinners().Add(StringDecoder.bfm("MjM="));
			HistoryStore.entries.Add(currentWinnerRecord);
			HistoryStore.Show();
		}
	}

	/// <summary>
	/// Recomputes PasswordHash with SessionManager.HashSha1 over the password and AppKey, then
	/// builds the query of version, escaped user, hash and device id that many requests append. A
	/// value stored in PlayerPrefs is added at the end only when it is not empty; the hash and
	/// device id are not escaped.
	/// </summary>
	public string BuildRequestQuery()
	{
		SessionManager.PasswordHash = SessionManager.HashSha1(SessionManager.Password + SessionManager.AppKey);
		string @string = PlayerPrefs.GetString(StringDecoder.bfn("TWV2ZW5kYQ=="), string.Empty);
		string user = WWW.EscapeURL(SessionManager.User ?? string.Empty);
		string text = StringDecoder.bfn("ST0=") + SessionManager.ClientVersion + StringDecoder.bfn("GXVuPQ==") + user + StringDecoder.bfn("GXB3PQ==") + SessionManager.PasswordHash + StringDecoder.bfn("GWRpZD0=") + SessionManager.DeviceId + StringDecoder.bfn("GXJ2PQ==") + @string;
		if (@string.Length < 1)
		{
			text = StringDecoder.bfn("ST0=") + SessionManager.ClientVersion + StringDecoder.bfn("GXVuPQ==") + user + StringDecoder.bfn("GXB3PQ==") + SessionManager.PasswordHash + StringDecoder.bfn("GWRpZD0=") + SessionManager.DeviceId;
		}
		return text;
	}

	/// <summary>
	/// Stores the club, device id and credentials, builds loginUrl for version.php with the user
	/// and token escaped, and starts doLogin. doLogin reads loginUrl, so the URL must be set before
	/// the coroutine starts.
	/// </summary>
	public void StartLogin(string user, string password, string club, string token)
	{
		Clube = club;
		DeviceIdProvider deviceIdProvider = new DeviceIdProvider();
		SessionManager.DeviceId = deviceIdProvider.GetDeviceId().Replace(StringDecoder.bfo("ZA=="), string.Empty).Replace(StringDecoder.bfo("cw=="), string.Empty);
		SessionManager.Password = password;
		SessionManager.User = user;
		SessionManager.PasswordHash = SessionManager.HashSha1(password + SessionManager.AppKey);
		loginUrl = SessionManager.ServiceUrl + "version.php?user=" + WWW.EscapeURL(user ?? string.Empty) + StringDecoder.bfo("b3NpPQ==") + SessionManager.PasswordHash + StringDecoder.bfo("b3Y9") + SessionManager.ClientVersion + StringDecoder.bfo("b2RpZD0=") + SessionManager.DeviceId + StringDecoder.bfo("b3J2PQ==") + WWW.EscapeURL(token ?? string.Empty);
		StartCoroutine(doLogin());
	}

	/// <summary>
	/// Clears cards, rows and balls like reset does, but keeps tier flags, alerts, phase and
	/// timers; replay and JoinRoundRoutine call it before loading a past round.
	/// </summary>
	private void ClearRound()
	{
		TotalPrizeText.text = string.Empty;
		markedNumbers.Clear();
		cardsLoaded = false;
		foreach (GameBoard card in playerCards)
		{
			UnityEngine.Object.Destroy(card);
		}
		playerCards.Clear();
		playerCardIds.Clear();
		foreach (GameObject cardObject in cardObjects)
		{
			UnityEngine.Object.Destroy(cardObject);
		}
		cardObjects.Clear();
		foreach (GameObject ball in drawnBalls)
		{
			UnityEngine.Object.Destroy(ball);
		}
		ResetCardViews();
		drawnBalls.Clear();
		BallDrawer.Clear();
	}

	/// <summary>
	/// Reads a timestamp by fixed character positions, not by separators: year from characters 0 to
	/// 3, month 5 to 6, day 8 to 9, hour 11 to 12, minute 14 to 15 and seconds 17 to 18. With
	/// secondsOptional set, a 16-character value has no seconds part and gets 0.
	/// </summary>
	private DateTime ParseServerTime(string value, bool secondsOptional)
	{
		int year = int.Parse(value.Substring(0, 4));
		int month = int.Parse(value.Substring(5, 2));
		int day = int.Parse(value.Substring(8, 2));
		int hour = int.Parse(value.Substring(11, 2));
		int minute = int.Parse(value.Substring(14, 2));
		int second = ((secondsOptional && value.Length == 16) ? 0 : int.Parse(value.Substring(17, 2)));
		return new DateTime(year, month, day, hour, minute, second);
	}

	/// <summary>
	/// Expects at least four options: three prize names, then a flag that turns fantasia on when it
	/// equals enabledFlag.
	/// </summary>
	private void ApplyFantasyOptions(string[] options, string enabledFlag)
	{
		fantasia.isOn = options[3] == enabledFlag;
		fantasia.SetFirstName(options[0]);
		fantasia.SetSecondName(options[1]);
		fantasia.SetThirdName(options[2]);
	}

	/// <summary>
	/// Slot 0 shows the third prize text and slot 2 the first, which matches CollectWinners, where
	/// tier 0 pays thirdPrizeValue.
	/// </summary>
	private void ShowPrizeTexts()
	{
		if (fantasia.IsOn())
		{
			PrizeTexts[0].text = fantasia.GetFirstName();
			PrizeTexts[1].text = fantasia.GetSecondName();
			PrizeTexts[2].text = fantasia.GetThirdName();
		}
		else
		{
			PrizeTexts[0].text = thirdPrizeText;
			PrizeTexts[1].text = secondPrizeText;
			PrizeTexts[2].text = firstPrizeText;
		}
	}

	/// <summary>
	/// Polls round status and branches on the response prefix. The first branch reads an upcoming
	/// round: progress, fantasy names, times, prizes, round id and the prize list. The second reads
	/// a draw, split on a different separator, and may start the draw or the purchase path. The
	/// third lists results and shows the draw panel, and the fourth only sets the status text.
	/// Unless the third or fourth branch ran, field 14 is tried as the extra prize, with failures
	/// ignored. Last, a logged-in client with reloadCards set requests cards for the shown round.
	/// </summary>
	private IEnumerator WaitForStatusRoutine()
	{
		bool handled = false;
		bool hasPrizes = false;
		string url = SessionManager.ServiceUrl + StringDecoder.ber("") + BuildRequestQuery();
		Debug.Log(StringDecoder.ber(""));
		WWW www = new WWW(url);
		yield return www;
		Debug.Log(StringDecoder.ber("zGVpbzog") + www.text);
		if (www.error != null)
		{
			print(StringDecoder.ber(""));
			print(StringDecoder.ber("/3Jybzo=") + www.error);
			ConnectionErrorPanel.SetActive(true);
		}
		else
		{
			ConnectionErrorPanel.SetActive(false);
			string response = www.text.Trim();
			string[] fields = response.Split(StringDecoder.ber("xg==")[0]);
			roundId = string.Empty;
			ProgressBar.setValue(0f, string.Empty);
			if (response.Substring(0, 2) == StringDecoder.ber("9Us=") && !response.Contains(StringDecoder.ber("")))
			{
				// Field 15 has the form amount*label; the bar is set only when the amount parses.
				if (fields.Length > 15 && fields[15].Split('*').Length > 1)
				{
					float amount = 0f;
					if (float.TryParse(fields[15].Split('*')[0], out amount))
					{
						ProgressBar.setValue(amount, ModeTextProvider.GetModeText15().Replace(StringDecoder.ber("n2M="), fields[15].Split('*')[1]));
					}
				}
				if (fields.Length >= 17)
				{
					ApplyFantasyOptions(fields[16].Split('%'), StringDecoder.ber("iw=="));
				}
				retryCounter = 0;
				SetActionButtonsVisible(true);
				RoundPhaseView.SetSideSprites(0);
				if (currentScreen != StringDecoder.ber(""))
				{
					currentScreen = StringDecoder.ber("");
				}
				fields = response.Split(StringDecoder.ber("xg==")[0]);
				// Field 1 is the countdown target and field 11 the starting clock: timerMonitor
				// counts field 1 minus field 11, and DescribeTimeLeft gets the same pair.
				if (fields[11] != null && fields[10] != null && fields[1] != null)
				{
					openTime = ParseServerTime(fields[1], true);
					startTime = ParseServerTime(fields[10], false);
					endTime = ParseServerTime(fields[11], false);
					clockNow = endTime;
					clockTarget = openTime;
					serverTime = endTime;
					Invoke(StringDecoder.ber(""), 1f);
					if (timerTicks > 4)
					{
						StatusText.text = DescribeTimeLeft(openTime, startTime, endTime, 0);
					}
					else
					{
						DescribeTimeLeft(openTime, startTime, endTime, 0);
					}
					CancelInvoke(StringDecoder.ber(""));
					Invoke(StringDecoder.ber(""), 0f);
				}
				if (fields.Length > 14)
				{
					roundMode = int.Parse(fields[14]);
				}
				lastRoundKey = fields[1];
				stakePerCard = fields[2];
				// A field 3 of at most one character blanks all three prize texts; firstPrizeText
				// is then recomputed from field 4 below, so only the other two stay blank.
				if (fields[3].Length <= 1)
				{
					secondPrizeText = string.Empty;
					thirdPrizeText = string.Empty;
					firstPrizeText = string.Empty;
				}
				else
				{
					if (float.Parse(fields[3]) > 0f)
					{
						secondPrizeValue = float.Parse(fields[3]);
						secondPrizeText = FormatMoney(secondPrizeValue);
					}
					else
					{
						secondPrizeText = string.Empty;
					}
					// The third prize, which pays for the column tier, is set only when roundMode
					// is 1.
					if (roundMode == 1 && float.Parse(fields[13]) > 0f)
					{
						thirdPrizeValue = float.Parse(fields[13]);
						thirdPrizeText = FormatMoney(thirdPrizeValue);
					}
					else
					{
						thirdPrizeText = string.Empty;
					}
				}
				RefreshBonusState();
				fields[4] = fields[4].Replace(StringDecoder.ber("nw=="), string.Empty);
				if (float.Parse(fields[4]) > 0f)
				{
					firstPrizeValue = float.Parse(fields[4]);
					firstPrizeText = FormatMoney(firstPrizeValue);
				}
				else
				{
					firstPrizeText = string.Empty;
				}
				totalPrizeValue = float.Parse(fields[5]);
				totalPrizeText = FormatMoney(totalPrizeValue);
				roundLimitText = fields[6];
				extraNote = ((int.Parse(fields[7]) <= 0) ? string.Empty : int.Parse(fields[7]).ToString());
				roundId = fields[9];
				RoundIdText.text = roundId;
				PrizeValueText.text = totalPrizeText;
				StakeText.text = FormatMoney(float.Parse(stakePerCard));
				ShowPrizeTexts();
				PriceText.text = roundLimitText;
				// totalRounds is the ball count that sortTimer treats as the last ball.
				totalRounds = int.Parse(roundLimitText);
				Debug.Log(roundId);
				roundPhase = -1;
				prizeTiers.Clear();
				winningTiers.Clear();
				if (fields[12].Length > 0)
				{
					string list = fields[12].ToString();
					string[] entries = list.Split(StringDecoder.ber("+g==")[0]);
					foreach (string entry in entries)
					{
						// Each prize list entry is split again into fields for CommonValues, which
						// ignores entries with fewer than seven.
						CommonValues(entry.Split(StringDecoder.ber("mQ==")[0]));
					}
				}
			}
			else if (response.Substring(0, 2) == StringDecoder.ber("6EQ="))
			{
				if (SessionManager.LoginSucceeded)
				{
					StartCoroutine(getUserInfo());
				}
				fields = response.Split(StringDecoder.ber("+g==")[0]);
				roundData = fields;
				if (!roundOver)
				{
					startTime = ParseServerTime(fields[1], false);
					endTime = ParseServerTime(fields[12], false);
					serverTime = endTime;
					Invoke(StringDecoder.ber(""), 1f);
					// elapsed is only logged.
					int elapsed = SecondsBetween(startTime, endTime);
					// Falls back to 5 seconds per ball when field 13 is not a number.
					if (float.TryParse(fields[13], out drawDelay))
					{
						drawDelay = float.Parse(fields[13]);
					}
					else
					{
						drawDelay = 5f;
					}
					Debug.Log(string.Concat(StringDecoder.ber(""), elapsed));
					// With roundPhase still -1 and cards loaded, the draw starts now; without
					// cards, the purchase routine runs and polling restarts.
					if (roundPhase == -1 && cardsLoaded)
					{
						getDraw();
						CountdownClock.deInit();
						DrawPanel.GetComponent<ProgramController>().deInit();
						WarningPanel.gameObject.SetActive(false);
						StartDraw();
						LoginPanel.SetActive(false);
						ErrorText.text = string.Empty;
						GameArea.SetActive(true);
					}
					else if (roundPhase == -1 && !cardsLoaded)
					{
						pendingRoundId = RoundIdText.text;
						StartCoroutine(PurchaseRoutine());
						contagemTempo();
						StatusText.text = StringDecoder.ber("");
						Debug.Log(StringDecoder.ber(""));
					}
				}
				if (fields.Length >= 17)
				{
					ApplyFantasyOptions(fields[16].Split('|'), StringDecoder.ber("iw=="));
				}
				lastRoundKey = fields[1];
				if (fields[11] != null && fields[12] != null && fields[1] != null)
				{
					openTime = ParseServerTime(fields[1], false);
					startTime = ParseServerTime(fields[11], false);
					endTime = ParseServerTime(fields[12], false);
					serverTime = endTime;
					Invoke(StringDecoder.ber(""), 1f);
					if (timerTicks > 4)
					{
						StatusText.text = DescribeTimeLeft(openTime, startTime, endTime, 1);
					}
					else
					{
						DescribeTimeLeft(openTime, startTime, endTime, 1);
					}
				}
				roundMode = int.Parse(fields[15]);
				RefreshBonusState();
				stakePerCard = fields[2];
				if (fields[3].Length <= 1)
				{
					secondPrizeText = string.Empty;
					thirdPrizeText = string.Empty;
					firstPrizeText = string.Empty;
				}
				else
				{
					if (float.Parse(fields[3]) > 0f)
					{
						secondPrizeValue = float.Parse(fields[3]);
						secondPrizeText = FormatMoney(secondPrizeValue);
					}
					else
					{
						secondPrizeText = string.Empty;
					}
					if (roundMode == 1 && float.Parse(fields[14]) > 0f)
					{
						thirdPrizeValue = float.Parse(fields[14]);
						thirdPrizeText = FormatMoney(thirdPrizeValue);
					}
					else
					{
						thirdPrizeText = string.Empty;
					}
				}
				fields[4] = fields[4].Replace(StringDecoder.ber("nw=="), string.Empty);
				if (float.Parse(fields[4]) > 0f)
				{
					firstPrizeValue = float.Parse(fields[4]);
					firstPrizeText = FormatMoney(firstPrizeValue);
				}
				else
				{
					firstPrizeText = string.Empty;
				}
				totalPrizeValue = float.Parse(fields[5]);
				totalPrizeText = FormatMoney(totalPrizeValue);
				roundLimitText = fields[6];
				extraNote = ((int.Parse(fields[7]) <= 0) ? string.Empty : int.Parse(fields[7]).ToString());
				// The round id is the third part of field 8; field 9 holds the draw sequence and
				// field 10 holds the round's cards, which getDraw parses.
				string[] roundInfo = fields[8].Split(StringDecoder.ber("mg==")[0]);
				roundId = roundInfo[2];
				drawSequence = fields[9].Split(StringDecoder.ber("lg==")[0]);
				cards = fields[10].Split(StringDecoder.ber("ng==")[0]);
				ShowPrizeTexts();
				PrizeValueText.text = totalPrizeText;
				RoundIdText.text = roundId;
				PriceText.text = roundLimitText;
				totalRounds = int.Parse(roundLimitText);
			}
			else if (response.Substring(0, 2) == StringDecoder.ber("9E8="))
			{
				if (fields[2].Length > 0)
				{
					Debug.Log(StringDecoder.ber(""));
					string list = fields[2].ToString();
					string[] entries = list.Split(StringDecoder.ber("+g==")[0]);
					int count = 0;
					foreach (string entry in entries)
					{
						CommonValues(entry.Split(StringDecoder.ber("mQ==")[0]));
						count++;
					}
					// Auto-play appears only when at least one prize line was read and the user is
					// logged in.
					hasPrizes = count > 0;
					if (hasPrizes && SessionManager.LoginSucceeded)
					{
						Debug.Log(StringDecoder.ber(""));
						AutoPlayButton.gameObject.SetActive(true);
					}
					if (!DrawPanel.activeSelf)
					{
						DrawPanel.SetActive(true);
					}
				}
				if (fields.Count() > 5)
				{
					float amount = 0f;
					if (float.TryParse(fields[5], out amount))
					{
						Debug.LogError(StringDecoder.ber("") + fields[5]);
					}
				}
				handled = true;
				StatusText.text = StringDecoder.ber("6UVNIFJPREFEQVM=");
				if (currentScreen == StringDecoder.ber(""))
				{
					currentScreen = StringDecoder.ber("");
					playerCards.Clear();
					playerCardIds.Clear();
				}
			}
			else if (response.Substring(0, 2) == StringDecoder.ber("9Us=") && response.Contains(StringDecoder.ber("")))
			{
				StatusText.text = StringDecoder.ber("");
				handled = true;
			}
			// handled is set only by the results and marker branches, so this block also runs
			// after the first two branches.
			if (!handled)
			{
				try
				{
					thirdPrizeValue = float.Parse(fields[14]);
					extraPrizeText = FormatMoney(thirdPrizeValue);
					StakeText.text = FormatMoney(float.Parse(stakePerCard));
					ShowPrizeTexts();
				}
				catch
				{
				}
			}
		}
		if (reloadCards && SessionManager.LoginSucceeded)
		{
			RequestCards(RoundIdText.text);
		}
	}

	/// <summary>
	/// Advances serverTime by one second and writes it with unpadded hours and with minutes and
	/// seconds passed through a format string. It then cancels pending Invoke calls and schedules
	/// one a second later, both named by StringDecoder.bfp results.
	/// </summary>
	private void pulsaHoraCerta()
	{
		CancelInvoke(StringDecoder.bfp(""));
		serverTime = serverTime.AddSeconds(1.0);
		ClockText.text = serverTime.Hour + StringDecoder.bfp("RA==") + serverTime.Minute.ToString(StringDecoder.bfp("TjA=")) + StringDecoder.bfp("RA==") + serverTime.Second.ToString(StringDecoder.bfp("TjA="));
		Invoke(StringDecoder.bfp(""), 1f);
	}

	/// <summary>
	/// Starts the purchase routine only while hasPurchased is false.
	/// </summary>
	public void comprou()
	{
		if (!hasPurchased)
		{
			StartCoroutine(PurchaseRoutine());
		}
	}

	/// <summary>
	/// Loads a past round whose id is typed in UsernameField. A draw-prefixed response clears the
	/// current round and is then checked: an unparsable field 14, a non-numeric total in field 5 or
	/// an empty card list marks it invalid. A valid round sets isReplay, parses the cards with
	/// getDraw, stores the draw sequence and hands off to LoadReplay; an invalid one shows a
	/// notification and restarts polling. The marker checks that follow run independently, so even
	/// a valid replay ends in one of their branches, where contagemTempo only re-arms its timer
	/// because CheckStatus returns while isReplay is true.
	/// </summary>
	private IEnumerator replay()
	{
		string url = SessionManager.ServiceUrl + StringDecoder.bet("") + UsernameField.text;
		bool valid = true;
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print(StringDecoder.bet("") + url);
			print(StringDecoder.bet("TnJybzo=") + www.error);
			ConnectionErrorPanel.SetActive(true);
			yield break;
		}
		ConnectionErrorPanel.SetActive(false);
		string response = www.text.Trim();
		roundId = string.Empty;
		ProgressBar.setValue(0f, string.Empty);
		if (response.Substring(0, 2) == StringDecoder.bet("WUQ="))
		{
			ClearRound();
			LoadingPanel.SetActive(true);
			ReplayNotice.SetActive(false);
			string[] fields = response.Split(StringDecoder.bet("Sw==")[0]);
			roundData = fields;
			roundMode = int.Parse(fields[15]);
			stakePerCard = fields[2];
			string[] prizes = fields[3].Split(StringDecoder.bet("yag=")[0]);
			roundLimitText = fields[6];
			totalRounds = int.Parse(roundLimitText);
			if (float.Parse(prizes[0]) > 0f)
			{
				secondPrizeValue = float.Parse(prizes[0]);
			}
			try
			{
				if (float.Parse(fields[14]) > 0f)
				{
					thirdPrizeValue = float.Parse(fields[14]);
				}
			}
			catch
			{
				thirdPrizeValue = 0f;
				valid = false;
			}
			if (float.Parse(fields[4]) > 0f)
			{
				firstPrizeValue = float.Parse(fields[4]);
			}
			if (float.TryParse(fields[5].Trim(), out totalPrizeValue))
			{
				totalPrizeValue = float.Parse(fields[5].Trim());
			}
			else
			{
				Debug.Log(StringDecoder.bet("ZWFvICA=") + fields[5]);
				valid = false;
			}
			string[] cardList = roundData[10].Split(StringDecoder.bet("Lw==")[0]);
			// A card list made of a single empty entry means the round had no cards.
			if (cardList.Length < 2 && cardList[0] == string.Empty)
			{
				valid = false;
			}
			if (valid)
			{
				roundId = UsernameField.text;
				totalPrizeText = FormatMoney(totalPrizeValue);
				secondPrizeText = FormatMoney(secondPrizeValue);
				thirdPrizeText = FormatMoney(thirdPrizeValue);
				firstPrizeText = FormatMoney(firstPrizeValue);
				StakeText.text = FormatMoney(float.Parse(stakePerCard));
				if (fields.Length >= 17)
				{
					ApplyFantasyOptions(fields[16].Split('%'), StringDecoder.bet("Og=="));
				}
				ShowPrizeTexts();
				PrizeValueText.text = totalPrizeText;
				RoundIdText.text = roundId;
				PriceText.text = roundLimitText;
				isReplay = true;
				getDraw();
				drawSequence = fields[9].Split(StringDecoder.bet("Jw==")[0]);
				DrawPanel.GetComponent<ProgramController>().deInit();
				CountdownClock.deInit();
				WarningPanel.gameObject.SetActive(false);
				LoadReplay(UsernameField.text);
				LoginPanel.SetActive(false);
				ErrorText.text = string.Empty;
				GameArea.SetActive(true);
			}
			else
			{
				response = StringDecoder.bet("");
				NotificationPopup.Notify(StringDecoder.bet(""));
				StatusText.text = StringDecoder.bet("");
				LoadingPanel.SetActive(false);
				ReplayNotice.SetActive(false);
				isReplay = false;
				Debug.Log(StringDecoder.bet("ZW9yZXA="));
				contagemTempo();
			}
		}
		else if (response.Contains(StringDecoder.bet("WEVNIFJFR0lTVFJPUw==")))
		{
			Debug.Log(StringDecoder.bet(""));
			isReplay = false;
			Debug.Log(StringDecoder.bet("ZW9yZXA="));
			LoadingPanel.SetActive(false);
			ReplayNotice.SetActive(false);
			StatusText.text = StringDecoder.bet("");
		}
		if (response.Contains(StringDecoder.bet("")))
		{
			LoadingPanel.SetActive(false);
			NotificationPopup.Notify(StringDecoder.bet(""));
			isReplay = false;
			contagemTempo();
		}
		else if (response.Contains(StringDecoder.bet("")))
		{
			NotificationPopup.Notify(StringDecoder.bet(""));
			StatusText.text = StringDecoder.bet("");
			LoadingPanel.SetActive(false);
			ReplayNotice.SetActive(false);
			isReplay = false;
			Debug.Log(StringDecoder.bet("ZW9yZXA="));
			contagemTempo();
		}
		else
		{
			LoadingPanel.SetActive(false);
			contagemTempo();
		}
	}

	/// <summary>
	/// Stops scaled time while paused and restores it on resume; WaitForSeconds counts scaled time,
	/// so the waits in delayWinner and JoinRoundRoutine do not advance while paused.
	/// </summary>
	private void OnApplicationPause(bool paused)
	{
		Debug.Log(StringDecoder.bfq(""));
		if (paused)
		{
			Time.timeScale = 0f;
		}
		else
		{
			Time.timeScale = 1f;
		}
	}

	/// <summary>
	/// Turns one prize line into a PrizeLine and needs at least seven fields: field 0 is text,
	/// fields 1, 2, 3 and 5 are amounts, and field 4 is the round. Field 7, when present, replaces
	/// field 1 as the displayed amount. Fields 8 and 9 give template text when there are at least
	/// ten fields and field 8 is positive. Every line goes to prizeTiers, and also to winningTiers
	/// when field 7 differs from field 1.
	/// </summary>
	private void CommonValues(string[] values)
	{
		if (values.Length < 7)
		{
			return;
		}
		string text = values[0];
		float amount = float.Parse(values[1]);
		float num = float.Parse(values[2]);
		float amount2 = float.Parse(values[3]);
		string rodada = values[4];
		float num2 = float.Parse(values[5]);
		float amount3 = amount;
		if (values.Length >= 8)
		{
			amount3 = float.Parse(values[7]);
		}
		PrizeLine wonData = new PrizeLine();
		wonData.rodada = rodada;
		wonData.ei(FormatMoney(amount));
		wonData.ek(FormatMoney(num2));
		wonData.em(FormatMoney(num));
		wonData.eo(FormatMoney(amount2));
		wonData.eq(text);
		wonData.eg(FormatMoney(amount3));
		wonData.es(string.Empty);
		if (values.Length >= 10 && int.Parse(values[8]) > 0)
		{
			wonData.es(ModeTextProvider.BuildTemplateText(values[8], values[9]));
		}
		prizeTiers.Add(wonData);
		if (amount3 != amount)
		{
			winningTiers.Add(wonData);
		}
	}

	/// <summary>
	/// Rebuilds roundCards from roundData[10]. Each entry needs 19 fields: numbers in 0 to 14, the
	/// player number in 15, the name in 17, and a flag in 18 that makes TicketNumber 0 when it
	/// matches and 1 otherwise. TicketNumber breaks score ties in MarkNumber, and positions count
	/// from 1. When fewer cards than minPlayers arrive, cardsLoaded is cleared and polling
	/// restarts, but the parsed cards stay in roundCards.
	/// </summary>
	private void getDraw()
	{
		if (parsingCards)
		{
			return;
		}
		parsingCards = true;
		string[] entries = roundData[10].Split(StringDecoder.bfr("sg==")[0]);
		roundCards.Clear();
		for (int i = 0; i < entries.Length; i++)
		{
			string[] fields = entries[i].Split(StringDecoder.bfr("tQ==")[0]);
			int playerNumber = int.Parse(fields[15]);
			string playerName = fields[17];
			GameBoard card = new GameBoard();
			card.CardNumbers = new int[15];
			int ticketNumber = 1;
			if (fields[18] == StringDecoder.bfr("pw=="))
			{
				ticketNumber = 0;
			}
			card.Position = i + 1;
			for (int j = 0; j < 15; j++)
			{
				card.CardNumbers[j] = int.Parse(fields[j]);
			}
			card.TicketNumber = ticketNumber;
			card.PlayerNumber = playerNumber;
			card.PlayerName = playerName;
			roundCards.Add(card);
		}
		if (roundCards.Count < minPlayers)
		{
			Debug.Log("more cards -> ");
			cardsLoaded = false;
			contagemTempo();
		}
		parsingCards = false;
		cardsParsed = true;
		Debug.Log("new draw");
	}

	/// <summary>
	/// Builds the card request URL for the round and stores the round in cardsRound, which
	/// FetchRoundsRoutine uses to filter entries.
	/// </summary>
	private void RequestCards(string round)
	{
		cardsUrl = SessionManager.ServiceUrl + StringDecoder.bfs("") + SessionManager.AuthMessage + StringDecoder.bfs("") + round + StringDecoder.bfs("yA==") + BuildRequestQuery();
		cardsRound = round;
		StartCoroutine(FetchRoundsRoutine());
	}

	/// <summary>
	/// Takes a '|'-separated text with at least eight parts. Part 0 is the address, which gains a
	/// scheme prefix when it lacks one; part 4 is the ticket code, part 6 the target round, and
	/// part 7 a date and time. After one character is replaced, the date is split on '-' and read
	/// as day, month and year, and the time is split on ':' with optional seconds. It logs off
	/// before starting ScheduleRoundRoutine.
	/// </summary>
	public void ScheduleRoundFromText(string text)
	{
		string[] parts = text.Split('|');
		if (parts.Length < 8)
		{
			return;
		}
		string address = parts[0];
		string ticketCode = parts[4];
		string targetRound = parts[6];
		if (!address.Contains(StringDecoder.bft("oHR0cHM6Ly8=")))
		{
			address = StringDecoder.bft("oHR0cHM6Ly8=") + address;
		}
		string[] datePart = parts[7].Replace(StringDecoder.bft("5w=="), StringDecoder.bft("5Q==")).Split(' ')[0].Split('-');
		string[] timePart = parts[7].Split(' ')[1].Split(':');
		int second = 0;
		if (timePart.Length > 2)
		{
			second = int.Parse(timePart[2]);
		}
		int day = int.Parse(datePart[0]);
		int month = int.Parse(datePart[1]);
		int year = int.Parse(datePart[2]);
		int hour = int.Parse(timePart[0]);
		int minute = int.Parse(timePart[1]);
		logOff();
		StartCoroutine(ScheduleRoundRoutine(address, targetRound, ticketCode, new DateTime(year, month, day, hour, minute, second)));
	}

	/// <summary>
	/// Logs in at the given address with credentials stored in PlayerPrefs, reading the reply
	/// fields as doLogin does, then requests status there. ServiceUrl switches to the address only
	/// after that status request succeeds. The current round and serverTime come from fields 9 and
	/// 11, or from fields 8 and 12 for the draw prefix; dates here are read as year, month and day,
	/// and an empty seconds part gets a fixed value. A matching round starts VerifyRoundRoutine, a
	/// target time already past asks the user through ErrorDialog, and otherwise normal polling
	/// resumes.
	/// </summary>
	private IEnumerator ScheduleRoundRoutine(string address, string targetRound, string ticketCode, DateTime scheduledAt)
	{
		string revision = PlayerPrefs.GetString(StringDecoder.beu(""), string.Empty);
		if (revision.Length > 0)
		{
			revision = StringDecoder.beu("onJ2PQ==") + revision;
		}
		SessionManager.Password = PlayerPrefs.GetString(StringDecoder.beu("92VuaGE="), StringDecoder.beu("6m9wYXNzeHg="));
		SessionManager.PasswordHash = SessionManager.HashSha1(SessionManager.Password + SessionManager.AppKey);
		string url = string.Concat(new string[10]
		{
			address,
			StringDecoder.beu(""),
			PlayerPrefs.GetString(StringDecoder.beu(""), StringDecoder.beu("")),
			StringDecoder.beu("onNpPQ=="),
			SessionManager.PasswordHash,
			StringDecoder.beu("onY9"),
			SessionManager.ClientVersion,
			StringDecoder.beu("omRpZD0="),
			SessionManager.DeviceId,
			revision
		});
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print(StringDecoder.beu(""));
			print(StringDecoder.beu("wXJybzo=") + www.error);
			yield break;
		}
		string[] fields = www.text.Split(StringDecoder.beu("+A==")[0]);
		string status = fields[0].Trim();
		print(string.Concat(StringDecoder.beu(""), StringDecoder.beu("pA=="), www.text));
		if (status == StringDecoder.beu("y0tTSQ=="))
		{
			if (fields[4] != SessionManager.ClientVersion)
			{
				currentScreen = StringDecoder.beu("8mVyc2Fv");
				ErrorText.text = StringDecoder.beu("");
				StatusText.text = StringDecoder.beu("");
				Debug.Log(StringDecoder.beu("") + fields[4]);
			}
			else
			{
				turnAllButtons(true);
				if (fields.Length >= 13)
				{
					SessionManager.IsEnabled = fields[12] == StringDecoder.beu("tQ==");
				}
				PremiumBadge.SetActive(SessionManager.IsEnabled);
				SessionManager.AuthMessage = fields[1];
				LoginPanel.SetActive(false);
				ErrorText.text = string.Empty;
				GameArea.SetActive(true);
				currentScreen = StringDecoder.beu("");
				serverTag = fields[5];
				sharedCardIds = fields[6].Split(StringDecoder.beu("2w==")[0]);
				SessionManager.RetryCount = int.Parse(fields[7]);
				SessionManager.ReferralCode = fields[8];
				SessionManager.PendingRequests = int.Parse(fields[9]);
				SessionManager.Balance = float.Parse(fields[3]);
				Credit = SessionManager.Balance;
				BalanceText.text = FormatMoney(Credit);
				SessionManager.LoginSucceeded = true;
				SessionManager.User = PlayerPrefs.GetString(StringDecoder.beu(""), string.Empty);
				StartCoroutine(getUserInfo());
				StatusText.text = ModeTextProvider.GetModeText111() + SessionManager.User;
			}
		}
		string statusUrl = address + StringDecoder.beu("") + BuildRequestQuery();
		WWW statusRequest = new WWW(statusUrl);
		yield return statusRequest;
		Debug.Log(StringDecoder.beu("8mVpbzog") + statusRequest.text);
		if (statusRequest.error != null)
		{
			print(StringDecoder.beu(""));
			print(StringDecoder.beu("wXJybzo=") + statusRequest.error);
			ConnectionErrorPanel.SetActive(true);
			yield break;
		}
		SessionManager.ServiceUrl = address;
		string round = string.Empty;
		string response = statusRequest.text.Trim();
		string[] values = response.Split(StringDecoder.beu("+A==")[0]);
		if (response.Substring(0, 2) == StringDecoder.beu("y0s=") && !values.Contains(StringDecoder.beu("")))
		{
			round = values[9];
			string[] datePart = values[11].Split(' ')[0].Split('-');
			string[] timePart = values[11].Split(' ')[1].Split(':');
			if (timePart[2] == string.Empty)
			{
				timePart[2] = StringDecoder.beu("tA==");
			}
			serverTime = new DateTime(int.Parse(datePart[0]), int.Parse(datePart[1]), int.Parse(datePart[2]), int.Parse(timePart[0]), int.Parse(timePart[1]), int.Parse(timePart[2]));
		}
		else if (response.Substring(0, 2) == StringDecoder.beu("1kQ="))
		{
			values = response.Split(StringDecoder.beu("xA==")[0]);
			round = values[8].Replace(StringDecoder.beu("zk9HQU5ETyBST0RBREE6IA=="), string.Empty);
			string[] datePart2 = values[12].Split(' ')[0].Split('-');
			string[] timePart2 = values[12].Split(' ')[1].Split(':');
			if (timePart2[2] == string.Empty)
			{
				timePart2[2] = StringDecoder.beu("tA==");
			}
			serverTime = new DateTime(int.Parse(datePart2[0]), int.Parse(datePart2[1]), int.Parse(datePart2[2]), int.Parse(timePart2[0]), int.Parse(timePart2[1]), int.Parse(timePart2[2]));
		}
		if (round == targetRound)
		{
			StartCoroutine(VerifyRoundRoutine(ticketCode, targetRound));
			MessagePopup.DisplaySeconds = 5;
			MessagePopup.Show(ModeTextProvider.GetModeText02());
		}
		else
		{
			// A negative difference means scheduledAt is earlier than the server time read above.
			TimeSpan difference = scheduledAt - serverTime;
			if (difference.TotalSeconds < 0.0)
			{
				ErrorDialog.SetYesCallback(new ConfirmDialog.AnswerHandler(OnScheduleConfirmed));
				ErrorDialog.SetNoCallback(new ConfirmDialog.AnswerHandler(OnScheduleConfirmed));
				ErrorDialog.Show(ModeTextProvider.GetModeText53().Replace(StringDecoder.beu("oXI="), targetRound), targetRound, ticketCode);
			}
			else
			{
				Debug.LogError(string.Concat(new object[5]
				{
					serverTime,
					StringDecoder.beu("pA=="),
					scheduledAt,
					StringDecoder.beu("pA=="),
					difference.TotalSeconds
				}));
				MessagePopup.DisplaySeconds = 5;
				MessagePopup.Show(ModeTextProvider.GetModeText03());
				contagemTempo();
				StartCoroutine(WaitForStatusRoutine());
			}
		}
	}

	/// <summary>
	/// confirmed false resumes polling; true starts LoadCardRoutine for the ticket code and target
	/// round.
	/// </summary>
	private void OnScheduleConfirmed(bool confirmed, string targetRound, string ticketCode)
	{
		if (!confirmed)
		{
			contagemTempo();
			StartCoroutine(WaitForStatusRoutine());
		}
		else
		{
			StartCoroutine(LoadCardRoutine(ticketCode, targetRound));
		}
	}

	/// <summary>
	/// Works like replay for the given round, with one difference when not logged in: local cards
	/// are added to playerCards, rows are built, and after a one-second wait StartDraw runs here
	/// instead of LoadReplay.
	/// </summary>
	private IEnumerator JoinRoundRoutine(string round)
	{
		string url = SessionManager.ServiceUrl + StringDecoder.bev("") + round;
		bool valid = true;
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print(StringDecoder.bev("") + url);
			print(StringDecoder.bev("zXJybzo=") + www.error);
			ConnectionErrorPanel.SetActive(true);
			yield break;
		}
		ConnectionErrorPanel.SetActive(false);
		string response = www.text.Trim();
		roundId = string.Empty;
		ProgressBar.setValue(0f, string.Empty);
		if (response.Substring(0, 2) == StringDecoder.bev("2kQ="))
		{
			ClearRound();
			LoadingPanel.SetActive(true);
			ReplayNotice.SetActive(false);
			string[] fields = response.Split(StringDecoder.bev("yA==")[0]);
			roundData = fields;
			roundMode = int.Parse(fields[15]);
			stakePerCard = fields[2];
			string[] prizes = fields[3].Split(StringDecoder.bev("Sqg=")[0]);
			roundLimitText = fields[6];
			totalRounds = int.Parse(roundLimitText);
			if (float.Parse(prizes[0]) > 0f)
			{
				secondPrizeValue = float.Parse(prizes[0]);
			}
			try
			{
				if (float.Parse(fields[14]) > 0f)
				{
					thirdPrizeValue = float.Parse(fields[14]);
				}
			}
			catch
			{
				thirdPrizeValue = 0f;
				valid = false;
			}
			if (float.Parse(fields[4]) > 0f)
			{
				firstPrizeValue = float.Parse(fields[4]);
			}
			if (float.TryParse(fields[5].Trim(), out totalPrizeValue))
			{
				totalPrizeValue = float.Parse(fields[5].Trim());
			}
			else
			{
				Debug.Log(StringDecoder.bev("5mFvICA=") + fields[5]);
				valid = false;
			}
			string[] cardList = roundData[10].Split(StringDecoder.bev("rA==")[0]);
			if (cardList.Length < 2 && cardList[0] == string.Empty)
			{
				valid = false;
			}
			if (valid)
			{
				roundId = round;
				totalPrizeText = FormatMoney(totalPrizeValue);
				secondPrizeText = FormatMoney(secondPrizeValue);
				thirdPrizeText = FormatMoney(thirdPrizeValue);
				firstPrizeText = FormatMoney(firstPrizeValue);
				if (fields.Length >= 17)
				{
					ApplyFantasyOptions(fields[16].Split('%'), StringDecoder.bev("uQ=="));
				}
				ShowPrizeTexts();
				RoundIdText.text = roundId;
				PriceText.text = roundLimitText;
				isReplay = true;
				getDraw();
				drawSequence = fields[9].Split(StringDecoder.bev("pA==")[0]);
				DrawPanel.GetComponent<ProgramController>().deInit();
				CountdownClock.deInit();
				WarningPanel.gameObject.SetActive(false);
				if (SessionManager.LoginSucceeded)
				{
					LoadReplay(round);
				}
				else
				{
					// Positions continue after any cards already present.
					int index = playerCards.Count + 1;
					foreach (GameBoard card in localCards)
					{
						card.Position = index;
						playerCards.Add(card);
						playerCardIds.Add(card.PlayerNumber);
						index++;
					}
					refreshState();
					GenerateFromGame();
					yield return new WaitForSeconds(1f);
					StartDraw();
				}
				LoginPanel.SetActive(false);
				ErrorText.text = string.Empty;
				GameArea.SetActive(true);
			}
			else
			{
				response = StringDecoder.bev("");
				NotificationPopup.Notify(StringDecoder.bev(""));
				StatusText.text = StringDecoder.bev("");
				LoadingPanel.SetActive(false);
				ReplayNotice.SetActive(false);
				isReplay = false;
				Debug.Log(StringDecoder.bev("5m9yZXA="));
				contagemTempo();
			}
		}
		else if (response.Contains(StringDecoder.bev("20VNIFJFR0lTVFJPUw==")))
		{
			Debug.Log(StringDecoder.bev(""));
			isReplay = false;
			Debug.Log(StringDecoder.bev("5m9yZXA="));
			LoadingPanel.SetActive(false);
			ReplayNotice.SetActive(false);
			StatusText.text = StringDecoder.bev("");
		}
		if (response.Contains(StringDecoder.bev("")))
		{
			LoadingPanel.SetActive(false);
			NotificationPopup.Notify(StringDecoder.bev(""));
			isReplay = false;
			contagemTempo();
		}
		else if (response.Contains(StringDecoder.bev("")))
		{
			NotificationPopup.Notify(StringDecoder.bev(""));
			StatusText.text = StringDecoder.bev("");
			LoadingPanel.SetActive(false);
			ReplayNotice.SetActive(false);
			isReplay = false;
			Debug.Log(StringDecoder.bev("5m9yZXA="));
			contagemTempo();
		}
		else
		{
			LoadingPanel.SetActive(false);
			contagemTempo();
		}
	}

	/// <summary>
	/// Clears rows and card lists before the request and again when it returns. For a logged-in
	/// user, a success response lists entries whose field 0 is the card number, fields 1 to 15 the
	/// numbers and field 16 an optional round; entries for a round other than cardsRound are only
	/// logged. A failure response with no cards shows placeholder totals in black with outlines
	/// off. Local cards are appended after the server cards with continuing positions, and the rows
	/// are rebuilt. A network error rebuilds nothing and leaves reloadCards set, so the next poll
	/// tries again.
	/// </summary>
	private IEnumerator FetchRoundsRoutine()
	{
		refreshState();
		cardObjects.Clear();
		playerCards.Clear();
		playerCardIds.Clear();
		if (SessionManager.LoginSucceeded)
		{
			WWW www = new WWW(cardsUrl);
			Debug.Log(StringDecoder.bey(""));
			yield return www;
			Debug.Log(StringDecoder.bey("") + www.text);
			if (www.error != null)
			{
				print(StringDecoder.bey(""));
				print(StringDecoder.bey("QXJybzo=") + www.error);
			}
			else
			{
				refreshState();
				cardObjects.Clear();
				playerCards.Clear();
				playerCardIds.Clear();
				string response = www.text.Trim();
				string[] fields = response.Split(StringDecoder.bey("eA==")[0]);
				if (response.Substring(0, 2) == StringDecoder.bey("S0s="))
				{
					// Cleared here so WaitForStatusRoutine stops requesting cards on each poll.
					reloadCards = false;
					foreach (GameObject cardObject in cardObjects)
					{
						UnityEngine.Object.Destroy(cardObject);
					}
					string[] entries = fields[1].Split(StringDecoder.bey("JQ==")[0]);
					for (int i = 0; i < entries.Length; i++)
					{
						string[] values = entries[i].Split(StringDecoder.bey("Jw==")[0]);
						int number = int.Parse(values[0]);
						GameBoard card = new GameBoard();
						card.CardNumbers = new int[15];
						card.Position = i + 1;
						bool hasRound = false;
						if (values.Length >= 17)
						{
							card.rodada = values[16];
							hasRound = true;
						}
						for (int j = 0; j < 15; j++)
						{
							card.CardNumbers[j] = int.Parse(values[j + 1]);
						}
						card.PlayerNumber = number;
						card.PlayerName = StringDecoder.bey("R2FydGVsYQ==");
						if (hasRound && card.rodada == cardsRound)
						{
							playerCards.Add(card);
							playerCardIds.Add(number);
						}
						else if (hasRound && card.rodada != cardsRound)
						{
							Debug.LogError(string.Concat(new object[6]
							{
								StringDecoder.bey("R2FydGVsYTog"),
								card.PlayerNumber,
								StringDecoder.bey(""),
								card.rodada,
								StringDecoder.bey("JGUgbmFvIGE6IA=="),
								cardsRound
							}));
						}
						else if (!hasRound)
						{
							playerCards.Add(card);
							playerCardIds.Add(number);
						}
						Debug.Log(StringDecoder.bey("") + number);
					}
				}
				else if (playerCards.Count == 0)
				{
					PrizeAmountText.text = StringDecoder.bey("NA==");
					TotalPrizeText.text = StringDecoder.bey("NA==");
					TotalPrizeText.color = Color.black;
					PrizeAmountText.color = Color.black;
					SubtotalOutline.enabled = false;
					BalanceOutline.enabled = false;
					Debug.Log(StringDecoder.bey(""));
				}
				int index = playerCards.Count + 1;
				foreach (GameBoard localCard in localCards)
				{
					localCard.Position = index;
					playerCards.Add(localCard);
					playerCardIds.Add(localCard.PlayerNumber);
					index++;
				}
				refreshState();
				GenerateFromGame();
			}
		}
		// When logged out, only local cards are shown.
		if (!SessionManager.LoginSucceeded)
		{
			Debug.LogError(StringDecoder.bey("amw="));
			int index = playerCards.Count + 1;
			foreach (GameBoard localCard in localCards)
			{
				localCard.Position = index;
				playerCards.Add(localCard);
				playerCardIds.Add(localCard.PlayerNumber);
				index++;
			}
			refreshState();
			GenerateFromGame();
		}
	}

	/// <summary>
	/// Whole seconds of from minus to, truncated toward zero: 90.7 seconds gives 90.
	/// </summary>
	private int SecondsBetween(DateTime from, DateTime to)
	{
		return (int)(from - to).TotalSeconds;
	}

	/// <summary>
	/// A second call while a draw is running resets the round instead. Otherwise it hides the setup
	/// panels and, unless roundOver is already set, starts a new round. It creates a new
	/// WinnerRecord, zeroes the counters, and sets roundPhase to 0 when roundMode is 1 and to 1
	/// otherwise, which skips the column prize. roundOver is set so polling stops. Cards are
	/// requested if none exist, stale rows are removed, and a method named by a StringDecoder
	/// result is invoked after ten seconds.
	/// </summary>
	private void StartDraw()
	{
		if (drawStarted)
		{
			reset();
			return;
		}
		DrawPanel.GetComponent<ProgramController>().deInit();
		CountdownClock.deInit();
		drawStarted = true;
		SetActionButtonsVisible(false);
		QueryPanel.SetActive(false);
		ReplayOverlay.SetActive(false);
		WarningPanel.gameObject.SetActive(false);
		LoadingPanel.SetActive(false);
		ReplayNotice.SetActive(isReplay);
		SetActionButtonsVisible(false);
		if (roundOver)
		{
			return;
		}
		PrizeEffects.piscaPremio(0);
		RoundPhaseView.SetMainSprite(1);
		PhaseIndicator.SelectTab(1);
		StatusText.text = StringDecoder.bfu("");
		currentWinnerRecord = new WinnerRecord();
		currentWinnerRecord.SetDate(DateTime.Now.ToString());
		currentWinnerRecord.SetRound(RoundIdText.text);
		RoundStartPanel.SetActive(false);
		currentScreen = StringDecoder.bfu("");
		drawIndex = 0;
		lastDrawnIndex = -1;
		cycleCount = 0;
		if (roundMode == 1)
		{
			roundPhase = 0;
		}
		else
		{
			roundPhase = 1;
		}
		drawnNumbers.Clear();
		if (playerCards.Count == 0)
		{
			RequestCards(RoundIdText.text);
		}
		roundOver = true;
		updateWinnerList();
		RemoveStaleCards();
		BallDrawer.Clear();
		Invoke(StringDecoder.bfu(""), 10f);
	}

	/// <summary>
	/// Removes rows that belong to another round, comparing against cardsRound in live play and
	/// against RoundIdText during a replay. Stepping i back after RemoveAt keeps the next row from
	/// being skipped.
	/// </summary>
	private void RemoveStaleCards()
	{
		for (int i = 0; i < cardObjects.Count; i++)
		{
			cardObjects[i].GetComponent<CardRow>().Reset();
			if (cardObjects[i].GetComponent<CardRow>().rodada != cardsRound && !isReplay)
			{
				UnityEngine.Object.Destroy(cardObjects[i]);
				Debug.LogError(StringDecoder.bfv(""));
				cardObjects.RemoveAt(i);
				i--;
			}
			else if (cardObjects[i].GetComponent<CardRow>().rodada != RoundIdText.text && isReplay)
			{
				Debug.LogError(cardObjects[i].GetComponent<CardRow>().rodada + StringDecoder.bfv("Ug==") + RoundIdText.text);
				UnityEngine.Object.Destroy(cardObjects[i]);
				Debug.LogError(StringDecoder.bfv(""));
				cardObjects.RemoveAt(i);
				i--;
			}
		}
	}

	/// <summary>
	/// Refreshes the winner list through a named coroutine, but only for a logged-in user outside
	/// replays.
	/// </summary>
	private void updateWinnerList()
	{
		if (!SessionManager.LoginSucceeded || isReplay)
		{
			return;
		}
		StartCoroutine(StringDecoder.bfw("qGV0V2lubmVycw=="));
	}

	/// <summary>
	/// Stores the round in replayRound, which LoadReplayRoutine reads, and starts that routine.
	/// </summary>
	private void LoadReplay(string round)
	{
		replayRound = round;
		StartCoroutine(LoadReplayRoutine());
	}

	/// <summary>
	/// Each call flips both texts, so repeated calls make them blink; sortTimer turns both back on
	/// at the last ball.
	/// </summary>
	private void piscaAcumulado()
	{
		PrizeValueText.enabled = !PrizeValueText.enabled;
		PriceText.enabled = !PriceText.enabled;
	}

	/// <summary>
	/// Schedules the next step, then shows the phase for tier plus two, capped at 3: tier 0 shows
	/// 2, and tier 1 or above shows 3.
	/// </summary>
	public void ShowRoundOptions(int tier)
	{
		ScheduleNextDraw();
		Debug.Log("commandat - user" + tier);
		tier += 2;
		if (tier > 3)
		{
			tier = 3;
		}
		RoundPhaseView.SetMainSprite(tier);
		PhaseIndicator.SelectTab(tier);
	}

	/// <summary>
	/// Before the full-card prize, the next step is sendDataDelayed after one second; from
	/// currentTier 2 on, a method named by a StringDecoder result runs after 30 seconds.
	/// </summary>
	public void ScheduleNextDraw()
	{
		if (currentTier < 2)
		{
			Invoke("sendDataDelayed", 1f);
		}
		else
		{
			Invoke(StringDecoder.bfy("t2VzZXQ="), 30f);
		}
	}

	/// <summary>
	/// Draws one ball per call and drives the round's phases. At phase 3 it only calls DisplayWon,
	/// which also absorbs extra calls from the repeating invoke. Otherwise it reads the next number
	/// from drawSequence, draws and announces it, shows the one-based ball count, and outside fast
	/// draw schedules a named method after drawDelay. Each prize moves the phase on: 0 to 1 after a
	/// column, 1 to 2 after a row, and 2 to 3 after a full card, each time starting a named
	/// coroutine.
	/// </summary>
	private void sortTimer()
	{
		if (roundPhase == 3)
		{
			DisplayWon();
			return;
		}
		string[] fields = drawSequence[drawIndex].Split(StringDecoder.bfz("Sg==")[0]);
		currentBall = int.Parse(fields[0]);
		drawnNumbers.Add(currentBall);
		DrawBall(currentBall);
		AnnouncerView.AnnounceBall(currentBall - 1);
		RoundNumberText.text = (drawIndex + 1).ToString(StringDecoder.bfz("QTA="));
		if (!fastDraw)
		{
			Invoke(StringDecoder.bfz("Am9ydFRpbWVy"), drawDelay);
		}
		// drawIndex is still zero-based here: with totalRounds 40, the ball at index 39 is the
		// last.
		if (drawIndex + 1 == totalRounds)
		{
			RoundStartPanel.SetActive(true);
			CancelInvoke("contagemTempo");
			PriceText.enabled = true;
			PrizeValueText.enabled = true;
		}
		drawIndex++;
		lastDrawnIndex = currentBall;
		if (roundPhase == 0)
		{
			if (prizeFound)
			{
				winnerTier = 0;
				StartCoroutine(StringDecoder.bfz(""));
				roundPhase = 1;
				CancelInvoke(StringDecoder.bfz("Am9ydFRpbWVy"));
				roundPhase = 1;
				firstTierWon = true;
				currentTier = 0;
				Debug.Log(StringDecoder.bfz("AHVhZHJh"));
				PrizeTexts[0].color = Color.red;
				PrizeEffects.ApplyPrizeState(0);
				PrizeEffects.piscaPremio(1);
			}
		}
		else if (roundPhase == 1)
		{
			if (prizeFound)
			{
				winnerTier = 1;
				StartCoroutine(StringDecoder.bfz(""));
				roundPhase = 1;
				CancelInvoke(StringDecoder.bfz("Am9ydFRpbWVy"));
				roundPhase = 2;
				PrizeTexts[1].color = Color.red;
				PrizeEffects.ApplyPrizeState(1);
				PrizeEffects.piscaPremio(2);
				secondTierWon = true;
				currentTier = 1;
				Debug.Log(StringDecoder.bfz("HWluaGE="));
				// After the row prize, the remaining balls come every 0.3 seconds through
				// InvokeRepeating; fastDraw keeps this from being started twice.
				if (drawIndex < totalRounds && !fastDraw)
				{
					fastDraw = true;
					InvokeRepeating("sortTimer", 0.3f, 0.3f);
				}
			}
		}
		else if (roundPhase == 2 && prizeFound)
		{
			roundPhase = 1;
			CancelInvoke(StringDecoder.bfz("Am9ydFRpbWVy"));
			roundPhase = 3;
			// drawIndex has already been incremented. With totalRounds 40, a full card on the 40th
			// ball gives drawIndex 40 and tier 3; only a full card after ball 40 gives tier 2.
			if (drawIndex <= totalRounds)
			{
				winnerTier = 3;
				StartCoroutine(StringDecoder.bfz(""));
			}
			else
			{
				winnerTier = 2;
				StartCoroutine(StringDecoder.bfz(""));
			}
			PrizeTexts[2].color = Color.red;
			PrizeEffects.ApplyPrizeState(2);
			thirdTierWon = true;
			currentTier = 2;
			Debug.Log(StringDecoder.bfz("E2luZ28="));
			StatusText.text = string.Empty;
		}
	}

	/// <summary>
	/// Refreshes user info, waits three seconds, then shows the tier held in winnerTier at that
	/// moment.
	/// </summary>
	private IEnumerator delayWinner()
	{
		if (SessionManager.LoginSucceeded)
		{
			StartCoroutine(getUserInfo());
		}
		yield return new WaitForSeconds(3f);
		ShowWinnerTier(winnerTier);
	}

	/// <summary>
	/// Sets a three-second delay; for tier 3 the count shows the accumulated prize text. Then the
	/// frame and the winner boards are shown.
	/// </summary>
	private void ShowPayout(GameBoard[] boards, int tier, float height)
	{
		PayoutPanel.Delay = 3f;
		if (tier == 3)
		{
			PayoutPanel.CountText.text = PrizeValueText.text;
		}
		PayoutPanel.ShowFrame(tier);
		ResultsView.ShowWinners(boards, tier, height);
	}

	private void DisplayWon()
	{
	}

	private void RefreshBonusState()
	{
	}

	/// <summary>
	/// currentScreen is read by CheckStatus, which polls only while it differs from one
	/// StringDecoder value; IsPopUpActive also treats this panel as open.
	/// </summary>
	public void showSenha()
	{
		currentScreen = StringDecoder.bgb("hmVuaGFOb3Zh");
		PasswordPanel.SetActive(true);
		OptionsMenu.SetActive(false);
	}

	public void showMovimentos()
	{
		currentScreen = StringDecoder.bgc("");
		MovesPanel.SetActive(true);
		OptionsMenu.SetActive(false);
	}

	public void showApuracao()
	{
		currentScreen = StringDecoder.bgd("");
		PrizePanel.SetActive(true);
		OptionsMenu.SetActive(false);
	}

	public void showRelogio()
	{
		currentScreen = StringDecoder.bge("");
		ClockPanel.SetActive(true);
		OptionsMenu.SetActive(false);
	}

	public void showConsulta()
	{
		currentScreen = StringDecoder.bgf("Wm9uc3VsdGE=");
		QueryPanel.SetActive(true);
		OptionsMenu.SetActive(false);
	}

	public void showOptMenu()
	{
		currentScreen = StringDecoder.bgg("");
		OptionsMenu.SetActive(true);
	}

	public void onReplay()
	{
		currentScreen = StringDecoder.bgh("PGVwbGF5");
		OptionsMenu.SetActive(false);
		ReplayOverlay.SetActive(true);
	}

	public void onCloseReplay()
	{
		currentScreen = StringDecoder.bgi("");
		ReplayOverlay.SetActive(false);
	}

	/// <summary>
	/// isReplay is set before the request starts, so CheckStatus stops polling while it runs.
	/// </summary>
	public void findReplay()
	{
		isReplay = true;
		LoadingPanel.SetActive(true);
		StartCoroutine(replay());
		onCloseReplay();
	}

	public void fechaOptMenu()
	{
		currentScreen = StringDecoder.bgj("");
		OptionsMenu.SetActive(false);
	}

	/// <summary>
	/// Builds a new CultureInfo on each call, named by a StringDecoder result, and keeps it in
	/// culture, which CollectWinners also uses; the formatted amount then has one substring
	/// removed.
	/// </summary>
	public string FormatMoney(float amount)
	{
		culture = new CultureInfo(StringDecoder.bgk(""));
		return amount.ToString(StringDecoder.bgk("WQ=="), culture).Replace(StringDecoder.bgk("SCQ="), string.Empty);
	}

	/// <summary>
	/// Cancels and re-arms a 15-second Invoke named by StringDecoder results, then polls at once
	/// through CheckStatus.
	/// </summary>
	private void contagemTempo()
	{
		CancelInvoke(StringDecoder.bgl(""));
		Invoke(StringDecoder.bgl(""), 15f);
		CheckStatus();
	}

	/// <summary>
	/// Skips while a round runs or a replay is shown. It polls only when rodadaStep is 0 and
	/// currentScreen differs from one StringDecoder value; otherwise it logs both.
	/// </summary>
	private void CheckStatus()
	{
		if (roundOver || isReplay)
		{
			return;
		}
		if (rodadaStep == 0 && currentScreen != StringDecoder.bgm(""))
		{
			StartCoroutine(WaitForStatusRoutine());
		}
		else
		{
			Debug.Log(string.Concat(new object[4]
			{
				StringDecoder.bgm(""),
				rodadaStep,
				StringDecoder.bgm("qg=="),
				currentScreen
			}));
		}
	}

	private void ClearScreenState()
	{
		currentScreen = StringDecoder.bgn("");
	}

	/// <summary>
	/// Buys purchaseQuantity cards at purchasePrice for roundId. The round text is read before the
	/// request, so cards are reloaded for the round shown at purchase time even if it changes
	/// during the wait. On success the balance comes from field 4 and the payouts from fields 6 to
	/// 8, the rows are rebuilt, and a second request confirms the price; its error is only printed,
	/// and the success message still shows. Otherwise field 1 fills the failure message.
	/// </summary>
	private IEnumerator confirmaCompra()
	{
		string round = RoundIdText.text;
		string url = string.Concat(new string[15]
		{
			SessionManager.ServiceUrl,
			StringDecoder.bfb(""),
			purchaseQuantity.ToString(),
			StringDecoder.bfb(""),
			SessionManager.AuthMessage,
			StringDecoder.bfb("i3JvZD0="),
			roundId,
			StringDecoder.bfb(""),
			purchasePrice.ToString(),
			StringDecoder.bfb("i25vbWU9"),
			purchaseName,
			StringDecoder.bfb(""),
			purchaseCode,
			StringDecoder.bfb("iw=="),
			BuildRequestQuery()
		});
		Debug.Log(StringDecoder.bfb(""));
		WWW www = new WWW(url);
		yield return www;
		Debug.Log(StringDecoder.bfb("22Vpbzog") + www.text);
		if (www.error != null)
		{
			print(StringDecoder.bfb(""));
			print(StringDecoder.bfb("6HJybzo=") + www.error);
			yield break;
		}
		string response = www.text.Trim();
		string[] fields = response.Split(StringDecoder.bfb("0Q==")[0]);
		if (response.Substring(0, 2) == StringDecoder.bfb("4ks="))
		{
			ClearScreenState();
			BalanceText.text = FormatMoney(float.Parse(fields[4]));
			RequestCards(round);
			prizePayoutA = fields[6];
			prizePayoutB = fields[7];
			prizePayoutC = fields[8];
			refreshState();
			GenerateFromGame();
			WWW confirmRequest = new WWW(string.Concat(new string[7]
			{
				SessionManager.ServiceUrl,
				StringDecoder.bfb(""),
				SessionManager.AuthMessage,
				StringDecoder.bfb("i3ZyPQ=="),
				purchasePrice.ToString(),
				StringDecoder.bfb(""),
				BuildRequestQuery()
			}));
			yield return confirmRequest;
			if (confirmRequest.error != null)
			{
				print(StringDecoder.bfb(""));
				print(StringDecoder.bfb("6HJybzo=") + confirmRequest.error);
			}
			MessagePopup.Show(ModeTextProvider.GetModeText06().Replace(StringDecoder.bfb("iHFudA=="), purchaseQuantity.ToString()).Replace(StringDecoder.bfb("iHJk"), roundId));
			yield break;
		}
		ClearScreenState();
		MessagePopup.Show(ModeTextProvider.GetModeText07().Replace(StringDecoder.bfb(""), fields[1]));
	}

	/// <summary>
	/// Opens the purchase dialog in details mode with the cell's values and hides the purchase
	/// list.
	/// </summary>
	public void ShowConfirmDetails(NumberCell cell)
	{
		float progress = cell.Progress;
		Debug.Log(string.Concat(new object[6]
		{
			StringDecoder.bgo(""),
			cell.NumberText.text,
			StringDecoder.bgo(""),
			cell.ValueText.text,
			StringDecoder.bgo(""),
			progress
		}));
		CardPurchaseDialog.Show(Credit, cell.Progress, cell.NumberText.text, cell.RankText.text, cell.StatusText.text, cell.TimeText.text, cell.ScoreText.text, true);
		PurchaseDialog.gameObject.SetActive(false);
	}

	/// <summary>
	/// Only a logged-in user can open the dialog, and stakePerCard must parse as a float.
	/// </summary>
	public void compraCartela()
	{
		if (SessionManager.LoginSucceeded)
		{
			currentScreen = StringDecoder.bgp("");
			CardPurchaseDialog.Show(Credit, float.Parse(stakePerCard), roundId, lastRoundKey, PrizeTexts[0].text, PrizeTexts[1].text, PrizeTexts[2].text, false);
		}
	}

	/// <summary>
	/// Sets purchaseQuantity and purchasePrice before starting the purchase coroutine by name,
	/// because that coroutine reads them.
	/// </summary>
	public void ConfirmPurchase(int quantity, float price)
	{
		RefreshBonusState();
		currentScreen = StringDecoder.bgq("");
		purchaseQuantity = quantity;
		purchasePrice = price;
		StartCoroutine(StringDecoder.bgq(""));
	}

	public void cancelaCompraCartela()
	{
		currentScreen = StringDecoder.bgr("");
		PurchaseDialog.gameObject.SetActive(false);
		CardPurchaseDialog.gameObject.SetActive(false);
	}

	/// <summary>
	/// A scheduled choice stores the code, quantity and price in the scheduled fields that
	/// CompraProgramada reads, then starts a coroutine by name; otherwise ConfirmPurchase runs. The
	/// dialog closes in both cases.
	/// </summary>
	public void HandlePurchaseChoice(int quantity, string round, float amount, bool scheduled)
	{
		if (scheduled)
		{
			Debug.Log(string.Concat(new object[7]
			{
				StringDecoder.bgs(""),
				quantity,
				StringDecoder.bgs(""),
				amount,
				StringDecoder.bgs(""),
				round,
				StringDecoder.bgs("")
			}));
			scheduledCode = round;
			scheduledQuantity = quantity;
			scheduledPrice = amount;
			StartCoroutine(StringDecoder.bgs(""));
		}
		else
		{
			Debug.Log(string.Concat(new object[7]
			{
				StringDecoder.bgs(""),
				quantity,
				StringDecoder.bgs(""),
				amount,
				StringDecoder.bgs(""),
				round,
				StringDecoder.bgs("")
			}));
			ConfirmPurchase(quantity, amount);
		}
		CardPurchaseDialog.gameObject.SetActive(false);
	}

	/// <summary>
	/// Sends a scheduled purchase built from scheduledQuantity, scheduledCode and scheduledPrice.
	/// On success field 4 becomes the balance in both Credit and SessionManager, and every value in
	/// the groups of field 5 is parsed as a double, waiting one frame on NaN. Fields 6 to 8 then
	/// become payouts, and a message shows the quantity and round. Otherwise field 1 fills the
	/// failure message.
	/// </summary>
	private IEnumerator CompraProgramada()
	{
		string url = string.Concat(new object[11]
		{
			SessionManager.ServiceUrl,
			StringDecoder.bfc(""),
			scheduledQuantity,
			StringDecoder.bfc(""),
			SessionManager.AuthMessage,
			StringDecoder.bfc(""),
			scheduledCode,
			StringDecoder.bfc(""),
			scheduledPrice,
			StringDecoder.bfc(""),
			BuildRequestQuery()
		});
		WWW www = new WWW(url);
		yield return www;
		Debug.Log(StringDecoder.bfc(""));
		Debug.Log(www.text);
		if (www.error != null)
		{
			print(StringDecoder.bfc(""));
			print(StringDecoder.bfc("FXJybzo=") + www.error);
			yield break;
		}
		string response = www.text.Trim();
		string[] fields = response.Split(StringDecoder.bfc("LA==")[0]);
		if (response.Substring(0, 2) == StringDecoder.bfc("H0s="))
		{
			Credit = float.Parse(fields[4]);
			BalanceText.text = FormatMoney(Credit);
			SessionManager.Balance = Credit;
			string[] groups = fields[5].Split(StringDecoder.bfc("cQ==")[0]);
			for (int i = 0; i < groups.Length; i++)
			{
				string[] values = groups[i].Split(StringDecoder.bfc("cw==")[0]);
				for (int j = 0; j < values.Length; j++)
				{
					double value = double.Parse(values[j]);
					if (double.IsNaN(value))
					{
						yield return null;
					}
				}
			}
			prizePayoutA = fields[6];
			prizePayoutB = fields[7];
			prizePayoutC = fields[8];
			MessagePopup.Show(ModeTextProvider.GetModeText06().Replace(StringDecoder.bfc("dXFudA=="), scheduledQuantity.ToString()).Replace(StringDecoder.bfc("dXJk"), scheduledCode));
		}
		else
		{
			MessagePopup.Show(ModeTextProvider.GetModeText07().Replace(StringDecoder.bfc(""), fields[1]));
		}
	}

	/// <summary>
	/// Loads the list of scheduled purchases into PurchaseDialog, but only for a logged-in user.
	/// </summary>
	public void mostraProgramadas()
	{
		if (SessionManager.LoginSucceeded)
		{
			string url = SessionManager.ServiceUrl + StringDecoder.bgt("") + SessionManager.AuthMessage + StringDecoder.bgt("OQ==") + BuildRequestQuery();
			PurchaseDialog.LoadList(url);
		}
	}

	/// <summary>
	/// Clears login state, balances and prize totals, disables the number buttons, closes the
	/// countdown views and finishes with reset.
	/// </summary>
	public void logOff()
	{
		SessionManager.LoginSucceeded = false;
		Credit = 0f;
		SessionManager.Balance = 0f;
		BalanceText.text = string.Empty;
		wonAmount = 0f;
		PrizeAmountText.text = string.Empty;
		turnAllButtons(false);
		CancelInvoke(StringDecoder.bgu(""));
		TimerText.text = StringDecoder.bgu("gA==");
		StatusText.text = StringDecoder.bgu("");
		TotalPrizeText.text = string.Empty;
		timerTicks = 0;
		WarningPanel.gameObject.SetActive(false);
		CountdownClock.deInit();
		DrawPanel.GetComponent<ProgramController>().deInit();
		CancelInvoke(StringDecoder.bgu(""));
		reset();
	}

	/// <summary>
	/// Sends loginUrl, so StartLogin must run first. On the OK status, a client version that
	/// differs from field 4 only sets the screen and error texts. A matching version reads the auth
	/// message from field 1, the balance from 3, the tag from 5, the shared card ids from 6,
	/// counters from 7 and 9, the referral from 8 and, when there are 13 fields, the enabled flag
	/// from 12, then marks the session logged in. Other statuses show their message and set
	/// loginFailed. Every path except a network error ends by starting polling.
	/// </summary>
	private IEnumerator doLogin()
	{
		SessionManager.IsEnabled = false;
		StartSession();
		loginFailed = false;
		WWW www = new WWW(loginUrl);
		yield return www;
		Debug.Log(StringDecoder.bfd("2mVpbzog") + www.text);
		if (www.error != null)
		{
			print(StringDecoder.bfd(""));
			print(StringDecoder.bfd("6XJybzo=") + www.error);
			MessagePopup.Show(ModeTextProvider.GetModeText04() + StringDecoder.bfd("jCg=") + www.error + StringDecoder.bfd("hQ=="));
			yield break;
		}
		string[] value = www.text.Split(StringDecoder.bfd("0A==")[0]);
		string status = value[0].Trim();
		print(StringDecoder.bfd(""));
		if (status == StringDecoder.bfd("40tTSQ=="))
		{
			if (value[4] != SessionManager.ClientVersion)
			{
				currentScreen = StringDecoder.bfd("2mVyc2Fv");
				ErrorText.text = StringDecoder.bfd("");
				StatusText.text = StringDecoder.bfd("");
				Debug.Log(StringDecoder.bfd("") + value[4]);
			}
			else
			{
				turnAllButtons(true);
				if (value.Length >= 12 && value.Length >= 13)
				{
					SessionManager.IsEnabled = value[12] == StringDecoder.bfd("nQ==");
				}
				Debug.Log(StringDecoder.bfd("") + SessionManager.IsEnabled);
				PremiumBadge.SetActive(SessionManager.IsEnabled);
				SessionManager.AuthMessage = value[1];
				LoginPanel.SetActive(false);
				ErrorText.text = string.Empty;
				GameArea.SetActive(true);
				currentScreen = StringDecoder.bfd("");
				serverTag = value[5];
				sharedCardIds = value[6].Split(StringDecoder.bfd("8w==")[0]);
				SessionManager.RetryCount = int.Parse(value[7]);
				SessionManager.ReferralCode = value[8];
				Debug.Log(StringDecoder.bfd("wW9lZGE6IA==") + value[8]);
				SessionManager.PendingRequests = int.Parse(value[9]);
				contagemTempo();
				SessionManager.Balance = float.Parse(value[3]);
				Credit = SessionManager.Balance;
				BalanceText.text = FormatMoney(Credit);
				SessionManager.LoginSucceeded = true;
				StartCoroutine(StringDecoder.bfd(""));
				StatusText.text = ModeTextProvider.GetModeText111() + SessionManager.User;
			}
		}
		else if (status == StringDecoder.bfd("4k9TSQ=="))
		{
			MessagePopup.Show(ModeTextProvider.GetModeText108());
			loginFailed = true;
			Debug.Log(StringDecoder.bfd("6XJybyBsb2dpbjogTk9TSQ=="));
		}
		else if (status == StringDecoder.bfd("4k9TSA=="))
		{
			MessagePopup.Show(ModeTextProvider.GetModeText109());
			loginFailed = true;
			Debug.Log(StringDecoder.bfd("6XJybyBsb2dpbjogTk9TSA=="));
		}
		else if (status == StringDecoder.bfd(""))
		{
			MessagePopup.Show(ModeTextProvider.GetModeText09());
			loginFailed = true;
			Debug.Log(StringDecoder.bfd(""));
		}
		else
		{
			MessagePopup.Show(ModeTextProvider.GetModeText110());
			loginFailed = true;
		}
		contagemTempo();
		StartCoroutine(WaitForStatusRoutine());
	}

	/// <summary>
	/// True while any of the option, password, moves, prize, clock or query panels, or either
	/// purchase dialog, is active.
	/// </summary>
	private bool IsPopUpActive()
	{
		if (OptionsMenu.activeSelf || PasswordPanel.activeSelf || MovesPanel.activeSelf || PrizePanel.activeSelf || ClockPanel.activeSelf || QueryPanel.activeSelf || PurchaseDialog.gameObject.activeSelf || CardPurchaseDialog.gameObject.activeSelf)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Runs one countdown tick. seconds, minutes and hours each hold the whole span truncated, so 3
	/// minutes 20 seconds gives seconds 200 and minutes 3. Announcements fire at 5 down to 1
	/// minutes left; two adjacent values are checked so a tick that lands one second late still
	/// fires, and each flag keeps it to once. Under 11 seconds the buttons hide, under a minute the
	/// warning panel replaces the draw panel, and while time remains the tick re-arms a one-second
	/// Invoke. After 60 idle ticks with time left, the draw panel returns.
	/// </summary>
	private void timerMonitor()
	{
		if (roundOver)
		{
			TimerText.text = StringDecoder.bgv("zg==");
			return;
		}
		TimeSpan remaining = clockTarget - clockNow;
		int seconds = (int)remaining.TotalSeconds;
		int hours = (int)remaining.TotalHours;
		int minutes = (int)remaining.TotalMinutes;
		if (timerTicks < 5 && SessionManager.LoginSucceeded)
		{
			timerTicks++;
		}
		if ((seconds == 300 && !fiveMinuteAlert) || (seconds == 299 && !fiveMinuteAlert))
		{
			fiveMinuteAlert = true;
			AnnouncerView.AnnounceMinutesLeft(5);
		}
		if ((seconds == 240 && !fourMinuteAlert) || (seconds == 239 && !fourMinuteAlert))
		{
			fourMinuteAlert = true;
			AnnouncerView.AnnounceMinutesLeft(4);
		}
		if ((seconds == 180 && !threeMinuteAlert) || (seconds == 179 && !threeMinuteAlert))
		{
			threeMinuteAlert = true;
			AnnouncerView.AnnounceMinutesLeft(3);
		}
		if ((seconds == 120 && !twoMinuteAlert) || (seconds == 119 && !twoMinuteAlert))
		{
			twoMinuteAlert = true;
			AnnouncerView.AnnounceMinutesLeft(2);
		}
		if ((seconds == 60 && !oneMinuteAlert) || (seconds == 59 && !oneMinuteAlert))
		{
			oneMinuteAlert = true;
			AnnouncerView.AnnounceMinutesLeft(1);
		}
		if (seconds < 11)
		{
			SetActionButtonsVisible(false);
			if (!closingAlert)
			{
				RoundPhaseView.SetSideSprites(1);
				RoundPhaseView.SetMainSprite(1);
				PhaseIndicator.SelectTab(1);
				closingAlert = true;
				AnnouncerView.AnnounceClose();
			}
		}
		if (seconds < 60 && minutes < 1 && hours < 1)
		{
			if (!WarningPanel.gameObject.activeSelf && !isReplay && !roundOver)
			{
				pendingRoundId = roundId;
				WarningPanel.gameObject.SetActive(true);
				RoundPhaseView.SetSideSprites(0);
			}
			WarningPanel.ApplyResult(hours, minutes, seconds);
			WarningPanel.SetLabels(RoundIdText.text, PrizeTexts[0].text, PrizeTexts[1].text, PrizeTexts[2].text, PrizeValueText.text, PriceText.text);
			CountdownClock.deInit();
			DrawPanel.SetActive(false);
		}
		if (remaining.TotalSeconds > 0.0)
		{
			Invoke(StringDecoder.bgv(""), 1f);
			clockNow = clockNow.AddSeconds(1.0);
		}
		// The sum is used only for its sign, to choose the timer text.
		int total = hours + minutes + seconds;
		if (total > 0 && !roundOver)
		{
			TimerText.text = remaining.Hours.ToString(StringDecoder.bgv("0zA=")) + StringDecoder.bgv("2Q==") + remaining.Minutes.ToString(StringDecoder.bgv("0zA=")) + StringDecoder.bgv("2Q==") + remaining.Seconds.ToString(StringDecoder.bgv("0zA="));
		}
		else
		{
			TimerText.text = StringDecoder.bgv("zg==");
		}
		CountdownClock.SetTime(remaining.Hours, remaining.Minutes, remaining.Seconds);
		if (!DrawPanel.activeSelf && !roundOver && !IsPopUpActive())
		{
			idleTicks++;
			if (remaining.TotalMinutes > 0.0 && !WarningPanel.gameObject.activeSelf && !roundOver && !isReplay && idleTicks > 59)
			{
				DrawPanel.SetActive(true);
				CountdownClock.Init();
				idleTicks = 0;
			}
		}
	}

	/// <summary>
	/// span is current minus end, turned into whole minutes: in mode 0, 135 minutes reads as 2
	/// hours and 15 minutes. Under a minute, more than 30 seconds announces the next round, and
	/// fewer than 11 seconds hides the buttons and sounds the closing alert once. Callers ignore
	/// the text until timerTicks passes 4 but still call it for these announcements; with mode 1 it
	/// returns an empty string and does nothing else.
	/// </summary>
	private string DescribeTimeLeft(DateTime current, DateTime start, DateTime end, int mode = 0)
	{
		TimeSpan span = current - end;
		int totalMinutes = (int)span.TotalMilliseconds / 60000;
		if (mode == 0)
		{
			int hoursLeft = totalMinutes / 60;
			int minutesLeft = totalMinutes - hoursLeft * 60;
			string text = StringDecoder.bgw("");
			if (hoursLeft > 0)
			{
				if (hoursLeft == 1)
				{
					text = text + hoursLeft + StringDecoder.bgw("");
				}
				else
				{
					text = text + hoursLeft + StringDecoder.bgw("");
				}
				if (minutesLeft > 0)
				{
					text += StringDecoder.bgw("");
					if (minutesLeft == 1)
					{
						text = text + minutesLeft + StringDecoder.bgw("");
					}
					else
					{
						text = text + minutesLeft + StringDecoder.bgw("");
					}
				}
			}
			else if (minutesLeft > 0)
			{
				if (minutesLeft == 1)
				{
					text = text + minutesLeft + StringDecoder.bgw("");
				}
				else
				{
					text = text + minutesLeft + StringDecoder.bgw("");
				}
			}
			else
			{
				text = StringDecoder.bgw("");
				if (span.TotalSeconds > 30.0)
				{
					AnnouncerView.AnnounceNextRound();
				}
				else if (span.TotalSeconds < 11.0)
				{
					SetActionButtonsVisible(false);
					if (!closingAlert)
					{
						AnnouncerView.AnnounceClose();
						closingAlert = true;
						RoundPhaseView.SetSideSprites(1);
					}
					Debug.Log(StringDecoder.bgw(""));
					RoundPhaseView.SetMainSprite(1);
					PhaseIndicator.SelectTab(1);
					RoundPhaseView.SetSideSprites(1);
				}
			}
			return text;
		}
		return string.Empty;
	}

	/// <summary>
	/// Format 1 joins day, month and year, format 2 joins year, month and day, and format 3 joins
	/// hour and minute, all with StringDecoder separators; any other format gives an empty string.
	/// Hour and year are not padded.
	/// </summary>
	public string FormatDate(int format, DateTime date)
	{
		string result = string.Empty;
		string day = date.Day.ToString(StringDecoder.bgx("+DA="));
		string month = date.Month.ToString(StringDecoder.bgx("+DA="));
		string year = date.Year.ToString();
		string hour = date.Hour.ToString();
		string minute = date.Minute.ToString(StringDecoder.bgx("+DA="));
		if (format == 1)
		{
			result = day + StringDecoder.bgx("5w==") + month + StringDecoder.bgx("5w==") + year;
		}
		if (format == 2)
		{
			result = year + StringDecoder.bgx("5Q==") + month + StringDecoder.bgx("5Q==") + day;
		}
		if (format == 3)
		{
			result = StringDecoder.bgx("6A==") + hour + StringDecoder.bgx("8g==") + minute;
		}
		return result;
	}

	/// <summary>
	/// The arguments are swapped so List.Sort puts the highest score for currentTier first.
	/// </summary>
	private int CompareByScore(GameBoard first, GameBoard second)
	{
		return second.GetScore(currentTier).CompareTo(first.GetScore(currentTier));
	}

	private int ScoreOf(GameBoard card)
	{
		return card.GetScore(currentTier);
	}

	/// <summary>
	/// Tie-breaker after ScoreOf when ordering round cards.
	/// </summary>
	private static int RankOf(GameBoard card)
	{
		return card.TicketNumber;
	}
}
