/*
 * Drives the main menu. Start localizes the captions, signs in through GooglePlayScript, may play
 * one video ad, copies the saved counters and settings from the SaveAndLoadManager singleton into
 * its own fields, derives a level and a status from those counters and shows them with a matching
 * emoticon. Button handlers open and close the settings and quit panels, toggle RT mode, sound and
 * language, and load other scenes, while Update routes the Escape key through the same panel
 * logic. The local counters and settings reach disk only through SavePlayerInfo, which copies them
 * back onto the manager before writing.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;

public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// The settings panel and the quit confirmation panel; their open state is mirrored in
    /// PengaturanIsactive and KeluarIsActive for the Escape handling.
    /// </summary>
    [SerializeField]
    private GameObject pengaturan, keluar;
    /// <summary>
    /// Text fields that show the counters, plus the status and level computed by CalculateLevel.
    /// </summary>
    [SerializeField]
    private Text mainText, menangText, RTText, kaburText, statusText, levelText;

    /// <summary>
    /// ShowEmotLevel turns on one of these and off the other three: emotSedih for levelId 1,
    /// emotKabur for 0, emotBiasa for 2 and emotJago for 3.
    /// </summary>
    [SerializeField]
    private GameObject emotSedih, emotKabur, emotBiasa, emotJago;

    /// <summary>
    /// Most of these captions are rewritten by GantiBahasa for language ids 0 and 1.
    /// </summary>
    public Text buttonMulai, buttonPengaturan, buttonPeringkat, buttonAbout, buttonGameLain, lableMain, lableMenang, lableKabur, lableLevel, isiStatus, lablePengaturan, lableModeRT,
        lableButtonModeRT, lableSuara, lableKeluar, pesanKeluar, buttonYaKeluar, buttonTidakKeluar, lableBahasa, buttonBahasa;

    /// <summary>
    /// jumlahRT holds the manager's jumlahKalah counter, and SavePlayerInfo writes it back there;
    /// levelId and statusId are the numeric forms of level and status.
    /// </summary>
    private int jumlahMain, jumlahMenang, jumlahRT, jumlahKabur, statusId, levelId;
    private string status, level;
    /// <summary>
    /// RTKilat and aktifkanSuara are local copies of the saved settings; the two IsActive flags
    /// record which panel is open so Escape can close it.
    /// </summary>
    private bool RTKilat, aktifkanSuara, PengaturanIsactive, KeluarIsActive;

    /// <summary>
    /// Static, so it survives scene loads. SaveAndLoadManager.Start sets it true, and the next menu
    /// Start shows one video and resets it.
    /// </summary>
    public static bool munculIklan = false;

    /// <summary>
    /// Captions for the RT mode and sound toggles, localized by PemilihanRT, SoundControl and
    /// UpdateUIInfo.
    /// </summary>
    public Text pemilihanRT, suaraAktifText;

    void Awake()
    {
    }
    /// <summary>
    /// Order matters: the counters must be copied after LoadPlayerInfo, and CalculateLevel must run
    /// before UpdateUIInfo and ShowEmotLevel, which display its level, status and levelId.
    /// </summary>
    void Start()
    {
        // Runs before this Start's LoadPlayerInfo, so it uses the idBahasa the manager already
        // holds, for instance from the splash screen's load.
        GantiBahasa();
        GooglePlayScript.SignIn();
        if (munculIklan)
        {
            AdManager.Instance.ShowVideo();
            munculIklan = false;
        }
        // Reloads the file on every menu entry; if the file is missing or unreadable, the
        // manager's in-memory values are used as they are.
        SaveAndLoadManager.saveAndLoadManager.LoadPlayerInfo();
        jumlahMain = SaveAndLoadManager.saveAndLoadManager.jumlahMain;
        jumlahMenang = SaveAndLoadManager.saveAndLoadManager.jumlahMenang;
        jumlahRT = SaveAndLoadManager.saveAndLoadManager.jumlahKalah;
        jumlahKabur = SaveAndLoadManager.saveAndLoadManager.jumlahKabur;
        status = SaveAndLoadManager.saveAndLoadManager.status;
        level = SaveAndLoadManager.saveAndLoadManager.level;

        RTKilat = SaveAndLoadManager.saveAndLoadManager.RTKilat;
        aktifkanSuara = SaveAndLoadManager.saveAndLoadManager.aktifkanSuara;
        
        // CalculateLevel also saves, so every visit to the menu rewrites the save file.
        CalculateLevel();
        UpdateUIInfo();
        ShowEmotLevel();
    }

    void Update()
    {
        // Polled every frame, because a key press is only seen in the one frame where GetKeyDown
        // is true.
        CheckUserInput();
    }

    private void GantiBahasa()
    {
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            case 0:
                buttonMulai.text = "PLAY";
                buttonPengaturan.text = "SETING";
                buttonPeringkat.text = "LEADERBOARDS";
                buttonAbout.text = "ABOUT";
                buttonGameLain.text = "OTHERS";
                lableMain.text = "Playing";
                lableMenang.text = "Win";
                lableKabur.text = "Blurred";
                lablePengaturan.text = "SETING";
                lableModeRT.text = "Game Mode";
                lableSuara.text = "Enable Sound";
                lableKeluar.text = "QUIT";
                pesanKeluar.text = "Are you sure to quit the game?";
                buttonYaKeluar.text = "YES";
                buttonTidakKeluar.text = "NO";
                lableBahasa.text = "Language";
                buttonBahasa.text = "EN";
                break;
            case 1:
                buttonMulai.text = "MAIN";
                buttonPengaturan.text = "PENGATURAN";
                buttonPeringkat.text = "PERINGKAT";
                buttonAbout.text = "TENTANG";
                buttonGameLain.text = "LAIN-NYA";
                lableMain.text = "Main";
                lableMenang.text = "Menang";
                lableKabur.text = "Kabur";
                lablePengaturan.text = "PENGATURAN";
                lableModeRT.text = "Mode Pemilihan RT";
                lableSuara.text = "Aktifkan Sound";
                lableKeluar.text = "KELUAR";
                pesanKeluar.text = "Apakah anda yakin ingin keluar dari game?";
                buttonYaKeluar.text = "YA";
                buttonTidakKeluar.text = "TIDAK";
                lableBahasa.text = "Bahasa";
                buttonBahasa.text = "ID";
                break;
        }
    }

    //ketika tombol "Mulai" ditekan
    public void Mulai()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // The scene is loaded by name, so a scene named MainGame must be in the build.
        SceneManager.LoadScene("MainGame");
    }

    //ketika tombol "Pengaturan" ditekan
    public void Pengaturan()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Setting the flag together with the panel lets Escape close it through SavePengaturan.
        pengaturan.SetActive(true);
        PengaturanIsactive = true;
    }

    //ketika tombol "Selesai (Pengaturan)" ditekan
    public void SavePengaturan()
    {
        AudioControl.audiocontrol.PlayClickSound();
        pengaturan.SetActive(false);
        PengaturanIsactive = false;
        // Closing settings is where a changed RT mode, and a language picked with GantiBahasaBtn,
        // get written to disk.
        SavePlayerInfo();
    }

    //ketika tombol pemilih mode RT ditekan
    public void PemilihanRT()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Flips RTKilat and relabels the button in the current language; nothing is saved here, so
        // the choice persists only once SavePengaturan or another save runs.
        if (RTKilat)
        {
            RTKilat = false;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    pemilihanRT.text = "LONG";
                    break;
                case 1:
                    pemilihanRT.text = "LAMA";
                    break;
            }
        }
        else
        {
            RTKilat = true;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    pemilihanRT.text = "SHORT";
                    break;
                case 1:
                    pemilihanRT.text = "KILAT";
                    break;
            }
        }
    }

    public void GantiBahasaBtn()
    {
        // Toggles between 0 and 1; any other stored id becomes 0.
        if(SaveAndLoadManager.saveAndLoadManager.idBahasa == 0)
        {
            SaveAndLoadManager.saveAndLoadManager.idBahasa = 1;
        }
        else
        {
            SaveAndLoadManager.saveAndLoadManager.idBahasa = 0;
        }
        // Only the captions handled in GantiBahasa change now. The RT and sound captions and the
        // level and status texts keep their old language until they are next rewritten, and the
        // new id is not saved here.
        GantiBahasa();
    }

    //apakah kamu mau aktifkan suara
    public void SoundControl()
    {
        AudioControl.audiocontrol.PlayClickSound();
        if (aktifkanSuara)
        {
            aktifkanSuara = false;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    suaraAktifText.text = "NO";
                    break;
                case 1:
                    suaraAktifText.text = "TIDAK";
                    break;
            }
        }
        else
        {
            aktifkanSuara = true;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    suaraAktifText.text = "YES";
                    break;
                case 1:
                    suaraAktifText.text = "YA";
                    break;
            }
        }
        // Unlike PemilihanRT, the sound choice is written to disk immediately.
        SavePlayerInfo();
    }

    public void BatalKeluar()
    {
        AudioControl.audiocontrol.PlayClickSound();
        keluar.SetActive(false);
        KeluarIsActive = false;
    }

    //ketika keluar ditekan
    public void Keluar()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Nothing is saved here, since state already reached disk through earlier saves;
        // Application.Quit has no effect in the editor.
        Application.Quit();
    }

    //ketika lain-nya ditekan
    public void ShowGameLain()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Opens an external store page listing other games.
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
    }

    public void ShowLeaderBoards()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Goes through Social, so it reaches Play Games only after GooglePlayScript's Start has
        // activated that platform.
        GooglePlayScript.ShowLeaderboardsUI();
    }

    //ketika input keluar dari Game (Ergonomic reason)
    //ketika back key di tikan
    private void CheckUserInput()
    {
        // On Android the back key arrives as KeyCode.Escape. One press closes the open settings
        // panel, or else the open quit dialog, or else opens the quit dialog; quitting itself
        // needs the YES button.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // SavePengaturan and BatalKeluar play the click themselves.
            if (PengaturanIsactive)
            {
                SavePengaturan();
            }
            else if (KeluarIsActive)
            {
                BatalKeluar();
            }
            else
            {
                AudioControl.audiocontrol.PlayClickSound();
                keluar.SetActive(true);
                KeluarIsActive = true;
            }
        }
    }

    //seting levelnya user
    private void CalculateLevel()
    {
        // Games not won: jumlahMain minus jumlahMenang.
        int jumlahMainDikurangJumlahMenang = jumlahMain - jumlahMenang;
        // Level branches are tried in order and the first match wins. Example: 10 played, 3 won, 5
        // RT, 2 escaped; escapes exceed neither wins nor RT, but RT 5 > wins 3, so levelId is 1.
        if (jumlahKabur > jumlahMenang && jumlahKabur > jumlahRT)
        {
            levelId = 0;
            // For an id other than 0 or 1, none of these switches sets a text, so level and status
            // keep the loaded strings while levelId and statusId still change.
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    level = "Often Blurred";
                    break;
                case 1:
                    level = "Tukang Kabur";
                    break;
            }
        }
        else if(jumlahRT > jumlahMenang)
        {
            levelId = 1;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    level = "Bad";
                    break;
                case 1:
                    level = "Sedih";
                    break;
            }
        }
        else if(jumlahMainDikurangJumlahMenang >= jumlahMenang)
        {
            levelId = 2;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    level = "Ordinary";
                    break;
                case 1:
                    level = "Biasa Aja";
                    break;
            }
        }
        else if(jumlahMenang > jumlahRT)
        {
            // Example: 10 played, 6 won, 2 RT, 1 escape; the first two tests fail, 4 not-won < 6
            // won, and 6 > 2, so levelId is 3.
            levelId = 3;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    level = "Excellent";
                    break;
                case 1:
                    level = "Paling Jago";
                    break;
            }
        }

        // If no level branch matches, for example 3 played, 2 won, 2 RT, 0 escaped, levelId keeps
        // its previous value (0 on a fresh menu), and level keeps the loaded text.
        if(jumlahMain > 300)
        {
            statusId = 3;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    status = "Gaple Maniac";
                    break;
                case 1:
                    status = "Gaple Maniak";
                    break;
            }
        }
        else if(jumlahMain > 150)
        {
            // Thresholds are strict: more than 300 games gives statusId 3, 151 to 300 gives 2, 51
            // to 150 gives 1, and 50 or fewer gives 0.
            statusId = 2;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    status = "Loved Gaple";
                    break;
                case 1:
                    status = "Udah Cinta Gaple";
                    break;
            }
        }
        else if(jumlahMain > 50)
        {
            statusId = 1;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    status = "Start Liking Gaple";
                    break;
                case 1:
                    status = "Mulai Suka Gaple";
                    break;
            }
        }
        else
        {
            statusId = 0;
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    status = "Newbie";
                    break;
                case 1:
                    status = "Baru Nyoba";
                    break;
            }
        }
        // Persists the newly derived level and status strings along with the rest.
        SavePlayerInfo();
    }

    //mengupdate informasi di layar
    private void UpdateUIInfo()
    {
        // Writes the counters and the texts from CalculateLevel, then the two toggle captions in
        // the current language.
        mainText.text = jumlahMain.ToString();
        menangText.text = jumlahMenang.ToString();
        RTText.text = jumlahRT.ToString();
        kaburText.text = jumlahKabur.ToString();
        statusText.text = status;
        levelText.text = level;
        if (RTKilat)
        {
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    pemilihanRT.text = "SHORT";
                    break;
                case 1:
                    pemilihanRT.text = "KILAT";
                    break;
            }
        }
        else
        {
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    pemilihanRT.text = "LONG";
                    break;
                case 1:
                    pemilihanRT.text = "LAMA";
                    break;
            }
        }
        if (aktifkanSuara)
        {
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    suaraAktifText.text = "YES";
                    break;
                case 1:
                    suaraAktifText.text = "YA";
                    break;
            }
        }
        else
        {
            switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
            {
                case 0:
                    suaraAktifText.text = "NO";
                    break;
                case 1:
                    suaraAktifText.text = "TIDAK";
                    break;
            }
        }
    }

    //ketika suatu level di dapatkan, yang di active kan emot sesuai levelnya
    private void ShowEmotLevel()
    {
        // Any levelId outside 0 to 3 leaves all four emoticons as the scene set them.
        switch (levelId)
        {
            case 1:
                emotSedih.SetActive(true);
                emotKabur.SetActive(false);
                emotBiasa.SetActive(false);
                emotJago.SetActive(false);
                break;
            case 0:
                emotSedih.SetActive(false);
                emotKabur.SetActive(true);
                emotBiasa.SetActive(false);
                emotJago.SetActive(false);
                break;
            case 2:
                emotSedih.SetActive(false);
                emotKabur.SetActive(false);
                emotBiasa.SetActive(true);
                emotJago.SetActive(false);
                break;
            case 3:
                emotSedih.SetActive(false);
                emotKabur.SetActive(false);
                emotBiasa.SetActive(false);
                emotJago.SetActive(true);
                break;
        }
    }


    //saveGame
    private void SavePlayerInfo()
    {
        // Copies the local fields back onto the manager before its SavePlayerInfo writes them.
        // idBahasa is not copied because the menu changes it on the manager directly.
        SaveAndLoadManager.saveAndLoadManager.jumlahMain = jumlahMain;
        SaveAndLoadManager.saveAndLoadManager.jumlahMenang = jumlahMenang;
        SaveAndLoadManager.saveAndLoadManager.jumlahKalah = jumlahRT;
        SaveAndLoadManager.saveAndLoadManager.jumlahKabur = jumlahKabur;
        SaveAndLoadManager.saveAndLoadManager.status = status;
        SaveAndLoadManager.saveAndLoadManager.level = level;

        SaveAndLoadManager.saveAndLoadManager.RTKilat = RTKilat;
        SaveAndLoadManager.saveAndLoadManager.aktifkanSuara = aktifkanSuara;

        SaveAndLoadManager.saveAndLoadManager.SavePlayerInfo();
    }

    public void WarsAttackAd()
    {
        // The market: scheme is handled by the store app on the device.
        Application.OpenURL("market://details?id=com.OblaTra.TekaTekiMos");
    }

    public void SignInToGoogle()
    {
        // Repeats the sign-in attempt made in Start.
        GooglePlayScript.SignIn();
    }

    public void GoToAbout()
    {
        AudioControl.audiocontrol.PlayClickSound();
        // Loads the About scene by name, so it must be in the build.
        SceneManager.LoadScene("About");
    }
}
