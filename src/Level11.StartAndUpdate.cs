/*
 * Creates the level's buttons, animals album and sparkle objects from prefabs once at start, then
 * each frame runs a periodic sparkle burst around the port to the hidden background before handing
 * the album to PrikazZivotinjaULevelu. Start fills the slot positions and names first, because the
 * album pictures are placed from those position arrays. The sparkle burst keeps its state in
 * parallel per-star arrays that persist across frames, indexed 0 to 9. A timer that only runs
 * while an item remains in the hidden background starts a staggered burst, and each star then
 * fades in, drifts, fades out over 1.5 seconds and is cleared. The two Lokalizuj methods rewrite
 * point totals above 999 with a thousands separator string.
 */
using UnityEngine;

public partial class Level11 : MonoBehaviour, IPrikazZivotinja
{
    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        PreuzmiPocetnePozicijePredmeta();
        // Positions and names are filled before anything is instantiated, because the album loop
        // below places each picture at pozicijaZivotinjeX/Y[i]. Moved after the loops, that loop
        // would read the arrays before they hold the grid.
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        // This second zoom-in button is shifted by the hidden background camera position
        // constants, so it sits at the same spot relative to that view as the first button does
        // relative to the main one.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // Each star starts at the port position and stays inactive until the sparkle animation
        // activates it. That animation indexes stars 0 to 9, so PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO
        // must create at least ten of them.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // The backdrop's x of 15 is fixed here rather than taken from a named constant like the
        // other objects.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
        // Every animal gets both a picture and a silhouette at the same slot. Because
        // UzmiPozicijeZivotinja repeats one layout on every page, animal i lands in the slot it
        // has within its own page.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }
        // Only one page's worth of name labels exists. They are placed at the first page's slots,
        // and since every page reuses those slots, the labels line up with whichever page is
        // shown.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }
        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        // For example, with 1500 points the line above writes "1500", then this call replaces it
        // with "1", the separator string and "500".
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// One instance lives for the whole level. Update passes it the level itself and the album
    /// object on every frame.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        // The sparkles are advanced first, and then the album display gets its turn in the same
        // frame.
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Drives the burst of up to ten sparkles around the port to the hidden background. A 20-second
    /// timer triggers each burst, a delay table staggers star starts, and each started star runs a
    /// 1.5-second fade-in, drift and fade-out before its state is zeroed.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        float deltaVreme = Time.deltaTime;
        // The timer only advances while some item is still in the hidden background. Otherwise it
        // freezes rather than resetting, so it resumes from where it stopped.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaVreme;
        }
        // Once more than 20 seconds have gathered, the timer restarts from zero, star 0 is set up
        // at once, and the delay table below schedules the other stars.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
            // Setting the flag here lets the delay and animation block further down run in this
            // same frame.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
            // Each star appears at a random point within 5 units of the port on each axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            // Each star's position is kept in two frames: normal and enlarged. At zoom 1, the
            // current position is the normal one and the enlarged one is double it, so x 100 gives
            // normal 100 and enlarged 200.
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float centarX = pozadinaCentarXOsa;
                float centarY = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                // When zoomed, the current position is taken as the enlarged one and the normal
                // one is half its offset from the background centre. With x 100 and a centre of
                // 20, the enlarged x is 100 and the normal x is 40.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - centarX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - centarY);
            }
            // Drift per axis is random in [-2, 2] and is later scaled by 30 × deltaTime. That
            // makes at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // Star size follows the zoom value, so the same random scale looks larger when zoomed.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);
            for (int i = 0; i < 10; i++)
            {
                // Star i is due i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds after the
                // burst. Star 0's delay is 0, so once deltaTime is positive it passes zero in the
                // loop below during this frame, and its setup is redone there with fresh random
                // values and alpha 1.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }
        // Delays and animation only advance while at least one star is in progress, as tracked by
        // the flag recomputed at the end.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVreme;
                // A delay that has counted up past zero starts its star. The setup mirrors the
                // trigger block above, except that alpha starts at 1.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float centarX = pozadinaCentarXOsa;
                        float centarY = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - centarX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - centarY);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // This alpha is only set briefly: the animation loop below adds deltaTime in
                    // the same frame and recomputes alpha from it, so the star first shows at 5 ×
                    // deltaTime.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    // Pushing the delay far below zero keeps this star from starting again within
                    // the same burst.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f;
                }
            }
            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaVreme;
                    // A star lives for 1.5 seconds of animation time. After that, all its values
                    // are zeroed and it is hidden until a later burst sets it up again.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0f;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0f;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0f;
                        // The delay is parked at the LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X
                        // constant. The next trigger overwrites all ten delays anyway.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Enlarged coordinates move twice as far as normal ones. This keeps the
                        // relation between the two frames that was set when the star started,
                        // while the drawn position follows ppTrenutnaPozicija.
                        float pomeraj = Time.deltaTime * 30f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2f * pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2f * pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Alpha ramps at 5 per second and caps at 1, so the star is fully opaque
                        // from 0.2 s. After 1 s it falls linearly to 0 at 1.5 s. For example, t
                        // 0.1 gives 0.5, t 1.25 gives 0.5, and t 1.5 gives 0.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                            }
                        }
                        else
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }
        // The flag is recomputed from the stars that are still animating. Once none are, the block
        // above stops, and so do the delays of stars not yet started, since those delays only
        // count up inside it.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    /// <summary>
    /// Whether the hidden background still holds an item: some item's place (gdeSeNalaziPredmet) is 1,
    /// the hidden background.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // The scan returns at the first item whose place is 1. If UKUPAN_BROJ_PREDMETA is 0, or no
        // item is there, the result is false and the sparkle timer stays frozen.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (gdeSeNalaziPredmet[i] == 1)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Writes totals above 999 into textScore as the thousands, the separator string and three
    /// digits. At 999 or less it leaves the text as it was, so the caller must already have written
    /// the plain number.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            // The digits after the separator are taken one at a time, so zeros are kept: 1005
            // becomes "1", the separator and "005". The thousands part is not split further, so
            // 1234567 becomes "1234", the separator and "567".
            int hiljade = brojPoena / 1000;
            brojPoena %= 1000;
            int stotine = brojPoena / 100;
            brojPoena %= 100;
            int desetice = brojPoena / 10;
            brojPoena %= 10;
            int jedinice = brojPoena;
            textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    /// <summary>
    /// This is the same thousands formatting as LokalizujPrikazTextScore, written into
    /// textLevelCompletedPoints. That text is likewise left unchanged for totals of 999 or less.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int hiljade = brojPoena / 1000;
            brojPoena %= 1000;
            int stotine = brojPoena / 100;
            brojPoena %= 100;
            int desetice = brojPoena / 10;
            brojPoena %= 10;
            int jedinice = brojPoena;
            textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    /// <summary>
    /// Fills the same 18-slot layout for ten pages: two 3×3 grids side by side. The left columns
    /// are at x -700, -450 and -200, the right columns at x 190, 440 and 690, and the rows are at y
    /// 340, 40 and -260.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        for (int stranica = 0; stranica < 10; stranica++)
        {
            // Each page starts at stranica × BROJ_ZIVOTINJA_PO_STRANICI and writes offsets 0 to 17
            // from there. With a stride of 18, page 2 starts at 36 and index 40 lands at (-450,
            // 40). Ten such pages reach index 179, the same range the names fill.
            int pocetak = stranica * BROJ_ZIVOTINJA_PO_STRANICI;
            // Offsets 0 to 8 fill the left grid row by row, top row first.
            pozicijaZivotinjeX[pocetak] = -700;
            pozicijaZivotinjeY[pocetak] = 340;
            pozicijaZivotinjeX[1 + pocetak] = -450;
            pozicijaZivotinjeY[1 + pocetak] = 340;
            pozicijaZivotinjeX[2 + pocetak] = -200;
            pozicijaZivotinjeY[2 + pocetak] = 340;
            pozicijaZivotinjeX[3 + pocetak] = -700;
            pozicijaZivotinjeY[3 + pocetak] = 40;
            pozicijaZivotinjeX[4 + pocetak] = -450;
            pozicijaZivotinjeY[4 + pocetak] = 40;
            pozicijaZivotinjeX[5 + pocetak] = -200;
            pozicijaZivotinjeY[5 + pocetak] = 40;
            pozicijaZivotinjeX[6 + pocetak] = -700;
            pozicijaZivotinjeY[6 + pocetak] = -260;
            pozicijaZivotinjeX[7 + pocetak] = -450;
            pozicijaZivotinjeY[7 + pocetak] = -260;
            pozicijaZivotinjeX[8 + pocetak] = -200;
            pozicijaZivotinjeY[8 + pocetak] = -260;
            // Offsets 9 to 17 fill the right grid in the same row-by-row order.
            pozicijaZivotinjeX[9 + pocetak] = 190;
            pozicijaZivotinjeY[9 + pocetak] = 340;
            pozicijaZivotinjeX[10 + pocetak] = 440;
            pozicijaZivotinjeY[10 + pocetak] = 340;
            pozicijaZivotinjeX[11 + pocetak] = 690;
            pozicijaZivotinjeY[11 + pocetak] = 340;
            pozicijaZivotinjeX[12 + pocetak] = 190;
            pozicijaZivotinjeY[12 + pocetak] = 40;
            pozicijaZivotinjeX[13 + pocetak] = 440;
            pozicijaZivotinjeY[13 + pocetak] = 40;
            pozicijaZivotinjeX[14 + pocetak] = 690;
            pozicijaZivotinjeY[14 + pocetak] = 40;
            pozicijaZivotinjeX[15 + pocetak] = 190;
            pozicijaZivotinjeY[15 + pocetak] = -260;
            pozicijaZivotinjeX[16 + pocetak] = 440;
            pozicijaZivotinjeY[16 + pocetak] = -260;
            pozicijaZivotinjeX[17 + pocetak] = 690;
            pozicijaZivotinjeY[17 + pocetak] = -260;
        }
    }

    /// <summary>
    /// Assigns fixed English names to indices 0 to 179, so imenaZivotinja must have at least 180
    /// entries. The names are not localised.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        imenaZivotinja[0] = "Hooded Butterflyfish";
        imenaZivotinja[1] = "White-throated Kingfisher";
        imenaZivotinja[2] = "Common Caribean Sea Star";
        imenaZivotinja[3] = "Eurasian Hoopoe";
        imenaZivotinja[4] = "Painted Turtle";
        imenaZivotinja[5] = "Threadfin Butterflyfish";
        imenaZivotinja[6] = "Northern Gannet";
        imenaZivotinja[7] = "Old World Swallowtail";
        imenaZivotinja[8] = "Eurasian Tree Sparrow";
        imenaZivotinja[9] = "Tiger Cowrie Seashell";
        imenaZivotinja[10] = "Rainbow Lorikeet";
        imenaZivotinja[11] = "Regal Angelfish";
        imenaZivotinja[12] = "Striped Mud Turtle";
        imenaZivotinja[13] = "Red-whisked Bulbul";
        imenaZivotinja[14] = "Menelaus Blue Morpho";
        imenaZivotinja[15] = "Striped Dolphin";
        imenaZivotinja[16] = "Blue Sea Star";
        imenaZivotinja[17] = "Chestnut-headed Bee-eater";
        imenaZivotinja[18] = "Grey Heron";
        imenaZivotinja[19] = "Foxface Rabbitfish";
        imenaZivotinja[20] = "Wood Turtle";
        imenaZivotinja[21] = "Bluethroat";
        imenaZivotinja[22] = "Friant's Sea Star";
        imenaZivotinja[23] = "Teardrop Butterflyfish";
        imenaZivotinja[24] = "Long-earred Owl";
        imenaZivotinja[25] = "Scarce Swallowtail";
        imenaZivotinja[26] = "Coahuilan Box Turtle";
        imenaZivotinja[27] = "European Robin";
        imenaZivotinja[28] = "Mammoth African Land Snail";
        imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish";
        imenaZivotinja[30] = "Virginia Rail Bird";
        imenaZivotinja[31] = "Yellow Canary";
        imenaZivotinja[32] = "Powderblue Surgeonfish";
        imenaZivotinja[33] = "Reeves Turtle";
        imenaZivotinja[34] = "Siberian Rubythroat";
        imenaZivotinja[35] = "Estuary Grouper";
        imenaZivotinja[36] = "Blue-eared Kingfisher";
        imenaZivotinja[37] = "Leopard Grouper";
        imenaZivotinja[38] = "Ornate Wood Turtle";
        imenaZivotinja[39] = "Orange-headed Thrush";
        imenaZivotinja[40] = "Blue Whale";
        imenaZivotinja[41] = "Indian Sailfin Tang";
        imenaZivotinja[42] = "Bright Crimson Northern Cardinal";
        imenaZivotinja[43] = "Cushion Sea Star";
        imenaZivotinja[44] = "Orange-barred Sulphur";
        imenaZivotinja[45] = "Mute Swan";
        imenaZivotinja[46] = "Common Snapping Turtle";
        imenaZivotinja[47] = "Brown-spotted Sea Star";
        imenaZivotinja[48] = "Queen Angelfish";
        imenaZivotinja[49] = "Rosy Starling";
        imenaZivotinja[50] = "Bluelined Grouper";
        imenaZivotinja[51] = "European Crested Tit";
        imenaZivotinja[52] = "Short-eared Owl";
        imenaZivotinja[53] = "Parrotfish";
        imenaZivotinja[54] = "Orange-bellied Flowerpecker";
        imenaZivotinja[55] = "Green-banned Urania";
        imenaZivotinja[56] = "Mississippi Map Turtle";
        imenaZivotinja[57] = "Atlantic Auger Seashell";
        imenaZivotinja[58] = "Bat Sea Star";
        imenaZivotinja[59] = "Ruddy Kingfisher";
        imenaZivotinja[60] = "Brambling";
        imenaZivotinja[61] = "Sixbar Grouper";
        imenaZivotinja[62] = "Saddled Butterflyfish";
        imenaZivotinja[63] = "Hawfinch (female)";
        imenaZivotinja[64] = "Three-spot Angelfish";
        imenaZivotinja[65] = "Sandhill Crane";
        imenaZivotinja[66] = "Killer Whale";
        imenaZivotinja[67] = "French Partridge";
        imenaZivotinja[68] = "Bicolor Angelfish";
        imenaZivotinja[69] = "Little Bittern (male)";
        imenaZivotinja[70] = "Musk Turtle";
        imenaZivotinja[71] = "Red Knob Sea Star";
        imenaZivotinja[72] = "Atlantic Puffin";
        imenaZivotinja[73] = "Common Tiger Butterfly";
        imenaZivotinja[74] = "Duskytail Grouper";
        imenaZivotinja[75] = "Snowy-browed Flycatcher";
        imenaZivotinja[76] = "Eastern Box Turtle";
        imenaZivotinja[77] = "Cerith Seashell";
        imenaZivotinja[78] = "Common Myna";
        imenaZivotinja[79] = "French Angelfish";
        imenaZivotinja[80] = "Thorny Sea Star";
        imenaZivotinja[81] = "Red Ear Slider Turtle";
        imenaZivotinja[82] = "Black-naped Monarch";
        imenaZivotinja[83] = "Emperor Angelfish";
        imenaZivotinja[84] = "Yellow Tomtit Bird";
        imenaZivotinja[85] = "Starry Night Cracker";
        imenaZivotinja[86] = "Yellow Weaver";
        imenaZivotinja[87] = "Blue-ringed Angelfish";
        imenaZivotinja[88] = "Red Canary";
        imenaZivotinja[89] = "Yellow Bellied Turtle";
        imenaZivotinja[90] = "Pig-nosed Turtle";
        imenaZivotinja[91] = "Goldfinch";
        imenaZivotinja[92] = "Red Admiral";
        imenaZivotinja[93] = "Blue-and-white Flycatcher";
        imenaZivotinja[94] = "Greasy Grouper";
        imenaZivotinja[95] = "Roman Snail";
        imenaZivotinja[96] = "Whale Shark";
        imenaZivotinja[97] = "Spiny Sea Star";
        imenaZivotinja[98] = "Yellow Tang";
        imenaZivotinja[99] = "Balearica Crane";
        imenaZivotinja[100] = "Orange-flanked Bush-Robin";
        imenaZivotinja[101] = "European Pond Turtle";
        imenaZivotinja[102] = "Blue Jay";
        imenaZivotinja[103] = "Latticed Butterflyfish";
        imenaZivotinja[104] = "Pearl-bordered Fritillary";
        imenaZivotinja[105] = "Eyebrowed Thrush";
        imenaZivotinja[106] = "Angel Wung Seashell";
        imenaZivotinja[107] = "Pink Belly Sideneck Turtle";
        imenaZivotinja[108] = "Indian Redfin Butterflyfish";
        imenaZivotinja[109] = "Keel Billed Toucan";
        imenaZivotinja[110] = "Indian Sea Star";
        imenaZivotinja[111] = "White-rumped Shama";
        imenaZivotinja[112] = "Ornate Box Turtle";
        imenaZivotinja[113] = "Yellowmask Angelfish";
        imenaZivotinja[114] = "Red-faced Liocichla";
        imenaZivotinja[115] = "Scotch Bonnet Seashell";
        imenaZivotinja[116] = "Ultramarine Flycatcher";
        imenaZivotinja[117] = "Spotty Grouper";
        imenaZivotinja[118] = "European Peacock";
        imenaZivotinja[119] = "Silver-eared Mesia";
        imenaZivotinja[120] = "Clown Fish";
        imenaZivotinja[121] = "Banded Kingfisher";
        imenaZivotinja[122] = "Black Breasted Leaf Turtle";
        imenaZivotinja[123] = "Panamic Cushion Sea Star";
        imenaZivotinja[124] = "Barn Owl";
        imenaZivotinja[125] = "Garden Snail";
        imenaZivotinja[126] = "Black-headed Bulbul";
        imenaZivotinja[127] = "Long-beaked Coralfish";
        imenaZivotinja[128] = "Blue Tit";
        imenaZivotinja[129] = "Beaded Prickly Winkle Seashell";
        imenaZivotinja[130] = "Bohemian Waxwing";
        imenaZivotinja[131] = "West African Sideneck Turtle";
        imenaZivotinja[132] = "Cloudy Grouper";
        imenaZivotinja[133] = "Monarch";
        imenaZivotinja[134] = "Bullfinch";
        imenaZivotinja[135] = "Necklace Sea Star";
        imenaZivotinja[136] = "Mounted Blue Marlin";
        imenaZivotinja[137] = "Common Kestrel Falcon";
        imenaZivotinja[138] = "Foureye Butterflyfish";
        imenaZivotinja[139] = "Spotted Turtle";
        imenaZivotinja[140] = "Common Stonechat";
        imenaZivotinja[141] = "Chocolate Chip Sea Star";
        imenaZivotinja[142] = "Mourning Cloak";
        imenaZivotinja[143] = "Cormorant";
        imenaZivotinja[144] = "Crested Goshawk";
        imenaZivotinja[145] = "Eastern Snake Necked Turtle";
        imenaZivotinja[146] = "Rock Beauty Angelfish";
        imenaZivotinja[147] = "Common Kingfisher";
        imenaZivotinja[148] = "Venustus Hap";
        imenaZivotinja[149] = "Red-headed Trogon";
        imenaZivotinja[150] = "Black-spotted Sea Star";
        imenaZivotinja[151] = "Doris Longwing";
        imenaZivotinja[152] = "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja[153] = "Dalmatinian Pelican";
        imenaZivotinja[154] = "Blue-girdled Angelfish";
        imenaZivotinja[155] = "European Bee-eater";
        imenaZivotinja[156] = "Ribbed Cantharus Seashell";
        imenaZivotinja[157] = "Avocet";
        imenaZivotinja[158] = "Southern Festoon";
        imenaZivotinja[159] = "Chestnut-bellied Rockthrush";
        imenaZivotinja[160] = "Pyramid Butterflyfish";
        imenaZivotinja[161] = "Brahminy Starling";
        imenaZivotinja[162] = "White Stork";
        imenaZivotinja[163] = "Horned Sea Star";
        imenaZivotinja[164] = "Raccoon Butterflyfish";
        imenaZivotinja[165] = "Red-backed Shrike";
        imenaZivotinja[166] = "Bog Turtle";
        imenaZivotinja[167] = "Hill Blue Flycatcher";
        imenaZivotinja[168] = "Yellow Spotted Jezebel";
        imenaZivotinja[169] = "Texas Map Turtle";
        imenaZivotinja[170] = "Bluespine Unicornfish";
        imenaZivotinja[171] = "Zebra Finch";
        imenaZivotinja[172] = "Big Headed Turtle";
        imenaZivotinja[173] = "Durian Redstart";
        imenaZivotinja[174] = "Zebra Angelfish";
        imenaZivotinja[175] = "Common Chaffinch (male)";
        imenaZivotinja[176] = "Beluga Whale";
        imenaZivotinja[177] = "Chinese Softshell Turtle";
        imenaZivotinja[178] = "Black-breasted Thrush";
        imenaZivotinja[179] = "Lined Butterflyfish";
    }
}
