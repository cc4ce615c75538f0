using UnityEngine;
//========================================================
// class ini di gunakan untuk mengatur audio source
//========================================================
public class AudioControl : MonoBehaviour
{
    //========================================================
    // variabel ini bertipe static dan memiliki fungsi sebagai object yg di akses dari mana saja
    //========================================================
    public static AudioControl audiocontrol;
    //========================================================
    // variabel ini bertipe public dan di gunakan untuk audioclip
    //========================================================
    public AudioClip clickSound;
    /// <summary>
    /// Clip played by PlayDominoSound when a tile is thrown.
    /// </summary>
    public AudioClip dominoSound;
    //========================================================
    // variabel ini bertipe private dan di gunakan untuk komponen AudioSource
    //========================================================
    private AudioSource audioSource;

    // Use this for initialization
    //========================================================
    // Fungsi ini akan di panggil di awal yg di gunakan untuk mengatur suara agar tidak berubah-ubah
    //========================================================
    void Awake ()
    {
        //========================================================
        // bila audiocontrol masih null, object ini di jadikan object yg dapat di akses dari mana saja
        //========================================================
        if (audiocontrol == null)
        {
            // Only the first instance is kept across scene loads. It is marked before being
            // stored, so the static always points at the surviving object.
            DontDestroyOnLoad(this.gameObject);
            audiocontrol = this;
        }
        else if (audiocontrol != this)
        {
            // A scene opened again brings its own copy. That whole copy is destroyed so one
            // AudioSource serves every scene and sounds never play twice.
            Destroy(this.gameObject);
        }
    }
	
	// Use this for initialization
    //========================================================
    // Fungsi ini akan di panggil di awal dan di gunakan sebagai initialisasi
    //========================================================
	void Start ()
    {
        //========================================================
        // variabel yg bernilai komponen audiosource di set agar object ini dapan memainkan suara.
        //========================================================
        audioSource = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
    //========================================================
    // Fungsi ini akan di jalankan terus menerus.
    //========================================================
    void Update ()
    {
		
	}

    //========================================================
    // Fungsi ini di gunakan untuk memainkan suara klik
    //========================================================
    public void PlayClickSound()
    {
        //========================================================
        // bila kondisi terpenuhi maka proses pemainan suara di jalankan pada ini contoh nya adalah aktifkanSuara == true
        //========================================================
        if (SaveAndLoadManager.saveAndLoadManager.aktifkanSuara == true)
        {
            // The sound flag is read on every call, so switching sound off takes effect at once.
            // audioSource is assigned in Start, so a call before this object's Start, or with no
            // AudioSource attached, fails on null. PlayOneShot does not stop clips already
            // playing, so quick clicks overlap.
            audioSource.PlayOneShot(clickSound);
        }
    }

    //========================================================
    // Fungsi ini di gunakan untuk memainkan suara lempar
    //========================================================
    public void PlayDominoSound()
    {
        //========================================================
        // bila kondisi terpenuhi maka proses pemainan suara di jalankan pada ini contoh nya adalah aktifkanSuara == true
        //========================================================        
        if (SaveAndLoadManager.saveAndLoadManager.aktifkanSuara == true)
        {
            audioSource.PlayOneShot(dominoSound);
        }
    }
}
