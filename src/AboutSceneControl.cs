using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
//========================================================
// class ini di gunakan untuk panel Keterangan
//========================================================          
public class AboutSceneControl : MonoBehaviour {

    //========================================================
    // variabel ini bertipe Text dan untuk kebutuhan Judul panel
    //========================================================
    public Text lableJudul;
    //========================================================
    // variabel ini bertipe Text dan untuk penjelasan Keterangan
    //========================================================    
    public Text penjelasan;

    // Use this for initialization
    //========================================================
    // method Start dapat dijalankan di awal program
    // memiliki tujuan untuk mengganti tulisan sesuai dengan bahasa yg di gunakan.
    // 0 bahasa inggris dan 1 bahasa indonesia
    //========================================================
    void Start ()
    {
        // Start runs once, so a language change made while this scene is open shows only after the
        // scene is reloaded. The saveAndLoadManager instance must already exist here, or this line
        // throws.
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            // Id 0 shows the English title and rules text.
            case 0:
                lableJudul.text = "About Domino RT-an";
                penjelasan.text = "Domino RT-an is a Domino game with original rules from Indonesia. This rule is very popular in Indonesia from teenagers to adults.\n\n" +
                    "The losing condition in this rule is the player who collects the line to make RT letters (7 lines) at the end of the round.\n" +
                    "- In quick play mode any player who does not have a card to throw, the number of his lines plus 1 line and the last player to throw the card minus 1 line every 1 player who can not throw the card.\n" +
                    "- In the long game mode the addition of lines is only done when the round ends. If the round ends by POLDAN, the player with the highest number added 1 line, when the round ended by GAPLE, then in 2 lines added.\n\n" +
                    "The winning condition in this game is the player with the least number of lines when the game ends.";
                break;
            // Id 1 shows the Indonesian title and rules text.
            case 1:
                lableJudul.text = "Tentang Gaple RT-an";
                penjelasan.text = "Gaple RT-an adalah permainan gaple dengan aturan asli dari Indonesia. Aturan ini sangat populer di Indonesia dari kalangan remaja hingga dewasa.\n\n" +
                    "Kondisi kalah dalam aturan ini adalah pemain yang mengumpulkan garis hingga membebtuk huruf RT (7 garis) pada saat ronde berakhir.\n" +
                    "- Pada mode permaian cepat setiap pemain yang tidak memiliki kartu untuk dilempar jumlah garis nya ditambah 1 garis dan pemain terakhir yang melempar kartu dikurangi 1 garis setiap 1 pemain yang tidak bisa melempar kartu.\n" +
                    "- Pada mode permainan lama penambahan garis hanya dilakukan saat ronde berakhir. Bila ronde berakhir POLDAN, pemain dengan jumlah angka terbanyak di tambah 1 garis, bila ronde berakhir GAPLE, maka di tambah 2 garis.\n\n" +
                    "Keadaan menang dalam permainan ini adalah pemain dengan jumlah garis paling sedikit saat permaian berakhir.";
                break;
            // Any id other than 0 or 1 leaves both Text fields with whatever the scene itself
            // holds.
            default:
                break;
        }
    }
	
	// Update is called once per frame
	//========================================================
	// Fungsi ini di jalankan per frame untuk memeriksa input user
	//========================================================	
	void Update ()
    {
        CheckUserInput();
    }

    //========================================================
    // Fungsi ini akan di jalankan bila user memencet tombol keyboard tertentu.
    // pada kasus ini bila di panggil maka fungsi akan pindah ke scene Menu
    //========================================================
    void CheckUserInput()
    {
        // GetKeyDown is true only in the frame the key goes down, so holding Escape loads the Menu
        // only once.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The click is started before the scene change. AudioControl survives scene loads, so
            // the one-shot can keep playing after Menu loads.
            AudioControl.audiocontrol.PlayClickSound();
            // The name must match a scene included in the build, or the load fails.
            SceneManager.LoadScene("Menu");
        }
    }
}
