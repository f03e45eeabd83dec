using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The game's texts by key, in the language the player chose (GlobalVar.Lang: 0 ru, 1 en). They come
/// from the table StreamingAssets/Local.csv, a line a key: "key;ru;en". A key that the table lacks, or
/// whose text is empty, reads as the key itself; generateKeys adds the keys asked for that the table
/// lacks, so that they can be translated.
/// </summary>
public class Local
{
    static Local instance;

    string path = Path.Combine(Application.streamingAssetsPath, "Local.csv");
    string[] languages;
    Dictionary<string, string[]> texts = new Dictionary<string, string[]>();
    List<string> missing = new List<string>();

    public static Local getInstance()
    {
        if (instance == null)
        {
            instance = new Local();
        }
        return instance;
    }

    Local()
    {
        string[] lines = File.ReadAllLines(path);
        languages = lines[0].Split(';');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] != "")
            {
                string[] row = lines[i].Split(';');
                texts[row[0]] = row;
            }
        }
    }

    public string getText(string key)
    {
        int lang = GameObject.Find("Global").GetComponent<GlobalVar>().Lang + 1;
        string[] row;
        if (texts.TryGetValue(key, out row))
        {
            if (lang < row.Length && row[lang] != "")
            {
                return row[lang];
            }
        }
        else if (!missing.Contains(key))
        {
            missing.Add(key);
        }
        return key;
    }

    public void generateKeys()
    {
        foreach (string key in missing)
        {
            string[] row = new string[languages.Length];
            row[0] = key;
            for (int i = 1; i < row.Length; i++)
            {
                row[i] = "";
            }
            texts[key] = row;
            File.AppendAllText(path, string.Join(";", row) + "\n");
        }
        missing.Clear();
    }
}
