/*
 * Builds the level's on-screen objects at start and runs, every frame, a sparkle burst around the
 * port to the hidden background, plus the animals album through a PrikazZivotinjaULevelu helper.
 * Start fills the album slot coordinates and the animal name table before it instantiates anything
 * from them, then creates buttons, zoom markers, sparkles and album pictures from prefab arrays
 * and hides the album. Each sparkle's state lives in parallel arrays indexed 0 to 9: position,
 * drift, alpha, scale, a start timer and an animation clock, plus two coordinate sets for the
 * unzoomed and zoomed views. The two Lokalizuj methods rewrite a score label with
 * stringZaLokalizacijuHiljada after the leading digits, and only for values above 999.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour, IPrikazZivotinja
{
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start()
	{
		// UzmiPozicijeZivotinja must run before the album loops below, which read
		// pozicijaZivotinjeX and pozicijaZivotinjeY; with the tables still empty, every picture
		// and label would sit at the default 0.
		InicijalizujPodatkePomocneKamere();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		// The second zoom-in marker keeps zoomIn's offset but measures it from the
		// hidden-background camera position instead of the origin.
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// The sparkles wait hidden until the first burst.
		for(int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
		{
			// Every star is created at the port position as it stands now; each burst repositions
			// the stars, so this spot matters only until the first burst.
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		// The animals album as Mapa.MapaUcitaj lays it out: each animal and its silhouette at its
		// slot, the name labels 140 under the slots of one page.
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
		// The album's previous, next and back controls each come from the first prefab of their
		// arrays and sit at fixed coordinates.
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			// An animal's picture and its silhouette get identical coordinates, so they overlap
			// exactly. UzmiPozicijeZivotinja gives every page the same slot coordinates, so
			// pictures in the same slot on different pages also overlap.
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// Labels are placed once, using the first page's slots plus a fixed offset. Every page
			// shares those slot coordinates, so these label positions fit any page. localPosition
			// places them relative to their parent, not in world space.
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}

		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// A single helper lives as long as the level; Update passes it this level, as
	/// IPrikazZivotinja, and the album object made in Start.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update()
	{
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		// The sparkles advance first and the album second, both in the same frame and with the
		// same Time.deltaTime.
		prikazZivotinja.Update(this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden background still holds an item the player must find. The level keeps no
	/// table of where each item is, only how many it has found, so one can be left there until all
	/// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE are found.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}

	/// <summary>
	/// Drives a burst of up to ten sparkles around the port. A clock runs only while an item is
	/// left to find and fires a burst each time it passes 20 seconds. Star 0 is set up at once; the
	/// others are released by staggered start timers. Each started star drifts, fades in and fades
	/// out over 1.5 seconds, then is zeroed and hidden. At the end of each call,
	/// ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine records whether any star is still running,
	/// and the start timers advance only while it is set.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		float tDeltaTime = Time.deltaTime;
		
		// Once every item is found, the clock pauses at its current value without resetting, so no
		// new burst begins after that.
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += tDeltaTime;
		}
		
		// Only more than 20 accumulated seconds fires a burst. The clock then restarts at zero and
		// drops the excess: a reading of 20.03 starts the next wait from 0, not 0.03.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;	
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// The burst point lies within ±5 units of the port on each axis; the float overload of
			// Random.Range includes both ends.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
			
			// Each star keeps two coordinate sets, the plain one and the UVECAN one at double
			// scale. At zoom exactly 1.0 the current position is the plain one: x 100 gives UVECAN
			// x 200. At any other zoom the current position is the UVECAN one, and the plain one
			// is half its distance from the background centre: x 100 with centre 20 gives plain x
			// 40. The float comparison is exact, so a zoom of 1.0001 takes the else branch.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f *  PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float tCentarPozadineXZbogZum = pozadinaCentarXOsa;
				float tCentarPozadineYZbogZum = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 1.0f/2.0f *  (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - tCentarPozadineXZbogZum);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 1.0f/2.0f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - tCentarPozadineYZbogZum);			
			}	

			// Drift ranges from -2 to 2 per axis and is multiplied by 30 × deltaTime each frame,
			// so a star moves at most 60 units per second per axis, about 90 units over its
			// 1.5-second life.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f, 2.0f);
			// The fade-in in the animation loop below replaces this alpha in the same call with 5
			// × the star's clock.
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);
			// Only alpha varies; the tint stays white. Renderer.material gives each star its own
			// material instance, so their alphas do not affect each other.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The random scale is multiplied by the current zoom, so sparkles grow or shrink with
			// the view.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
						
			// Star i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0's timer
			// is 0, so as soon as deltaTime is positive, the loop below starts it again in this
			// same call with fresh random values.
			for(int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -(i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE);
			}
		}

		// This block runs only while some star is running, or just after a burst. A star whose
		// delay has not elapsed by the time every started star has finished gets no further timer
		// ticks until the next burst re-arms all timers.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine == true)
		{
			for(int i = 0; i < 10; i ++)
			{
				// The timer counts up from its negative delay; crossing zero means the delay has
				// elapsed.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += tDeltaTime;
				
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f, 5.0f);
				
					// This is the same two-coordinate split as for star 0 at burst time; the two
					// places must stay alike or the zoomed and unzoomed positions will diverge.
					if(vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float tCentarPozadineXZbogZum = pozadinaCentarXOsa;
						float tCentarPozadineYZbogZum = pozadinaCentarYOsa;	
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 1.0f/2.0f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - tCentarPozadineXZbogZum);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 1.0f/2.0f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - tCentarPozadineYZbogZum);							
					}	

					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f, 2.0f);
					// This alpha lasts only until the animation loop below runs in the same call,
					// which sets it to 5 × the star's clock.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
				
					// Pushing the timer to -1000 keeps it from crossing zero again while the star
					// runs; the next burst overwrites it with a fresh delay.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;	
				}
			}	
			
			// This pass advances every running star, including those started just above, so a star
			// gets its first step of motion in the frame it starts.
			for(int i = 0; i < 10; i ++)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += tDeltaTime;
					
					// A star lives 1.5 seconds. After that its state is zeroed and its object
					// hidden, so the check at the end of the method no longer counts it as
					// running.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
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
					}
					else
					{
						// The step factor is 30 × deltaTime; at 60 frames per second, a drift of 2
						// moves 1 unit per frame. Time.deltaTime has the same value as tDeltaTime
						// within one frame.
						float tVrednostAnimiranja = Time.deltaTime * 30.0f;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += tVrednostAnimiranja * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += tVrednostAnimiranja * ppPomerajYZvezdiceSkrivenePozadine[i];
						// The UVECAN coordinates move twice as far per step, which keeps both
						// relations set at start: double the plain value at zoom 1, and plain
						// equal to half the distance from the centre otherwise.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * tVrednostAnimiranja * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f *  tVrednostAnimiranja * ppPomerajYZvezdiceSkrivenePozadine[i];	
						
						// Only the current position is applied to the object below; it moves at
						// the plain rate.
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += tVrednostAnimiranja * ppPomerajXZvezdiceSkrivenePozadine[i];			
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += tVrednostAnimiranja * ppPomerajYZvezdiceSkrivenePozadine[i];	
						
						// The fade rises at 5 × the clock and is capped at 1, so a star is fully
						// bright from 0.2 s to 1.0 s. It then falls linearly to 0 at 1.5 s; for
						// example, 1.25 s gives alpha 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] * 5.0f;
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;	
							}
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;	
						}		
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		
		// The flag is rebuilt from scratch on each call and is true only if some star is still
		// running. A running star is what keeps the start timers ticking on the next call.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		
		for(int i = 0; i < 10; i ++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	/// <summary>
	/// Splits the score into the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, then the
	/// remainder's hundreds, tens and units digits with zeros kept, so a remainder of 7 is written
	/// as 0, 0, 7. stringZaLokalizacijuHiljada goes between the quotient and those digits. Values
	/// of 999 or less, including negatives, leave textScore exactly as the caller set it.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int cifraHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			int cifraStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int cifraDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int cifraJedinica = brojPoena;
			
			textScore.text = System.Convert.ToString(cifraHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraStotina) + System.Convert.ToString(cifraDesetica) + System.Convert.ToString(cifraJedinica);	
		}
	}
	
	/// <summary>
	/// This is the same split as LokalizujPrikazTextScore but writes textLevelCompletedPoints.
	/// Change both together to keep the two labels formatted alike; this one also leaves values up
	/// to 999 to the caller.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int cifraHiljada = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			int cifraStotina = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int cifraDesetica = brojPoena / 10;
			brojPoena = brojPoena % 10;
			
			int cifraJedinica = brojPoena;
			
			textLevelCompletedPoints.text = System.Convert.ToString(cifraHiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(cifraStotina) + System.Convert.ToString(cifraDesetica) + System.Convert.ToString(cifraJedinica);	
		}	
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{		
	}
	
	/// <summary>
	/// Fills slot coordinates for ten pages, always ten regardless of array size. Pass i writes the
	/// same coordinates at offsets from i × BROJ_ZIVOTINJA_PO_STRANICI, so every page has an
	/// identical layout. The first nine offsets form a three-by-three grid at x -700, -450 and -200
	/// and y 340, 40 and -260. The following entries repeat those rows at x 190, 440 and 690.
	/// Columns are 250 apart and rows 300 apart. The position arrays must reach the last index the
	/// final pass writes, or the loop throws IndexOutOfRangeException.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for(int i = 0; i < 10; i ++)
		{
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
	/// Fills imenaZivotinja with fixed English display names, one assignment per index. The array
	/// must already exist and be large enough, since this method only writes entries and never
	/// allocates. Calling it again rewrites the same names.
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
