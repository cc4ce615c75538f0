using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

/// <summary>
/// Same name and fields as the game's save record, which its binder takes by type name.
/// </summary>
[Serializable]
class PlayerData
{
    public int jmlhMain, jmlhMenang, jmlhKalah, jmlhKabur, idBhs;
    public string lv, stat;
    public bool aktfSuara, RTKlt;
}

public class MenuTests
{
    static string Save(object data)
    {
        // Each save gets a fresh temp folder, so tests share no state. The file name must be the
        // one the game loads from the folder it is given.
        string folder = Directory.CreateTempSubdirectory("gaple-").FullName;
        using (FileStream file = File.Create(Path.Combine(folder, "playerInfo.dat")))
            new BinaryFormatter().Serialize(file, data);
        return folder;
    }

    [Fact]
    public void SplashOpensTheMenu()
    {
        using Game game = new Game();
        // Last holds everything printed from the start up to the first prompt.
        Assert.Contains("[text] buttonTapText: Tap To Continue", game.Last);
        Assert.Contains("[show] buttonContinue", game.Send("ShowButton"));
        string menu = game.Send("GoToMenu");
        Assert.Contains("[scene] Menu", menu);
        Assert.Contains("[text] buttonMulai: PLAY", menu);
        Assert.Contains("[Play Games] signed in", menu);
    }

    /// <summary>
    /// The rows pin these boundaries. 50 played is still Newbie and 60 is not, while 151 and 301
    /// reach the next two statuses. With 3 of 10 games fled the level is Often Blurred whatever the
    /// wins; 40 of 60 won is Excellent and 2 of 10 is Bad.
    /// </summary>
    [Theory]
    [InlineData(60, 40, 5, 2, "Excellent", "Start Liking Gaple", "emotJago")]
    [InlineData(10, 2, 5, 1, "Bad", "Newbie", "emotSedih")]
    [InlineData(10, 2, 1, 3, "Often Blurred", "Newbie", "emotKabur")]
    [InlineData(151, 50, 20, 0, "Ordinary", "Loved Gaple", "emotBiasa")]
    [InlineData(301, 200, 20, 0, "Excellent", "Gaple Maniac", "emotJago")]
    [InlineData(50, 40, 5, 2, "Excellent", "Newbie", "emotJago")]
    public void MenuShowsStatsLevelAndStatusFromTheSave(int played, int won, int rt, int fled, string level, string status, string face)
    {
        // jmlhKalah is the count the menu shows as RTText.
        PlayerData data = new PlayerData { jmlhMain = played, jmlhMenang = won, jmlhKalah = rt, jmlhKabur = fled, aktfSuara = true, RTKlt = true };
        using Game game = new Game(Save(data));
        string menu = game.Send("GoToMenu");
        // The trailing newline stops a count such as 1 from also matching 10.
        Assert.Contains("[text] mainText: " + played + "\n", menu);
        Assert.Contains("[text] menangText: " + won + "\n", menu);
        Assert.Contains("[text] RTText: " + rt + "\n", menu);
        Assert.Contains("[text] kaburText: " + fled + "\n", menu);
        Assert.Contains("[text] levelText: " + level + "\n", menu);
        Assert.Contains("[text] statusText: " + status + "\n", menu);
        // Of the four faces, exactly three are hidden and the expected one stays shown.
        Assert.Equal(3, menu.Split("[hide] emot").Length - 1);
        Assert.DoesNotContain("[hide] " + face, menu);
    }

    [Fact]
    public void ASaveOfAnotherTypeIsRefused()
    {
        using Game game = new Game(Save(new System.Collections.Generic.List<string>()));
        // Both bad saves are logged but not fatal: the splash still comes up with default text. A
        // List deserializes but has the wrong type, while a string fails the cast.
        Assert.Contains("[log] Unexpected type in save file", game.Last);
        Assert.Contains("[text] buttonTapText: Tap To Continue", game.Last);
        using Game text = new Game(Save("hello"));
        Assert.Contains("[log] Unable to cast", text.Last);
        Assert.Contains("[text] buttonTapText: Tap To Continue", text.Last);
    }

    [Fact]
    public void SettingsAreKeptAfterARestart()
    {
        string folder;
        // The first game is disposed before the second opens the same folder, so the settings are
        // read back on a fresh start.
        using (Game game = new Game())
        {
            folder = game.Folder;
            game.Send("GoToMenu");
            Assert.Contains("[show] pengaturan", game.Send("Pengaturan"));
            Assert.Contains("[text] pemilihanRT: LONG", game.Send("PemilihanRT"));
            Assert.Contains("[text] suaraAktifText: NO", game.Send("SoundControl"));
            Assert.Contains("[text] buttonMulai: MAIN", game.Send("GantiBahasaBtn"));
            Assert.Contains("[hide] pengaturan", game.Send("SavePengaturan"));
        }
        using (Game game = new Game(folder))
        {
            // The language chosen before the restart already applies to the splash.
            Assert.Contains("[text] buttonTapText: Sentuh Untuk Memulai", game.Last);
            string menu = game.Send("GoToMenu");
            Assert.Contains("[text] buttonMulai: MAIN", menu);
            Assert.Contains("[text] pemilihanRT: LAMA", menu);
            Assert.Contains("[text] suaraAktifText: TIDAK", menu);
            // Sound turned off is kept, so no [sound] lines appear at all.
            Assert.DoesNotContain("[sound]", menu);
        }
    }

    [Fact]
    public void AboutOpensAndEscapeComesBack()
    {
        using Game game = new Game();
        game.Send("GoToMenu");
        string about = game.Send("GoToAbout");
        Assert.Contains("[scene] About", about);
        Assert.Contains("The winning condition in this game is the player with the least number of lines", about);
        // Escape in About goes back to the Menu scene.
        Assert.Contains("[scene] Menu", game.Send("escape"));
    }

    [Fact]
    public void LeaderboardsAndLinksOpen()
    {
        using Game game = new Game();
        game.Send("GoToMenu");
        Assert.Contains("[url] https://play.google.com/store/apps/dev?id=", game.Send("ShowGameLain"));
        Assert.Contains("[url] market://details?id=", game.Send("WarsAttackAd"));
        // One match started and then fled posts 1 to the played board and 1 to the escape board.
        game.Send("Mulai");
        game.Send("escape");
        game.Send("KeluarPermainan");
        string boards = game.Send("ShowLeaderBoards");
        Assert.Contains("[Play Games] " + GPGSIds.leaderboard_most_to_play + ": 1", boards);
        Assert.Contains("[Play Games] " + GPGSIds.leaderboard_most_escape_from_game + ": 1", boards);
    }

    [Fact]
    public void FleeingAMatchIsCountedInTheMenu()
    {
        using Game game = new Game();
        game.Send("GoToMenu");
        game.Send("Mulai");
        string ask = game.Send("escape");
        Assert.Contains("[show] keluarPermainan", ask);
        Assert.Contains("[Ads] banner shown", ask);
        Assert.Contains("[hide] keluarPermainan", game.Send("BatalKeluar"));
        game.Send("escape");
        string menu = game.Send("KeluarPermainan");
        Assert.Contains("[scene] Menu", menu);
        // Entering and fleeing counts once as played and once as fled. With 1 of 1 fled, the level
        // is Often Blurred.
        Assert.Contains("[text] mainText: 1\n", menu);
        Assert.Contains("[text] kaburText: 1\n", menu);
        Assert.Contains("[text] levelText: Often Blurred", menu);
    }

    [Fact]
    public void TheQuitDialogQuitsTheGame()
    {
        using Game game = new Game();
        game.Send("GoToMenu");
        Assert.Contains("[show] keluar", game.Send("escape"));
        Assert.Contains("[hide] keluar", game.Send("BatalKeluar"));
        game.Send("escape");
        Assert.Contains("[quit]", game.Send("Keluar"));
        // Quit sets Engine.quit, which ends Main's loop, so the process exits.
        Assert.True(game.WaitForExit());
    }
}
