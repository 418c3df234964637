/*
 * Sets up and drives one level: Start fills the album position grid and the name table, creates
 * the level's buttons, the hidden sparkle objects and the animals album from prefabs, hides the
 * album and shows the score. Each frame, Update first advances the sparkle burst around the port
 * to the hidden backdrop and then hands the album to a PrikazZivotinjaULevelu helper. The burst
 * runs on per-star arrays indexed 0 to 9, plus a flag that says whether any star is still running.
 * A timer that grows only while items remain to be found starts a new burst every 20 seconds. Two
 * formatting methods put a thousands separator string into scores above 999.
 */
using UnityEngine;

public partial class Level04 : MonoBehaviour, IPrikazZivotinja
{
    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        // Must run before the album loop below, which reads pozicijaZivotinjeX and
        // pozicijaZivotinjeY for every animal index up to UKUPAN_BROJ_SVIH_ZIVOTINJA; any slot
        // left unset would put its picture at the array default of zero.
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        // A second zoom-in button at the same offset from the hidden-backdrop camera position that
        // the first one has from the origin, so it appears in the same screen spot when that
        // camera is in use.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // The sparkle animation indexes stars 0 to 9 directly, so PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO
        // and the sparkle arrays must cover at least 10 entries, or the animation will go out of
        // bounds.
        for (int pp = 0; pp < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; pp++)
        {
            // Every sparkle starts at the port position and is switched off at once; the animation
            // method moves it and turns it on when its turn in a burst comes.
            ppZvezdiceZaPortDoSkrivenePozadine[pp] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[pp].SetActive(false);
        }

        // album zivotinja, kao u Mapa.MapaUcitaj
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Each animal gets a full picture and a silhouette at the same grid position, taken
            // from the slot table filled by UzmiPozicijeZivotinja.
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }
        // Every page gets the same grid from UzmiPozicijeZivotinja, so the name labels are placed
        // once, using the first page's slot positions shifted by the fixed name offset.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);

        // Everything built above exists from here on but starts hidden, so the level opens without
        // the album showing.
        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// Created with the component itself and kept for its whole life; Update passes it this level
    /// and the album object each frame.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        // Runs every frame, even when no burst is active, because it also advances the 20-second
        // timer and resets the running flag.
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // albumZivotinja is assigned in Start, which Unity runs before the first Update, so the
        // helper never sees it unset from this component's side.
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Whether the hidden backdrop still holds an item to find. No table here says where each item
    /// lies, so it counts as holding one until all UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE items of the
    /// level are found.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

    /// <summary>
    /// Each call advances the burst timer, starts a new burst when 20 seconds have passed, then
    /// moves, fades and retires each running star. Star state lives in parallel arrays indexed 0 to
    /// 9: position, drift, age, alpha, scale and start delay. The method ends by working out
    /// whether any star is still running.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        //*********************************************************************************************
        float delta = Time.deltaTime;
        

        // AKO JE PRIKAZAN SKRIVENI PREDMET U SKRIVENOJ POZADINI
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
        {
            // Once every item is found the timer stops growing, so no new burst starts; stars
            // already in flight still finish, because the block below does not check this
            // condition.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += delta;
        }


        // The test is strictly greater than 20, so the burst starts on the first frame after the
        // timer passes 20 seconds, and the leftover fraction of that frame is dropped by the
        // reset.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;


            //*****************************************************************************************
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            //*****************************************************************************************

            //*****************************************************************************************
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            // Star 0 is set up at once with alpha 0; its start delay below is 0, so the starting
            // loop further down sets it up again in this same frame, once delta is positive.
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // Each star appears at a random point up to 5 units away from the port on each axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

            // An exact float comparison: only a zoom value of exactly 1 counts as unzoomed, and
            // any other value takes the else branch.
            if (vrednostZumiranja == 1f)
            {
                // Unzoomed, the plain coordinate is the current position and the enlarged one is
                // double it; for example, x = 12 gives 12 and 24.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // Zoomed, the current position is treated as the enlarged coordinate, and the
                // plain one is half its distance from the backdrop centre; for example, x = 40
                // with centre 10 gives 0.5 × 30 = 15.
                float pomerajX = pozadinaCentarXOsa;
                float pomerajY = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomerajX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomerajY);
            }

            // Drift per axis is drawn from -2 to 2; it is multiplied by 30 times the frame time
            // while moving, so a star moves at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // Scale follows the zoom value, so sparkles grow and shrink with the view.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);
            for (int i = 0; i < 10; i++)
            {
                // Staggered start delays: star i waits i × 10 ×
                // PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 starts at once, and star 3,
                // for example, starts 30 of those intervals after it.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // Skipped entirely when no star is running, so start delays do not grow between bursts.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (int i = 0; i < 10; i++)
            {
                // A star starts on the first frame its delay climbs above zero; the other loop
                // below then ages it from zero.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += delta;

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
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pomerajX = pozadinaCentarXOsa;
                        float pomerajY = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomerajX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomerajY);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // Unlike the star 0 setup above, stars started here begin at full alpha; the
                    // fade-in code below then sets alpha to 5 × age on their first frame of
                    // movement.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    // Pushing the delay far below zero keeps this star from restarting while it
                    // runs, since the delay goes on growing for as long as any star in the burst
                    // is running.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += delta;

                    // Each star lives 1.5 seconds; after that all of its fields are zeroed and its
                    // object is switched off.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        // ZAVRSENA JEDNA ZVEZDICA
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0;

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0;
                        // The finished star's start delay is set to this constant rather than
                        // zero; its sign decides whether the star could start again before the
                        // next 20-second burst resets all delays.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // The step is the frame time times 30; with drift 1.5 and a 0.02-second
                        // frame, a star moves 0.6 × 1.5 = 0.9 units that frame. The enlarged
                        // coordinates move twice as far.
                        float pomerajX = Time.deltaTime * 30f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += pomerajX * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += pomerajX * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * pomerajX * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * pomerajX * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += pomerajX * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += pomerajX * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Fade in at 5 × age, capped at 1, so a star reaches full opacity after
                        // 0.2 seconds and holds it until it is 1 second old.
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
                            // Fade out goes in a straight line from 1 at age 1 second to 0 at age
                            // 1.5 seconds; for example, age 1.25 gives 1 − 0.25 / 0.5 = 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1 - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / (0.5f));
                        }

                        // The shown position uses the current position arrays; the plain and
                        // enlarged coordinate arrays are only kept up to date alongside it.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }


        // PRE NEGO STO SAM POCEO DA ITERIRAM I PROVERAVAM JE LI JOS UVEK U TOKU
        // OVO RADIM UKOLIKO JE OD PRETHODNOG RADA OVE METODE SVE ZAVRSENO I OVDE provera PRELAZI NA FALSE
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

        // The flag ends true if even one star is running. When it ends false, the animation block
        // is skipped on later frames until the timer starts the next burst.
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
        //*********************************************************************************************
    }

    /// <summary>
    /// Leaves textScore untouched for scores of 999 or less, so a caller must write the plain
    /// number first, as Start does.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            // The leading part is the whole quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED,
            // and only the remainder is split further.
            int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            // The remainder is then written as three separate digits: hundreds, tens and units.
            // Leading zeros are kept, so a remainder of 45 is written as 0, 4 and 5, giving "045"
            // after the separator.
            int drugiBroj = brojPoena / 100;
            brojPoena %= 100;
            int treciBroj = brojPoena / 10;
            brojPoena %= 10;
            int cetvrtiBroj = brojPoena;
            // The separator string sits between the leading part and the three lower digits.
            textScore.text = System.Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + System.Convert.ToString(drugiBroj) + System.Convert.ToString(treciBroj) + System.Convert.ToString(cetvrtiBroj);
        }
    }

    /// <summary>
    /// Same splitting as LokalizujPrikazTextScore, but it writes to textLevelCompletedPoints. At
    /// 999 or less it changes nothing, so that text must already hold the plain number.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int drugiBroj = brojPoena / 100;
            brojPoena %= 100;
            int treciBroj = brojPoena / 10;
            brojPoena %= 10;
            int cetvrtiBroj = brojPoena;
            textLevelCompletedPoints.text = System.Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + System.Convert.ToString(drugiBroj) + System.Convert.ToString(treciBroj) + System.Convert.ToString(cetvrtiBroj);
        }
    }

    /// <summary>
    /// The body is empty, so calling it at the top of Start has no effect.
    /// </summary>
    public void InicijalizujPodatkePomocneKamere()
    {
    }


    /// <summary>
    /// Fills an identical slot layout for each of 10 pages, with page i starting at index i ×
    /// BROJ_ZIVOTINJA_PO_STRANICI. On each page, the left half is a 3 × 3 grid with x at -700, -450
    /// and -200 and y at 340, 40 and -260. The right half uses the same rows with x at 190, 440 and
    /// 690.
    /// </summary>
    public void UzmiPozicijeZivotinja()
    {
        // PRVI LEVO
        for (int i = 0; i < 10; i++)
        {
            // The highest index written is slot 17 of page 9, that is 17 + 9 ×
            // BROJ_ZIVOTINJA_PO_STRANICI, so both position arrays must be at least one longer than
            // that.
            pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            // DRUGI DESNO
            pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

            pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;

            pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }


    /// <summary>
    /// Fills the name table by fixed index up to 179, so imenaZivotinja must hold at least 180
    /// entries. The strings are used as written, and nothing here ties them to the album prefabs
    /// except their shared index.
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


        // The names are grouped by blank lines only for reading; indexing carries on without a
        // break from the previous group.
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

        // This entry and the one written through UKUPAN_BROJ_NIVOA below are indexed by named
        // constants rather than literals, so their slots depend on those constants' values.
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
