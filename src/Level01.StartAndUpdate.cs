using UnityEngine;

using System;




using UnityEngine.UI;



public partial class Level01 : MonoBehaviour, IPrikazZivotinja 

{ 
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start()
	{
		InicijalizujPodatkePomocneKamere();
		PreuzmiPocetnePozicijePredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		for(int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}
		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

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
	/// Whether the hidden background still holds an item: some item's place (gdeSeNalaziPredmet) is 1,
	/// the hidden background.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if(gdeSeNalaziPredmet[i] == 1)
			{
				return true;
			}
		}
		return false;
	}

	//A1 - KRAJ!!! Funkcija koja animira zvezdice od pozadine u svakom momentu bez obzira gde je mis - nije korisceno pri pomeranju kursora misa
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis() 
	{
		//Uvecavanje protoka vremena
		float PP_deltaTime = Time.deltaTime;
		// The animation timer does not run at all when the hidden background holds no hidden item.
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine + PP_deltaTime;
		}
		
		// The timer only advances while the hidden background still holds a hidden item, so a
		// burst starts once more than 20 seconds of such time have gathered. The timer is reset
		// here so the next burst needs another 20 seconds.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			//Pocetak animacije
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			//Inicijalizacija podataka za prvu zvezdicu
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			
			// This is an exact float comparison with 1.0, so any zoom value other than exactly 1
			// takes the zoomed branch.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				// At zoom 1, the coordinates are the plain ones and the zoomed copy is twice as
				// large. For example, x = 30 gives a zoomed x of 60.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float PP_osaZumiranjaX = pozadinaCentarXOsa;
				float PP_osaZumiranjaY = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				// When zoomed, the current position is treated as the zoomed coordinate. The plain
				// coordinate is half its offset from the zoom center: a position of 50 with a
				// center of 10 gives (50 - 10) / 2 = 20.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = (1.0f/2.0f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - PP_osaZumiranjaX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = (1.0f/2.0f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - PP_osaZumiranjaY);
			}
			
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			
			//Setovanje pocetnog izgleda:
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			// Reading Renderer.material here gives each star its own material instance, so the
			// alpha of one star does not change the others.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The scale is multiplied by the current zoom, so stars grow with the zoomed
			// background.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
			
			//Definisanje trenutaka pojave smrvica:	
			for(int PP_index=0; PP_index < 10; PP_index++) 
			{
				// Star k waits k * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds before it
				// starts. Star 0 gets 0, so it passes the "> 0" test in the next loop only after
				// its first positive deltaTime, which makes the next loop set it up again.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] = (-1) * PP_index * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}	
		}//Kraj zanke za provere sa pocetka anijmiranja - nastavak da se uradi odma ako je usao - tj. bez obzira na if
		
		
		// This block still runs on the frame a burst starts, so star 0 can begin moving at once.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			//Kretanje ak se velicina i providnost zvezdica u toku
			for(int PP_index=0; PP_index < 10; PP_index++) 
			{
				// The waits advance every frame while any star is active. Slots still in the
				// future keep counting up toward zero.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] + PP_deltaTime;
				
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[PP_index] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] = 0.0f;
					
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					
					// The same split between zoom 1 and zoomed as in the first-star setup above,
					// here for each star whose wait has run out.
					if(vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[PP_index] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[PP_index] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index];
					}
					else
					{
						float PP_osaZumiranjaX = pozadinaCentarXOsa;
						float PP_osaZumiranjaY = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[PP_index] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[PP_index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index] = (1.0f/2.0f)*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index] - PP_osaZumiranjaX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index] = (1.0f/2.0f)*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index] - PP_osaZumiranjaY);
					}

					ppPomerajXZvezdiceSkrivenePozadine[PP_index] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[PP_index] = UnityEngine.Random.Range(-2.0f, 2.0f);
					
					// Stars started by this loop begin at full alpha. Star 0 in the setup above
					// begins at 0, but the fade-in below sets alpha from the elapsed time anyway.
					ppAlphaZvezdiceSkrivenePozadine[PP_index] = 1.0f;
					
					ppScaleZvezdiceSkrivenePozadine[PP_index] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[PP_index] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[PP_index].SetActive(true);
				
					//Setovanje pocetnog izgleda:
					ppZvezdiceZaPortDoSkrivenePozadine[PP_index].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[PP_index].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[PP_index]);
					ppZvezdiceZaPortDoSkrivenePozadine[PP_index].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[PP_index], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[PP_index], 1.0f);
					
					// After a star starts, its wait is pushed far below zero so the "> 0" test
					// cannot set it up again each frame while it moves. The end branch below
					// writes LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X here instead, so
					// whether a finished star can start again depends on the sign of that value.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] = -1000.0f;//Da ne bi na sledecem azuriranju usao ovde kao da je pocetak animiranja...
				}			
			}
			
			//Dalje kretanje za svaku smrvicu
			for(int PP_index=0; PP_index < 10; PP_index++) 
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[PP_index])
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] + PP_deltaTime;
					
					// After 1.5 s every value of the star is zeroed and its object is turned off,
					// so an idle slot keeps no old position or scale.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] > 1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index] = 0.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[PP_index] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[PP_index] = 0.0f;
							
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index] = 0.0f;
							
						ppPomerajXZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						
						ppAlphaZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						
						ppScaleZvezdiceSkrivenePozadine[PP_index] = 0.0f;
						
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[PP_index] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[PP_index] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[PP_index].SetActive(false);
					}
					else
					{
						//Pomeranje koordinata i koordinata za slike uvecane
						float PP_pomerajKoordinataZvezdicePortaSkrivenePozadine = Time.deltaTime * 30.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[PP_index] + PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[PP_index];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[PP_index] + PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[PP_index];
						
						// The zoomed coordinates move twice as fast, to keep them in step with the
						// 2x relation set when the star started.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[PP_index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[PP_index] + 2.0f * PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[PP_index];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[PP_index] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[PP_index] + 2.0f * PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[PP_index];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index] + PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[PP_index];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index] + PP_pomerajKoordinataZvezdicePortaSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[PP_index];
							
						//Smanjivanje alpha ako je to potrebno
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] <= 1.0f)
						{	
							// Fade-in reaches full alpha after 0.2 s (5 * 0.2 = 1), is clamped at
							// 1 until 1.0 s, and then fades out below.
							ppAlphaZvezdiceSkrivenePozadine[PP_index] = (5.0f) * ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index];
							if(ppAlphaZvezdiceSkrivenePozadine[PP_index] > 1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[PP_index] = 1.0f;
							}
						}
						else
						{
							// Linear fade-out from 1.0 s to 1.5 s: at 1.25 s alpha is 1 - 0.25 /
							// 0.5 = 0.5. The 1.5 s limit in the check above must match this 0.5 s
							// span, or alpha would go negative before the star ends.
							ppAlphaZvezdiceSkrivenePozadine[PP_index] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[PP_index] - 1.0f) / (0.5f);
						}
							
						//Promenu izgleda
						ppZvezdiceZaPortDoSkrivenePozadine[PP_index].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[PP_index], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[PP_index], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[PP_index].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[PP_index]);
						ppZvezdiceZaPortDoSkrivenePozadine[PP_index].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[PP_index], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[PP_index], 1.0f);
					}
				}//Kraj provere da li uradi tek onda ako je animacija te smrvice u toku			
			}//Kraj for petlje za 10 - moguce smrvica
		}//Kraj pitanja da li je animacija u toku
		
		
		//Provera da li je u toku animacija barem za jednu smrvicu - ako nije nece ni 1 iz tolikih mogucih - ovde nema nista sem vracanja flag-a
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		// The flag is worked out again every frame from the slots, so it turns false only after
		// every one of the 10 stars has ended.
		for(int PP_index=0; PP_index < 10; PP_index++) 
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[PP_index])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}//Kraj for petlje
	}//Kraj funkcije
	
	
	//A2 - KRAJ!!! Funkcija za lokalizovanje score textova:
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		// Scores of 999 or less leave the text unchanged. Larger scores are split into digits by
		// hand, so hundreds, tens and ones keep their leading zeros: 12045 becomes "12" +
		// separator + "045".
		if(brojPoena > 999)
		{
			//Hiljade
			int brojHiljada = (int)(brojPoena / 1000);
			brojPoena = brojPoena % 1000;
			
			//Stotine
			int brojStotina = (int)(brojPoena / 100);
			brojPoena = brojPoena % 100;
			
			//Decetine
			int brojDesetica = (int)(brojPoena / 10);
			brojPoena = brojPoena % 10;
			
			//Jedinice
			int brojJedinica = (int)(brojPoena);
			
			//Setovanje string-a:
			textScore.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
		}
	}//Kraj funkcije
	
	
	//A3 - KRAJ!!! Funkcija za lokalizovanje level complate textova:
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		// This has the same formatting as the score text, with the same 999 limit and the same
		// single separator, but it writes to the level-complete points text.
		if(brojPoena > 999)
		{
			//Hiljade
			int brojHiljada = (int)(brojPoena / 1000);
			brojPoena = brojPoena % 1000;
			
			//Stotine
			int brojStotina = (int)(brojPoena / 100);
			brojPoena = brojPoena % 100;
			
			//Decetine
			int brojDesetica = (int)(brojPoena / 10);
			brojPoena = brojPoena % 10;
			
			//Jedinice
			int brojJedinica = (int)(brojPoena);
			
			//Setovanje string-a:
			textLevelCompletedPoints.text = System.Convert.ToString(brojHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(brojStotina) + System.Convert.ToString(brojDesetica) + System.Convert.ToString(brojJedinica);
		}
	}//Kraj funkcije	
	
	
	//KRAJ!!! A4 - Funkcija za inicijalizovanje podataka za pomocnu kameru
	public void InicijalizujPodatkePomocneKamere()	
	{
		
	}//Kraj funkcije
	
	
	//KRAJ!!! A5 - Popunjavanje strukture za pozicije zivotinja
	public void UzmiPozicijeZivotinja()
	{
		// The loop fills 10 blocks of BROJ_ZIVOTINJA_PO_STRANICI entries each with the same 18
		// positions, 9 per page in a 3x3 grid. If BROJ_ZIVOTINJA_PO_STRANICI is less than 18,
		// later blocks overwrite part of earlier ones. The arrays must hold at least 17 + 9 *
		// BROJ_ZIVOTINJA_PO_STRANICI + 1 entries.
		for(int i = 0; i < 10; i++)
		{
			//Prva strana
			pozicijaZivotinjeX[(0) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-700); 	pozicijaZivotinjeY[(0) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//1. zivotinja na prvoj strani
			// Columns are 250 units apart and rows are 300 units apart. The second page is the
			// first page moved 890 units to the right.
			pozicijaZivotinjeX[(1) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-450);	pozicijaZivotinjeY[(1) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//2. zivotinja na prvoj strani
			pozicijaZivotinjeX[(2) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-200);	pozicijaZivotinjeY[(2) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//3. zivotinja na prvoj strani
			pozicijaZivotinjeX[(3) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-700);	pozicijaZivotinjeY[(3) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//4. zivotinja na prvoj strani
			pozicijaZivotinjeX[(4) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-450);	pozicijaZivotinjeY[(4) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//5. zivotinja na prvoj strani
			pozicijaZivotinjeX[(5) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-200);	pozicijaZivotinjeY[(5) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//6. zivotinja na prvoj strani
			pozicijaZivotinjeX[(6) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-700);	pozicijaZivotinjeY[(6) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//7. zivotinja na prvoj strani
			pozicijaZivotinjeX[(7) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-450);	pozicijaZivotinjeY[(7) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//8. zivotinja na prvoj strani
			pozicijaZivotinjeX[(8) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-200);	pozicijaZivotinjeY[(8) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//9. zivotinja na prvoj strani
			
			//Druga strana
			pozicijaZivotinjeX[(9) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (190);		pozicijaZivotinjeY[(9) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//1. zivotinja na drugoj strani
			pozicijaZivotinjeX[(10) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (440);	pozicijaZivotinjeY[(10) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//2. zivotinja na drugoj strani
			pozicijaZivotinjeX[(11) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (690);	pozicijaZivotinjeY[(11) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (340);	//3. zivotinja na drugoj strani
			pozicijaZivotinjeX[(12) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (190);	pozicijaZivotinjeY[(12) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//4. zivotinja na drugoj strani
			pozicijaZivotinjeX[(13) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (440);	pozicijaZivotinjeY[(13) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//5. zivotinja na drugoj strani
			pozicijaZivotinjeX[(14) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (690);	pozicijaZivotinjeY[(14) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (40);	//6. zivotinja na drugoj strani
			pozicijaZivotinjeX[(15) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (190);	pozicijaZivotinjeY[(15) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//7. zivotinja na drugoj strani
			pozicijaZivotinjeX[(16) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (440);	pozicijaZivotinjeY[(16) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//8. zivotinja na drugoj strani
			pozicijaZivotinjeX[(17) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (690);	pozicijaZivotinjeY[(17) + i*BROJ_ZIVOTINJA_PO_STRANICI] = (-260);	//9. zivotinja na drugoj strani
		}
	}//Kraj funkcije
	
	
	//KRAJ!!! A6 - Popunjavanje stringova za imena zivotinja
	public void UzmiImenaZivotinja()
	{
		// The index here is the index of the animal everywhere else, so reordering or inserting
		// names changes which animal each entry means. The array must hold at least 180 entries.
		imenaZivotinja[0] = "Hooded Butterflyfish"; //u5 - sala1 (04)
		imenaZivotinja[1] = "White-throated Kingfisher"; //u5 - sala1 (02)
		imenaZivotinja[2] = "Common Caribean Sea Star"; //u5 - sala1 (03)
		imenaZivotinja[3] = "Eurasian Hoopoe"; //u1 - sala2 (03)
		imenaZivotinja[4] = "Painted Turtle"; //u4 - sala7 (03)
		imenaZivotinja[5] = "Threadfin Butterflyfish"; //u5 - sala1 (09)
		imenaZivotinja[6] = "Northern Gannet"; //u1 - sala1 (03)
		imenaZivotinja[7] = "Old World Swallowtail"; //u5 - sala1 (11)
		imenaZivotinja[8] = "Eurasian Tree Sparrow"; //u3 - sala3 (06)
		imenaZivotinja[9] = "Tiger Cowrie Seashell"; //u2 - sala1 (02)
		imenaZivotinja[10] = "Rainbow Lorikeet"; //u5 - sala1 (27)
		imenaZivotinja[11] = "Regal Angelfish"; //u5 - sala14 (03)
		imenaZivotinja[12] = "Striped Mud Turtle"; //u5 - sala7 (07)
		imenaZivotinja[13] = "Red-whisked Bulbul"; //u1 - sala3 (08)
		imenaZivotinja[14] = "Menelaus Blue Morpho"; //u2 - sala3 (07)
		imenaZivotinja[15] = "Striped Dolphin"; //u2 - sala2 (04)
		imenaZivotinja[16] = "Blue Sea Star"; //u5 - sala14 (07)
		imenaZivotinja[17] = "Chestnut-headed Bee-eater"; //u3 - sala5 (02)
		imenaZivotinja[18] = "Grey Heron"; //u1 - sala2 (02   02 je zaostanak sa dole jer je bila korisnicka mapa)
		imenaZivotinja[19] = "Foxface Rabbitfish"; //u1 - sala5 (07)
		imenaZivotinja[20] = "Wood Turtle"; //u5 - sala7 (04)
		imenaZivotinja[21] = "Bluethroat"; //u1 - sala3 (09)
		imenaZivotinja[22] = "Friant's Sea Star"; //u3 - sala6 (09)
		imenaZivotinja[23] = "Teardrop Butterflyfish"; //u5 - sala1 (12)
		imenaZivotinja[24] = "Long-earred Owl"; //u1 - sala (02)(za ovog objasnio za izradu slike da je to ono sto se vidi dole a zapavo se razlikuje)
		imenaZivotinja[25] = "Scarce Swallowtail"; //u5 - sala1 (10)
		imenaZivotinja[26] = "Coahuilan Box Turtle"; //u4 - sala7 (01)
		imenaZivotinja[27] = "European Robin"; //u1 - sala3 (10)
		imenaZivotinja[28] = "Mammoth African Land Snail"; //u1 - sala2 (05)
		imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish"; //u2 - sala1 (08)
		imenaZivotinja[30] = "Virginia Rail Bird"; //u2 - sala3 (06)
		imenaZivotinja[31] = "Yellow Canary"; //u5 - sala1 (13)
		imenaZivotinja[32] = "Powderblue Surgeonfish"; //u2 - sala1 (06)
		imenaZivotinja[33] = "Reeves Turtle"; //u5 - sala7 (05)
		imenaZivotinja[34] = "Siberian Rubythroat"; //u1 - sala3 (11)
		imenaZivotinja[35] = "Estuary Grouper"; //u1 - sala2 (06)
		imenaZivotinja[36] = "Blue-eared Kingfisher"; //u3 - sala1 (06)
		imenaZivotinja[37] = "Leopard Grouper"; //u5(sala (10) 1 + sala (24) 1)
		imenaZivotinja[38] = "Ornate Wood Turtle"; //u5 - sala7 (06)
		imenaZivotinja[39] = "Orange-headed Thrush"; //u1 - sala3 (12)
		imenaZivotinja[40] = "Blue Whale"; //u2 - sala2 (03)
		imenaZivotinja[41] = "Indian Sailfin Tang"; //u2 - sala1 (05)
		imenaZivotinja[42] = "Bright Crimson Northern Cardinal"; //u2 - sala3 (08)
		imenaZivotinja[43] = "Cushion Sea Star"; //u2 - sala6 (03)
		imenaZivotinja[44] = "Orange-barred Sulphur"; //u2 - sala3 (03)
		imenaZivotinja[45] = "Mute Swan"; //u1 - sala4 (02)
		imenaZivotinja[46] = "Common Snapping Turtle"; //u2 - sala7 (08)
		imenaZivotinja[47] = "Brown-spotted Sea Star"; //u3 - sala6 (02)
		imenaZivotinja[48] = "Queen Angelfish"; //u5 - sala14 (01)
		imenaZivotinja[49] = "Rosy Starling"; //u1 - sala5 (05)
		imenaZivotinja[50] = "Bluelined Grouper"; //u1 - sala2 (08)
		imenaZivotinja[51] = "European Crested Tit"; //u5 - sala2 (09)
		imenaZivotinja[52] = "Short-eared Owl"; //u1 - sala5 (06)
		imenaZivotinja[53] = "Parrotfish"; //u5 - sala14 (06)
		imenaZivotinja[54] = "Orange-bellied Flowerpecker"; //u1 - sala4(06)
		imenaZivotinja[55] = "Green-banned Urania"; //u1 - sala3 (04)
		imenaZivotinja[56] = "Mississippi Map Turtle"; //u5 - sala7 (02)
		imenaZivotinja[57] = "Atlantic Auger Seashell"; //u3 - sala1 (04)
		imenaZivotinja[58] = "Bat Sea Star"; //u5 - sala6 (08)
		imenaZivotinja[59] = "Ruddy Kingfisher"; //u5 - sala1 (28)
		imenaZivotinja[60] = "Brambling"; //u1 - sala5 (07)
		imenaZivotinja[61] = "Sixbar Grouper"; //u1 - sala2 (09)
		imenaZivotinja[62] = "Saddled Butterflyfish"; //u1 - sala4(01)
		imenaZivotinja[63] = "Hawfinch (female)"; //u3 - sala5 (05)
		imenaZivotinja[64] = "Three-spot Angelfish"; //u1 - sala4 (04)
		imenaZivotinja[65] = "Sandhill Crane"; //u5 - sala8 (10)
		imenaZivotinja[66] = "Killer Whale"; //u1 - sala1 (05)
		imenaZivotinja[67] = "French Partridge"; //u3 - sala5 (06)
		imenaZivotinja[68] = "Bicolor Angelfish"; //u5 - sala14 (09)
		imenaZivotinja[69] = "Little Bittern (male)"; // u1 - sala4(09)
		imenaZivotinja[70] = "Musk Turtle"; //u5 - sala7 (08)
		imenaZivotinja[71] = "Red Knob Sea Star"; //u1 - sala6 (02)
		imenaZivotinja[72] = "Atlantic Puffin"; //u1 - sala1 (06)
		imenaZivotinja[73] = "Common Tiger Butterfly"; //u2 - sala2 (09)
		imenaZivotinja[74] = "Duskytail Grouper"; //u1 - sala3 (05)
		imenaZivotinja[75] = "Snowy-browed Flycatcher"; //u1 - sala3 (13)
		imenaZivotinja[76] = "Eastern Box Turtle"; //u5 - sala7 (09)
		imenaZivotinja[77] = "Cerith Seashell"; //u3 - sala1 (07)
		imenaZivotinja[78] = "Common Myna"; //u1 - sala4 (03)
		imenaZivotinja[79] = "French Angelfish"; //u1 - sala1 (08)
		imenaZivotinja[80] = "Thorny Sea Star"; //u1 - sala6 (03)
		imenaZivotinja[81] = "Red Ear Slider Turtle"; //u5 - sala7 (10)
		imenaZivotinja[82] = "Black-naped Monarch"; //u1 - sala3 (14)
		imenaZivotinja[83] = "Emperor Angelfish"; //u5 - sala14 (05)
		imenaZivotinja[84] = "Yellow Tomtit Bird"; //u2 - sala3 (12)
		imenaZivotinja[85] = "Starry Night Cracker"; //u5 - ir2 (05)
		imenaZivotinja[86] = "Yellow Weaver"; //u1 - sala3 (01)
		imenaZivotinja[87] = "Blue-ringed Angelfish"; //U1 - sala4 (08)
		imenaZivotinja[88] = "Red Canary"; //u1 - sala4 (05)
		imenaZivotinja[89] = "Yellow Bellied Turtle"; //u2 - sala7 (07)
		imenaZivotinja[90] = "Pig-nosed Turtle"; //u2 - sala7 (06)
		imenaZivotinja[91] = "Goldfinch"; //u2 - sala2 (07)
		imenaZivotinja[92] = "Red Admiral"; //u2 - sala2 (15)
		imenaZivotinja[93] = "Blue-and-white Flycatcher"; //u1 - sala3 (07)
		imenaZivotinja[94] = "Greasy Grouper"; //u3 - sala3 (01)
		imenaZivotinja[95] = "Roman Snail"; //u3 - sala2 (01)
		imenaZivotinja[96] = "Whale Shark"; //u5 - sala2 (05)
		imenaZivotinja[97] = "Spiny Sea Star"; //u2 - sala6 (04)
		imenaZivotinja[98] = "Yellow Tang"; //u2 - sala1 (09)
		imenaZivotinja[99] = "Balearica Crane"; //u5 - sala8 (01)
		imenaZivotinja[100] = "Orange-flanked Bush-Robin"; //u2 - sala3 (05)
		imenaZivotinja[101] = "European Pond Turtle"; //u2 - sala7 (09)
		imenaZivotinja[102] = "Blue Jay"; //u3 - sala5 (09)
		imenaZivotinja[103] = "Latticed Butterflyfish"; //u1 - sala1 (12)
		imenaZivotinja[104] = "Pearl-bordered Fritillary"; //u2 - sala2 (10)
		imenaZivotinja[105] = "Eyebrowed Thrush"; //u2 - sala3 (11)
		imenaZivotinja[106] = "Angel Wung Seashell"; //u3 - sala1 (03)
		imenaZivotinja[107] = "Pink Belly Sideneck Turtle"; //u5 - sala7 (11)
		imenaZivotinja[108] = "Indian Redfin Butterflyfish"; //u1 - sala1 (17)
		imenaZivotinja[109] = "Keel Billed Toucan"; //u5 - sala2 (10)
		imenaZivotinja[110] = "Indian Sea Star"; //u1 - sala6 (06)
		imenaZivotinja[111] = "White-rumped Shama"; //u1 - sala3 (15)
		imenaZivotinja[112] = "Ornate Box Turtle"; //u5 - sala7 (12)
		imenaZivotinja[113] = "Yellowmask Angelfish"; //u1 - sala4 (07)
		imenaZivotinja[114] = "Red-faced Liocichla"; //u1 - sala3 (02)
		imenaZivotinja[115] = "Scotch Bonnet Seashell"; //u3 - sala1(08)
		imenaZivotinja[116] = "Ultramarine Flycatcher"; //u2 - sala3 (09)
		imenaZivotinja[117] = "Spotty Grouper"; //u1 - sala2 (07)
		imenaZivotinja[118] = "European Peacock"; //u1 - sala2 (10)
		imenaZivotinja[119] = "Silver-eared Mesia"; //u1 - sala3 (03)
		imenaZivotinja[120] = "Clown Fish"; //u5 - sala1 (01) - nece biiti bagovana
		imenaZivotinja[121] = "Banded Kingfisher"; //u1 - sala3 (16)
		// This string is shown exactly as written, so any change to it changes the text the player
		// sees.
		imenaZivotinja[122] = "lack Breasted Leaf Turtle"; //u2 - sala7 (12)
		imenaZivotinja[123] = "Panamic Cushion Sea Star"; //u5 - sala6 (06)
		imenaZivotinja[124] = "Barn Owl"; //u3 - sala5 (10)
		imenaZivotinja[125] = "Garden Snail"; //u3 - sala2 (02)
		imenaZivotinja[126] = "Black-headed Bulbul"; //u1 - sala21 (13)
		imenaZivotinja[127] = "Long-beaked Coralfish"; //u1 - sala1 (15)
		imenaZivotinja[128] = "Blue Tit"; //u2 - sala3 (01)
		imenaZivotinja[129] = "Beaded Prickly Winkle Seashell"; //u3 - sala1 (09)
		imenaZivotinja[130] = "Bohemian Waxwing"; //u1 - sala5 (10)
		imenaZivotinja[131] = "West African Sideneck Turtle"; //u5 - sala7 (13)
		imenaZivotinja[132] = "Cloudy Grouper"; //u2 - sala2 (11)
		imenaZivotinja[133] = "Monarch"; //u3 - sala2 (03)
		imenaZivotinja[134] = "Bullfinch"; //u1 - sala5 (11)
		imenaZivotinja[135] = "Necklace Sea Star"; //u5 - sala6 (07)
		imenaZivotinja[136] = "Mounted Blue Marlin"; //u5 - sala2 (01)
		imenaZivotinja[137] = "Common Kestrel Falcon"; //u1 - sala5 (08)
		imenaZivotinja[138] = "Foureye Butterflyfish"; //u2 - sala1 (04)
		imenaZivotinja[139] = "Spotted Turtle"; //u5 - sala7 (14)
		imenaZivotinja[140] = "Common Stonechat"; //u1 - sala5 (09)
		imenaZivotinja[141] = "Chocolate Chip Sea Star"; //u5 - sala6 (04)
		imenaZivotinja[142] = "Mourning Cloak";
		imenaZivotinja[143] = "Cormorant"; // u1 - sala4 (10)
		imenaZivotinja[144] = "Crested Goshawk"; // u1 - sala5 (12)
		imenaZivotinja[145] = "Eastern Snake Necked Turtle"; // u5 - sala7 (15)
		imenaZivotinja[146] = "Rock Beauty Angelfish"; // u2 - sala1 (07)
		imenaZivotinja[147] = "Common Kingfisher"; // u3 - sala1 (05)
		imenaZivotinja[148] = "Venustus Hap"; // u1 - sala2 (11)
		imenaZivotinja[149] = "Red-headed Trogon"; // u1 - sala3 (17)
		imenaZivotinja[150] = "Black-spotted Sea Star"; // u5 - sala6 (05)
		imenaZivotinja[151] = "Doris Longwing"; // u1 - sala3 (18)
		imenaZivotinja[152] = "Carolina Diamondback Terrapin Turtle"; // u4 - sala7 (02)
		imenaZivotinja[153] = "Dalmatinian Pelican"; // u1 - sala4 (11)
		imenaZivotinja[154] = "Blue-girdled Angelfish"; // u1 - sala4 (12)
		imenaZivotinja[155] = "European Bee-eater"; // u3 - sala5 (03)
		imenaZivotinja[156] = "Ribbed Cantharus Seashell"; // u3 - sala1 (01)
		imenaZivotinja[157] = "Avocet"; // u5 - sala4 (01)
		imenaZivotinja[158] = "Southern Festoon"; // u2 - sala1 (11)
		imenaZivotinja[159] = "Chestnut-bellied Rockthrush"; // u1 - sala5 (13)
		imenaZivotinja[160] = "Pyramid Butterflyfish"; // u5 - sala1 (15)
		imenaZivotinja[161] = "Brahminy Starling"; // u5 - sala1 (30)
		imenaZivotinja[162] = "White Stork"; // u1 - sala4 (13)
		imenaZivotinja[163] = "Horned Sea Star"; // u5 - sala6 (10)
		imenaZivotinja[164] = "Raccoon Butterflyfish"; // u1 - sala1 (24)
		imenaZivotinja[165] = "Red-backed Shrike"; // u1 - sala5 (14)
		imenaZivotinja[166] = "Bog Turtle"; // u5 - sala7 (16)
		imenaZivotinja[167] = "Hill Blue Flycatcher"; // u1 - sala3 (19)
		imenaZivotinja[168] = "Yellow Spotted Jezebel"; // u3 - sala1 (02)
		imenaZivotinja[169] = "Texas Map Turtle"; // u2 - sala7 (05)
		imenaZivotinja[170] = "Bluespine Unicornfish"; // u5 - sala14 (12)
		imenaZivotinja[171] = "Zebra Finch"; // u1 - sala5 (15)
		imenaZivotinja[172] = "Big Headed Turtle"; // u2 - sala7 (13)
		imenaZivotinja[173] = "Durian Redstart"; // u5 - sala1 (13)
		imenaZivotinja[174] = "Zebra Angelfish"; // u2 - sala1 (20)
		imenaZivotinja[175] = "Common Chaffinch (male)"; // u1 - sala5 (16)
		imenaZivotinja[176] = "Beluga Whale"; // u3 - sala2 (09)
		imenaZivotinja[177] = "Chinese Softshell Turtle"; // u2 - sala7 (10)
		imenaZivotinja[178] = "Black-breasted Thrush"; // u2 - sala3 (16)
		imenaZivotinja[179] = "Lined Butterflyfish"; // u1 - sala1 (21)
    }//Kraj funkcije
}//Kraj klase
