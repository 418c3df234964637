using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>Level01 (scene 2) and Level03 (scene 6): the level's start, its animals album and the port's sparkles.</summary>
public class LevelGroupA1Tests
{
    /// <summary>A fresh launch with a player file holding the given digits, and the level's scene loaded.</summary>
    static UnityPlayer Level(int scene, params (int offset, string digits)[] values)
    {
        UnityPlayer p = new UnityPlayer(MapaTests.PlayerFile(MapaTests.NewDir(), values));
        p.LoadScene(scene);
        return p;
    }

    static GameObject Named(string name) => SceneManager.objects.First(go => go.name == name);

    static bool Active(string name) => SceneManager.objects.Any(go => go.activeInHierarchy && go.name == name);

    [Theory]
    [InlineData(2)]
    [InlineData(6)]
    public void The_level_starts_with_its_buttons_and_score_and_runs(int scene)
    {
        UnityPlayer p = Level(scene);

        p.Command("frames 300");

        Assert.True(Active("mustraAlbumZivotinja[0](Clone)"));
        Assert.True(Active("mustraZoomIn[0](Clone)"));
        Assert.True(Active("mustraBackToMainMenu[0](Clone)"));
        Assert.False(Active("mustraZivotinjeBack[0](Clone)"));
        Assert.Equal("0", Named("textScore").GetComponent<Text>().text);
    }

    // Digit 202 + 3i (even i) counts the animals found in group i / 2: "2" at 202 finds animals 0 and 1 of
    // page 0, "1" at 238 finds animal 18, the first of page 1.
    [Theory]
    [InlineData(2)]
    [InlineData(6)]
    public void The_album_shows_found_animals_turns_pages_within_bounds_and_closes(int scene)
    {
        UnityPlayer p = Level(scene, (202, "2"), (238, "1"));

        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        Assert.True(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.True(Active("mustraZivotinjeAlbumSilueta[2](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[2](Clone)"));
        Assert.Equal("White-throated Kingfisher", Named("ispisImenaZivotinja[1]").GetComponent<Text>().text);
        Assert.Equal("", Named("ispisImenaZivotinja[2]").GetComponent<Text>().text);
        Assert.Equal(0f, Named("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
        Assert.False(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        p.Command("click mustraZivotinjeStrelicaNext");
        Assert.True(Active("mustraZivotinjeAlbum[18](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.Equal("Grey Heron", Named("ispisImenaZivotinja[0]").GetComponent<Text>().text);
        for (int i = 0; i < 8; i++) { p.Command("click mustraZivotinjeStrelicaNext"); }
        Assert.False(Active("mustraZivotinjeStrelicaNext[0](Clone)"));
        Assert.True(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));
        Assert.True(Active("mustraZivotinjeAlbumSilueta[179](Clone)"));

        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");
        Assert.False(Active("mustraZivotinjeBack[0](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[179](Clone)"));
        Assert.Equal(1f, Named("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }

    // The sparkles burst after 20 s (600 frames) only while PostojiSkriveniPredmetUSkrivenojPozadini holds.
    [Theory]
    [InlineData(2, typeof(Level01))]
    [InlineData(6, typeof(Level03))]
    public void Sparkles_mark_the_port_only_while_the_hidden_background_holds_an_item(int scene, Type type)
    {
        UnityPlayer p = Level(scene);
        MonoBehaviour level = Named(type.Name).GetComponent<MonoBehaviour>();
        MethodInfo postoji = type.GetMethod("PostojiSkriveniPredmetUSkrivenojPozadini");
        const string zvezdica = "mustraZvezdiceZaPortDoSkrivenePozadine(Clone)";

        Assert.True((bool)postoji.Invoke(level, null));
        p.Command("frames 605");
        Assert.True(Active(zvezdica));

        Array.Clear((int[])type.GetField("gdeSeNalaziPredmet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(level));
        Assert.False((bool)postoji.Invoke(level, null));
        p.Command("frames 650");
        Assert.False(Active(zvezdica));
    }
}
