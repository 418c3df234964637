using System.IO;
using UnityEngine;
using Xunit;

public class MapaTests
{
    /// <summary>A new player's file (8000 '0's) with the given digits written at their offsets.</summary>
    public static string PlayerFile(string dir, params (int offset, string digits)[] values)
    {
        char[] data = new string('0', 8000).ToCharArray();
        foreach ((int offset, string digits) in values) { digits.CopyTo(0, data, offset, digits.Length); }
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "Player1.text"), new string(data));
        return dir;
    }

    public static string NewDir() => Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());

    // Offsets 20-22 highest played entry, 23-25 saved level (1-based, 0 = none), 41-43 last played entry.
    [Theory]
    [InlineData("010", "000", "004", 4)]   // nothing saved: the last played entry
    [InlineData("010", "000", "030", 10)]  // nothing saved, last played past the highest: the highest
    [InlineData("010", "008", "004", 7)]   // a save: its entry, one below the 1-based saved level
    [InlineData("010", "025", "004", 10)]  // saved level above the highest played: the highest
    [InlineData("120", "000", "120", 119)] // past the last of the 120 entries: capped at 119
    public void UcitajIzFilePotrebnePodatke_selects_the_level_by_the_rules(string highest, string saved, string last, int selected)
    {
        Application.persistentDataPath = PlayerFile(NewDir(), (20, highest), (23, saved), (41, last));
        Mapa mapa = new GameObject().AddComponent<Mapa>();

        mapa.UcitajIzFilePotrebnePodatke(0);

        Assert.Equal(selected, mapa.currentPlayerIzabraniLevel);
        Assert.Equal(saved != "000" && selected == int.Parse(saved) - 1, mapa.PostojeSnimljeniPodaciOIgriUFileu());
    }
}
