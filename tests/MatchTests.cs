using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class MatchTests
{
    /// <summary>
    /// Marks of com1, com2, com3 and the player, as logged at the start of each turn, with where
    /// each log stands in the text.
    /// </summary>
    static List<(int at, int[] marks)> Marks(string text)
    {
        return Regex.Matches(text, @"\[log\] RTC1 :(\d+)\n\[log\] RTC2 :(\d+)\n\[log\] RTC3 :(\d+)\n\[log\] RTP :(\d+)")
            .Select(m => (m.Index, Enumerable.Range(1, 4).Select(g => int.Parse(m.Groups[g].Value)).ToArray())).ToList();
    }

    [Fact]
    public void ExpressMatchPlaysToTheFinalPanelAndStartsAgain()
    {
        using Game game = new Game(seed: 20);
        game.Send("GoToMenu");
        Assert.Contains("[new] tile 1|1(Clone) at (0, 0.3) rotation 0", game.Send("Mulai"));
        game.PlayMatch();
        string output = game.Output;
        Assert.DoesNotContain("[exception]", output);
        foreach (string seen in new[] { "[show] leftHighlight", "[show] playerLewat", "[show] comLewat", "[text] comLewatText: Opponent1 Skiped", "[show] pemenangPutaran", "[text] jumlahAngkaKamu: ", "[show] jumlahRT", "[sprite] RTKamu: RT_", "[text] pemenangTerpilih: ", "[text] RTTerpilih: " })
            Assert.Contains(seen, output);
        // The final panel stays, with no second round end scored over it.
        Assert.Contains("[show] pemenangPermainan", game.Last);
        Assert.DoesNotContain("[show] comLewat", game.Last);

        // A pass right after a lead gives the passer a mark and takes one from the leader.
        int checkedPasses = 0;
        List<(int at, int[] marks)> logged = Marks(output);
        foreach (Match lead in Regex.Matches(output, @"Current Turn :(\d)"))
        {
            int turn = int.Parse(lead.Groups[1].Value), leader = (turn + 2) % 4, next = turn - 1;
            int[][] marks = logged.Where(m => m.at > lead.Index).Take(2).Select(m => m.marks).ToArray();
            if (marks[1][next] == marks[0][next])
                continue;
            int[] expected = (int[])marks[0].Clone();
            expected[next] += 1;
            if (expected[leader] > 0)
                expected[leader] -= 1;
            Assert.Equal(expected, marks[1]);
            checkedPasses++;
        }
        Assert.True(checkedPasses > 0);

        string again = game.Send("MulaiLagi");
        Assert.Contains("[hide] pemenangPermainan", again);
        Assert.Contains("[sprite] realtimeRTLawan1: none", again);
        Assert.Contains("[Play Games] score 2 posted to " + GPGSIds.leaderboard_most_to_play, again);
        Assert.Contains("[new] tile 1|1(Clone) at (0, 0.3) rotation 0", again);
    }

    [Fact]
    public void LongMatchMarksOnlyAtRoundEndsAndTheLowestLeadsNext()
    {
        using Game game = new Game(seed: 10);
        game.Send("GoToMenu");
        game.Send("Pengaturan");
        game.Send("PemilihanRT");
        game.Send("SavePengaturan");
        game.Send("Mulai");
        game.PlayMatch();
        string output = game.Output;
        Assert.DoesNotContain("[exception]", output);
        string[] rounds = output.Split("[Ads] loaded: video").Skip(1).ToArray();
        Assert.True(rounds.Length > 2);
        for (int i = 0; i + 1 < rounds.Length; i++)
        {
            string round = rounds[i];
            bool gapleh = round.Contains("[log] Gapleh");
            int end = round.IndexOf(gapleh ? "[log] Gapleh" : "[log] Poldan");
            Assert.DoesNotContain("[sprite] realtimeRT", round.Substring(0, end));
            Match dots = Regex.Match(round, @"Total Dot C1 :(\d+)\n\[log\] Total Dot C2 :(\d+)\n\[log\] Total Dot C3 :(\d+)\n\[log\] Total Dot P :(\d+)");
            int[] totals = Enumerable.Range(1, 4).Select(g => int.Parse(dots.Groups[g].Value)).ToArray();
            int[] before = Marks(round)[0].marks, after = Marks(rounds[i + 1])[0].marks;
            for (int seat = 0; seat < 4; seat++)
                Assert.Equal(before[seat] + (totals[seat] == totals.Max() ? (gapleh ? 2 : 1) : 0), after[seat]);
            // The next lead is by the seat that emptied its hand, or in a blocked round the first
            // with the lowest total; the log names the turn after the leader.
            int turn = int.Parse(Regex.Match(rounds[i + 1], @"Current Turn :(\d)").Groups[1].Value);
            Assert.Equal(Array.IndexOf(totals, totals.Min()), (turn + 2) % 4);
        }
    }
}
