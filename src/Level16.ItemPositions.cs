/*
 * Loads the level's layout tables into fields of the partial class. It first sets up 35 items,
 * each with a name, a point value, a base position and a gdeSeNalaziPredmet flag of 0 or 1. It
 * then sets three SRCE entries, three SIDRO entries and one port position. From these base
 * positions it derives doubled UVECAN coordinates, starting aktuelna positions, score-popup
 * positions, a popup animation time for each entry, and blocks of star positions copied from each
 * popup. Later sections read tables that earlier sections write, so the order of the sections
 * matters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level16 : MonoBehaviour {

    /// <summary>
    /// Takes no input and rewrites every slot it touches, so calling it again puts each aktuelna
    /// position back at its base position.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
		// Indexes 0–24 set gdeSeNalaziPredmet to 0 and indexes 25–34 set it to 1. The loops below
		// split at this same index 25, so moving an item across that boundary also needs the loop
		// bounds changed.
		imenaSvihPredmeta [0] = "Remote Control";
		brojPoenaPredmeta [0] = 150;
		PREDMET_KOORDINATA_X [0] = 257.5f;
		PREDMET_KOORDINATA_Y [0] = -191;
		gdeSeNalaziPredmet [0] = 0;
		imenaSvihPredmeta [1] = "Female Symbol";
		brojPoenaPredmeta [1] = 150;
		PREDMET_KOORDINATA_X [1] = -797;
		PREDMET_KOORDINATA_Y [1] = 161;
		gdeSeNalaziPredmet [1] = 0;
		imenaSvihPredmeta [2] = "Male Symbol";
		brojPoenaPredmeta [2] = 150;
		PREDMET_KOORDINATA_X [2] = 705.5f;
		PREDMET_KOORDINATA_Y [2] = 85;
		gdeSeNalaziPredmet [2] = 0;
		imenaSvihPredmeta [3] = "Seashell";
		brojPoenaPredmeta [3] = 250;
		PREDMET_KOORDINATA_X [3] = -292.5f;
		PREDMET_KOORDINATA_Y [3] = 74.5f;
		gdeSeNalaziPredmet [3] = 0;
		imenaSvihPredmeta [4] = "Floppy Disc";
		brojPoenaPredmeta [4] = 250;
		PREDMET_KOORDINATA_X [4] = 27.5f;
		PREDMET_KOORDINATA_Y [4] = -218.5f;
		gdeSeNalaziPredmet [4] = 0;
		imenaSvihPredmeta [5] = "Clothes Button";
		brojPoenaPredmeta [5] = 150;
		PREDMET_KOORDINATA_X [5] = -52.5f;
		PREDMET_KOORDINATA_Y [5] = -220.5f;
		gdeSeNalaziPredmet [5] = 0;
		imenaSvihPredmeta [6] = "Kiss";
		brojPoenaPredmeta [6] = 150;
		PREDMET_KOORDINATA_X [6] = -690;
		PREDMET_KOORDINATA_Y [6] = 89;
		gdeSeNalaziPredmet [6] = 0;
		imenaSvihPredmeta [7] = "Keyboard";
		brojPoenaPredmeta [7] = 150;
		PREDMET_KOORDINATA_X [7] = -355;
		PREDMET_KOORDINATA_Y [7] = -230.5f;
		gdeSeNalaziPredmet [7] = 0;
		imenaSvihPredmeta [8] = "Recycle Symbol";
		brojPoenaPredmeta [8] = 150;
		PREDMET_KOORDINATA_X [8] = -677;
		PREDMET_KOORDINATA_Y [8] = -101;
		gdeSeNalaziPredmet [8] = 0;
		imenaSvihPredmeta [9] = "Sea Horse";
		brojPoenaPredmeta [9] = 100;
		PREDMET_KOORDINATA_X [9] = -611;
		PREDMET_KOORDINATA_Y [9] = 225;
		gdeSeNalaziPredmet [9] = 0;
		imenaSvihPredmeta [10] = "Boomerang";
		brojPoenaPredmeta [10] = 250;
		PREDMET_KOORDINATA_X [10] = 320;
		PREDMET_KOORDINATA_Y [10] = 167;
		gdeSeNalaziPredmet [10] = 0;
		imenaSvihPredmeta [11] = "Chocolate Bar";
		brojPoenaPredmeta [11] = 150;
		PREDMET_KOORDINATA_X [11] = 367.5f;
		PREDMET_KOORDINATA_Y [11] = -189;
		gdeSeNalaziPredmet [11] = 0;
		imenaSvihPredmeta [12] = "Dolphins";
		brojPoenaPredmeta [12] = 150;
		PREDMET_KOORDINATA_X [12] = 82;
		PREDMET_KOORDINATA_Y [12] = 188.5f;
		gdeSeNalaziPredmet [12] = 0;
		imenaSvihPredmeta [13] = "Dart";
		brojPoenaPredmeta [13] = 150;
		PREDMET_KOORDINATA_X [13] = -244;
		PREDMET_KOORDINATA_Y [13] = 406;
		gdeSeNalaziPredmet [13] = 0;
		imenaSvihPredmeta [14] = "Sword";
		brojPoenaPredmeta [14] = 250;
		PREDMET_KOORDINATA_X [14] = -241;
		PREDMET_KOORDINATA_Y [14] = -115;
		gdeSeNalaziPredmet [14] = 0;
		imenaSvihPredmeta [15] = "Arrow";
		brojPoenaPredmeta [15] = 250;
		PREDMET_KOORDINATA_X [15] = -932;
		PREDMET_KOORDINATA_Y [15] = -91.5f;
		gdeSeNalaziPredmet [15] = 0;
		imenaSvihPredmeta [16] = "Blank Note";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X [16] = 611;
		PREDMET_KOORDINATA_Y [16] = 42;
		gdeSeNalaziPredmet [16] = 0;
		imenaSvihPredmeta [17] = "Handprint";
		brojPoenaPredmeta [17] = 150;
		PREDMET_KOORDINATA_X [17] = 183;
		// This Y value is copied from another field of the class instead of a literal, so changing
		// that field also moves this item.
		PREDMET_KOORDINATA_Y [17] = LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X;
		gdeSeNalaziPredmet [17] = 0;
		imenaSvihPredmeta [18] = "Hand Fan";
		brojPoenaPredmeta [18] = 150;
		PREDMET_KOORDINATA_X [18] = -822;
		PREDMET_KOORDINATA_Y [18] = 75;
		gdeSeNalaziPredmet [18] = 0;
		imenaSvihPredmeta [19] = "Dodo";
		brojPoenaPredmeta [19] = 150;
		PREDMET_KOORDINATA_X [19] = 977.5f;
		PREDMET_KOORDINATA_Y [19] = 247.5f;
		gdeSeNalaziPredmet [19] = 0;
		imenaSvihPredmeta [20] = "Fleur-de-lis";
		brojPoenaPredmeta [20] = 150;
		PREDMET_KOORDINATA_X [20] = 186;
		PREDMET_KOORDINATA_Y [20] = 214;
		gdeSeNalaziPredmet [20] = 0;
		imenaSvihPredmeta [21] = "Anvil";
		brojPoenaPredmeta [21] = 150;
		PREDMET_KOORDINATA_X [21] = -597;
		PREDMET_KOORDINATA_Y [21] = -249.5f;
		gdeSeNalaziPredmet [21] = 0;
		imenaSvihPredmeta [22] = "Spider";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X [22] = -371;
		PREDMET_KOORDINATA_Y [22] = 73;
		gdeSeNalaziPredmet [22] = 0;
		imenaSvihPredmeta [23] = "Dice";
		brojPoenaPredmeta [23] = 150;
		PREDMET_KOORDINATA_X [23] = -450.5f;
		PREDMET_KOORDINATA_Y [23] = -228.5f;
		gdeSeNalaziPredmet [23] = 0;
		imenaSvihPredmeta [24] = "Moon";
		brojPoenaPredmeta [24] = 100;
		PREDMET_KOORDINATA_X [24] = -948;
		PREDMET_KOORDINATA_Y [24] = 459;
		gdeSeNalaziPredmet [24] = 0;
		imenaSvihPredmeta [25] = "Soccer Ball";
		brojPoenaPredmeta [25] = 100;
		PREDMET_KOORDINATA_X [25] = -53.5f;
		PREDMET_KOORDINATA_Y [25] = 77.5f;
		// From here to index 34 every item has gdeSeNalaziPredmet set to 1, which is why the popup
		// loop further down offsets only these ten items.
		gdeSeNalaziPredmet [25] = 1;
		imenaSvihPredmeta [26] = "Chinese Letter";
		brojPoenaPredmeta [26] = 150;
		PREDMET_KOORDINATA_X [26] = 242.5f;
		PREDMET_KOORDINATA_Y [26] = 115;
		gdeSeNalaziPredmet [26] = 1;
		imenaSvihPredmeta [27] = "Handbag";
		brojPoenaPredmeta [27] = 150;
		PREDMET_KOORDINATA_X [27] = 402;
		PREDMET_KOORDINATA_Y [27] = 85;
		gdeSeNalaziPredmet [27] = 1;
		imenaSvihPredmeta [28] = "Treble Clef";
		brojPoenaPredmeta [28] = 100;
		PREDMET_KOORDINATA_X [28] = -442;
		PREDMET_KOORDINATA_Y [28] = -252;
		gdeSeNalaziPredmet [28] = 1;
		imenaSvihPredmeta [29] = "Snowflake";
		brojPoenaPredmeta [29] = 100;
		PREDMET_KOORDINATA_X [29] = -308.5f;
		PREDMET_KOORDINATA_Y [29] = -211;
		gdeSeNalaziPredmet [29] = 1;
		imenaSvihPredmeta [30] = "Crown";
		brojPoenaPredmeta [30] = 150;
		PREDMET_KOORDINATA_X [30] = -132.5f;
		PREDMET_KOORDINATA_Y [30] = -166;
		gdeSeNalaziPredmet [30] = 1;
		imenaSvihPredmeta [31] = "Bonnet";
		brojPoenaPredmeta [31] = 150;
		PREDMET_KOORDINATA_X [31] = 453;
		PREDMET_KOORDINATA_Y [31] = -118f;
		gdeSeNalaziPredmet [31] = 1;
		imenaSvihPredmeta [32] = "Handcuffs";
		brojPoenaPredmeta [32] = 150;
		PREDMET_KOORDINATA_X [32] = 333.5f;
		PREDMET_KOORDINATA_Y [32] = -77;
		gdeSeNalaziPredmet [32] = 1;
		imenaSvihPredmeta [33] = "Sheriff's Badge";
		brojPoenaPredmeta [33] = 250;
		// This X value is copied from another field of the class, so this item's position follows
		// that field.
		PREDMET_KOORDINATA_X [33] = WATCH_OUT_PRVI_RED_KOORDINATA_Y;
		PREDMET_KOORDINATA_Y [33] = 248;
		gdeSeNalaziPredmet [33] = 1;
		imenaSvihPredmeta [34] = "Cat";
		brojPoenaPredmeta [34] = 150;
		// This X value is also copied from another field of the class instead of a literal.
		PREDMET_KOORDINATA_X [34] = TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X;
		PREDMET_KOORDINATA_Y [34] = -55;
		gdeSeNalaziPredmet [34] = 1;
		// The three SRCE entries have their own point values (100, 250, 150) and coordinates,
		// separate from the 35 numbered items.
		brojPoenaPredmetaSrce [0] = 100;
		SRCE_KOORDINATA_X [0] = -819;
		SRCE_KOORDINATA_Y [0] = -112;
		brojPoenaPredmetaSrce [1] = 250;
		SRCE_KOORDINATA_X [1] = -956.5f;
		SRCE_KOORDINATA_Y [1] = 155;
		brojPoenaPredmetaSrce [2] = 150;
		SRCE_KOORDINATA_X [2] = 947;
		SRCE_KOORDINATA_Y [2] = 119.5f;
		brojPoenaPredmetaSidro [0] = 150;
		SIDRO_KOORDINATA_X [0] = 836;
		SIDRO_KOORDINATA_Y [0] = 86;
		brojPoenaPredmetaSidro [1] = 150;
		SIDRO_KOORDINATA_X [1] = -590;
		SIDRO_KOORDINATA_Y [1] = -133;
		brojPoenaPredmetaSidro [2] = 150;
		SIDRO_KOORDINATA_X [2] = -85;
		SIDRO_KOORDINATA_Y [2] = 348;
		// The three display slots share the X of ALBUM_BROD_KOORDINATA_X and are stacked 28 units
		// apart: Y is -531, -503 and -475.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] = -531;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = -531 + 28f;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = -531 + 56f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = -963;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 74;
		// Each UVECAN coordinate is exactly twice the base coordinate. For example, item 0 at
		// (257.5, -191) becomes (515, -382). The aktuelna positions start at the base position.
		for (int i = 0; i < 25; i++) 
		{
			PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
		// Does the same work for items 25–34. The split matches the point where gdeSeNalaziPredmet
		// changes from 0 to 1.
		for (int i = 25; i < 35; i++) 
		{
			PREDMET_UVECAN_KOORDINATA_X [i] = 2 * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2 * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}		
		// The SRCE entries get the same doubling and starting positions as the items.
		for (int i = 0; i < 3; i++) 
		{
			SRCE_UVECAN_KOORDINATA_X [i] = 2 * SRCE_KOORDINATA_X [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = 2 * SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
		}
		// The SIDRO entries get the same doubling and starting positions.
		for (int i = 0; i < 3; i++) 
		{
			SIDRO_UVECAN_KOORDINATA_X [i] = 2 * SIDRO_KOORDINATA_X [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
		}
		// The single port follows the same rule: its UVECAN position is twice (-963, 74), which is
		// (-1926, 148).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		// The six text slots form a three-by-two grid: X is -423, 0 or 423, and Y is -478 for the
		// upper row and -530 for the lower row.
		TEXT_PREDMETA_KOORDINATA_X [0] = -423;
		TEXT_PREDMETA_KOORDINATA_Y [0] = -478;
		TEXT_PREDMETA_KOORDINATA_X [1] = -423;
		TEXT_PREDMETA_KOORDINATA_Y [1] = -530;
		TEXT_PREDMETA_KOORDINATA_X [2] = 0;
		TEXT_PREDMETA_KOORDINATA_Y [2] = -478;
		TEXT_PREDMETA_KOORDINATA_X [3] = 0;
		TEXT_PREDMETA_KOORDINATA_Y [3] = -530;
		TEXT_PREDMETA_KOORDINATA_X [4] = 423;
		TEXT_PREDMETA_KOORDINATA_Y [4] = -478;
		TEXT_PREDMETA_KOORDINATA_X [5] = 423;
		TEXT_PREDMETA_KOORDINATA_Y [5] = -530;
		// The four counters share the row Y = -424. The fourth counter takes its X from
		// BROD_KOORDINATA_X.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424;
		// Popups for items 0–24 start exactly on the item, and their UVECAN position is doubled
		// like the item's.
		for (int i = 0; i < 25; i++) 
		{
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i];
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i];
			POEN_UVECAN_KOORDINATA_X [i] = 2 * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 2 * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}
		// Popups for items 25–34 are shifted by KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, and their
		// UVECAN factor is 1, so the UVECAN position equals the shifted position. For example,
		// item 25 at (-53.5, 77.5) gets its popup at (-53.5 +
		// KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE, 77.5 + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE).
		for (int i = 25; i < 35; i++) 
		{
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			POEN_UVECAN_KOORDINATA_X [i] = 1 * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 1 * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i];
		}
		// SRCE popups sit on the SRCE positions with no offset, and their UVECAN values are
		// doubled.
		for (int i = 0; i < 3; i++) 
		{
			POEN_SRCE_KOORDINATA_X [i] = SRCE_KOORDINATA_X [i];
			POEN_SRCE_KOORDINATA_Y [i] = SRCE_KOORDINATA_Y [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = 2 * POEN_SRCE_KOORDINATA_X [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i];
		}	
		// SIDRO popups likewise sit on the SIDRO positions and are doubled.
		for (int i = 0; i < 3; i++) 
		{
			POEN_SIDRO_KOORDINATA_X [i] = SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_KOORDINATA_Y [i] = SIDRO_KOORDINATA_Y [i];
			POEN_SIDRO_UVECAN_KOORDINATA_X [i] = 2 * POEN_SIDRO_KOORDINATA_X [i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y [i] = 2 * POEN_SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSidro [i] = POEN_SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSidro [i] = POEN_SIDRO_KOORDINATA_Y [i];
		}
		// The animation time is 0.15 × (6.5 + d / 1200), where d is the distance from the popup to
		// the fixed point (-887, 491). For item 0, dx = 1144.5, dy = -682 and d ≈ 1332.3, so the
		// time is about 0.15 × 7.610 ≈ 1.142. A popup placed on the point itself gets the minimum
		// time, 0.975.
		for (int i = 0; i < 35; i++) 
		{
			// Subtracting -887 is the same as adding 887, which gives the X distance from the
			// fixed point.
			float pomocnaX = POEN_KOORDINATA_X [i] - -887;
			float pomocnaY = POEN_KOORDINATA_Y [i] - 491;
			float pomocnaXY = Mathf.Sqrt (pomocnaX * pomocnaX + pomocnaY * pomocnaY);
			vremeAnimiranjaPoena [i] = pomocnaXY / 1200f;
			vremeAnimiranjaPoena [i] = .15f * (6.5f + vremeAnimiranjaPoena [i]);
		}
		// Uses the same distance formula for the three SRCE popups, so they follow the same timing
		// rule as the items.
		for (int i = 0; i < 3; i++) 
		{
			float pomocnaX = POEN_SRCE_KOORDINATA_X [i] - -887;
			float pomocnaY = POEN_SRCE_KOORDINATA_Y [i] - 491;
			float pomocnaXY = Mathf.Sqrt (pomocnaX * pomocnaX + pomocnaY * pomocnaY);
			vremeAnimiranjaPoenaSrce [i] = pomocnaXY / 1200f;
			vremeAnimiranjaPoenaSrce [i] = .15f * (6.5f + vremeAnimiranjaPoenaSrce [i]);
		}
		// Uses the same distance formula for the three SIDRO popups.
		for (int i = 0; i < 3; i++) 
		{
			float pomocnaX = POEN_SIDRO_KOORDINATA_X [i] - -887;
			float pomocnaY = POEN_SIDRO_KOORDINATA_Y [i] - 491;
			float pomocnaXY = Mathf.Sqrt (pomocnaX * pomocnaX + pomocnaY * pomocnaY);
			vremeAnimiranjaPoenaSidro [i] = pomocnaXY / 1200f;
			vremeAnimiranjaPoenaSidro [i] = .15f * (6.5f + vremeAnimiranjaPoenaSidro [i]);
		}
		// Each of the 35 popups owns a block of 100 star slots at indexes 100*i to 100*i+99, so
		// these arrays need at least 3500 entries. For example, item 2 uses slots 200–299. Every
		// slot in a block starts at its popup's position.
		for (int i = 0; i < 35; i++) 
		{
			for (int j = 0; j < 100; j++) 
			{
				ZVEZDICA_POEN_KOORDINATA_X [100 * i + j] = POEN_KOORDINATA_X [i];
				ZVEZDICA_POEN_KOORDINATA_Y [100 * i + j] = POEN_KOORDINATA_Y [i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * i + j] = POEN_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * i + j] = POEN_UVECAN_KOORDINATA_Y [i];
				aktuelnaPozicijaXZvezdicaPoen [100 * i + j] = aktuelnaPozicijaXPoen [i];
				aktuelnaPozicijaYZvezdicaPoen [100 * i + j] = aktuelnaPozicijaYPoen [i];
			}
		}
		// Each SRCE popup owns 200 star slots, 600 in total. For example, entry 1 uses slots
		// 200–399. All of them start at that popup's position.
		for (int i = 0; i < 3; i++) 
		{
			for (int j = 0; j < 200; j++) 
			{
				ZVEZDICA_POEN_SRCE_KOORDINATA_X [200 * i + j] = POEN_SRCE_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y [200 * i + j] = POEN_SRCE_KOORDINATA_Y [i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y [i];
				aktuelnaPozicijaXZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaXPoenSrce [i];
				aktuelnaPozicijaYZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaYPoenSrce [i];
			}
		}
		// The SIDRO star blocks use the same layout of 200 slots per entry, so these arrays also
		// need at least 600 entries.
		for (int i = 0; i < 3; i++) 
		{
			for (int j = 0; j < 200; j++) {
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X [200 * i + j] = POEN_SIDRO_KOORDINATA_X [i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y [200 * i + j] = POEN_SIDRO_KOORDINATA_Y [i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X [200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y [200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y [i];
				aktuelnaPozicijaXZvezdicaPoenSidro [200 * i + j] = aktuelnaPozicijaXPoenSidro [i];
				aktuelnaPozicijaYZvezdicaPoenSidro [200 * i + j] = aktuelnaPozicijaYPoenSidro [i];
			}
		}
	}
}
