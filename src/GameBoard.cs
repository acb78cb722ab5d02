using System.Collections.Generic;

// One card: fifteen numbers in three lines of five (indexes 0-4, 5-9, 10-14).
public class GameBoard : UnityEngine.Object
{
	public string rodada;

	public int PlayerNumber;

	public string PlayerName;

	// The card's place in its list, set by the game.
	public int Position;

	public int TicketNumber;

	public int[] CardNumbers;

	public bool[] Marked;

	public bool ShowRowTwo = true;

	public bool ShowRowThree = true;

	public GameBoard()
	{
		CardNumbers = new int[15];
		Marked = new bool[15];
	}

	// First tier: four or more of a line marked.
	public bool FirstColumnFull
	{
		get { return MarksInLine(0) >= 4; }
	}

	public bool SecondColumnFull
	{
		get { return MarksInLine(1) >= 4; }
	}

	public bool ThirdColumnFull
	{
		get { return MarksInLine(2) >= 4; }
	}

	// Second tier: a whole line marked.
	public bool FirstRowFull
	{
		get { return MarksInLine(0) == 5; }
	}

	public bool SecondRowFull
	{
		get { return MarksInLine(1) == 5; }
	}

	public bool ThirdRowFull
	{
		get { return MarksInLine(2) == 5; }
	}

	// Third tier: the whole card marked.
	public bool CardFull
	{
		get { return MarksOnCard() == 15; }
	}

	public void MarkNumber(int number)
	{
		for (int i = 0; i < 15; i++)
		{
			if (CardNumbers[i] == number)
			{
				Marked[i] = true;
			}
		}
	}

	public int GetScore(int tier)
	{
		if (tier < 1)
		{
			return MarksInLine(GetBestLine());
		}
		return MarksOnCard();
	}

	public int GetLeadingColumn(int tier)
	{
		int line = GetBestLine();
		if (MarksInLine(line) == 0)
		{
			return -1;
		}
		return line;
	}

	public string[] GetUnmarkedInColumn(int line)
	{
		List<string> result = new List<string>();
		for (int i = line * 5; i < line * 5 + 5; i++)
		{
			if (!Marked[i])
			{
				result.Add(CardNumbers[i].ToString());
			}
		}
		return result.ToArray();
	}

	public string[] GetSecondRowNumbers()
	{
		return GetUnmarkedInColumn(1);
	}

	public string[] GetUnmarkedNumbers()
	{
		List<string> result = new List<string>();
		for (int i = 0; i < 15; i++)
		{
			if (!Marked[i])
			{
				result.Add(CardNumbers[i].ToString());
			}
		}
		return result.ToArray();
	}

	// The card as text for the screen: three lines of five, marked numbers in brackets.
	public static string CardText(int[] numbers, bool[] marked)
	{
		string text = string.Empty;
		for (int i = 0; i < 15; i++)
		{
			if (i > 0)
			{
				text += (i % 5 == 0) ? " | " : " ";
			}
			text += marked[i] ? "[" + numbers[i] + "]" : numbers[i].ToString();
		}
		return text;
	}

	private int MarksInLine(int line)
	{
		int count = 0;
		for (int i = line * 5; i < line * 5 + 5; i++)
		{
			if (Marked[i])
			{
				count++;
			}
		}
		return count;
	}

	private int MarksOnCard()
	{
		return MarksInLine(0) + MarksInLine(1) + MarksInLine(2);
	}

	// The line with the most marks, the first one on a tie.
	private int GetBestLine()
	{
		int best = 0;
		for (int line = 1; line < 3; line++)
		{
			if (MarksInLine(line) > MarksInLine(best))
			{
				best = line;
			}
		}
		return best;
	}
}
