/*
 * Reaches the world map as a player would: OnTheMap adds a player through the main menu's name
 * entry, rewrites that player's file with the given digits, then clicks Play, so the map reads
 * those digits. Tests then click, scroll and pass frames through the host and check
 * GameManager.stanjeIgreGameManager, objects found by name and the host's printed output, such as
 * a scene loading or the game quitting. 95020 is the map's own state, to which exit's No and an
 * album's Back return.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>The world map's jobs, from the main menu's Play, through GameManager and Mapa as the host joins them.</summary>
public class MapTests
{
    /// <summary>A player added through the menu, its file then given the digits, and the map opened with Play.</summary>
    static UnityPlayer OnTheMap(params (int offset, string digits)[] values)
    {
        string dir = MapaTests.NewDir();
        UnityPlayer p = new UnityPlayer(dir);
        p.LoadScene(0);
        p.Command("frames 20");
        p.Command("set unosImenaIgraca Ana");
        p.Command("click mustraOK[0](Clone)");
        p.Command("frames 20");
        // Written after OK has made the new all-'0' Player1.text and before Play, so these digits
        // replace its zeros before the map reads them.
        MapaTests.PlayerFile(dir, values);
        p.Command("click mustraGlavniMeniPlay[0](Clone)");
        p.Command("frames 20");
        return p;
    }

    /// <summary>
    /// All active objects with the exact name, so Single and Empty also catch duplicates.
    /// </summary>
    static GameObject[] Active(string name) => SceneManager.objects.Where(go => go.activeInHierarchy && go.name == name).ToArray();

    /// <summary>
    /// Adds 1024 and 576 to world coordinates, so world (0, 0) is clicked at (1024, 576).
    /// </summary>
    static string Click(UnityPlayer p, float worldX, float worldY) => p.Command("click " + (worldX + 1024) + " " + (worldY + 576));

    [Fact]
    public void Play_opens_the_map_with_stars_and_score_from_the_player_file()
    {
        // Entry 0 finished with all anchors; 123 points for entry 0 and 1000 for entry 1.
        OnTheMap((200, "11"), (1000, "0000123"), (1010, "0001000"));

        Assert.Equal(95020, GameManager.stanjeIgreGameManager);
        Assert.Single(Active("mustraMapaZvezdica1(Clone)"));
        Assert.Single(Active("mustraMapaZvezdica3(Clone)"));
        Assert.Empty(Active("mustraMapaZvezdica2(Clone)"));
        // 123 and 1000 add to 1123, printed as 1, the thousands separator, then 123.
        Assert.Equal("1" + GameManager.stringZaLokalizacijuHiljada + "123", UnityPlayer.Find<Mapa>().ispisScoreGame.text);
    }

    [Fact]
    public void Only_reached_levels_are_selected_and_the_wheel_moves_the_map()
    {
        // Highest played entry 30: level 30 can be selected, while a click on level 31 leaves the
        // selection at 30.
        UnityPlayer p = OnTheMap((20, "030"));
        Mapa mapa = UnityPlayer.Find<Mapa>();
        GameObject[] levels = SceneManager.objects.Where(go => go.name.StartsWith("mustraMapaNivo")).ToArray();

        Click(p, levels[30].transform.position.x, levels[30].transform.position.y);
        Assert.Equal(30, mapa.currentPlayerIzabraniLevel);
        Click(p, levels[31].transform.position.x, levels[31].transform.position.y);
        Assert.Equal(30, mapa.currentPlayerIzabraniLevel);

        float before = levels[0].transform.position.y;
        p.Command("scroll 1");
        // One wheel step moves the map's levels 50 units down.
        Assert.Equal(before - 50, levels[0].transform.position.y);
    }

    [Fact]
    public void The_introduction_shows_once_then_the_level_loads()
    {
        UnityPlayer p = OnTheMap();

        p.Command("click mustraPlay[0](Clone)");
        p.Command("frames 20");
        // The first Play on entry 0 shows its introduction, 95502, before any scene loads.
        Assert.Equal(95502, GameManager.stanjeIgreGameManager);
        Assert.Equal(GameManager.stringoviZaObjasnjenLevel01[0], UnityPlayer.Find<Mapa>().textUMenijuObjasnjenLevel[0].text);

        p.Command("click mustraObjasnjenLevelOK[0](Clone)");
        string printed = p.Command("frames 20");
        Assert.Contains("scene 2 loaded", printed);
        Assert.NotNull(UnityPlayer.Find<Level01>());

        // Relaunched on the same data directory, Play gives 95030 instead of 95502, so the shown
        // introduction was remembered.
        p = new UnityPlayer(Application.persistentDataPath);
        p.LoadScene(0);
        p.Command("click mustraGlavniMeniPlay[0](Clone)");
        p.Command("frames 20");
        p.Command("click mustraPlay[0](Clone)");
        Assert.Equal(95030, GameManager.stanjeIgreGameManager);
    }

    [Fact]
    public void A_saved_game_offers_continue_and_restart()
    {
        // Highest played entry 10, saved level 5 (entry 4), whose introduction was shown.
        UnityPlayer p = OnTheMap((20, "010"), (23, "005"), (52, "1"));

        p.Command("click mustraPlay[0](Clone)");
        p.Command("frames 20");
        // A saved level shows the continue-or-restart menu, 95110, with the second map text.
        Assert.Equal(95110, GameManager.stanjeIgreGameManager);
        Assert.Equal(UnityPlayer.Find<GameManager>().stringoviZaMapa[1], UnityPlayer.Find<Mapa>().textUMeniju[1].text);

        p.Command("click mustraMapaContinue[0](Clone)");
        Assert.Contains("scene 6 loaded", p.Command("frames 20"));
    }

    // State 101000 loads the first level's scene, 2.
    [Fact]
    public void A_load_state_loads_its_scene_once()
    {
        UnityPlayer p = new UnityPlayer(MapaTests.PlayerFile(MapaTests.NewDir()));
        p.LoadScene(0);
        GameManager.stanjeIgreGameManager = 101000;

        // The first frame loads scene 2; three more frames print no load, so the state does not
        // trigger it again.
        Assert.Contains("scene 2 loaded", p.Command("frames 1"));
        Assert.DoesNotContain("loaded", p.Command("frames 3"));
    }

    [Theory]
    [InlineData("mustraMeniZaZivotinje[0](Clone)", "mustraZivotinje", "mustraZivotinja[1](Clone)", "mustraZivotinjaSilueta[2](Clone)", 10)]
    [InlineData("mustraMeniZaBrodove[0](Clone)", "mustraBrodovi", "mustraBrodovi[0](Clone)", "mustraBrodoviSilueta[1](Clone)", 5)]
    [InlineData("mustraMeniZaSlike[0](Clone)", "mustraSlike", "mustraSlike[0](Clone)", "mustraSlikeSilueta[1](Clone)", 15)]
    public void An_album_shows_what_was_found_pages_within_bounds_and_closes(string button, string album, string found, string notFound, int pages)
    {
        // Two animals and one ship of entry 0; pictures unlocked: (1 + 1) / 2 = 1.
        UnityPlayer p = OnTheMap((20, "001"), (201, "12"));

        p.Command("click " + button);
        p.Command("frames 20");
        Assert.Single(Active(found));
        Assert.Single(Active(notFound));
        Assert.Empty(Active(album + "StrelicaPrevious[0](Clone)"));

        // pages - 1 clicks on Next reach the last page, where Next is gone and Previous shown.
        for (int i = 1; i < pages; i++) { p.Command("click " + album + "StrelicaNext"); }
        Assert.Empty(Active(album + "StrelicaNext[0](Clone)"));
        Assert.Single(Active(album + "StrelicaPrevious[0](Clone)"));

        p.Command("click " + album + "Back");
        p.Command("frames 20");
        // Back returns to the map state.
        Assert.Equal(95020, GameManager.stanjeIgreGameManager);
    }

    [Fact]
    public void Exit_from_the_map_no_returns_yes_quits()
    {
        UnityPlayer p = OnTheMap();

        // No goes back to the map state; Yes prints that the game quits.
        p.Command("click mustraMapaExit");
        p.Command("frames 20");
        p.Command("click mustraPodMeniExitNo");
        p.Command("frames 20");
        Assert.Equal(95020, GameManager.stanjeIgreGameManager);

        p.Command("click mustraMapaExit");
        p.Command("frames 20");
        Assert.Contains("the game quits", p.Command("click mustraPodMeniExitYes"));
    }
}
