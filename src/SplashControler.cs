/*
 * Splash scene: Start loads the save so the language id is ready, keeps the screen awake and
 * localizes the tap prompt; ShowButton reveals the continue button, and GoToMenu loads the Menu
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SplashControler : MonoBehaviour
{
    public GameObject buttonContinue;
    public Text buttonTapText;
    
	// Use this for initialization
	void Start ()
	{
        SaveAndLoadManager.saveAndLoadManager.LoadPlayerInfo();
        // The sleep timeout is a global Screen setting, so it stays in force in later scenes.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        switch (SaveAndLoadManager.saveAndLoadManager.idBahasa)
        {
            case 0:
                buttonTapText.text = "Tap To Continue";
                break;
            case 1:
                buttonTapText.text = "Sentuh Untuk Memulai";
                break;
        }
    }
	
	// Update is called once per frame
	void Update ()
	{
		
	}

    public void ShowButton()
    {
        buttonContinue.SetActive(true);
    }

    public void GoToMenu()
    {
        AudioControl.audiocontrol.PlayClickSound();
        SceneManager.LoadScene("Menu");
    }
}
