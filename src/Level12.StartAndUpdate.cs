/*
 * Sets up the level scene and runs its per-frame work. Start fills the album slot positions and
 * the animal names, creates the buttons, the album pieces and a pool of sparkle objects, then
 * writes the score. Update runs the sparkle animation around the port to the hidden background and
 * hands the album to a PrikazZivotinjaULevelu helper. While items remain to be found, a burst of
 * sparkles starts every 20 seconds, and each sparkle drifts, fades in and fades out over 1.5
 * seconds. The two Lokalizuj methods rewrite a points text with a separator before the hundreds
 * once the value passes 999.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level12 : MonoBehaviour, IPrikazZivotinja {

	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start(){
		InicijalizujPodatkePomocneKamere();
		// Positions must be filled before the album loop below reads them; names are filled next
		// and indexed the same way as the album objects.
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		// The zoom prefab is placed twice: once at its own coordinates, and once shifted by the
		// hidden-background camera position, so the copy keeps the same offset from that camera
		// point as the first copy has from the origin.
		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// The sparkles wait hidden until the first burst.
		for(int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++){
			// Every sparkle starts at the port's current position, and the animation places it
			// again when it starts. The animation code works on entries 0 to 9, so at least ten
			// must be created here.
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
			// Animal i and its silhouette share slot position i, so UzmiPozicijeZivotinja must
			// already have filled that index. Both prefab arrays must hold
			// UKUPAN_BROJ_SVIH_ZIVOTINJA entries.
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++){
			// Only the first page's slot positions are read. Because every page repeats the same
			// grid, label i lines up with slot i on whichever page is shown.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}

		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// Album helper created together with the level; Update passes it this level and the album
	/// object each frame.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update()
	{
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		// albumZivotinja is created in Start, which Unity runs before the first Update, so the
		// helper never gets it unset from this call.
		prikazZivotinja.Update(this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden background still holds an item the player must find. The level keeps no
	/// table of where each item is, only how many it has found, so one can be left there until all
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE are found.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini(){
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}

	/// <summary>
	/// Keeps up to ten sparkle slots in parallel arrays (position, drift, alpha, scale, elapsed
	/// time, start delay) and works in three steps each frame. First it counts toward the next
	/// burst. Then, while a burst is live, it starts and animates slots. Last, it recounts whether
	/// any slot is still running. Each position is also kept in a normal form and an enlarged form,
	/// and vrednostZumiranja decides how the two are derived.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis(){
		
		
		// Read once, so every step in this frame advances by the same amount.
		float deltaTime = Time.deltaTime;
		
		//Ako je bilo koji predmet vec pronadjen, tj. ako postoji takav prikazan u skrivenoj pozadini,
		//aktiviramo bezvremeno animiranje zvezdica.
		if(PostojiSkriveniPredmetUSkrivenojPozadini()){

			// The burst timer advances only while items remain. Once all are found, no new burst
			// starts, but sparkles already running still finish.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;

			
		}

		
		//Svakih 20 sekundi prikazi po jednu zvezdicu na slucajno odabranoj lokaciji.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20f){
			// Resetting to zero drops any overshoot, so the next burst again needs a full 20
			// seconds of counting.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;

			
			// Raising the flag here is what lets the animation block run this frame. Otherwise the
			// flag turns true only in the recount at the end, which needs a slot that is already
			// running.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
			
			// Slot 0 is placed within 5 units of the port on each axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);
			
			// At zoom 1 the position is the normal coordinate and the enlarged one is double it.
			// When zoomed, the position is the enlarged coordinate and the normal one is half its
			// offset from the background centre. For example, x 30 with a centre x of 10 gives
			// enlarged 30 and normal 10.
			if(vrednostZumiranja == 1){
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else{
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (0.5f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinaCentarXOsa);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (0.5f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinaCentarYOsa);
				
			}
			
			
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f,2f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2f,2f);
			
			// This alpha of 0 is not what gets drawn. Slot 0's start delay is set to 0 below, so
			// the start loop, after adding this frame's deltaTime (when it is above zero), sets
			// the slot up again in this same frame with a new random position and drift.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0f;
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);		
			
			
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// Scale follows the zoom value, so a zoom value of 2 draws a sparkle at twice its
			// chosen size.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], 1);
			
			
			for(int i = 0; i < 10; i++){
				// Staggers the slots so that slot i waits i × 10 ×
				// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. The delays only count in frames
				// where the live flag is up. If every running slot has faded before a later slot's
				// delay runs out, the flag drops and the delays freeze until the next burst
				// rewrites them.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = (-i)*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		
		
		
		//Animiranje svih zvezdica.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine){
			for(int i = 0; i < 10; i++){
				
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
				
				
				// A slot starts once its delay passes zero. The setup matches slot 0's burst setup
				// except for alpha, which starts at 1 but is replaced by the fade-in value in the
				// loop below during this same frame.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0){
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
					
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5f,5f);
					
					if(vrednostZumiranja == 1){
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else{
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = (0.5f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarXOsa);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = (0.5f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarYOsa);
						
					}
					
					
					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f,2f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2f,2f);
					
					ppAlphaZvezdiceSkrivenePozadine[i] = 1;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);		
					
					
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1);
					
					
					
					// Pushes the delay far below zero so this slot does not start again before the
					// next burst rewrites all the delays.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
				}
			}
			
			
			
			for(int i = 0; i < 10; i++){
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
					// Elapsed time drives both the end test and the fade.
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += deltaTime;
					
					// After 1.5 seconds the slot's values are cleared, it stops running and its
					// object is hidden until a later start reactivates it.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f){
						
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
					else{
						
						
						
						// Drift speed is 30 × drift per second, so a drift of 2 moves 60 units a
						// second, about 1 unit in a 1/60-second frame. The enlarged coordinates
						// move twice as far, which keeps the zoom-1 rule that enlarged = 2 ×
						// normal.
						float deltaZaAnimaciju = 30*Time.deltaTime;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += deltaZaAnimaciju*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += deltaZaAnimaciju*ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2*deltaZaAnimaciju*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2*deltaZaAnimaciju*ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += deltaZaAnimaciju*ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += deltaZaAnimaciju*ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// The fade-in reaches full alpha at 0.2 s (5 × 0.2 = 1) and holds until 1
						// s. After that, alpha falls linearly to 0 at 1.5 s; for example, at 1.25
						// s it is 1 − 0.25/0.5 = 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1){
							ppAlphaZvezdiceSkrivenePozadine[i] = (5)*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1){
								ppAlphaZvezdiceSkrivenePozadine[i] = 1;
							}
						}
						else{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1-((ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]-1)/(0.5f));
						}
						
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1);
						
						
						
					}
				}
			}
			
			
		}
		
		// Rebuilds the live flag from the slots, so it falls once the last running sparkle ends,
		// and that also stops the start delays from advancing.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i < 10; i++){
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]){
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
		
	}

	
	/// <summary>
	/// Acts only on values above 999 and leaves the text as it was otherwise. It writes the
	/// quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, then stringZaLokalizacijuHiljada,
	/// then the remainder as separate hundreds, tens and units digits so that zeros are kept. A
	/// remainder of 45 splits into 0, 4 and 5 and shows as "045" after the separator.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena){
		
		if(brojPoena > 999){
			
			int brojHiljada = (int) brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			brojPoena = brojPoena - (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED*brojHiljada);
			
			int brojStotina = (int) brojPoena/100;
			
			brojPoena = brojPoena - 100*brojStotina;
			
			int brojDesetica = (int) brojPoena/10;
			
			brojPoena = brojPoena - 10*brojDesetica;
			
			int brojJedinica = brojPoena;
			
			textScore.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina)
				+ Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
	}

	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes to the level-completed
	/// points text. For 999 or less it changes nothing, so that text must already hold the plain
	/// number.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){
		
		if(brojPoena > 999){
			
			int brojHiljada = (int) brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			brojPoena = brojPoena - (MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED*brojHiljada);
			
			int brojStotina = (int) brojPoena/100;
			
			brojPoena = brojPoena - 100*brojStotina;
			
			int brojDesetica = (int) brojPoena/10;
			
			brojPoena = brojPoena - 10*brojDesetica;
			
			int brojJedinica = brojPoena;
			
			textLevelCompletedPoints.text = Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + Convert.ToString(brojStotina)
				+ Convert.ToString(brojDesetica) + Convert.ToString(brojJedinica);
		}
		
	}




	public void InicijalizujPodatkePomocneKamere(){
		
	}


	/// <summary>
	/// Fills the slot grid for ten pages. Page i's slots start at index BROJ_ZIVOTINJA_PO_STRANICI
	/// × i, and every page gets the same coordinates, so a position depends only on the slot within
	/// its page. The left half uses x −700, −450 and −200, the right half uses x 190, 440 and 690,
	/// and in each half the rows sit at y 340, 40 and −260. For example, index 2 ×
	/// BROJ_ZIVOTINJA_PO_STRANICI + 4 is page 2, slot 4, at (−450, 40). Both arrays must reach
	/// index 9 × BROJ_ZIVOTINJA_PO_STRANICI + 17.
	/// </summary>
	public void UzmiPozicijeZivotinja(){
   		 
   		 for(int i = 0; i < 10; i++){
   		 	
   		 	//Deo I ***************************************************************
   		 	//Prva kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[0 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -700;
   		 	// The top row of the left half, from left to right.
   		 	pozicijaZivotinjeY[0 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +340;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[1 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -450;
   		 	pozicijaZivotinjeY[1 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +340;
   		 	//treci red:
   		 	pozicijaZivotinjeX[2 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -200;
   		 	pozicijaZivotinjeY[2 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +340;
   		 	
   		 	//Druga kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[3 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -700;
   		 	pozicijaZivotinjeY[3 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[4 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -450;
   		 	pozicijaZivotinjeY[4 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	//treci red:
   		 	pozicijaZivotinjeX[5 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -200;
   		 	pozicijaZivotinjeY[5 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	
   		 	//Treca kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[6 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -700;
   		 	pozicijaZivotinjeY[6 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[7 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -450;
   		 	pozicijaZivotinjeY[7 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 	//treci red:
   		 	pozicijaZivotinjeX[8 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -200;
   		 	pozicijaZivotinjeY[8 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 	
   		 	//////////////////////////////////////////////////////////////////////
   		 	//Deo II  ***************************************************************
   		 	
   		 	//Prva kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[9 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 190;
   		 	// The top row of the right half, which mirrors the left half's rows at positive x.
   		 	pozicijaZivotinjeY[9 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 340;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[10 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 440;
   		 	pozicijaZivotinjeY[10 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 340;
   		 	//treci red:
   		 	pozicijaZivotinjeX[11 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 690;
   		 	pozicijaZivotinjeY[11 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 340;
   		 	
   		 	//Druga kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[12 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 190;
   		 	pozicijaZivotinjeY[12 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[13 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 440;
   		 	pozicijaZivotinjeY[13 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	//treci red:
   		 	pozicijaZivotinjeX[14 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 690;
   		 	pozicijaZivotinjeY[14 + BROJ_ZIVOTINJA_PO_STRANICI*i] = +40;
   		 	
   		 	//Treca kolona:
   		 	
   		 	//prva red:
   		 	pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + BROJ_ZIVOTINJA_PO_STRANICI*i] = 190;
   		 	pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 	//drugi red:
   		 	pozicijaZivotinjeX[16 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 440;
   		 	pozicijaZivotinjeY[16 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 	//treci red:
   		 	pozicijaZivotinjeX[17 + BROJ_ZIVOTINJA_PO_STRANICI*i] = 690;
   		 	pozicijaZivotinjeY[17 + BROJ_ZIVOTINJA_PO_STRANICI*i] = -260;
   		 }
		
		
	}//kraj void UzmiPozicijeZivotinja(){
	
	
	
	/// <summary>
	/// Sets display names by album index, the same index Start uses for zivotinjeAlbum and
	/// zivotinjeAlbumSilueta. It assigns indices 0 to 179, so imenaZivotinja must hold at least 180
	/// entries.
	/// </summary>
	public void UzmiImenaZivotinja(){
   		 imenaZivotinja[0] = "Hooded Butterflyfish";imenaZivotinja[1] = "White-throated Kingfisher";imenaZivotinja[2] = "Common Caribean Sea Star";
   		 imenaZivotinja[3] = "Eurasian Hoopoe";imenaZivotinja[4] = "Painted Turtle";imenaZivotinja[5] = "Threadfin Butterflyfish";
   		 imenaZivotinja[6] = "Northern Gannet";imenaZivotinja[7] = "Old World Swallowtail";imenaZivotinja[8] = "Eurasian Tree Sparrow";
   		 imenaZivotinja[9] = "Tiger Cowrie Seashell";imenaZivotinja[10] = "Rainbow Lorikeet";imenaZivotinja[11] = "Regal Angelfish";
   		 imenaZivotinja[12] = "Striped Mud Turtle";imenaZivotinja[13] = "Red-whisked Bulbul";imenaZivotinja[14] = "Menelaus Blue Morpho";
   		 imenaZivotinja[15] = "Striped Dolphin";imenaZivotinja[16] = "Blue Sea Star";imenaZivotinja[17] = "Chestnut-headed Bee-eater";
   		 imenaZivotinja[18] = "Grey Heron";imenaZivotinja[19] = "Foxface Rabbitfish";imenaZivotinja[20] = "Wood Turtle";
   		 imenaZivotinja[21] = "Bluethroat";imenaZivotinja[22] = "Friant's Sea Star";imenaZivotinja[23] = "Teardrop Butterflyfish";
   		 imenaZivotinja[24] = "Long-earred Owl";imenaZivotinja[25] = "Scarce Swallowtail";imenaZivotinja[26] = "Coahuilan Box Turtle";
   		 imenaZivotinja[27] = "European Robin";imenaZivotinja[28] = "Mammoth African Land Snail";imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish";
   		 imenaZivotinja[30] = "Virginia Rail Bird";imenaZivotinja[31] = "Yellow Canary";imenaZivotinja[32] = "Powderblue Surgeonfish";
   		 imenaZivotinja[33] = "Reeves Turtle";imenaZivotinja[34] = "Siberian Rubythroat";imenaZivotinja[35] = "Estuary Grouper";
   		 imenaZivotinja[36] = "Blue-eared Kingfisher";imenaZivotinja[37] = "Leopard Grouper";imenaZivotinja[38] = "Ornate Wood Turtle";
   		 imenaZivotinja[39] = "Orange-headed Thrush";imenaZivotinja[40] = "Blue Whale";imenaZivotinja[41] = "Indian Sailfin Tang";
   		 imenaZivotinja[42] = "Bright Crimson Northern Cardinal";imenaZivotinja[43] = "Cushion Sea Star";imenaZivotinja[44] = "Orange-barred Sulphur";
   		 imenaZivotinja[45] = "Mute Swan";imenaZivotinja[46] = "Common Snapping Turtle";imenaZivotinja[47] = "Brown-spotted Sea Star";
   		 imenaZivotinja[48] = "Queen Angelfish";imenaZivotinja[49] = "Rosy Starling";imenaZivotinja[50] = "Bluelined Grouper";
   		 imenaZivotinja[51] = "European Crested Tit";imenaZivotinja[52] = "Short-eared Owl";imenaZivotinja[53] = "Parrotfish";
   		 imenaZivotinja[54] = "Orange-bellied Flowerpecker";imenaZivotinja[55] = "Green-banned Urania";imenaZivotinja[56] = "Mississippi Map Turtle";
   		 imenaZivotinja[57] = "Atlantic Auger Seashell";imenaZivotinja[58] = "Bat Sea Star";imenaZivotinja[59] = "Ruddy Kingfisher";
   		 imenaZivotinja[60] = "Brambling";imenaZivotinja[61] = "Sixbar Grouper";imenaZivotinja[62] = "Saddled Butterflyfish";
   		 imenaZivotinja[63] = "Hawfinch (female)";imenaZivotinja[64] = "Three-spot Angelfish";imenaZivotinja[65] = "Sandhill Crane";
   		 imenaZivotinja[66] = "Killer Whale";imenaZivotinja[67] = "French Partridge";imenaZivotinja[68] = "Bicolor Angelfish";
   		 imenaZivotinja[69] = "Little Bittern (male)";imenaZivotinja[70] = "Musk Turtle";imenaZivotinja[71] = "Red Knob Sea Star";
   		 imenaZivotinja[72] = "Atlantic Puffin";imenaZivotinja[73] = "Common Tiger Butterfly";imenaZivotinja[74] = "Duskytail Grouper";
   		 imenaZivotinja[75] = "Snowy-browed Flycatcher";imenaZivotinja[76] = "Eastern Box Turtle";imenaZivotinja[77] = "Cerith Seashell";
   		 imenaZivotinja[78] = "Common Myna";imenaZivotinja[79] = "French Angelfish";imenaZivotinja[80] = "Thorny Sea Star";
   		 imenaZivotinja[81] = "Red Ear Slider Turtle";imenaZivotinja[82] = "Black-naped Monarch";imenaZivotinja[83] = "Emperor Angelfish";
   		 imenaZivotinja[84] = "Yellow Tomtit Bird";imenaZivotinja[85] = "Starry Night Cracker";imenaZivotinja[86] = "Yellow Weaver";
   		 imenaZivotinja[87] = "Blue-ringed Angelfish";imenaZivotinja[88] = "Red Canary";imenaZivotinja[89] = "Yellow Bellied Turtle";
   		 imenaZivotinja[90] = "Pig-nosed Turtle";imenaZivotinja[91] = "Goldfinch";imenaZivotinja[92] = "Red Admiral";
   		 imenaZivotinja[93] = "Blue-and-white Flycatcher";imenaZivotinja[94] = "Greasy Grouper";imenaZivotinja[95] = "Roman Snail";
   		 imenaZivotinja[96] = "Whale Shark";imenaZivotinja[97] = "Spiny Sea Star";imenaZivotinja[98] = "Yellow Tang";
   		 imenaZivotinja[99] = "Balearica Crane";imenaZivotinja[100] = "Orange-flanked Bush-Robin";imenaZivotinja[101] = "European Pond Turtle";
   		 imenaZivotinja[102] = "Blue Jay";imenaZivotinja[103] = "Latticed Butterflyfish";imenaZivotinja[104] = "Pearl-bordered Fritillary";
   		 imenaZivotinja[105] = "Eyebrowed Thrush";imenaZivotinja[106] = "Angel Wung Seashell";imenaZivotinja[107] = "Pink Belly Sideneck Turtle";
   		 imenaZivotinja[108] = "Indian Redfin Butterflyfish";imenaZivotinja[109] = "Keel Billed Toucan";imenaZivotinja[110] = "Indian Sea Star";
   		 imenaZivotinja[111] = "White-rumped Shama";imenaZivotinja[112] = "Ornate Box Turtle";imenaZivotinja[113] = "Yellowmask Angelfish";
   		 imenaZivotinja[114] = "Red-faced Liocichla";imenaZivotinja[115] = "Scotch Bonnet Seashell";imenaZivotinja[116] = "Ultramarine Flycatcher";
   		 imenaZivotinja[117] = "Spotty Grouper";imenaZivotinja[118] = "European Peacock";imenaZivotinja[119] = "Silver-eared Mesia";
   		 imenaZivotinja[120] = "Clown Fish";imenaZivotinja[121] = "Banded Kingfisher";imenaZivotinja[122] = "lack Breasted Leaf Turtle";
   		 imenaZivotinja[123] = "Panamic Cushion Sea Star";imenaZivotinja[124] = "Barn Owl";imenaZivotinja[125] = "Garden Snail";
   		 imenaZivotinja[126] = "Black-headed Bulbul";imenaZivotinja[127] = "Long-beaked Coralfish";imenaZivotinja[128] = "Blue Tit";
   		 imenaZivotinja[129] = "Beaded Prickly Winkle Seashell";imenaZivotinja[130] = "Bohemian Waxwing";imenaZivotinja[131] = "West African Sideneck Turtle";
   		 imenaZivotinja[132] = "Cloudy Grouper";imenaZivotinja[133] = "Monarch";imenaZivotinja[134] = "Bullfinch";
   		 imenaZivotinja[135] = "Necklace Sea Star";imenaZivotinja[136] = "Mounted Blue Marlin";imenaZivotinja[137] = "Common Kestrel Falcon";
   		 imenaZivotinja[138] = "Foureye Butterflyfish";imenaZivotinja[139] = "Spotted Turtle";imenaZivotinja[140] = "Common Stonechat";
   		 imenaZivotinja[141] = "Chocolate Chip Sea Star";imenaZivotinja[142] = "Mourning Cloak";imenaZivotinja[143] = "Cormorant";
   		 imenaZivotinja[144] = "Crested Goshawk";imenaZivotinja[145] = "Eastern Snake Necked Turtle";imenaZivotinja[146] = "Rock Beauty Angelfish";
   		 imenaZivotinja[147] = "Common Kingfisher";imenaZivotinja[148] = "Venustus Hap";imenaZivotinja[149] = "Red-headed Trogon";
   		 imenaZivotinja[150] = "Black-spotted Sea Star";imenaZivotinja[151] = "Doris Longwing";imenaZivotinja[152] = "Carolina Diamondback Terrapin Turtle";
   		 imenaZivotinja[153] = "Dalmatinian Pelican";imenaZivotinja[154] = "Blue-girdled Angelfish";imenaZivotinja[155] = "European Bee-eater";
   		 imenaZivotinja[156] = "Ribbed Cantharus Seashell";imenaZivotinja[157] = "Avocet";imenaZivotinja[158] = "Southern Festoon";
   		 imenaZivotinja[159] = "Chestnut-bellied Rockthrush";imenaZivotinja[160] = "Pyramid Butterflyfish";imenaZivotinja[161] = "Brahminy Starling";
   		 imenaZivotinja[162] = "White Stork";imenaZivotinja[163] = "Horned Sea Star";imenaZivotinja[164] = "Raccoon Butterflyfish";
   		 imenaZivotinja[165] = "Red-backed Shrike";imenaZivotinja[166] = "Bog Turtle";imenaZivotinja[167] = "Hill Blue Flycatcher";
   		 imenaZivotinja[168] = "Yellow Spotted Jezebel";imenaZivotinja[169] = "Texas Map Turtle";imenaZivotinja[170] = "Bluespine Unicornfish";
   		 imenaZivotinja[171] = "Zebra Finch";imenaZivotinja[172] = "Big Headed Turtle";imenaZivotinja[173] = "Durian Redstart";
   		 imenaZivotinja[174] = "Zebra Angelfish";imenaZivotinja[175] = "Common Chaffinch (male)";imenaZivotinja[176] = "Beluga Whale";
   		 imenaZivotinja[177] = "Chinese Softshell Turtle";imenaZivotinja[178] = "Black-breasted Thrush";imenaZivotinja[179] = "Lined Butterflyfish";
	}
}
