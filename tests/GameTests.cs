using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

// The game's jobs, run as the player runs them: its scene, its commands and the engine's frame call,
// against the game server stand-in on a free local port. The stand-in's replies match none of the
// game's hidden status words, so each test checks what the game really does with them.
public sealed class GameTests : IDisposable
{
	private readonly int port;

	private readonly EchoServer server;

	private readonly BingoGame game;

	public GameTests()
	{
		// Reset comes first so that objects, invokes, coroutines, time and input left by an
		// earlier test cannot leak into this one.
		PlayerLoop.Reset();
		SessionManager.LoginSucceeded = false;
		SessionManager.User = string.Empty;
		SessionManager.Password = string.Empty;
		SessionManager.AuthMessage = string.Empty;
		// Port 0 makes the system pick a free port; the probe is stopped so the server can bind
		// that port next.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		server = new EchoServer(port);
		SessionManager.ServiceUrl = "http://localhost:" + port + "/";
		game = Scene.Build();
		// One frame after Init lets every Start method run before a test issues its first command.
		game.Init();
		PlayerLoop.Tick(0.05f);
	}

	public void Dispose()
	{
		// The server is closed before Reset, so no request can arrive while the scene is being
		// torn down.
		server.Dispose();
		PlayerLoop.Reset();
	}

	// A command as the player runs it (it must not fail), then its frames: a wait's seconds, else one.
	private void Run(string line)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// Console output is captured because command problems show up as text containing "error:",
		// not as exceptions; the finally block restores the real console even when the command
		// throws.
		Console.SetOut(output);
		float wait;
		try
		{
			wait = Commands.Run(game, line);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.DoesNotContain("error:", output.ToString());
		Frames(wait);
	}

	private static void Frames(float seconds)
	{
		// The do-while always runs at least one frame, so a wait of 0 still gives one Tick. A wait
		// of 3.2 gives about 64 frames of 0.05 seconds.
		do
		{
			PlayerLoop.Tick(0.05f);
			seconds -= 0.05f;
		}
		while (seconds > 0f);
	}

	// Frames in real time until the condition holds, for at most five seconds.
	private static bool Until(Func<bool> condition)
	{
		// Up to 500 rounds of a 10 ms sleep plus a 0.01-second frame give about five seconds. The
		// sleep lets web requests running on other threads complete between frames.
		for (int n = 0; n < 500 && !condition(); n++)
		{
			Thread.Sleep(10);
			PlayerLoop.Tick(0.01f);
		}
		return condition();
	}

	private static string Key(string password)
	{
		// Builds the same key the game sends for a password, so a test can look for it in the
		// request text.
		return SessionManager.HashSha1(password + SessionManager.AppKey);
	}

	[Fact]
	public void Init_ShowsTheLoggedOutScreenWithThePlayButtonsOff()
	{
		Assert.True(game.LoadingOverlay.activeSelf);
		Assert.False(game.PurchaseButton.gameObject.activeSelf);
		Assert.False(game.AutoPlayButton.gameObject.activeSelf);
		Assert.True(game.ClaimButton.gameObject.activeSelf);
		Assert.True(game.AutoMarkToggle.gameObject.activeSelf);
		Assert.All(game.NumberButtons, button => Assert.False(button.interactable));
		Assert.NotEmpty(SessionManager.DeviceId);
		Assert.False(SessionManager.LoginSucceeded);
		// Nothing may reach the server before the player logs in.
		Assert.Empty(server.Requests);
	}

	[Fact]
	public void Login_SendsTheUserAndKeyAndShowsTheReplyPopup()
	{
		Run("StartLogin demo secret club token");
		Assert.True(Until(() => game.MessagePopup.gameObject.activeSelf));
		// Assert.Single also fails if more than one request carries the user name.
		string login = Assert.Single(server.Requests, request => request.Contains("user=demo"));
		Assert.Contains(Key("secret"), login);
		Assert.Contains(SessionManager.DeviceId, login);
		Assert.Equal(ModeTextProvider.GetModeText110(), game.MessagePopup.MessageText.text);
		Assert.True(game.loginFailed);
		Assert.False(SessionManager.LoginSucceeded);
		Assert.True(game.LoginPanel.activeSelf);
	}

	[Fact]
	public void StatusLoop_AsksForTheStatusAfterTheLoginReply()
	{
		Run("StartLogin demo secret club token");
		// The wait ends once the progress fill is back to 0, which the test takes as the sign that
		// the status request has been answered. The first request without the user name is then
		// the status request.
		Assert.True(Until(() => game.ProgressBar.Fill.fillAmount == 0f));
		string status = server.Requests.First(request => !request.Contains("user=demo"));
		Assert.Contains("demo", status);
		Assert.Contains(Key("secret"), status);
		Assert.Contains(SessionManager.DeviceId, status);
		Assert.False(game.ConnectionErrorPanel.activeSelf);
		Assert.Equal(string.Empty, game.roundId);
	}

	[Fact]
	public void MenuScreens_OpenFromTheMenuAndClose()
	{
		// The draw panel is opened first so the test can show that opening the options menu hides
		// it.
		Run("DrawPanel.SetActive true");
		Run("showOptMenu");
		Assert.True(game.OptionsMenu.activeSelf);
		Assert.False(game.DrawPanel.activeSelf);
		Run("fechaOptMenu");
		Assert.False(game.OptionsMenu.activeSelf);
		(string, string, GameObject)[] screens =
		{
			("showSenha", "PasswordPanel.SetActive false", game.PasswordPanel),
			("showMovimentos", "MovesPanel.SetActive false", game.MovesPanel),
			("showApuracao", "PrizePanel.SetActive false", game.PrizePanel),
			("showRelogio", "ClockPanel.SetActive false", game.ClockPanel),
			("showConsulta", "QueryPanel.SetActive false", game.QueryPanel),
			("onReplay", "onCloseReplay", game.ReplayOverlay)
		};
		// Each screen is opened from a freshly opened menu, must close that menu, and must be
		// hidden again by its own close command.
		foreach ((string open, string close, GameObject screen) in screens)
		{
			Run("showOptMenu");
			Run(open);
			Assert.True(screen.activeSelf, open);
			Assert.False(game.OptionsMenu.activeSelf, open);
			Run(close);
			Assert.False(screen.activeSelf, close);
		}
	}

	[Fact]
	public void ReplayLookup_AsksForTheRoundTyped()
	{
		Run("onReplay");
		Run("set UsernameField 4321");
		// Called directly rather than through Run, so no frame has passed yet and the loading
		// panel can still be seen before the reply comes in.
		Commands.Run(game, "findReplay");
		Assert.True(game.LoadingPanel.activeSelf);
		Assert.False(game.ReplayOverlay.activeSelf);
		Assert.True(Until(() => game.NotificationPopup.gameObject.activeSelf));
		Assert.Contains("/4321", server.Requests);
		Assert.False(game.LoadingPanel.activeSelf);
		Assert.False(game.ConnectionErrorPanel.activeSelf);
		// With the server closed, the same lookup must end on the connection error panel instead.
		server.Dispose();
		Run("findReplay");
		Assert.True(Until(() => game.ConnectionErrorPanel.activeSelf));
	}

	[Fact]
	public void RoundFromTicketText_LogsOffButItsAddressNeverReachesTheServer()
	{
		Run("PhaseIndicator.SelectTab 2");
		// Text with too few fields does nothing, so tab 2 stays selected.
		Run("ScheduleRoundFromText too|short");
		Assert.True(game.PhaseIndicator.Tabs[2].activeSelf);
		Run("ScheduleRoundFromText localhost:" + port + "/|a|b|c|T-9|e|R77|14-12-2025 10:30");
		Assert.True(game.PhaseIndicator.Tabs[0].activeSelf);
		Assert.False(game.PhaseIndicator.Tabs[2].activeSelf);
		// About twenty frames give the request time to fail before the checks below run.
		Frames(1f);
		// The hidden scheme put before the address leaves no valid URL: the request fails at once.
		Assert.Empty(server.Requests);
		Assert.False(game.ErrorDialog.gameObject.activeSelf);
		Assert.False(game.MessagePopup.gameObject.activeSelf);
	}

	[Fact]
	public void ScheduledListRow_OpensThePurchaseDialogAndCancelClosesIt()
	{
		// Opening the scheduled list does not open the purchase dialog by itself; loading a list
		// does.
		Run("mostraProgramadas");
		Assert.False(game.PurchaseDialog.gameObject.activeSelf);
		Run("PurchaseDialog.LoadList " + SessionManager.ServiceUrl + "list");
		Assert.True(game.PurchaseDialog.gameObject.activeSelf);
		// The row appears only after the list reply arrives, as a clone of the row template.
		Assert.True(Until(() => PlayerLoop.Objects.Any(row => row.name == "RowTemplate(Clone)")));
		Run("RowTemplate(Clone).Click");
		Assert.True(game.CardPurchaseDialog.gameObject.activeSelf);
		Assert.Equal("/list", game.CardPurchaseDialog.RoundText.text);
		Assert.False(game.PurchaseDialog.gameObject.activeSelf);
		Run("CardPurchaseDialog.Cancel");
		Assert.False(game.CardPurchaseDialog.gameObject.activeSelf);
		Assert.False(game.PurchaseDialog.gameObject.activeSelf);
	}

	[Fact]
	public void AfterAPrize_ShowRoundOptionsDrawsTheNextBall()
	{
		// Two balls are queued; the checks below show that only the first has been drawn.
		game.drawSequence = new[] { "17", "42" };
		Run("PayoutPanel.ShowFrame 1");
		Assert.True(game.PayoutPanel.Frames[1].activeSelf);
		// After 3.2 seconds the prize frame is hidden and tab 3 is shown. A further 1.2 seconds
		// brings exactly one ball onto the board.
		Frames(3.2f);
		Assert.False(game.PayoutPanel.Frames[1].activeSelf);
		Assert.True(game.PhaseIndicator.Tabs[3].activeSelf);
		Frames(1.2f);
		GameObject ball = Assert.Single(PlayerLoop.Objects, drawn => drawn.name == "CardPrefab(Clone)");
		Assert.True(ball.activeSelf);
		Assert.Equal("17", ball.GetComponent<FrameAnimator>().NumberText.text);
		Assert.Equal("17", game.NumberBoard.MarkedText.text);
		Assert.Equal("17", game.BallDrawer.DrawnText.text);
		Assert.Equal(1, game.drawIndex);
	}

	[Fact]
	public void Comprou_ClearsTheCardListAndLoadsTheCardsOnce()
	{
		// The first card slot is hidden first so the test can show that comprou makes it visible
		// again.
		Run("BoardSlots[0].SetVisible false");
		// Called without frames so the purchase flag can be seen while it is set; the single frame
		// from Frames(0f) clears it.
		Commands.Run(game, "comprou");
		Assert.True(game.hasPurchased);
		Assert.True(game.BoardSlots[0].gameObject.activeSelf);
		Frames(0f);
		Assert.False(game.hasPurchased);
		// Logged out, the cards come only from the tickets kept here: no cards request.
		Assert.Empty(server.Requests);
	}

	[Fact]
	public void F3_AddsAnEntryToTheWinnersHistoryAndShowsIt()
	{
		// F3 adds one record with a single winner in each of the three tiers, and the history list
		// shows that record's date.
		Run("key F3");
		WinnerRecord entry = Assert.Single(game.HistoryStore.entries);
		Assert.Single(entry.GetFirstTierWinners());
		Assert.Single(entry.GetSecondTierWinners());
		Assert.Single(entry.GetThirdTierWinners());
		Assert.Contains(entry.GetDate(), game.HistoryStore.ListText.text);
	}

	[Theory]
	[InlineData("logOff")]
	[InlineData("key F2")]
	public void LogOff_ClearsTheRoundAndStopsTheClock(string command)
	{
		// Credit, tab 2, the clock, the draw panel and a payout panel are all set up so that the
		// command has something to reset.
		game.Credit = 5f;
		Run("PhaseIndicator.SelectTab 2");
		Run("CountdownClock.Init");
		Run("DrawPanel.SetActive true");
		Run("PayoutController.ShowPanel 1");
		Run(command);
		Assert.Equal(0f, game.Credit);
		Assert.True(game.PhaseIndicator.Tabs[0].activeSelf);
		Assert.False(game.PhaseIndicator.Tabs[2].activeSelf);
		Assert.False(game.CountdownClock.gameObject.activeSelf);
		Assert.False(game.DrawPanel.activeSelf);
		Assert.False(game.PayoutController.Panels[1].activeSelf);
		Assert.False(game.PurchaseButton.gameObject.activeSelf);
		Assert.All(game.NumberButtons, button => Assert.False(button.interactable));
	}

	[Fact]
	public void PauseStopsTheGameTimeUntilResume()
	{
		Run("MessagePopup.Show hello");
		// Tick multiplies the frame length by timeScale, so at scale 0 game time stands still and
		// the popup outlasts five seconds of frames.
		Run("pause");
		Assert.Equal(0f, Time.timeScale);
		Frames(5f);
		Assert.True(game.MessagePopup.gameObject.activeSelf);
		Run("resume");
		Assert.Equal(1f, Time.timeScale);
		// Once the scale is back to 1, the popup closes within 3.5 seconds of game time.
		Frames(3.5f);
		Assert.False(game.MessagePopup.gameObject.activeSelf);
	}

	[Theory]
	[InlineData("quit")]
	[InlineData("key Escape")]
	[InlineData("OnEnd")]
	public void Quit_AsksTheEngineToQuit(string command)
	{
		// Reset in the constructor clears the flag, so each command is tested from a clean state.
		Assert.False(Application.QuitRequested);
		Run(command);
		Assert.True(Application.QuitRequested);
	}
}
