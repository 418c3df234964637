using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Level11 (build scene 18) and Level18 (build scene 26): start, port sparkles, hidden-item check and
/// the animals album, through the host.
/// </summary>
public class LevelGroupA2Tests
{
    // digits[k] is written at 202 + 6k: the number of animals found in group k.
    static UnityPlayer Pokreni(int scene, string digits = "")
    {
        string dir = Path.Combine(Path.GetTempPath(), "lvA2-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        char[] data = new string('0', 8000).ToCharArray();
        for (int k = 0; k < digits.Length; k++) { data[202 + 6 * k] = digits[k]; }
        File.WriteAllText(Path.Combine(dir, "Player1.text"), new string(data));
        UnityPlayer p = new UnityPlayer(dir);
        p.LoadScene(scene);
        return p;
    }

    static GameObject Obj(string name) => SceneManager.objects.FirstOrDefault(o => o.name == name);
    static bool Aktivan(string name) => Obj(name) != null && Obj(name).activeSelf;
    static int AktivneZvezdice() => SceneManager.objects.Count(o => o.activeSelf && o.name == "mustraZvezdiceZaPortDoSkrivenePozadine(Clone)");
    static MonoBehaviour Level(int scene) => scene == 18 ? UnityPlayer.Find<Level11>() : UnityPlayer.Find<Level18>();

    [Theory]
    [InlineData(18)]
    [InlineData(26)]
    public void LevelStartsShowsScoreAndSparklesThePortAfter20Seconds(int scene)
    {
        UnityPlayer p = Pokreni(scene);
        Assert.NotNull(Level(scene));
        Assert.Equal("0", Obj("textScore").GetComponent<Text>().text);
        Assert.True(Aktivan("mustraAlbumZivotinja[0](Clone)"));
        Assert.False(Aktivan("mustraPodlogaZaPrikazZivotinja(Clone)"));
        p.Command("frames 300");
        Assert.Equal(0, AktivneZvezdice());
        p.Command("frames 320");
        Assert.True(AktivneZvezdice() > 0);
    }

    [Theory]
    [InlineData(18)]
    [InlineData(26)]
    public void NoHiddenItemMeansNoCheckAndNoSparkles(int scene)
    {
        UnityPlayer p = Pokreni(scene);
        MonoBehaviour level = Level(scene);
        Func<bool> postoji = () => (bool)level.GetType().GetMethod("PostojiSkriveniPredmetUSkrivenojPozadini").Invoke(level, null);
        Assert.True(postoji());

        // no item placed in the hidden background (gdeSeNalaziPredmet 1)
        int[] gde = (int[])level.GetType().GetField("gdeSeNalaziPredmet", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(level);
        Array.Clear(gde);
        Assert.False(postoji());
        p.Command("frames 620");
        Assert.Equal(0, AktivneZvezdice());
    }

    [Theory]
    [InlineData(18)]
    [InlineData(26)]
    public void AlbumShowsFoundAnimalsPagesWithinBoundsAndCloses(int scene)
    {
        UnityPlayer p = Pokreni(scene, "21");
        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        // group 0: two of three found, group 1: one of three
        Assert.True(Aktivan("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Aktivan("mustraZivotinjeAlbumSilueta[1](Clone)"));
        Assert.False(Aktivan("mustraZivotinjeAlbum[2](Clone)"));
        Assert.True(Aktivan("mustraZivotinjeAlbumSilueta[2](Clone)"));
        Assert.True(Aktivan("mustraZivotinjeAlbum[3](Clone)"));
        Assert.True(Aktivan("mustraZivotinjeAlbumSilueta[4](Clone)"));
        Assert.Equal("White-throated Kingfisher", Obj("ispisImenaZivotinja[1]").GetComponent<Text>().text);
        Assert.Equal("", Obj("ispisImenaZivotinja[2]").GetComponent<Text>().text);
        Assert.False(Aktivan("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        for (int i = 0; i < 9; i++) { p.Command("click mustraZivotinjeStrelicaNext"); }
        Assert.False(Aktivan("mustraZivotinjeStrelicaNext[0](Clone)"));
        Assert.True(Aktivan("mustraZivotinjeAlbumSilueta[162](Clone)"));
        Assert.False(Aktivan("mustraZivotinjeAlbum[1](Clone)"));
        p.Command("click mustraZivotinjeStrelicaPrevious");
        Assert.True(Aktivan("mustraZivotinjeStrelicaNext[0](Clone)"));
        Assert.True(Aktivan("mustraZivotinjeAlbumSilueta[144](Clone)"));

        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");
        Assert.False(Aktivan("mustraPodlogaZaPrikazZivotinja(Clone)"));
        Assert.False(Aktivan("mustraZivotinjeAlbumSilueta[144](Clone)"));
        Assert.Equal(1f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }
}
