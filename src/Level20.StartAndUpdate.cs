/*
 * Sets up the Level20 scene objects and runs its per-frame work: a timed sparkle burst around the
 * aktuelnaPozicijaX/YPortaDoSkrivenePozadine point, and the animals album through
 * PrikazZivotinjaULevelu. Start fills the animal slot positions and names, creates the buttons,
 * stars and album pictures from prefabs, and writes the score. Update then animates the stars and
 * hands the album its frame. The stars share a set of parallel arrays indexed by star number,
 * holding position, velocity, age, start delay, alpha and scale, plus one coordinate set for the
 * normal view and one for the enlarged view. Score labels above 999 are rebuilt with a thousands
 * separator.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Level20 : MonoBehaviour, IPrikazZivotinja
{
    /// <summary>
    /// Creates from the prefabs what the level's methods use, then runs its own initialisation.
    /// The positions are taken first, because the album pictures are created at them.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        // Same prefab and same zoomIn offset, but shifted by the hidden-background camera
        // position, so it keeps the same place relative to that camera.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        // albumZivotinja is handed to prikazZivotinja on every Update, so it must exist before the
        // first frame; Unity runs Start before the first Update.
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // The stars wait hidden until a burst shows them.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            // Every star is created at the port point as it is now; the animation moves each star
            // to its own random spot when that star starts.
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // The picture and silhouette of animal i share slot position i, so they overlap
            // exactly. The prefab arrays and both position arrays need at least
            // UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Only one page of name labels exists, and it takes the first page's slot positions
            // plus the name offset. For example, slot 0 at (-700, 340) puts its label at (-700 +
            // POMERAJ_IMENA_ZIVOTINJE_X, 340 + POMERAJ_IMENA_ZIVOTINJE_Y), relative to the label's
            // parent.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }

        MapaDeaktivirajPrikazZivotinja();
        // The plain number is written first because LokalizujPrikazTextScore only overwrites the
        // label when the score exceeds 999; without this line, scores of 999 or less would never
        // be shown.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// One instance lives as long as the level. Update passes it this level and albumZivotinja each
    /// frame.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Each frame this counts toward a 20-second period while a hidden item remains, and starts a
    /// ten-star burst when the period passes. It spawns each star when its delay rises above zero,
    /// then moves and fades the running stars and retires each one after 1.5 s of age. Every step
    /// uses Time.deltaTime, so calling it twice in a frame would advance everything twice.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        float deltaTime = Time.deltaTime;

        // The clock only advances while an item is still hidden. Once all items are found it
        // stops, but stars already running still play out.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;

        // The clock is reset to zero at the start of a burst, not when the burst ends. Bursts
        // therefore begin roughly every 20 seconds of time with an item left, however long each
        // burst lasts.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;

            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;

            // Random offset of up to ±5 on each axis around the port point.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

            // Two coordinate sets are kept per star. At zoom 1, a star at x = 3 gets base 3 and
            // enlarged 6. At any other zoom the current position is the enlarged one, and the base
            // is half its distance from the background centre.
            if (vrednostZumiranja == 1)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]          = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]          = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]   = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]   = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float pozadinaCentarXOsa = this.pozadinaCentarXOsa;
                float pozadinaCentarYOsa = this.pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                // Example: a current x of 6 with pozadinaCentarXOsa of 2 gives an enlarged x of 6
                // and a base x of 0.5 × (6 − 2) = 2.
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinaCentarXOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinaCentarYOsa);
            }

            // The velocity on each axis falls in [−2, 2]. Later it is multiplied by deltaTime ×
            // 30, so a star moves at most 60 units per second on each axis.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);

            // Star 0 is set up here with alpha 0, but its delay is set to 0 below. The spawn loop
            // then adds this frame's deltaTime and starts it again in this same frame with alpha
            // 1.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);

            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
            
            // Reading Renderer.material gives each star its own material instance, so setting the
            // alpha here changes only this star.
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
            // The drawn size is the random scale times vrednostZumiranja. For example, a scale of
            // 0.3 at zoom 2 is drawn at 0.6.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

            // Star i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before spawning.
            // For example, star 3 waits 30 times that constant, and star 0 waits nothing. This
            // loop rewrites all ten delays on every burst.
            for (int i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        // The burst continues only while at least one star is running, because the flag is
        // recomputed at the end from the running stars alone. So star i spawns only if its delay
        // has passed before every star already running has finished its 1.5 s.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            //nove zvezdice
            for (int i = 0; i < 10; i++)
            {
                // Every delay grows by deltaTime each frame, including the delays of stars that
                // have already spawned.
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;

                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;

                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);

                    if (vrednostZumiranja == 1)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]          = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]          = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]   = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]   = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pozadinaCentarXOsa = this.pozadinaCentarXOsa;
                        float pozadinaCentarYOsa = this.pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarXOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarYOsa);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);

                    // A spawned star starts fully opaque here. On its next frame the fade-in
                    // recomputes alpha from its age.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);

                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

                    //da se dalje ne bi animirala ova "mrtva" zvezdica
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
            }

            for (int i = 0; i < 10; i++)
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;

                    // After 1.5 s of age the star is retired: every value is zeroed, its flag is
                    // cleared and its object is hidden until a later spawn reuses it.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]   = 0;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]   = 0;

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0;

                        // The start delay takes the value of
                        // LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X. The next burst start
                        // replaces it along with the other nine delays.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;

                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // vreme is this frame's step scaled by 30. The enlarged coordinates move
                        // twice as far as the base ones, which matches the factor of two between
                        // the two coordinate sets.
                        float postojaniFaktorBrzineKretanja = 30;
                        float vreme = Time.deltaTime * postojaniFaktorBrzineKretanja;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vreme * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * vreme* ppPomerajYZvezdiceSkrivenePozadine[i];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vreme * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vreme * ppPomerajYZvezdiceSkrivenePozadine[i];
                        
                        // Fade-in is 5 × age, capped at 1. At age 0.1 alpha is 0.5, and at age 0.3
                        // it would be 1.5, so it is capped to 1. The fade-out runs from 1 at age
                        // 1.0 down to 0 at age 1.5. For example, age 1.25 gives 1 − 0.25 / 0.5 =
                        // 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                        }
                        else
                        {
                            //postepeno nestajanje zvezdice
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }

                        // The star is drawn at its current position. The normal and enlarged
                        // coordinate sets are updated alongside it but are not read for drawing in
                        // this method.
                        Vector3 zvezdicaPozicija = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = zvezdicaPozicija;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
                    }
                }
        }
        // The flag is rebuilt from scratch each frame. It stays true only while some star's
        // running flag is set, and that decides whether the spawn and animation loops run next
        // frame.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
    }

    /// <summary>
    /// Whether the hidden background still holds an item to find. No table here says where each item
    /// lies, so it counts as holding one until all UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE items of the
    /// level are found.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // This result is the only gate on the burst clock in
        // AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis.
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

    // Ispisuje osvojene poene tokom nivoa
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // At 999 or less the label is left unchanged, so the caller must write the plain number
        // first, as Start does. Above 999, the quotient by
        // MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED comes first, then stringZaLokalizacijuHiljada,
        // then three digits taken from the remainder.
        if (brojPoena > 999)
        {
            int prvaCifra   = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                brojPoena   = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            // The remainder is split into hundreds, tens and units. A remainder of 345 gives 3, 4
            // and 5, and a remainder of 7 gives 0, 0 and 7. Leading zeros are kept, so the part
            // after the separator always has three characters as long as the remainder is below
            // 1000.
            int drugaCifra  = brojPoena / 100;
                brojPoena   = brojPoena % 100;
            int trecaCifra  = brojPoena / 10;
                brojPoena   = brojPoena % 10;
            int cetvrtaCifra= brojPoena;

            // prikaz 4 broja
            textScore.text = Convert.ToString(prvaCifra) + stringZaLokalizacijuHiljada + Convert.ToString(drugaCifra) + Convert.ToString(trecaCifra) + Convert.ToString(cetvrtaCifra);
        }
    }

    // Prikazuje osvojene poene za prodjeni nivo
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Same digit split as LokalizujPrikazTextScore, written to textLevelCompletedPoints
        // instead. Values of 999 or less leave that label untouched, so its plain value must
        // already be set.
        if (brojPoena > 999)
        {
            int prvaCifra   = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
                brojPoena   = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int drugaCifra  = brojPoena / 100;
                brojPoena   = brojPoena % 100;
            int trecaCifra  = brojPoena / 10;
                brojPoena   = brojPoena % 10;
            int cetvrtaCifra= brojPoena;

            // prikaz 4 broja
            textLevelCompletedPoints.text = Convert.ToString(prvaCifra) + stringZaLokalizacijuHiljada + Convert.ToString(drugaCifra) + Convert.ToString(trecaCifra) + Convert.ToString(cetvrtaCifra);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja()
    {
        // Writes the same slot layout for ten pages. Slot s of page p goes to index s + p ×
        // BROJ_ZIVOTINJA_PO_STRANICI; for example, slot 4 of page 2 lands at 4 + 2 ×
        // BROJ_ZIVOTINJA_PO_STRANICI. Each page writes slots 0 to 17, so the arrays must reach
        // index 17 + 9 × BROJ_ZIVOTINJA_PO_STRANICI.
        for (int i = 0; i < 10; i++)
        {
            // Slots 0 to 8 form a left 3 × 3 grid with columns at x = −700, −450 and −200 and rows
            // at y = 340, 40 and −260.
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

            // Slots 9 to 17 form a right 3 × 3 grid on the same rows, with columns at x = 190, 440
            // and 690.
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

            pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

            pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }
    
    public void UzmiImenaZivotinja()
    {
        // Fills indices 0 to 179 in a fixed order, so imenaZivotinja must hold at least 180
        // entries. Entries beyond index 179 are not written here.
        imenaZivotinja[0]	= "Hooded Butterflyfish";
        imenaZivotinja[1]	= "White-throated Kingfisher";
        imenaZivotinja[2]	= "Common Caribean Sea Star";
        imenaZivotinja[3]	= "Eurasian Hoopoe";
        imenaZivotinja[4]	= "Painted Turtle";
        imenaZivotinja[5]	= "Threadfin Butterflyfish";
        imenaZivotinja[6]	= "Northern Gannet";
        imenaZivotinja[7]	= "Old World Swallowtail";
        imenaZivotinja[8]	= "Eurasian Tree Sparrow";
        imenaZivotinja[9]	= "Tiger Cowrie Seashell";
        imenaZivotinja[10]	= "Rainbow Lorikeet";
        imenaZivotinja[11]	= "Regal Angelfish";
        imenaZivotinja[12]	= "Striped Mud Turtle";
        imenaZivotinja[13]	= "Red-whisked Bulbul";
        imenaZivotinja[14]	= "Menelaus Blue Morpho";
        imenaZivotinja[15]	= "Striped Dolphin";
        imenaZivotinja[16]	= "Blue Sea Star";
        imenaZivotinja[17]	= "Chestnut-headed Bee-eater";
        imenaZivotinja[18]	= "Grey Heron";
        imenaZivotinja[19]	= "Foxface Rabbitfish";
        imenaZivotinja[20]	= "Wood Turtle";
        imenaZivotinja[21]	= "Bluethroat";
        imenaZivotinja[22]	= "Friant's Sea Star";
        imenaZivotinja[23]	= "Teardrop Butterflyfish";
        imenaZivotinja[24]	= "Long-earred Owl";
        imenaZivotinja[25]	= "Scarce Swallowtail";
        imenaZivotinja[26]	= "Coahuilan Box Turtle";
        imenaZivotinja[27]	= "European Robin";
        imenaZivotinja[28]	= "Mammoth African Land Snail";
        imenaZivotinja[29]	= "Pacific Doublesaddle Butterflyfish";
        imenaZivotinja[30]	= "Virginia Rail Bird";
        imenaZivotinja[31]	= "Yellow Canary";
        imenaZivotinja[32]	= "Powderblue Surgeonfish";
        imenaZivotinja[33]	= "Reeves Turtle";
        imenaZivotinja[34]	= "Siberian Rubythroat";
        imenaZivotinja[35]	= "Estuary Grouper";
        imenaZivotinja[36]	= "Blue-eared Kingfisher";
        imenaZivotinja[37]	= "Leopard Grouper";
        imenaZivotinja[38]	= "Ornate Wood Turtle";
        imenaZivotinja[39]	= "Orange-headed Thrush";
        imenaZivotinja[40]	= "Blue Whale";
        imenaZivotinja[41]	= "Indian Sailfin Tang";
        imenaZivotinja[42]	= "Bright Crimson Northern Cardinal";
        imenaZivotinja[43]	= "Cushion Sea Star";
        imenaZivotinja[44]	= "Orange-barred Sulphur";
        imenaZivotinja[45]	= "Mute Swan";
        imenaZivotinja[46]	= "Common Snapping Turtle";
        imenaZivotinja[47]	= "Brown-spotted Sea Star";
        imenaZivotinja[48]	= "Queen Angelfish";
        imenaZivotinja[49]	= "Rosy Starling";
        imenaZivotinja[50]	= "Bluelined Grouper";
        imenaZivotinja[51]	= "European Crested Tit";
        imenaZivotinja[52]	= "Short-eared Owl";
        imenaZivotinja[53]	= "Parrotfish";
        imenaZivotinja[54]	= "Orange-bellied Flowerpecker";
        imenaZivotinja[55]	= "Green-banned Urania";
        imenaZivotinja[56]	= "Mississippi Map Turtle";
        imenaZivotinja[57]	= "Atlantic Auger Seashell";
        imenaZivotinja[58]	= "Bat Sea Star";
        imenaZivotinja[59]	= "Ruddy Kingfisher";
        imenaZivotinja[60]	= "Brambling";
        imenaZivotinja[61]	= "Sixbar Grouper";
        imenaZivotinja[62]	= "Saddled Butterflyfish";
        imenaZivotinja[63]	= "Hawfinch (female)";
        imenaZivotinja[64]	= "Three-spot Angelfish";
        imenaZivotinja[65]	= "Sandhill Crane";
        imenaZivotinja[66]	= "Killer Whale";
        imenaZivotinja[67]	= "French Partridge";
        imenaZivotinja[68]	= "Bicolor Angelfish";
        imenaZivotinja[69]	= "Little Bittern (male)";
        imenaZivotinja[70]	= "Musk Turtle";
        imenaZivotinja[71]	= "Red Knob Sea Star";
        imenaZivotinja[72]	= "Atlantic Puffin";
        imenaZivotinja[73]	= "Common Tiger Butterfly";
        imenaZivotinja[74]	= "Duskytail Grouper";
        imenaZivotinja[75]	= "Snowy-browed Flycatcher";
        imenaZivotinja[76]	= "Eastern Box Turtle";
        imenaZivotinja[77]	= "Cerith Seashell";
        imenaZivotinja[78]	= "Common Myna";
        imenaZivotinja[79]	= "French Angelfish";
        imenaZivotinja[80]	= "Thorny Sea Star";
        imenaZivotinja[81]	= "Red Ear Slider Turtle";
        imenaZivotinja[82]	= "Black-naped Monarch";
        imenaZivotinja[83]	= "Emperor Angelfish";
        imenaZivotinja[84]	= "Yellow Tomtit Bird";
        imenaZivotinja[85]	= "Starry Night Cracker";
        imenaZivotinja[86]	= "Yellow Weaver";
        imenaZivotinja[87]	= "Blue-ringed Angelfish";
        imenaZivotinja[88]	= "Red Canary";
        imenaZivotinja[89]	= "Yellow Bellied Turtle";
        imenaZivotinja[90]	= "Pig-nosed Turtle";
        imenaZivotinja[91]	= "Goldfinch";
        imenaZivotinja[92]	= "Red Admiral";
        imenaZivotinja[93]	= "Blue-and-white Flycatcher";
        imenaZivotinja[94]	= "Greasy Grouper";
        imenaZivotinja[95]	= "Roman Snail";
        imenaZivotinja[96]	= "Whale Shark";
        imenaZivotinja[97]	= "Spiny Sea Star";
        imenaZivotinja[98]	= "Yellow Tang";
        imenaZivotinja[99]	= "Balearica Crane";
        imenaZivotinja[100]	= "Orange-flanked Bush-Robin";
        imenaZivotinja[101]	= "European Pond Turtle";
        imenaZivotinja[102]	= "Blue Jay";
        imenaZivotinja[103]	= "Latticed Butterflyfish";
        imenaZivotinja[104]	= "Pearl-bordered Fritillary";
        imenaZivotinja[105]	= "Eyebrowed Thrush";
        imenaZivotinja[106]	= "Angel Wung Seashell";
        imenaZivotinja[107]	= "Pink Belly Sideneck Turtle";
        imenaZivotinja[108]	= "Indian Redfin Butterflyfish";
        imenaZivotinja[109]	= "Keel Billed Toucan";
        imenaZivotinja[110]	= "Indian Sea Star";
        imenaZivotinja[111]	= "White-rumped Shama";
        imenaZivotinja[112]	= "Ornate Box Turtle";
        imenaZivotinja[113]	= "Yellowmask Angelfish";
        imenaZivotinja[114]	= "Red-faced Liocichla";
        imenaZivotinja[115]	= "Scotch Bonnet Seashell";
        imenaZivotinja[116]	= "Ultramarine Flycatcher";
        imenaZivotinja[117]	= "Spotty Grouper";
        imenaZivotinja[118]	= "European Peacock";
        imenaZivotinja[119]	= "Silver-eared Mesia";
        imenaZivotinja[120]	= "Clown Fish";
        imenaZivotinja[121]	= "Banded Kingfisher";
        imenaZivotinja[122]	= "lack Breasted Leaf Turtle";
        imenaZivotinja[123]	= "Panamic Cushion Sea Star";
        imenaZivotinja[124]	= "Barn Owl";
        imenaZivotinja[125]	= "Garden Snail";
        imenaZivotinja[126]	= "Black-headed Bulbul";
        imenaZivotinja[127]	= "Long-beaked Coralfish";
        imenaZivotinja[128]	= "Blue Tit";
        imenaZivotinja[129]	= "Beaded Prickly Winkle Seashell";
        imenaZivotinja[130]	= "Bohemian Waxwing";
        imenaZivotinja[131]	= "West African Sideneck Turtle";
        imenaZivotinja[132]	= "Cloudy Grouper";
        imenaZivotinja[133]	= "Monarch";
        imenaZivotinja[134]	= "Bullfinch";
        imenaZivotinja[135]	= "Necklace Sea Star";
        imenaZivotinja[136]	= "Mounted Blue Marlin";
        imenaZivotinja[137]	= "Common Kestrel Falcon";
        imenaZivotinja[138]	= "Foureye Butterflyfish";
        imenaZivotinja[139]	= "Spotted Turtle";
        imenaZivotinja[140]	= "Common Stonechat";
        imenaZivotinja[141]	= "Chocolate Chip Sea Star";
        imenaZivotinja[142]	= "Mourning Cloak";
        imenaZivotinja[143]	= "Cormorant";
        imenaZivotinja[144]	= "Crested Goshawk";
        imenaZivotinja[145]	= "Eastern Snake Necked Turtle";
        imenaZivotinja[146]	= "Rock Beauty Angelfish";
        imenaZivotinja[147]	= "Common Kingfisher";
        imenaZivotinja[148]	= "Venustus Hap";
        imenaZivotinja[149]	= "Red-headed Trogon";
        imenaZivotinja[150]	= "Black-spotted Sea Star";
        imenaZivotinja[151]	= "Doris Longwing";
        imenaZivotinja[152]	= "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja[153]	= "Dalmatinian Pelican";
        imenaZivotinja[154]	= "Blue-girdled Angelfish";
        imenaZivotinja[155]	= "European Bee-eater";
        imenaZivotinja[156]	= "Ribbed Cantharus Seashell";
        imenaZivotinja[157]	= "Avocet";
        imenaZivotinja[158]	= "Southern Festoon";
        imenaZivotinja[159]	= "Chestnut-bellied Rockthrush";
        imenaZivotinja[160]	= "Pyramid Butterflyfish";
        imenaZivotinja[161]	= "Brahminy Starling";
        imenaZivotinja[162]	= "White Stork";
        imenaZivotinja[163]	= "Horned Sea Star";
        imenaZivotinja[164]	= "Raccoon Butterflyfish";
        imenaZivotinja[165]	= "Red-backed Shrike";
        imenaZivotinja[166]	= "Bog Turtle";
        imenaZivotinja[167]	= "Hill Blue Flycatcher";
        imenaZivotinja[168]	= "Yellow Spotted Jezebel";
        imenaZivotinja[169]	= "Texas Map Turtle";
        imenaZivotinja[170]	= "Bluespine Unicornfish";
        imenaZivotinja[171]	= "Zebra Finch";
        imenaZivotinja[172]	= "Big Headed Turtle";
        imenaZivotinja[173]	= "Durian Redstart";
        imenaZivotinja[174]	= "Zebra Angelfish";
        imenaZivotinja[175]	= "Common Chaffinch (male)";
        imenaZivotinja[176]	= "Beluga Whale";
        imenaZivotinja[177]	= "Chinese Softshell Turtle";
        imenaZivotinja[178]	= "Black-breasted Thrush";
        imenaZivotinja[179]	= "Lined Butterflyfish";
    }
}
