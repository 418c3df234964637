/*
 * Fills the level's per-object tables for the hidden items, three hearts, three anchors and the
 * port to the hidden background. For each object it sets a base position, a doubled "enlarged"
 * position and a current position that starts at the base. It then derives where each score popup
 * starts and how long it flies toward the point (-887, 491), and copies those starts into blocks
 * of star slots. Every derived table reads the base tables set earlier in the same method, so the
 * assignments must keep their order.
 */
using UnityEngine;

public partial class Level01 : MonoBehaviour 
{
	/// <summary>
	/// Holds no branching: it writes fixed data, then runs loops over fixed ranges (0–29, 30–39,
	/// 0–39, 0–2). It assumes every target array is already allocated at least that large: 40 for
	/// item tables, 3 for heart and anchor tables, 4000 for item star slots and 600 for each heart
	/// and anchor star table.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
		// Each row fills one slot across five parallel arrays: display name, points awarded, base
		// X, base Y and a location flag. Point values used here are 100, 150 or 250. Every row in
		// this first block sets the flag to 0.
		imenaSvihPredmeta[0] = "Ladder"; brojPoenaPredmeta[0] = 150; PREDMET_KOORDINATA_X[0] = 635.5f; PREDMET_KOORDINATA_Y[0] = -142; gdeSeNalaziPredmet[0] = 0;
		imenaSvihPredmeta[1] = "Chocolate Bar"; brojPoenaPredmeta[1] = 250; PREDMET_KOORDINATA_X[1] = 295.5f; PREDMET_KOORDINATA_Y[1] = -131; gdeSeNalaziPredmet[1] = 0;
		imenaSvihPredmeta[2] = "Coffee Bean"; brojPoenaPredmeta[2] = 250; PREDMET_KOORDINATA_X[2] = 929; PREDMET_KOORDINATA_Y[2] = 300; gdeSeNalaziPredmet[2] = 0;
		imenaSvihPredmeta[3] = "Axe"; brojPoenaPredmeta[3] = 150; PREDMET_KOORDINATA_X[3] = -156; PREDMET_KOORDINATA_Y[3] = -58; gdeSeNalaziPredmet[3] = 0;
		imenaSvihPredmeta[4] = "Lipstick"; brojPoenaPredmeta[4] = 100; PREDMET_KOORDINATA_X[4] = -782; PREDMET_KOORDINATA_Y[4] = -67.5f; gdeSeNalaziPredmet[4] = 0;
		imenaSvihPredmeta[5] = "Grape"; brojPoenaPredmeta[5] = 150; PREDMET_KOORDINATA_X[5] = -846; PREDMET_KOORDINATA_Y[5] = 25; gdeSeNalaziPredmet[5] = 0;
		imenaSvihPredmeta[6] = "Life Buoy Ring"; brojPoenaPredmeta[6] = 100; PREDMET_KOORDINATA_X[6] = -463.5f; PREDMET_KOORDINATA_Y[6] = -265; gdeSeNalaziPredmet[6] = 0;
		imenaSvihPredmeta[7] = "Razor Blade"; brojPoenaPredmeta[7] = 150; PREDMET_KOORDINATA_X[7] = 527; PREDMET_KOORDINATA_Y[7] = 207; gdeSeNalaziPredmet[7] = 0;
		imenaSvihPredmeta[8] = "Belt"; brojPoenaPredmeta[8] = 150; PREDMET_KOORDINATA_X[8] = -31; PREDMET_KOORDINATA_Y[8] = 116; gdeSeNalaziPredmet[8] = 0;
		imenaSvihPredmeta[9] = "Speedometer"; brojPoenaPredmeta[9] = 250; PREDMET_KOORDINATA_X[9] = 490; PREDMET_KOORDINATA_Y[9] = 497.5f; gdeSeNalaziPredmet[9] = 0;
		imenaSvihPredmeta[10] = "Book"; brojPoenaPredmeta[10] = 250; PREDMET_KOORDINATA_X[10] = -628; PREDMET_KOORDINATA_Y[10] = -92; gdeSeNalaziPredmet[10] = 0;
		imenaSvihPredmeta[11] = "Hat"; brojPoenaPredmeta[11] = 150; PREDMET_KOORDINATA_X[11] = 188; PREDMET_KOORDINATA_Y[11] = -229; gdeSeNalaziPredmet[11] = 0;
		imenaSvihPredmeta[12] = "Domino"; brojPoenaPredmeta[12] = 150; PREDMET_KOORDINATA_X[12] = -742; PREDMET_KOORDINATA_Y[12] = -82; gdeSeNalaziPredmet[12] = 0;
		imenaSvihPredmeta[13] = "Cat"; brojPoenaPredmeta[13] = 150; PREDMET_KOORDINATA_X[13] = 876.5f; PREDMET_KOORDINATA_Y[13] = -291; gdeSeNalaziPredmet[13] = 0;
		imenaSvihPredmeta[14] = "Toilet Plunger"; brojPoenaPredmeta[14] = 150; PREDMET_KOORDINATA_X[14] = -356; PREDMET_KOORDINATA_Y[14] = -62; gdeSeNalaziPredmet[14] = 0;
		imenaSvihPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Wheat"; brojPoenaPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 150; PREDMET_KOORDINATA_X[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = -825; PREDMET_KOORDINATA_Y[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = -266; gdeSeNalaziPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 0;
					
		imenaSvihPredmeta[16] = "Anchor"; brojPoenaPredmeta[16] = 150; PREDMET_KOORDINATA_X[16] = 821; PREDMET_KOORDINATA_Y[16] = 144; gdeSeNalaziPredmet[16] = 0;
		imenaSvihPredmeta[17] = "South America"; brojPoenaPredmeta[17] = 150; PREDMET_KOORDINATA_X[17] = -565; PREDMET_KOORDINATA_Y[17] = 69; gdeSeNalaziPredmet[17] = 0;
		imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Spider"; brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 150; PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = 924; PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X; gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;
		imenaSvihPredmeta[19] = "Africa"; brojPoenaPredmeta[19] = 150; PREDMET_KOORDINATA_X[19] = -547; PREDMET_KOORDINATA_Y[19] = 323; gdeSeNalaziPredmet[19] = 0;
		imenaSvihPredmeta[20] = "SIM Card"; brojPoenaPredmeta[20] = 250; PREDMET_KOORDINATA_X[20] = -983; PREDMET_KOORDINATA_Y[20] = -21; gdeSeNalaziPredmet[20] = 0;
		imenaSvihPredmeta[21] = "Cupid"; brojPoenaPredmeta[21] = 150; PREDMET_KOORDINATA_X[21] = 420; PREDMET_KOORDINATA_Y[21] = -97; gdeSeNalaziPredmet[21] = 0;
		imenaSvihPredmeta[22] = "Playing Card"; brojPoenaPredmeta[22] = 150; PREDMET_KOORDINATA_X[22] = -671; PREDMET_KOORDINATA_Y[22] = -330; gdeSeNalaziPredmet[22] = 0;
		imenaSvihPredmeta[23] = "Starfish"; brojPoenaPredmeta[23] = 250; PREDMET_KOORDINATA_X[23] = -457; PREDMET_KOORDINATA_Y[23] = 107; gdeSeNalaziPredmet[23] = 0;
		imenaSvihPredmeta[24] = "Dragonfly"; brojPoenaPredmeta[24] = 250; PREDMET_KOORDINATA_X[24] = -692; PREDMET_KOORDINATA_Y[24] = 152; gdeSeNalaziPredmet[24] = 0;
		imenaSvihPredmeta[25] = "Bird"; brojPoenaPredmeta[25] = 150; PREDMET_KOORDINATA_X[25] = -501; PREDMET_KOORDINATA_Y[25] = -160.5f; gdeSeNalaziPredmet[25] = 0;
		imenaSvihPredmeta[26] = "Kiss"; brojPoenaPredmeta[26] = 100; PREDMET_KOORDINATA_X[26] = -546; PREDMET_KOORDINATA_Y[26] = 192; gdeSeNalaziPredmet[26] = 0;
		imenaSvihPredmeta[27] = "Ice Cream"; brojPoenaPredmeta[27] = 150; PREDMET_KOORDINATA_X[27] = -878; PREDMET_KOORDINATA_Y[27] = -145; gdeSeNalaziPredmet[27] = 0;
		imenaSvihPredmeta[28] = "Clock"; brojPoenaPredmeta[28] = 150; PREDMET_KOORDINATA_X[28] = -448; PREDMET_KOORDINATA_Y[28] = 175; gdeSeNalaziPredmet[28] = 0;
		imenaSvihPredmeta[29] = "Bone"; brojPoenaPredmeta[29] = 150; PREDMET_KOORDINATA_X[29] = 880; PREDMET_KOORDINATA_Y[29] = 47; gdeSeNalaziPredmet[29] = 0;
	
		
		// Slots 30–39 set the location flag to 1. Their points are later offset by the hidden
		// background's end position, so these base coordinates are treated as relative to that
		// background rather than to the main scene.
		imenaSvihPredmeta[30] = "Keyboard"; brojPoenaPredmeta[30] = 150; PREDMET_KOORDINATA_X[30] = 366.5f; PREDMET_KOORDINATA_Y[30] = 57.5f; gdeSeNalaziPredmet[30] = 1;
		imenaSvihPredmeta[31] = "Candy Cane"; brojPoenaPredmeta[31] = 250; PREDMET_KOORDINATA_X[31] = -198; PREDMET_KOORDINATA_Y[31] = -147; gdeSeNalaziPredmet[31] = 1;
		imenaSvihPredmeta[32] = "DNA"; brojPoenaPredmeta[32] = 250; PREDMET_KOORDINATA_X[32] = 33; PREDMET_KOORDINATA_Y[32] = 30; gdeSeNalaziPredmet[32] = 1;
		imenaSvihPredmeta[33] = "Air Pump"; brojPoenaPredmeta[33] = 250; PREDMET_KOORDINATA_X[33] = 477; PREDMET_KOORDINATA_Y[33] = -98; gdeSeNalaziPredmet[33] = 1;
		imenaSvihPredmeta[34] = "Music Note"; brojPoenaPredmeta[34] = 150; PREDMET_KOORDINATA_X[34] = -264; PREDMET_KOORDINATA_Y[34] = 122; gdeSeNalaziPredmet[34] = 1;
		imenaSvihPredmeta[35] = "Matchstick"; brojPoenaPredmeta[35] = 100; PREDMET_KOORDINATA_X[35] = 173; PREDMET_KOORDINATA_Y[35] = -37; gdeSeNalaziPredmet[35] = 1;
		imenaSvihPredmeta[36] = "Film Strip"; brojPoenaPredmeta[36] = 150; PREDMET_KOORDINATA_X[36] = -67.5f; PREDMET_KOORDINATA_Y[36] = -141; gdeSeNalaziPredmet[36] = 1;
		imenaSvihPredmeta[37] = "Ice Cubes"; brojPoenaPredmeta[37] = 150; PREDMET_KOORDINATA_X[37] = 367; PREDMET_KOORDINATA_Y[37] = -63; gdeSeNalaziPredmet[37] = 1;
		imenaSvihPredmeta[38] = "Blank Note"; brojPoenaPredmeta[38] = 150; PREDMET_KOORDINATA_X[38] = 246; PREDMET_KOORDINATA_Y[38] = WATCH_OUT_TRECI_RED_KOORDINATA_Y; gdeSeNalaziPredmet[38] = 1;
		imenaSvihPredmeta[39] = "Pizza"; brojPoenaPredmeta[39] = 150; PREDMET_KOORDINATA_X[39] = 388; PREDMET_KOORDINATA_Y[39] = -347.5f; gdeSeNalaziPredmet[39] = 1;
		
		// Hearts are a separate table of three collectibles with their own points and base
		// positions, parallel to the item arrays but indexed 0–2.
		brojPoenaPredmetaSrce[0] = 150; SRCE_KOORDINATA_X[0] = 736; SRCE_KOORDINATA_Y[0] = 115;
		brojPoenaPredmetaSrce[1] = 250;	SRCE_KOORDINATA_X[1] = 415; SRCE_KOORDINATA_Y[1] = -219;
		brojPoenaPredmetaSrce[2] = 150;	SRCE_KOORDINATA_X[2] = -785; SRCE_KOORDINATA_Y[2] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
			
		// Anchors mirror the heart layout: three slots with points and base X/Y.
		brojPoenaPredmetaSidro[0] = 150; SIDRO_KOORDINATA_X[0] = -357; SIDRO_KOORDINATA_Y[0] = -290;
		brojPoenaPredmetaSidro[1] = 250;	SIDRO_KOORDINATA_X[1] = LEVEL_FINISHED_NASLOV_KOORDINATA_Y; SIDRO_KOORDINATA_Y[1] = 370;
		brojPoenaPredmetaSidro[2] = 150;	SIDRO_KOORDINATA_X[2] = -688; SIDRO_KOORDINATA_Y[2] = 414;	
		
		// Three anchor display positions share one X column and stack 28 units apart from the
		// first. Rows 1 and 2 read row 0, so row 0 must be written first. This gives Y values of
		// -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]=-531;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+28;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X; PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2]=PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0]+56;	
			
		// PORT DO SKRIVENE POZADINE
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -148; PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 490f;
		
		
		
		// Item slots 0–29 get an enlarged position at twice the base and a current position equal
		// to the base. For example, the Ladder at (635.5, -142) gets an enlarged position of
		// (1271, -284).
		for(int i=0; i<30; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2*PREDMET_KOORDINATA_Y[i];   
		
		
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// Slots 30–39 get exactly the same treatment as the first loop. Only the score popup setup
		// further down handles them differently.
		for(int i=30; i<40; i++)
		{
			PREDMET_UVECAN_KOORDINATA_X[i] = 2*PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2*PREDMET_KOORDINATA_Y[i];   
		
		
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}
		
		// SRCA UVECANE KOORDINATE
		for(int i=0; i<3; i++)
		{	
			// Doubling the base follows the same rule as for items, so a heart at (736, 115) is
			// enlarged to (1472, 230).
			SRCE_UVECAN_KOORDINATA_X[i] = 2*SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2*SRCE_KOORDINATA_Y[i];
		
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}
		
		// SIDRA UVECANE KOORDINATE		
		for(int i=0; i<3; i++)
		{	
			// Anchors use the same doubling and start their current position at the base, just
			// like hearts and items.
			SIDRO_UVECAN_KOORDINATA_X[i] = 2*SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2*SIDRO_KOORDINATA_Y[i];
		
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}
		
		// PORT DO SKRIVENE POZADINE UVECANE KOORDINATE
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		// With a base of (-148, 490), the port's enlarged position works out to (-296, 980).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2*PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// The port's current position starts at its base position, matching how items, hearts and
		// anchors are initialised.
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		
		// TEXT PREDMETA KOORDINATE
		TEXT_PREDMETA_KOORDINATA_X[0] = -423; 			  TEXT_PREDMETA_KOORDINATA_Y[0] = -478+0;
		// The six item-name label slots form three columns (X = -423, 0, 423) and two rows (Y =
		// -478 and -530). Even slots are the upper row and odd slots the lower row. The +0 terms
		// leave the values unchanged.
		TEXT_PREDMETA_KOORDINATA_X[1] = -423; 			  TEXT_PREDMETA_KOORDINATA_Y[1] = -530+0;
		TEXT_PREDMETA_KOORDINATA_X[2] = 0; 		      TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0; 		      TEXT_PREDMETA_KOORDINATA_Y[3] = -530+0;
		TEXT_PREDMETA_KOORDINATA_X[4] = 423; 	      TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423; 	      TEXT_PREDMETA_KOORDINATA_Y[5] = -530+0;
		
		// TEXT PREOSTALOG BROJA PREDMETA KOORDINATE
		
		
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
		// The four remaining-count labels share one baseline at Y = -424. Slot 3 takes its X from
		// the BROD_KOORDINATA_X field, so it moves if that field changes.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;
		
		// POENI
		// početne koordinate
		
		for(int i=0; i<30; i++)
		{
			// For slots 0–29 a score popup starts exactly at its item's base position. Its
			// enlarged position is doubled, and its current position starts at the popup's base.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			
			POEN_UVECAN_KOORDINATA_X[i] = 2f*POEN_KOORDINATA_X[i]; 
			POEN_UVECAN_KOORDINATA_Y[i] = 2f*POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		for(int i=30; i<40; i++)
		{
			// For slots 30–39 the popup start is shifted by the hidden background's end offset.
			// This places it in the same frame as the first 30 items. For instance, Keyboard's
			// base (366.5, 57.5) becomes 366.5 plus the X offset and 57.5 plus the Y offset.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i]+KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i]+KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			
			// Multiplying by 1 makes the enlarged position equal to the shifted start for slots
			// 30–39. The first 30 slots are doubled instead.
			POEN_UVECAN_KOORDINATA_X[i] = 1f*POEN_KOORDINATA_X[i]; 
			POEN_UVECAN_KOORDINATA_Y[i] = 1f*POEN_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}
		
		for(int i=0; i<3; i++)
		{
			// Heart score popups start at the heart's base position. Their enlarged and current
			// positions follow the same rules as items 0–29.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f*POEN_SRCE_KOORDINATA_X[i]; 
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f*POEN_SRCE_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}

		for(int i=0; i<3; i++)
		{
			// Anchor score popups are set up exactly like heart popups: they start at the anchor's
			// base, double for the enlarged position, and start current at the base.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f*POEN_SIDRO_KOORDINATA_X[i]; 
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f*POEN_SIDRO_KOORDINATA_Y[i];
			
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		// kraj početne pozicije
		
		// ANIMACIJA- prosječna vremena animacija poena do cilja
	
		for(int i=0; i<40; i++)
		{
			// The straight-line distance from each popup start to the fixed target (-887, 491)
			// sets its flight time. This loop covers all 40 slots, so it must run after both
			// popup-start loops, including the offset applied to slots 30–39.
			float razlikaX = POEN_KOORDINATA_X[i]-(-887);
			float razlikaY = POEN_KOORDINATA_Y[i]-491;
			float razlika = Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
		
			vremeAnimiranjaPoena[i] = razlika/1200f;
		
			// The time is 0.15 × (6.5 + distance / 1200), so even a zero distance takes 0.975. For
			// example, Ladder at (635.5, -142) is about 1648.85 away, giving 0.15 × (6.5 + 1.374)
			// ≈ 1.181.
			vremeAnimiranjaPoena[i] = 0.15f*(6.5f+vremeAnimiranjaPoena[i]);
		}
		
		for(int i=0; i<3; i++)
		{
			// Hearts use the same target point and formula as items. This keeps their popup timing
			// consistent with item popups that travel the same distance.
			float razlikaX = POEN_SRCE_KOORDINATA_X[i]-(-887);
			float razlikaY = POEN_SRCE_KOORDINATA_Y[i]-491;
			float razlika = Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
		
			vremeAnimiranjaPoenaSrce[i] = razlika/1200f;
		
			vremeAnimiranjaPoenaSrce[i] = 0.15f*(6.5f+vremeAnimiranjaPoenaSrce[i]);
		}
	
		for(int i=0; i<3; i++)
		{
			// Anchors use the same target point and timing formula as items and hearts.
			float razlikaX = POEN_SIDRO_KOORDINATA_X[i]-(-887);
			float razlikaY = POEN_SIDRO_KOORDINATA_Y[i]-491;
			float razlika = Mathf.Sqrt(razlikaX*razlikaX+razlikaY*razlikaY);
		
			vremeAnimiranjaPoenaSidro[i] = razlika/1200f;
		
			vremeAnimiranjaPoenaSidro[i] = 0.15f*(6.5f+vremeAnimiranjaPoenaSidro[i]);
		}
		
		
		for(int i=0; i<40; i++)
		{
			// Each item owns a contiguous block of 100 star slots at index 100*i + j. For example,
			// item 2 owns slots 200–299. Every star in a block starts at that item's popup start,
			// enlarged and current positions, so this loop must follow the popup loops that set
			// them.
			for(int j=0; j<100; j++)
			{
				ZVEZDICA_POEN_KOORDINATA_X[100*i+j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+j] = POEN_KOORDINATA_Y[i];
			
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+j] = POEN_UVECAN_KOORDINATA_Y[i];
			
				aktuelnaPozicijaXZvezdicaPoen[100*i+j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+j] = aktuelnaPozicijaYPoen[i];
			}
		}
		
		for(int i=0; i<3; i++)
		{
			// Hearts get 200 stars each, so heart i owns slots 200*i to 200*i + 199. Each star
			// starts at that heart's popup positions.
			for(int j=0; j<200; j++)
			{
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+j] = POEN_SRCE_KOORDINATA_Y[i];
			
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
			
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
	
		for(int i=0; i<3; i++)
		{
			// Anchor stars use the same 200-per-slot blocks as hearts. Each star in a block is
			// copied from that anchor's popup start, enlarged and current positions.
			for(int j=0; j<200; j++)
			{
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+j] = POEN_SIDRO_KOORDINATA_Y[i];
			
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
			
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}
	
}
