/*
 * Fills Level11's parallel per-item arrays with the starting data for its hidden-object scene. For
 * 40 items it sets a name, a point value, a base X/Y position and a page flag. It also sets point
 * values and positions for three hearts and three anchors, the anchor display slots, the portal to
 * the hidden background and the canvas text positions. From those bases it derives doubled
 * "uvecan" coordinates, seeds every current-position array, places each score popup, computes each
 * popup's animation time and copies popup positions into blocks of star entries. Each derived step
 * reads arrays filled by an earlier step, so the order of the steps must be kept.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level11 : MonoBehaviour
{
	/// <summary>
	/// Every slot it touches is overwritten, so calling it again resets all current positions to
	/// their starting values.
	/// </summary>
	public void PreuzmiPocetnePozicijePredmeta()
	{
		//Predmeti na levo od koordinatnog sistema.

		//Predmet:	Calligraphy Pen
		imenaSvihPredmeta[0] = "Calligraphy Pen";
		// One index is shared across imenaSvihPredmeta, brojPoenaPredmeta, PREDMET_KOORDINATA_X/Y
		// and gdeSeNalaziPredmet, so an item is added or moved by editing the same index in all
		// five arrays. Point values here are 100, 150 or 250.
		brojPoenaPredmeta[0] = 100;
		PREDMET_KOORDINATA_X[0] = 706;
		PREDMET_KOORDINATA_Y[0] = 82;
		// Page flag: items 0 to 29 get 0 and items 30 to 39 get 1, matching the 0–29 and 30–39
		// loop ranges below. An item moved to the other page must also fall in the other loop
		// range.
		gdeSeNalaziPredmet[0] = 0;

		//Predmet:	Microphone
		imenaSvihPredmeta[1] = "Microphone";
		brojPoenaPredmeta[1] = 250;
		PREDMET_KOORDINATA_X[1] = -382.5f;
		PREDMET_KOORDINATA_Y[1] = -198.5f;
		gdeSeNalaziPredmet[1] = 0;

		//Predmet:	Clothes Button
		imenaSvihPredmeta[2] = "Clothes Button";
		brojPoenaPredmeta[2] = 250;
		PREDMET_KOORDINATA_X[2] = -564.5f;
		PREDMET_KOORDINATA_Y[2] = 209.5f;
		gdeSeNalaziPredmet[2] = 0;

		//Predmet:	Horseshoe
		imenaSvihPredmeta[3] = "Horseshoe";
		brojPoenaPredmeta[3] = 150;
		PREDMET_KOORDINATA_X[3] = 129;
		PREDMET_KOORDINATA_Y[3] = 338;
		gdeSeNalaziPredmet[3] = 0;

		//Predmet:	Chocolate Bar
		imenaSvihPredmeta[4] = "Chocolate Bar";
		brojPoenaPredmeta[4] = 250;
		PREDMET_KOORDINATA_X[4] = -607;
		PREDMET_KOORDINATA_Y[4] = -58.5f;
		gdeSeNalaziPredmet[4] = 0;

		//Predmet:	Playing Card
		imenaSvihPredmeta[5] = "Playing Card";
		brojPoenaPredmeta[5] = 250;
		PREDMET_KOORDINATA_X[5] = -741;
		PREDMET_KOORDINATA_Y[5] = 235;
		gdeSeNalaziPredmet[5] = 0;

		//Predmet:	Domino
		imenaSvihPredmeta[6] = "Domino";
		brojPoenaPredmeta[6] = 250;
		PREDMET_KOORDINATA_X[6] = -388.5f;
		PREDMET_KOORDINATA_Y[6] = -60;
		gdeSeNalaziPredmet[6] = 0;

		//Predmet:	Starfish
		imenaSvihPredmeta[7] = "Starfish";
		brojPoenaPredmeta[7] = 100;
		PREDMET_KOORDINATA_X[7] = -47.5f;
		PREDMET_KOORDINATA_Y[7] = -61;
		gdeSeNalaziPredmet[7] = 0;

		//Predmet:	Clock
		imenaSvihPredmeta[8] = "Clock";
		brojPoenaPredmeta[8] = 150;
		PREDMET_KOORDINATA_X[8] = -427;
		PREDMET_KOORDINATA_Y[8] = 23;
		gdeSeNalaziPredmet[8] = 0;

		//Predmet:	Parachute
		imenaSvihPredmeta[9] = "Parachute";
		brojPoenaPredmeta[9] = 100;
		PREDMET_KOORDINATA_X[9] = -47;
		PREDMET_KOORDINATA_Y[9] = 18.5f;
		gdeSeNalaziPredmet[9] = 0;

		//Predmet:	Pan Flute
		imenaSvihPredmeta[10] = "Pan Flute";
		brojPoenaPredmeta[10] = 150;
		PREDMET_KOORDINATA_X[10] = 555.5f;
		PREDMET_KOORDINATA_Y[10] = -58.5f;
		gdeSeNalaziPredmet[10] = 0;

		//Predmet:	Floppy Disc Device
		imenaSvihPredmeta[11] = "Floppy Disc Device";
		brojPoenaPredmeta[11] = 150;
		PREDMET_KOORDINATA_X[11] = -328;
		PREDMET_KOORDINATA_Y[11] = 268.5f;
		gdeSeNalaziPredmet[11] = 0;

		//Predmet:	Safe
		imenaSvihPredmeta[12] = "Safe";
		brojPoenaPredmeta[12] = 150;
		PREDMET_KOORDINATA_X[12] = -199.5f;
		PREDMET_KOORDINATA_Y[12] = -64.5f;
		gdeSeNalaziPredmet[12] = 0;

		//Predmet:	Handcuffs
		imenaSvihPredmeta[13] = "Handcuffs";
		brojPoenaPredmeta[13] = 150;
		PREDMET_KOORDINATA_X[13] = -359;
		PREDMET_KOORDINATA_Y[13] = 202;
		gdeSeNalaziPredmet[13] = 0;

		//Predmet:	Keyboard
		imenaSvihPredmeta[14] = "Keyboard";
		brojPoenaPredmeta[14] = 150;
		PREDMET_KOORDINATA_X[14] = -151;
		PREDMET_KOORDINATA_Y[14] = 134.5f;
		gdeSeNalaziPredmet[14] = 0;

		//Predmet:	Checkmark
		imenaSvihPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Checkmark";
		// The slot comes from UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE rather than a literal, so this
		// item lands at whatever index that constant holds.
		brojPoenaPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 150;
		PREDMET_KOORDINATA_X[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = -809.5f;
		PREDMET_KOORDINATA_Y[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 26.5f;
		gdeSeNalaziPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 0;

		//Predmet:	Abacus
		imenaSvihPredmeta[16] = "Abacus";
		brojPoenaPredmeta[16] = 150;
		PREDMET_KOORDINATA_X[16] = 552;
		PREDMET_KOORDINATA_Y[16] = -142.5f;
		gdeSeNalaziPredmet[16] = 0;

		//Predmet:	Soccer Ball
		imenaSvihPredmeta[17] = "Soccer Ball";
		brojPoenaPredmeta[17] = 100;
		PREDMET_KOORDINATA_X[17] = 498;
		PREDMET_KOORDINATA_Y[17] = 203.5f;
		gdeSeNalaziPredmet[17] = 0;

		//Predmet:	Calculator
		imenaSvihPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = "Calculator";
		// The slot comes from BROJ_ZIVOTINJA_PO_STRANICI rather than a literal, so this item lands
		// at whatever index that constant holds.
		brojPoenaPredmeta[BROJ_ZIVOTINJA_PO_STRANICI] = 250;
		PREDMET_KOORDINATA_X[BROJ_ZIVOTINJA_PO_STRANICI] = 582;
		PREDMET_KOORDINATA_Y[BROJ_ZIVOTINJA_PO_STRANICI] = 225;
		gdeSeNalaziPredmet[BROJ_ZIVOTINJA_PO_STRANICI] = 0;

		//Predmet:	Axe
		imenaSvihPredmeta[19] = "Axe";
		brojPoenaPredmeta[19] = 150;
		PREDMET_KOORDINATA_X[19] = -959;
		PREDMET_KOORDINATA_Y[19] = -124.5f;
		gdeSeNalaziPredmet[19] = 0;

		//Predmet:	Dart
		imenaSvihPredmeta[20] = "Dart";
		brojPoenaPredmeta[20] = 150;
		PREDMET_KOORDINATA_X[20] = 924;
		PREDMET_KOORDINATA_Y[20] = 410;
		gdeSeNalaziPredmet[20] = 0;

		//Predmet:	Dragonfly
		imenaSvihPredmeta[21] = "Dragonfly";
		brojPoenaPredmeta[21] = 150;
		PREDMET_KOORDINATA_X[21] = 883.5f;
		PREDMET_KOORDINATA_Y[21] = -313;
		gdeSeNalaziPredmet[21] = 0;

		//Predmet:	Clothes Hanger
		imenaSvihPredmeta[22] = "Clothes Hanger";
		brojPoenaPredmeta[22] = 150;
		PREDMET_KOORDINATA_X[22] = 453;
		PREDMET_KOORDINATA_Y[22] = 368;
		gdeSeNalaziPredmet[22] = 0;

		//Predmet:	Telephone Handset
		imenaSvihPredmeta[23] = "Telephone Handset";
		brojPoenaPredmeta[23] = 100;
		PREDMET_KOORDINATA_X[23] = -276;
		PREDMET_KOORDINATA_Y[23] = 20;
		gdeSeNalaziPredmet[23] = 0;

		//Predmet:	Radio
		imenaSvihPredmeta[24] = "Radio";
		brojPoenaPredmeta[24] = 150;
		PREDMET_KOORDINATA_X[24] = -181;
		PREDMET_KOORDINATA_Y[24] = 334.5f;
		gdeSeNalaziPredmet[24] = 0;

		//Predmet:	Halloween Mask
		imenaSvihPredmeta[25] = "Halloween Mask";
		brojPoenaPredmeta[25] = 150;
		PREDMET_KOORDINATA_X[25] = 398;
		PREDMET_KOORDINATA_Y[25] = 242;
		gdeSeNalaziPredmet[25] = 0;

		//Predmet:	Credit Card
		imenaSvihPredmeta[26] = "Credit Card";
		brojPoenaPredmeta[26] = 150;
		PREDMET_KOORDINATA_X[26] = -27;
		PREDMET_KOORDINATA_Y[26] = 304;
		gdeSeNalaziPredmet[26] = 0;

		//Predmet:	Pouch
		imenaSvihPredmeta[27] = "Pouch";
		brojPoenaPredmeta[27] = 150;
		PREDMET_KOORDINATA_X[27] = 499;
		PREDMET_KOORDINATA_Y[27] = 300;
		gdeSeNalaziPredmet[27] = 0;

		//Predmet:	Paper Clip
		imenaSvihPredmeta[28] = "Paper Clip";
		brojPoenaPredmeta[28] = 150;
		PREDMET_KOORDINATA_X[28] = -187;
		PREDMET_KOORDINATA_Y[28] = 201;
		gdeSeNalaziPredmet[28] = 0;

		//Predmet:	Fork
		imenaSvihPredmeta[29] = "Fork";
		brojPoenaPredmeta[29] = 150;
		PREDMET_KOORDINATA_X[29] = 164.5f;
		PREDMET_KOORDINATA_Y[29] = -73;
		gdeSeNalaziPredmet[29] = 0;

		//Predmet:	Candle
		imenaSvihPredmeta[30] = "Candle";
		brojPoenaPredmeta[30] = 150;
		PREDMET_KOORDINATA_X[30] = 496.5f;
		PREDMET_KOORDINATA_Y[30] = 27.5f;
		// First item with flag 1. From here through index 39 the items belong to the second page,
		// whose score popups are offset by the hidden background's end position further down.
		gdeSeNalaziPredmet[30] = 1;

		//Predmet:	Dolphins
		imenaSvihPredmeta[31] = "Dolphins";
		brojPoenaPredmeta[31] = 150;
		PREDMET_KOORDINATA_X[31] = 141;
		PREDMET_KOORDINATA_Y[31] = -56;
		gdeSeNalaziPredmet[31] = 1;

		//Predmet:	Comb
		imenaSvihPredmeta[32] = "Comb";
		brojPoenaPredmeta[32] = 150;
		PREDMET_KOORDINATA_X[32] = -363.5f;
		PREDMET_KOORDINATA_Y[32] = 33;
		gdeSeNalaziPredmet[32] = 1;

		//Predmet:	Anvil
		imenaSvihPredmeta[33] = "Anvil";
		brojPoenaPredmeta[33] = 150;
		PREDMET_KOORDINATA_X[33] = 134;
		PREDMET_KOORDINATA_Y[33] = -176;
		gdeSeNalaziPredmet[33] = 1;

		//Predmet:	Female Symbol
		imenaSvihPredmeta[34] = "Female Symbol";
		brojPoenaPredmeta[34] = 250;
		PREDMET_KOORDINATA_X[34] = 1;
		PREDMET_KOORDINATA_Y[34] = -353;
		gdeSeNalaziPredmet[34] = 1;

		//Predmet:	Hot Air Balloon
		imenaSvihPredmeta[35] = "Hot Air Balloon";
		brojPoenaPredmeta[35] = 100;
		PREDMET_KOORDINATA_X[35] = 373;
		PREDMET_KOORDINATA_Y[35] = 296;
		gdeSeNalaziPredmet[35] = 1;

		//Predmet:	Dodo
		imenaSvihPredmeta[36] = "Dodo";
		brojPoenaPredmeta[36] = 150;
		PREDMET_KOORDINATA_X[36] = -145;
		PREDMET_KOORDINATA_Y[36] = -93;
		gdeSeNalaziPredmet[36] = 1;

		//Predmet:	Daisies
		imenaSvihPredmeta[37] = "Daisies";
		brojPoenaPredmeta[37] = 150;
		PREDMET_KOORDINATA_X[37] = 393;
		PREDMET_KOORDINATA_Y[37] = -10;
		gdeSeNalaziPredmet[37] = 1;

		//Predmet:	Hat
		imenaSvihPredmeta[38] = "Hat";
		brojPoenaPredmeta[38] = 150;
		PREDMET_KOORDINATA_X[38] = -366;
		PREDMET_KOORDINATA_Y[38] = -312;
		gdeSeNalaziPredmet[38] = 1;

		//Predmet:	Dog Bone
		imenaSvihPredmeta[39] = "Dog Bone";
		brojPoenaPredmeta[39] = 250;
		PREDMET_KOORDINATA_X[39] = -3.5f;
		PREDMET_KOORDINATA_Y[39] = 187.5f;
		gdeSeNalaziPredmet[39] = 1;

		/*
		 * SRCA
		 */

		//SRCE 1.
		brojPoenaPredmetaSrce[0] = 250;
		// Hearts keep only a point value and a position, with no name or page flag. Their three
		// slots are read by the 0..2 loops below.
		SRCE_KOORDINATA_X[0] = 473.5f;
		SRCE_KOORDINATA_Y[0] = -141.5f;

		//SRCE 2.
		brojPoenaPredmetaSrce[1] = 250;
		SRCE_KOORDINATA_X[1] = -806.5f;
		SRCE_KOORDINATA_Y[1] = -62;

		//SRCE 3.
		brojPoenaPredmetaSrce[2] = 150;
		SRCE_KOORDINATA_X[2] = -44.5f;
		SRCE_KOORDINATA_Y[2] = 372;

		/*
		 * SIDRA
		 */
		
		//SIDRO 1.
		brojPoenaPredmetaSidro[0] = 100;
		SIDRO_KOORDINATA_X[0] = -200;
		SIDRO_KOORDINATA_Y[0] = 20;

		//SIDRO 2.
		brojPoenaPredmetaSidro[1] = 250;
		SIDRO_KOORDINATA_X[1] = -579.5f;
		// The Y is read from WATCH_OUT_OK_KOORDINATA_Y, so that field must already hold its value
		// when this runs, and changing it also moves this anchor.
		SIDRO_KOORDINATA_Y[1] = WATCH_OUT_OK_KOORDINATA_Y;

		//SIDRO 3.
		brojPoenaPredmetaSidro[2] = 100;
		SIDRO_KOORDINATA_X[2] = 474;
		SIDRO_KOORDINATA_Y[2] = 16.8f;

		//PRIKAZ SIDRA ZA BRODOVE
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = ALBUM_BROD_KOORDINATA_X;
		// All three anchor display slots share ALBUM_BROD_KOORDINATA_X and stack 28 units apart,
		// at Y -531, -503 and -475. Slot 0 must be set first because the other two are derived
		// from it.
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = ALBUM_BROD_KOORDINATA_X;
		PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56;

		// Base position of the portal to the hidden background; its doubled and current positions
		// are derived after the item loops.
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 535;
		PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 132;

		//Uvecavanje: Dodatno translatiraj (jos) i uvecaj!
		for (int i = 0; i < 30; i++)
		{
			//Predmeti 1.strane
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			// Enlarged coordinates are exactly twice the base. For example, Calligraphy Pen at
			// (706, 82) becomes (1412, 164).
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

			// Current positions start at the unscaled base, not the enlarged one.
			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// Second-page items are doubled the same way as first-page ones; only their score popups
		// are handled differently.
		for (int i = 30; i < 40; i++)
		{
			//Predmeti 2.strane
			PREDMET_UVECAN_KOORDINATA_X[i] = 2 * PREDMET_KOORDINATA_X[i];
			PREDMET_UVECAN_KOORDINATA_Y[i] = 2 * PREDMET_KOORDINATA_Y[i];

			aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
			aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
		}

		// Hearts and anchors follow the same rule: enlarged is twice the base, and the current
		// position starts at the base.
		for (int i = 0; i < 3; i++)
		{
			//Srca
			SRCE_UVECAN_KOORDINATA_X[i] = 2 * SRCE_KOORDINATA_X[i];
			SRCE_UVECAN_KOORDINATA_Y[i] = 2 * SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
		}

		for (int i = 0; i < 3; i++)
		{
			//Sidra
			SIDRO_UVECAN_KOORDINATA_X[i] = 2 * SIDRO_KOORDINATA_X[i];
			SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
		}

		// The portal at (535, 132) becomes (1070, 264) when enlarged, and its current position
		// starts at the base.
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X =
			2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y =
			2 * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		aktuelnaPozicijaXPortaDoSkrivenePozadine =
			PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
		aktuelnaPozicijaYPortaDoSkrivenePozadine =
			PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

		/*
		 * Koordinate poena u Canvasu:
		 */

		TEXT_PREDMETA_KOORDINATA_X[0] = -423;
		// Six item label positions in a 3×2 grid, with columns at X -423, 0 and 423 and rows at Y
		// -478 and -530. Each pair of consecutive indices shares a column.
		TEXT_PREDMETA_KOORDINATA_Y[0] = -478;
		TEXT_PREDMETA_KOORDINATA_X[1] = -423;
		TEXT_PREDMETA_KOORDINATA_Y[1] = -530;

		TEXT_PREDMETA_KOORDINATA_X[2] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[2] = -478;
		TEXT_PREDMETA_KOORDINATA_X[3] = 0;
		TEXT_PREDMETA_KOORDINATA_Y[3] = -530;

		TEXT_PREDMETA_KOORDINATA_X[4] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[4] = -478;
		TEXT_PREDMETA_KOORDINATA_X[5] = 423;
		TEXT_PREDMETA_KOORDINATA_Y[5] = -530;

		// Four remaining-count labels on one row at Y -424, at X -730, -105, 105 and 735.
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735;
		TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424;
		//NIJE -540, to je tacno samo za skalu 1, za 1.777 je bilo -424!

		//Koordinata centra poena koji ce da se daje nakon nalazenja predmeta.
		for (int i = 0; i < 30; i++)
		{
			// First-page score popups start exactly on their item and double with it, so popup and
			// item stay aligned at both scales.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];
			POEN_UVECAN_KOORDINATA_X[i] = 2 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 2 * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		for (int i = 30; i < 40; i++)
		{
			// Second-page popups are shifted by KRAJNJA_POZICIJA_X/Y_SKRIVENE_POZADINE, so those
			// two fields must be set before this runs.
			POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
			POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
			// Multiplied by 1, so a second-page popup's enlarged position equals its shifted base
			// rather than twice it.
			POEN_UVECAN_KOORDINATA_X[i] = 1 * POEN_KOORDINATA_X[i];
			POEN_UVECAN_KOORDINATA_Y[i] = 1 * POEN_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
			aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
		}

		for (int i = 0; i < 3; i++)
		{
			// Heart popups start on their heart, and their enlarged position is doubled like the
			// heart's own.
			POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
			POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];
			POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2 * POEN_SRCE_KOORDINATA_X[i];
			POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SRCE_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
		}

		for (int i = 0; i < 3; i++)
		{
			// Anchor popups start on their anchor, and their enlarged position is doubled like the
			// anchor's own.
			POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];
			POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2 * POEN_SIDRO_KOORDINATA_X[i];
			POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2 * POEN_SIDRO_KOORDINATA_Y[i];

			aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
			aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
		}

		// This must run after both popup loops because it reads POEN_KOORDINATA_X/Y for all 40
		// items, including the shifted second-page values.
		for (int i = 0; i < 40; i++)
		{
			// Animation time grows with the straight-line distance from the point (-887, 491):
			// time = 0.15 × (6.5 + distance / 1200). For the Microphone at (-382.5, -198.5) the
			// offsets are 504.5 and -689.5, the distance is about 854.4 and the time is about
			// 1.08. A popup exactly on that point gets the smallest possible value, 0.975.
			float temp_X_compareTO = POEN_KOORDINATA_X[i] - -887;
			float temp_Y_compareTO = POEN_KOORDINATA_Y[i] - 491;

			float temp = Mathf.Sqrt(temp_X_compareTO * temp_X_compareTO +
				temp_Y_compareTO * temp_Y_compareTO);

			vremeAnimiranjaPoena[i] = temp / 1200;
			vremeAnimiranjaPoena[i] = 0.15f * (6.5f + vremeAnimiranjaPoena[i]);
		}

		for (int i = 0; i < 3; i++)
		{
			// Hearts use the same formula. Heart 0 at (473.5, -141.5) has offsets 1360.5 and
			// -632.5 and a distance of about 1500.3, giving 0.15 × (6.5 + 1.25) ≈ 1.16.
			float temp_X_compareTO = POEN_SRCE_KOORDINATA_X[i] - -887;
			float temp_Y_compareTO = POEN_SRCE_KOORDINATA_Y[i] - 491;

			float temp = Mathf.Sqrt(temp_X_compareTO * temp_X_compareTO +
				temp_Y_compareTO * temp_Y_compareTO);

			vremeAnimiranjaPoenaSrce[i] = temp / 1200;
			vremeAnimiranjaPoenaSrce[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[i]);
		}

		for (int i = 0; i < 3; i++)
		{
			// Anchors use the same distance-based formula, measured from their popup positions.
			float temp_X_compareTO = POEN_SIDRO_KOORDINATA_X[i] - -887;
			float temp_Y_compareTO = POEN_SIDRO_KOORDINATA_Y[i] - 491;

			float temp = Mathf.Sqrt(temp_X_compareTO * temp_X_compareTO +
				temp_Y_compareTO * temp_Y_compareTO);

			vremeAnimiranjaPoenaSidro[i] = temp / 1200;
			vremeAnimiranjaPoenaSidro[i] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[i]);
		}

		// Must follow the popup loops, since every star copies its item popup's base, enlarged and
		// current positions.
		for (int i = 0; i < 40; i++)
		{
			for (int j = 0; j < 100; j++)
			{
				// Each item owns a block of 100 star entries at index 100 * i + j, so item 3 uses
				// 300 to 399 and these arrays need at least 4000 slots.
				ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
				ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
				aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
			}
		}

		for (int i = 0; i < 3; i++)
		{
			for (int j = 0; j < 200; j++)
			{
				// Hearts get blocks of 200 stars each at 200 * i + j, so heart 2 uses 400 to 599
				// and the heart star arrays need at least 600 slots.
				ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
				aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
			}
		}

		for (int i = 0; i < 3; i++)
		{
			for (int j = 0; j < 200; j++)
			{
				// Anchor stars use the same 200-per-block layout as hearts, starting at their
				// anchor popup's positions.
				ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
				ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

				aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
				aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
			}
		}

	}
}
