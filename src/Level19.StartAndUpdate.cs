/*
 * Builds and runs a Unity level in which items are sought in a hidden background. Start creates
 * the scene objects from prefab arrays, placing the album pictures at grid positions that are
 * filled in first, and Update then runs every frame. Every 20 seconds in which items remain, a
 * burst of up to ten sparkle objects appears around the port to the hidden background. Each
 * sparkle keeps its own position, drift, alpha, scale and timers in parallel arrays indexed 0 to
 * 9, along with two derived coordinate sets, one plain and one enlarged to twice the size. Score
 * text is first written as a plain number and, above 999, rebuilt with a thousands separator
 * string.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level19 : MonoBehaviour, IPrikazZivotinja {

    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the albums.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        // Each button comes from the first prefab of its array at fixed coordinates, so later
        // entries of these prefab arrays are not used here.
        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        // This is a second copy of the same zoom-in prefab, shifted by the hidden-background
        // camera position so it sits at the same offset from that camera as the first copy sits
        // from the origin.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // Every sparkle object is created at the port position and hidden at once.
        // AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis only activates, moves and
        // hides them, and it indexes slots 0 to 9, so each of those slots must be created here.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);

        // Each animal index gets both a picture and a silhouette, stacked at the same position.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        // Only the first page's positions are used for the name labels. UzmiPozicijeZivotinja
        // gives every page the same layout, so these spots line up with the pictures on any page.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }

        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// There is one album helper per level component, created with it. Update hands it this level
    /// on each frame.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        // This runs every frame with no check on the mouse or the album, so the burst timer keeps
        // counting whatever the player is doing.
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // Unity runs Start before the first Update, so albumZivotinja already exists when it is
        // passed here.
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Whether the hidden background may still hold an item to find. The level counts only the
    /// items found, not where, so this holds until every item sought is found.
    /// </summary>
    bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // For example, with a target of 5, finding the fifth item turns this false, and the burst
        // timer stops counting from that point on.
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

    /// <summary>
    /// Advances the sparkle bursts around the port once per frame. A burst begins when the counter
    /// passes 20 seconds. Each star then waits until its countdown rises above zero, lives for 1.5
    /// seconds of its own elapsed time, and is then zeroed and hidden. The stars are independent of
    /// one another, and all their state lives in the pp arrays.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() { 
        float TimeDelta = Time.deltaTime;

        if (PostojiSkriveniPredmetUSkrivenojPozadini()) {
            // The counter grows only while an item is left. After the last find, no new burst
            // begins, but sparkles that are already running still finish their 1.5 seconds.
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += TimeDelta;
        }
        // The counter restarts from zero each time it passes 20 seconds, so bursts come every 20
        // seconds of qualifying play. Star 0 is set up immediately in this branch.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
            // The star gets a random offset of up to 5 units either way on each axis, around the
            // port's current position.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f,5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f,5.0f);
            // The code keeps two coordinate sets. At zoom 1, the plain set equals the position and
            // the enlarged set is twice it. At any other zoom, the position counts as enlarged and
            // the plain set is half its distance from the background centre. For example, a
            // position of 10 with a centre of 4 gives a plain coordinate of 3.
            if (vrednostZumiranja == 1.0f) {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            } else {
                float PozadinaCentarXOsa = pozadinaCentarXOsa;
                float PozadinaCentarYOsa = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - PozadinaCentarXOsa);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - PozadinaCentarYOsa);
            }
            // The drift on each axis is random between -2 and 2. Later it is multiplied by 30
            // units per second.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f,2.0f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f,2.0f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0.0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
            // Drawn size follows the zoom factor: a random scale of 0.5 at zoom 2 is drawn at 1.0.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],1.0f);
            // Star i gets a countdown of -i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE, so it starts
            // that many seconds after the burst. Star 0's countdown is 0, so the loop below
            // restarts it in this same frame as soon as deltaTime is above zero.
            for (int i = 0; i < 10; i++) {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // This block runs only while the flag set at the end of the previous call is true.
        // Countdowns of stars that are still waiting advance only inside it.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
            for (int i = 0; i < 10; i++) {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += TimeDelta;
                // Once a star's countdown passes zero, the star gets a fresh random position,
                // drift and scale by the same rules used for star 0 above.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f) {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f,5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f,5.0f);
                    if (vrednostZumiranja == 1.0f) {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    } else {
                        float PozadinaCentarXOsa = pozadinaCentarXOsa;
                        float PozadinaCentarYOsa = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - PozadinaCentarXOsa);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - PozadinaCentarYOsa);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f,2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f,2.0f);
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],1.0f);
                    // Setting the countdown to -1000 stops this star from being restarted while it
                    // animates. It would need 1000 seconds of ticking to pass zero again.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
                }
            }
            // This loop moves and fades every running star, measured by its own elapsed time.
            for (int i = 0; i < 10; i++) {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += TimeDelta;
                    // After 1.5 seconds, all of the star's values are zeroed, its animating flag
                    // is cleared and its object is hidden. The slot then stays idle until a burst
                    // sets its countdown again.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f) {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    } else {
                        // Stars move at 30 units per second times their drift. At a deltaTime of
                        // 0.02 the step is 0.6, so a drift of 1.5 moves the star 0.9 units. The
                        // enlarged coordinates move by twice the step, which keeps them at twice
                        // the plain ones when they began that way at zoom 1.
                        float Dodatak = Time.deltaTime * 30.0f;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += Dodatak * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += Dodatak * ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * Dodatak * ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * Dodatak * ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += Dodatak * ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += Dodatak * ppPomerajYZvezdiceSkrivenePozadine[i];
                        // Alpha rises at 5 per second, reaching 1 after 0.2 seconds, and holds
                        // there until the 1-second mark. It then falls in a straight line to 0 at
                        // 1.5 seconds; for example, at 1.25 seconds it is 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f) {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f) {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                            }
                        } else {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],1.0f);
                    }
                }
            }
        }

        // The flag ends up true only if at least one star is animating. Stars whose countdown is
        // still negative do not count toward it.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++) {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]) {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }

    /// <summary>
    /// The part of the score above MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED goes before
    /// stringZaLokalizacijuHiljada. The remainder is then written digit by digit as hundreds, tens
    /// and units, which keeps leading zeros: a remainder of 7 gives 0, 0 and 7, written as 007. For
    /// scores of 999 or less, textScore is not touched at all.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena) {
        if (brojPoena > 999) {
            int ZvezdiceHiljade = brojPoena / (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
            brojPoena = brojPoena % (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
            int ZvezdiceStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int ZvezdiceDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int ZvezdiceJedinice = brojPoena;
            textScore.text = Convert.ToString(ZvezdiceHiljade) + stringZaLokalizacijuHiljada + Convert.ToString(ZvezdiceStotine) + Convert.ToString(ZvezdiceDesetice) + Convert.ToString(ZvezdiceJedinice);
        }
    }

    /// <summary>
    /// This uses the same digit split as LokalizujPrikazTextScore but writes into
    /// textLevelCompletedPoints. For 999 or less it writes nothing, so the plain number has to be
    /// set beforehand.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena) {
        if (brojPoena > 999) {
            int ZvezdiceHiljade = brojPoena / (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
            brojPoena = brojPoena % (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED);
            int ZvezdiceStotine = brojPoena / 100;
            brojPoena = brojPoena % 100;
            int ZvezdiceDesetice = brojPoena / 10;
            brojPoena = brojPoena % 10;
            int ZvezdiceJedinice = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(ZvezdiceHiljade) + stringZaLokalizacijuHiljada + Convert.ToString(ZvezdiceStotine) + Convert.ToString(ZvezdiceDesetice) + Convert.ToString(ZvezdiceJedinice);
        }
    }

    public void InicijalizujPodatkePomocneKamere() {

    }

    /// <summary>
    /// For each of 10 pages, this writes the same layout at the page's offset, which is the page
    /// index times BROJ_ZIVOTINJA_PO_STRANICI. The layout is a left 3 by 3 grid at x -700, -450 and
    /// -200 and a right 3 by 3 grid at x 190, 440 and 690, both with rows at y 340, 40 and -260,
    /// filled row by row. For example, page 2's first slot sits at x -700, y 340.
    /// </summary>
    public void UzmiPozicijeZivotinja() {
        for (int i = 0; i < 10; i++) {
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 0] = -700;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 0] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 1] = -450;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 1] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 2] = -200;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 2] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 3] = -700;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 3] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 4] = -450;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 4] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 5] = -200;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 5] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 6] = -700;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 6] = -260;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 7] = -450;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 7] = -260;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 8] = -200;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 8] = -260;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 9] = 190;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 9] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 10] = 440;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 10] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 11] = 690;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 11] = 340;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 12] = 190;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 12] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 13] = 440;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 13] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 14] = 690;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 14] = 40;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 190;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = -260;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 16] = 440;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 16] = -260;
            pozicijaZivotinjeX[i * BROJ_ZIVOTINJA_PO_STRANICI + 17] = 690;
            pozicijaZivotinjeY[i * BROJ_ZIVOTINJA_PO_STRANICI + 17] = -260;
        }
    }

    /// <summary>
    /// Gives each animal index its display name as a fixed English string. Unlike the score text,
    /// no localisation is applied here.
    /// </summary>
    public void UzmiImenaZivotinja() {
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
