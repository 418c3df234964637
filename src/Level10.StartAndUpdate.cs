/*
 * Sets up one level at Start and runs it every frame: Start fills the album slot positions and the
 * animal names, then creates the zoom buttons, the back-to-menu button, the album, the hidden
 * sparkle stars and every album page object from prefabs. Update first advances the sparkle
 * bursts, then hands this component and the album object to a PrikazZivotinjaULevelu helper. The
 * sparkles keep their state in parallel pp arrays indexed by star; a burst sets those arrays up,
 * and the same frame and later frames advance them. A new burst can start only while fewer items
 * are found than must be found. Two formatting methods rewrite a score above 999 as a leading
 * group, a separator string and three digits.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level10 : MonoBehaviour, IPrikazZivotinja {

	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start(){
		InicijalizujPodatkePomocneKamere();
		// Must run before the album loop below, which places every animal and silhouette from
		// pozicijaZivotinjeX and pozicijaZivotinjeY; called later, those objects would be placed
		// from unfilled entries.
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		// Each Instantiate here uses element 0 of its prefab array and casts the result to
		// GameObject, so each of these prefab arrays needs at least one entry.
		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		// This copy sits at the same offset from the hidden background's camera position as the
		// first button has from the origin; for instance, with that camera at (2000, 0) and a
		// button offset of (-800, 400), it lands at (1200, 400).
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		// This album object is passed to prikazZivotinja.Update on every frame.
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// The sparkles wait hidden until the first burst.
		for(int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++){
			// Every star starts at the port's position as it is at Start; a burst later moves each
			// one to a random point near the port's position at that moment.
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		// The animals album as Mapa.MapaUcitaj lays it out: each animal and its silhouette at its
		// slot, the name labels 140 under the slots of one page.
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++){
			// Each animal has its own prefab at index i, and its silhouette is placed on the same
			// spot. A slot has the same coordinates on every page, so the pages lie on top of one
			// another. UKUPAN_BROJ_SVIH_ZIVOTINJA bounds the loop, so both prefab arrays, both
			// album arrays and both position arrays need at least that many entries.
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
			// Only one page of labels is placed, using page 0's slot positions plus the
			// POMERAJ_IMENA offsets; every page repeats them. This sets localPosition, in the
			// label's parent space, while Instantiate above sets world positions of objects with
			// no parent.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}

		// Called only after every album object and label has been created and placed, so it acts
		// on objects that already exist.
		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// One helper per component, created by the field initializer so it exists before the first
	/// Update call.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update()
	{
		// The sparkle step runs first each frame; then the album helper receives this component
		// and the album object.
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		prikazZivotinja.Update(this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden background still holds an item the player must find. The level keeps no
	/// table of where each item is, only how many it has found, so one can be left there until all
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE are found.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini(){
		// Strictly less than: for example, with 15 to find, 14 found gives true and 15 gives
		// false. That false stops the burst timer in the method below.
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}

	// ANIMIRAJ ZVEZDICE SKRIVENE POZADINE POVREMENO BEZ OBZIRA GDE JE MIS
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis(){
		// Read once; the burst timer, every star's start delay and every star's age advance by
		// this same amount in this frame.
		float povecanjeVremenaAnimiranja = Time.deltaTime;
		// Once every item is found the timer stands still, so no new burst begins; stars already
		// running still finish, because the star loops are controlled by the running-star flag,
		// not by this test.
		if(PostojiSkriveniPredmetUSkrivenojPozadini()){
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += povecanjeVremenaAnimiranja;
		}
		// A burst starts on the first frame the timer passes 20 seconds, and the timer restarts at
		// 0, dropping the overshoot: a reading of 20.016 starts the next count at 0, not at 0.016.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f){ 	// prikazi zvezdice povremeno bez obzira gde je mis
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// Star 0 is placed up to 5 units on either side of the current port position on each
			// axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);

         	// Exact float comparison: any zoom value other than exactly 1.0 takes the else branch.
         	// At zoom 1 the plain coordinate is the star's position and the enlarged coordinate is
         	// twice it.
         	if(vrednostZumiranja == 1.0f){
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}else{												// kada je ZUMIRANA skriveno pozadina
				float pozXCentraPozadine = pozadinaCentarXOsa;
				float pozYCentraPozadine = pozadinaCentarYOsa;
				// When zoomed, the current position becomes the enlarged coordinate, and the plain
				// one is half its distance from the background centre; for example, x 300 with the
				// centre at 100 gives enlarged 300 and plain 100.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * ( (float)(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]) - (float)(pozXCentraPozadine ) );
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * ( (float)(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]) - (float)(pozYCentraPozadine ) );
			}

			// Drift on each axis is between -2 and 2; the step further down multiplies it by 30
			// times deltaTime, so a star moves at most 60 units per second on each axis.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range (-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
			// Scale is the random size times the zoom value, so stars appear larger when zoomed.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);

			// Star i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA seconds. Star 0's delay
			// is 0, so the loop below restarts it in this same frame with a new position, new
			// drift and alpha 1. Only the first ten stars take part, so every star array needs at
			// least ten entries.
			for(int i=0; i<10; i++){
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		// True while some star was still running at the end of the previous frame, or when a burst
		// has just begun.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine){
			for(int i=0; i<10; i++){
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += povecanjeVremenaAnimiranja;
				// A delay above 0 means this star's turn has come. After the star starts, its
				// delay is set to -1000, so it does not start again until a new burst resets the
				// delays.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f){
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					// Positioned exactly as star 0 is in the burst setup: near the port, with
					// plain and enlarged coordinates chosen by zoom.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);

					if(vrednostZumiranja == 1.0f){
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];	
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}else{												// kada je ZUMIRANA skriveno pozadina
						float pozXCentraPozadine = pozadinaCentarXOsa;
						float pozYCentraPozadine = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * ( (float)(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]) - (float)(pozXCentraPozadine ) );
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * ( (float)(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]) - (float)(pozYCentraPozadine ) );
					}

					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range (-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range (-2.0f, 2.0f);
					// Stars started here get alpha 1, but the advance loop below sets their alpha
					// to 5 times their first frame's age in this same frame.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;
				}
			}
			for(int i=0; i<10; i++){
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
					// Each star lives for 1.5 seconds of accumulated deltaTime; after that all of
					// its values are zeroed and its object is hidden.
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += povecanjeVremenaAnimiranja;
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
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
						// Clearing this flag takes the star out of the final check, so the burst
						// ends once every star has expired.
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}else{
						// Movement scales with frame time. The enlarged coordinate changes twice
						// as much as the plain one each frame, and the shown position changes as
						// much as the plain one.
						float povecanjeVremenaAnimiranjaX30 = Time.deltaTime * 30;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += povecanjeVremenaAnimiranjaX30 * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += povecanjeVremenaAnimiranjaX30 * ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * povecanjeVremenaAnimiranjaX30 * ppPomerajXZvezdiceSkrivenePozadine[i];	
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * povecanjeVremenaAnimiranjaX30 * ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += povecanjeVremenaAnimiranjaX30 * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += povecanjeVremenaAnimiranjaX30 * ppPomerajYZvezdiceSkrivenePozadine[i];
						// Fades in over the first 0.2 s (alpha 5t, capped at 1), stays opaque
						// until 1 s, then falls in a straight line to 0 at 1.5 s; for example, t =
						// 0.1 and t = 1.25 both give 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f){
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f){
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}else{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f);
						}
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
						// The zoom value is applied again every frame, so a zoom change resizes
						// stars that are already running.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		// Worked out from scratch each frame: true only if any of the ten stars is still running,
		// which decides whether the star loops run on the next frame.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i=0; i<10; i++){
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	public void LokalizujPrikazTextScore(int brojPoena){ 	// izvrsava se prilikom prikazivanja/animacije .scorePoints
		// Numbers up to 999, and negative ones, leave the text unchanged. Above that, the quotient
		// by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED goes before stringZaLokalizacijuHiljada,
		// and the remainder follows as three digits worked out one by one, so zeros are kept: a
		// remainder of 45 gives 0, 4 and 5 and is written 045.
		if (brojPoena > 999) {
			int brojHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinica = brojPoena;
			textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
		}
	}

	public void LokalizujPrikazTextLevelCompleted(int brojPoena){ 	// izvrsava se prilikom prikazivanja/animacije .levelCompltedPoints
		// The same split as LokalizujPrikazTextScore, written to textLevelCompletedPoints instead;
		// a value of 999 or less leaves that text unchanged.
		if (brojPoena > 999) {
			int brojHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int brojStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			int brojDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			int brojJedinica = brojPoena;
			textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
		}
	}

	// INICIJALIZUJ PODATKE SA DODATNIH KAMERA
	public void InicijalizujPodatkePomocneKamere(){
	}


	public void UzmiPozicijeZivotinja(){ 	// OVDE SU KORDINATE zivotinja na svakom slajdu
		// Fills ten pages; page i starts at index i × BROJ_ZIVOTINJA_PO_STRANICI, and every page
		// gets the same slot layout. Columns are 250 apart and rows 300 apart (y 340, 40 and
		// -260). For example, slot 13 on page 2 is index 13 + 2 × BROJ_ZIVOTINJA_PO_STRANICI, at
		// (440, 40). Both arrays need at least 9 × BROJ_ZIVOTINJA_PO_STRANICI + 18 entries.
		for(int i=0;i<10;i++){
			// LEVI RED SLAJDOVA
			pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-700;
			// Slots go row by row: 0 to 2 form the top row of the left block, 3 to 5 the middle
			// row, and 6 to 8 the bottom row, at x -700, -450 and -200.
			pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;
			pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-450;
			pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;
			pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-200;
			pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;

			pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-700;
			pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;
			pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-450;
			pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;
			pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-200;
			pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;

			pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-700;
			pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
			pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-450;
			pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
			pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-200;
			pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
			// DESNI RED SLAJDOVA
			pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI]=190;
			// Slots 9 to 17 repeat the left block's rows on the right, each column 890 units
			// further right than its left-block counterpart.
			pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;
			pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI]=440;
			pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;
			pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI]=690;
			pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI]=340;

			pozicijaZivotinjeX[12 + i * BROJ_ZIVOTINJA_PO_STRANICI]=190;
			pozicijaZivotinjeY[12 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;
			pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI]=440;
			pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;
			pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI]=690;
			pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI]=40;

			// In this row the first slot's index within the page is
			// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, and it is placed at (190, -260).
			pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI]=190;
			pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
			pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI]=440;
			pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
			pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI]=690;
			pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI]=-260;
		}

	}

//	OVDE SU IMENA SVIH ZIVOTINJA
	public void UzmiImenaZivotinja(){
		// Fills indices 0 to 179 in order, one name each, so imenaZivotinja must hold at least 180
		// entries; any later entry keeps whatever it already held.
		imenaZivotinja[0]="Hooded Butterflyfish";
		imenaZivotinja[1]="White-throated Kingfisher";
		imenaZivotinja[2]="Common Caribean Sea Star";
		imenaZivotinja[3]="Eurasian Hoopoe";
		imenaZivotinja[4]="Painted Turtle";
		imenaZivotinja[5]="Threadfin Butterflyfish";
		imenaZivotinja[6]="Northern Gannet";
		imenaZivotinja[7]="Old World Swallowtail";
		imenaZivotinja[8]="Eurasian Tree Sparrow";
		imenaZivotinja[9]="Tiger Cowrie Seashell";
		imenaZivotinja[10]="Rainbow Lorikeet";
		imenaZivotinja[11]="Regal Angelfish";
		imenaZivotinja[12]="Striped Mud Turtle";
		imenaZivotinja[13]="Red-whisked Bulbul";
		imenaZivotinja[14]="Menelaus Blue Morpho";
		imenaZivotinja[15]="Striped Dolphin";
		imenaZivotinja[16]="Blue Sea Star";
		imenaZivotinja[17]="Chestnut-headed Bee-eater";
		imenaZivotinja[18]="Grey Heron";
		imenaZivotinja[19]="Foxface Rabbitfish";
		imenaZivotinja[20]="Wood Turtle";
		imenaZivotinja[21]="Bluethroat";
		imenaZivotinja[22]="Friant's Sea Star";
		imenaZivotinja[23]="Teardrop Butterflyfish";
		imenaZivotinja[24]="Long-earred Owl";
		imenaZivotinja[25]="Scarce Swallowtail";
		imenaZivotinja[26]="Coahuilan Box Turtle";
		imenaZivotinja[27]="European Robin";
		imenaZivotinja[28]="Mammoth African Land Snail";
		imenaZivotinja[29]="Pacific Doublesaddle Butterflyfish";
		imenaZivotinja[30]="Virginia Rail Bird";
		imenaZivotinja[31]="Yellow Canary";
		imenaZivotinja[32]="Powderblue Surgeonfish";
		imenaZivotinja[33]="Reeves Turtle";
		imenaZivotinja[34]="Siberian Rubythroat";
		imenaZivotinja[35]="Estuary Grouper";
		imenaZivotinja[36]="Blue-eared Kingfisher";
		imenaZivotinja[37]="Leopard Grouper";
		imenaZivotinja[38]="Ornate Wood Turtle";
		imenaZivotinja[39]="Orange-headed Thrush";
		imenaZivotinja[40]="Blue Whale";
		imenaZivotinja[41]="Indian Sailfin Tang";
		imenaZivotinja[42]="Bright Crimson Northern Cardinal";
		imenaZivotinja[43]="Cushion Sea Star";
		imenaZivotinja[44]="Orange-barred Sulphur";
		imenaZivotinja[45]="Mute Swan";
		imenaZivotinja[46]="Common Snapping Turtle";
		imenaZivotinja[47]="Brown-spotted Sea Star";
		imenaZivotinja[48]="Queen Angelfish";
		imenaZivotinja[49]="Rosy Starling";
		imenaZivotinja[50]="Bluelined Grouper";
		imenaZivotinja[51]="European Crested Tit";
		imenaZivotinja[52]="Short-eared Owl";
		imenaZivotinja[53]="Parrotfish";
		imenaZivotinja[54]="Orange-bellied Flowerpecker";
		imenaZivotinja[55]="Green-banned Urania";
		imenaZivotinja[56]="Mississippi Map Turtle";
		imenaZivotinja[57]="Atlantic Auger Seashell";
		imenaZivotinja[58]="Bat Sea Star";
		imenaZivotinja[59]="Ruddy Kingfisher";
		imenaZivotinja[60]="Brambling";
		imenaZivotinja[61]="Sixbar Grouper";
		imenaZivotinja[62]="Saddled Butterflyfish";
		imenaZivotinja[63]="Hawfinch (female)";
		imenaZivotinja[64]="Three-spot Angelfish";
		imenaZivotinja[65]="Sandhill Crane";
		imenaZivotinja[66]="Killer Whale";
		imenaZivotinja[67]="French Partridge";
		imenaZivotinja[68]="Bicolor Angelfish";
		imenaZivotinja[69]="Little Bittern (male)";
		imenaZivotinja[70]="Musk Turtle";
		imenaZivotinja[71]="Red Knob Sea Star";
		imenaZivotinja[72]="Atlantic Puffin";
		imenaZivotinja[73]="Common Tiger Butterfly";
		imenaZivotinja[74]="Duskytail Grouper";
		imenaZivotinja[75]="Snowy-browed Flycatcher";
		imenaZivotinja[76]="Eastern Box Turtle";
		imenaZivotinja[77]="Cerith Seashell";
		imenaZivotinja[78]="Common Myna";
		imenaZivotinja[79]="French Angelfish";
		imenaZivotinja[80]="Thorny Sea Star";
		imenaZivotinja[81]="Red Ear Slider Turtle";
		imenaZivotinja[82]="Black-naped Monarch";
		imenaZivotinja[83]="Emperor Angelfish";
		imenaZivotinja[84]="Yellow Tomtit Bird";
		imenaZivotinja[85]="Starry Night Cracker";
		imenaZivotinja[86]="Yellow Weaver";
		imenaZivotinja[87]="Blue-ringed Angelfish";
		imenaZivotinja[88]="Red Canary";
		imenaZivotinja[89]="Yellow Bellied Turtle";
		imenaZivotinja[90]="Pig-nosed Turtle";
		imenaZivotinja[91]="Goldfinch";
		imenaZivotinja[92]="Red Admiral";
		imenaZivotinja[93]="Blue-and-white Flycatcher";
		imenaZivotinja[94]="Greasy Grouper";
		imenaZivotinja[95]="Roman Snail";
		imenaZivotinja[96]="Whale Shark";
		imenaZivotinja[97]="Spiny Sea Star";
		imenaZivotinja[98]="Yellow Tang";
		imenaZivotinja[99]="Balearica Crane";
		imenaZivotinja[100]="Orange-flanked Bush-Robin";
		imenaZivotinja[101]="European Pond Turtle";
		imenaZivotinja[102]="Blue Jay";
		imenaZivotinja[103]="Latticed Butterflyfish";
		imenaZivotinja[104]="Pearl-bordered Fritillary";
		imenaZivotinja[105]="Eyebrowed Thrush";
		imenaZivotinja[106]="Angel Wung Seashell";
		imenaZivotinja[107]="Pink Belly Sideneck Turtle";
		imenaZivotinja[108]="Indian Redfin Butterflyfish";
		imenaZivotinja[109]="Keel Billed Toucan";
		imenaZivotinja[110]="Indian Sea Star";
		imenaZivotinja[111]="White-rumped Shama";
		imenaZivotinja[112]="Ornate Box Turtle";
		imenaZivotinja[113]="Yellowmask Angelfish";
		imenaZivotinja[114]="Red-faced Liocichla";
		imenaZivotinja[115]="Scotch Bonnet Seashell";
		imenaZivotinja[116]="Ultramarine Flycatcher";
		imenaZivotinja[117]="Spotty Grouper";
		imenaZivotinja[118]="European Peacock";
		imenaZivotinja[119]="Silver-eared Mesia";
		imenaZivotinja[120]="Clown Fish";
		imenaZivotinja[121]="Banded Kingfisher";
		imenaZivotinja[122]="lack Breasted Leaf Turtle";
		imenaZivotinja[123]="Panamic Cushion Sea Star";
		imenaZivotinja[124]="Barn Owl";
		imenaZivotinja[125]="Garden Snail";
		imenaZivotinja[126]="Black-headed Bulbul";
		imenaZivotinja[127]="Long-beaked Coralfish";
		imenaZivotinja[128]="Blue Tit";
		imenaZivotinja[129]="Beaded Prickly Winkle Seashell";
		imenaZivotinja[130]="Bohemian Waxwing";
		imenaZivotinja[131]="West African Sideneck Turtle";
		imenaZivotinja[132]="Cloudy Grouper";
		imenaZivotinja[133]="Monarch";
		imenaZivotinja[134]="Bullfinch";
		imenaZivotinja[135]="Necklace Sea Star";
		imenaZivotinja[136]="Mounted Blue Marlin";
		imenaZivotinja[137]="Common Kestrel Falcon";
		imenaZivotinja[138]="Foureye Butterflyfish";
		imenaZivotinja[139]="Spotted Turtle";
		imenaZivotinja[140]="Common Stonechat";
		imenaZivotinja[141]="Chocolate Chip Sea Star";
		imenaZivotinja[142]="Mourning Cloak";
		imenaZivotinja[143]="Cormorant";
		imenaZivotinja[144]="Crested Goshawk";
		imenaZivotinja[145]="Eastern Snake Necked Turtle";
		imenaZivotinja[146]="Rock Beauty Angelfish";
		imenaZivotinja[147]="Common Kingfisher";
		imenaZivotinja[148]="Venustus Hap";
		imenaZivotinja[149]="Red-headed Trogon";
		imenaZivotinja[150]="Black-spotted Sea Star";
		imenaZivotinja[151]="Doris Longwing";
		imenaZivotinja[152]="Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[153]="Dalmatinian Pelican";
		imenaZivotinja[154]="Blue-girdled Angelfish";
		imenaZivotinja[155]="European Bee-eater";
		imenaZivotinja[156]="Ribbed Cantharus Seashell";
		imenaZivotinja[157]="Avocet";
		imenaZivotinja[158]="Southern Festoon";
		imenaZivotinja[159]="Chestnut-bellied Rockthrush";
		imenaZivotinja[160]="Pyramid Butterflyfish";
		imenaZivotinja[161]="Brahminy Starling";
		imenaZivotinja[162]="White Stork";
		imenaZivotinja[163]="Horned Sea Star";
		imenaZivotinja[164]="Raccoon Butterflyfish";
		imenaZivotinja[165]="Red-backed Shrike";
		imenaZivotinja[166]="Bog Turtle";
		imenaZivotinja[167]="Hill Blue Flycatcher";
		imenaZivotinja[168]="Yellow Spotted Jezebel";
		imenaZivotinja[169]="Texas Map Turtle";
		imenaZivotinja[170]="Bluespine Unicornfish";
		imenaZivotinja[171]="Zebra Finch";
		imenaZivotinja[172]="Big Headed Turtle";
		imenaZivotinja[173]="Durian Redstart";
		imenaZivotinja[174]="Zebra Angelfish";
		imenaZivotinja[175]="Common Chaffinch (male)";
		imenaZivotinja[176]="Beluga Whale";
		imenaZivotinja[177]="Chinese Softshell Turtle";
		imenaZivotinja[178]="Black-breasted Thrush";
		// Index 179 is the last one filled; another name needs a new line here and room for it in
		// the array.
		imenaZivotinja[179]="Lined Butterflyfish";
	}
}
