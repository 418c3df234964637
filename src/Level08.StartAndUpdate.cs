/*
 * Drives a sparkle effect around the port to the hidden background, and also fills some of the
 * level's display data. Start creates a pool of sparkle objects at the port and writes the score.
 * Every frame, Update calls the animation method. That method counts time only while an item sits
 * in the hidden background, and after every 20 seconds of such time it launches a burst of up to
 * ten sparkles, one after another. Each sparkle's state lives in parallel arrays indexed 0 to 9,
 * which the launch step, the per-frame step and the reset step all share. A sparkle's plain,
 * enlarged and on-screen coordinates are kept in step according to the zoom value, while the other
 * methods format point totals with a thousands separator and fill fixed tables of grid positions
 * and names.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
    /// <summary>
    /// Runs the level's own initialisation, then creates from the prefab what its methods use: the sparkles
    /// of the port to the hidden background, hidden until a burst.
    /// </summary>
    void Start()
    {
        InicijalizujPodatkePomocneKamere();
        PreuzmiPocetnePozicijePredmeta();

        // Every sparkle starts at the port's current position. The animation code below indexes
        // the pool from 0 to 9, so PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO and every pp array must cover
        // at least ten entries.
        for (int i = 0; i < PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO; i++)
        {
            ppZvezdiceZaPortDoSkrivenePozadine[i] = (GameObject)Instantiate(mustraZvezdiceZaPortDoSkrivenePozadine, new Vector3(aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine, 0), Quaternion.identity);
            // Each instance is hidden at once, so nothing shows until a burst activates it.
            ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
        }

        // LokalizujPrikazTextScore rewrites only scores above 999, so the plain number is written first.
        textScore.text = Convert.ToString(currentPlayerBrojPoena);
        LokalizujPrikazTextScore(currentPlayerBrojPoena);
    }

    /// <summary>
    /// Called once per frame by Unity, so all sparkle timing advances by the deltaTime of these
    /// calls.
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
        // Scans the first UKUPAN_BROJ_PREDMETA entries and returns at the first 1 it finds. If
        // there are no entries, or none holds 1, the result is false.
        for (int i = 0; i < UKUPAN_BROJ_PREDMETA; i++)
            if (gdeSeNalaziPredmet[i] == 1)
                return true;
        return false;
    }

    public void AnimirajZvezdiceSkrivenePozadinePovremenoBezObziraGdeJeMis()
    {
        // A single deltaTime read feeds the burst counter, the launch delays and the life timers,
        // so all of them advance by the same amount in this call.
        float odMinulogFrejma=Time.deltaTime;

        // The 20-second counter advances only while an item is in the hidden background. When none
        // is left, the counter holds its value, so bursts pause and then resume from that count
        // once an item returns.
        if (PostojiSkriveniPredmetUSkrivenojPozadini())
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine+=odMinulogFrejma;

        // Once more than 20 s of such time has passed, the counter restarts at 0 and star 0 is set
        // up at once. Its position is the port plus a random offset of up to 5 units on each axis,
        // so a port at (100, 40) can give (103.2, 36.8).
        if(ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine>20f)
        {
            ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine=0f;

            ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;
            ppVremeAnimiranjaZvezdiceSkrivenePozadine[0]=0f;
            ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaXPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);
            ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]=aktuelnaPozicijaYPortaDoSkrivenePozadine+UnityEngine.Random.Range(-5f,5f);

            // This is an exact float test, so any zoom other than exactly 1 takes the second
            // branch. At zoom 1 the on-screen position is the plain coordinate and the enlarged
            // one is twice it, so 120 gives 240. At any other zoom the on-screen position is the
            // enlarged coordinate, and the plain one is half its offset from the background
            // centre, so 300 with a centre of 100 gives 100.
            if(vrednostZumiranja==1f)
            {
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0];
            }
            else
            {
                float pomocnaX=pozadinaCentarXOsa;
                float pomocnaY=pozadinaCentarYOsa;

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[0]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0];
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[0]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0];

                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[0]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0]-pomocnaX);
                PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[0]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0]-pomocnaY);
            }

            // Drift on each axis is random from -2 to 2. Scaled by 30*deltaTime in the life loop,
            // it moves a star at up to 60 units a second per axis.
            ppPomerajXZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,2f);
            ppPomerajYZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(-2f,2f);

            ppAlphaZvezdiceSkrivenePozadine[0]=0f;
            ppScaleZvezdiceSkrivenePozadine[0]=UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

            ppAnimiranjeUTokuZvezdiceSkrivenePozadine[0]=true;

            ppZvezdiceZaPortDoSkrivenePozadine[0].SetActive(true);
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[0],
                                                                                      ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[0],0f);
            ppZvezdiceZaPortDoSkrivenePozadine[0].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ppAlphaZvezdiceSkrivenePozadine[0]);
            // The rendered scale is the random base scale times the zoom, so 0.8 at zoom 2 gives
            // 1.6. The base stays stored, so every later frame can reapply the current zoom.
            ppZvezdiceZaPortDoSkrivenePozadine[0].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],
                                                                                   vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[0],1f);

            // Star i waits i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE seconds, so with a wait of
            // 0.05, star 3 starts at 1.5 s. Star 0's delay becomes 0 here. The launch loop below
            // therefore finds it above zero after adding deltaTime in this same call, and sets
            // star 0 up again with fresh random values.
            for(int i=0;i<10;i++) ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-i*10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE;
        }


        // The launch and life loops run only while this flag is set, and the flag is rebuilt from
        // the per-star flags at the end of each call. Launches therefore go on only while some
        // star is alive. For all ten stars to appear, the spacing of
        // 10*PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE must stay under the 1.5 s a star lives.
        if(ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine)
        {
            for(int i=0;i<10;i++)
            {
                ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]+=odMinulogFrejma;

                // A delay above zero means this star's turn has come. It then gets a fresh random
                // position, drift and scale, set up the same way as star 0 at the burst, including
                // the zoom branch for its coordinates.
                if(ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]>0f)
                {
                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]=0f;
                    ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaXPortaDoSkrivenePozadine
                                                                   +UnityEngine.Random.Range(-5f,5f);
                    ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]=aktuelnaPozicijaYPortaDoSkrivenePozadine
                                                                   +UnityEngine.Random.Range(-5f,5f);

                    if(vrednostZumiranja==1f)
                    {
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=2*PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i];
                    }
                    else
                    {
                        float pomocnaX=pozadinaCentarXOsa;
                        float pomocnaY=pozadinaCentarYOsa;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i];

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=0.5f*(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]-pomocnaX);
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=0.5f*(ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]-pomocnaY);
                    }

                    ppPomerajXZvezdiceSkrivenePozadine[i]=UnityEngine.Random.Range(-2f,2f);
                    ppPomerajYZvezdiceSkrivenePozadine[i]=UnityEngine.Random.Range(-2f,2f);

                    // This full alpha lasts only until the life loop below, which in this same
                    // call replaces it with 5 times the elapsed time.
                    ppAlphaZvezdiceSkrivenePozadine[i]=1f;
                    ppScaleZvezdiceSkrivenePozadine[i]=UnityEngine.Random.Range(MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE,MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE);

                    ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=true;

                    ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(true);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                                                                              ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i],0f);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,ppAlphaZvezdiceSkrivenePozadine[i]);
                    ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],
                                                                                           vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1f);

                    // Parking the delay at -1000 keeps this star from relaunching while the burst
                    // goes on, because 1000 s of added time would be needed to pass zero again.
                    ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=-1000f;
                }
            }


            for(int i=0;i<10;i++)
            {
                if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                {
                    ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]+=odMinulogFrejma;

                    // A star lives 1.5 s. After that, every field of the star is zeroed and its
                    // object hidden, ready for the next burst.
                    if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]>1.5f)
                    {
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
                        // The next burst overwrites this delay together with the other nine.
                        ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine[i]=LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X;
                        ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i]=false;
                        ppZvezdiceZaPortDoSkrivenePozadine[i].SetActive(false);
                    }
                    else
                    {
                        // Movement uses a step of 30*deltaTime. At 60 frames a second the step is
                        // 0.5, so a drift of 2 moves a star 1 unit per frame.
                        float odMinulogFrejma1=30*Time.deltaTime;

                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]=PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X[i]+
                                                                                    odMinulogFrejma1*ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]=PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y[i]+
                                                                                    odMinulogFrejma1*ppPomerajYZvezdiceSkrivenePozadine[i];

                        // The enlarged coordinate moves twice as far as the plain one, which keeps
                        // the factor of 2 that launch sets between them at zoom 1.
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]=PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X[i]+
                                                                                            2*odMinulogFrejma1*ppPomerajXZvezdiceSkrivenePozadine[i];
                        PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]=PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y[i]+
                                                                                            2*odMinulogFrejma1*ppPomerajYZvezdiceSkrivenePozadine[i];

                        ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i]+=odMinulogFrejma1*ppPomerajXZvezdiceSkrivenePozadine[i];
                        ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]+=odMinulogFrejma1*ppPomerajYZvezdiceSkrivenePozadine[i];

                        // Alpha rises at 5 per second to full at 0.2 s, holds at 1 until 1 s, then
                        // falls linearly to 0 at 1.5 s. For example, both 0.1 s and 1.25 s give an
                        // alpha of 0.5.
                        if(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]<=1f)
                        {
                            ppAlphaZvezdiceSkrivenePozadine[i]=5*ppVremeAnimiranjaZvezdiceSkrivenePozadine[i];

                            if(ppAlphaZvezdiceSkrivenePozadine[i]>1f)
                                ppAlphaZvezdiceSkrivenePozadine[i]=1f;
                        }
                        else
                            ppAlphaZvezdiceSkrivenePozadine[i]=1f-(ppVremeAnimiranjaZvezdiceSkrivenePozadine[i]-1f)/0.5f;

                        // Position, colour and scale are pushed to the object on every frame. The
                        // colour is white in every case here, and only its alpha changes.
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localPosition=new Vector3(ppTrenutnaPozicijaXZvezdiceSkrivenePozadine[i],
                                                                                                  ppTrenutnaPozicijaYZvezdiceSkrivenePozadine[i]
                                                                                                                                    ,0f);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].GetComponent<Renderer>().material.color=new Color(1f,1f,1f,
                                                                                                                ppAlphaZvezdiceSkrivenePozadine[i]);
                        ppZvezdiceZaPortDoSkrivenePozadine[i].transform.localScale=new Vector3(vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],
                                                                                               vrednostZumiranja*ppScaleZvezdiceSkrivenePozadine[i],1f);
                    }
                }
            }
        }

        // The flag is cleared and rebuilt from the per-star flags on every call, so it stays set
        // exactly while at least one star is animating.
        ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=false;

        for(int i=0;i<10;i++)
            if(ppAnimiranjeUTokuZvezdiceSkrivenePozadine[i])
                ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine=true;
    }

    /// <summary>
    /// Only totals above 999 are rewritten, so for smaller totals and for negatives the caller must
    /// already have put the plain number in textScore. The total is split into thousands plus the
    /// last three digits, each digit written out so leading zeros stay. For example, 12045 becomes
    /// 12, the separator, then 045, and 1005 gives 1, the separator, then 005. Totals of a million
    /// or more get no second separator, so 1234567 gives 1234, the separator, then 567.
    /// </summary>
    public void LokalizujPrikazTextScore(int brojPoena){

		if(brojPoena>999){

			int hiljade=brojPoena/1000;
			brojPoena=brojPoena%1000;
			int stotine=brojPoena/100;
			brojPoena=brojPoena%100;
			int desetice=brojPoena/10;
			brojPoena=brojPoena%10;
			int jedinice=brojPoena;

			textScore.text=Convert.ToString(hiljade)+stringZaLokalizacijuHiljada+Convert.ToString(stotine)+Convert.ToString(desetice)+Convert.ToString(jedinice);
		}
	}	// LokalizujPrikazTextScore

	/// <summary>
	/// Uses the same split as LokalizujPrikazTextScore but writes to textLevelCompletedPoints.
	/// Totals up to 999 leave that text as it was, so it must already hold the plain number.
	/// </summary>
	public void LokalizujPrikazTextLevelCompleted(int brojPoena){

		if(brojPoena>999){

			int hiljade=brojPoena/1000;
			brojPoena=brojPoena%1000;
			int stotine=brojPoena/100;
			brojPoena=brojPoena%100;
			int desetice=brojPoena/10;
			brojPoena=brojPoena%10;
			int jedinice=brojPoena;

			textLevelCompletedPoints.text=Convert.ToString(hiljade)+stringZaLokalizacijuHiljada+Convert.ToString(stotine)+Convert.ToString(desetice)+Convert.ToString(jedinice);
		}
	}	// LokalizujPrikazTextLevelCompleted

    public void InicijalizujPodatkePomocneKamere()
	{
    }	//	InicijalizujPodatkePomocneKamere

    /// <summary>
    /// For each of ten pages j, slot k lands at index j*BROJ_ZIVOTINJA_PO_STRANICI+k and gets the
    /// same coordinates on every page. With a stride of 18, for example, page 2 slot 4 is index 40.
    /// The slots form two three-by-three grids, each filled row by row with rows at y 340, 40 and
    /// -260. The left grid sits at x -700, -450 and -200, and the right grid at 190, 440 and 690.
    /// </summary>
    public void UzmiPozicijeZivotinja(){

		// The last page writes up to index 9*BROJ_ZIVOTINJA_PO_STRANICI+17, so both arrays need at
		// least one more entry than that, which is 180 with a stride of 18. A stride under 18
		// would make pages share indices, and later pages would then overwrite the last slots of
		// earlier ones.
		for(int j=0;j<10;j++){
			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+0]=-700;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+0]=340;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+1]=-450;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+1]=340;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+2]=-200;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+2]=340;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+3]=-700;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+3]=40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+4]=-450;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+4]=40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+5]=-200;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+5]=40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+6]=-700;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+6]=-260;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+7]=-450;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+7]=-260;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+8]=-200;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+8]=-260;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+9]=190;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+9]=340;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+10]=440;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+10]=340;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+11]=690;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+11]=340;

            pozicijaZivotinjeX[j * BROJ_ZIVOTINJA_PO_STRANICI + 12] = 190;
            pozicijaZivotinjeY[j * BROJ_ZIVOTINJA_PO_STRANICI + 12] = 40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+13]=440;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+13]=40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+14]=690;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+14]=40;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE]=190;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE]=-260;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+16]=440;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+16]=-260;

			pozicijaZivotinjeX[j*BROJ_ZIVOTINJA_PO_STRANICI+17]=690;
			pozicijaZivotinjeY[j*BROJ_ZIVOTINJA_PO_STRANICI+17]=-260;
		}


		
	}	// UzmiPozicijeZivotinja

	/// <summary>
	/// Fills indices 0 to 179 in order with fixed display names, so imenaZivotinja needs at least
	/// 180 entries. That matches the count of position slots UzmiPozicijeZivotinja fills when its
	/// stride is 18.
	/// </summary>
	public void UzmiImenaZivotinja(){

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
		// Index 179 is the last one written, and any entry past it keeps whatever the array held
		// before.
		imenaZivotinja[179]="Lined Butterflyfish";
    }
}
