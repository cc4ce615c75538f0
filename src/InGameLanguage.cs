/*
 * Sets the in-game labels, dialog messages and button captions to one language when the scene
 * starts, reading the language id kept on the SaveAndLoadManager singleton. Id 0 gives the English
 * texts, and 1 gives the Indonesian ones that pair with the ID language button in the menu. The id
 * is read only once, in Start, so a change made afterwards shows only when the scene is loaded
 * again.
 */
using UnityEngine;
using UnityEngine.UI;

public class InGameLanguage : MonoBehaviour
{
    /// <summary>
    /// Each of these Text references must be assigned in the Inspector, because Start writes to
    /// every one of them for ids 0 and 1. An unassigned one makes that assignment throw, leaving
    /// every label after it untranslated.
    /// </summary>
    [SerializeField]
    public Text lableLawan1, lableLawan2, lableLawan3, lableLiveRTPlayer, lableLiveRTLawan1, lableLiveRTLawan2, lableLiveRTLawan3, lableKeluarPermainan, 
        pesanKeluarPermainan, buttonKeluarPermainan, buttonBatalKeluar, lablePlayerLewat, pesanPlayerLewat, buttonPlayerLewat, lableJumlahKartu, lableJumlahKartuPlayer, 
        lableJumlahKartuLawan1, lableJumlahKartuLawan2, lableJumlahKartuLawan3, buttonLanjutJumlahKartu, lableJumlahRT, lableRTPlayer, lableRTLawan1, lableRTLawan2, 
        lableRTLawan3, buttonLanjutJumlahRT, lablePermainanBerakhir, lablePemenang, lableKalah, buttonMainLagi;

    /// <summary>
    /// Relies on SaveAndLoadManager.saveAndLoadManager already being set, since a null singleton
    /// makes the switch throw. The id comes from whatever load ran before, such as the splash
    /// screen's LoadPlayerInfo.
    /// </summary>
    private void Start()
    {
        // Any id other than 0 or 1 matches no case, so every label keeps the text set in the
        // scene.
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            case 0:
                lableLawan1.text = "Opponent1";
                lableLawan2.text = "Opponent2";
                lableLawan3.text = "Opponent3";
                lableLiveRTPlayer.text = "You";
                lableLiveRTLawan1.text = "Opponent1";
                lableLiveRTLawan2.text = "Opponent2";
                lableLiveRTLawan3.text = "Opponent3";
                lableKeluarPermainan.text = "Quit Game";
                pesanKeluarPermainan.text = "Are you sure want to quit in yhis game?\n\ngetting out of the game will increase the number of blur";
                buttonKeluarPermainan.text = "YES";
                buttonBatalKeluar.text = "NO";
                lablePlayerLewat.text = "Player Skip";
                pesanPlayerLewat.text = "You didn't have a card to throw";
                buttonPlayerLewat.text = "SKIP";
                lableJumlahKartu.text = "Number Of Cards";
                lableJumlahKartuPlayer.text = "You";
                lableJumlahKartuLawan1.text = "Opponent1";
                lableJumlahKartuLawan2.text = "Opponent2";
                lableJumlahKartuLawan3.text = "Opponent3";
                buttonLanjutJumlahKartu.text = "NEXT";
                lableJumlahRT.text = "Number Of RT Lines";
                lableRTPlayer.text = "You";
                lableRTLawan1.text = "Opponent1";
                lableRTLawan2.text = "Opponent2";
                lableRTLawan3.text = "Opponent3";
                buttonLanjutJumlahRT.text = "NEXT";
                lablePermainanBerakhir.text = "Game Ends";
                lablePemenang.text = "Winner";
                lableKalah.text = "RT (lose)";
                buttonMainLagi.text = "PLAY AGAIN";
                break;
            // Unlike the English case, the Indonesian quit and skip messages carry extra \n
            // breaks, so their line layout differs per language.
            case 1:
                lableLawan1.text = "Lawan1";
                lableLawan2.text = "Lawan2";
                lableLawan3.text = "Lawan3";
                lableLiveRTPlayer.text = "Kamu";
                lableLiveRTLawan1.text = "Lawan1";
                lableLiveRTLawan2.text = "Lawan2";
                lableLiveRTLawan3.text = "Lawan3";
                lableKeluarPermainan.text = "KELUAR";
                pesanKeluarPermainan.text = "Apakah anda yakin ingin\nkeluar dari permainan?\n\nKeluar dari permainan akan menambah jumlah kabur";
                buttonKeluarPermainan.text = "KELUAR";
                buttonBatalKeluar.text = "BATAL";
                lablePlayerLewat.text = "Player Lewat";
                pesanPlayerLewat.text = "Kamu tidak memiliki kartu\nuntuk di lempar";
                buttonPlayerLewat.text = "LEWAT";
                lableJumlahKartu.text = "Jumlah Angka Kartu";
                lableJumlahKartuPlayer.text = "Kamu";
                lableJumlahKartuLawan1.text = "Lawan1";
                lableJumlahKartuLawan2.text = "Lawan2";
                lableJumlahKartuLawan3.text = "Lawan3";
                buttonLanjutJumlahKartu.text = "LANJUT";
                lableJumlahRT.text = "Jumlah Perhitungan RT";
                lableRTPlayer.text = "Kamu";
                lableRTLawan1.text = "Lawan1";
                lableRTLawan2.text = "Lawan2";
                lableRTLawan3.text = "Lawan3";
                buttonLanjutJumlahRT.text = "LANJUT";
                lablePermainanBerakhir.text = "Permainan Berakhir";
                lablePemenang.text = "Pemenang Permainan";
                lableKalah.text = "RT Terpilih";
                buttonMainLagi.text = "MAIN LAGI";
                break;
        }
    }
}
