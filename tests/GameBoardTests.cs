/*
 * Checks GameBoard on a card whose fifteen numbers are 1-5, 11-15 and 21-25, with chosen numbers
 * marked. The checks cover the per-line tier flags, the full-card flag, the score, the leading
 * line and the lists of unmarked numbers. Card builds the card and marks the numbers, Line picks
 * the first numbers of one line, and FirstTier and SecondTier gather the three flags of each tier
 * in line order.
 */
using Xunit;

public class GameBoardTests
{
	// Lines: 1-5, 11-15, 21-25.
	private static GameBoard Card(params int[] marked)
	{
		GameBoard card = new GameBoard();
		for (int i = 0; i < 15; i++)
		{
			// Index i goes to line i / 5 and place i % 5; for example i = 7 gives 1 * 10 + 2 + 1 =
			// 13, the third number of the middle line.
			card.CardNumbers[i] = (i / 5) * 10 + i % 5 + 1;
		}
		foreach (int number in marked)
		{
			card.MarkNumber(number);
		}
		return card;
	}

	private static int[] Line(int line, int count)
	{
		int[] numbers = new int[count];
		for (int i = 0; i < count; i++)
		{
			// Line(1, 3) gives 11, 12, 13: the first count numbers of that line.
			numbers[i] = line * 10 + i + 1;
		}
		return numbers;
	}

	private static bool[] FirstTier(GameBoard card)
	{
		return new bool[] { card.FirstColumnFull, card.SecondColumnFull, card.ThirdColumnFull };
	}

	private static bool[] SecondTier(GameBoard card)
	{
		return new bool[] { card.FirstRowFull, card.SecondRowFull, card.ThirdRowFull };
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void TiersAreDetectedPerLine(int line)
	{
		bool[] none = new bool[3];
		bool[] only = new bool[3];
		// Only the flag of the line under test may be set; the other two lines stay unmarked.
		only[line] = true;

		// Three marks set no flag, four set only the first tier for that line, and five set both
		// tiers but still not the whole card.
		GameBoard three = Card(Line(line, 3));
		Assert.Equal(none, FirstTier(three));

		GameBoard four = Card(Line(line, 4));
		Assert.Equal(only, FirstTier(four));
		Assert.Equal(none, SecondTier(four));

		GameBoard five = Card(Line(line, 5));
		Assert.Equal(only, FirstTier(five));
		Assert.Equal(only, SecondTier(five));
		Assert.False(five.CardFull);
	}

	[Fact]
	public void CardFullNeedsAllFifteen()
	{
		GameBoard card = Card(1, 2, 3, 4, 5, 11, 12, 13, 14, 15, 21, 22, 23, 24);
		Assert.False(card.CardFull);
		card.MarkNumber(25);
		Assert.True(card.CardFull);
	}

	[Fact]
	public void ScoreIsBestLineBeforeFirstPrizeThenWholeCard()
	{
		// Marks per line are 2, 3 and 1, so the best line has 3 and the card has 6 in all.
		// Arguments -1 and 0 give the best line, and 1 and 2 give the total.
		GameBoard card = Card(1, 2, 11, 12, 13, 21);
		Assert.Equal(3, card.GetScore(-1));
		Assert.Equal(3, card.GetScore(0));
		Assert.Equal(6, card.GetScore(1));
		Assert.Equal(6, card.GetScore(2));
		Assert.Equal(0, Card().GetScore(-1));
	}

	[Fact]
	public void LeadingLineIsMostMarkedFirstOnTieAndNoneWhenUnmarked()
	{
		Assert.Equal(-1, Card().GetLeadingColumn(-1));
		Assert.Equal(2, Card(1, 21, 22).GetLeadingColumn(-1));
		Assert.Equal(1, Card(11, 12, 21, 22).GetLeadingColumn(0));
		Assert.Equal(0, Card(1, 11, 21).GetLeadingColumn(-1));
	}

	[Fact]
	public void UnmarkedListsLeaveOutMarkedNumbers()
	{
		GameBoard card = Card(2, 12, 14, 25);
		Assert.Equal(new[] { "1", "3", "4", "5" }, card.GetUnmarkedInColumn(0));
		Assert.Equal(new[] { "11", "13", "15" }, card.GetUnmarkedInColumn(1));
		Assert.Equal(new[] { "11", "13", "15" }, card.GetSecondRowNumbers());
		Assert.Equal(new[] { "21", "22", "23", "24" }, card.GetUnmarkedInColumn(2));
		Assert.Equal(new[] { "1", "3", "4", "5", "11", "13", "15", "21", "22", "23", "24" }, card.GetUnmarkedNumbers());
		Assert.Empty(Card(Line(1, 5)).GetSecondRowNumbers());
	}
}
