/*
 * Sets up one level's scene and runs its per-frame effects. Start first fills the album position
 * and name tables. It then clones the prefabs into scene objects, puts the album pictures and
 * silhouettes at the positions from that table, and leaves the sparkles and the album hidden. Each
 * frame, Update runs a repeating burst of sparkles around the portal to the hidden backdrop, using
 * parallel arrays indexed 0 to 9 for each sparkle's timers and motion, and passes the animals
 * album, together with this object, to a PrikazZivotinjaULevelu helper. Two formatting methods
 * rewrite the score texts only for values above 999.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour, IPrikazZivotinja
{		
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start ()
	{
		// The order of these three calls is needed: the position table must be filled before the
		// loops below create album pictures and name labels at pozicijaZivotinjeX and
		// pozicijaZivotinjeY, or every one of them would be placed from unset values.
		InicijalizujPodatkePomocneKamere ();
		UzmiPozicijeZivotinja ();
		UzmiImenaZivotinja ();

		// Two zoom-in buttons are cloned from the same prefab at the same offset. The second
		// offset is shifted by the hidden-background camera position, so one copy sits in each of
		// the two views.
		zoomIn = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu [0], new Vector3 (BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate (mustraAlbumZivotinja [0], new Vector3 (ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// Every sparkle object starts at the portal's current position and inactive.
		// AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis later activates, moves, fades
		// and hides them.
		for (int pp = 0; pp < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; pp++) {
			ppZvezdiceZaPortDoSkrivenePozadine [pp] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine [pp].SetActive (false);
		}

		// album zivotinja, kao u Mapa.MapaUcitaj
		podlogaZaPrikazZivotinja = (GameObject)Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate (mustraZivotinjeBack [0], new Vector3 (ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		// The full picture and the silhouette of animal i are created at the same point, one on
		// top of the other, from that animal's entry in the position table.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i] = (GameObject)Instantiate (mustraZivotinjeAlbum [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta [i] = (GameObject)Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
		}
		// Only the first BROJ_ZIVOTINJA_PO_STRANICI name labels are placed. Each goes at its slot
		// position plus a fixed offset, and this matches the layout that UzmiPozicijeZivotinja
		// repeats for every page.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY [i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);

		// The album is hidden as soon as it is built, so the level opens with the album closed.
		MapaDeaktivirajPrikazZivotinja ();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
	}

	/// <summary>
	/// One helper is created per level instance and kept for its whole lifetime. Update calls it
	/// every frame, so any state it keeps between frames stays in this single object.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu ();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update ()
	{
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ();
		// Unity calls Start before the first Update, so albumZivotinja already exists here. The
		// helper gets this object through the IPrikazZivotinja interface that the class
		// implements.
		prikazZivotinja.Update (this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden backdrop still holds an item to find. No table here says where each item
	/// lies, so it counts as holding one until all UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE items of the
	/// level are found.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini ()
	{
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}

	/// <summary>
	/// Runs as a small state machine on each frame. A clock starts a burst every 20 seconds while
	/// an item is still hidden. Each of ten sparkle slots then waits out its own delay, launches
	/// near the portal, drifts for 1.5 seconds while fading in and out, and is cleared and hidden
	/// again. A flag recomputed at the end of each call decides whether the launch and motion loops
	/// run on the next frame.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()
	{		
			// The frame time is read once and used for every timer below, so the burst clock and
			// all ten sparkles advance by the same amount.
			float deltaZaSporedjivanjeVremena = Time.deltaTime;
			
			// The burst clock only runs while an item remains hidden. Once all items are found, no
			// new burst starts, but sparkles already in flight still finish their 1.5 seconds.
			if (PostojiSkriveniPredmetUSkrivenojPozadini ())
				ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine + deltaZaSporedjivanjeVremena;
			
			// A burst starts when the clock passes 20 seconds. The clock is reset to zero, so the
			// next burst comes at least another 20 seconds later.
			if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) {
				
				ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				
				ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
				ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0.0f;
				
				// Sparkle 0 is put at a random point within 5 units of the portal on each axis.
				ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5.0f, 5.0f);
				ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5.0f, 5.0f);
				
				
				// The sparkle keeps two coordinate pairs. At zoom 1 the current position becomes
				// the plain pair, and the enlarged pair is twice that. At any other zoom the
				// current position becomes the enlarged pair, and the plain pair is half its
				// offset from the background centre. For example, x 30 with centre 10 gives an
				// enlarged x of 30 and a plain x of 10.
				if (vrednostZumiranja == 1.0f) {
					
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0];
						
				} else {
					
					float xCoordinateCenterZoom = pozadinaCentarXOsa;
					float yCoordinateCenterZoom = pozadinaCentarYOsa;
				
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [0] = (0.5f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - xCoordinateCenterZoom);
					PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [0] = (0.5f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - yCoordinateCenterZoom);	
				}
				
				// Drift per axis is random in the range -2 to 2. It is multiplied by 30 times
				// deltaTime on each frame of motion.
				ppPomerajXZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2.0f, 2.0f);
				ppPomerajYZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (-2.0f, 2.0f);
				
				ppAlphaZvezdiceSkrivenePozadine [0] = 0.0f;
				ppScaleZvezdiceSkrivenePozadine [0] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);			
				
				ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
				
				
				ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
				ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0);
				ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [0]);
				// Scale is multiplied by the current zoom value, so a zoomed view shows
				// proportionally larger sparkles.
				ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [0], 1f);
				

				// Staggers the ten launches: slot pp waits pp × 10 ×
				// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Slot 0 gets no wait, so once
				// deltaTime is positive the launch loop below relaunches it in this same frame
				// with a new position, alpha 1 and fresh drift and scale. Those values replace the
				// ones just set above.
				for (int pp = 0; pp < 10; pp++)				
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [pp] = -pp * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
				
			}
			
			// Launch and motion only run while at least one sparkle is animating. The start of a
			// burst sets this flag, and the end of each call recomputes it.
			if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) {
				
				for (int pp = 0; pp < 10; pp++) {
					
					// Each slot's countdown rises by the frame time. It launches on the first
					// frame its countdown passes zero, so with a wait of 0.5 seconds it launches
					// about 0.5 seconds after the burst starts.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [pp] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [pp] + deltaZaSporedjivanjeVremena;
					if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [pp] > 0.0f) {						
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [pp] = true;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] = 0.0f;
						
						// A launched sparkle takes a random spot within 5 units of the portal on
						// each axis, and the same zoom-dependent coordinate split used for sparkle
						// 0 is applied to it.
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5.0f, 5.0f);
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range (-5.0f, 5.0f);
						
						
						
						if (vrednostZumiranja == 1.0f) {							
							
							
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [pp] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [pp] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp];

						} else {
							
							float xCoordinateCenterZoom = pozadinaCentarXOsa;
							float yCoordinateCenterZoom = pozadinaCentarYOsa;
							
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [pp] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [pp] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp];
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp] = (0.5f) * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp] - xCoordinateCenterZoom);
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp] = (0.5f) * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp] - yCoordinateCenterZoom);	
						}
						
						ppPomerajXZvezdiceSkrivenePozadine [pp] = UnityEngine.Random.Range (-2.0f, 2.0f);
						ppPomerajYZvezdiceSkrivenePozadine [pp] = UnityEngine.Random.Range (-2.0f, 2.0f);
						
						// Launched sparkles are shown fully opaque on their launch frame. From the
						// next frame on, the fade-in below computes alpha from the animation time.
						ppAlphaZvezdiceSkrivenePozadine [pp] = 1.0f;
						ppScaleZvezdiceSkrivenePozadine [pp] = UnityEngine.Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);			
						
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [pp] = true;
						
						
						ppZvezdiceZaPortDoSkrivenePozadine [pp].SetActive (true);
						ppZvezdiceZaPortDoSkrivenePozadine [pp].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp], 0);
						ppZvezdiceZaPortDoSkrivenePozadine [pp].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [pp]);
						ppZvezdiceZaPortDoSkrivenePozadine [pp].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [pp], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [pp], 1f);
						
						// Setting the countdown to -1000 stops this slot from launching again
						// during the burst. The next burst overwrites every countdown with its
						// stagger value.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[pp] = -1000.0f;

					}
					
				}
				
				for (int pp = 0; pp < 10; pp++) {
					
					if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [pp]) {
						
						ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] = ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] + deltaZaSporedjivanjeVremena;
						// A sparkle lives 1.5 seconds of animation time. After that, every value
						// for the slot is cleared, it stops counting as animating, and its object
						// is hidden.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] > 1.5f) {
						
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp] = 0;
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp] = 0;
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [pp] = 0;
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [pp] = 0;
						
							ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp] = 0;
							ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp] = 0;
							ppPomerajXZvezdiceSkrivenePozadine [pp] = 0;
							ppPomerajYZvezdiceSkrivenePozadine [pp] = 0;
							ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] = 0.0f;
							ppAlphaZvezdiceSkrivenePozadine [pp] = 0;
							ppScaleZvezdiceSkrivenePozadine [pp] = 0;
							
							ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [pp] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
							ppAnimiranjeUTokuZvezdiceSkrivenePozadine [pp] = false;
							
							ppZvezdiceZaPortDoSkrivenePozadine [pp].SetActive (false);
							
						} else {
							
							// The movement step is 30 × deltaTime, so speed does not depend on
							// frame rate. At 60 frames per second the step is about 0.5, and a
							// drift of 2 moves the sparkle about 1 unit per frame.
							float vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine = 30.0f * Time.deltaTime;													
								
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X [pp] + (vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine [pp]); 
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y [pp] + (vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine [pp]);
							// The enlarged coordinates move twice as far as the plain ones, which
							// keeps the factor of 2 between them that was set at launch for zoom
							// 1.
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [pp] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X [pp] + (2 * vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine [pp]); 
							PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [pp] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y [pp] + (2 * vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine [pp]);
							// Only the current position drives the object on screen. The plain and
							// enlarged pairs are updated in parallel for use elsewhere.
							ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp] + (vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine [pp]);
							ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp] + (vremeOdPrethodnogUvecanjaPolozajaPortaDoSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine [pp]);			
		
							// During the first second, alpha = 5 × time, capped at 1. This gives a
							// 0.2-second fade-in: at 0.1 s alpha is 0.5, and from 0.2 s to 1.0 s
							// it stays at 1.
							if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] <= 1.0f) {								
								
								ppAlphaZvezdiceSkrivenePozadine [pp] = 1.0f / 0.2f * ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp];
								if (ppAlphaZvezdiceSkrivenePozadine [pp] > 1)
									ppAlphaZvezdiceSkrivenePozadine [pp] = 1;

							} else {
								
								// From 1.0 to 1.5 seconds, alpha falls linearly from 1 to 0. At
								// 1.25 s it is 1 − 0.25 / 0.5 = 0.5.
								ppAlphaZvezdiceSkrivenePozadine [pp] = (1.0f - ((ppVremeAnimiranjaZvezdiceSkrivenePozadine [pp] - 1.0f) / 0.5f));
							
							}
							
							ppZvezdiceZaPortDoSkrivenePozadine [pp].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [pp], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [pp], 0);
							ppZvezdiceZaPortDoSkrivenePozadine [pp].GetComponent<Renderer> ().material.color = new Color (1, 1, 1, ppAlphaZvezdiceSkrivenePozadine [pp]);
							// Scale follows the current zoom value on every frame, so changing the
							// zoom while sparkles fly resizes them at once.
							ppZvezdiceZaPortDoSkrivenePozadine [pp].transform.localScale = new Vector3 (vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [pp], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine [pp], 1f);
						}
						
					}
					
				}
			}
			
			// The flag is true only if some slot is actively animating. Slots still waiting on a
			// countdown do not count, so when every launched sparkle has faded, waiting slots stop
			// counting down until the next burst.
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
			for (int pp = 0; pp < 10; pp++) {

				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [pp])
					ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
				
			}
	}

	/// <summary>
	/// Rewrites textScore only when the score is above 999, and leaves the text as it is otherwise.
	/// The caller must therefore have written the plain number first, as Start does.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{		
		if (brojPoena > 999) {
		
			// The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The
			// remainder is then split digit by digit below.
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			// The remainder is broken into hundreds, tens and units, each converted on its own.
			// This keeps zeros: a remainder of 7 yields "0", "0", "7", so the text after the
			// separator reads 007, not 7.
			int stotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;		
			
			int jedinice = brojPoena;
			
			// The text is the leading part, then stringZaLokalizacijuHiljada as the separator,
			// then the three digits concatenated without spaces.
			textScore.text = Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + Convert.ToString (stotine) +
				Convert.ToString (desetice) + Convert.ToString (jedinice);

		}
	}
	
	/// <summary>
	/// Does the same splitting and formatting as LokalizujPrikazTextScore, but writes to
	/// textLevelCompletedPoints. It also leaves its text unchanged for values of 999 or less.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{		
		if (brojPoena > 999) {

			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			int stotine = brojPoena / 100;
			brojPoena = brojPoena % 100;
			
			int desetice = brojPoena / 10;
			brojPoena = brojPoena % 10;		
			
			int jedinice = brojPoena;
			
			textLevelCompletedPoints.text = Convert.ToString (hiljade) + stringZaLokalizacijuHiljada + Convert.ToString (stotine) +
				Convert.ToString (desetice) + Convert.ToString (jedinice);
			
		}
	}
	
	public void InicijalizujPodatkePomocneKamere() {}
		
	/// <summary>
	/// Fills the slot layout for ten pages. The slot for position s on page p is stored at index s
	/// + p × BROJ_ZIVOTINJA_PO_STRANICI. Slots 0 to 8 form a left 3 × 3 grid at x = −700, −450 and
	/// −200, and slots 9 to 17 form a right grid at x = 190, 440 and 690. Both grids use the rows y
	/// = 340, 40 and −260.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for (int brojac = 0; brojac < 10; brojac++) {


			// Every page gets identical coordinates, so an animal on page 2 at slot 4 sits at the
			// same point (−450, 40) as slot 4 on page 0.
			pozicijaZivotinjeX [0+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -700; pozicijaZivotinjeY [0+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 340;		
			pozicijaZivotinjeX [1+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -450; pozicijaZivotinjeY [1+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 340;		
			pozicijaZivotinjeX [2+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -200; pozicijaZivotinjeY [2+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 340;		
						
			pozicijaZivotinjeX [3+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -700; pozicijaZivotinjeY [3+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		
			pozicijaZivotinjeX [4+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -450; pozicijaZivotinjeY [4+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		
			pozicijaZivotinjeX [5+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -200; pozicijaZivotinjeY [5+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		

			pozicijaZivotinjeX [6+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -700; pozicijaZivotinjeY [6+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;	
			pozicijaZivotinjeX [7+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -450; pozicijaZivotinjeY [7+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;	
			pozicijaZivotinjeX [8+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = -200; pozicijaZivotinjeY [8+brojac*BROJ_ZIVOTINJA_PO_STRANICI]   = -260;	
			
			pozicijaZivotinjeX [9+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 190; pozicijaZivotinjeY [9+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;			
			pozicijaZivotinjeX [10+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 440; pozicijaZivotinjeY [10+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;		
			pozicijaZivotinjeX [11+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 690; pozicijaZivotinjeY [11+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;		

			pozicijaZivotinjeX [12+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 190; pozicijaZivotinjeY [12+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		
			pozicijaZivotinjeX [13+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 440; pozicijaZivotinjeY [13+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		
			pozicijaZivotinjeX [14+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 690; pozicijaZivotinjeY [14+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;		
			
			pozicijaZivotinjeX [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 190; 
			pozicijaZivotinjeY [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE +brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;	
			pozicijaZivotinjeX [16+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 440; pozicijaZivotinjeY [16+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;	
			pozicijaZivotinjeX [17+brojac*BROJ_ZIVOTINJA_PO_STRANICI] = 690; pozicijaZivotinjeY [17+brojac*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
			
		}

	}
	
	/// <summary>
	/// Fills the English display names at indices 0 to 179. These are fixed strings written
	/// directly into imenaZivotinja, with no lookup or translation step here.
	/// </summary>
	public void UzmiImenaZivotinja()
	{		

		imenaZivotinja [0] = "Hooded Butterflyfish";
		imenaZivotinja [1] = "White-throated Kingfisher";
		imenaZivotinja [2] = "Common Caribean Sea Star";
		imenaZivotinja [3] = "Eurasian Hoopoe";
		imenaZivotinja [4] = "Painted Turtle";
		imenaZivotinja [5] = "Threadfin Butterflyfish";
		imenaZivotinja [6] = "Northern Gannet";
		imenaZivotinja [7] = "Old World Swallowtail";
		imenaZivotinja [8] = "Eurasian Tree Sparrow";
		imenaZivotinja [9] = "Tiger Cowrie Seashell";
		imenaZivotinja [10] = "Rainbow Lorikeet";
		imenaZivotinja [11] = "Regal Angelfish";
		imenaZivotinja [12] = "Striped Mud Turtle";
		imenaZivotinja [13] = "Red-whisked Bulbul";
		imenaZivotinja [14] = "Menelaus Blue Morpho";
		imenaZivotinja [15] = "Striped Dolphin";
		imenaZivotinja [16] = "Blue Sea Star";
		imenaZivotinja [17] = "Chestnut-headed Bee-eater";
		imenaZivotinja [18] = "Grey Heron";
		imenaZivotinja [19] = "Foxface Rabbitfish";
		imenaZivotinja [20] = "Wood Turtle";
		imenaZivotinja [21] = "Bluethroat";
		imenaZivotinja [22] = "Friant's Sea Star";
		imenaZivotinja [23] = "Teardrop Butterflyfish";
		imenaZivotinja [24] = "Long-earred Owl";
		imenaZivotinja [25] = "Scarce Swallowtail";
		imenaZivotinja [26] = "Coahuilan Box Turtle";
		imenaZivotinja [27] = "European Robin";
		imenaZivotinja [28] = "Mammoth African Land Snail";
		imenaZivotinja [29] = "Pacific Doublesaddle Butterflyfish";
		imenaZivotinja [30] = "Virginia Rail Bird";
		imenaZivotinja [31] = "Yellow Canary";
		imenaZivotinja [32] = "Powderblue Surgeonfish";
		imenaZivotinja [33] = "Reeves Turtle";
		imenaZivotinja [34] = "Siberian Rubythroat";
		imenaZivotinja [35] = "Estuary Grouper";
		imenaZivotinja [36] = "Blue-eared Kingfisher";
		imenaZivotinja [37] = "Leopard Grouper";
		imenaZivotinja [38] = "Ornate Wood Turtle";
		imenaZivotinja [39] = "Orange-headed Thrush";
		imenaZivotinja [40] = "Blue Whale";
		imenaZivotinja [41] = "Indian Sailfin Tang";
		imenaZivotinja [42] = "Bright Crimson Northern Cardinal";
		imenaZivotinja [43] = "Cushion Sea Star";
		imenaZivotinja [44] = "Orange-barred Sulphur";
		imenaZivotinja [45] = "Mute Swan";
		imenaZivotinja [46] = "Common Snapping Turtle";
		imenaZivotinja [47] = "Brown-spotted Sea Star";
		imenaZivotinja [48] = "Queen Angelfish";
		imenaZivotinja [49] = "Rosy Starling";
		imenaZivotinja [50] = "Bluelined Grouper";
		imenaZivotinja [51] = "European Crested Tit";
		imenaZivotinja [52] = "Short-eared Owl";
		imenaZivotinja [53] = "Parrotfish";
		imenaZivotinja [54] = "Orange-bellied Flowerpecker";
		imenaZivotinja [55] = "Green-banned Urania";
		imenaZivotinja [56] = "Mississippi Map Turtle";
		imenaZivotinja [57] = "Atlantic Auger Seashell";
		imenaZivotinja [58] = "Bat Sea Star";
		imenaZivotinja [59] = "Ruddy Kingfisher";
		imenaZivotinja [60] = "Brambling";
		imenaZivotinja [61] = "Sixbar Grouper";
		imenaZivotinja [62] = "Saddled Butterflyfish";
		imenaZivotinja [63] = "Hawfinch (female)";
		imenaZivotinja [64] = "Three-spot Angelfish";
		imenaZivotinja [65] = "Sandhill Crane";
		imenaZivotinja [66] = "Killer Whale";
		imenaZivotinja [67] = "French Partridge";
		imenaZivotinja [68] = "Bicolor Angelfish";
		imenaZivotinja [69] = "Little Bittern (male)";
		imenaZivotinja [70] = "Musk Turtle";
		imenaZivotinja [71] = "Red Knob Sea Star";
		imenaZivotinja [72] = "Atlantic Puffin";
		imenaZivotinja [73] = "Common Tiger Butterfly";
		imenaZivotinja [74] = "Duskytail Grouper";
		imenaZivotinja [75] = "Snowy-browed Flycatcher";
		imenaZivotinja [76] = "Eastern Box Turtle";
		imenaZivotinja [77] = "Cerith Seashell";
		imenaZivotinja [78] = "Common Myna";
		imenaZivotinja [79] = "French Angelfish";
		imenaZivotinja [80] = "Thorny Sea Star";
		imenaZivotinja [81] = "Red Ear Slider Turtle";
		imenaZivotinja [82] = "Black-naped Monarch";
		imenaZivotinja [83] = "Emperor Angelfish";
		imenaZivotinja [84] = "Yellow Tomtit Bird";
		imenaZivotinja [85] = "Starry Night Cracker";
		imenaZivotinja [86] = "Yellow Weaver";
		imenaZivotinja [87] = "Blue-ringed Angelfish";
		imenaZivotinja [88] = "Red Canary";
		imenaZivotinja [89] = "Yellow Bellied Turtle";
		imenaZivotinja [90] = "Pig-nosed Turtle";
		imenaZivotinja [91] = "Goldfinch";
		imenaZivotinja [92] = "Red Admiral";
		imenaZivotinja [93] = "Blue-and-white Flycatcher";
		imenaZivotinja [94] = "Greasy Grouper";
		imenaZivotinja [95] = "Roman Snail";
		imenaZivotinja [96] = "Whale Shark";
		imenaZivotinja [97] = "Spiny Sea Star";
		imenaZivotinja [98] = "Yellow Tang";
		imenaZivotinja [99] = "Balearica Crane";
		imenaZivotinja [100] = "Orange-flanked Bush-Robin";
		imenaZivotinja [101] = "European Pond Turtle";
		imenaZivotinja [102] = "Blue Jay";
		imenaZivotinja [103] = "Latticed Butterflyfish";
		imenaZivotinja [104] = "Pearl-bordered Fritillary";
		imenaZivotinja [105] = "Eyebrowed Thrush";
		imenaZivotinja [106] = "Angel Wung Seashell";
		imenaZivotinja [107] = "Pink Belly Sideneck Turtle";
		imenaZivotinja [108] = "Indian Redfin Butterflyfish";
		imenaZivotinja [109] = "Keel Billed Toucan";
		imenaZivotinja [110] = "Indian Sea Star";
		imenaZivotinja [111] = "White-rumped Shama";
		imenaZivotinja [112] = "Ornate Box Turtle";
		imenaZivotinja [113] = "Yellowmask Angelfish";
		imenaZivotinja [114] = "Red-faced Liocichla";
		imenaZivotinja [115] = "Scotch Bonnet Seashell";
		imenaZivotinja [116] = "Ultramarine Flycatcher";
		imenaZivotinja [117] = "Spotty Grouper";
		imenaZivotinja [118] = "European Peacock";
		imenaZivotinja [119] = "Silver-eared Mesia";
		imenaZivotinja [120] = "Clown Fish";
		imenaZivotinja [121] = "Banded Kingfisher";
		imenaZivotinja [122] = "lack Breasted Leaf Turtle";
		imenaZivotinja [123] = "Panamic Cushion Sea Star";
		imenaZivotinja [124] = "Barn Owl";
		imenaZivotinja [125] = "Garden Snail";
		imenaZivotinja [126] = "Black-headed Bulbul";
		imenaZivotinja [127] = "Long-beaked Coralfish";
		imenaZivotinja [128] = "Blue Tit";
		imenaZivotinja [129] = "Beaded Prickly Winkle Seashell";
		imenaZivotinja [130] = "Bohemian Waxwing";
		imenaZivotinja [131] = "West African Sideneck Turtle";
		imenaZivotinja [132] = "Cloudy Grouper";
		imenaZivotinja [133] = "Monarch";
		imenaZivotinja [134] = "Bullfinch";
		imenaZivotinja [135] = "Necklace Sea Star";
		imenaZivotinja [136] = "Mounted Blue Marlin";
		imenaZivotinja [137] = "Common Kestrel Falcon";
		imenaZivotinja [138] = "Foureye Butterflyfish";
		imenaZivotinja [139] = "Spotted Turtle";
		imenaZivotinja [140] = "Common Stonechat";
		imenaZivotinja [141] = "Chocolate Chip Sea Star";
		imenaZivotinja [142] = "Mourning Cloak";
		imenaZivotinja [143] = "Cormorant";
		imenaZivotinja [144] = "Crested Goshawk";
		imenaZivotinja [145] = "Eastern Snake Necked Turtle";
		imenaZivotinja [146] = "Rock Beauty Angelfish";
		imenaZivotinja [147] = "Common Kingfisher";
		imenaZivotinja [148] = "Venustus Hap";
		imenaZivotinja [149] = "Red-headed Trogon";
		imenaZivotinja [150] = "Black-spotted Sea Star";
		imenaZivotinja [151] = "Doris Longwing";
		imenaZivotinja [152] = "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja [153] = "Dalmatinian Pelican";
		imenaZivotinja [154] = "Blue-girdled Angelfish";
		imenaZivotinja [155] = "European Bee-eater";
		imenaZivotinja [156] = "Ribbed Cantharus Seashell";
		imenaZivotinja [157] = "Avocet";
		imenaZivotinja [158] = "Southern Festoon";
		imenaZivotinja [159] = "Chestnut-bellied Rockthrush";
		imenaZivotinja [160] = "Pyramid Butterflyfish";
		imenaZivotinja [161] = "Brahminy Starling";
		imenaZivotinja [162] = "White Stork";
		imenaZivotinja [163] = "Horned Sea Star";
		imenaZivotinja [164] = "Raccoon Butterflyfish";
		imenaZivotinja [165] = "Red-backed Shrike";
		imenaZivotinja [166] = "Bog Turtle";
		imenaZivotinja [167] = "Hill Blue Flycatcher";
		imenaZivotinja [168] = "Yellow Spotted Jezebel";
		imenaZivotinja [169] = "Texas Map Turtle";
		imenaZivotinja [170] = "Bluespine Unicornfish";
		imenaZivotinja [171] = "Zebra Finch";
		imenaZivotinja [172] = "Big Headed Turtle";
		imenaZivotinja [173] = "Durian Redstart";
		imenaZivotinja [174] = "Zebra Angelfish";
		imenaZivotinja [175] = "Common Chaffinch (male)";
		imenaZivotinja [176] = "Beluga Whale";
		imenaZivotinja [177] = "Chinese Softshell Turtle";
		imenaZivotinja [178] = "Black-breasted Thrush";
		imenaZivotinja [179] = "Lined Butterflyfish";

	}
	
	
		
}
