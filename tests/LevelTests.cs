/*
 * Loads each level's build scene in the UnityPlayer host from a fresh player file, then checks
 * what the level starts with, its animals album and the sparkle at the hidden background's port.
 * Every test starts through Level, drives frames and clicks with text commands and finds objects
 * by name in SceneManager.objects. The two no-sparkle tests set private fields of a level through
 * reflection and share the NoSparkles check.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The twenty Level classes, each from the build scene that holds it, as the host loads it.</summary>
public class LevelTests
{
    /// <summary>
    /// Clone name of the sparkle objects; a level scene starts with ten of them, and the sparkle
    /// counts as shown once any of them is active.
    /// </summary>
    const string ZVEZDICA = "mustraZvezdiceZaPortDoSkrivenePozadine(Clone)";

    /// <summary>A fresh launch whose Player1.text holds the given digits, and the level's scene loaded.</summary>
    static UnityPlayer Level(int scene, params (int offset, string digits)[] values)
    {
        // The host is given the directory PlayerFile filled, so the level reads these digits over
        // an otherwise all-'0' Player1.text.
        UnityPlayer p = new UnityPlayer(MapaTests.PlayerFile(MapaTests.NewDir(), values));
        p.LoadScene(scene);
        return p;
    }

    /// <summary>
    /// Inactive objects match too; First throws when no object has the name, which fails the test.
    /// </summary>
    static GameObject Obj(string name) => SceneManager.objects.First(go => go.name == name);

    /// <summary>
    /// Any one active object with the name is enough.
    /// </summary>
    static bool Active(string name) => SceneManager.objects.Any(go => go.activeInHierarchy && go.name == name);

    /// <summary>
    /// Album is false for Level08, Level14 and Level16, which start without an active album or
    /// zoom-in button; the album theory below leaves out their scenes 15, 21 and 24.
    /// </summary>
    [Theory]
    [InlineData(2, typeof(Level01), true)]
    [InlineData(4, typeof(Level02), true)]
    [InlineData(6, typeof(Level03), true)]
    [InlineData(8, typeof(Level04), true)]
    [InlineData(10, typeof(Level05), true)]
    [InlineData(12, typeof(Level06), true)]
    [InlineData(14, typeof(Level07), true)]
    [InlineData(15, typeof(Level08), false)]
    [InlineData(16, typeof(Level09), true)]
    [InlineData(17, typeof(Level10), true)]
    [InlineData(18, typeof(Level11), true)]
    [InlineData(19, typeof(Level12), true)]
    [InlineData(20, typeof(Level13), true)]
    [InlineData(21, typeof(Level14), false)]
    [InlineData(23, typeof(Level15), true)]
    [InlineData(24, typeof(Level16), false)]
    [InlineData(25, typeof(Level17), true)]
    [InlineData(26, typeof(Level18), true)]
    [InlineData(27, typeof(Level19), true)]
    [InlineData(28, typeof(Level20), true)]
    public void The_level_starts_with_its_objects_and_score_and_sparkles_at_the_port_after_20_seconds(int scene, Type type, bool album)
    {
        UnityPlayer p = Level(scene);

        // GetComponent gives the first MonoBehaviour of the object named after the class, so that
        // first one must be the level script.
        Assert.IsType(type, Obj(type.Name).GetComponent<MonoBehaviour>());
        Assert.Equal(10, SceneManager.objects.Count(go => go.name == ZVEZDICA));
        Assert.Equal(album, Active("mustraAlbumZivotinja[0](Clone)"));
        Assert.Equal(album, Active("mustraZoomIn[0](Clone)"));
        Assert.False(Active("mustraPodlogaZaPrikazZivotinja(Clone)"));
        Assert.Equal("0", Obj("textScore").GetComponent<Text>().text);

        // 750 frames make the 25 s of NoSparkles, so 30 frames a second: after 590 frames (19.7 s)
        // no sparkle is active, after 620 (20.7 s) one is.
        p.Command("frames 590");
        Assert.False(Active(ZVEZDICA));
        p.Command("frames 30");
        Assert.True(Active(ZVEZDICA));
    }

    // The digit at 202 + 6k counts the animals found in group k (animals 3k to 3k + 2): animals 0 and 1 found.
    [Theory]
    [InlineData(2)]
    [InlineData(4)]
    [InlineData(6)]
    [InlineData(8)]
    [InlineData(10)]
    [InlineData(12)]
    [InlineData(14)]
    [InlineData(16)]
    [InlineData(17)]
    [InlineData(18)]
    [InlineData(19)]
    [InlineData(20)]
    [InlineData(23)]
    [InlineData(25)]
    [InlineData(26)]
    [InlineData(27)]
    [InlineData(28)]
    public void The_animals_album_opens_turns_pages_and_closes(int scene)
    {
        // With animals 0 and 1 found, animal 1 shows with its name while animal 2 shows only as a
        // silhouette with an empty name.
        UnityPlayer p = Level(scene, (202, "2"));

        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");
        Assert.True(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[2](Clone)"));
        Assert.True(Active("mustraZivotinjeAlbumSilueta[2](Clone)"));
        Assert.Equal("White-throated Kingfisher", Obj("ispisImenaZivotinja[1]").GetComponent<Text>().text);
        Assert.Equal("", Obj("ispisImenaZivotinja[2]").GetComponent<Text>().text);
        // The zoom-in button is fully transparent while the album is open; its alpha is back at 1
        // once Back closes it.
        Assert.Equal(0f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
        Assert.False(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        // Next moves to a page where animal 18 shows as a silhouette and page one's animals are
        // hidden; Previous shows only away from the first page.
        p.Command("click mustraZivotinjeStrelicaNext");
        Assert.True(Active("mustraZivotinjeAlbumSilueta[18](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.True(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        p.Command("click mustraZivotinjeStrelicaPrevious");
        Assert.True(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Active("mustraZivotinjeAlbumSilueta[18](Clone)"));
        Assert.False(Active("mustraZivotinjeStrelicaPrevious[0](Clone)"));

        // Ten frames pass after Back before the backdrop, page and Back button are checked as
        // gone.
        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");
        Assert.False(Active("mustraPodlogaZaPrikazZivotinja(Clone)"));
        Assert.False(Active("mustraZivotinjeAlbum[1](Clone)"));
        Assert.False(Active("mustraZivotinjeBack[0](Clone)"));
        Assert.Equal(1f, Obj("mustraZoomIn[0](Clone)").GetComponent<Renderer>().material.color.a);
    }

    /// <summary>25 s of frames with no sparkle at the port, once PostojiSkriveniPredmetUSkrivenojPozadini is false.</summary>
    static void NoSparkles(UnityPlayer p, MonoBehaviour level)
    {
        // The level's type varies, so the public method is found by name and invoked with no
        // arguments; it must return false before the frames run.
        Assert.False((bool)level.GetType().GetMethod("PostojiSkriveniPredmetUSkrivenojPozadini").Invoke(level, null));
        p.Command("frames 750");
        Assert.False(Active(ZVEZDICA));
    }

    [Fact]
    public void No_sparkles_while_no_item_is_placed_in_the_hidden_background()
    {
        UnityPlayer p = Level(2);
        Level01 level = UnityPlayer.Find<Level01>();
        // Array.Clear sets every entry of the private gdeSeNalaziPredmet array to 0, which this
        // test takes as no item placed.
        Array.Clear((int[])typeof(Level01).GetField("gdeSeNalaziPredmet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(level));

        NoSparkles(p, level);
    }

    [Fact]
    public void No_sparkles_once_every_item_of_the_level_is_found()
    {
        UnityPlayer p = Level(4);
        Level02 level = UnityPlayer.Find<Level02>();
        // The test treats a private found count of 15 as every item of Level02 found.
        typeof(Level02).GetField("brojNadjenihPredmetaUOvomLevelu", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(level, 15);

        NoSparkles(p, level);
    }
}
