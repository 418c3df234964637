/*
 * Sets up Level03's scene objects and runs the sparkle stars that mark where the hidden background
 * is, along with helpers that lay out the animals album and format scores. Start fills the
 * position and name tables first, then creates buttons, sparkle stars, the album backdrop, and one
 * picture plus one silhouette per animal at those positions. Each frame, Update first advances the
 * sparkles and then lets PrikazZivotinjaULevelu drive the album. The sparkles come in bursts every
 * 20 seconds while gdeSeNalaziPredmet shows an item still in the hidden background. The star state
 * lives in parallel per-star arrays shared across the class, including coordinates for the normal
 * view and the enlarged view.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour, IPrikazZivotinja {
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start()
	{
		// Order matters here: the loops below place every album picture, silhouette and name label
		// from pozicijaZivotinjeX/Y, so UzmiPozicijeZivotinja must run before them.
		InicijalizujPodatkePomocneKamere();
		PreuzmiPocetnePozicijePredmeta();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		// zoomIn sits at its fixed coordinates, and a second copy is placed at the same offset
		// from POZICIJA_X/Y_KAMERE_ZA_SKRIVENU_POZADINU, so the hidden background has its own
		// button in the same relative spot.
		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// Each star starts at the current hidden-background point and inactive, and
		// AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis activates them later. That
		// method reaches stars 0 to 9 on every pass, so each of those must be created here.
		for(int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		// Every animal gets a picture and a silhouette at the same spot. Since every page repeats
		// the same grid, the objects of all pages start stacked on the same spots.
		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		// Labels are placed only at the first page's slots, which lines up with every page because
		// UzmiPozicijeZivotinja gives all pages the same grid. Each label sits
		// POMERAJ_IMENA_ZIVOTINJE_X/Y away from its slot.
		for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}
		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// Drives the animals album: Update hands it this level and the album backdrop every frame.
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
	/// Whether the hidden background still holds an item: some item's place (gdeSeNalaziPredmet) is 1,
	/// the hidden background.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		// Returns at the first item whose place is 1. If none has it, including when
		// UKUPAN_BROJ_PREDMETA is 0, the result is false, which stops the sparkle timer from
		// counting.
		for(int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
		{
			if(gdeSeNalaziPredmet[i] == 1)
			{
				return true;
			}
		}
		return false;
	}

/// <summary>
/// Animates bursts of up to ten sparkle stars around aktuelnaPozicijaX/YPortaDoSkrivenePozadine.
/// After every 20 seconds counted while a hidden item remains, a burst starts. Each star waits out
/// its own delay, then appears at a random spot within 5 units of the point, drifts, fades in and
/// out over 1.5 seconds, and is hidden again. For each star it also keeps a normal-view coordinate
/// and an enlarged-view coordinate, related by a factor of 2.
/// </summary>
public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		float deltaTime = Time.deltaTime;
		
		// The timer grows only while an item is still hidden. Once none remains it pauses without
		// resetting, and no new burst begins.
		if(PostojiSkriveniPredmetUSkrivenojPozadini() == true)
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		
		// More than 20 s counted: reset the timer and start a burst. Star 0 is set up at once with
		// alpha 0, a random offset of up to ±5 per axis, a drift of up to ±2 per axis and a random
		// scale between the MIN and MAX constants.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f , 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f , 5.0f);		
						
			// Only an exact 1.0 counts as unzoomed. Then the star's position is the normal
			// coordinate and the enlarged one is twice it. Otherwise the position is the enlarged
			// coordinate and the normal one is half its distance from pozadinaCentarX/YOsa.
			// Example, zoomed: position x 40 and centre 10 give enlarged x 40 and normal x 0.5 ×
			// (40 − 10) = 15.
			if(vrednostZumiranja == 1.0f)
			{	
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
					
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float pomerajUPogleduKamereX = pozadinaCentarXOsa;
				float pomerajUPogleduKamereY = pozadinaCentarYOsa;
					
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
					
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pomerajUPogleduKamereX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pomerajUPogleduKamereY);
			}
						
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f , 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f , 2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE , MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
		
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0.0f);				
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[0]);
			// The drawn size is the random scale times vrednostZumiranja, so stars grow with the
			// zoom value.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja  * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja  * ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
						
			// Star i gets a delay of −i·10·PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE and starts once
			// counted frame time lifts it above zero. If that constant were 0.05, star 3 would
			// start 1.5 s after the burst. Star 0's delay is 0, so the loop below restarts it in
			// this same frame with a new spot and full alpha.
			for(int i = 0; i<10; i++)
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
						
		}
			
		// The flag is set either by a burst starting this frame or by stars still running from
		// earlier frames. While it stays false, the delays do not advance.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{	
			for(int i = 0; i<10; i++)
			{
				// Delays grow by frame time only while the flag holds. Each star whose delay
				// crosses zero is restarted with fresh random values at full alpha. Its delay then
				// drops to −1000, so it needs another 1000 s of counted time before starting
				// again.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTime;
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0.0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f , 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f , 5.0f);		
						
					if(vrednostZumiranja == 1.0f)
					{	
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float pomerajUPogleduKamereX = pozadinaCentarXOsa;
						float pomerajUPogleduKamereY = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pomerajUPogleduKamereX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pomerajUPogleduKamereY);
					}
						
					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f , 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f , 2.0f);
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE , MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
		
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);				
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
						vrednostZumiranja  * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
						
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = - 1000.0f;	
				}
			
			}		
				
			// Second pass advances each running star. A star's animation lasts 1.5 s, after which
			// every value about it is zeroed and its object is hidden.
			for(int i = 0; i<10; i++)
			{
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] == true)
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] + deltaTime;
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
						
						// A finished star's delay becomes
						// LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X. It starts again in a
						// later frame only if that value plus counted frame time rises above zero
						// while the flag is still on.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// Drift is scaled by 30 times the frame time, so speed per second does not
						// depend on frame rate. At 60 frames per second, dt is 0.5, so a drift of
						// 2 moves the star 1 unit per frame, 60 per second. Enlarged coordinates
						// move twice as far to keep their 2:1 ratio to the normal ones.
						float dt = Time.deltaTime * 30;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] + dt * ppPomerajXZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] + dt * ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] + 2 * dt * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] + 2 * dt * ppPomerajYZvezdiceSkrivenePozadine[i];

						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] + dt * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] + dt * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Alpha ramps up at 5 per second, reaching 1 after 0.2 s and holding there
						// until 1 s. It then falls linearly to 0 at 1.5 s. Example: at t = 1.25,
						// alpha = 1 − 0.25/0.5 = 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{	
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;	
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/ 0.5f;
						}
						
						// The object is moved to the current position, which is the value both
						// coordinate sets were derived from.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new UnityEngine.Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
							ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);				
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new UnityEngine.Color(1.0f, 1.0f, 1.0f,
							ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new UnityEngine.Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i],
							vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1.0f);

						
					}
				}
			}
		}
		
		// The flag is rebuilt from the stars each frame. Once all have finished it drops, and
		// nothing more happens until the 20-second timer starts the next burst.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i < 10; i++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
		}
		
		
	}
	
	/// <summary>
	/// Writes a score above 999 into textScore in this order: the part above
	/// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED, then stringZaLokalizacijuHiljada, then the
	/// hundreds, tens and units digits of the remainder. Values of 999 or less, zero and negatives
	/// leave the text as it was, so the caller must have written it already.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena > 999)
		{
		int cifraMilion = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		brojPoena = brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		
		// The three digits are written one by one, so leading zeros survive: a remainder of 47
		// gives 0, 4 and 7, shown as 047 after the separator.
		int cifraStotine = brojPoena/100;
		brojPoena = brojPoena%100;
	
		int cifraDeseti = brojPoena/10;
		brojPoena = brojPoena%10;
		
		int cifraJedinice = brojPoena;

		textScore.text = Convert.ToString(cifraMilion) + stringZaLokalizacijuHiljada + Convert.ToString(cifraStotine) + Convert.ToString(cifraDeseti) + Convert.ToString(cifraJedinice);
		}
	}
	
	/// <summary>
	/// Same splitting as LokalizujPrikazTextScore, written to textLevelCompletedPoints. Values up
	/// to 999 leave that text unchanged, so a caller must write the plain number first.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena > 999)
		{
		int cifraMilion = brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		brojPoena = brojPoena%MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
		
		int cifraStotine = brojPoena/100;
		brojPoena = brojPoena%100;
	
		int cifraDeseti = brojPoena/10;
		brojPoena = brojPoena%10;
		
		int cifraJedinice = brojPoena;

		textLevelCompletedPoints.text = Convert.ToString(cifraMilion) + stringZaLokalizacijuHiljada + Convert.ToString(cifraStotine)
			+ Convert.ToString(cifraDeseti) + Convert.ToString(cifraJedinice);
		}
	}
	
	public void InicijalizujPodatkePomocneKamere()
	{
	}
	
	/// <summary>
	/// Fills the album slots for 10 pages, with slot k of page p at index k +
	/// p·BROJ_ZIVOTINJA_PO_STRANICI. Every page gets the same layout of two 3×3 grids: left columns
	/// at x −700, −450 and −200, right columns at 190, 440 and 690, and rows at y 340, 40 and −260,
	/// so slots are 250 apart across and 300 apart down. If the per-page count were 18, index 22
	/// would be page 1, slot 4, at (−450, 40).
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
	for(int i = 0; i < 10; i++)
	{
		//Prve tri vrste životinja

		pozicijaZivotinjeX[0 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -700;
		pozicijaZivotinjeY[0 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;
	
		pozicijaZivotinjeX[1 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -450;
		pozicijaZivotinjeY[1 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;
	
		pozicijaZivotinjeX[2 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -200;
		pozicijaZivotinjeY[2 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;
	
		//############################################################################################
	
		pozicijaZivotinjeX[3 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -700;
		pozicijaZivotinjeY[3 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;

		pozicijaZivotinjeX[4 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -450;
		pozicijaZivotinjeY[4 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;

		pozicijaZivotinjeX[5 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -200;
		pozicijaZivotinjeY[5 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;
	
		//############################################################################################
	
		pozicijaZivotinjeX[6 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -700;
		pozicijaZivotinjeY[6 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -260;

		pozicijaZivotinjeX[7 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -450;
		pozicijaZivotinjeY[7 + i *  BROJ_ZIVOTINJA_PO_STRANICI ] = -260;

		pozicijaZivotinjeX[8 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -200;
		pozicijaZivotinjeY[8 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -260;
	
		//############################################################################################
		//Druge tri vrste životinja
	

		pozicijaZivotinjeX[9 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 190;
		pozicijaZivotinjeY[9 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;

		pozicijaZivotinjeX[10 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 440;
		pozicijaZivotinjeY[10 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;

		pozicijaZivotinjeX[11 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 690;
		pozicijaZivotinjeY[11 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 340;
	
		//####################################################################################
	
		pozicijaZivotinjeX[12 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 190;
		pozicijaZivotinjeY[12 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;

		pozicijaZivotinjeX[13 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 440;
		pozicijaZivotinjeY[13 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;

		pozicijaZivotinjeX[14 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 690;
		pozicijaZivotinjeY[14 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 40;
	
		//####################################################################################
	
		pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 190;
		pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -260;

		pozicijaZivotinjeX[16 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 440;
		pozicijaZivotinjeY[16 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -260;
	
		pozicijaZivotinjeX[17 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = 690;
		pozicijaZivotinjeY[17 + i *  BROJ_ZIVOTINJA_PO_STRANICI] = -260;
	}
	
	}
	
	/// <summary>
	/// Fills names for indices 0 to 179, so imenaZivotinja must hold at least 180 entries. Any
	/// entries past that keep whatever they held.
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
