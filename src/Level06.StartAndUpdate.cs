/*
 * Sets up and runs the Level06 scene. Start fills the tables of animal slot positions and names,
 * then creates from the prefabs the zoom-in objects, the back-to-menu object, albumZivotinja, the
 * sparkle objects and the animals album with its pictures, silhouettes, arrows and labels. It then
 * hides the album and writes the score. Each frame, Update advances a burst of sparkles around the
 * port to the hidden backdrop and hands the album to a PrikazZivotinjaULevelu instance. The two
 * Lokalizuj methods rewrite a score above 999 with a thousands separator string.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level06:MonoBehaviour, IPrikazZivotinja
{
	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the album.
	/// </summary>
	void Start()
	{
		// InicijalizujPodatkePomocneKamere has an empty body, so this call changes nothing. The
		// two Uzmi calls must stay ahead of the Instantiate calls below, because those read
		// pozicijaZivotinjeX and pozicijaZivotinjeY. Moved later, the pictures would land wherever
		// those arrays pointed before being filled.
		InicijalizujPodatkePomocneKamere();
		UzmiPozicijeZivotinja();
		UzmiImenaZivotinja();

		zoomIn = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		// The second zoom-in object gets the same ZOOM_IN offset, but measured from the
		// hidden-backdrop camera position instead of the origin, so the two objects sit at
		// matching offsets from those two points.
		zoomInSkrivenaLokacija = (GameObject)Instantiate(mustraZoomIn[0], new Vector3(POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate(mustraBackToMainMenu[0], new Vector3(BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate(mustraAlbumZivotinja[0], new Vector3(ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// Each sparkle object starts at the current port position and stays inactive until
		// AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis activates it. That method
		// uses entries 0 to 9 of this array, so PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO has to cover those
		// ten entries.
		for (int pp = 0; pp < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; pp++)
		{
			ppZvezdiceZaPortDoSkrivenePozadine[pp] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine[pp].SetActive(false);
		}

		// album zivotinja, kao u Mapa.MapaUcitaj
		podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);
		// Every animal gets a picture and a silhouette at the same slot position. The loop reads
		// slots 0 to UKUPAN_BROJ_SVIH_ZIVOTINJA-1, so each of those slots must already be set by
		// UzmiPozicijeZivotinja.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i] = (GameObject)Instantiate(mustraZivotinjeAlbum[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta[i] = (GameObject)Instantiate(mustraZivotinjeAlbumSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);
		}
		// Only one page of name labels exists. The labels sit at the first page's slot positions,
		// shifted by POMERAJ_IMENA_ZIVOTINJE_X and _Y. These are localPosition values, unlike the
		// world positions passed to Instantiate above.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
			ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY[i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);

		// The album is fully built and then hidden, so it starts out invisible while all of its
		// objects already exist.
		MapaDeaktivirajPrikazZivotinja();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString(currentPlayerBrojPoena);
		LokalizujPrikazTextScore(currentPlayerBrojPoena);
	}

	/// <summary>
	/// There is one helper per level instance. Unity runs Start before the first Update, so
	/// albumZivotinja has already been created by the time Update passes it in.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update()
	{
		// The sparkle step runs every frame; nothing here checks whether the album is open or
		// where the pointer is.
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		prikazZivotinja.Update(this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden backdrop still holds an item to find. No table here says where each item
	/// lies, so it counts as holding one until all UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE items of the
	/// level are found.
	/// </summary>
	public bool PostojiSkriveniPredmetUSkrivenojPozadini()
	{
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}

	/// <summary>
	/// Drives one burst of up to ten sparkles. An idle timer resets after 20 seconds and arms the
	/// stars, with star i waiting i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA seconds. Each star that
	/// starts picks a random spot within 5 units of the port on each axis, a drift in [-2, 2] and a
	/// random scale. It then lives for 1.5 seconds before being reset and hidden.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
	{
		float deltaT;

		deltaT=Time.deltaTime;

		// Once every item is found the timer stops growing, so no new burst begins, though a burst
		// already running still plays out.
		if(PostojiSkriveniPredmetUSkrivenojPozadini())
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=deltaT;
		}

		// pocetak animacije jedne zvezdice
		if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20f)
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;

			// Star 0 starts at once with alpha 0. Its delay is set to 0 below, so the countdown
			// loop in this same call sees 0 plus deltaT above zero. It then sets star 0 up again
			// at a new random spot with alpha 1.
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine[0]=0f;

			// random pozicija u odnosu na centar skrivene pozadine
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaXPortaDoSkrivenePozadine+Random.Range(-5f,5f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaYPortaDoSkrivenePozadine+Random.Range(-5f,5f);

			// pozicije zvezdice
			if(vrednostZumiranja==1f)
			{
				// At zoom 1 the plain coordinate is the current position and the enlarged one is
				// twice it; for example, x = 3 gives 6.
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else
			{
				// Only an exact 1f takes the branch above; any other zoom comes here. The current
				// position becomes the enlarged coordinate, and the plain one is half its offset
				// from the backdrop centre. For example, position 14 with centre 10 gives 2 and
				// 14.
				float centarXPozadine,centarYPozadine;
				
				centarXPozadine=pozadinaCentarXOsa;
				centarYPozadine=pozadinaCentarYOsa;

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-centarXPozadine);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-centarYPozadine);
			}

			// The drift values are multiplied by 30*deltaT each frame in the movement step below.
			ppPomerajXZvezdiceSkrivenePozadine[0]=Random.Range(-2f,2f);
			ppPomerajYZvezdiceSkrivenePozadine[0]=Random.Range(-2f,2f);
			ppAlphaZvezdiceSkrivenePozadine[0]=0f;            		
			ppScaleZvezdiceSkrivenePozadine[0]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;

			ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0f);
			ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ppAlphaZvezdiceSkrivenePozadine[0]);
			// Scale follows vrednostZumiranja. A zoom of 2 with a random scale of 0.5 gives a
			// local scale of 1 on x and y.
			ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1f);

			for(int i=0;i<10;i++)
			{
				// Star i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA seconds: its delay counts
				// up by deltaT and the star starts once the delay is above zero. For example, with
				// a wait of 0.05, star 2 starts after about 1 second.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE; // pocetne vrednosti koje pokazuju da se ne animira, ova vrednost se menja do nule i onda pocinje animacija
			}
		}

		// Both loops run only while some star is animating, and waiting stars count down only
		// inside this block. If 10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICA reaches 1.5 seconds, each
		// star ends before the next starts. The flag then drops at the end of the call, and the
		// remaining stars wait until the next burst re-arms them.
		if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
		{
			// animiranje zvezdica
			for(int i=0;i<10;i++)
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]+=deltaT; // menja se do nule i onda pocinje animacija

                // A star starts only when its delay is strictly above zero, so star 0's delay of 0
                // still starts it after one frame's deltaT.
                if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] > 0f)
				{
					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;

					// random pozicija u odnosu na centar skrivene pozadine
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaXPortaDoSkrivenePozadine+Random.Range(-5f,5f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaYPortaDoSkrivenePozadine+Random.Range(-5f,5f);

					// pozicije zvezdice
					if(vrednostZumiranja==1f)
					{					
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=2f*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else
					{
						float centarXPozadine,centarYPozadine;
						
						centarXPozadine=pozadinaCentarXOsa;
						centarYPozadine=pozadinaCentarYOsa;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]-centarXPozadine);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]-centarYPozadine);
					}

					ppPomerajXZvezdiceSkrivenePozadine[i]=Random.Range(-2f,2f);
					ppPomerajYZvezdiceSkrivenePozadine[i]=Random.Range(-2f,2f);
					// Stars started here begin fully opaque for this frame. From the next frame
					// the fade-in below sets alpha to 5 times the elapsed time.
					ppAlphaZvezdiceSkrivenePozadine[i]=1f;
					ppScaleZvezdiceSkrivenePozadine[i]=Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

					ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;

					ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
					ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ppAlphaZvezdiceSkrivenePozadine[i]);
					ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1f);

					// novo stanje se namesta da je negativno da ne bi bio ispunjen uslov za animiranje zvezdica
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]= -1000f;
				}
			}

			// svakom sledecem elementu se pomeraju koordinate i provera se da li se zavrsava animacija
			for(int i=0;i<10;i++)
			{
				// Stars that are waiting or idle skip this loop, so their objects stay hidden and
				// untouched.
				if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
				{
					ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]+=deltaT;

					// A star lives for 1.5 seconds of its own time, counted from the frame it
					// started.
					if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
					{
						// On expiry every per-star value is cleared, the star is marked idle and
						// its object is hidden. This lets the final loop clear the burst flag once
						// all ten stars are idle.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=0f;

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=0f;
						ppPomerajXZvezdiceSkrivenePozadine[i]=0f;
						ppPomerajYZvezdiceSkrivenePozadine[i]=0f;
						ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;
						ppAlphaZvezdiceSkrivenePozadine[i]=0f;
						ppScaleZvezdiceSkrivenePozadine[i]=0f;
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
						ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
					}
					else
					{

                        // Drift speed is 30 units per second times the drift value; for example,
                        // deltaT 0.02 with drift 1.5 moves 0.9 units this frame. The enlarged
                        // coordinates move twice as far, which keeps the 2:1 relation set at zoom
                        // 1.
                        float vrPomera = 30f * Time.deltaTime;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] += vrPomera * ppPomerajXZvezdiceSkrivenePozadine[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+=vrPomera*ppPomerajYZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+=2f*vrPomera*ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+=2f*vrPomera*ppPomerajYZvezdiceSkrivenePozadine[i];

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]+=vrPomera*ppPomerajXZvezdiceSkrivenePozadine[i];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]+=vrPomera*ppPomerajYZvezdiceSkrivenePozadine[i];

						// Alpha rises at 5 per second and is capped at 1, so a star is fully
						// visible after 0.2 s. After 1 s it falls linearly to 0 at 1.5 s; for
						// example, 1.25 s gives 0.5.
						if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1f)
						{
							ppAlphaZvezdiceSkrivenePozadine[i]=5f*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];
							if(ppAlphaZvezdiceSkrivenePozadine[i]>1f)
								ppAlphaZvezdiceSkrivenePozadine[i]=1f;
						}
						else
						{
							ppAlphaZvezdiceSkrivenePozadine[i]=1f-(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]-1f)/0.5f;
						}

						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
						ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ppAlphaZvezdiceSkrivenePozadine[i]);
						ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1f);
					}
				}
			}
		}

		// The flag is rebuilt from the ten per-star flags on every call. It stays true while any
		// star runs and turns false once all of them are idle.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;
		// provera da li je se zavrsila animacija i svih zvezdica ili ne 
		for(int i=0;i<10;i++)
		{
			if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
			}
		}
	}

	/// <summary>
	/// Rewrites textScore only for scores above 999, leaving the text untouched otherwise. The part
	/// before the separator is the quotient by MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED. The
	/// remainder is split into hundreds, tens and units digits.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
		if(brojPoena>999)
		{
			int brojHiljada,brojStotina,brojDesetica,brojJedinica;
			
			// brojPoena is an int parameter, so the divisions and remainders below change only
			// this local copy, not the caller's value.
			brojHiljada=brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena%=MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojStotina=brojPoena/100;
			brojPoena%=100;
			brojDesetica=brojPoena/10;
			brojPoena%=10;
			brojJedinica=brojPoena;
			
			// Each digit is converted on its own, so leading zeros of the remainder are kept. A
			// remainder of 45 is written as 0, 4 and 5, giving 045 after the separator.
			textScore.text=System.Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+System.Convert.ToString(brojStotina)+System.Convert.ToString(brojDesetica)+System.Convert.ToString(brojJedinica);
		}
	}
	
	/// <summary>
	/// Uses the same split as LokalizujPrikazTextScore but writes to textLevelCompletedPoints. At
	/// 999 or below the label keeps whatever it already held, so write the plain number before
	/// calling.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		if(brojPoena>999)
		{
			int brojHiljada,brojStotina,brojDesetica,brojJedinica;
			
			brojHiljada=brojPoena/MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena%=MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojStotina=brojPoena/100;
			brojPoena%=100;
			brojDesetica=brojPoena/10;
			brojPoena%=10;
			brojJedinica=brojPoena;
			
			textLevelCompletedPoints.text=System.Convert.ToString(brojHiljada)+stringZaLokalizacijuHiljada+System.Convert.ToString(brojStotina)+System.Convert.ToString(brojDesetica)+System.Convert.ToString(brojJedinica);
		}
	}

	/// <summary>
	/// Has no body, so the call to it in Start has no effect.
	/// </summary>
	public void InicijalizujPodatkePomocneKamere()
	{
	}

	/// <summary>
	/// Fills ten blocks of 18 slots, where block i starts at i*BROJ_ZIVOTINJA_PO_STRANICI. Offsets
	/// 0 to 8 form a 3x3 grid at x -700, -450 and -200. Offsets 9 to 17 form a second grid at x
	/// 190, 440 and 690. Both grids use rows at y 340, 40 and -260, so columns are 250 apart and
	/// rows 300 apart.
	/// </summary>
	public void UzmiPozicijeZivotinja()
	{
		// The arrays must reach index 17 + 9*BROJ_ZIVOTINJA_PO_STRANICI. With
		// BROJ_ZIVOTINJA_PO_STRANICI of 18 the blocks sit back to back and cover slots 0 to 179.
		// With a smaller value, later blocks overwrite the upper slots of earlier ones.
		for(int i=0;i<10;i++) {
			// prva linija zivotinja
			pozicijaZivotinjeX[ 0 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 0 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  340;

			pozicijaZivotinjeX[ 1 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 1 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  340;

			pozicijaZivotinjeX[ 2 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -200;
			pozicijaZivotinjeY[ 2 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  340;

			// druga linija
			pozicijaZivotinjeX[ 3 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 3 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =   40;
			
			pozicijaZivotinjeX[ 4 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 4 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =   40;
			
			pozicijaZivotinjeX[ 5 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -200;
			pozicijaZivotinjeY[ 5 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =   40;

			// treca linija
			pozicijaZivotinjeX[ 6 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -700;
			pozicijaZivotinjeY[ 6 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 7 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -450;
			pozicijaZivotinjeY[ 7 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 8 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -200;
			pozicijaZivotinjeY[ 8 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;

	/// druga strana zivotinja

			// prva linija druge strana zivotinja
			
			pozicijaZivotinjeX[ 9 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 9 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 10 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 10 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			pozicijaZivotinjeX[ 11 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 11 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 340;
			
			// druga linija druge strane zivotinja
			pozicijaZivotinjeX[ 12 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 12 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  40;
			
			pozicijaZivotinjeX[ 13 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 13 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  40;
			
			pozicijaZivotinjeX[ 14 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 14 + i * BROJ_ZIVOTINJA_PO_STRANICI ] =  40;
			
			// treca linija druge strane zivotinja
			
			pozicijaZivotinjeX[ 15 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 190;
			pozicijaZivotinjeY[ 15 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260; 
			pozicijaZivotinjeX[ 16 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 440;
			pozicijaZivotinjeY[ 16 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260;
			
			pozicijaZivotinjeX[ 17 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = 690;
			pozicijaZivotinjeY[ 17 + i * BROJ_ZIVOTINJA_PO_STRANICI ] = -260; 
		}
	}
	
	/// <summary>
	/// Fills name slots 0 to 179 in a fixed order, so imenaZivotinja must hold at least 180
	/// entries.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
		imenaZivotinja[ 0]= "Hooded Butterflyfish";
		imenaZivotinja[ 1]= "White-throated Kingfisher";
		imenaZivotinja[ 2]= "Common Caribean Sea Star";
		imenaZivotinja[ 3]= "Eurasian Hoopoe";
		imenaZivotinja[ 4]= "Painted Turtle";
		imenaZivotinja[ 5]= "Threadfin Butterflyfish";
		imenaZivotinja[ 6]= "Northern Gannet";
		imenaZivotinja[ 7]= "Old World Swallowtail";
		imenaZivotinja[ 8]= "Eurasian Tree Sparrow";
		imenaZivotinja[ 9]= "Tiger Cowrie Seashell";
		imenaZivotinja[10]= "Rainbow Lorikeet";
		imenaZivotinja[11]= "Regal Angelfish";
		imenaZivotinja[12]= "Striped Mud Turtle";
		imenaZivotinja[13]= "Red-whisked Bulbul";
		imenaZivotinja[14]= "Menelaus Blue Morpho";
		imenaZivotinja[15]= "Striped Dolphin";
		imenaZivotinja[16]= "Blue Sea Star";
		imenaZivotinja[17]= "Chestnut-headed Bee-eater";
		imenaZivotinja[18]= "Grey Heron";
		imenaZivotinja[19]= "Foxface Rabbitfish";
		imenaZivotinja[20]= "Wood Turtle";
		imenaZivotinja[21]= "Bluethroat";
		imenaZivotinja[22]= "Friant's Sea Star";
		imenaZivotinja[23]= "Teardrop Butterflyfish";
		imenaZivotinja[24]= "Long-earred Owl";
		imenaZivotinja[25]= "Scarce Swallowtail";
		imenaZivotinja[26]= "Coahuilan Box Turtle";
		imenaZivotinja[27]= "European Robin";
		imenaZivotinja[28]= "Mammoth African Land Snail";
		imenaZivotinja[29]= "Pacific Doublesaddle Butterflyfish";
		imenaZivotinja[30]= "Virginia Rail Bird";
		imenaZivotinja[31]= "Yellow Canary";
		imenaZivotinja[32]= "Powderblue Surgeonfish";
		imenaZivotinja[33]= "Reeves Turtle";
		imenaZivotinja[34]= "Siberian Rubythroat";
		imenaZivotinja[35]= "Estuary Grouper";
		imenaZivotinja[36]= "Blue-eared Kingfisher";
		imenaZivotinja[37]= "Leopard Grouper";
		imenaZivotinja[38]= "Ornate Wood Turtle";
		imenaZivotinja[39]= "Orange-headed Thrush";
		imenaZivotinja[40]= "Blue Whale";
		imenaZivotinja[41]= "Indian Sailfin Tang";
		imenaZivotinja[42]= "Bright Crimson Northern Cardinal";
		imenaZivotinja[43]= "Cushion Sea Star";
		imenaZivotinja[44]= "Orange-barred Sulphur";
		imenaZivotinja[45]= "Mute Swan";
		imenaZivotinja[46]= "Common Snapping Turtle";
		imenaZivotinja[47]= "Brown-spotted Sea Star";
		imenaZivotinja[48]= "Queen Angelfish";
		imenaZivotinja[49]= "Rosy Starling";
		imenaZivotinja[50]= "Bluelined Grouper";
		imenaZivotinja[51]= "European Crested Tit";
		imenaZivotinja[52]= "Short-eared Owl";
		imenaZivotinja[53]= "Parrotfish";
		imenaZivotinja[54]= "Orange-bellied Flowerpecker";
		imenaZivotinja[55]= "Green-banned Urania";
		imenaZivotinja[56]= "Mississippi Map Turtle";
		imenaZivotinja[57]= "Atlantic Auger Seashell";
		imenaZivotinja[58]= "Bat Sea Star";
		imenaZivotinja[59]= "Ruddy Kingfisher";
		imenaZivotinja[60]= "Brambling";
		imenaZivotinja[61]= "Sixbar Grouper";
		imenaZivotinja[62]= "Saddled Butterflyfish";
		imenaZivotinja[63]= "Hawfinch (female)";
		imenaZivotinja[64]= "Three-spot Angelfish";
		imenaZivotinja[65]= "Sandhill Crane";
		imenaZivotinja[66]= "Killer Whale";
		imenaZivotinja[67]= "French Partridge";
		imenaZivotinja[68]= "Bicolor Angelfish";
		imenaZivotinja[69]= "Little Bittern (male)";
		imenaZivotinja[70]= "Musk Turtle";
		imenaZivotinja[71]= "Red Knob Sea Star";
		imenaZivotinja[72]= "Atlantic Puffin";
		imenaZivotinja[73]= "Common Tiger Butterfly";
		imenaZivotinja[74]= "Duskytail Grouper";
		imenaZivotinja[75]= "Snowy-browed Flycatcher";
		imenaZivotinja[76]= "Eastern Box Turtle";
		imenaZivotinja[77]= "Cerith Seashell";
		imenaZivotinja[78]= "Common Myna";
		imenaZivotinja[79]= "French Angelfish";
		imenaZivotinja[80]= "Thorny Sea Star";
		imenaZivotinja[81]= "Red Ear Slider Turtle";
		imenaZivotinja[82]= "Black-naped Monarch";
		imenaZivotinja[83]= "Emperor Angelfish";
		imenaZivotinja[84]= "Yellow Tomtit Bird";
		imenaZivotinja[85]= "Starry Night Cracker";
		imenaZivotinja[86]= "Yellow Weaver";
		imenaZivotinja[87]= "Blue-ringed Angelfish";
		imenaZivotinja[88]= "Red Canary";
		imenaZivotinja[89]= "Yellow Bellied Turtle";
		imenaZivotinja[90]= "Pig-nosed Turtle";
		imenaZivotinja[91]= "Goldfinch";
		imenaZivotinja[92]= "Red Admiral";
		imenaZivotinja[93]= "Blue-and-white Flycatcher";
		imenaZivotinja[94]= "Greasy Grouper";
		imenaZivotinja[95]= "Roman Snail";
		imenaZivotinja[96]= "Whale Shark";
		imenaZivotinja[97]= "Spiny Sea Star";
		imenaZivotinja[98]= "Yellow Tang";
		imenaZivotinja[99]= "Balearica Crane";
		imenaZivotinja[100]= "Orange-flanked Bush-Robin";
		imenaZivotinja[101]= "European Pond Turtle";
		imenaZivotinja[102]= "Blue Jay";
		imenaZivotinja[103]= "Latticed Butterflyfish";
		imenaZivotinja[104]= "Pearl-bordered Fritillary";
		imenaZivotinja[105]= "Eyebrowed Thrush";
		imenaZivotinja[106]= "Angel Wung Seashell";
		imenaZivotinja[107]= "Pink Belly Sideneck Turtle";
		imenaZivotinja[108]= "Indian Redfin Butterflyfish";
		imenaZivotinja[109]= "Keel Billed Toucan";
		imenaZivotinja[110]= "Indian Sea Star";
		imenaZivotinja[111]= "White-rumped Shama";
		imenaZivotinja[112]= "Ornate Box Turtle";
		imenaZivotinja[113]= "Yellowmask Angelfish";
		imenaZivotinja[114]= "Red-faced Liocichla";
		imenaZivotinja[115]= "Scotch Bonnet Seashell";
		imenaZivotinja[116]= "Ultramarine Flycatcher";
		imenaZivotinja[117]= "Spotty Grouper";
		imenaZivotinja[118]= "European Peacock";
		imenaZivotinja[119]= "Silver-eared Mesia";
		imenaZivotinja[120]= "Clown Fish";
		imenaZivotinja[121]= "Banded Kingfisher";
		imenaZivotinja[122]= "lack Breasted Leaf Turtle";
		imenaZivotinja[123]= "Panamic Cushion Sea Star";
		imenaZivotinja[124]= "Barn Owl";
		imenaZivotinja[125]= "Garden Snail";
		imenaZivotinja[126]= "Black-headed Bulbul";
		imenaZivotinja[127]= "Long-beaked Coralfish";
		imenaZivotinja[128]= "Blue Tit";
		imenaZivotinja[129]= "Beaded Prickly Winkle Seashell";
		imenaZivotinja[130]= "Bohemian Waxwing";
		imenaZivotinja[131]= "West African Sideneck Turtle";
		imenaZivotinja[132]= "Cloudy Grouper";
		imenaZivotinja[133]= "Monarch";
		imenaZivotinja[134]= "Bullfinch";
		imenaZivotinja[135]= "Necklace Sea Star";
		imenaZivotinja[136]= "Mounted Blue Marlin";
		imenaZivotinja[137]= "Common Kestrel Falcon";
		imenaZivotinja[138]= "Foureye Butterflyfish";
		imenaZivotinja[139]= "Spotted Turtle";
		imenaZivotinja[140]= "Common Stonechat";
		imenaZivotinja[141]= "Chocolate Chip Sea Star";
		imenaZivotinja[142]= "Mourning Cloak";
		imenaZivotinja[143]= "Cormorant";
		imenaZivotinja[144]= "Crested Goshawk";
		imenaZivotinja[145]= "Eastern Snake Necked Turtle";
		imenaZivotinja[146]= "Rock Beauty Angelfish";
		imenaZivotinja[147]= "Common Kingfisher";
		imenaZivotinja[148]= "Venustus Hap";
		imenaZivotinja[149]= "Red-headed Trogon";
		imenaZivotinja[150]= "Black-spotted Sea Star";
		imenaZivotinja[151]= "Doris Longwing";
		imenaZivotinja[152]= "Carolina Diamondback Terrapin Turtle";
		imenaZivotinja[153]= "Dalmatinian Pelican";
		imenaZivotinja[154]= "Blue-girdled Angelfish";
		imenaZivotinja[155]= "European Bee-eater";
		imenaZivotinja[156]= "Ribbed Cantharus Seashell";
		imenaZivotinja[157]= "Avocet";
		imenaZivotinja[158]= "Southern Festoon";
		imenaZivotinja[159]= "Chestnut-bellied Rockthrush";
		imenaZivotinja[160]= "Pyramid Butterflyfish";
		imenaZivotinja[161]= "Brahminy Starling";
		imenaZivotinja[162]= "White Stork";
		imenaZivotinja[163]= "Horned Sea Star";
		imenaZivotinja[164]= "Raccoon Butterflyfish";
		imenaZivotinja[165]= "Red-backed Shrike";
		imenaZivotinja[166]= "Bog Turtle";
		imenaZivotinja[167]= "Hill Blue Flycatcher";
		imenaZivotinja[168]= "Yellow Spotted Jezebel";
		imenaZivotinja[169]= "Texas Map Turtle";
		imenaZivotinja[170]= "Bluespine Unicornfish";
		imenaZivotinja[171]= "Zebra Finch";
		imenaZivotinja[172]= "Big Headed Turtle";
		imenaZivotinja[173]= "Durian Redstart";
		imenaZivotinja[174]= "Zebra Angelfish";
		imenaZivotinja[175]= "Common Chaffinch (male)";
		imenaZivotinja[176]= "Beluga Whale";
		imenaZivotinja[177]= "Chinese Softshell Turtle";
		imenaZivotinja[178]= "Black-breasted Thrush";
		imenaZivotinja[179]= "Lined Butterflyfish";
	}
}
