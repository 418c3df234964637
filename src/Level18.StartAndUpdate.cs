/*
 * Sets up a hidden-object level when the scene starts, then drives two per-frame jobs: a periodic
 * sparkle burst around the port to the hidden background and the animals album, which is handed to
 * a PrikazZivotinjaULevelu helper. Start fills the album's position and name tables before it
 * creates any objects from the prefabs, because the creation loops read those tables. The sparkle
 * code keeps its state in parallel arrays indexed by star, all shared with the rest of the partial
 * class. It only starts a new burst while PostojiSkriveniPredmetUSkrivenojPozadini reports an item
 * still lying in the hidden background. The two Lokalizuj methods rewrite score texts above 999
 * with a separator string between the leading part and the last three digits.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour, IPrikazZivotinja {

    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
    /// </summary>
    void Start()
    {
        // These calls must stay ahead of the Instantiate calls below, because the album loop reads
        // pozicijaZivotinjeX/Y to place each picture.
        InicijalizujPodatkePomocneKamere();
        PreuzmiPocetnePozicijePredmeta();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        // Both zoom controls come from the same prefab. The second is shifted by the
        // hidden-background camera position, so a copy sits at the same relative spot in that
        // view.
        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // The sparkle pool is created only here, at the port's current position, and starts
        // inactive. The animation code later repositions, shows and hides these objects and never
        // creates new ones. It indexes stars 0 to 9, so the pool must hold at least 10 entries.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
        // Each animal gets a picture and a silhouette at the same coordinates. Both are created
        // here, and nothing in Start chooses which one is visible.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }
        // Name labels are placed only for one page's worth of slots. UzmiPozicijeZivotinja repeats
        // the same layout on every page, so these labels line up with the pictures of whichever
        // page is shown. Each label sits at a fixed offset from its picture's slot.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }
        // The album objects are created visible, so they are hidden only after all of them exist.
        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// A single helper is created with the level. Update passes it this level and the album object
    /// on every frame.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // Runs after the sparkle step, so both jobs advance once per frame.
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Runs a sparkle burst of 10 stars around the port roughly every 20 seconds. The starts of the
    /// stars are staggered, and each star drifts, fades in, holds and fades out over 1.5 s before
    /// it is hidden again. Each star has an entry in the parallel pp* arrays, plus base and
    /// enlarged coordinates, so that its position stays meaningful at both zoom levels.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // The frame time is read once here and used for every timer below. The movement step at
        // 168 reads Time.deltaTime again, which gives the same value within one frame.
        float animacijaVremenskiInterval = Time.deltaTime;
        // The burst timer only advances while some item is still in the hidden background. Once
        // none is left, it freezes and no new burst starts, though stars already in flight still
        // finish.
        if (PostojiSkriveniPredmetUSkrivenojPozadini() == true)
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += animacijaVremenskiInterval;
        // When the timer passes 20 s, it is reset to 0 and a burst starts. Any time beyond 20 s is
        // dropped rather than carried over.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
            // Stars spawn at a random point up to 5 units away from the port on each axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);

            // Unzoomed (factor exactly 1), the spawn point is the base coordinate, and the
            // enlarged one is twice that. Zoomed, the spawn point is taken as the enlarged
            // coordinate, and the base one is derived from the background centre. For example,
            // with spawn x 10 and centre x 4, enlarged x is 10 and base x is (10 − 4) / 2 = 3.
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float pozadinskiCentarXOsa = pozadinaCentarXOsa;
                float pozadinskiCentarYOsa = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinskiCentarXOsa) / 2f;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinskiCentarYOsa) / 2f;
            }

            // The drift direction and speed are random, within ±2 on each axis. They are later
            // multiplied by 30 × frame time.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);

            // Star 0 is launched here at zero alpha, directly when the burst begins.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The visual scale is the random star scale multiplied by the current zoom factor, so
            // stars look larger while zoomed.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);

            // Sets the stagger: star k waits k × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE
            // seconds. Star 0 gets a delay of 0, so the loop below launches it again in this same
            // frame as soon as the frame time is positive, this time at full alpha.
            for (int index = 0; index < 10; ++index)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[index] = -index * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int index = 0; index < 10; ++index)
            {
                // A delay counts up from its negative start value. The star launches on the first
                // frame when the delay crosses above 0.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[index] += animacijaVremenskiInterval;
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[index] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[index] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] = 0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index];
                    }
                    else
                    {
                        float pozadinskiCentarXOsa = pozadinaCentarXOsa;
                        float pozadinskiCentarYOsa = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] = (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index] - pozadinskiCentarXOsa) / 2f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] = (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index] - pozadinskiCentarYOsa) / 2f;
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(-2f, 2f);

                    // Stars launched from the stagger loop start fully opaque. The next movement
                    // step overwrites this with 5 × elapsed time, so the visible fade-in still
                    // begins near 0.
                    ppAlphaZvezdiceSkrivenePozadine[index] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[index] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[index] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[index].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[index].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[index].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[index]);
                    ppZvezdiceZaPortDoSkrivenePozadine[index].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[index], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[index], 1f);
                    // Pushing the delay to −1000 keeps an already launched star from being
                    // relaunched while the burst is running.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[index] = -1000f;
                }
            }

            for (int index = 0; index < 10; ++index)
            {
                // This loop advances only stars that are currently in flight. Idle slots keep
                // their zeroed state and stay inactive.
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[index])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] += animacijaVremenskiInterval;
                    // A star lives for 1.5 s. After that, all its per-star values are zeroed, its
                    // flag is cleared and its object is hidden until a later launch sets it up
                    // again.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] =
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index] = ppPomerajXZvezdiceSkrivenePozadine[index] = ppPomerajYZvezdiceSkrivenePozadine[index] =
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] = ppAlphaZvezdiceSkrivenePozadine[index] = ppScaleZvezdiceSkrivenePozadine[index] = 0f;
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[index] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[index] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[index].SetActive(false);
                    }
                    else
                    {
                        // The drift is 30 × pomeraj units per second on each axis. With pomeraj 2,
                        // for example, a star moves 60 units per second, or 1 unit in a frame of
                        // 1/60 s.
                        float brzina = Time.deltaTime * 30f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[index] += brzina * ppPomerajXZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[index] += brzina * ppPomerajYZvezdiceSkrivenePozadine[index];
                        // Enlarged coordinates move twice as far per frame, which keeps them at
                        // twice the base coordinates for the whole flight.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[index] += 2f * brzina * ppPomerajXZvezdiceSkrivenePozadine[index];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[index] += 2f * brzina * ppPomerajYZvezdiceSkrivenePozadine[index];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index] += brzina * ppPomerajXZvezdiceSkrivenePozadine[index];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index] += brzina * ppPomerajYZvezdiceSkrivenePozadine[index];

                        // Alpha rises as 5 × t, capped at 1, so a star is fully visible after 0.2
                        // s and holds until 1 s. It then falls linearly to 0 at 1.5 s. For
                        // example, at t = 1.25 alpha is 1 − 0.25 / 0.5 = 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[index] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[index];
                            if (ppAlphaZvezdiceSkrivenePozadine[index] > 1f)
                                ppAlphaZvezdiceSkrivenePozadine[index] = 1f;
                        }
                        else
                            ppAlphaZvezdiceSkrivenePozadine[index] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[index] - 1f) / 0.5f;

                        ppZvezdiceZaPortDoSkrivenePozadine[index].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[index], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[index], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[index].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[index]);
                        // The scale is reapplied every frame with the current zoom factor, so
                        // zooming during a burst resizes stars that are already in flight.
                        ppZvezdiceZaPortDoSkrivenePozadine[index].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[index], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[index], 1f);
                    }
                }
            }
        }

        // The burst flag is rebuilt from the per-star flags. The staggered launch and movement
        // code therefore keeps running while any star is still in flight, and stops once the last
        // one has been hidden.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int index = 0; index < 10; ++index)
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[index] == true)
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
    }

    /// <summary>
    /// Whether the hidden background still holds an item: some item's place (gdeSeNalaziPredmet) is 1,
    /// the hidden background.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // Returns true at the first item whose place is 1. With no items, or with none there, it
        // returns false.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
        {
            if (gdeSeNalaziPredmet[i] == 1)
            {
                return true;
            }
        }
        return false;
    }

    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Scores up to 999 are left untouched, so this method changes the text only for larger
        // scores. The leading part is the integer quotient by
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The remainder is then split into hundreds,
        // tens and units.
        if (brojPoena > 999)
        {
            int hiljadaChange = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena -= hiljadaChange * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int stotinaChange = brojPoena / 100;
            brojPoena -= stotinaChange * 100;
            int desetkaChange = brojPoena / 10;
            brojPoena -= desetkaChange * 10;
            int jedinicaChange = brojPoena;

            // The digits are written one by one, so the small digits keep their zeros. A remainder
            // of 47 prints as "047" after the separator, and a remainder of 5 prints as "005".
            textScore.text = System.Convert.ToString(hiljadaChange) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinaChange) + System.Convert.ToString(desetkaChange) + System.Convert.ToString(jedinicaChange);
        }
    }

    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Uses the same split and zero-padded layout as LokalizujPrikazTextScore, but writes to
        // the level-completed points text. Values up to 999 again leave that text as it was.
        if (brojPoena > 999)
        {
            int hiljadaChange = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena -= hiljadaChange * MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int stotinaChange = brojPoena / 100;
            brojPoena -= stotinaChange * 100;
            int desetkaChange = brojPoena / 10;
            brojPoena -= desetkaChange * 10;
            int jedinicaChange = brojPoena;

            textLevelCompletedPoints.text = System.Convert.ToString(hiljadaChange) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotinaChange) + System.Convert.ToString(desetkaChange) + System.Convert.ToString(jedinicaChange);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja()
    {
        // Writes one fixed layout for each of 10 album pages, offset by page ×
        // BROJ_ZIVOTINJA_PO_STRANICI. Each page holds two 3 × 3 grids. The left grid uses x −700,
        // −450 and −200, the right grid uses x 190, 440 and 690, and both use rows at y 340, 40
        // and −260. The position arrays must reach the last slot of the tenth page.
        for (int index = 0; index < 10; ++index)
        {
            // Slots 0 to 8 fill the left grid row by row, from top-left to bottom-right.
            pozicijaZivotinjeX[0 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[0 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[1 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[1 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[2 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[2 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[3 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[3 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[4 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[4 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[5 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[5 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[6 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[6 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[7 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[7 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[8 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[8 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            // Slots from 9 onward fill the right grid in the same row-by-row order.
            pozicijaZivotinjeX[9 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[9 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[10 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[10 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[11 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[11 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[12 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[12 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[13 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[13 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[14 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[14 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + index * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[16 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[17 + index * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + index * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }

    /// <summary>
    /// Fills the album name table, with one display string per animal index. Most entries use a
    /// literal index, a few are addressed through named constants, and the table must be large
    /// enough for every index written here.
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
        imenaZivotinja[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Striped Dolphin";
        imenaZivotinja[16] = "Blue Sea Star";
        imenaZivotinja[17] = "Chestnut-headed Bee-eater";
        imenaZivotinja[BROJ_ZIVOTINJA_PO_STRANICI] = "Grey Heron";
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
        imenaZivotinja[TIME_TEXT_POMERAJ_X] = "Indian Sea Star";
        imenaZivotinja[111] = "White-rumped Shama";
        imenaZivotinja[112] = "Ornate Box Turtle";
        imenaZivotinja[113] = "Yellowmask Angelfish";
        imenaZivotinja[114] = "Red-faced Liocichla";
        imenaZivotinja[115] = "Scotch Bonnet Seashell";
        imenaZivotinja[116] = "Ultramarine Flycatcher";
        imenaZivotinja[117] = "Spotty Grouper";
        imenaZivotinja[118] = "European Peacock";
        imenaZivotinja[119] = "Silver-eared Mesia";
        imenaZivotinja[UKUPAN_BROJ_NIVOA] = "Clown Fish";
        imenaZivotinja[121] = "Banded Kingfisher";
        imenaZivotinja[122] = "lack Breasted Leaf Turtle";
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
