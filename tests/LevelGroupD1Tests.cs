using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Level05 (scene 10) and Level20 (scene 28), started by the host from their scenes.</summary>
public class LevelGroupD1Tests
{
    /// <summary>A fresh launch whose Player1.text is a new player's file with one digit at 202 (animals of group 0).</summary>
    static UnityPlayer Launch(int scene, char animalsOfGroup0 = '0')
    {
        UnityPlayer p = new UnityPlayer(Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName()));
        char[] data = new string('0', 8000).ToCharArray();
        data[202] = animalsOfGroup0;
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "Player1.text"), new string(data));
        p.LoadScene(scene);
        return p;
    }

    static GameObject Obj(string name) => SceneManager.objects.First(go => go.name == name);

    static bool Active(string name) => Obj(name).activeSelf;

    [Theory]
    [InlineData(10)]
    [InlineData(28)]
    public void Level_starts_from_its_scene_with_its_buttons_and_the_album_hidden(int scene)
    {
        UnityPlayer p = Launch(scene);

        Assert.True(Active("mustraAlbumZivotinja[0](Clone)"));
        Assert.True(Active("mustraZoomIn[0](Clone)"));
        Assert.True(Active("mustraBackToMainMenu[0](Clone)"));
        Assert.True(Active("textScore"));
        Assert.False(Active("mustraPodlogaZaPrikazZivotinja(Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[0](Clone)"));
        p.Command("frames 300"); // nothing throws
    }

    [Theory]
    [InlineData(10)]
    [InlineData(28)]
    public void Album_shows_found_animals_as_pictures_with_names_and_back_closes_it(int scene)
    {
        UnityPlayer p = Launch(scene, '2'); // animals 0 and 1 found, 2 not

        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        Assert.True(Active("mustraZivotinjeAlbum[0](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[0](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[2](Clone)"));
        Assert.True(Active("mustraZivotinjeAlbumSilueta[2](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[18](Clone)")); // the next page
        Assert.Equal("Hooded Butterflyfish", Obj("ispisImenaZivotinja[0]").GetComponent<Text>().text);
        Assert.Equal("", Obj("ispisImenaZivotinja[2]").GetComponent<Text>().text);
        Assert.Equal(0f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);

        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");

        Assert.False(Active("mustraPodlogaZaPrikazZivotinja(Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[0](Clone)"));
        Assert.Equal(1f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }

    [Theory]
    [InlineData(10)]
    [InlineData(28)]
    public void Album_pages_have_no_previous_on_the_first_and_no_next_on_the_last(int scene)
    {
        UnityPlayer p = Launch(scene);
        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        Assert.False(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));
        for (int i = 0; i < 9; i++) { p.Command("click mustraZivotinjeStrelicaNext"); }

        Assert.False(Active("mustraZivotinjeStrelicaNext[0](Clone)"));
        Assert.True(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));
        Assert.True(Active("mustraZivotinjeAlbumSilueta[179](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[0](Clone)"));
    }

    // The stars of the port to the hidden background burst after 20 s counted only while it holds an item to find.
    [Theory]
    [InlineData(10, 0, true)]
    [InlineData(10, 15, false)]
    [InlineData(28, 0, true)]
    [InlineData(28, 15, false)]
    public void Stars_burst_only_while_the_hidden_background_holds_an_item(int scene, int nadjeno, bool expected)
    {
        UnityPlayer p = Launch(scene);
        MonoBehaviour level = Obj(scene == 10 ? "Level05" : "Level20").GetComponent<MonoBehaviour>();
        level.GetType().GetField("brojNadjenihPredmetaUOvomLevelu", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(level, nadjeno);

        Assert.Equal(expected, level.GetType().GetMethod("PostojiSkriveniPredmetUSkrivenojPozadini").Invoke(level, null));
        p.Command("frames 640");
        Assert.Equal(expected, SceneManager.objects.Any(go => go.name.StartsWith("mustraZvezdiceZaPortDoSkrivenePozadine") && go.activeSelf));
    }
}
