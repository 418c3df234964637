/*
 * Loads the fixed layout data for this level: each item's name, point value and screen position,
 * plus the three hearts, three anchors, a portal to the hidden background, and the text slots.
 * From those base positions it then derives doubled "enlarged" positions, starting current
 * positions, positions for the point popups and their stars, and popup animation times. The method
 * only writes fields of the partial class and reads a few of its other fields, such as the hidden
 * background's end offset, the ship coordinates and two warning-popup coordinates. Base positions
 * are assigned first because every later loop reads them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level08 : MonoBehaviour {

	/// <summary>
	/// Needs every array allocated before the call: the per-item arrays must be at least
	/// UKUPAN_BROJ_PREDMETA long and hold indices 0 to 34, each heart and anchor array needs three
	/// slots, the item star arrays need 100 slots per item, and the heart and anchor star arrays
	/// need 600. KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, BROD_KOORDINATA_X and
	/// ALBUM_BROD_KOORDINATA_X must already hold their final values, because they are copied here
	/// and not read again later.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta() {
		// koordinate carrot
		imenaSvihPredmeta [0] = "Carrot";
		brojPoenaPredmeta [0] = 250;
		PREDMET_KOORDINATA_X [0] = -816f;
		PREDMET_KOORDINATA_Y [0] = 220f;
		// The location flag is 0 for entries 0 through 24 and 1 for the hidden-background entries
		// from Snow Pea on. The loops below do not read this flag. They split items by index
		// range, so if an entry moves between the two groups, its flag and its index have to be
		// changed together.
		gdeSeNalaziPredmet [0] = 0;
		
		// koordinate calculator :
		imenaSvihPredmeta [1] = "Calculator";
		brojPoenaPredmeta [1] = 100;
		PREDMET_KOORDINATA_X [1] = 38f;
		PREDMET_KOORDINATA_Y [1] = -117.5f;
		gdeSeNalaziPredmet [1] = 0;
		
		// koordinate baseball ball :
		imenaSvihPredmeta [2] = "Baseball Ball";
		brojPoenaPredmeta [2] = 250;
		PREDMET_KOORDINATA_X [2] = 661f;
		PREDMET_KOORDINATA_Y [2] = -28f;
		gdeSeNalaziPredmet [2] = 0;
		
		// koordinate badge :
		imenaSvihPredmeta [3] = "Badge";
		brojPoenaPredmeta [3] = 150;
		PREDMET_KOORDINATA_X [3] = -379.5f;
		PREDMET_KOORDINATA_Y [3] = 444.5f;
		gdeSeNalaziPredmet [3] = 0;
		
		// koordinate dollar symbol :
		imenaSvihPredmeta [4] = "Dollar Symbol";
		brojPoenaPredmeta [4] = 150;
		PREDMET_KOORDINATA_X [4] = -427f;
		PREDMET_KOORDINATA_Y [4] = 518f;
		gdeSeNalaziPredmet [4] = 0;
		
		// koordinate snowflake :
		imenaSvihPredmeta [5] = "Snowflake";
		brojPoenaPredmeta [5] = 150;
		PREDMET_KOORDINATA_X [5] = -882f;
		PREDMET_KOORDINATA_Y [5] = 21f;
		gdeSeNalaziPredmet [5] = 0;
		
		// koordinate spade :
		imenaSvihPredmeta [6] = "Spade";
		brojPoenaPredmeta [6] = 150;
		PREDMET_KOORDINATA_X [6] = 792f;
		PREDMET_KOORDINATA_Y [6] = -229f;
		gdeSeNalaziPredmet [6] = 0;
		
		// koordinate dolphin :
		imenaSvihPredmeta [7] = "Dolphin";
		brojPoenaPredmeta [7] = 150;
		PREDMET_KOORDINATA_X [7] = 37f;
		PREDMET_KOORDINATA_Y [7] = 87f;
		gdeSeNalaziPredmet [7] = 0;
		
		// koordinate camel :
		imenaSvihPredmeta [8] = "Camel";
		brojPoenaPredmeta [8] = 150;
		PREDMET_KOORDINATA_X [8] = -606f;
		PREDMET_KOORDINATA_Y [8] = -35f;
		gdeSeNalaziPredmet [8] = 0;
		
		// koordinate treble clef :
		imenaSvihPredmeta [9] = "Treble Clef";
		brojPoenaPredmeta [9] = 150;
		PREDMET_KOORDINATA_X [9] = 220.5f;
		PREDMET_KOORDINATA_Y [9] = 108f;
		gdeSeNalaziPredmet [9] = 0;
		
		// koordinate lettuce :
		imenaSvihPredmeta [10] = "Lettuce";
		brojPoenaPredmeta [10] = 250;
		PREDMET_KOORDINATA_X [10] = -835f;
		PREDMET_KOORDINATA_Y [10] = 391f;
		gdeSeNalaziPredmet [10] = 0;
		
		// koordinate keyboard :
		imenaSvihPredmeta [11] = "Keyboard";
		brojPoenaPredmeta [11] = 150;
		PREDMET_KOORDINATA_X [11] = -807f;
		PREDMET_KOORDINATA_Y [11] = 131.5f;
		gdeSeNalaziPredmet [11] = 0;

		// koordinate telephone handset :
		imenaSvihPredmeta [12] = "Telephone Handset";
		brojPoenaPredmeta [12] = 150;
		PREDMET_KOORDINATA_X [12] = 364.5f;
		PREDMET_KOORDINATA_Y [12] = -90.5f;
		gdeSeNalaziPredmet [12] = 0;

		// koordinate shoe print :
		imenaSvihPredmeta [13] = "Shoe Print";
		brojPoenaPredmeta [13] = 150;
		PREDMET_KOORDINATA_X [13] = -485f;
		PREDMET_KOORDINATA_Y [13] = -312.5f;
		gdeSeNalaziPredmet [13] = 0;

		// koordinate candy cane :
		imenaSvihPredmeta [14] = "Candy Cane";
		brojPoenaPredmeta [14] = 250;
		PREDMET_KOORDINATA_X [14] = 191f;
		PREDMET_KOORDINATA_Y [14] = 26f;
		gdeSeNalaziPredmet [14] = 0;

		// koordinate kiss : 
		imenaSvihPredmeta [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Kiss";
		// The slot is given by a constant, not a literal, so changing
		// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE also changes which slot the Kiss entry is written to.
		brojPoenaPredmeta [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 100;
		PREDMET_KOORDINATA_X [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 237f;
		PREDMET_KOORDINATA_Y [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = -22f;
		gdeSeNalaziPredmet [UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 0;

		// koordinate maple leaf :
		imenaSvihPredmeta [16] = "Maple Leaf";
		brojPoenaPredmeta [16] = 150;
		PREDMET_KOORDINATA_X [16] = -513f;
		PREDMET_KOORDINATA_Y [16] = -35f;
		gdeSeNalaziPredmet [16] = 0;

		// koordinate butterfly :
		imenaSvihPredmeta [17] = "Butterfly";
		brojPoenaPredmeta [17] = 150;
		PREDMET_KOORDINATA_X [17] = -469.5f;
		PREDMET_KOORDINATA_Y [17] = -129f;
		gdeSeNalaziPredmet [17] = 0;

		// koordinate cat :
		imenaSvihPredmeta [BROJ_ZIVOTINJA_PO_STRANICI] = "Cat";
		// This slot also comes from a constant, BROJ_ZIVOTINJA_PO_STRANICI. Cat lands wherever
		// that constant points, so editing the constant moves this entry.
		brojPoenaPredmeta [BROJ_ZIVOTINJA_PO_STRANICI] = 150;
		PREDMET_KOORDINATA_X [BROJ_ZIVOTINJA_PO_STRANICI] = 473f;
		PREDMET_KOORDINATA_Y [BROJ_ZIVOTINJA_PO_STRANICI] = -296f;
		gdeSeNalaziPredmet [BROJ_ZIVOTINJA_PO_STRANICI] = 0;

		// koordinate bat :
		imenaSvihPredmeta [19] = "Bat";
		brojPoenaPredmeta [19] = 250;
		PREDMET_KOORDINATA_X [19] = -256f;
		PREDMET_KOORDINATA_Y [19] = 48f;
		gdeSeNalaziPredmet [19] = 0;
	
		// koordinate microscope :
		imenaSvihPredmeta [20] = "Microscope";
		brojPoenaPredmeta [20] = 150;
		PREDMET_KOORDINATA_X [20] = 967f;
		PREDMET_KOORDINATA_Y [20] = 399f;
		gdeSeNalaziPredmet [20] = 0;

		// koordinate sickle :
		imenaSvihPredmeta [21] = "Sickle";
		brojPoenaPredmeta [21] = 150;
		PREDMET_KOORDINATA_X [21] = 973f;
		PREDMET_KOORDINATA_Y [21] = 511f;
		gdeSeNalaziPredmet [21] = 0;
	
		// koordinate scales :
		imenaSvihPredmeta [22] = "Scales";
		brojPoenaPredmeta [22] = 150;
		PREDMET_KOORDINATA_X [22] = -949f;
		// The Y value is read from WATCH_OUT_NASLOV_KOORDINATA_Y at call time, so changing that
		// field also moves Scales.
		PREDMET_KOORDINATA_Y [22] = WATCH_OUT_NASLOV_KOORDINATA_Y;
		gdeSeNalaziPredmet [22] = 0;

		// koordinate spatula :
		imenaSvihPredmeta [23] = "Spatula";
		brojPoenaPredmeta [23] = 100;
		PREDMET_KOORDINATA_X [23] = -851f;
		PREDMET_KOORDINATA_Y [23] = -214.5f;
		gdeSeNalaziPredmet [23] = 0;
	
		// koordinate sword :
		imenaSvihPredmeta [24] = "Sword";
		brojPoenaPredmeta [24] = 250;
		// The X value is read from WATCH_OUT_OK_KOORDINATA_Y, so Sword's horizontal position
		// follows that field.
		PREDMET_KOORDINATA_X [24] = WATCH_OUT_OK_KOORDINATA_Y;
		PREDMET_KOORDINATA_Y [24] = 116f;
		gdeSeNalaziPredmet [24] = 0;

		// koordinate snow pea :
		imenaSvihPredmeta [UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = "Snow Pea";
		// The index is the main-picture item count, which also marks where the hidden-background
		// range starts in every loop below. Snow Pea is therefore the first hidden item.
		brojPoenaPredmeta [UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 250;
		PREDMET_KOORDINATA_X [UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 253f;
		PREDMET_KOORDINATA_Y [UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 285.5f;
		gdeSeNalaziPredmet [UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI] = 1;

		// koordinate napkin :
		imenaSvihPredmeta [26] = "Napkin";
		brojPoenaPredmeta [26] = 250;
		PREDMET_KOORDINATA_X [26] = -148.5f;
		PREDMET_KOORDINATA_Y [26] = -323f;
		gdeSeNalaziPredmet [26] = 1;

		// koordinate snail :
		imenaSvihPredmeta [27] = "Snail";
		brojPoenaPredmeta [27] = 250;
		PREDMET_KOORDINATA_X [27] = -290f;
		PREDMET_KOORDINATA_Y [27] = -323.5f;
		gdeSeNalaziPredmet [27] = 1;

		// koordinate panda :
		imenaSvihPredmeta [28] = "Panda";
		brojPoenaPredmeta [28] = 150;
		PREDMET_KOORDINATA_X [28] = -67f;
		PREDMET_KOORDINATA_Y [28] = -183f;
		gdeSeNalaziPredmet [28] = 1;

		// koordinate pretzel :
		imenaSvihPredmeta [29] = "Pretzel";
		brojPoenaPredmeta [29] = 150;
		PREDMET_KOORDINATA_X [29] = -198f;
		PREDMET_KOORDINATA_Y [29] = -191f;
		gdeSeNalaziPredmet [29] = 1;

		// koordinate candle :
		imenaSvihPredmeta [30] = "Candle";
		brojPoenaPredmeta [30] = 250;
		PREDMET_KOORDINATA_X [30] = -339.5f;
		PREDMET_KOORDINATA_Y [30] = -71.5f;
		gdeSeNalaziPredmet [30] = 1;

		// koordinate ruler :
		imenaSvihPredmeta [31] = "Ruler";
		brojPoenaPredmeta [31] = 150;
		PREDMET_KOORDINATA_X [31] = -315f;
		PREDMET_KOORDINATA_Y [31] = 165f;
		gdeSeNalaziPredmet [31] = 1;
	
		// koordinate seashell :
		imenaSvihPredmeta [32] = "Seashell";
		brojPoenaPredmeta [32] = 150;
		PREDMET_KOORDINATA_X [32] = 19f;
		PREDMET_KOORDINATA_Y [32] = -186.5f;
		gdeSeNalaziPredmet [32] = 1;

		// koordinate racing flags :
		imenaSvihPredmeta [33] = "Racing Flags";
		brojPoenaPredmeta [33] = 150;
		PREDMET_KOORDINATA_X [33] = -209f;
		PREDMET_KOORDINATA_Y [33] = 246f;
		gdeSeNalaziPredmet [33] = 1;

		// koordinate hot air balloon :
		imenaSvihPredmeta [34] = "Hot Air Balloon";
		brojPoenaPredmeta [34] = 100;
		PREDMET_KOORDINATA_X [34] = -428f;
		PREDMET_KOORDINATA_Y [34] = 306f;
		gdeSeNalaziPredmet [34] = 1;
		
		// koordinate srce :
		brojPoenaPredmetaSrce[0] = 250;
		// Hearts use their own parallel arrays for points and X and Y, indexed 0 to 2, apart from
		// the item arrays. They have no name or location flag.
		SRCE_KOORDINATA_X [0] = 180f;
		SRCE_KOORDINATA_Y [0] = -96f;

		// koordinate srce :
		brojPoenaPredmetaSrce[1] = 150;
		SRCE_KOORDINATA_X [1] = 963f;
		SRCE_KOORDINATA_Y [1] = 260f;

		// koordinate srce :
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X [2] = -907.5f;
		SRCE_KOORDINATA_Y [2] = 298f;
		
		// koordinate sidro :
		brojPoenaPredmetaSidro[0] = 150;
		SIDRO_KOORDINATA_X[0] = -738f;
		SIDRO_KOORDINATA_Y [0] = -15f;

		// koordinate sidro :
		brojPoenaPredmetaSidro [1] = 250;
		SIDRO_KOORDINATA_X [1] = 756.5f;
		SIDRO_KOORDINATA_Y [1] = -161f;

		// koordinate sidro :
		brojPoenaPredmetaSidro [2] = 150;
		SIDRO_KOORDINATA_X [2] = 145f;
		SIDRO_KOORDINATA_Y [2] = 460f;
	
		// koordinate prikaza slicica sidra :
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [0] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [0] = -531f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [1] = ALBUM_BROD_KOORDINATA_X;
		// Rows 1 and 2 are computed from row 0, so row 0 must be set first. With Y[0] = -531, the
		// three rows sit at -531, -503 and -475, all in the column given by
		// ALBUM_BROD_KOORDINATA_X.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28f;
		
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X [2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y [2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56f;
		
		
		// koordinate porta do skrivene pozadine :
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 159f;
		// The portal to the hidden background is a single position, not an array. Below, it gets
		// the same doubled and current values as the items.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -20.5f;
		
		
		// predmeti koji se nalaze u glavnoj slici :
		for (int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			// The enlarged position is exactly twice the base position, and the current position
			// starts at the base. For example, Carrot at (-816, 220) gets enlarged (-1632, 440)
			// and current (-816, 220).
			PREDMET_UVECAN_KOORDINATA_X [i] = 2f * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2f * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
		
		// predmeti koji se nalaze na skrivenoj pozadini :
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			// Hidden-background items get the same doubling here. Their point popups are handled
			// differently in a loop further down.
			PREDMET_UVECAN_KOORDINATA_X [i] = 2f * PREDMET_KOORDINATA_X [i];
			PREDMET_UVECAN_KOORDINATA_Y [i] = 2f * PREDMET_KOORDINATA_Y [i];
			aktuelnaPozicijaXPredmeta [i] = PREDMET_KOORDINATA_X [i];
			aktuelnaPozicijaYPredmeta [i] = PREDMET_KOORDINATA_Y [i];
		}
	
		// dodaj uvecanje za SRCE :
		for (int i=0; i<3; i++) {
			// The bound of 3 is hard-coded in each heart and anchor loop, so adding a fourth heart
			// or anchor means changing these bounds as well as the array sizes.
			SRCE_UVECAN_KOORDINATA_X [i] = 2f * SRCE_KOORDINATA_X [i];
			SRCE_UVECAN_KOORDINATA_Y [i] = 2f * SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXSrca [i] = SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYSrca [i] = SRCE_KOORDINATA_Y [i];
		}
		
		// dodaj uvecanje za SIDRO :
		for (int i=0; i<3; i++) {
			SIDRO_UVECAN_KOORDINATA_X [i] = 2f * SIDRO_KOORDINATA_X [i];
			SIDRO_UVECAN_KOORDINATA_Y [i] = 2f * SIDRO_KOORDINATA_Y [i];
			aktuelnaPozicijaXSidra [i] = SIDRO_KOORDINATA_X [i];
			aktuelnaPozicijaYSidra [i] = SIDRO_KOORDINATA_Y [i];
		}
	
		// dodaj uvecanje za port do skrivene pozadine :
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		// For example, the portal at (159, -20.5) gets enlarged (318, -41).
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
		
		
		// koordinate teksta predmeta : 
		
		TEXT_PREDMETA_KOORDINATA_X [0] = -423f;
		// Six item-name text slots form three columns at X -423, 0 and 423. Each column has two
		// rows, at Y -478 and -530. Even slots are on the upper row and odd slots on the lower
		// one.
		TEXT_PREDMETA_KOORDINATA_Y [0] = -478f;
		
		TEXT_PREDMETA_KOORDINATA_X [1] = -423f;
		TEXT_PREDMETA_KOORDINATA_Y [1] = -530f;
		
		
		TEXT_PREDMETA_KOORDINATA_X [2] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y [2] = -478f;
		
		TEXT_PREDMETA_KOORDINATA_X [3] = 0f;
		TEXT_PREDMETA_KOORDINATA_Y [3] = -530f;
		
		
		TEXT_PREDMETA_KOORDINATA_X [4] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y [4] = -478f;

		TEXT_PREDMETA_KOORDINATA_X [5] = 423f;
		TEXT_PREDMETA_KOORDINATA_Y [5] = -530f;
		
		
		// koordinate teksta preostalog broja predmeta :
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [0] = -730f;
		// The four remaining-count labels share Y -424. Slots 0 to 2 have fixed X values, and slot
		// 3 is aligned with BROD_KOORDINATA_X.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [0] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [1] = -105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [1] = -424f;
		
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [2] = 105f;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [2] = -424f;

		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X [3] = BROD_KOORDINATA_X;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y [3] = -424f;
		
		// vrednosti pocetnog i krajnjeg poena :
		
		// predmeti koji se nalaze u glavnoj slici :
		for (int i=0; i<UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i++) {
			// A main-picture item's point popup starts on the item itself, and its enlarged and
			// current values are derived the same way as the item's.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i];
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i];
			POEN_UVECAN_KOORDINATA_X [i] = 2f * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 2f * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i]; 
		}

		// predmeti koji se nalaze na skrivenoj pozadini :
		for (int i=UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI; i<UKUPAN_BROJ_PREDMETA; i++) {
			// Hidden items are shifted by the hidden background's end offset, so their popups
			// appear where that background sits. Their "enlarged" value is a factor of 1, so it
			// equals the shifted position. For example, Snow Pea's popup X is 253 plus
			// KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE.
			POEN_KOORDINATA_X [i] = PREDMET_KOORDINATA_X [i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y [i] = PREDMET_KOORDINATA_Y [i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			POEN_UVECAN_KOORDINATA_X [i] = 1f * POEN_KOORDINATA_X [i];
			POEN_UVECAN_KOORDINATA_Y [i] = 1f * POEN_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoen [i] = POEN_KOORDINATA_X [i];
			aktuelnaPozicijaYPoen [i] = POEN_KOORDINATA_Y [i]; 
		}
		
		// njegove koordinate za srce
		for (int i=0; i<3; i++) {
			// Heart popups start on their hearts and use the doubling rule for enlarged positions,
			// like main-picture items.
			POEN_SRCE_KOORDINATA_X [i] = SRCE_KOORDINATA_X [i];
			POEN_SRCE_KOORDINATA_Y [i] = SRCE_KOORDINATA_Y [i];
			POEN_SRCE_UVECAN_KOORDINATA_X [i] = 2f * POEN_SRCE_KOORDINATA_X [i];
			POEN_SRCE_UVECAN_KOORDINATA_Y [i] = 2f * POEN_SRCE_KOORDINATA_Y [i];
			aktuelnaPozicijaXPoenSrce [i] = POEN_SRCE_KOORDINATA_X [i];
			aktuelnaPozicijaYPoenSrce [i] = POEN_SRCE_KOORDINATA_Y [i]; 
		}
		
		// uvecaj poen za sidro :
		for (int i=0; i<3; i++) {
			// Anchor popups follow the same rule as hearts: they start on the anchor and their
			// enlarged position is doubled.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2f * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2f * POEN_SIDRO_KOORDINATA_Y[i];
			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}
		
		// preuzmi vremena animiranja poena :
		
		// vremena animiranja za poene
		for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
			// The time grows with the straight-line distance from the popup start to the fixed
			// point (-887, 491). Carrot: dx = 71, dy = -271, distance ≈ 280.1, and 280.1 / 1200 ≈
			// 0.233. Hidden items use their shifted popup position, so the offset also changes
			// their time.
			float razlikaKoordinata1 = POEN_KOORDINATA_X[i] - -887f;
			float razlikaKoordinata2 = POEN_KOORDINATA_Y[i] - 491f;
			float pitagorinaTeorema = Mathf.Sqrt (razlikaKoordinata1 * razlikaKoordinata1 + razlikaKoordinata2 * razlikaKoordinata2);
			vremeAnimiranjaPoena[i] = pitagorinaTeorema / 1200f;
			// The result is 0.15 × (6.5 + distance / 1200). A popup sitting on (-887, 491) gives
			// the minimum of 0.975. Carrot gives 0.15 × 6.733 ≈ 1.010.
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}
	
		// vremena animiranja za poene srca
		for (int i=0; i<3; i++) {
			// Same formula for hearts. Heart 0 at (180, -96) is about 1217.8 away, which gives
			// 0.15 × (6.5 + 1.015) ≈ 1.127.
			float razlikaKoordinata1 = POEN_SRCE_KOORDINATA_X[i] - -887f;
			float razlikaKoordinata2 = POEN_SRCE_KOORDINATA_Y[i] - 491f;
			float pitagorinaTeorema = Mathf.Sqrt (razlikaKoordinata1 * razlikaKoordinata1 + razlikaKoordinata2 * razlikaKoordinata2);
			vremeAnimiranjaPoenaSrce[i] = pitagorinaTeorema / 1200f;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}
		
		// vremena animiranja za poene sidra
		for (int i=0; i<3; i++) {
			float razlikaKoordinata1 = POEN_SIDRO_KOORDINATA_X[i] - -887f;
			float razlikaKoordinata2 = POEN_SIDRO_KOORDINATA_Y[i] - 491f;
			float pitagorinaTeorema = Mathf.Sqrt(razlikaKoordinata1 * razlikaKoordinata1 + razlikaKoordinata2 * razlikaKoordinata2);
			vremeAnimiranjaPoenaSidro[i] = pitagorinaTeorema / 1200f;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}
		
		// pozicije zvezdica poena :
		for (int i=0; i<UKUPAN_BROJ_PREDMETA; i++) {
			for (int j=0; j<100; j++) {
				// Each item owns a block of 100 star slots at the flat index 100 * i + j, so item
				// 2 uses slots 200 to 299. All stars in a block start at that item's popup base,
				// enlarged and current positions. The current positions are copied after they are
				// set above.
				ZVEZDICA_POEN_KOORDINATA_X [100 * i + j] = POEN_KOORDINATA_X [i];
				ZVEZDICA_POEN_KOORDINATA_Y [100 * i + j] = POEN_KOORDINATA_Y [i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X [100 * i + j] = POEN_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y [100 * i + j] = POEN_UVECAN_KOORDINATA_Y [i];
				aktuelnaPozicijaXZvezdicaPoen [100 * i + j] = aktuelnaPozicijaXPoen [i];
				aktuelnaPozicijaYZvezdicaPoen [100 * i + j] = aktuelnaPozicijaYPoen [i];
			}
		}
	
		// pozicije zvezdica poena za srce :
		for (int i=0; i<3; i++) {
			for (int j=0; j<200; j++) {
				// Hearts use blocks of 200 stars each, so heart 1 occupies slots 200 to 399 and
				// three hearts need 600 slots.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X [200 * i + j] = POEN_SRCE_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y [200 * i + j] = POEN_SRCE_KOORDINATA_Y [i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X [i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y [200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y [i];
				aktuelnaPozicijaXZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaXPoenSrce [i];
				aktuelnaPozicijaYZvezdicaPoenSrce [200 * i + j] = aktuelnaPozicijaYPoenSrce [i];
			}
		}
		
		// pozicije zvezdica poena za sidro :
		for (int i=0; i<3; i++) {
			for (int j=0; j<200; j++) {
				// Anchor stars use the same 200-per-anchor layout as the heart stars, copied from
				// the anchor popup positions set above.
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
