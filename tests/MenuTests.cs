/*
 * Drives the main menu scene, 0, through the host: naming the first player, adding, switching and
 * deleting players, settings, how to play and exit. Run joins the printed output of several
 * commands for Contains checks, and relaunching with Application.persistentDataPath checks what
 * survives a restart. States seen are 10 just after a first load, 11 at the name entry, 1 at the
 * main menu and 110 on the players screen.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The main menu's jobs through GameManager and MenuScript as the host joins them.</summary>
public class MenuTests
{
    /// <summary>
    /// Select is lazy; string.Concat enumerates it once, so the commands run in order and their
    /// outputs are joined.
    /// </summary>
    static string Run(UnityPlayer p, params string[] commands) => string.Concat(commands.Select(p.Command));

    static UnityPlayer Launch(string dir)
    {
        UnityPlayer p = new UnityPlayer(dir);
        p.LoadScene(0);
        // On a first start the state is 10 right after loading and 11 after these ten frames.
        p.Command("frames 10");
        return p;
    }

    /// <summary>The name typed and OK clicked in the open name entry, then its fade-out.</summary>
    static void EnterName(UnityPlayer p, string name) => Run(p, "set unosImenaIgraca " + name, "click mustraOK", "frames 10");

    /// <summary>A first start with these players added, the players screen open.</summary>
    static UnityPlayer OnPlayersScreen(params string[] names)
    {
        UnityPlayer p = Launch(MapaTests.NewDir());
        EnterName(p, names[0]);
        Run(p, "click mustraGlavniMeniIgraci", "frames 10");
        // The first name goes into a first start's name entry; each further one comes through Add
        // Player.
        foreach (string name in names.Skip(1))
        {
            Run(p, "click mustraAddPlayer", "frames 10");
            EnterName(p, name);
        }
        return p;
    }

    /// <summary>
    /// Prefix match, so mustraOK also finds mustraOK[0](Clone); null when no active object matches.
    /// </summary>
    static GameObject Active(string name) => SceneManager.objects.FirstOrDefault(go => go.activeInHierarchy && go.name.StartsWith(name));

    /// <summary>
    /// Player files are numbered from 1 in the data directory of the latest launch.
    /// </summary>
    static string PlayerFile(int n) => Path.Combine(Application.persistentDataPath, "Player" + n + ".text");

    [Fact]
    public void First_start_asks_a_name_then_the_menu_starts_on_the_main_menu()
    {
        string dir = MapaTests.NewDir();
        UnityPlayer p = new UnityPlayer(dir);
        p.LoadScene(0);
        Assert.Equal(10, GameManager.stanjeIgreGameManager);

        p.Command("frames 10");
        EnterName(p, "Ana");

        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        // The new player's file is 8000 '0's, as MapaTests.PlayerFile writes with no digits.
        Assert.Equal(new string('0', 8000), File.ReadAllText(Path.Combine(dir, "Player1.text")));
        // A relaunch on the same directory starts at the main menu, so the name is not asked
        // again.
        new UnityPlayer(dir).LoadScene(0);
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
    }

    [Fact]
    public void OK_is_offered_only_once_a_name_is_typed()
    {
        UnityPlayer p = Launch(MapaTests.NewDir());

        // Before a name is typed OK is not active, the click is refused and the name entry stays.
        Assert.Contains("no active object named mustraOK", p.Command("click mustraOK"));
        Assert.Equal(11, GameManager.stanjeIgreGameManager);
        p.Command("set unosImenaIgraca A");
        Assert.NotNull(Active("mustraOK"));
    }

    [Fact]
    public void Players_are_added_and_switched_and_the_list_survives_a_restart()
    {
        UnityPlayer p = OnPlayersScreen("Ana", "Bob");
        // Adding Bob made him the active player, index 1, with his own Player2.text.
        Assert.Equal(1, UnityPlayer.Find<MenuScript>().VratiIndexAktivnogIgraca());
        Assert.True(File.Exists(PlayerFile(2)));

        p.Command("click textImenaIgraca[0]");
        Assert.Equal(0, UnityPlayer.Find<MenuScript>().VratiIndexAktivnogIgraca());

        // After a restart the active player is still Ana, index 0, and both names are listed.
        p = Launch(Application.persistentDataPath);
        string shown = Run(p, "click mustraGlavniMeniIgraci", "frames 10", "show");
        Assert.Equal(0, UnityPlayer.Find<MenuScript>().VratiIndexAktivnogIgraca());
        Assert.Contains("textImenaIgraca[0] text: Ana", shown);
        Assert.Contains("textImenaIgraca[1] text: Bob", shown);
    }

    [Fact]
    public void Delete_removes_the_active_player_and_keeps_names_and_files_in_step()
    {
        UnityPlayer p = OnPlayersScreen("Ana", "Bob", "Cid");
        File.WriteAllText(PlayerFile(3), "Cid's progress");
        p.Command("click textImenaIgraca[1]");

        string shown = Run(p, "click mustraDeletePlayer", "frames 10", "click mustraYes", "frames 10", "show");

        // Cid moves into index 1 and his file into Player2.text with its text kept; the active
        // index stays 1, now on Cid.
        Assert.Contains("textImenaIgraca[1] text: Cid", shown);
        Assert.DoesNotContain("Bob", shown);
        Assert.Equal("Cid's progress", File.ReadAllText(PlayerFile(2)));
        Assert.False(File.Exists(PlayerFile(3)));
        Assert.Equal(1, UnityPlayer.Find<MenuScript>().VratiIndexAktivnogIgraca());

        // The last of the list deleted: the active index moves onto the one before it.
        Run(p, "click mustraDeletePlayer", "frames 10", "click mustraYes", "frames 10");
        Assert.Equal(0, UnityPlayer.Find<MenuScript>().VratiIndexAktivnogIgraca());
        Assert.False(File.Exists(PlayerFile(2)));
    }

    [Fact]
    public void Cancel_deletes_nobody()
    {
        UnityPlayer p = OnPlayersScreen("Ana", "Bob");

        string shown = Run(p, "click mustraDeletePlayer", "frames 10", "click mustraNo", "frames 10", "show");

        // No returns to the players screen, 110.
        Assert.Equal(110, GameManager.stanjeIgreGameManager);
        Assert.Contains("textImenaIgraca[1] text: Bob", shown);
        Assert.True(File.Exists(PlayerFile(2)));
    }

    [Fact]
    public void The_last_player_cannot_be_deleted()
    {
        UnityPlayer p = OnPlayersScreen("Ana");

        Assert.Equal(110, GameManager.stanjeIgreGameManager);
        // With a single player, Delete is not offered.
        Assert.Contains("no active object named mustraDeletePlayer", p.Command("click mustraDeletePlayer"));
    }

    [Fact]
    public void Six_players_at_most()
    {
        UnityPlayer p = OnPlayersScreen("A", "B", "C", "D", "E", "F");

        Assert.True(File.Exists(PlayerFile(6)));
        // Six player files exist and Add Player is no longer offered.
        Assert.Contains("no active object named mustraAddPlayer", p.Command("click mustraAddPlayer"));
    }

    [Fact]
    public void Settings_reach_the_sound_and_the_screen_and_survive_a_restart()
    {
        UnityPlayer p = Launch(MapaTests.NewDir());
        EnterName(p, "Ana");

        // The slider sets the music volume and the mute toggle mutes the effects source now and
        // the music source after the restart.
        Run(p, "click mustraGlavniMeniSettings", "frames 10", "set sliderMuzika 0.25", "set toggleMute true", "set toggleFullScreen true");
        Assert.Equal(0.25f, SoundManager.instance.musicSource.volume);
        Assert.True(SoundManager.instance.efxSource.mute);
        Assert.True(Screen.fullScreen);
        Run(p, "click mustraRelaxedMode", "click mustraOK", "frames 10");
        Assert.Equal(1, GameManager.stanjeIgreGameManager);

        p = Launch(Application.persistentDataPath);
        Assert.Equal(0.25f, SoundManager.instance.musicSource.volume);
        Assert.True(SoundManager.instance.musicSource.mute);
        Run(p, "click mustraGlavniMeniSettings", "frames 10");
        // The marker sits at Relaxed Mode's height after the restart, so the chosen mode was
        // saved.
        Assert.Equal(Active("mustraRelaxedMode").transform.position.y, Active("mustraOznaka").transform.position.y);
    }

    [Fact]
    public void How_to_play_shows_its_eleven_rows_and_closes()
    {
        UnityPlayer p = Launch(MapaTests.NewDir());
        EnterName(p, "Ana");

        string shown = Run(p, "click mustraGlavniMeniHowToPlay", "frames 10", "show");
        // Row 10 is the eleventh, rows counting from 0.
        Assert.Contains("textMenija[10] text: drag the mouse to move around the location", shown);

        Run(p, "click mustraBack", "frames 10");
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        // Back leaves no row of the screen active.
        Assert.Null(Active("textMenija"));
    }

    [Fact]
    public void Exit_no_returns_to_the_main_menu_and_yes_quits()
    {
        UnityPlayer p = Launch(MapaTests.NewDir());
        EnterName(p, "Ana");

        Run(p, "click mustraGlavniMeniExit", "frames 10", "click mustraNo", "frames 10");
        Assert.Equal(1, GameManager.stanjeIgreGameManager);
        // No closes the exit question, leaving no No button active.
        Assert.Null(Active("mustraNo"));

        Assert.Contains("the game quits", Run(p, "click mustraGlavniMeniExit", "frames 10", "click mustraYes"));
    }
}
