/*
 * Animates a periodic burst of sparkles around the port to the hidden background, formats large
 * scores, and fills fixed tables of item positions and names. Start builds a pool of inactive
 * sparkle objects, and Update drives the sparkle cycle every frame. The cycle counts time only
 * while some item is still in the hidden background. About every 20 seconds of that time it
 * launches up to ten staggered sparkles, which drift, fade in and out over 1.5 seconds and are
 * then deactivated again. Each sparkle's state lives in parallel arrays indexed by sparkle number,
 * and the positions are kept as plain and zoomed coordinate copies. The score formatters rewrite
 * numbers above 999 as a leading part, a separator string and three digits.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level16 : MonoBehaviour {

	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefab what its methods use: the sparkles
	/// of the port to the hidden background, hidden until a burst.
	/// </summary>
	void Start()
	{
		// The sparkles below are created at the port coordinates as these fields stand after these
		// two calls.
		InicijalizujPodatkePomocneKamere();
		PreuzmiPocetnePozicijePredmeta();

		// The animation indexes sparkles 0 to 9 in fixed loops, so this pool must create at least
		// ten entries or those loops reach unset elements.
		for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
		{
			// Every sparkle spawns at the same port position; the burst later gives each one its
			// own random offset before showing it.
			ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			// Kept inactive so nothing is drawn until a burst activates it; this code reuses the
			// pool and never destroys it.
			ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
		}

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// The whole sparkle cycle advances here once per frame.
	/// </summary>
	void Update()
	{
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
	}

	/// <summary>
	/// True while the hidden background still holds an item (gdeSeNalaziPredmet 1).
	/// </summary>
	bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		// Stops at the first slot marked 1. When none is marked, the animation's burst timer stops
		// advancing but keeps its value.
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
			if (gdeSeNalaziPredmet[i] == 1)
				return true;
		return false;
	}

	//povremeno blinkanje vidljivih zvezdica skrivene pozadine
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{		
		// One call advances the cycle by frameTime seconds in three phases: a burst timer that may
		// start a new burst, launching of sparkles whose delay has passed, and motion and fading
		// of live sparkles. A final pass then recomputes whether any sparkle is still live.
		float frameTime = Time.deltaTime; 
		// Time is added only while a hidden item exists, so a burst needs more than 20 seconds
		// with an item present. For example, 15 s with an item, a pause with none, then 6 s more
		// triggers it.
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += frameTime;
		}
		// The timer resets to zero rather than subtracting 20, so any overshoot in this frame is
		// dropped. Setting the flag lets the launch and motion phases run this same call.
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			//prva zvezdica se pojavljuje smesta
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0] = 0.0f;
			// The offsets place the sparkle within ±5 units of the port on each axis.
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
			// This is an exact float comparison, so only a zoom of exactly 1.0 takes this branch.
			// Here the current position is the plain coordinate and the zoomed copy is doubled,
			// e.g. x 30 gives 60. Otherwise the current position is the zoomed coordinate and the
			// plain one is half its distance from the background centre, e.g. x 130 with centre
			// 100 gives 15.
			if(vrednostZumiranja == 1.0f)
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]= 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]= 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{	
				float pozadinaCentarX = pozadinaCentarXOsa;
				float pozadinaCentarY = pozadinaCentarYOsa;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]- pozadinaCentarX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]- pozadinaCentarY);
			}
			
			// Drift factors fall in −2 to 2 on each axis; the motion phase multiplies them by the
			// per-frame step.
			ppPomerajXZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			ppPomerajYZvezdiceSkrivenePozadine[0] = Random.Range(-2.0f,2.0f);
			ppAlphaZvezdiceSkrivenePozadine[0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine[0] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0] = true;
			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[0]);
			// The displayed scale is the random base scale times the zoom value, so sparkles grow
			// and shrink with the zoom.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0], 1.0f);
			
			// Sparkle i waits i×10×PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Sparkle 0 gets
			// zero delay, so the launch loop below starts it again in this same call once
			// frameTime is positive, with a fresh random position and drift.
			for(int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]  = -i * 10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}
		
		// Delays advance only while this flag is set: just after a burst starts, or while at least
		// one sparkle is still live.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			for(int i = 0; i < 10; i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] += frameTime;
				// A delay crossing zero launches the sparkle. For example, a delay of −0.25 with
				// 0.1 s frames goes to −0.15, then −0.05, and launches on the third frame at
				// +0.05.
				if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]>0.0f)
				{
					//prikazati i-tu zvezdicu
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] = 0.0f;
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range(-5.0f,5.0f);
					
					// This is the same plain/zoomed split used for sparkle 0 when the burst
					// starts.
					if(vrednostZumiranja == 1.0f)
					{		
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]= 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]= 2.0f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{	
						float pozadinaCentarX = pozadinaCentarXOsa;
						float pozadinaCentarY = pozadinaCentarYOsa;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]- pozadinaCentarX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]- pozadinaCentarY);
					}
				
					ppPomerajXZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					ppPomerajYZvezdiceSkrivenePozadine[i] = Random.Range(-2.0f,2.0f);
					// Alpha 1 is written to the material only for this moment. The motion phase
					// runs later in the same call and replaces it with five times the sparkle's
					// age, so the sparkle still fades in.
					ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine[i] = Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					// −1000 stops this sparkle from launching again during the burst; the next
					// burst overwrites this delay.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = -1000.0f;		
				}
			}
			// This pass also covers sparkles launched moments ago in this call, so their age
			// starts at one frameTime rather than zero.
			for(int i = 0; i < 10; i++)
			{
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] +=frameTime;			
					// A sparkle lives for 1.5 seconds of accumulated frame time. After that all
					// its per-sparkle values are cleared and the object is deactivated, ready for
					// the next burst.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] > 1.5f)
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 0.0f;
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]  = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]  = 0.0f;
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
						// The step is 30×frameTime, so with drift 2 a sparkle moves 60 units per
						// second, e.g. 1 unit per frame at 60 frames per second. The zoomed copy
						// moves twice as far, which keeps the plain and zoomed coordinates in the
						// 1:2 relation set at launch.
						float POMERANJE_U_SEKUNDU = 60.0f*frameTime/2.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+= POMERANJE_U_SEKUNDU*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+= POMERANJE_U_SEKUNDU*ppPomerajYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+= 2.0f*POMERANJE_U_SEKUNDU*ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+= 2.0f*POMERANJE_U_SEKUNDU*ppPomerajYZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i] += POMERANJE_U_SEKUNDU *ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i] += POMERANJE_U_SEKUNDU *ppPomerajYZvezdiceSkrivenePozadine[i];
						
						// Alpha rises as five times the age, reaching full opacity at 0.2 s and
						// holding there until 1 s. After that it falls linearly to 0 at 1.5 s; for
						// example, age 1.25 gives 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] <= 1.0f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 5.0f*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i] > 1.0f)
							{
								ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f;
							}
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine[i] - 1.0f)/0.5f;
						}
						// Only the current position goes to the transform; this method updates the
						// plain and zoomed coordinate arrays but never reads them for drawing.
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition = new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale = new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i], 1.0f);
					}
				}
			}
		}
		// The flag is rebuilt from scratch on every call. Once no sparkle is live it drops, and
		// the launch phase stops advancing pending delays until the next burst sets it again.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
		for(int i = 0; i < 10; i++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}
	}

	/// <summary>
	/// For values up to 999 this leaves textScore exactly as it was. For larger values the whole
	/// text is replaced.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena>999)  // > 999 tako da ispis bude bar 4 cifre ako je ukupno 1000 i vise predmeta
												//ovo je popravka za engleski, jer vrtu slicno kao u matematici 3 placeholder-a...u nizu elemenata pa umece na posleldnja tri mesta
		{
			// The leading part is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The
			// remainder is split into hundreds, tens and ones, each printed as one digit, so a
			// remainder of 45 prints as 045 and its zeros are kept.
			int hiljada = brojPoena/ MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena  %=  MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine = brojPoena/ 100;
			brojPoena  %= 100;
			int desetice = brojPoena/ 10;
			brojPoena  %= 10;
			int jedinice = brojPoena;
			
			
			// The result is the leading part, then stringZaLokalizacijuHiljada, then the three
			// digits, joined with no further formatting.
			textScore.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice) ;
		}
	}
	
	/// <summary>
	/// This uses the same split and layout as the score formatter but writes to
	/// textLevelCompletedPoints. Values up to 999 leave that text unchanged, and any change to one
	/// formatter should be mirrored in the other.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena>999)  // > 999 tako da ispis bude bar 4 cifre ako je ukupno 1000 i vise predmeta
												//ovo je popravka za engleski, jer vrtu slicno kao u matematici 3 placeholder-a...u nizu elemenata pa umece na posleldnja tri mesta
		{
			int hiljada = brojPoena/ MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena  %=  MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			int stotine = brojPoena/ 100;
			brojPoena  %= 100;
			int desetice = brojPoena/ 10;
			brojPoena  %= 10;
			int jedinice = brojPoena;
			
			
			textLevelCompletedPoints.text = System.Convert.ToString(hiljada) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetice) + System.Convert.ToString(jedinice) ;
		}
	}
	
	
	

	public void InicijalizujPodatkePomocneKamere()
	{
	}



	/// <summary>
	/// Writes the same 18-slot layout for each of 10 pages, with page i starting at index
	/// i×BROJ_ZIVOTINJA_PO_STRANICI. The slots form two 3×3 grids, with columns −700, −450, −200
	/// and 190, 440, 690, and rows 340, 40, −260.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		for(int i = 0; i < 10; i++)
		{	
				// Slots 0–8 fill the left grid row by row and the later slots the right grid. The
				// arrays must hold index 17 + 9×BROJ_ZIVOTINJA_PO_STRANICI.
				pozicijaZivotinjeX[0+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -700;
				pozicijaZivotinjeY[0+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[1+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -450;
				pozicijaZivotinjeY[1+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[2+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -200;
				pozicijaZivotinjeY[2+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[3+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -700;
				pozicijaZivotinjeY[3+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				pozicijaZivotinjeX[4+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -450;
				pozicijaZivotinjeY[4+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				pozicijaZivotinjeX[5+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -200;
				pozicijaZivotinjeY[5+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				pozicijaZivotinjeX[6+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -700;
				pozicijaZivotinjeY[6+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
				pozicijaZivotinjeX[7+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -450;
				pozicijaZivotinjeY[7+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
				pozicijaZivotinjeX[8+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -200;
				pozicijaZivotinjeY[8+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
				pozicijaZivotinjeX[9+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 190;
				pozicijaZivotinjeY[9+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[10+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 440;
				pozicijaZivotinjeY[10+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[11+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 690;
				pozicijaZivotinjeY[11+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 340;
				pozicijaZivotinjeX[12+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 190;
				pozicijaZivotinjeY[12+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				pozicijaZivotinjeX[13+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 440;
				pozicijaZivotinjeY[13+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				pozicijaZivotinjeX[14+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 690;
				pozicijaZivotinjeY[14+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 40;
				// This slot's index comes from UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE rather than a
				// literal, so the position lands wherever that constant points. Changing the
				// constant moves this entry and can leave another slot of the page unset.
				pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE+i*BROJ_ZIVOTINJA_PO_STRANICI] = 190;
				pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
				pozicijaZivotinjeX[16+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 440;
				pozicijaZivotinjeY[16+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
				pozicijaZivotinjeX[17+i*BROJ_ZIVOTINJA_PO_STRANICI]  = 690;
				pozicijaZivotinjeY[17+i*BROJ_ZIVOTINJA_PO_STRANICI]  = -260;
		}
	}
		
	/// <summary>
	/// Entries are written one by one, in blocks of ten, with literal indices up to 179.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
			//uvek uzima eng jer se ne lokalizuje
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
				// Like the Grey Heron, Scarce Swallowtail, Estuary Grouper, Indian Sea Star and
				// Clown Fish entries, this name takes its index from a named constant rather than
				// a literal. It lands wherever that constant's value points, so editing such a
				// constant moves the name and can overwrite another entry or leave a gap.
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
				
				// Nothing here checks the array length, so an imenaZivotinja shorter than 180
				// throws IndexOutOfRangeException at the first missing index.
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
