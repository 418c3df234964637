using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// Level08, Level14, Level16: no album, so their start is the item table, the animals' data and the sparkles
// around the port to the hidden background.
public class LevelGroupBTests
{
    const string ZVEZDICA = "mustraZvezdiceZaPortDoSkrivenePozadine(Clone)";

    static GameObject[] Zvezdice() => SceneManager.objects.Where(go => go.name == ZVEZDICA).ToArray();

    // Build scenes 15, 21, 24 hold Level08, Level14, Level16; the port is where PreuzmiPocetnePozicijePredmeta puts it.
    [Theory]
    [InlineData(15, "Level08", 159f, -20.5f)]
    [InlineData(21, "Level14", 424.5f, -295f)]
    [InlineData(24, "Level16", -963f, 74f)]
    public void Level_starts_and_sparkles_at_its_port_after_20_seconds(int scene, string level, float portX, float portY)
    {
        UnityPlayer p = new UnityPlayer(MapaTests.NewDir());
        p.LoadScene(scene);
        Assert.Contains("textScore text: 0", p.Command("show"));
        GameObject[] zvezdice = Zvezdice();
        Assert.Equal(10, zvezdice.Length);

        int frames = 0;
        while (!zvezdice.Any(z => z.activeSelf))
        {
            p.Frame();
            frames++;
            Assert.True(frames * Time.deltaTime < 21f, "no sparkle after 21 s");
        }

        Assert.True(frames * Time.deltaTime > 20f);
        Vector3 zvezdica = zvezdice.First(z => z.activeSelf).transform.position;
        Assert.InRange(zvezdica.x, portX - 10, portX + 10);
        Assert.InRange(zvezdica.y, portY - 10, portY + 10);

        // The score keeps the zeros after the thousands separator.
        MonoBehaviour script = SceneManager.objects.Select(go => go.GetComponent<MonoBehaviour>()).First(s => s != null && s.GetType().Name == level);
        script.GetType().GetField("stringZaLokalizacijuHiljada").SetValue(script, ",");
        script.GetType().GetMethod("LokalizujPrikazTextScore").Invoke(script, new object[] { 12045 });
        Assert.Equal("12,045", ((Text)script.GetType().GetField("textScore").GetValue(script)).text);
    }

    [Fact]
    public void No_sparkles_once_no_item_lies_on_the_hidden_background()
    {
        UnityPlayer p = new UnityPlayer(MapaTests.NewDir());
        p.LoadScene(15);
        Level08 level = UnityPlayer.Find<Level08>();
        int[] gdeSeNalaziPredmet = (int[])typeof(Level08).GetField("gdeSeNalaziPredmet", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(level);
        Array.Clear(gdeSeNalaziPredmet);

        GameObject[] zvezdice = Zvezdice();

        for (float t = 0; t < 25f; t += Time.deltaTime)
        {
            p.Frame();
            Assert.DoesNotContain(zvezdice, z => z.activeSelf);
        }
    }
}
