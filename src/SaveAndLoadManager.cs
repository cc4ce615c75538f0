using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine;

/// <summary>
/// Persistent singleton that holds player stats and settings across scenes and reads and writes
/// them to one binary file.
/// </summary>
public class SaveAndLoadManager : MonoBehaviour
{
    public static SaveAndLoadManager saveAndLoadManager;

    [HideInInspector]
    public int jumlahMain, jumlahMenang, jumlahKalah, jumlahKabur, idBahasa;
    [HideInInspector]
    public string level, status;
    [HideInInspector]
    public bool aktifkanSuara = true, RTKilat = true;

    // Use this for initialization
    void Awake ()
	{
        // The first instance survives scene loads; later copies, such as when a scene with this
        // object is reloaded, destroy themselves.
        if (saveAndLoadManager == null)
        {
            DontDestroyOnLoad(gameObject);
            saveAndLoadManager = this;
            // Defaults here, in Awake, come before any Start, so LoadPlayerInfo overwrites them
            // when a save file exists, whichever Start loads it.
            RTKilat = true;
            aktifkanSuara = true;
        }
        else if (saveAndLoadManager != this)
        {
            Destroy(gameObject);
        }
    }

    void Start()
    {
        // Start runs once for the surviving instance, so the menu ad is asked for once per launch.
        MenuScript.munculIklan = true;
    }

    // Update is called once per frame
    void Update ()
	{
		
	}
    
    public void SavePlayerInfo()
    {
        BinaryFormatter bf = new BinaryFormatter();
        // File.Create truncates, so each save replaces the previous one completely.
        FileStream file = File.Create(Application.persistentDataPath + "/playerInfo.dat");

        PlayerData data = new PlayerData();
        data.jmlhMain = jumlahMain;
        data.jmlhMenang = jumlahMenang;
        data.jmlhKalah = jumlahKalah;
        data.jmlhKabur = jumlahKabur;
        data.lv = level;
        data.stat = status;

        data.aktfSuara = aktifkanSuara;
        data.RTKlt = RTKilat;

        data.idBhs = idBahasa;

        bf.Serialize(file, data);
        file.Close();
    }

    public void LoadPlayerInfo()
    {
        // With no save file the current field values remain, so counts start at zero and the
        // language at 0.
        if(File.Exists(Application.persistentDataPath + "/playerInfo.dat"))
        {
            BinaryFormatter bf = new BinaryFormatter();
            // The binder refuses any type but PlayerData in the stream, and deserialization then
            // throws; a save of a plain string passes it and fails the cast. A save that can't be
            // read keeps the current values.
            bf.Binder = new PlayerDataBinder();
            FileStream file = File.Open(Application.persistentDataPath + "/playerInfo.dat", FileMode.Open);
            PlayerData data;
            try
            {
                data = (PlayerData)bf.Deserialize(file);
            }
            catch (System.Exception e) when (e is SerializationException || e is System.InvalidCastException)
            {
                Debug.Log(e.Message);
                return;
            }
            finally
            {
                file.Close();
            }

            jumlahMain = data.jmlhMain;
            jumlahMenang = data.jmlhMenang;
            jumlahKalah = data.jmlhKalah;
            jumlahKabur = data.jmlhKabur;
            level = data.lv;
            status = data.stat;

            aktifkanSuara = data.aktfSuara;
            RTKilat = data.RTKlt;

            idBahasa = data.idBhs;
        }
    }

    public void DeleteAll()
    {
        File.Delete(Application.persistentDataPath + "/playerInfo.dat");
    }
}

/// <summary>
/// Field names and types are the stored format; renaming them stops older saves from loading their
/// values.
/// </summary>
[System.Serializable]
class PlayerData
{
    public int jmlhMain, jmlhMenang, jmlhKalah, jmlhKabur, idBhs;
    public string lv, stat;
    public bool aktfSuara, RTKlt;
}

/// <summary>
/// Limits deserialization to PlayerData by exact full name; every other type raises
/// SerializationException.
/// </summary>
sealed class PlayerDataBinder : SerializationBinder
{
    public override System.Type BindToType(string assemblyName, string typeName)
    {
        if (typeName == typeof(PlayerData).FullName)
        {
            return typeof(PlayerData);
        }
        throw new SerializationException("Unexpected type in save file: " + typeName);
    }
}
