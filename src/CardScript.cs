using UnityEngine;

//========================================================
// class ini di gunakan untuk pengaturan kartu disini
//========================================================
public class CardScript : MonoBehaviour {

    //========================================================
    // variabel ini di gunakan untuk mengatur nilai Atas kartu
    //========================================================
    public int topVal;

    //========================================================
    // variabel ini di gunakan untuk mengatur nilai Bawah kartu
    //========================================================
    public int bottomVal;

    //========================================================
    // variabel ini di gunakan untuk mengatur nilai balak kartu dalam gaple akan berguna kedepan nya
    //========================================================
    public bool isBalak;

    //========================================================
    // variabel ini di gunakan untuk menghitung indeks kartu yang di pegang pemain
    // fungsi adalah mempermudah dalam menjalakan game karna setiap indek kartu akan di rekam dan di jalankan jika pemain tersebut giliran nya
    //========================================================
    public int indexOnHand;

    //========================================================
    // Fungsi ini dapat di panggil jika player ingin melempar kartu nya
    //========================================================     
    public void ThrowPlayerCard()
    {
        // A tile fits an end when either half equals that end's value. Both flags are recomputed
        // on every throw, so a previous card's result never carries over. A tile can fit both
        // ends: 3|5 with leftVal 3 and rightVal 5 sets both true.
        if(topVal == GameControler.Instance.leftVal || bottomVal == GameControler.Instance.leftVal)
        {
            GameControler.Instance.leftSide = true;
        }
        else
        {
            GameControler.Instance.leftSide = false;
        }
        if(topVal == GameControler.Instance.rightVal || bottomVal == GameControler.Instance.rightVal)
        {
            GameControler.Instance.rightSide = true;
        }
        else
        {
            GameControler.Instance.rightSide = false;
        }
        //Pasein indexnya ke script game controller
        GameControler.Instance.indexOnHand = indexOnHand;

        //Jalanin proses selected
        GameControler.Instance.SelectedCard();
    }
}
