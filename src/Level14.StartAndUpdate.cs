/*
 * Animates a periodic sparkle burst around the port to the hidden background, and fills the
 * level's tables of item positions and names. Start builds an inactive pool of sparkles and writes
 * the score. Update then calls the animation every frame. The animation counts time only while
 * some item is still hidden, and every 20 counted seconds it launches staggered sparkles that
 * drift, fade in, fade out and hide again. Each sparkle's state sits in parallel pp arrays sharing
 * one index, including a base and an enlarged coordinate pair that depend on vrednostZumiranja and
 * the background centre.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefab what its methods use: the sparkles
	/// of the port to the hidden background, hidden until a burst.
	/// </summary>
	void Start()
	{
		// InicijalizujPodatkePomocneKamere has an empty body, so of these two calls only
		// PreuzmiPocetnePozicijePredmeta does any work.
		InicijalizujPodatkePomocneKamere();
		PreuzmiPocetnePozicijePredmeta();

		// Every pooled sparkle starts at the port's current position. The animation indexes slots
		// 0 to 9 directly, so the pool and each pp array need at least ten entries.
		for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			// Sparkles start hidden so nothing is drawn before a burst. The animation activates
			// each one when its launch delay runs out and deactivates it again after 1.5 seconds.
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	void Update()
	{
		// Runs every frame whatever the pointer is doing, so the burst timer advances on frame
		// time alone.
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
	}

	/// <summary>
	/// True while the hidden background still holds an item (gdeSeNalaziPredmet 1).
	/// </summary>
	bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		// Stops at the first entry equal to 1. If there is none, or UKUPAN_BROJ_PREDMETA is zero,
		// it returns false, and that freezes the burst timer.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
			if (gdeSeNalaziPredmet[i] == 1)
				return true;
		return false;
	}

	/// <summary>
	/// Runs in three phases each frame. First it may start a burst and schedule launch delays.
	/// Then, while the burst flag is set, it launches sparkles whose delay has passed and ages the
	/// live ones. Last, it recomputes the flag from the live sparkles.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		// The same frame delta feeds the burst timer, every launch delay, every sparkle's age and
		// its motion step, so all of them advance together.
		float protekloVremeDoSledecegAnimiranja= Time.deltaTime;
		
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			// Once no item is hidden, the timer stops growing, so no new burst starts, but
			// sparkles already running still finish.
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += protekloVremeDoSledecegAnimiranja;
		}
		
		// At 60 fps the timer passes 20 after about 1200 counted frames. It is reset to 0 rather
		// than reduced by 20, so any overshoot is dropped.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			
			// Sparkle 0 is prepared at once with alpha 0. Its launch delay below is zero, though,
			// so the launch loop re-prepares it in this same frame.
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0;
			
			// Jitter of up to 5 units on each axis spreads the sparkles around the port.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]= aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
			
			// At zoom 1 the base pair takes the position and the enlarged pair doubles it. At any
			// other zoom the position is treated as the enlarged value, and the base is half its
			// offset from the background centre. For example, position 100 with centre 20 gives
			// base 40 and enlarged 100.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				float pozadinaCentarXOsaHelper = pozadinaCentarXOsa;
				float pozadinaCentarYOsaHelper = pozadinaCentarYOsa;
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] - pozadinaCentarXOsaHelper);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] - pozadinaCentarYOsaHelper);
			}
			
			// Drift per axis lies between -2 and 2. The aging loop multiplies it by 30 times the
			// frame delta.
			ppPomerajXZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(-2.0f, 2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0;
			
			ppScaleZvezdiceSkrivenePozadine[0] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0], 0);
			
			// The colour stays white; only alpha changes, and alpha drives the fade.
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[0]);
			
			// Scale is multiplied by the current zoom so the sparkle matches the zoomed view.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[0], 1);
			
			
			for(int i=0; i<10; i++)
			{
				// Sparkle i waits i × 10 × PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Sparkle 0
				// gets zero, so it launches on the first positive delta.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		// Both loops run only while the flag is set. The flag is raised when a burst starts and is
		// then kept by the recount at the end.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for(int i=0; i<10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += protekloVremeDoSledecegAnimiranja;
				
				// A delay counts as elapsed only once it is strictly above zero, so at least one
				// positive delta must have been added.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0;
			
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]= aktuelnaPozicijaYPortaDoSkrivenePozadine + UnityEngine.Random.Range(-5.0f, 5.0f);
					
					// This applies the same base and enlarged split as for sparkle 0 above.
					if(vrednostZumiranja == 1.0f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float pozadinaCentarXOsaHelper = pozadinaCentarXOsa;
						float pozadinaCentarYOsaHelper = pozadinaCentarYOsa;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
				
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] - pozadinaCentarXOsaHelper);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] - pozadinaCentarYOsaHelper);
					}
			
					ppPomerajXZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(-2.0f, 2.0f);
					// Launched sparkles start fully opaque, although the aging loop then reassigns
					// alpha from the sparkle's age on every frame.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
			
					ppScaleZvezdiceSkrivenePozadine[i] = UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
			
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
					
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
					
					// Pushing the delay to -1000 keeps this sparkle from launching again on later
					// frames of the same burst. The next burst overwrites it.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000;
				}
			}
			
			for(int i=0; i<10; i++)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					// Age is counted in seconds from launch; a sparkle lives for 1.5 seconds.
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] += protekloVremeDoSledecegAnimiranja;
					
					// An expired sparkle has all its slots zeroed and is hidden. Nothing is
					// destroyed, so the pool is reused by the next burst.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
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
				
						// The delay is set to LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X. While
						// the flag stays set, the launch loop keeps adding deltas to it and
						// relaunches this sparkle once the value exceeds zero.
						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
				
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = false;
				
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{
						// The step scales with frame time so speed does not depend on frame rate.
						// With drift 2 at 60 fps, the step is 0.5 and the sparkle moves 1 unit per
						// frame, or 60 units per second.
						float vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine = Time.deltaTime * 30.0f;
						
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] += vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// The enlarged pair moves twice as far as the base pair, which keeps the
						// 2:1 ratio it was given at launch.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] += 2.0f * vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] += 2.0f * vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[i];
						
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += vrednostUvecavanjaBrzineAnimacijeZvezdiceSkrivenePozadine * ppPomerajYZvezdiceSkrivenePozadine[i];
			
						// Alpha fades in at 5 per second and is clamped to 1, so it is full at 0.2
						// seconds. For example, age 0.1 gives alpha 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
						
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}
						else
						{
							// Alpha fades out linearly over the last half second. Age 1.25 gives
							// 0.5, and it reaches 0 at 1.5, just as the sparkle expires.
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f) / 0.5f;
						}
						
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0);
					
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1, 1, 1, ppAlphaZvezdiceSkrivenePozadine[i]);
					
						// Scale is multiplied by the zoom on every frame, so a zoom change resizes
						// sparkles already in flight.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine[i], 1);
					}
					
				}
			}
		}
		
		// Only launched sparkles count toward the flag; waiting ones do not. If no launched
		// sparkle is alive while later ones still wait, the flag clears and those waiting sparkles
		// do not launch in this burst.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i=0; i<10; i++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}
	
	/// <summary>
	/// Writes textScore only when the points exceed 999. Smaller or negative values leave the label
	/// as it was, which is why Start writes the plain number first.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena > 999)
		{
			// The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The
			// remainder is then broken into hundreds, tens and units.
			int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			// Each trailing digit is written separately, so zeros survive. A remainder of 42
			// yields 0, 4 and 2, shown as "042" after the separator.
			int drugiBroj = brojPoena / 100;
			
			brojPoena %= 100;
			int treciBroj = brojPoena / 10;
			
			brojPoena %= 10;
			int cetvrtiBroj = brojPoena;
			
			// stringZaLokalizacijuHiljada is placed between the leading part and the three digits.
			textScore.text = Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + Convert.ToString(drugiBroj) + Convert.ToString(treciBroj) + Convert.ToString(cetvrtiBroj);
		}
	}
	
	/// <summary>
	/// Same split as LokalizujPrikazTextScore, but it writes textLevelCompletedPoints. Nothing here
	/// sets the plain number for values of 999 or below, so those leave the label unchanged.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena > 999)
		{
			int prviBroj = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			
			brojPoena %= MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int drugiBroj = brojPoena / 100;
			
			brojPoena %= 100;
			int treciBroj = brojPoena / 10;
			
			brojPoena %= 10;
			int cetvrtiBroj = brojPoena;
			
			textLevelCompletedPoints.text = Convert.ToString(prviBroj) + stringZaLokalizacijuHiljada + Convert.ToString(drugiBroj) + Convert.ToString(treciBroj) + Convert.ToString(cetvrtiBroj);
		}
	}
	
	/// <summary>
	/// The body is empty, so Start's first call has no effect.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
	}

	/// <summary>
	/// Fills ten pages with the same layout. Slot k of page i is stored at k + i ×
	/// BROJ_ZIVOTINJA_PO_STRANICI. Slots up to 17 are written, so both arrays need at least 9 ×
	/// BROJ_ZIVOTINJA_PO_STRANICI + 18 entries.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for(int i=0; i<10; i++)
		{
			// Slots 0 to 8 form a left three-by-three grid. Columns sit at x -700, -450 and -200,
			// and rows at y 340, 40 and -260, so columns are 250 apart and rows 300 apart.
			pozicijaZivotinjeX[0 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[1 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[1 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[2 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[2 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[3 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[3 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[4 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[4 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[5 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[5 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[6 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[6 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[7 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -450;
			pozicijaZivotinjeY[7 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[8 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -200;
			pozicijaZivotinjeY[8 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			// Slots 9 to 17 form a right grid with the same rows, in columns at x 190, 440 and
			// 690.
			pozicijaZivotinjeX[9 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[9 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[10 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[10 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[11 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[11 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 340;
			
			pozicijaZivotinjeX[12 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[12 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[13 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[13 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			pozicijaZivotinjeX[14 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[14 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 40;
			
			// This slot's index comes from UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE instead of a
			// literal, so changing that constant moves this entry to another slot.
			pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[16 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
			
			pozicijaZivotinjeX[17 + i*BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + i*BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}
	
	public void UzmiImenaZivotinja()
	{
		// Writes names at indices 0 through 179, so imenaZivotinja needs at least 180 entries.
		// Names are grouped in fives only for layout.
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
		
		// Several slots below are indexed by named constants instead of literals. Changing any of
		// those constants moves its name to another slot, and it may overwrite a name written
		// elsewhere.
		imenaZivotinja[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Striped Dolphin";
		imenaZivotinja[16] = "Blue Sea Star";
		imenaZivotinja[17] = "Chestnut-headed Bee-eater";
		// BROJ_ZIVOTINJA_PO_STRANICI also sets the page stride in UzmiPozicijeZivotinja, so
		// changing it affects both tables.
		imenaZivotinja[BROJ_ZIVOTINJA_PO_STRANICI] = "Grey Heron";
		imenaZivotinja[19] = "Foxface Rabbitfish";
		
		imenaZivotinja[20] = "Wood Turtle";
		imenaZivotinja[21] = "Bluethroat";
		imenaZivotinja[22] = "Friant's Sea Star";
		imenaZivotinja[23] = "Teardrop Butterflyfish";
		imenaZivotinja[24] = "Long-earred Owl";
		
		imenaZivotinja[UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Scarce Swallowtail";
		imenaZivotinja[26] = "Coahuilan Box Turtle";
		imenaZivotinja[27] = "European Robin";
		imenaZivotinja[28] = "Mammoth African Land Snail";
		imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish";
		
		imenaZivotinja[30] = "Virginia Rail Bird";
		imenaZivotinja[31] = "Yellow Canary";
		imenaZivotinja[32] = "Powderblue Surgeonfish";
		imenaZivotinja[33] = "Reeves Turtle";
		imenaZivotinja[34] = "Siberian Rubythroat";
		
		// UKUPAN_BROJ_PREDMETA also bounds the scan for hidden items, so a change there moves this
		// name as well.
		imenaZivotinja[UKUPAN_BROJ_PREDMETA] = "Estuary Grouper";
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
		
		// TIME_TEXT_POMERAJ_X picks this slot, so changing it also moves this name.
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
		
		// UKUPAN_BROJ_NIVOA picks this slot, so changing it also moves this name.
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
		
		imenaZivotinja[135]= "Necklace Sea Star";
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
		
		// This group ends at index 179, the last slot this method writes.
		imenaZivotinja[175] = "Common Chaffinch (male)";
		imenaZivotinja[176] = "Beluga Whale";
		imenaZivotinja[177] = "Chinese Softshell Turtle";
		imenaZivotinja[178] = "Black-breasted Thrush";
		imenaZivotinja[179] = "Lined Butterflyfish";
	}	
}
