using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// The game run from its start as README says, with a save folder of its own, driven by typed
/// commands. Each command returns what the game printed until it waited again.
/// </summary>
sealed class Game : IDisposable
{
    readonly Process process;
    readonly StringBuilder all = new StringBuilder();
    public readonly string Folder;
    public string Last { get; private set; }

    public Game(string folder = null, int seed = 1)
    {
        Folder = folder ?? Directory.CreateTempSubdirectory("gaple-").FullName;
        ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "example.dll"));
        start.ArgumentList.Add("--seed");
        start.ArgumentList.Add(seed.ToString());
        start.Environment["PERSISTENT_DATA_PATH"] = Folder;
        process = Process.Start(start);
        Last = Read();
    }

    public string Output
    {
        get { return all.ToString(); }
    }

    public string Send(string command)
    {
        process.StandardInput.WriteLine(command);
        process.StandardInput.Flush();
        return Last = Read();
    }

    /// <summary>
    /// Reads up to the next "> " prompt, or to the end when the game has quit.
    /// </summary>
    string Read()
    {
        StringBuilder text = new StringBuilder();
        int c;
        while ((c = process.StandardOutput.Read()) >= 0)
        {
            text.Append((char)c);
            if (text.Length >= 2 && text[^1] == ' ' && text[^2] == '>' && (text.Length == 2 || text[^3] == '\n'))
            {
                text.Length -= 2;
                break;
            }
        }
        all.Append(text);
        return text.ToString();
    }

    static bool Shown(string output, string name)
    {
        return output.LastIndexOf("[show] " + name + "\n") > output.LastIndexOf("[hide] " + name + "\n");
    }

    /// <summary>
    /// Plays on to the final panel as a player would: taps the first tappable tile, takes the left
    /// end when a tile fits both, passes when told, and goes on after each round.
    /// </summary>
    public void PlayMatch()
    {
        SortedSet<string> tappable = new SortedSet<string>(StringComparer.Ordinal);
        Track(tappable, Output);
        for (int i = 0; i < 3000; i++)
        {
            string output = Output;
            if (Shown(output, "pemenangPermainan"))
                return;
            if (Shown(output, "pemenangPutaran"))
                Send("DestroyAllCards");
            else if (Shown(output, "jumlahRT"))
                Send("StartNewGame");
            else if (Shown(output, "playerLewat"))
                Send("Lewat");
            else if (Shown(output, "leftHighlight"))
            {
                Send("ThrowToLeft");
                tappable.Clear();
            }
            else if (tappable.Count > 0)
            {
                string tile = tappable.Min;
                Send("card " + tile);
                tappable.Remove(tile);
            }
            else
                throw new InvalidOperationException("nothing to tap:\n" + Last);
            Track(tappable, Last);
        }
    }

    static void Track(SortedSet<string> tappable, string text)
    {
        foreach (Match m in Regex.Matches(text, @"\[(tappable|untappable)\] button (\d\|\d)\(Clone\)"))
            if (m.Groups[1].Value == "tappable")
                tappable.Add(m.Groups[2].Value);
            else
                tappable.Remove(m.Groups[2].Value);
    }

    public bool WaitForExit()
    {
        return process.WaitForExit(10000);
    }

    public void Dispose()
    {
        if (!process.HasExited)
            process.Kill();
        process.Dispose();
    }
}
