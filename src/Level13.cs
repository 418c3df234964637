/*
 * Runs one Unity level: Start fills the animal-name and album-slot tables, creates the level's UI
 * objects from prefabs and hides the album, and each frame Update plays a sparkle burst at the
 * hidden-background port and passes the album to PrikazZivotinjaULevelu. The ten sparkles share
 * parallel arrays indexed 0 to 9, and each sparkle's position is kept in a plain and a doubled
 * (zoomed) coordinate pair chosen by vrednostZumiranja. Score texts get a thousands separator only
 * above 999. The slot positions must be filled before the album objects are created, because the
 * creation loops read them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class Level13 : MonoBehaviour, IPrikazZivotinja
{
   
    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the albums.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        // This has to run before the instantiation loops below, which read pozicijaZivotinjeX and
        // pozicijaZivotinjeY; before it runs those arrays hold only their default values.
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(928, -460, 0), Quaternion.identity);
        // This is a second copy of the zoom-in prefab at the same height, shifted 10000 units to
        // the right of zoomIn, far beyond every other position set in this method.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(10000 + 928, -460, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(928, -531, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(-735, -493, 0), Quaternion.identity);

        // All ten sparkles are created once at the port position and switched off, and the
        // animation later moves and reactivates them; the arrays must hold at least ten entries.
        for (int i = 0; i < 10; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // The album screen's base, its previous and next arrows at x -870 and 870, and the back
        // button below are created once here, with no per-page copies.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        // Each animal gets a picture and a silhouette at the same slot, so the two overlap
        // exactly; the prefab and target arrays must hold UKUPAN_BROJ_SVIH_ZIVOTINJA entries, and
        // the position arrays must hold at least that many.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The labels take the page-0 slot positions, which every page repeats, so one set of
            // BROJ_ZIVOTINJA_PO_STRANICI labels serves every page; for example, slot 4 at (-450,
            // 40) gets its label at (-450, -100).
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + 0, pozicijaZivotinjeY[i] + -140, 0);
        }

        // This call comes after all the creation above, so the album objects it hides already
        // exist.
        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = "0";
        LokalizujPrikazTextScore(0);
    }

    /// <summary>
    /// Created once with the level and kept for its lifetime, so any state it holds between frames
    /// carries over from one Update call to the next.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // The level passes itself as the IPrikazZivotinja, together with the album button. Unity
        // runs Start before the first Update, so albumZivotinja is already set by the time this
        // line runs.
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Whether the hidden background may still hold an item to find. The level counts only the
    /// items found, not where, so this holds until every item sought is found.
    /// </summary>
    bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

    /// <summary>
    /// The method has three stages. Every 20 seconds of waiting it starts a burst, then it starts
    /// the ten sparkles one after another and animates each one for 1.5 seconds, and last it clears
    /// the burst flag once no sparkle is running.
    /// </summary>
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {            
        // The same frame time is added to every timer below, so all the sparkles advance in step
        // within a frame.
        float a = Time.deltaTime;

        // The wait timer counts only while PostojiSkriveniPredmetUSkrivenojPozadini holds. Once
        // every item is found, no new burst can start, but a burst already running still plays to
        // its end.
        if (PostojiSkriveniPredmetUSkrivenojPozadini() == true)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += a;
        }

        // A burst begins once more than 20 seconds have built up, and the timer restarts from 0.
        // At 60 frames per second that takes roughly 1200 frames.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            // Sparkle 0 is set up at once, but its alpha is 0 here, so it starts invisible.
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
            // The start point is the port position plus a random offset of up to 5 units on each
            // axis.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine +
                                                              UnityEngine.Random.Range(-5f, 5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine +
                                                              UnityEngine.Random.Range(-5f, 5f);
            // At zoom 1 the plain coordinates equal the screen position, and the enlarged ones are
            // twice those. For example, 100 gives an enlarged value of 200.
            if (vrednostZumiranja == 1)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] =
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] =
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 *
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 *
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                // When zoomed, the screen position itself is the enlarged coordinate. The plain
                // coordinate is half its distance from the background centre: with a centre of 40,
                // position 240 gives 100.
                float korekcijaPozadinaX = pozadinaCentarXOsa;
                float korekcijaPozadinaY = pozadinaCentarYOsa;
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] =
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] =
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f *
                    (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - korekcijaPozadinaX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f *
                    (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - korekcijaPozadinaY);
            }
            // The drift per axis is a random value between -2 and 2. It is scaled by frame time
            // later, so the direction stays fixed for the sparkle's whole life.
            ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f, 2f);
            ppAlphaZvezdiceSkrivenePozadine[0] = 0;                                                    
            // The base scale is random between the two constants. Every time it is applied it is
            // multiplied by vrednostZumiranja, so zoomed sparkles appear larger.
            ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(                                          
                                                  MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,                              
                                                  MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);                             
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;                                                
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);                                                  
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition =                                         
                new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],                                
                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);                            
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color =                         
                new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[0]);                                        
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale =                                            
                new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0],                                
                            vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);                            
            // Sparkle i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA seconds from the start of
            // the burst. For example, sparkle 3 starts at -30 times that constant and begins once
            // the delay loop has raised it above 0. Sparkle 0's delay is 0, so the first frame's
            // time already makes it positive.
            for (int i = 0; i < 10; i++)                                               
            {                                                                                                       
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - i * 10 *
                                                                        PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // This flag is set when a burst starts and kept true while any sparkle is running. While
        // it is false, none of the start delays advance.
        if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
        {            
            for (int i = 0; i < 10; i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += a;
                // A sparkle starts when its delay passes 0. Unlike the first setup of sparkle 0,
                // it starts at full alpha 1.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine +
                                                                      UnityEngine.Random.Range(-5f, 5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine +
                                                                      UnityEngine.Random.Range(-5f, 5f);
                    if (vrednostZumiranja == 1)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] =
                            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] =
                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 *
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 *
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float korekcijaPozadinaX = pozadinaCentarXOsa;
                        float korekcijaPozadinaY = pozadinaCentarYOsa;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] =
                            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] =
                            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f *
                            (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - korekcijaPozadinaX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f *
                            (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - korekcijaPozadinaY);
                    }
                    ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f, 2f);
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1;
                    ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(
                                                          MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,
                                                          MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition =
                        new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color =
                        new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale =
                        new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                                    vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    // Pushing the delay to -1000 means this sparkle would need 1000 more seconds
                    // before it could restart, so within one burst each sparkle starts only once
                    // from this loop.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }
            // Each running sparkle lives 1.5 seconds, moves every frame, and updates its position,
            // colour and scale.
            for (int i = 0; i < 10; i++)
            {
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] ==true)
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += a;
                    // After 1.5 seconds all of the sparkle's values are zeroed, its flag is
                    // cleared and the object is switched off, so nothing is left over for the next
                    // burst.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
                    {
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
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Drift is frame time times 30 times the drift value. At the largest drift
                        // of 2, that is 60 units per second on an axis, whatever the frame rate.
                        float korekcijaZaSporostZvezdica = Time.deltaTime * 30;
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += korekcijaZaSporostZvezdica *
                                                                    ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += korekcijaZaSporostZvezdica *
                                                                    ppPomerajYZvezdiceSkrivenePozadine[i];
                        // The enlarged coordinates move twice as far each frame, which keeps them
                        // at double the plain ones.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2 * korekcijaZaSporostZvezdica *
                                                                    ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2 * korekcijaZaSporostZvezdica *
                                                                    ppPomerajYZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += korekcijaZaSporostZvezdica *
                                                                    ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]+= korekcijaZaSporostZvezdica *
                                                                    ppPomerajYZvezdiceSkrivenePozadine[i];
                        // During the first second, alpha rises as 5 times the elapsed time and is
                        // capped at 1, so a sparkle is fully visible after 0.2 seconds. At 0.1
                        // seconds, for example, alpha is 0.5.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5 * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1)
                            {
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1;
                            }

                        }
                        else
                        {
                            // From 1 to 1.5 seconds, alpha falls linearly to 0. At 1.25 seconds it
                            // is 1 - 0.25/0.5 = 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = (1 - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1) / 0.5f);
                        }
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition =
                            new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color =
                            new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale =
                            new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
                                        vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
                    }
                }
            }
            
        }

        // The flag is rebuilt from the ten per-sparkle flags every frame. It turns false, ending
        // the burst work, in the frame when the last running sparkle finishes.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0; i < 10; i++)
        {
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
            {
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        } 
    }

    /// <summary>
    /// Above 999, the score is split into a leading part and three single digits, and these are
    /// joined with stringZaLokalizacijuHiljada. At 999 or below nothing is written, so the caller
    /// must already have put the plain number into textScore.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena)
    {
        if (brojPoena > 999)
        {
            // The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, and
            // only the remainder goes on into the hundreds, tens and units below.
            int hiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            // Each of the three digits is written on its own, so zeros are kept. A remainder of 45
            // gives 0, 4 and 5, which shows as "045" after the separator.
            int stotina = brojPoena / 100;
            brojPoena %= 100;
            int desetica = brojPoena / 10;
            brojPoena %= 10;
            int jedinica = brojPoena;
            textScore.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada +
                                      Convert.ToString(stotina) +
                                      Convert.ToString(desetica) +
                                      Convert.ToString(jedinica);
        }
    }

    /// <summary>
    /// This uses the same split as LokalizujPrikazTextScore but writes into
    /// textLevelCompletedPoints. At 999 or below that text is left as it was.
    /// </summary>
    public void LokalizujPrikazTextLevelCompleted(int brojPoena)
    {
        if (brojPoena > 999)
        {
            int hiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
            int stotina = brojPoena / 100;
            brojPoena %= 100;
            int desetica = brojPoena / 10;
            brojPoena %= 10;
            int jedinica = brojPoena;
            textLevelCompletedPoints.text = Convert.ToString(hiljada) + stringZaLokalizacijuHiljada +
                                      Convert.ToString(stotina) +
                                      Convert.ToString(desetica) +
                                      Convert.ToString(jedinica);
        }
    }

    /// <summary>
    /// The body is empty, so calling it first in Start has no effect in this level.
    /// </summary>
    public void InicijalizujPodatkePomocneKamere()
    {
    }


    //**************************************************** Level Generator *****************************************************************************
    public void UzmiPozicijeZivotinja()
    {
        // The loop writes 18 slots for each of 10 pages, starting at i*BROJ_ZIVOTINJA_PO_STRANICI.
        // Pages overlap unless that constant is at least 18. The arrays must reach index 17 +
        // 9*BROJ_ZIVOTINJA_PO_STRANICI.
        for (int i = 0; i < 10; i++)
        {
            // Slots 0 to 8 form a 3 by 3 grid on the left: columns at x -700, -450 and -200, and
            // rows at y 340, 40 and -260. They fill row by row, so slot 4 is the centre at (-450,
            // 40).
            pozicijaZivotinjeX[    i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -700;
            pozicijaZivotinjeY[    i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 340;

            pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -450;
            pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 340;

            pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -200;
            pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 340;
            
            
            pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -700;
            pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 40;

            pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -450;
            pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 40;

            pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -200;
            pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = 40;
            
            
            pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -700;
            pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -260;

            pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -450;
            pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -260;

            pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -200;
            pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI    ] = -260;
            
            
            // Slots 9 to 17 repeat the same rows in a right-hand grid with columns at x 190, 440
            // and 690. For example, slot 13 is at (440, 40).
            pozicijaZivotinjeX[9  + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 190;
            pozicijaZivotinjeY[9  + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 340;

            pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 440;
            pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 340;

            pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 690;
            pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 340;
            
            
            pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 190;
            pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 40;

            pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 440;
            pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 40;

            pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 690;
            pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 40;
            
            
            pozicijaZivotinjeX[15 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 190;
            pozicijaZivotinjeY[15 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = -260;

            pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 440;
            pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = -260;

            pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = 690;
            pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI   ] = -260;
        }
    }
    /// <summary>
    /// Fills 180 consecutive entries, indexes 0 to 179, one name each, so imenaZivotinja must hold
    /// at least 180 entries. Later calls overwrite earlier ones with the same values.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        imenaZivotinja[    0                         ] = "Hooded Butterflyfish"             ;
        imenaZivotinja[    1                         ] = "White-throated Kingfisher"        ;
        imenaZivotinja[    2                         ] = "Common Caribean Sea Star"         ;
        imenaZivotinja[    3                         ] = "Eurasian Hoopoe"                  ;
        imenaZivotinja[    4                         ] = "Painted Turtle"                   ;
        imenaZivotinja[    5                         ] = "Threadfin Butterflyfish"          ;
        imenaZivotinja[    6                         ] = "Northern Gannet"                  ;
        imenaZivotinja[    7                         ] = "Old World Swallowtail"            ;
        imenaZivotinja[    8                         ] = "Eurasian Tree Sparrow"            ;
        imenaZivotinja[    9                         ] = "Tiger Cowrie Seashell"            ;
        imenaZivotinja[    10                        ] = "Rainbow Lorikeet"                 ;
        imenaZivotinja[    11                        ] = "Regal Angelfish"                  ;
        imenaZivotinja[    12                        ] = "Striped Mud Turtle"               ;
        imenaZivotinja[    13                        ] = "Red-whisked Bulbul"               ;
        imenaZivotinja[    14                        ] = "Menelaus Blue Morpho"             ;
        imenaZivotinja[    15                        ] = "Striped Dolphin"                  ;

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
