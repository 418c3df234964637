using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Level09, Level10 and Level12 (build scenes 16, 17 and 19) as the host runs them.
public class LevelGroupC2Tests
{
    /// <summary>A fresh launch whose Player1.text is a new player's file with the given digits.</summary>
    static UnityPlayer Launch(params (int offset, string digits)[] values)
    {
        return new UnityPlayer(MapaTests.PlayerFile(MapaTests.NewDir(), values));
    }

    static GameObject Obj(string name) => SceneManager.objects.First(go => go.name == name);

    static bool Shown(string name) => Obj(name).activeSelf;

    [Theory]
    [InlineData(16)]
    [InlineData(17)]
    [InlineData(19)]
    public void Level_starts_and_its_album_shows_found_animals_and_closes(int scene)
    {
        UnityPlayer p = Launch((202, "2"), (208, "3")); // group 0: two of three found, group 1: all three
        p.LoadScene(scene);
        p.Command("frames 300");
        Assert.True(Shown("mustraAlbumZivotinja[0](Clone)"));
        Assert.False(Shown("mustraZivotinjeAlbum[0](Clone)"));
        Assert.Equal("0", Obj("textScore").GetComponent<Text>().text);

        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        Assert.True(Shown("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Shown("mustraZivotinjeAlbumSilueta[1](Clone)"));
        Assert.False(Shown("mustraZivotinjeAlbum[2](Clone)"));
        Assert.True(Shown("mustraZivotinjeAlbumSilueta[2](Clone)"));
        Assert.True(Shown("mustraZivotinjeAlbum[5](Clone)"));
        Assert.Equal("Hooded Butterflyfish", Obj("ispisImenaZivotinja[0]").GetComponent<Text>().text);
        Assert.Equal("", Obj("ispisImenaZivotinja[2]").GetComponent<Text>().text);
        Assert.Equal(0f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);

        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");

        Assert.False(Shown("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Shown("mustraZivotinjeBack[0](Clone)"));
        Assert.Equal(1f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }

    [Theory]
    [InlineData(16)]
    [InlineData(17)]
    [InlineData(19)]
    public void Album_pages_stop_at_the_first_and_the_last(int scene)
    {
        UnityPlayer p = Launch();
        p.LoadScene(scene);
        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");
        Assert.False(Shown("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        for (int i = 0; i < 9; i++) { p.Command("click mustraZivotinjeStrelicaNext"); }

        Assert.False(Shown("mustraZivotinjeStrelicaNext[0](Clone)"));
        Assert.True(Shown("mustraZivotinjeStrelicaPrevious[0](Clone)"));
        Assert.True(Shown("mustraZivotinjeAlbumSilueta[179](Clone)"));
        Assert.False(Shown("mustraZivotinjeAlbumSilueta[161](Clone)"));
    }

    [Theory]
    [InlineData(16, 0, true)]
    [InlineData(16, 15, false)]
    [InlineData(17, 14, true)]
    [InlineData(17, 15, false)]
    [InlineData(19, 0, true)]
    [InlineData(19, 15, false)]
    public void Sparkles_come_after_20_seconds_only_while_an_item_is_left(int scene, int found, bool left)
    {
        UnityPlayer p = Launch();
        p.LoadScene(scene);
        MonoBehaviour level = Obj("Level" + (scene == 16 ? "09" : scene == 17 ? "10" : "12")).GetComponent<MonoBehaviour>();
        level.GetType().GetField("brojNadjenihPredmetaUOvomLevelu", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(level, found);

        p.Command("frames 610");

        Assert.Equal(left, level.GetType().GetMethod("PostojiSkriveniPredmetUSkrivenojPozadini").Invoke(level, null));
        Assert.Equal(left, SceneManager.objects.Any(go => go.activeSelf && go.name.StartsWith("mustraZvezdiceZaPortDoSkrivenePozadine")));
    }

    [Fact]
    public void Level09_score_above_999_gets_the_thousands_separator()
    {
        UnityPlayer p = Launch();
        p.LoadScene(16);
        Level09 level = UnityPlayer.Find<Level09>();

        level.LokalizujPrikazTextScore(12345);

        Assert.Equal("12.345", level.textScore.text);
    }
}
