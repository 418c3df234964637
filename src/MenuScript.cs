/*
 * Builds every menu screen once from button prefabs and keeps all but the main menu hidden. Each
 * screen then offers small methods meant to be called in a fixed order: Aktiviraj shows it and
 * sets its texts, Zatamni starts it dark, SetTimeOfAnimationToZero resets its fade clock, and a
 * fade method runs each frame until it returns true. MouseOver and PritisnutoDugme handle input,
 * and a Back or Deaktiviraj method hides the screen again. Screens share backdrops and dialog
 * texts, so hiding one screen hides those shared pieces too. The player list and settings are
 * written back whole by SnimiIgraceIPodesavanja whenever a player is added, chosen or deleted or a
 * mode is saved.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

/// <summary>
/// The main menu and its screens (name entry, players, settings, how to play, exit), driven by
/// GameManager's states 1 to 990. The list of players (names, active player, timed or relaxed
/// mode) and the sound settings are kept in one text file, one value a line, beside the players'
/// Player&lt;n&gt;.text files.
/// </summary>
public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// Six slots: igraciDugmad 0 to 5 and textImenaIgraca are sized by it, and the add-player
    /// button hides once this many players exist.
    /// </summary>
    const int MAX_BROJ_IGRACA = 6;
    // A new player's progress file: 8000 '0' characters, which every reader takes for nothing played.
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    /// <summary>
    /// Appended to Application.persistentDataPath, hence the leading slash; the players' own files
    /// sit beside it as Player1.text and up.
    /// </summary>
    const string IME_FAJLA_IGRACA = "/MenuScript.text";
    // Redovi fajla: aktivni igrac, muzika, efekti, mute, full screen, zatim ime i mod za svakog igraca.
    const int BROJ_REDOVA_PODESAVANJA = 5;

    /// <summary>
    /// Length in seconds of every fade; Osvetljenje divides the elapsed time by it and Animiraj
    /// compares against it.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE = 0.25f;

    // Every screen puts its title at Y_NASLOVA and row i, buttons and controls of row i RAZMAK * i lower.
    const float Y_NASLOVA = 430.0f;
    /// <summary>
    /// Example: player slot i sits at Y_NASLOVA - RAZMAK * (i + 1), so slot 0 is at 350 and slot 5
    /// at -50, while settings rows 5 and 6 (30 and -50) hold the timed and relaxed buttons.
    /// </summary>
    const float RAZMAK = 80.0f;
    /// <summary>
    /// Y of the bottom row of buttons on the full-size screens: add, delete, back and OK.
    /// </summary>
    const float Y_DUGMADI = -450.0f;
    /// <summary>
    /// X of settings text rows 1 and up; their title stays centred, because PostaviTextove always
    /// puts row 0 at x 0.
    /// </summary>
    const float X_REDOVA_SETTINGS = -300.0f;
    /// <summary>
    /// X of the sliders, toggles and mode buttons; the mode marker sits 150 to the left, at 100.
    /// </summary>
    const float X_KONTROLA_SETTINGS = 250.0f;
    /// <summary>
    /// X of the marker beside the active player's slot.
    /// </summary>
    const float X_OZNAKE = -330.0f;
    /// <summary>
    /// Dialog layout: title at 150 and rows 70 apart, so the name field (row 2) sits at 150 - 2 *
    /// 70 = 10 and the dialog buttons at -110.
    /// </summary>
    const float Y_NASLOVA_DIJALOGA = 150.0f;
    const float RAZMAK_DIJALOGA = 70.0f;
    const float Y_DUGMADI_DIJALOGA = -110.0f;

    //Mustre: [0] izgled dugmeta, [1] izgled kada je mis iznad njega
    public GameObject mustraPozadinaGlavnogMenija;
    /// <summary>
    /// Each button array is the prefab pair described above; NapraviDugme instantiates [0] and
    /// MouseOver copies the sprite of [1].
    /// </summary>
    public GameObject[] mustraGlavniMeniIgraci;
    public GameObject[] mustraGlavniMeniPlay;
    public GameObject[] mustraGlavniMeniSettings;
    public GameObject[] mustraGlavniMeniHowToPlay;
    public GameObject[] mustraGlavniMeniExit;
    public GameObject mustraPozadinaPodMenija;
    /// <summary>
    /// Shared by the name-entry dialog and the yes/no dialog.
    /// </summary>
    public GameObject mustraPozadinaDijaloga;
    /// <summary>
    /// Cloned once for each of the six player slots.
    /// </summary>
    public GameObject[] mustraIgrac;
    public GameObject[] mustraAddPlayer;
    public GameObject[] mustraDeletePlayer;
    public GameObject[] mustraBack;
    public GameObject[] mustraOK;
    public GameObject[] mustraYes;
    public GameObject[] mustraNo;
    public GameObject[] mustraTimedMode;
    public GameObject[] mustraRelaxedMode;
    /// <summary>
    /// A single prefab cloned twice: once as the active-player marker and once as the settings mode
    /// marker.
    /// </summary>
    public GameObject mustraOznaka;

    // Canvas elements of the scene
    public Text[] textMenija = new Text[11];
    /// <summary>
    /// Shared by the name-entry, delete and exit dialogs, so setting one dialog's strings
    /// overwrites the others'.
    /// </summary>
    public Text[] textDijaloga = new Text[10];
    /// <summary>
    /// MenuUcitaj lays these over the slot buttons; PodMeniIfThisIsNotYouUpdate fills and hides
    /// them.
    /// </summary>
    public Text[] textImenaIgraca = new Text[MAX_BROJ_IGRACA];
    /// <summary>
    /// Read when OK is released in UnesiImeIgracaPomocuSubmit; its text becomes the new player's
    /// name exactly as typed.
    /// </summary>
    public InputField unosImenaIgraca;
    public Slider sliderMuzika;
    public Slider sliderEfekti;
    /// <summary>
    /// Drives the mute of both audio sources, though only the music source's mute is saved.
    /// </summary>
    public Toggle toggleMute;
    public Toggle toggleFullScreen;

    // Lista igraca; igrac i ima fajl Player(i+1).text
    List<string> imenaIgraca = new List<string>();
    // 0 timed, 1 relaxed mode
    List<int> timedRelaxedModIgraca = new List<int>();
    int indexAktivnogIgraca;
    /// <summary>
    /// 0 timed, 1 relaxed, as in timedRelaxedModIgraca; set by the mode buttons and copied to the
    /// active player by ActivePlayerTimedRelaxedModeChanged.
    /// </summary>
    int izabraniModUSettings;
    /// <summary>
    /// True between a press that landed on OK and the next release; a release anywhere clears it.
    /// </summary>
    bool dugmeOKPritisnuto;

    // Each screen: the objects it fades, and its buttons at index id - 1 (null where GameManager has no id).
    GameObject[] glavniMeniObjekti;
    GameObject[] glavniMeniDugmad;
    GameObject[] unosImenaObjekti;
    GameObject[] unosImenaDugmad;
    GameObject[] igraciObjekti;
    GameObject[] igraciDugmad;
    GameObject[] daNeObjekti;
    GameObject[] daNeDugmad;
    GameObject[] settingsObjekti;
    GameObject[] settingsDugmad;
    GameObject[] settingsKontrole;
    GameObject[] howToPlayObjekti;
    GameObject[] howToPlayDugmad;
    /// <summary>
    /// Moved onto the active player's row by PodMeniIfThisIsNotYouUpdate.
    /// </summary>
    GameObject oznakaAktivnogIgraca;
    /// <summary>
    /// Moved onto the timed or relaxed row by ActivePlayerTimedRelaxedModeChanged.
    /// </summary>
    GameObject oznakaModa;
    /// <summary>
    /// Maps each built button to its prefab pair, so MouseOver and MouseNotOver can swap between
    /// the normal and hover sprites.
    /// </summary>
    Dictionary<GameObject, GameObject[]> mustraDugmeta = new Dictionary<GameObject, GameObject[]>();

    /// <summary>
    /// Each screen keeps its own fade clock, reset by its SetTimeOfAnimationToZero method; the same
    /// clock serves both the fade-in and the fade-out.
    /// </summary>
    float glavniMeniTimeOfAnimation;
    float addPlayerTimeOfAnimation;
    float podMeniIfThisIsNotYouTimeOfAnimation;
    float podPodMeniAddPlayerTimeOfAnimation;
    float podPodMeniDeletePlayerTimeOfAnimation;
    float podMeniSettingsTimeOfAnimation;
    float podMeniHowToPlayTimeOfAnimation;
    float podMeniExitTimeOfAnimation;

    //-----------------------------------POCETAK-----------------------------------

    /// <summary>
    /// Runs on every load of the menu scene: reads the list, builds the screens and shows the main
    /// menu. 10 (name entry) when there is no player yet, else 1 (main menu).
    /// </summary>
    public int InitMenu()
    {
        // Must come first: it sets the sound sources and fills the lists that the return value is
        // judged on, and it uses SoundManager.instance.
        UcitajIgraceIPodesavanja();
        // Builds all screens; afterwards the main menu objects are the only ones left active.
        MenuUcitaj();
        // Needs the controls that MenuUcitaj has just collected in settingsKontrole.
        DeaktivirajSveKanvase();

        if (imenaIgraca.Count == 0)
        {
            return 10;
        }
        return 1;
    }

    void MenuUcitaj()
    {
        // The backdrop becomes glavniMeniObjekti[0], the slot that GlavniMeniZatamni recolours
        // with its own alpha.
        GameObject pozadinaGlavnogMenija = (GameObject)Instantiate(mustraPozadinaGlavnogMenija, new Vector3(0, 0, 0), Quaternion.identity);
        // Five buttons 150 apart, from 300 down to -300; PritisnutoDugme gives them ids 1
        // (players) to 5 (exit) in this order.
        glavniMeniDugmad = new GameObject[] {
            NapraviDugme(mustraGlavniMeniIgraci, 0, 300),
            NapraviDugme(mustraGlavniMeniPlay, 0, 150),
            NapraviDugme(mustraGlavniMeniSettings, 0, 0),
            NapraviDugme(mustraGlavniMeniHowToPlay, 0, -150),
            NapraviDugme(mustraGlavniMeniExit, 0, -300) };
        glavniMeniObjekti = new GameObject[] { pozadinaGlavnogMenija, glavniMeniDugmad[0], glavniMeniDugmad[1], glavniMeniDugmad[2], glavniMeniDugmad[3], glavniMeniDugmad[4] };

        // Players, settings and how to play never show at the same time and share one backdrop;
        // so do the three dialogs.
        GameObject pozadinaPodMenija = (GameObject)Instantiate(mustraPozadinaPodMenija, new Vector3(0, 0, 0), Quaternion.identity);
        // Because the backdrops are shared, hiding any of these screens with PrikaziObjekte also
        // hides the backdrop the others use.
        GameObject pozadinaDijaloga = (GameObject)Instantiate(mustraPozadinaDijaloga, new Vector3(0, 0, 0), Quaternion.identity);

        GameObject dugmeOK = NapraviDugme(mustraOK, 0, Y_DUGMADI_DIJALOGA);
        // OK is the dialog's only button, id 1.
        unosImenaDugmad = new GameObject[] { dugmeOK };
        unosImenaObjekti = new GameObject[] { pozadinaDijaloga, dugmeOK };
        unosImenaIgraca.transform.localPosition = new Vector3(0, Y_NASLOVA_DIJALOGA - 2 * RAZMAK_DIJALOGA, 0);

        // Ids 1-6 pick slots 0-5, 11 adds, 12 deletes, 13 goes back.
        igraciDugmad = new GameObject[13];
        // Slots 6 to 9 of igraciDugmad stay null, so add, delete and back keep ids 11, 12 and 13.
        for (int i = 0; i < MAX_BROJ_IGRACA; i++)
        {
            igraciDugmad[i] = NapraviDugme(mustraIgrac, 0, Y_NASLOVA - RAZMAK * (i + 1));
            // Each name text takes its slot button's position, so the name reads on the button.
            textImenaIgraca[i].transform.localPosition = igraciDugmad[i].transform.localPosition;
        }
        // Add, delete and back share the bottom row at x -400, 0 and 400.
        igraciDugmad[10] = NapraviDugme(mustraAddPlayer, -400, Y_DUGMADI);
        igraciDugmad[11] = NapraviDugme(mustraDeletePlayer, 0, Y_DUGMADI);
        igraciDugmad[12] = NapraviDugme(mustraBack, 400, Y_DUGMADI);
        // Its Y is set later by PodMeniIfThisIsNotYouUpdate.
        oznakaAktivnogIgraca = (GameObject)Instantiate(mustraOznaka, new Vector3(X_OZNAKE, 0, 0), Quaternion.identity);
        // Lists only the built objects: unlike MouseNotOver, PrikaziObjekte and Oboji do not skip
        // nulls.
        igraciObjekti = new GameObject[] { pozadinaPodMenija, igraciDugmad[0], igraciDugmad[1], igraciDugmad[2], igraciDugmad[3], igraciDugmad[4], igraciDugmad[5],
            igraciDugmad[10], igraciDugmad[11], igraciDugmad[12], oznakaAktivnogIgraca };

        // Delete and exit: 1 yes, 2 no.
        daNeDugmad = new GameObject[] { NapraviDugme(mustraYes, -256, Y_DUGMADI_DIJALOGA), NapraviDugme(mustraNo, 256, Y_DUGMADI_DIJALOGA) };
        // The same yes/no pair serves both delete player and exit.
        daNeObjekti = new GameObject[] { pozadinaDijaloga, daNeDugmad[0], daNeDugmad[1] };

        // 1 timed, 2 relaxed mode, 5 OK; the rows 1-6 of the screen name the controls beside them.
        settingsDugmad = new GameObject[] {
            NapraviDugme(mustraTimedMode, X_KONTROLA_SETTINGS, Y_NASLOVA - RAZMAK * 5),
            NapraviDugme(mustraRelaxedMode, X_KONTROLA_SETTINGS, Y_NASLOVA - RAZMAK * 6),
            null,
            null,
            NapraviDugme(mustraOK, 0, Y_DUGMADI) };
        // Placed at x 100, 150 left of the mode buttons; its Y follows the chosen mode.
        oznakaModa = (GameObject)Instantiate(mustraOznaka, new Vector3(X_KONTROLA_SETTINGS - 150, 0, 0), Quaternion.identity);
        // The sliders and toggles are kept apart in settingsKontrole, so PodMeniSettingsOK can
        // hide them alone; Oboji never fades them.
        settingsObjekti = new GameObject[] { pozadinaPodMenija, settingsDugmad[0], settingsDugmad[1], settingsDugmad[4], oznakaModa };
        settingsKontrole = new GameObject[] { sliderMuzika.gameObject, sliderEfekti.gameObject, toggleMute.gameObject, toggleFullScreen.gameObject };
        for (int i = 0; i < 4; i++)
        {
            // Rows 1 to 4: music at 350, effects at 270, mute at 190 and full screen at 110, each
            // level with the text row PostaviTextove puts at the same Y.
            settingsKontrole[i].transform.localPosition = new Vector3(X_KONTROLA_SETTINGS, Y_NASLOVA - RAZMAK * (i + 1), 0);
        }

        // 3 closes.
        howToPlayDugmad = new GameObject[] { null, null, NapraviDugme(mustraBack, 0, Y_DUGMADI) };
        howToPlayObjekti = new GameObject[] { pozadinaPodMenija, howToPlayDugmad[2] };

        // Leaves the main menu as the only screen shown after building.
        PrikaziObjekte(igraciObjekti, false);
        PrikaziObjekte(unosImenaObjekti, false);
        PrikaziObjekte(daNeObjekti, false);
        PrikaziObjekte(settingsObjekti, false);
        PrikaziObjekte(howToPlayObjekti, false);
    }

    GameObject NapraviDugme(GameObject[] mustra, float x, float y)
    {
        // Every button starts with the normal look, prefab [0].
        GameObject dugme = (GameObject)Instantiate(mustra[0], new Vector3(x, y, 0), Quaternion.identity);
        mustraDugmeta[dugme] = mustra;
        return dugme;
    }

    /// <summary>
    /// Hides every text and control of the menu's canvases.
    /// </summary>
    public void DeaktivirajSveKanvase()
    {
        // Hides texts and controls only; MenuUcitaj has already hidden the screens' sprite
        // objects.
        PrikaziTextove(textMenija, false);
        PrikaziTextove(textDijaloga, false);
        PrikaziTextove(textImenaIgraca, false);
        unosImenaIgraca.gameObject.SetActive(false);
        PrikaziObjekte(settingsKontrole, false);
    }

    //-----------------------------------IGRACI I FAJL-----------------------------------

    string PutanjaFajlaIgraca(int index)
    {
        // Slot index 0 maps to Player1.text, so a slot's file number is its index plus one.
        return Application.persistentDataPath + "/Player" + (index + 1) + ".text";
    }

    void UcitajIgraceIPodesavanja()
    {
        string putanja = Application.persistentDataPath + IME_FAJLA_IGRACA;
        // A first start has no file: the lists stay empty, the sound sources and screen keep their
        // current settings, and InitMenu returns 10.
        if (!File.Exists(putanja))
        {
            return;
        }

        string[] red = File.ReadAllLines(putanja);
        indexAktivnogIgraca = int.Parse(red[0]);
        SoundManager.instance.musicSource.volume = float.Parse(red[1], CultureInfo.InvariantCulture);
        SoundManager.instance.efxSource.volume = float.Parse(red[2], CultureInfo.InvariantCulture);
        // The one saved mute line is applied to both sources.
        SoundManager.instance.musicSource.mute = bool.Parse(red[3]);
        SoundManager.instance.efxSource.mute = bool.Parse(red[3]);
        Screen.fullScreen = bool.Parse(red[4]);
        for (int i = BROJ_REDOVA_PODESAVANJA; i + 1 < red.Length; i += 2)
        {
            imenaIgraca.Add(red[i]);
            timedRelaxedModIgraca.Add(int.Parse(red[i + 1]));
        }
    }

    void SnimiIgraceIPodesavanja()
    {
        List<string> red = new List<string>();
        // Same order as the reader expects; WriteAllLines replaces the whole file each time.
        red.Add(indexAktivnogIgraca.ToString());
        red.Add(SoundManager.instance.musicSource.volume.ToString(CultureInfo.InvariantCulture));
        red.Add(SoundManager.instance.efxSource.volume.ToString(CultureInfo.InvariantCulture));
        // Only the music source's mute is written; on load, both sources take it back.
        red.Add(SoundManager.instance.musicSource.mute.ToString());
        red.Add(Screen.fullScreen.ToString());
        for (int i = 0; i < imenaIgraca.Count; i++)
        {
            red.Add(imenaIgraca[i]);
            red.Add(timedRelaxedModIgraca[i].ToString());
        }
        File.WriteAllLines(Application.persistentDataPath + IME_FAJLA_IGRACA, red);
    }

    void DodajIgraca(string ime)
    {
        // Names are not checked, so a duplicate is kept as a separate player.
        imenaIgraca.Add(ime);
        // A new player starts in timed mode.
        timedRelaxedModIgraca.Add(0);
        // The new player becomes active, so its file number equals the new player count.
        indexAktivnogIgraca = imenaIgraca.Count - 1;
        // Creates or overwrites that PlayerN.text with blank progress before the list is saved.
        // Example: the third player gets Player3.text.
        File.WriteAllText(PutanjaFajlaIgraca(indexAktivnogIgraca), new string('0', BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA));
        SnimiIgraceIPodesavanja();
    }

    public int VratiIndexAktivnogIgraca()
    {
        return indexAktivnogIgraca;
    }

    /// <summary>
    /// Every player goes on from the map (1); the player's progress is in its own file.
    /// </summary>
    public int VratiActivePlayerCurrentStanjeIgre()
    {
        return 1;
    }

    public void PostaviNovogAktivnogIgraca(int indexIgraca)
    {
        // The index is used as given; the file and the marker follow it at once.
        indexAktivnogIgraca = indexIgraca;
        SnimiIgraceIPodesavanja();
        PodMeniIfThisIsNotYouUpdate();
    }

    //-----------------------------------ZAJEDNICKO ZA SVE EKRANE-----------------------------------

    void PrikaziObjekte(GameObject[] objekti, bool prikazi)
    {
        for (int i = 0; i < objekti.Length; i++)
        {
            objekti[i].SetActive(prikazi);
        }
    }

    void PrikaziTextove(Text[] tekstovi, bool prikazi)
    {
        for (int i = 0; i < tekstovi.Length; i++)
        {
            tekstovi[i].gameObject.SetActive(prikazi);
        }
    }

    void PostaviTextove(Text[] tekstovi, string[] stringovi, int fontSizeNaslov, int fontSizeText, float x, float y, float razmak)
    {
        // Only as many rows as there are strings are shown and set; the rest keep their state, so
        // stringovi must not be longer than tekstovi.
        for (int i = 0; i < stringovi.Length; i++)
        {
            tekstovi[i].gameObject.SetActive(true);
            tekstovi[i].text = stringovi[i];
            if (i == 0)
            {
                tekstovi[i].fontSize = fontSizeNaslov;
                // Row 0 is the title, centred at x 0; every row gets z 1.
                tekstovi[i].transform.localPosition = new Vector3(0, y, 1);
            }
            else
            {
                tekstovi[i].fontSize = fontSizeText;
                // Example in settings: row 1 at (-300, 350), row 2 at (-300, 270).
                tekstovi[i].transform.localPosition = new Vector3(x, y - razmak * i, 1);
            }
        }
    }

    void Oboji(GameObject[] objekti, float color, float alpha)
    {
        for (int i = 0; i < objekti.Length; i++)
        {
            // Sets one grey level for r, g and b plus a separate alpha on each object's renderer
            // material.
            objekti[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }
    }

    // Row 0 takes the title colour, the others the text colour, both scaled by v.
    void ObojiTextove(Text[] tekstovi, int brojRedova, float v, Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        for (int i = 0; i < brojRedova; i++)
        {
            Color c = zavrsniKolorText;
            if (i == 0)
            {
                c = zavrsniColorNaslov;
            }
            // Example: v 0.5 on white gives (0.5, 0.5, 0.5, 0.5).
            tekstovi[i].color = new Color(c.r * v, c.g * v, c.b * v, c.a * v);
        }
    }

    // Brightness of a fade after timeOfAnimation: from 0 to 1 over 0.25 s for a fade-in, back for a fade-out.
    float Osvetljenje(ref float timeOfAnimation, bool fadeIn)
    {
        // Example: with 0.1 s frames, v is 0.4, 0.8, then clamped to 1; a fade-out gives 0.6, 0.2,
        // then 0.
        timeOfAnimation += Time.deltaTime;
        float v = timeOfAnimation / UKUPNO_VREME_ANIMACIJE;
        if (v > 1) { v = 1; }
        if (!fadeIn) { v = 1 - v; }
        return v;
    }

    bool Animiraj(ref float timeOfAnimation, bool fadeIn, GameObject[] objekti, Text[] tekstovi, int brojRedova, Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        float v = Osvetljenje(ref timeOfAnimation, fadeIn);
        Oboji(objekti, v, v);
        ObojiTextove(tekstovi, brojRedova, v, zavrsniColorNaslov, zavrsniKolorText);
        // True only once the clock is past 0.25 s; a frame landing exactly on 0.25 reports false
        // though v is already 1. The clock must be reset before the next fade.
        return timeOfAnimation > UKUPNO_VREME_ANIMACIJE;
    }

    // The id GameManager's switch expects is the button's index + 1; 0: not a button of this screen.
    int PritisnutoDugme(GameObject[] dugmad, GameObject xxx)
    {
        // Array.IndexOf gives -1 for an object that is not a button of this screen, so adding 1
        // turns it into 0.
        return Array.IndexOf(dugmad, xxx) + 1;
    }

    bool MouseOver(GameObject[] dugmad, GameObject xxx)
    {
        bool flag = PritisnutoDugme(dugmad, xxx) != 0;
        if (flag)
        {
            // Resets every button first, so only the hovered one shows the hover sprite.
            MouseNotOver(dugmad);
            // The hover look is copied from prefab [1] of the pair NapraviDugme recorded.
            xxx.GetComponent<SpriteRenderer>().sprite = mustraDugmeta[xxx][1].GetComponent<SpriteRenderer>().sprite;
        }
        return flag;
    }

    void MouseNotOver(GameObject[] dugmad)
    {
        for (int i = 0; i < dugmad.Length; i++)
        {
            // Skips the null gaps kept in igraciDugmad, settingsDugmad and howToPlayDugmad.
            if (dugmad[i] != null)
            {
                dugmad[i].GetComponent<SpriteRenderer>().sprite = mustraDugmeta[dugmad[i]][0].GetComponent<SpriteRenderer>().sprite;
            }
        }
    }

    //-----------------------------------GLAVNI MENI-----------------------------------

    public bool GlavniMeniMouseOver(GameObject xxx)
    {
        return MouseOver(glavniMeniDugmad, xxx);
    }

    public void GlavniMeniMouseNotOver()
    {
        MouseNotOver(glavniMeniDugmad);
    }

    public int GlavniMeniPritisnutoDugme(GameObject xxx)
    {
        return PritisnutoDugme(glavniMeniDugmad, xxx);
    }

    public void GlavniMeniSetTimeOfAnimationToZero()
    {
        glavniMeniTimeOfAnimation = 0;
    }

    public bool GlavniMeniFadeOutToZero()
    {
        // Row count 0: the main menu has no canvas text, so only the sprite objects fade.
        return Animiraj(ref glavniMeniTimeOfAnimation, false, glavniMeniObjekti, textMenija, 0, Color.white, Color.white);
    }

    public bool GlavniMeniFadeIn()
    {
        return Animiraj(ref glavniMeniTimeOfAnimation, true, glavniMeniObjekti, textMenija, 0, Color.white, Color.white);
    }

    /// <summary>
    /// color is the grey level of the whole menu; the backdrop and the buttons take their own alpha.
    /// </summary>
    public void GlavniMeniZatamni(float color, float alphaPozadine, float alphaDugmadi)
    {
        // All six objects are coloured first, then the backdrop is overwritten with its own alpha;
        // in the reverse order the backdrop would keep the button alpha.
        Oboji(glavniMeniObjekti, color, alphaDugmadi);
        glavniMeniObjekti[0].GetComponent<Renderer>().material.color = new Color(color, color, color, alphaPozadine);
    }

    public void GlavniMeniAktiviraj()
    {
        PrikaziObjekte(glavniMeniObjekti, true);
    }

    public void GlavniMeniDeaktiviraj()
    {
        PrikaziObjekte(glavniMeniObjekti, false);
    }

    //-----------------------------------UNOS IMENA (prvi start i dijalog u Players)-----------------------------------

    void UnosImenaAktiviraj(string[] stringovi, int fontSizeNaslov, int fontSizeText)
    {
        PrikaziObjekte(unosImenaObjekti, true);
        PostaviTextove(textDijaloga, stringovi, fontSizeNaslov, fontSizeText, 0, Y_NASLOVA_DIJALOGA, RAZMAK_DIJALOGA);
        // Every opening starts with an empty name.
        unosImenaIgraca.text = string.Empty;
        unosImenaIgraca.gameObject.SetActive(true);
        // OK shows up with the first character of the name.
        unosImenaDugmad[0].SetActive(false);
        // Starts the dialog black and transparent, so the fade-in begins from 0.
        UnosImenaZatamni();
    }

    void UnosImenaZatamni()
    {
        Oboji(unosImenaObjekti, 0, 0);
        // Every dialog row goes dark, including rows the current strings left unused.
        ObojiTextove(textDijaloga, textDijaloga.Length, 0, Color.white, Color.white);
    }

    void AkoJeUnetNekiZnakAktivirajDugmeOK()
    {
        // Shows OK only while at least one character is typed; a name made of spaces counts.
        unosImenaDugmad[0].SetActive(unosImenaIgraca.text.Length > 0);
    }

    /// <summary>
    /// true in the frame OK is released over the button it was pressed on; the new player is then
    /// added, made active and saved.
    /// </summary>
    bool UnesiImeIgracaPomocuSubmit()
    {
        bool flag = false;

        // Arms the click only if the press landed on OK.
        if (Input.GetMouseButtonDown(0))
        {
            dugmeOKPritisnuto = MisJeIznadDugmeta(unosImenaDugmad[0]);
        }
        if (Input.GetMouseButtonUp(0))
        {
            // Counts only when both press and release were on OK; any release disarms.
            flag = dugmeOKPritisnuto && MisJeIznadDugmeta(unosImenaDugmad[0]);
            dugmeOKPritisnuto = false;
        }

        if (flag)
        {
            // The player is added, made active and saved in the same frame the method returns
            // true.
            DodajIgraca(unosImenaIgraca.text);
        }
        return flag;
    }

    bool MisJeIznadDugmeta(GameObject dugme)
    {
        // A zero direction makes the cast a point test at the mouse's world position; every
        // collider hit is checked, so an object lying over OK does not hide it.
        RaycastHit2D[] hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
        for (int i = 0; i < hits.Length; i++)
        {
            if (hits[i].collider != null && hits[i].collider.gameObject == dugme)
            {
                return true;
            }
        }
        return false;
    }

    void UnosImenaDeaktiviraj()
    {
        // Also hides the shared dialog backdrop.
        PrikaziObjekte(unosImenaObjekti, false);
        PrikaziTextove(textDijaloga, false);
        unosImenaIgraca.gameObject.SetActive(false);
    }

    //-----------------------------------ADD PLAYER (prvi start)-----------------------------------

    public void AddPlayerAktiviraj(string[] stringoviZaPodMeniAddPlayer, int fontSizeNaslov, int fontSizeText)
    {
        // The first-start dialog and the players screen's add dialog use the same objects; only
        // their fade clocks differ.
        UnosImenaAktiviraj(stringoviZaPodMeniAddPlayer, fontSizeNaslov, fontSizeText);
    }

    public void AddPlayerSetTimeOfAnimationToZero()
    {
        addPlayerTimeOfAnimation = 0;
    }

    public void AddPlayerZatamni()
    {
        UnosImenaZatamni();
    }

    public bool AddPlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref addPlayerTimeOfAnimation, true, unosImenaObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool AddPlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref addPlayerTimeOfAnimation, false, unosImenaObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public void AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK()
    {
        AkoJeUnetNekiZnakAktivirajDugmeOK();
    }

    public bool AddPlayerMouseOver(GameObject xxx)
    {
        return MouseOver(unosImenaDugmad, xxx);
    }

    public void AddPlayerMouseNotOver()
    {
        MouseNotOver(unosImenaDugmad);
    }

    public bool AddPlayerUnesiImeIgracaPomocuSubmit()
    {
        return UnesiImeIgracaPomocuSubmit();
    }

    public void AddPlayerBackToMainMenu()
    {
        UnosImenaDeaktiviraj();
    }

    //-----------------------------------PODMENI IF THIS IS NOT YOU (Players)-----------------------------------

    /// <summary>
    /// Names the players in their slots and marks the active one. Empty slots are hidden; add
    /// shows while there is room for one more player, delete while more than one is left, so the
    /// active player always has a file.
    /// </summary>
    public void PodMeniIfThisIsNotYouUpdate()
    {
        for (int i = 0; i < MAX_BROJ_IGRACA; i++)
        {
            // Example: with 4 players, slots 0 to 3 show names, slots 4 and 5 are hidden, and both
            // add and delete show.
            bool postoji = i < imenaIgraca.Count;
            igraciDugmad[i].SetActive(postoji);
            textImenaIgraca[i].gameObject.SetActive(postoji);
            textImenaIgraca[i].text = postoji ? imenaIgraca[i] : string.Empty;
        }
        igraciDugmad[10].SetActive(imenaIgraca.Count < MAX_BROJ_IGRACA);
        igraciDugmad[11].SetActive(imenaIgraca.Count > 1);
        // Same Y as the active slot: index 2 gives 430 - 80 * 3 = 190.
        oznakaAktivnogIgraca.transform.localPosition = new Vector3(X_OZNAKE, Y_NASLOVA - RAZMAK * (indexAktivnogIgraca + 1), 0);
    }

    public void PodMeniIfThisIsNotYouAktiviraj(string naslov, int fontSize)
    {
        // Shows all six slots first, then the update hides the empty ones, so this order matters.
        PrikaziObjekte(igraciObjekti, true);
        // Only the title row is set; the names go to textImenaIgraca.
        PostaviTextove(textMenija, new string[] { naslov }, fontSize, fontSize, 0, Y_NASLOVA, RAZMAK);
        PodMeniIfThisIsNotYouUpdate();
    }

    public void PodMeniIfThisIsNotYouSetTimeOfAnimationToZero()
    {
        podMeniIfThisIsNotYouTimeOfAnimation = 0;
    }

    public void PodMeniIfThisIsNotYouZatamni(float color, float alpha, Color zavrsniKolorText)
    {
        Oboji(igraciObjekti, color, alpha);
        // The alpha also scales the title and names, while color only greys the sprites.
        ObojiTextove(textMenija, 1, alpha, zavrsniKolorText, zavrsniKolorText);
        ObojiTextove(textImenaIgraca, MAX_BROJ_IGRACA, alpha, zavrsniKolorText, zavrsniKolorText);
    }

    public bool PodMeniIfThisIsNotYouAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return IgraciAnimiraj(true, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniIfThisIsNotYouAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return IgraciAnimiraj(false, zavrsniColorNaslov, zavrsniKolorText);
    }

    bool IgraciAnimiraj(bool fadeIn, Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        // Works like Animiraj but also fades all six name texts, hidden ones included.
        float v = Osvetljenje(ref podMeniIfThisIsNotYouTimeOfAnimation, fadeIn);
        Oboji(igraciObjekti, v, v);
        ObojiTextove(textMenija, 1, v, zavrsniColorNaslov, zavrsniKolorText);
        ObojiTextove(textImenaIgraca, MAX_BROJ_IGRACA, v, zavrsniKolorText, zavrsniKolorText);
        return podMeniIfThisIsNotYouTimeOfAnimation > UKUPNO_VREME_ANIMACIJE;
    }

    public bool PodMeniIfThisIsNotYouMouseOver(GameObject xxx)
    {
        return MouseOver(igraciDugmad, xxx);
    }

    public void PodMeniIfThisIsNotYouMouseNotOver()
    {
        MouseNotOver(igraciDugmad);
    }

    public int PodMeniIfThisIsNotYouPritisnutoDugme(GameObject xxx)
    {
        return PritisnutoDugme(igraciDugmad, xxx);
    }

    public void PodMeniIfThisIsNotYouPredjiUPodPodMeniAddPlayer(string[] stringoviZaPodPodMeniAddPlayers, int fontSizeNaslov, int fontSizeText)
    {
        // The players screen stays active beneath the dialog.
        UnosImenaAktiviraj(stringoviZaPodPodMeniAddPlayers, fontSizeNaslov, fontSizeText);
    }

    public void PodMeniIfThisIsNotYouPredjiUPodPodMeniDeletePlayer(string[] stringoviZaPodPodMeniDeletePlayers, int fontSizeNaslov, int fontSizeText)
    {
        DaNeAktiviraj(stringoviZaPodPodMeniDeletePlayers, fontSizeNaslov, fontSizeText);
    }

    public void PodMeniIfThisIsNotYouBackToMainMenu()
    {
        // Hiding igraciObjekti also hides the shared sub-menu backdrop.
        PrikaziObjekte(igraciObjekti, false);
        PrikaziTextove(textMenija, false);
        PrikaziTextove(textImenaIgraca, false);
    }

    //-----------------------------------PODPODMENI ADD PLAYER-----------------------------------

    public void PodPodMeniAddPlayerPostaviTimeOfAnimationToZero()
    {
        podPodMeniAddPlayerTimeOfAnimation = 0;
    }

    public bool PodPodMeniAddPlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podPodMeniAddPlayerTimeOfAnimation, true, unosImenaObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodPodMeniAddPlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podPodMeniAddPlayerTimeOfAnimation, false, unosImenaObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public void PodPodMeniAddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK()
    {
        AkoJeUnetNekiZnakAktivirajDugmeOK();
    }

    public bool PodPodMeniAddPlayerMouseOver(GameObject xxx)
    {
        return MouseOver(unosImenaDugmad, xxx);
    }

    public void PodPodMeniAddPlayerMouseNotOver()
    {
        MouseNotOver(unosImenaDugmad);
    }

    public bool PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit()
    {
        return UnesiImeIgracaPomocuSubmit();
    }

    public void PodPodMeniAddPlayerBackToPodMeniIfThisIsNotYou(Color zavrsniKolorText)
    {
        // Closes the dialog, lists a newly added player, and sets the players screen to full
        // brightness with color and alpha 1.
        UnosImenaDeaktiviraj();
        PodMeniIfThisIsNotYouUpdate();
        PodMeniIfThisIsNotYouZatamni(1, 1, zavrsniKolorText);
    }

    //-----------------------------------DA/NE DIJALOG (Delete player i Exit)-----------------------------------

    void DaNeAktiviraj(string[] stringovi, int fontSizeNaslov, int fontSizeText)
    {
        PrikaziObjekte(daNeObjekti, true);
        PostaviTextove(textDijaloga, stringovi, fontSizeNaslov, fontSizeText, 0, Y_NASLOVA_DIJALOGA, RAZMAK_DIJALOGA);
        // Starts black and transparent for the fade-in.
        DaNeZatamni();
    }

    void DaNeZatamni()
    {
        Oboji(daNeObjekti, 0, 0);
        ObojiTextove(textDijaloga, textDijaloga.Length, 0, Color.white, Color.white);
    }

    void DaNeDeaktiviraj()
    {
        // Also hides the shared dialog backdrop and every dialog text.
        PrikaziObjekte(daNeObjekti, false);
        PrikaziTextove(textDijaloga, false);
    }

    //-----------------------------------PODPODMENI DELETE PLAYER-----------------------------------

    public void PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero()
    {
        podPodMeniDeletePlayerTimeOfAnimation = 0;
    }

    public bool PodPodMeniDeletePlayerAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podPodMeniDeletePlayerTimeOfAnimation, true, daNeObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodPodMeniDeletePlayerAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podPodMeniDeletePlayerTimeOfAnimation, false, daNeObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodPodMeniDeletePlayerMouseOver(GameObject xxx)
    {
        return MouseOver(daNeDugmad, xxx);
    }

    public void PodPodMeniDeletePlayerMouseNotOver()
    {
        MouseNotOver(daNeDugmad);
    }

    public int PodPodMeniDeletePlayerPritisnutoDugme(GameObject xxx)
    {
        return PritisnutoDugme(daNeDugmad, xxx);
    }

    /// <summary>
    /// Deletes the active player, its entry and its file; the files of the players after it move
    /// down one number so that player i keeps Player(i+1).text. The active index stays on an
    /// existing player (delete is offered only while two or more are left).
    /// </summary>
    public void PodPodMeniDeletePlayerOKObrisiPlayera()
    {
        // Example: with players A, B, C and B active (index 1), Player2.text is deleted,
        // Player3.text becomes Player2.text, B leaves the lists, and index 1 now points at C.
        File.Delete(PutanjaFajlaIgraca(indexAktivnogIgraca));
        // Each later file moves down one number into a name just freed by the delete or by the
        // previous move.
        for (int i = indexAktivnogIgraca + 1; i < imenaIgraca.Count; i++)
        {
            File.Move(PutanjaFajlaIgraca(i), PutanjaFajlaIgraca(i - 1));
        }
        imenaIgraca.RemoveAt(indexAktivnogIgraca);
        timedRelaxedModIgraca.RemoveAt(indexAktivnogIgraca);
        // Deleting the last player steps the index back. Example: deleting index 2 of three leaves
        // count 2, so the index becomes 1.
        if (indexAktivnogIgraca == imenaIgraca.Count)
        {
            indexAktivnogIgraca--;
        }
        // Saves the shortened list and the new active index.
        SnimiIgraceIPodesavanja();
    }

    public void PodPodMeniDeletePlayerCancelSamoSeVratiUPodMeniIfThisIsNotYou()
    {
        // Nothing changes; PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou closes the dialog.
    }

    public void PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou(Color zavrsniKolorText)
    {
        DaNeDeaktiviraj();
        // Redraws the slots and the add and delete buttons for the shorter list.
        PodMeniIfThisIsNotYouUpdate();
        PodMeniIfThisIsNotYouZatamni(1, 1, zavrsniKolorText);
    }

    //-----------------------------------PODMENI SETTINGS-----------------------------------

    public void PodMeniSettingsAktiviraj(string[] stringoviZaPodMeniSettings, int fontSizeNaslov, int fontSizeText)
    {
        PrikaziObjekte(settingsObjekti, true);
        PrikaziObjekte(settingsKontrole, true);
        // Rows 1 and up go at x -300 beside the controls; the title stays centred.
        PostaviTextove(textMenija, stringoviZaPodMeniSettings, fontSizeNaslov, fontSizeText, X_REDOVA_SETTINGS, Y_NASLOVA, RAZMAK);

        // The controls start from the values in use, which the polling in state 310 applies.
        sliderMuzika.value = SoundManager.instance.musicSource.volume;
        sliderEfekti.value = SoundManager.instance.efxSource.volume;
        // The mute toggle starts from the music source.
        toggleMute.isOn = SoundManager.instance.musicSource.mute;
        toggleFullScreen.isOn = Screen.fullScreen;
        // Marks the active player's mode.
        izabraniModUSettings = timedRelaxedModIgraca[indexAktivnogIgraca];
        // Writes the same mode back and places the marker; this needs a player at
        // indexAktivnogIgraca.
        ActivePlayerTimedRelaxedModeChanged();
    }

    public void PodMeniSettingsPostaviTimeOfAnimationToZero()
    {
        podMeniSettingsTimeOfAnimation = 0;
    }

    public void PodMeniSettingsZatamni()
    {
        Oboji(settingsObjekti, 0, 0);
        // Darkens the first 10 menu rows, the same count the settings fades use.
        ObojiTextove(textMenija, 10, 0, Color.white, Color.white);
    }

    public bool PodMeniSettingsAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniSettingsTimeOfAnimation, true, settingsObjekti, textMenija, 10, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniSettingsAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniSettingsTimeOfAnimation, false, settingsObjekti, textMenija, 10, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniSettingsMouseOver(GameObject xxx)
    {
        return MouseOver(settingsDugmad, xxx);
    }

    public void PodMeniSettingsMouseNotOver()
    {
        MouseNotOver(settingsDugmad);
    }

    /// <summary>
    /// Also remembers which of timed (1) and relaxed (2) was hit, for ActivePlayerTimedRelaxedModeChanged.
    /// </summary>
    public int PodMeniSettingsPritisnutoDugme(GameObject xxx)
    {
        // Ids: 1 timed, 2 relaxed, 5 OK; ids 3 and 4 belong to no button.
        int index = PritisnutoDugme(settingsDugmad, xxx);
        if (index == 1 || index == 2)
        {
            // Id 1 gives mode 0 and id 2 gives mode 1; the active player keeps the old mode until
            // ActivePlayerTimedRelaxedModeChanged.
            izabraniModUSettings = index - 1;
        }
        return index;
    }

    public void PodMeniSettingsMusicVolumeChanged()
    {
        // Applied at once, but written to the file only by the next SnimiIgraceIPodesavanja.
        SoundManager.instance.musicSource.volume = sliderMuzika.value;
    }

    public void PodMeniSettingsSFXVolumeChanged()
    {
        SoundManager.instance.efxSource.volume = sliderEfekti.value;
    }

    public void PodMeniSettingsMuteChanged()
    {
        SoundManager.instance.musicSource.mute = toggleMute.isOn;
        SoundManager.instance.efxSource.mute = toggleMute.isOn;
    }

    public void PodMeniSettingsFullscreenChanged()
    {
        // Assigns only on a real change.
        if (Screen.fullScreen != toggleFullScreen.isOn)
        {
            Screen.fullScreen = toggleFullScreen.isOn;
        }
    }

    /// <summary>
    /// Gives the active player the mode last clicked and marks it.
    /// </summary>
    public void ActivePlayerTimedRelaxedModeChanged()
    {
        // Changes the list in memory only; UpisiUFilePromenuModaTimedRelaxedMode writes it.
        timedRelaxedModIgraca[indexAktivnogIgraca] = izabraniModUSettings;
        // Example: mode 0 gives y 30, beside the timed button; mode 1 gives -50, beside relaxed.
        oznakaModa.transform.localPosition = new Vector3(X_KONTROLA_SETTINGS - 150, Y_NASLOVA - RAZMAK * (5 + izabraniModUSettings), 0);
    }

    /// <summary>
    /// The mode is kept in the list of players, so the whole file is written, sound settings too.
    /// </summary>
    public void UpisiUFilePromenuModaTimedRelaxedMode()
    {
        SnimiIgraceIPodesavanja();
    }

    public void DaBiRadiloNaMAC()
    {
        // Nothing more is needed: File.WriteAllLines has already written and closed the file.
    }

    /// <summary>
    /// The settings were saved with the mode just before: the controls stop taking input while the
    /// screen fades out.
    /// </summary>
    public void PodMeniSettingsOK()
    {
        // Only the controls are hidden; the settings sprites and texts stay for the fade-out until
        // PodMeniSettingsBackToMainMenu hides them.
        PrikaziObjekte(settingsKontrole, false);
    }

    public void PodMeniSettingsBackToMainMenu()
    {
        // Also hides the shared sub-menu backdrop.
        PrikaziObjekte(settingsObjekti, false);
        PrikaziTextove(textMenija, false);
    }

    //-----------------------------------PODMENI HOW TO PLAY-----------------------------------

    public void PodMeniHowToPlayAktiviraj(string[] stringoviZaPodMeniCredits, int fontSizeNaslov, int fontSizeText)
    {
        PrikaziObjekte(howToPlayObjekti, true);
        // All rows are centred at x 0, 80 apart.
        PostaviTextove(textMenija, stringoviZaPodMeniCredits, fontSizeNaslov, fontSizeText, 0, Y_NASLOVA, RAZMAK);
    }

    public void PodMeniHowToPlayPostaviTimeOfAnimationToZero()
    {
        podMeniHowToPlayTimeOfAnimation = 0;
    }

    public void PodMeniHowToPlayZatamni()
    {
        Oboji(howToPlayObjekti, 0, 0);
        // Covers every menu row, not just the 10 that settings fades.
        ObojiTextove(textMenija, textMenija.Length, 0, Color.white, Color.white);
    }

    public bool PodMeniHowToPlayAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniHowToPlayTimeOfAnimation, true, howToPlayObjekti, textMenija, textMenija.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniHowToPlayAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniHowToPlayTimeOfAnimation, false, howToPlayObjekti, textMenija, textMenija.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniHowToPlayMouseOver(GameObject xxx)
    {
        return MouseOver(howToPlayDugmad, xxx);
    }

    public void PodMeniHowToPlayMouseNotOver()
    {
        MouseNotOver(howToPlayDugmad);
    }

    public int PodMeniHowToPlayPritisnutoDugme(GameObject xxx)
    {
        return PritisnutoDugme(howToPlayDugmad, xxx);
    }

    public void PodMeniHowToPlayBackToMainMenu()
    {
        PrikaziObjekte(howToPlayObjekti, false);
        PrikaziTextove(textMenija, false);
    }

    //-----------------------------------PODMENI EXIT-----------------------------------

    public void PodMeniExitAktiviraj(string[] stringoviZaPodMeniExit, int fontSizeNaslov, int fontSizeText)
    {
        // Shares the yes/no dialog and its texts with delete player; only the fade clock is its
        // own.
        DaNeAktiviraj(stringoviZaPodMeniExit, fontSizeNaslov, fontSizeText);
    }

    public void PodMeniExitPostaviTimeOfAnimationToZero()
    {
        podMeniExitTimeOfAnimation = 0;
    }

    public void PodMeniExitZatamni()
    {
        DaNeZatamni();
    }

    public bool PodMeniExitAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniExitTimeOfAnimation, true, daNeObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniExitAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        return Animiraj(ref podMeniExitTimeOfAnimation, false, daNeObjekti, textDijaloga, textDijaloga.Length, zavrsniColorNaslov, zavrsniKolorText);
    }

    public bool PodMeniExitMouseOver(GameObject xxx)
    {
        return MouseOver(daNeDugmad, xxx);
    }

    public void PodMeniExitMouseNotOver()
    {
        MouseNotOver(daNeDugmad);
    }

    public int PodMeniExitPritisnutoDugme(GameObject xxx)
    {
        return PritisnutoDugme(daNeDugmad, xxx);
    }

    public void PodMeniExitYes()
    {
        // Every change was saved when it was made.
    }

    public void PodMeniExitNo()
    {
        // Closes the dialog only; the main menu is not changed here.
        DaNeDeaktiviraj();
    }
}
