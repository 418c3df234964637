/*
 * Sets up and runs Level17 in Unity. Start fills the animal slot positions and names, creates the
 * level's objects from prefabs, hides the album and writes the score. Each Update runs the
 * hidden-background sparkle animation and hands the album to a PrikazZivotinjaULevelu helper. The
 * sparkles are kept in parallel arrays indexed by star, holding position, drift, alpha, scale,
 * elapsed time, start delay and two coordinate sets for a second camera; the sparkle method keeps
 * all of them in step. A timer that advances only while found items are below the target starts a
 * burst every 20 seconds, in which stars start one after another. Each star fades in, drifts and
 * fades out over 1.5 seconds. Two score methods rewrite a text only for values above 999,
 * inserting a thousands separator string.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour, IPrikazZivotinja
{
    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
    /// album pictures go where UzmiPozicijeZivotinja puts them) and hides the albums.
    /// </summary>
    void Start()
    {
        // These three calls come before any instantiation because the album loop and the
        // name-label loop below read pozicijaZivotinjeX and pozicijaZivotinjeY, which
        // UzmiPozicijeZivotinja fills.
        InicijalizujPodatkePomocneKamere();
        UzmiPozicijeZivotinja();
        UzmiImenaZivotinja();

        zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        // A second copy of the same zoom-in prefab, placed at the same offset but shifted by the
        // hidden-background camera position, so it sits in that camera's view as the first one
        // sits in the main view.
        zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
        backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
        albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

        // Every star object is created at the current port position and left inactive. The
        // animation method activates and moves a star only while that star is animating, and
        // deactivates it again when its 1.5 seconds are over.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // The backing panel's position is a literal (15, 0, 0), unlike the other objects, which
        // use named constants.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);

        // For each animal index, the full picture and its silhouette are created at the same slot
        // position. Index i takes prefab i from both prefab arrays, so both arrays need at least
        // UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
            zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
        }

        // Only the first page's slots are used for the name labels. UzmiPozicijeZivotinja writes
        // the same layout for every page, so these label positions line up with the pictures on
        // any page.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
        }

        // Runs after all the album objects above exist, so it has objects to act on.
        MapaDeaktivirajPrikazZivotinja();

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// Created by the field initializer, so the helper already exists when Unity calls the first
    /// Update.
    /// </summary>
    private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

    /// <summary>
    /// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
    /// </summary>
    void Update()
    {
        AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
        // Passes this level through its IPrikazZivotinja interface together with the album object.
        // Unity runs Start before the first Update, so albumZivotinja is already instantiated
        // here.
        prikazZivotinja.Update(this, albumZivotinja);
    }

    /// <summary>
    /// Whether the hidden background may still hold an item to find. The level counts only the
    /// items found, not where, so this holds until every item sought is found.
    /// </summary>
    bool PostojiSkriveniPredmetUSkrivenojPozadini()
    {
        // Once the found count reaches the target, the 20-second timer in the sparkle method stops
        // advancing and no new burst starts. Stars already animating still run to the end of their
        // 1.5 seconds.
        return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
    }

	// METODI ZA ANIMACIJU ZVEZDICA SKRIVENE POZADINE
    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // Read once so that every timer in this frame advances by the same amount.
        float deltaTime = Time.deltaTime;
		
		// The burst timer advances only while an item is left. When everything is found, the
		// elapsed value freezes below 20 seconds instead of triggering more bursts.
		if (PostojiSkriveniPredmetUSkrivenojPozadini()){
        ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		}
        // At 20 seconds of accumulated time the timer goes back to zero and a burst starts. Star 0
        // is set up at once, and every star's start delay is rewritten further below.
        if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
            // Each star appears at a random point up to 5 units either side of the port on each
            // axis. For example, a port at (100, 40) gives an x between 95 and 105.
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);


			//NA*********************************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
			if(vrednostZumiranja == 1.0f){
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else{
				float pomerajCentraXKoordinataDvekamere = pozadinaCentarXOsa;
				float pomerajCentraYKoordinataDvekamere = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomerajCentraXKoordinataDvekamere);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomerajCentraYKoordinataDvekamere);
			}
			//DO***********************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
			
            ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            // The drift is a random value from -2 to 2 on each axis. It is later multiplied by 30
            // times the frame time, so a star moves at most 60 units per second per axis.
            ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
            // Star 0 starts fully transparent here. From the next animated frame its alpha comes
            // from the fade formula in the animation loop, so this starting value lasts at most
            // one frame.
            ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
            ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The scale is multiplied by vrednostZumiranja so the stars grow and shrink with the
			// current zoom.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], 1f);

            // Star i waits i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0 gets a
            // delay of 0, so whenever deltaTime is above zero, the start loop below sets star 0 up
            // again in this same frame with new random values and alpha 1.
            for (int i = 0;i < 10;i++){
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
            }
        }

        // This flag was set from the previous frame's result or by a burst just above. Once no
        // star among indexes 0 to 9 is animating, the whole block stops. Stars whose delays are
        // still negative then wait unchanged until the next burst rewrites their delays.
        if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine){
            for (int i = 0;i < 10;i++){
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
                // A star starts on the first frame its delay climbs above zero. Its setup mirrors
                // the burst setup, except that alpha starts at 1.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f){
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);

					//NA*********************************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
					if(vrednostZumiranja == 1.0f){
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2 * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else{
						float pomerajCentraXKoordinataDvekamere = pozadinaCentarXOsa;
						float pomerajCentraYKoordinataDvekamere = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomerajCentraXKoordinataDvekamere);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomerajCentraYKoordinataDvekamere);
					}
					//DO***********************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
					
                    ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
                    ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
                    ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                    ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1f);

                    // Pushes the delay far below zero so the star does not start again in the
                    // coming frames. A new burst sets all ten delays afresh.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
                }
            }
            for (int i = 0;i < 10;i++){
                if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
                    // Each star lives for 1.5 seconds. After that, all of its values go back to
                    // zero, its object is hidden and its animating flag is cleared.
                    if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
                        //NA*********************************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						//DO***********************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
						
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppPomerajXZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppPomerajYZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppAlphaZvezdiceSkrivenePozadine[i] = 0.0f;
                        ppScaleZvezdiceSkrivenePozadine[i] = 0.0f;
                        // The next burst overwrites this delay before it is used again.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else{
                        // The 30 here and the drift of -2 to 2 set the speed. At 60 frames per
                        // second, a drift of 2 moves a star about 1 unit per frame.
                        float pomeraj = Time.deltaTime * 30;

						//NA*********************************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += (pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i]);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += (pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i]);
						
						// The enlarged coordinates move twice as far as the normal ones. This
						// keeps the enlarged value equal to twice the normal value plus the same
						// difference it had at setup. For example, 6 and 3 become 8 and 4 after a
						// step of 1.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += (2 * pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i]);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += (2 * pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i]);
						//DO***********************************************************************************DA SE INICIJALIZUJU KOORDINATE DRUGE KAMERE
						
                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += (pomeraj * ppPomerajXZvezdiceSkrivenePozadine[i]);
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += (pomeraj * ppPomerajYZvezdiceSkrivenePozadine[i]);

                        // The alpha rises at 5 per second and is capped at 1, so the fade-in takes
                        // 0.2 seconds: t = 0.1 gives 0.5. The star then stays opaque until t = 1.
                        if (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f){
                            ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
                            if (ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f){
                                ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
                            }
                        }
                        else{
                            // Fades out linearly over the last half second, from 1 at t = 1.0 to 0
                            // at t = 1.5. For example, t = 1.25 gives 0.5.
                            ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
                        }
                        // Position, colour and zoom-scaled size are written to the object every
                        // frame, so changes to the arrays only show after this step.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1f);
                    }
                }
            }
        }
        // Recomputed at the end of each frame from indexes 0 to 9. The next frame's block runs
        // only if at least one star is still animating.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
        for (int i = 0;i < 10;i++){
            if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
            }
        }
    }
	
	/// <summary>
	/// Rewrites textScore only for values above 999; values of 999 or less, including negatives,
	/// leave the text untouched. The int is compared with a float literal, which behaves the same
	/// as comparing with 999.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena){
		if(brojPoena > 999.0f){
			// The thousands part takes every digit above the last three, so 12345 gives 12 here.
			// The remainder is then split into single digits.
			int prvaCifra = brojPoena / 1000;
			brojPoena = brojPoena % 1000;

			int drugaCifra = brojPoena / 100;
			brojPoena = brojPoena % 100;

			int trecaCifra = brojPoena / 10;
			brojPoena = brojPoena % 10;

			int cetvrtaCifra = brojPoena;
			// Each of the last three digits is converted on its own, so zeros are kept. For
			// example, 1005 becomes "1", the separator string, then "005", and 12345 becomes "12",
			// the separator, then "345".
			textScore.text = System.Convert.ToString(prvaCifra) + stringZaLokalizacijuHiljada + System.Convert.ToString(drugaCifra) + System.Convert.ToString(trecaCifra) + System.Convert.ToString(cetvrtaCifra);
		}
	}
	
	/// <summary>
	/// Uses the same digit split and separator as LokalizujPrikazTextScore, but writes
	/// textLevelCompletedPoints. Values of 999 or less leave that text unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
		if(brojPoena > 999.0f){
			int prvaCifra = brojPoena / 1000;
			brojPoena = brojPoena % 1000;

			int drugaCifra = brojPoena / 100;
			brojPoena = brojPoena % 100;

			int trecaCifra = brojPoena / 10;
			brojPoena = brojPoena % 10;

			int cetvrtaCifra = brojPoena;
			textLevelCompletedPoints.text = System.Convert.ToString(prvaCifra) + stringZaLokalizacijuHiljada + System.Convert.ToString(drugaCifra) + System.Convert.ToString(trecaCifra) + System.Convert.ToString(cetvrtaCifra);
		}
	}

    public void InicijalizujPodatkePomocneKamere()
    {

    }

    public void UzmiPozicijeZivotinja()
    {
		
		// Writes the same 18-slot layout ten times, once per page, at offset page *
		// BROJ_ZIVOTINJA_PO_STRANICI. The highest index written is 9 * BROJ_ZIVOTINJA_PO_STRANICI
		// + 17, so both position arrays must be at least one longer than that.
		for(int teksPromenaGuiPoDevetkama = 0; teksPromenaGuiPoDevetkama < 10; teksPromenaGuiPoDevetkama+=1){
			// Slots 0 to 8 form a three-by-three grid on the left: columns at x = -700, -450 and
			// -200, rows at y = 340, 40 and -260. For example, slot 4 of any page is at (-450,
			// 40).
			pozicijaZivotinjeX[ 0 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[ 0 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;

			pozicijaZivotinjeX[ 1 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[ 1 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
		
			pozicijaZivotinjeX[ 2 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[ 2 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
		
		
			pozicijaZivotinjeX[ 3 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[ 3 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
			pozicijaZivotinjeX[ 4 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[ 4 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
			pozicijaZivotinjeX[ 5 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[ 5 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
		
			pozicijaZivotinjeX[ 6 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[ 6 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		
			pozicijaZivotinjeX[ 7 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[ 7 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		
			pozicijaZivotinjeX[ 8 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[ 8 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		
		
			// Slots 9 to 17 form a matching three-by-three grid on the right, with columns at x =
			// 190, 440 and 690 and the same three rows. For example, slot 13 is at (440, 40).
			pozicijaZivotinjeX[ 9 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[ 9 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
		
			pozicijaZivotinjeX[10 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
		
			pozicijaZivotinjeX[11 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
		
		
			pozicijaZivotinjeX[12 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
			pozicijaZivotinjeX[13 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
			pozicijaZivotinjeX[14 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
		
		
			pozicijaZivotinjeX[15 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[15 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		
			pozicijaZivotinjeX[16 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[17 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + teksPromenaGuiPoDevetkama*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
    }

    public void UzmiImenaZivotinja()
    {
		// Fills the names for indexes 0 through 179 in a fixed order, so imenaZivotinja must hold
		// at least 180 entries. Reordering the list changes which index carries which name.
		imenaZivotinja[ 0] = "Hooded Butterflyfish";
		imenaZivotinja[ 1] = "White-throated Kingfisher";
		imenaZivotinja[ 2] = "Common Caribean Sea Star";
		imenaZivotinja[ 3] = "Eurasian Hoopoe";
		imenaZivotinja[ 4] = "Painted Turtle";
		imenaZivotinja[ 5] = "Threadfin Butterflyfish";
		imenaZivotinja[ 6] = "Northern Gannet";
		imenaZivotinja[ 7] = "Old World Swallowtail";
		imenaZivotinja[ 8] = "Eurasian Tree Sparrow";
		imenaZivotinja[ 9] = "Tiger Cowrie Seashell";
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
