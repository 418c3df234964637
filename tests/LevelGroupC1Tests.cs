using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Level02, Level04, Level06, Level07 (build scenes 4, 8, 12, 14): their start, the sparkles at the port to
// the hidden background, and the animals album opened from the level.
public class LevelGroupC1Tests
{
    const BindingFlags SVA = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // Group 0 has 3 animals found, group 1 one (digits at 202 + 3i, i even).
    static UnityPlayer Pokreni(int scene, out MonoBehaviour level, string nivo)
    {
        UnityPlayer p = new UnityPlayer(MapaTests.PlayerFile(MapaTests.NewDir(), (202, "3"), (208, "1")));
        p.LoadScene(scene);
        level = SceneManager.objects.Select(go => go.GetComponent<MonoBehaviour>()).First(s => s != null && s.GetType().Name == nivo);
        return p;
    }

    static GameObject[] Aktivni(string ime) => SceneManager.objects.Where(go => go.activeInHierarchy && go.name.StartsWith(ime)).ToArray();

    // Indexes of the active clones of a prefab array, e.g. 4 for "mustraZivotinjeAlbumSilueta[4](Clone)".
    static int[] Indeksi(string mustra) => Aktivni(mustra + "[").Select(go => int.Parse(go.name.Substring(mustra.Length + 1).Split(']')[0])).ToArray();

    [Theory]
    [InlineData(4, "Level02")]
    [InlineData(8, "Level04")]
    [InlineData(12, "Level06")]
    [InlineData(14, "Level07")]
    public void Level_starts_with_its_album_hidden_and_sparkles_after_20_seconds(int scene, string nivo)
    {
        UnityPlayer p = Pokreni(scene, out MonoBehaviour level, nivo);
        Text textScore = (Text)level.GetType().GetField("textScore").GetValue(level);
        Assert.Equal("0", textScore.text);
        Assert.Single(Aktivni("mustraAlbumZivotinja"));
        Assert.Single(Aktivni("mustraZoomIn"), z => z.transform.position.x == 928);
        Assert.Empty(Aktivni("mustraZivotinjeAlbum"));
        Assert.Empty(Aktivni("mustraBrodoviAlbum"));
        GameObject[] zvezdice = SceneManager.objects.Where(go => go.name.StartsWith("mustraZvezdiceZaPortDoSkrivenePozadine")).ToArray();
        Assert.Equal(10, zvezdice.Length);

        int frames = 0;
        while (!zvezdice.Any(z => z.activeSelf))
        {
            p.Frame();
            frames++;
            Assert.True(frames * Time.deltaTime < 21f, "no sparkle after 21 s");
        }
        Assert.True(frames * Time.deltaTime > 20f);

        // The score keeps the zeros after the thousands separator.
        level.GetType().GetField("stringZaLokalizacijuHiljada").SetValue(level, ",");
        level.GetType().GetMethod("LokalizujPrikazTextScore").Invoke(level, new object[] { 12045 });
        Assert.Equal("12,045", textScore.text);
    }

    [Theory]
    [InlineData(4, "Level02")]
    [InlineData(8, "Level04")]
    [InlineData(12, "Level06")]
    [InlineData(14, "Level07")]
    public void Album_shows_found_animals_turns_pages_and_closes(int scene, string nivo)
    {
        UnityPlayer p = Pokreni(scene, out MonoBehaviour level, nivo);
        p.Command("click mustraAlbumZivotinja");
        p.Command("frames 10");

        // Pictures of the 4 found animals, silhouettes of the rest of the first page.
        Assert.Equal(Enumerable.Range(0, 4), Indeksi("mustraZivotinjeAlbum"));
        Assert.Equal(Enumerable.Range(4, 14), Indeksi("mustraZivotinjeAlbumSilueta"));
        Text[] imena = (Text[])level.GetType().GetField("ispisImenaZivotinja").GetValue(level);
        Assert.Equal("Hooded Butterflyfish", imena[0].text);
        Assert.Equal("", imena[4].text);
        Assert.Equal(0f, Aktivni("mustraZoomIn")[0].GetComponent<Renderer>().material.color.a);

        Assert.Empty(Aktivni("mustraZivotinjeStrelicaPrevious"));
        for (int i = 0; i < 9; i++)
        {
            p.Command("click mustraZivotinjeStrelicaNext");
        }
        Assert.Empty(Aktivni("mustraZivotinjeStrelicaNext"));
        Assert.Equal(Enumerable.Range(162, 18), Indeksi("mustraZivotinjeAlbumSilueta"));
        p.Command("click mustraZivotinjeStrelicaPrevious");
        Assert.Equal(Enumerable.Range(144, 18), Indeksi("mustraZivotinjeAlbumSilueta"));

        p.Command("click mustraZivotinjeBack");
        p.Command("frames 10");
        Assert.Empty(Aktivni("mustraZivotinjeAlbum"));
        Assert.Empty(Aktivni("mustraZivotinjeBack"));
        Assert.Equal(1f, Aktivni("mustraZoomIn")[0].GetComponent<Renderer>().material.color.a);
    }

    [Fact]
    public void No_sparkles_once_every_item_of_the_level_is_found()
    {
        UnityPlayer p = Pokreni(4, out MonoBehaviour level, "Level02");
        level.GetType().GetField("brojNadjenihPredmetaUOvomLevelu", SVA).SetValue(level, 15);
        GameObject[] zvezdice = SceneManager.objects.Where(go => go.name.StartsWith("mustraZvezdiceZaPortDoSkrivenePozadine")).ToArray();

        for (float t = 0; t < 25f; t += Time.deltaTime)
        {
            p.Frame();
            Assert.DoesNotContain(zvezdice, z => z.activeSelf);
        }
    }
}
