/*
 * Builds the level's scene and then animates it each frame. Start fills the position and name
 * tables and then creates the buttons, the album pages, the sparkle pool and the name labels from
 * prefabs, because the album loop reads those positions. It then hides the album and writes the
 * score. Update moves the sparkles around the portal to the hidden background and then hands the
 * album to a PrikazZivotinjaULevelu helper. The sparkle code keeps ten parallel per-star arrays
 * (countdown, age, position, drift, alpha, scale), a shared burst timer and an "any star running"
 * flag, all as fields that carry over between frames. Scores are shown in two steps: first the
 * plain number, then a rewrite with a thousands separator for values above 999.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour, IPrikazZivotinja {

	/// <summary>
	/// Runs the level's own initialisation, then creates from the prefabs what its methods use (the
	/// album pictures go where UzmiPozicijeZivotinja puts them) and hides the albums.
	/// </summary>
	void Start()
	{
		// The tables are filled before anything below reads them; the album loop takes each
		// picture's spot from pozicijaZivotinjaX/Y.
		InicijalizujPodatkePomocneKamere ();
		UzmiPozicijeZivotinja ();
		UzmiImenaZivotinja ();

		// Each button uses the first prefab of its mustra array and a fixed pair of coordinate
		// constants.
		zoomIn = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (ZOOM_IN_KOORDINATA_X, ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		// A second instance of the same zoom prefab, shifted from the first by the
		// POZICIJA_X/Y_KAMERE_ZA_SKRIVENU_POZADINU pair.
		zoomInSkrivenaLokacija = (GameObject)Instantiate (mustraZoomIn [0], new Vector3 (POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_X, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU + ZOOM_IN_KOORDINATA_Y, 0), Quaternion.identity);
		backToMainMenu = (GameObject)Instantiate (mustraBackToMainMenu [0], new Vector3 (BACK_TO_MAIN_MENU_KOORDINATA_X, BACK_TO_MAIN_MENU_KOORDINATA_Y, 0), Quaternion.identity);
		albumZivotinja = (GameObject)Instantiate (mustraAlbumZivotinja [0], new Vector3 (ALBUM_ZIVOTINJA_KOORDINATA_X, ALBUM_ZIVOTINJA_KOORDINATA_Y, 0), Quaternion.identity);

		// The sparkle pool is created once at the portal's current spot and left hidden; the
		// animation only moves, shows and hides these objects and never creates new ones. Its
		// loops always index ten stars, so this count and every pp array must cover at least ten
		// entries.
		for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++) 
		{
			ppZvezdiceZaPortDoSkrivenePozadine [i] = (GameObject)Instantiate (mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3 (aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
			ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (false);
		}

		// The album backdrop is placed at the fixed point (15, 0, 0) rather than from a constant.
		podlogaZaPrikazZivotinja = (GameObject)Instantiate (mustraPodlogaZaPrikazZivotinja, new Vector3 (15, 0, 0), Quaternion.identity);
		zivotinjeStrelicaPrevious = (GameObject)Instantiate (mustraZivotinjeStrelicaPrevious [0], new Vector3 (ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeStrelicaNext = (GameObject)Instantiate (mustraZivotinjeStrelicaNext [0], new Vector3 (ZIVOTINJE_STRELICA_NEXT_POZICIJA_X, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y, 0), Quaternion.identity);
		zivotinjeBack = (GameObject)Instantiate (mustraZivotinjeBack [0], new Vector3 (ZIVOTINJE_BACK_POZICIJA_X, ZIVOTINJE_BACK_POZICIJA_Y, 0), Quaternion.identity);

		// Each animal gets a picture and a silhouette at the same spot, both taken from per-animal
		// prefab arrays with the same index i.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
		{
			zivotinjeAlbum [i] = (GameObject)Instantiate (mustraZivotinjeAlbum [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
			zivotinjeAlbumSilueta [i] = (GameObject)Instantiate (mustraZivotinjeAlbumSilueta [i], new Vector3 (pozicijaZivotinjeX [i], pozicijaZivotinjeY [i], 0), Quaternion.identity);
		}

		// Only one page's worth of labels is positioned, offset by POMERAJ_IMENA_ZIVOTINJE_X/Y
		// from the first page's slots. Every page reuses the same slot layout, so these labels
		// line up with any page.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) 
		{
			ispisImenaZivotinja [i].transform.localPosition = new Vector3 (pozicijaZivotinjeX [i] + POMERAJ_IMENA_ZIVOTINJE_X, pozicijaZivotinjeY [i] + POMERAJ_IMENA_ZIVOTINJE_Y, 0);
		}

		// The album is hidden only after all its parts exist, so the level opens with it closed.
		MapaDeaktivirajPrikazZivotinja ();

		// LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
		textScore.text = System.Convert.ToString (currentPlayerBrojPoena);
		LokalizujPrikazTextScore (currentPlayerBrojPoena);
	}

	/// <summary>
	/// One helper serves the whole level; Update passes it this object and the album every frame.
	/// </summary>
	private PrikazZivotinjaULevelu prikazZivotinja = new PrikazZivotinjaULevelu();

	/// <summary>
	/// Runs the sparkles, and the animals album through PrikazZivotinjaULevelu.
	/// </summary>
	void Update()
	{
		// The sparkles are advanced before the album helper runs in each frame.
		AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis();
		prikazZivotinja.Update(this, albumZivotinja);
	}

	/// <summary>
	/// Whether the hidden background may still hold an item to find. The level counts only the
	/// items found, not where, so this holds until every item sought is found.
	/// </summary>
	bool PostojiSkriveniPredmetUSkrivenojPozadini ()
	{
		return brojNadjenihPredmetaUOvomLevelu < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE;
	}


	/// <summary>
	/// Drives the sparkle bursts around the portal at aktuelnaPozicijaX/YPortaDoSkrivenePozadine,
	/// whatever the mouse is doing. It runs once per frame from Update and keeps all of its state
	/// in the pp fields between calls.
	/// </summary>
	public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis ()
	{

		float deltaTime = Time.deltaTime;

		// The burst timer advances only while an item is still unfound, so no new burst starts
		// once all items are found. Stars already in flight still finish, because the animation
		// block below does not check this.
		if (PostojiSkriveniPredmetUSkrivenojPozadini()) 
		{
			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine += deltaTime;
		}




		// A burst starts after more than 20 seconds of accumulated time. Star 0 is set up at once
		// with alpha 0, and the countdowns written at the end of this block launch the rest.
		if (ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine > 20.0f) 
		{
			// ppProtekloVremeOdPocetkaPrethodnogPrikazivanja se postavlja na nulu da bi odbrojavanje do
			// narednog pokretanja zvezdica pocelo iznova

			ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0.0f;
			ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;

			// Pokrecu se zvezdice na pocetnim koordinatama

			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;
			ppVremeAnimiranjaZvezdiceSkrivenePozadine [0] = 0.0f;

			// The start point is a random spot within ±5 units of the portal on each axis. For
			// example, a portal at (100, 40) with rolls of 3 and -2 gives (103, 38).
			ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
			ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);

			// Each star keeps a base and an enlarged coordinate pair. At exactly zoom 1, the
			// position is the base and the enlarged pair is twice it. At any other zoom, the
			// position is the enlarged pair and the base is half its offset from the background
			// centre. For example, a zoomed position of 300 with a centre of 100 gives a base of
			// 100.
			if (vrednostZumiranja == 1.0f) 
			{
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
			}
			else 
			{
				float focusScreenSpaceCenterX = pozadinaCentarXOsa;
				float focusScreenSpaceCenterY = pozadinaCentarYOsa;

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] ;
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0];

				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0] - focusScreenSpaceCenterX);
				PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0] - focusScreenSpaceCenterY);

			}



			// Drift is drawn in [-2, 2] per axis and scale between the MIN and MAX constants. The
			// drawn scale is multiplied by vrednostZumiranja only when applied to the object.
			ppPomerajXZvezdiceSkrivenePozadine [0] = Random.Range (-2.0f, 2.0f);
			ppPomerajYZvezdiceSkrivenePozadine [0] = Random.Range (-2.0f, 2.0f);
			ppAlphaZvezdiceSkrivenePozadine [0] = 0.0f;
			ppScaleZvezdiceSkrivenePozadine [0] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);
			ppAnimiranjeUTokuZvezdiceSkrivenePozadine [0] = true;

			ppZvezdiceZaPortDoSkrivenePozadine [0].SetActive (true);
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [0], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [0], 0.0f);
			ppZvezdiceZaPortDoSkrivenePozadine [0].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine [0]);
			// Scale is recomputed from vrednostZumiranja on every frame below, so zoom changes
			// also apply to stars already in flight.
			ppZvezdiceZaPortDoSkrivenePozadine [0].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [0], 1.0f);


			// Schedules the ten stars so that star i waits i × 10 ×
			// PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds. Star 0's countdown is 0, so the start
			// loop below launches it again in this same call, this time fully opaque.
			for (int i = 0; i < 10; i++) 
			{
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = - (float) i * 10 * PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
			}
		}





		// This block runs while the flag is set, either by a burst in this call or carried over
		// from the previous frame.
		if (ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine) 
		{
			// Proverava se da li je potrebno pokrenuti neku od zvezdica koja treba da se pokrene

			for (int i = 0; i < 10; i++) 
			{
				// Each countdown rises by this frame's time. On the first frame it goes above
				// zero, the star is initialised again from scratch.
				ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] += deltaTime;

				if (ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] > 0.0f) 
				{
					// Kreiranje zvezdice kao i postavljanje njenog inicijalnog stanja

					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppVremeAnimiranjaZvezdiceSkrivenePozadine [i] = 0.0f;

					// This is the same setup as star 0 at the burst, except the star starts with
					// alpha 1.
					ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaXPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);
					ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] = aktuelnaPozicijaYPortaDoSkrivenePozadine + Random.Range (-5.0f, 5.0f);

					if (vrednostZumiranja == 1.0f) 
					{
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = 2.0f * PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
					}
					else 
					{
						float focusScreenSpaceCenterX = pozadinaCentarXOsa;
						float focusScreenSpaceCenterY = pozadinaCentarYOsa;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i] = ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i] = ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i];

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i] = 0.5f * (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i] - focusScreenSpaceCenterX);
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i] = 0.5f * (ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i] - focusScreenSpaceCenterY);

					}

					ppPomerajXZvezdiceSkrivenePozadine [i] = Random.Range (-2.0f, 2.0f);
					ppPomerajYZvezdiceSkrivenePozadine [i] = Random.Range (-2.0f, 2.0f);
					ppAlphaZvezdiceSkrivenePozadine [i] = 1.0f;
					ppScaleZvezdiceSkrivenePozadine [i] = Random.Range (MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

					ppAnimiranjeUTokuZvezdiceSkrivenePozadine [i] = true;
					ppZvezdiceZaPortDoSkrivenePozadine [i].SetActive (true);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [i], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [i], 0.0f);
					ppZvezdiceZaPortDoSkrivenePozadine [i].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine [i]);
					ppZvezdiceZaPortDoSkrivenePozadine [i].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [i], 1.0f);

					// A countdown of -1000 keeps this star from restarting on later frames; only a
					// later burst's schedule brings its countdown back near zero.
					ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [i] = -1000.0f;
				}
			}

			// Advances every star in flight. A star lives for 1.5 seconds of accumulated frame
			// time.
			for (int j = 0; j < 10; j++) 
			{
				if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [j]) 
				{
					// Azuriranje zvezdica koje su trenutno u animaciji

					ppVremeAnimiranjaZvezdiceSkrivenePozadine [j] += deltaTime;

					// At the end of its life a star's values are zeroed and its object hidden. Its
					// countdown is set to LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X, which the
					// start loop compares with zero on the next frame.
					if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [j] > 1.5f) 
					{
						// Zvezdica je dostigla kraj putanje i treba da se resetuju njene vrednosti

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] = 0.0f;

						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] = 0.0f;
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] = 0.0f;

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [j] = 0.0f;
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [j] = 0.0f;

						ppPomerajXZvezdiceSkrivenePozadine [j] = 0.0f;
						ppPomerajYZvezdiceSkrivenePozadine [j] = 0.0f;

						ppVremeAnimiranjaZvezdiceSkrivenePozadine [j] = 0.0f;
						ppAlphaZvezdiceSkrivenePozadine [j] = 0.0f;
						ppScaleZvezdiceSkrivenePozadine [j] = 0.0f;

						ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine [j] = LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
						ppAnimiranjeUTokuZvezdiceSkrivenePozadine [j] = false;

						ppZvezdiceZaPortDoSkrivenePozadine [j].SetActive (false);


						continue;	// prelazi se na obradu naredne zvezdice
					}
					else 
					{
						// Zvezdica je i dalje u animaciji, a sledeci korak animacije se odvija u ovom delu programa

						float multiplier = Time.deltaTime * 30.0f;

						// Movement is scaled by 30 × frame time, so speed does not depend on frame
						// rate. For example, drift 1.0 at 60 fps gives a multiplier of 0.5, which
						// is 0.5 units per frame or 30 units per second. The enlarged pair moves
						// twice as far as the base pair, keeping their 2:1 displacement.
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[j] += multiplier * ppPomerajXZvezdiceSkrivenePozadine [j];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[j] += multiplier * ppPomerajYZvezdiceSkrivenePozadine [j];


						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[j] += 2.0f * multiplier * ppPomerajXZvezdiceSkrivenePozadine [j];
						PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[j] += 2.0f * multiplier * ppPomerajYZvezdiceSkrivenePozadine [j];

						ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [j] += multiplier * ppPomerajXZvezdiceSkrivenePozadine [j];
						ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [j] += multiplier * ppPomerajYZvezdiceSkrivenePozadine [j];

						// Alpha rises at 5 × age and is clamped to full from 0.2 s. It holds until
						// 1.0 s and then falls linearly to 0 at 1.5 s. For example, at age 1.25 it
						// is 1 − 0.25 / 0.5 = 0.5.
						if (ppVremeAnimiranjaZvezdiceSkrivenePozadine [j] <= 1.0f) 
						{
							ppAlphaZvezdiceSkrivenePozadine [j] = 5.0f * ppVremeAnimiranjaZvezdiceSkrivenePozadine [j];

							if (ppAlphaZvezdiceSkrivenePozadine [j] > 1.0f)
								ppAlphaZvezdiceSkrivenePozadine [j] = 1.0f;
						}
						else 
						{
							ppAlphaZvezdiceSkrivenePozadine [j] = 1.0f - (ppVremeAnimiranjaZvezdiceSkrivenePozadine [j] - 1.0f) / 0.5f;
						}

						// The object's position, colour and zoom-scaled size are written from the
						// updated values on every frame of the star's life.
						ppZvezdiceZaPortDoSkrivenePozadine [j].transform.localPosition = new Vector3 (ppTrenutnaPozicijaXZvezdiceSkrivenePozadine [j], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine [j], 0.0f);
						ppZvezdiceZaPortDoSkrivenePozadine [j].GetComponent<Renderer> ().material.color = new Color (1.0f, 1.0f, 1.0f, ppAlphaZvezdiceSkrivenePozadine [j]);
						ppZvezdiceZaPortDoSkrivenePozadine [j].transform.localScale = new Vector3 (vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [j], vrednostZumiranja * ppScaleZvezdiceSkrivenePozadine [j], 1.0f);
					}
				}
			}

		}




		// The flag is rebuilt from the per-star states, so the block above keeps running only
		// while some star is animating. If the gap between two star starts is longer than a star's
		// 1.5 s life, the flag is false in between and the pending countdowns stop advancing until
		// the next burst.
		ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

		for (int j = 0; j < 10; j++) 
		{
			if (ppAnimiranjeUTokuZvezdiceSkrivenePozadine [j]) 
			{
				ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = true;
			}
		}


	}


	/// <summary>
	/// Rewrites textScore only for scores above 999. The quotient by
	/// MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED goes before stringZaLokalizacijuHiljada and the
	/// remainder after it. Scores of 999 or less, including negative ones, leave the text as it is.
	/// </summary>
	public void LokalizujPrikazTextScore(int brojPoena)
	{
			
			if (brojPoena > 999) 
			{
				int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;				
				brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

				// The remainder is split into hundreds, tens and units, each converted on its own
				// so inner zeros stay. For example, a remainder of 45 gives 0, 4 and 5, written as
				// "045".
				int stotine = brojPoena / 100;
				brojPoena = brojPoena % 100;

				int desetine = brojPoena / 10;
				brojPoena = brojPoena % 10;

				int jedinice = brojPoena;
				
				textScore.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetine) + System.Convert.ToString(jedinice) ;
			}

	}

	/// <summary>
	/// Uses the same digit split as LokalizujPrikazTextScore but writes textLevelCompletedPoints.
	/// For 999 or less that text is left untouched, so a caller must already have written the plain
	/// number there.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena)
	{
		
		if (brojPoena > 999) 
		{
			int hiljade = brojPoena / MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;
			brojPoena = brojPoena % MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED;

			int stotine = brojPoena / 100;
			brojPoena = brojPoena % 100;

			int desetine = brojPoena / 10;
			brojPoena = brojPoena % 10;

			int jedinice = brojPoena;

			textLevelCompletedPoints.text = System.Convert.ToString(hiljade) + stringZaLokalizacijuHiljada + System.Convert.ToString(stotine) + System.Convert.ToString(desetine) + System.Convert.ToString(jedinice) ;
		}

	}

	public void InicijalizujPodatkePomocneKamere()
	{

	}


	/// <summary>
	/// Gives every album slot its screen spot, page by page, and Start reads these values when
	/// placing pictures, silhouettes and name labels.
	/// </summary>
	public void UzmiPozicijeZivotinja ()
	{
		// Ten pages are written, with page i's slot k at index k + i × BROJ_ZIVOTINJA_PO_STRANICI
		// and eighteen assignments per page. For example, i = 2 and slot 4 write index 4 + 2 ×
		// BROJ_ZIVOTINJA_PO_STRANICI with the spot (-450, 40). Both arrays must be long enough for
		// the last page's highest index.
		for (int i = 0; i < 10; i++) 
		{
			// Slots 0 to 8 form the left 3 × 3 grid. Its columns are at x = -700, -450 and -200
			// (250 apart) and its rows at y = 340, 40 and -260 (300 apart).
			pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
			pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;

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


			// The slots from here on form the right grid, which has the same rows and spacing but
			// columns at x = 190, 440 and 690.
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

			// This slot's index is written with UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, so changing
			// that constant changes which entry gets the bottom-left spot of the right grid.
			pozicijaZivotinjeX[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
			pozicijaZivotinjeY[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
			pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;

			pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
			pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
		}
	}

	/// <summary>
	/// Fills the display-name table by animal index with English text written in code. A few
	/// entries use constants such as UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE or
	/// BROJ_ZIVOTINJA_PO_STRANICI as their index, so changing one of those constants moves that
	/// name or overwrites another.
	/// </summary>
	public void UzmiImenaZivotinja()
	{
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
			// This entry's index is UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE, the same constant that
			// indexes one slot in UzmiPozicijeZivotinja.
			imenaZivotinja [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Striped Dolphin";
			imenaZivotinja [16] = "Blue Sea Star";
			imenaZivotinja [17] = "Chestnut-headed Bee-eater";
			// This entry's index comes from BROJ_ZIVOTINJA_PO_STRANICI, the page size used by the
			// position layout.
			imenaZivotinja [BROJ_ZIVOTINJA_PO_STRANICI] = "Grey Heron";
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
			// This entry's index is TIME_TEXT_POMERAJ_X.
			imenaZivotinja [TIME_TEXT_POMERAJ_X] = "Indian Sea Star";
			imenaZivotinja [111] = "White-rumped Shama";
			imenaZivotinja [112] = "Ornate Box Turtle";
			imenaZivotinja [113] = "Yellowmask Angelfish";
			imenaZivotinja [114] = "Red-faced Liocichla";
			imenaZivotinja [115] = "Scotch Bonnet Seashell";
			imenaZivotinja [116] = "Ultramarine Flycatcher";
			imenaZivotinja [117] = "Spotty Grouper";
			imenaZivotinja [118] = "European Peacock";
			imenaZivotinja [119] = "Silver-eared Mesia";
			// This entry's index is UKUPAN_BROJ_NIVOA.
			imenaZivotinja [UKUPAN_BROJ_NIVOA] = "Clown Fish";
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
			// The highest index written is 179, so imenaZivotinja must hold at least 180 entries.
			imenaZivotinja [177] = "Chinese Softshell Turtle";
			imenaZivotinja [178] = "Black-breasted Thrush";
			imenaZivotinja [179] = "Lined Butterflyfish";
		}
	}
}
