/*
 * Fills the fixed layout and scoring data for 40 items, 3 hearts and 3 anchors: each gets a point
 * value and a base screen position, plus a doubled "enlarged" position and a current position that
 * starts at the base. It also places a passage to a hidden background, a column of anchor
 * indicators and two groups of text slots. From the item, heart and anchor positions it then
 * builds score popup start positions, per-popup animation durations from the distance to one fixed
 * point, and blocks of star positions copied from each popup. Every value is written by index into
 * class arrays, so those arrays must already exist with enough length.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour {
	 
	/// <summary>
	/// Index i of every item array (name, points, coordinates, location, positions) describes the
	/// same item. Calling this again resets all current positions to their bases, because they are
	/// overwritten without any check. ALBUM_BROD_KOORDINATA_X and both
	/// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE fields are read here, so they must hold their intended
	/// values before the call.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta(){
		
		// Each item entry sets five values: display name, points awarded, base X, base Y, and
		// gdeSeNalaziPredmet. That flag is 0 for items 0 through 29 and 1 for items 30 through 39.
		// Most items are worth 150, and a few are worth 100 or 250.
		imenaSvihPredmeta [0] = "Dart";
		brojPoenaPredmeta [0] = 150;
		PREDMET_KOORDINATA_X[0] = -331f;
		PREDMET_KOORDINATA_Y[0] = -257f;
		gdeSeNalaziPredmet [0] = 0;
		
		imenaSvihPredmeta [1] = "Guitar";
		brojPoenaPredmeta [1] = 250;
		PREDMET_KOORDINATA_X[1] = -785f;
		PREDMET_KOORDINATA_Y[1] = -62f;
		gdeSeNalaziPredmet [1] = 0;

		imenaSvihPredmeta [2] = "Film Strip";
		brojPoenaPredmeta [2] = 150;
		PREDMET_KOORDINATA_X[2] = -260f;
		PREDMET_KOORDINATA_Y[2] = 94.5f;
		gdeSeNalaziPredmet [2] = 0;

		imenaSvihPredmeta [3] = "Candy Cane";
		brojPoenaPredmeta [3] = 150;
		PREDMET_KOORDINATA_X[3] = 180.5f;
		PREDMET_KOORDINATA_Y[3] = -229f;
		gdeSeNalaziPredmet [3] = 0;
		
		imenaSvihPredmeta [4] = "Banknote";
		brojPoenaPredmeta [4] = 150;
		PREDMET_KOORDINATA_X[4] = -647.5f;
		PREDMET_KOORDINATA_Y[4] = 72.5f;
		gdeSeNalaziPredmet [4] = 0;
		
		imenaSvihPredmeta [5] = "Fire Hydrant";
		brojPoenaPredmeta [5] = 150;
		PREDMET_KOORDINATA_X[5] = 818f;
		PREDMET_KOORDINATA_Y[5] = -17.5f;
		gdeSeNalaziPredmet [5] = 0;
		
		imenaSvihPredmeta [6] = "Shuttlecock";
		brojPoenaPredmeta [6] = 150;
		PREDMET_KOORDINATA_X[6] = 68f;
		PREDMET_KOORDINATA_Y[6] = -296f;
		gdeSeNalaziPredmet [6] = 0;
		
		imenaSvihPredmeta [7] = "Cookie";
		brojPoenaPredmeta [7] = 150;
		PREDMET_KOORDINATA_X[7] = -898f;
		PREDMET_KOORDINATA_Y[7] = 418.5f;
		gdeSeNalaziPredmet [7] = 0;
		
		imenaSvihPredmeta [8] = "Pizza";
		brojPoenaPredmeta [8] = 100;
		PREDMET_KOORDINATA_X[8] = -211f;
		PREDMET_KOORDINATA_Y[8] = 387f;
		gdeSeNalaziPredmet [8] = 0;
		
		imenaSvihPredmeta [9] = "Cat";
		brojPoenaPredmeta [9] = 150;
		PREDMET_KOORDINATA_X[9] = 714f;
		PREDMET_KOORDINATA_Y[9] = -68f;
		gdeSeNalaziPredmet [9] = 0;
		
		imenaSvihPredmeta [10] = "French Fries";
		brojPoenaPredmeta [10] = 150;
		PREDMET_KOORDINATA_X[10] = -32f;
		PREDMET_KOORDINATA_Y[10] = -111f;
		gdeSeNalaziPredmet [10] = 0;
		
		imenaSvihPredmeta [11] = "Hat";
		brojPoenaPredmeta [11] = 150;
		PREDMET_KOORDINATA_X[11] = -924.5f;
		PREDMET_KOORDINATA_Y[11] = -154f;
		gdeSeNalaziPredmet [11] = 0;
		
		imenaSvihPredmeta [12] = "Frog";
		brojPoenaPredmeta [12] = 150;
		PREDMET_KOORDINATA_X[12] = -607f;
		PREDMET_KOORDINATA_Y[12] = 398.5f;
		gdeSeNalaziPredmet [12] = 0;
		
		imenaSvihPredmeta [13] = "Kiss";
		brojPoenaPredmeta [13] = 150;
		PREDMET_KOORDINATA_X[13] = 29f;
		PREDMET_KOORDINATA_Y[13] = 142f;
		gdeSeNalaziPredmet [13] = 0;
		
		imenaSvihPredmeta [14] = "Book";
		brojPoenaPredmeta [14] = 150;
		PREDMET_KOORDINATA_X[14] = 69f;
		PREDMET_KOORDINATA_Y[14] = -16f;
		gdeSeNalaziPredmet [14] = 0;
		
		imenaSvihPredmeta [15] = "Pumpkin";
		brojPoenaPredmeta [15] = 150;
		PREDMET_KOORDINATA_X[15] = -915f;
		PREDMET_KOORDINATA_Y[15] = -41.5f;
		gdeSeNalaziPredmet [15] = 0;
		
		imenaSvihPredmeta [16] = "A Slice Of Bread";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X[16] = 431f;
		PREDMET_KOORDINATA_Y[16] = -269f;
		gdeSeNalaziPredmet [16] = 0;
		
		imenaSvihPredmeta [17] = "Dragonfly";
		brojPoenaPredmeta [17] = 150;
		PREDMET_KOORDINATA_X[17] = -501.2f;
		PREDMET_KOORDINATA_Y[17] = 16f;
		gdeSeNalaziPredmet [17] = 0;
		
		imenaSvihPredmeta [18] = "Traffic Cone";
		brojPoenaPredmeta [18] = 100;
		PREDMET_KOORDINATA_X[18] = 910f;
		PREDMET_KOORDINATA_Y[18] = -254f;
		gdeSeNalaziPredmet [18] = 0;
		
		imenaSvihPredmeta [19] = "Axe";
		brojPoenaPredmeta [19] = 150;
		PREDMET_KOORDINATA_X[19] = 773f;
		PREDMET_KOORDINATA_Y[19] = -168f;
		gdeSeNalaziPredmet [19] = 0;
		
		imenaSvihPredmeta [20] = "Snow Pea";
		brojPoenaPredmeta [20] = 150;
		PREDMET_KOORDINATA_X[20] = 364f;
		PREDMET_KOORDINATA_Y[20] = 133f;
		gdeSeNalaziPredmet [20] = 0;
		
		imenaSvihPredmeta [21] = "Ice Cubes";
		brojPoenaPredmeta [21] = 250;
		PREDMET_KOORDINATA_X[21] = 301f;
		PREDMET_KOORDINATA_Y[21] = -39.5f;
		gdeSeNalaziPredmet [21] = 0;
		
		imenaSvihPredmeta [22] = "Ice Cream";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X[22] = 491f;
		PREDMET_KOORDINATA_Y[22] = -19f;
		gdeSeNalaziPredmet [22] = 0;
		
		imenaSvihPredmeta [23] = "Spider";
		brojPoenaPredmeta [23] = 100;
		PREDMET_KOORDINATA_X[23] = -968f;
		PREDMET_KOORDINATA_Y[23] = 153.5f;
		gdeSeNalaziPredmet [23] = 0;
		
		imenaSvihPredmeta [24] = "USB";
		brojPoenaPredmeta [24] = 150;
		PREDMET_KOORDINATA_X[24] = 571f;
		PREDMET_KOORDINATA_Y[24] = -320f;
		gdeSeNalaziPredmet [24] = 0;
		
		imenaSvihPredmeta [25] = "Dog";
		brojPoenaPredmeta [25] = 150;
		PREDMET_KOORDINATA_X[25] = 299f;
		PREDMET_KOORDINATA_Y[25] = -176f;
		gdeSeNalaziPredmet [25] = 0;
		
		imenaSvihPredmeta [26] = "Snail";
		brojPoenaPredmeta [26] = 150;
		PREDMET_KOORDINATA_X[26] = -738f;
		PREDMET_KOORDINATA_Y[26] = -267f;
		gdeSeNalaziPredmet [26] = 0;
		
		imenaSvihPredmeta [27] = "Starfish";
		brojPoenaPredmeta [27] = 150;
		PREDMET_KOORDINATA_X[27] = -445f;
		PREDMET_KOORDINATA_Y[27] = 419.5f;
		gdeSeNalaziPredmet [27] = 0;
		
		imenaSvihPredmeta [28] = "Blank Note";
		brojPoenaPredmeta [28] = 150;
		PREDMET_KOORDINATA_X[28] = -646f;
		PREDMET_KOORDINATA_Y[28] = -38.5f;
		gdeSeNalaziPredmet [28] = 0;
		
		imenaSvihPredmeta [29] = "CD";
		brojPoenaPredmeta [29] = 100;
		PREDMET_KOORDINATA_X[29] = 185f;
		PREDMET_KOORDINATA_Y[29] = 411f;
		gdeSeNalaziPredmet [29] = 0;
		
		imenaSvihPredmeta [30] = "Corkscrew";
		brojPoenaPredmeta [30] = 150;
		PREDMET_KOORDINATA_X[30] = -140.5f;
		PREDMET_KOORDINATA_Y[30] = 7f;
		// From here through index 39, gdeSeNalaziPredmet is 1. The popup loops below use
		// hard-coded bounds of 30 and 40 rather than this flag. Moving an item across the 29/30
		// boundary therefore needs the flag and those loop bounds kept in agreement.
		gdeSeNalaziPredmet [30] = 1;
		
		imenaSvihPredmeta [31] = "Broom";
		brojPoenaPredmeta [31] = 150;
		PREDMET_KOORDINATA_X[31] = -377f;
		PREDMET_KOORDINATA_Y[31] = -132f;
		gdeSeNalaziPredmet [31] = 1;
		
		imenaSvihPredmeta [32] = "Calculator";
		brojPoenaPredmeta [32] = 150;
		PREDMET_KOORDINATA_X[32] = -169f;
		PREDMET_KOORDINATA_Y[32] = -217f;
		gdeSeNalaziPredmet [32] = 1;
		
		imenaSvihPredmeta [33] = "SIM Card";
		brojPoenaPredmeta [33] = 250;
		PREDMET_KOORDINATA_X[33] = -369f;
		PREDMET_KOORDINATA_Y[33] = 167.5f;
		gdeSeNalaziPredmet [33] = 1;
		
		imenaSvihPredmeta [34] = "Basketball Ball";
		brojPoenaPredmeta [34] = 150;
		PREDMET_KOORDINATA_X[34] = 320f;
		PREDMET_KOORDINATA_Y[34] = -215f;
		gdeSeNalaziPredmet [34] = 1;
		
		imenaSvihPredmeta [35] = "Artist Palette";
		brojPoenaPredmeta [35] = 150;
		PREDMET_KOORDINATA_X[35] = -8f;
		PREDMET_KOORDINATA_Y[35] = 257.5f;
		gdeSeNalaziPredmet [35] = 1;
		
		imenaSvihPredmeta [36] = "Razor Blade";
		brojPoenaPredmeta [36] = 150;
		PREDMET_KOORDINATA_X[36] = 157f;
		PREDMET_KOORDINATA_Y[36] = 170.5f;
		gdeSeNalaziPredmet [36] = 1;
		
		imenaSvihPredmeta [37] = "Ruler";
		brojPoenaPredmeta [37] = 250;
		PREDMET_KOORDINATA_X[37] = 161.5f;
		PREDMET_KOORDINATA_Y[37] = 114.5f;
		gdeSeNalaziPredmet [37] = 1;
		
		imenaSvihPredmeta [38] = "Treble Clef";
		brojPoenaPredmeta [38] = 150;
		PREDMET_KOORDINATA_X[38] = 188f;
		PREDMET_KOORDINATA_Y[38] = -104f;
		gdeSeNalaziPredmet [38] = 1;
		
		imenaSvihPredmeta [39] = "Helicopter";
		brojPoenaPredmeta [39] = 100;
		PREDMET_KOORDINATA_X[39] = -434f;
		PREDMET_KOORDINATA_Y[39] = 312f;
		gdeSeNalaziPredmet [39] = 1;
		
		// Enlarged coordinates are exactly twice the base. For example, the dart at (-331, -257)
		// becomes (-662, -514).
		for (int i = 0; i < 30; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// The body is identical to the previous loop. Items 30 to 39 therefore get the same
		// doubled and current values as the first 30.
		for (int i = 30; i < 40; i++) {
			PREDMET_UVECAN_KOORDINATA_X[i] = 2f * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2f * PREDMET_KOORDINATA_Y[i];
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// Hearts keep their own points and coordinate arrays, indexed 0 to 2, and have no name
		// entry.
		brojPoenaPredmetaSrce[0] = 250;
		SRCE_KOORDINATA_X[0] = -966f;
		SRCE_KOORDINATA_Y[0] = 39.5f;
		
		brojPoenaPredmetaSrce[1] = 150;
		SRCE_KOORDINATA_X[1] = -211.5f;
		SRCE_KOORDINATA_Y[1] = -361f;
		
		brojPoenaPredmetaSrce[2] = 250;
		SRCE_KOORDINATA_X[2] = 731.5f;
		SRCE_KOORDINATA_Y[2] = -321f;
		
		// Hearts use the same doubling and current-position copy as items. Heart 0 at (-966, 39.5)
		// gets an enlarged position of (-1932, 79).
		for (int i = 0; i < 3; i++){
			SRCE_UVECAN_KOORDINATA_X[i] = 2f * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2f * SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		// Anchors follow the heart pattern: three entries, each worth 150 points.
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = 840f;
		SIDRO_KOORDINATA_Y[0] = 271f;
		
		brojPoenaPredmetaSidro[1] = 150;
		SIDRO_KOORDINATA_X[1] = 294f;
		SIDRO_KOORDINATA_Y[1] = 377.5f;
		
		brojPoenaPredmetaSidro[2] = 150;
		SIDRO_KOORDINATA_X[2] = -730f;
		SIDRO_KOORDINATA_Y[2] = -57f;
		
		for (int i = 0; i < 3; i++){
			SIDRO_UVECAN_KOORDINATA_X[i] = 2f * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}

		// All three anchor indicators share ALBUM_BROD_KOORDINATA_X. They stack upward from Y =
		// -531 in steps of 28, giving -531, -503 and -475. Changing entry 0 moves all three, since
		// the other two are derived from it.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
		
		// The passage is a single object with the same base, enlarged and current triple as an
		// item. Its base (110.5, 442) gives an enlarged (221, 884).
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 110.5f;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 442f;
		
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		// The six item text slots form three columns at X -423, 0 and 423. Each column has an
		// upper row at Y -478 and a lower row at Y -530. Even indices are the upper row and odd
		// indices the lower.
		TEXT_PREDMETA_KOORDINATA_X[0] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478f;
		TEXT_PREDMETA_KOORDINATA_X[1] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530f;
		TEXT_PREDMETA_KOORDINATA_X[2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478f;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530f;
		TEXT_PREDMETA_KOORDINATA_X[4] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478f;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530f;
		
		// The four remaining-count text slots all sit on one row at Y -424.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424f;
		
		// Popups for items 0 to 29 start at their item's base position. Their enlarged position is
		// doubled, like the item's.
		for (int i = 0; i < 30; i++){
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		// For items 30 to 39, the popup base is shifted by the two
		// KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE values. These popups therefore depend on those
		// fields being set before the call.
		for (int i = 30; i < 40; i++){
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// The multiplier here is 1, so the enlarged popup position equals the shifted base
			// instead of twice it.
			POEN_UVECAN_KOORDINATA_X[i] = 1f * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1f * POEN_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		// Heart popups start exactly at their heart's base position, with the usual doubled
		// enlarged value.
		for (int i = 0; i < 3; i++){
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2f * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SRCE_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}
		
		// Anchor popups likewise start at their anchor's base position.
		for (int i = 0; i < 3; i++){
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		// Animation time grows with the straight-line distance from a popup's start to the fixed
		// point (-887, 491): time = 0.15 * (6.5 + distance / 1200). For the dart, dx = 556 and dy
		// = -748, so the distance is about 932 and the time about 0.15 * 7.277 ≈ 1.09. A popup
		// starting on the point itself would get the minimum, 0.975.
		for (int i = 0; i < 40; i++){
			float krajnjaKoordinatX = -887f;
			float krajnjaKoordinatY = 491f;
			// Items 30 to 39 use their shifted popup coordinates here, so their times also depend
			// on the hidden background offset.
			float razlikaX = POEN_KOORDINATA_X[i] - krajnjaKoordinatX;
			float razlikaY = POEN_KOORDINATA_Y[i] - krajnjaKoordinatY;
			float dijagonala = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			vremeAnimiranjaPoena[i] = dijagonala / 1200f;
			// This line overwrites the raw distance ratio in place, so it must stay after the
			// division.
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}

		// Hearts use the same formula. Heart 0 at (-966, 39.5) is about 458 away, giving roughly
		// 1.03.
		for (int i = 0; i < 3; i++){
			float krajnjaKoordinatX = -887f;
			float krajnjaKoordinatY = 491f;
			float razlikaX = POEN_SRCE_KOORDINATA_X[i] - krajnjaKoordinatX;
			float razlikaY = POEN_SRCE_KOORDINATA_Y[i] - krajnjaKoordinatY;
			float dijagonala = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			vremeAnimiranjaPoenaSrce[i] = dijagonala / 1200f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		// Anchors use the same formula and the same fixed target point.
		for (int i = 0; i < 3; i++){
			float krajnjaKoordinatX = -887f;
			float krajnjaKoordinatY = 491f;
			float razlikaX = POEN_SIDRO_KOORDINATA_X[i] - krajnjaKoordinatX;
			float razlikaY = POEN_SIDRO_KOORDINATA_Y[i] - krajnjaKoordinatY;
			float dijagonala = Mathf.Sqrt(razlikaX * razlikaX + razlikaY * razlikaY);
			vremeAnimiranjaPoenaSidro[i] = dijagonala / 1200f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		
		// Each item popup owns 100 star slots, at indices 100*i to 100*i+99 (item 3 uses 300 to
		// 399). The star arrays therefore need at least 4000 entries. Every star in a block starts
		// with its popup's base, enlarged and current positions.
		for (int i = 0; i < 40; i++){
			for (int g = 0; g < 100; g++){
				ZVEZDICA_POEN_KOORDINATA_X[100*i+g] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100*i+g] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100*i+g] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100*i+g] = POEN_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoen[100*i+g] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100*i+g] = aktuelnaPozicijaYPoen[i];
			}
		}
		
		// Hearts get 200 stars each at 200*i+g, covering indices 0 to 599.
		for (int i = 0; i < 3; i++){
			for (int g = 0; g < 200; g++){
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200*i+g] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200*i+g] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200*i+g] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200*i+g] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSrce[200*i+g] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200*i+g] = aktuelnaPozicijaYPoenSrce[i];
			}
		}
		
		// Anchors use the same 200-per-entry layout in their own star arrays, also covering
		// indices 0 to 599.
		for (int i = 0; i < 3; i++){
			for (int g = 0; g < 200; g++){
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200*i+g] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200*i+g] = POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200*i+g] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200*i+g] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];
				aktuelnaPozicijaXZvezdicaPoenSidro[200*i+g] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200*i+g] = aktuelnaPozicijaYPoenSidro[i];
			}
		}
	}
}
