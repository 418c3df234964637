/*
 * Builds the level's scene objects from prefabs and, each frame, runs a recurring sparkle burst
 * around the port to the hidden background before handing the animals album to a separate helper.
 * Start fills the album positions and the animal names first, then creates each album picture and
 * silhouette at those positions, and finally writes the score. The sparkle logic keeps its state
 * in parallel per-star arrays. Its burst timer counts only while an item is still unfound. Each
 * star has its own start delay, lifetime, drift, alpha and scale. The score helpers insert a
 * single thousands separator string for values above 999.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour, IPrikazZivotinja
{
    /// <summary>
    /// Creates from the prefabs what the level's methods use, then runs its own initialisation.
    /// The positions are taken first, because the album pictures are created at them.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        // Must run before the album loop further down, which places every picture and silhouette
        // at the coordinates this fills.
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        // The second zoom-in button gets the same offset, but measured from
        // POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU and POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU
        // instead of the origin. Only element 0 of each prefab array is used here.
        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        // This album object is the one Update hands to the album helper every frame.
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // The stars wait hidden until a burst shows them.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            // Each star is created at the port position as it stands when Start runs. A burst
            // later moves it to its own random spot.
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // These are stored in fields, so the album backdrop and the three album controls below
        // exist once for the whole level.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);

        // Each animal gets a picture and a silhouette at the same spot. Animals that share a slot
        // on different pages receive the same coordinates, so their objects overlap.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        // Label i sits at slot i of the first page, shifted by POMERAJ_IMENA_ZIVOTINJE_X and
        // POMERAJ_IMENA_ZIVOTINJE_Y; later pages repeat that slot layout. localPosition is
        // relative to the label's parent, unlike the world positions passed to Instantiate above.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }

        MapaDeaktivirajPrikazZivotinja();
        // The plain number is written first because LokalizujPrikazTextScore only rewrites the
        // text for values above 999; for anything up to 999 this text is what stays.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// One helper instance for the level's lifetime. Update gives it this level and the album
    /// object each frame, so any state it holds carries over between frames.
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

    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // The frame time is read once and used for every timer below, so the burst timer and all
        // star timers advance by the same amount in a frame.
        float vremeUTokuOsvezavanja = Time.deltaTime;
        int i;

        // The burst timer grows only while an item is still unfound. Once
        // PostojiSkriveniPredmetUSkrivenojPozadini returns false, no new burst begins, though
        // stars already running still finish.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += vremeUTokuOsvezavanja;

        // A burst starts once more than 20 counted seconds have passed. The timer is reset to 0
        // rather than reduced by 20, so any overshoot is dropped and bursts are never closer than
        // 20 counted seconds.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;
            // Setting the flag here lets the per-star block below run in this same frame.
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

            // Star 0 is set up at once with alpha 0. Its start delay is then set to 0 at the end
            // of this block, so in the per-star loop below, in this very frame, its delay passes
            // zero and it is set up again with a new random position and alpha.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0f;
            // A star appears within 5 units of the port on each axis; for example, port (100, 40)
            // gives x in 95..105 and y in 35..45.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
            // A zoom of exactly 1 counts as unzoomed: the position is stored as the normal
            // coordinate and double it as the enlarged one, so (3, -2) gives normal (3, -2) and
            // enlarged (6, -4). Any other zoom treats the position as already enlarged and halves
            // its distance from the background centre: position (14, 6) with centre (10, 4) gives
            // enlarged (14, 6) and normal (2, 1).
            if (vrednostZumiranja == 1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float pomTrenutnaPozicijaXZvezdiceSkrivenePozadine = pozadinaCentarXOsa;
                float pomTrenutnaPozicijaYZvezdiceSkrivenePozadine = pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomTrenutnaPozicijaXZvezdiceSkrivenePozadine);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomTrenutnaPozicijaYZvezdiceSkrivenePozadine);
            }

            // Drift of up to 2 per axis. The animation multiplies it by 30 times the frame time on
            // every step.
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
            // The random base scale is multiplied by vrednostZumiranja whenever it is applied to
            // the object.
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1f);

            // Staggered start: star i waits 10 * i * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds.
            // For example, with a wait of 0.05, star 3 starts 1.5 s after star 0. Only the first
            // ten stars are driven by this method.
            for (i = 0; i < 10; i++)
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }

        // The countdowns advance only while this flag is true, and the flag is recomputed at the
        // end from the running stars. If the gap to the next star is longer than the 1.5-second
        // lifetime of every running star, the remaining stars do not start in that burst.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for (i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += vremeUTokuOsvezavanja;
                // The test is strictly above zero, so a countdown sitting at exactly 0 waits one
                // more frame.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5f, 5f);
                    // Each delayed star stores its normal and enlarged coordinates the same two
                    // ways as star 0 above.
                    if (vrednostZumiranja == 1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pomTrenutnaPozicijaXZvezdiceSkrivenePozadine = pozadinaCentarXOsa;
                        float pomTrenutnaPozicijaYZvezdiceSkrivenePozadine = pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomTrenutnaPozicijaXZvezdiceSkrivenePozadine);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomTrenutnaPozicijaYZvezdiceSkrivenePozadine);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2f, 2f);
                    // Alpha 1 here is overwritten in this same frame: the animation loop below
                    // adds the frame time and sets alpha to 5 times it, so with a frame time of
                    // 0.02 the star first shows at 0.1.
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);

                    // -1000 keeps a started star from passing zero again in the loop above during
                    // this burst, since its countdown would need 1000 more counted seconds.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000f;
                }
            }

            for (i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += vremeUTokuOsvezavanja;
                    // A star lives for 1.5 counted seconds. After that, every per-star value is
                    // cleared to 0 and the object is hidden.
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

                        // The start loop restarts a star whenever its countdown is above zero, so
                        // whether this star returns in the same burst depends on the sign of this
                        // value. The next burst overwrites the countdowns of all ten stars in any
                        // case.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Movement is scaled by frame time, so a drift of 2 moves up to 60 units
                        // per second on an axis. The enlarged coordinates move twice as far, which
                        // keeps them at double the normal ones when the star started unzoomed.
                        float pomTraajanjeAnimacije = 30f * Time.deltaTime;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + pomTraajanjeAnimacije * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + pomTraajanjeAnimacije * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2f * pomTraajanjeAnimacije * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2f * pomTraajanjeAnimacije * ppPomerajYZvezdiceSkrivenePozadine[i];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + pomTraajanjeAnimacije * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + pomTraajanjeAnimacije * ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha rises at 5 per second and is full by 0.2 s. It holds at 1 until 1
                        // s, then falls linearly to 0 at 1.5 s; for example, 0.1 s gives 0.5 and
                        // 1.25 s gives 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1f)
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1f;
                        }
                        else
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1f) / 0.5f;
                        }

                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        // Scale follows the current zoom every frame, so a running star resizes if
                        // the zoom changes. Its stored coordinates keep the frame they were set
                        // in.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }

        // Recomputed every frame from the ten running flags. It turns false once no star is
        // animating, which also freezes the countdowns above until the next burst sets it again.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
        }
    }

    /// <summary>
    /// Whether the hidden background still holds an item to find. No table here says where each item
    /// lies, so it counts as holding one until all UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE items of the
    /// level are found.
    /// </summary>
    public bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // A false result stops the burst timer in
        // AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis.
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

    public void LokalizujPrikazTextScore(int brojPoena)
    {
        // Values up to 999, negatives included, leave the text unchanged, so the caller must write
        // the plain number first, as Start does. Larger values are split once. For 12045 the text
        // becomes 12, then stringZaLokalizacijuHiljada, then the digits 0, 4 and 5 written one by
        // one so the leading zero stays. Only one separator is inserted, so 1234567 shows as 1234,
        // the separator, then 567.
        if (brojPoena > 999)
        {
            int broj;

            broj = (brojPoena / 1000);
            brojPoena = brojPoena % 1000;
            textScore.text = System.Convert.ToString(broj) + stringZaLokalizacijuHiljada
                + System.Convert.ToString(brojPoena / 100) + System.Convert.ToString((brojPoena % 100) / 10) + System.Convert.ToString(brojPoena % 10);
        }
    }

    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        // Same splitting as LokalizujPrikazTextScore, but into textLevelCompletedPoints: 2500
        // gives 2, the separator, then 500. For 999 or less the field keeps whatever the caller
        // put there.
        if (brojPoena > 999)
        {
            int broj;

            broj = (brojPoena / 1000);
            brojPoena = brojPoena % 1000;
            textLevelCompletedPoints.text = System.Convert.ToString(broj) + stringZaLokalizacijuHiljada
                + System.Convert.ToString(brojPoena / 100) + System.Convert.ToString((brojPoena % 100) / 10) + System.Convert.ToString(brojPoena % 10);
        }
    }

    public void InicijalizujPodatkePomocneKamere()
    {
    }

    public void UzmiPozicijeZivotinja()
    {
        int i;

        // Writes the same layout for ten pages. Offset k of page i goes to entry k + i *
        // BROJ_ZIVOTINJA_PO_STRANICI, so both arrays need room for the largest offset of page 9.
        // For example, offset 13 on page 2 gets (440, 40).
        for (i=0; i<10; i++)
        {
            // Left grid, filled row by row from the top: offsets 0 to 2 at y 340, 3 to 5 at y 40
            // and 6 to 8 at y -260, in columns x -700, -450 and -200.
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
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
            // Right grid in columns x 190, 440 and 690, with the same three rows. Offsets 9 to 11
            // go on the top row and 12 to 14 on the middle row. The bottom row holds the entry at
            // offset UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE and offsets 16 and 17.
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

    public void UzmiImenaZivotinja()
    {        
        // Names are stored by index from 0 to 179, so imenaZivotinja needs at least 180 entries.
        // The strings are kept exactly as written.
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
