/*
 * Drives two album views: a 60-entry ship album and the first parts of a picture album. Name
 * tables are filled once. MapaAktivirajPrikazBrodova then reads which ships the active player has
 * found from that player's save text and shows page 0, with found ships drawn in full and the rest
 * as silhouettes. Paging, hover highlighting and button identification are separate calls that a
 * caller's state machine uses. Both ship fades share timeOfAnimationPrikazBrodova, so it must be
 * zeroed before each fade-in or fade-out, and the fade method is then called once per frame until
 * it returns true.
 */
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {
	// funkcije :
	public void UzmiImenaBrodova() {
    // Fills the 60-entry ship name table. Index i names the ship whose found flag is
    // brodJeNadjen[i] and whose sprites are brodovi[i] and brodoviSilueta[i], so reordering names
    // changes which ship each label belongs to.
    imenaBrodova[0] = "Santorini (Greece)";
    imenaBrodova[1] = "Ibiza (Spain)";
		imenaBrodova[2] = "Mallorca (Spain)";
		imenaBrodova[3] = "Mykonos (Greece)";
		imenaBrodova[4] = "Corfu (Greece)";

		imenaBrodova[5] = "Gran Canaria (Spain)";
		imenaBrodova[6] = "Menorca (Spain)";
		imenaBrodova[7] = "Capri (Italy)";
		imenaBrodova[8] = "Formentera (Spain)";
		imenaBrodova[9] = "Gozo (Malta)";

		imenaBrodova[10] = "Zakynthos (Greece)";
		imenaBrodova[11] = "Elba (Italy)";
    // This slot is addressed through BROJ_BRODOVA_PO_STRANICI rather than a literal. The name
    // lands between indices 11 and 13 only while that constant equals 12, so changing the page
    // size moves this entry.
    imenaBrodova[BROJ_BRODOVA_PO_STRANICI] = "Hvar (Croatia)";
		imenaBrodova[13] = "Naxos (Greece)";
		imenaBrodova[14] = "Paros (Greece)";

		// Addressed through BROJ_LISTOVA_SLIKA, so this entry sits between 14 and 16 only while
		// that constant equals 15.
		imenaBrodova[BROJ_LISTOVA_SLIKA] = "Rhodes (Greece)";
		imenaBrodova[16] = "Milos (Greece)";
		imenaBrodova[17] = "Lipari (Italy)";
		// Addressed through BROJ_ZIVOTINJA_PO_STRANICI, so this entry sits between 17 and 19 only
		// while that constant equals 18.
		imenaBrodova[BROJ_ZIVOTINJA_PO_STRANICI] = "Lefkada (Greece)";
		imenaBrodova[19] = "Kos (Greece)";

		imenaBrodova[20] = "Vis (Croatia)";
		imenaBrodova[21] = "Malta (Malta)";
		imenaBrodova[22] = "Ischia (Italy)";
		imenaBrodova[23] = "Brac (Croatia)";
		imenaBrodova[24] = "Samos (Greece)";

		imenaBrodova[25] = "Skiathos (Greece)";
		imenaBrodova[26] = "Crete (Greece)";
		imenaBrodova[27] = "Ithaca (Greece)";
		imenaBrodova[28] = "Korcula (Croatia)";
		imenaBrodova[29] = "Chios (Greece)";

		imenaBrodova[30] = "Amorgos (Greece)";
		imenaBrodova[31] = "La Palma (Spain)";
		imenaBrodova[32] = "Andros (Greece)";
		imenaBrodova[33] = "Thassos (Greece)";
		imenaBrodova[34] = "Corsica (France)";

		imenaBrodova[35] = "Alonissos (Greece)";
		imenaBrodova[36] = "Hierro (Spain)";
		imenaBrodova[37] = "Losinj (Croatia)";
		imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)";
		imenaBrodova[39] = "Skopelos (Greece)";

		imenaBrodova[40] = "Sicily (Italy)";
		imenaBrodova[41] = "Gomera (Spain)";
		imenaBrodova[42] = "Cephalonia (Greece)";
		imenaBrodova[43] = "Pag (Croatia)";
		imenaBrodova[44] = "Lesvos (Greece)";

		imenaBrodova[45] = "Kea (Greece)";
		imenaBrodova[46] = "Sardinia (Italy)";
		imenaBrodova[47] = "Lanzarote (Spain)";
		imenaBrodova[48] = "Limnos (Greece)";
		imenaBrodova[49] = "Krk (Croatia)";

		imenaBrodova[50] = "Iraklia (Greece)";
		imenaBrodova[51] = "Leros (Greece)";
		imenaBrodova[52] = "Fuerteventura (Spain)";
		imenaBrodova[53] = "Ios (Greece)";
		imenaBrodova[54] = "Rab (Croatia)";

		imenaBrodova[55] = "Skyros (Greece)";
		imenaBrodova[56] = "Cres (Croatia)";
		imenaBrodova[57] = "Serifos (Greece)";
		imenaBrodova[58] = "Kythira (Greece)";
		imenaBrodova[59] = "Tinos (Greece)";
  }

	/// <summary>
	/// Gives the hovered button its second template sprite (index 1) and resets the other two to
	/// index 0, so at most one button looks highlighted. Returns false when xxx is none of the
	/// three buttons, the case PrikazBrodovaMouseNotOver covers by resetting all of them.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		bool pomBool = false;
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			pomBool = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			pomBool = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			pomBool = true;
		}
		return pomBool;
	}
	/// <summary>
	/// Puts all three buttons back to their unhighlighted sprite, index 0 of each template array.
	/// </summary>
	public void PrikazBrodovaMouseNotOver() {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	/// <summary>
	/// Maps a clicked object to a button code by reference comparison; any other object leaves the
	/// default.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		int pomBool = -10; // 1 je previous, a 2 je next, a 3 je back, a -10 je greska
		if (brodoviStrelicaPrevious == xxx) {
			pomBool = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			pomBool = 2;
		}
		if (brodoviBack == xxx) {
			pomBool = 3;
		}
		return pomBool;
	}
	/// <summary>
	/// Resets the shared fade timer. Both fade methods add to it, so without this a fade would
	/// resume mid-way or finish on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		timeOfAnimationPrikazBrodova = 0.0f;
	}
  /// <summary>
  /// Sets every ship-album element to fully transparent black, the same values the fade-in computes
  /// at time zero, so elements start invisible before the fade begins.
  /// </summary>
  public void MapaZatamniPrikazBrodova() {
		//nadjeni
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < 60; i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// slika za ispis imena :
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// ispis imena brodova
		for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++) {
			// Name labels keep a fixed grey tint; only their alpha is set.
			ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, 0.0f);
		}
	}
	/// <summary>
	/// Adds the frame time to the shared timer and maps it onto a 0.25 s ramp. Colour and alpha
	/// rise from 0 to 1, while the two values passed to ZatamniMapu fall, one from 1 to 0.5 and one
	/// from 1 to 0. At t = 0.1 s the ratio is 0.4, so elements get colour and alpha 0.4 and
	/// ZatamniMapu receives 0.8 and 0.6.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		bool pomBool = false;
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;
		// Floored at 0.5, so after 0.25 s this stays at half.
		float pomFloatScaleZatamnjenje = 1.0f - 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (pomFloatScaleZatamnjenje < 0.5f) {
			pomFloatScaleZatamnjenje = 0.5f;
		}
		float pomFloatAnimacija = 1.0f - ((timeOfAnimationPrikazBrodova) / 0.25f);	// 1 na 0 - povecavamo prozirnost
		if (pomFloatAnimacija < 0.0f) {
			pomFloatAnimacija = 0.0f;
		}
		float pomFloatAnimacijaZaBoje = (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);	// od 0 do 1 - povecavamo boje
		if (pomFloatAnimacijaZaBoje > 1.0f) {
			pomFloatAnimacijaZaBoje = 1.0f;
		}
		float pomFloatAnimacijaZaAlpha = pomFloatAnimacijaZaBoje;
		if (pomFloatAnimacijaZaAlpha < 0.0f) {
			pomFloatAnimacijaZaAlpha = 0.0f;
		}
		// Strictly greater, so a frame landing exactly on 0.25 s does not finish and the next
		// frame does. By then every value is clamped at its end.
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			pomBool = true;
		}
		// nadjeni
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		for (int i = 0; i < 60; i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
			brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		}
		// slika za ispis imena :
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		}
		// ispis imena brodova
		for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++) {
			ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, pomFloatAnimacijaZaAlpha);
		}
		// Zatamnjenje svega ostalog :
		ZatamniMapu(pomFloatScaleZatamnjenje, pomFloatAnimacija);
		return pomBool;
	}
	/// <summary>
	/// Mirror of the fade-in over the same 0.25 s. Colour and alpha fall from 1 to 0, while the
	/// ZatamniMapu arguments rise from 0.5 to 1 and from 0 to 1. At t = 0.1 s the ratio is 0.4,
	/// giving colour and alpha 0.6 and arguments 0.7 and 0.4. After a fade-in the timer is already
	/// above 0.25 s, so it must be zeroed first or this returns true at once.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeOutElemenata() {
		bool pomBool = false;
		timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;
		float pomFloatScaleZatamnjenje = (0.5f) + 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (pomFloatScaleZatamnjenje > 1.0f) {
			pomFloatScaleZatamnjenje = 1.0f;
		}
		float pomFloatAnimacijaZatamnjenje = 0.5f + 0.5f * (timeOfAnimationPrikazBrodova / 0.25f);    //  0.5f + od 0.0f do 0.5f // [0.5 na 1]
		if (pomFloatAnimacijaZatamnjenje > 1.0f) {
			pomFloatAnimacijaZatamnjenje = 1.0f;
		}
		float pomFloatAnimacija = timeOfAnimationPrikazBrodova / 0.25f;    // iz 0 ka 1 - smanjujemo prozirnosticu
		if (pomFloatAnimacija > 1.0f) {
			pomFloatAnimacija = 1.0f;
		}
		float pomFloatAnimacijaZaBoje = 1.0f - (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);	// od 0 do -1 - smanjujemo boje, na nulu nam se ogranicava kada je vise ili jednako 1.0f
		if (pomFloatAnimacijaZaBoje < 0.0f) {
			pomFloatAnimacijaZaBoje = 0.0f;
		}
		float pomFloatAnimacijaZaAlpha = 1.0f - (1.0f) * (timeOfAnimationPrikazBrodova / 0.25f);	// od 0 do -1 - smanjujemo boje, na nulu nam se ogranicava kada je vise ili jednako 1.0f
		if (pomFloatAnimacijaZaAlpha < 0.0f) {
			pomFloatAnimacijaZaAlpha = 0.0f;
		}
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			pomBool = true;
		}
		// nadjeni
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		for (int i = 0; i < 60; i++) {
			brodovi[i].GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
			brodoviSilueta[i].GetComponent<Renderer>().material.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		}
		// slika za ispis imena :
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color(pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaBoje, pomFloatAnimacijaZaAlpha);
		}
		// ispis imena brodova
		for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++) {
			ispisImenaBrodova[i].color = new Color(0.3f, 0.3f, 0.3f, pomFloatAnimacijaZaAlpha);
		}
		// Zatamnjenje svega ostalog :
		ZatamniMapu(pomFloatScaleZatamnjenje, pomFloatAnimacija);

		return pomBool;
	}
	/// <summary>
	/// Opens the ship album on page 0 for the given player. The found flags must be read from that
	/// player's save before PostaviImenaBrodova runs, because it hides the names of ships not yet
	/// found. Since the page was just reset to 0, the arrow checks below always hide Previous and
	/// show Next here.
	/// </summary>
	public void MapaAktivirajPrikazBrodova(int indexAktivnogIgraca) {
		aktivnaStranicaBrodova = 0;
		PostaviKojiSuBrodoviNadjeni(indexAktivnogIgraca);
		PostaviImenaBrodova();
		podlogaZaPrikazBrodova.SetActive(true);
		// strelice :
		if (aktivnaStranicaBrodova > 0) {
			brodoviStrelicaPrevious.SetActive(true);
		}else{
			brodoviStrelicaPrevious.SetActive(false);
		}
		if (aktivnaStranicaBrodova < 4) {
			brodoviStrelicaNext.SetActive(true);
		}else {
			brodoviStrelicaNext.SetActive(false);
		}
		brodoviBack.SetActive(true);
		slikaZaIspisImenaBrodova.SetActive(true);
		// Only ships on the active page are shown. For page p that is indices
		// p*BROJ_BRODOVA_PO_STRANICI through (p+1)*BROJ_BRODOVA_PO_STRANICI - 1, each shown as
		// full art if found or as a silhouette if not. Every other ship has both objects hidden.
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI && i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI) {
				if (true ==  brodJeNadjen[i]) {
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				} else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			}else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
	}
	/// <summary>
	/// Hides every ship-album object. The page number and found flags stay as they are and are
	/// reset on the next activation.
	/// </summary>
	public void MapaDeaktivirajPrikazBrodova() {
		podlogaZaPrikazBrodova.SetActive(false);
		brodoviStrelicaPrevious.SetActive(false);
		brodoviStrelicaNext.SetActive(false);
		brodoviBack.SetActive(false);
		slikaZaIspisImenaBrodova.SetActive(false);
		for (int i = 0; i < 60; i++) {
			brodovi[i].SetActive(false);
			brodoviSilueta[i].SetActive(false);
	  }
	}
	/// <summary>
	/// Reads found flags from Player&lt;n&gt;.text in the persistent data folder, where n is
	/// activePlayerIndex + 1, so player 0 reads Player1.text. Exceptions from ReadAllText propagate
	/// to the caller.
	/// </summary>
	public void PostaviKojiSuBrodoviNadjeni(int activePlayerIndex) {
		docpath = Application.persistentDataPath;
    string sStrPom = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
		// i steps by 2 from 0 to 118, so ship i/2 reads the character at 201 + 3*i. Ship 0 is at
		// 201, ship 1 at 207 and ship 59 at 555, one every 6 characters. The text must be at least
		// 556 characters long or the indexer throws.
		for (int i = 0; i < 2 * 60; i = i + 2) {
			int pomInt = sStrPom[201 + 3 * i] - '0';
			int pomInt2 = i / 2;
			// Only the digit '0' marks a ship as not found; any other character, digit or not,
			// counts as found.
			if (pomInt == 0) {
				brodJeNadjen[pomInt2] = false;
			} else {
				brodJeNadjen[pomInt2] = true;
			}
		}
	}
	/// <summary>
	/// Fills the name labels for the active page, where slot i shows ship
	/// aktivnaStranicaBrodova*BROJ_BRODOVA_PO_STRANICI + i. Ships not yet found get an empty label,
	/// but the scale is still taken from the real name, so the transform is the same either way.
	/// Needs brodJeNadjen and the page number to be current.
	/// </summary>
	public void PostaviImenaBrodova() {
		for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++) {
			float duzinaImenaZaSkaliranje = VratiSirinuSlovaBrodova(imenaBrodova[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i]);
			if (true == brodJeNadjen[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i]) {
				ispisImenaBrodova[i].text = imenaBrodova[aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI + i];
				ispisImenaBrodova[i].transform.localScale = new Vector3(duzinaImenaZaSkaliranje, 1.0f, 1.0f);
			}else {
				ispisImenaBrodova[i].text = string.Empty;
				ispisImenaBrodova[i].transform.localScale = new Vector3(duzinaImenaZaSkaliranje, 1.0f, 1.0f);
			}
		}
	}
	/// <summary>
	/// Estimates label width as 20 units per character, whatever the letters, and shrinks a name to
	/// fit. Above SIRINA_ZA_ISPIS_IMENA_BRODOVA the scale is that width divided by the estimate;
	/// otherwise it is a fixed 0.9. A 30-character name estimates 600, so its scale is
	/// SIRINA_ZA_ISPIS_IMENA_BRODOVA / 600. An empty name estimates 0 and gets 0.9 unless the width
	/// constant is negative.
	/// </summary>
	public float VratiSirinuSlovaBrodova(string ime) {
		float s = 1.0f;
		float f = 0.0f;
		foreach (char c in ime) {
			float kolikoToSiriOdProsecnogSlova = 20.0f;
			f = f + kolikoToSiriOdProsecnogSlova;
		}
		if (f > SIRINA_ZA_ISPIS_IMENA_BRODOVA) {
			s = SIRINA_ZA_ISPIS_IMENA_BRODOVA / f;
		}else {
			s = 0.9f;
		}
		return s;
	}
	// state machine funkcije :
	public void PrikazBrodovaPrevious() {
		if (aktivnaStranicaBrodova>0) {
			aktivnaStranicaBrodova--;
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}else {
			brodoviStrelicaNext.SetActive(true);
		}
		PostaviImenaBrodova();
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI && i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI) {
				if (true == brodJeNadjen[i]) {
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				} else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			} else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
	}
	/// <summary>
	/// Steps forward one page, stopping at page 4; moving from page 3 to 4 hides the Next arrow.
	/// Pages run 0 to 4 here, in PrikazBrodovaPrevious and in MapaAktivirajPrikazBrodova, so all
	/// those bounds must change together with the page size or ship count.
	/// </summary>
	public void PrikazBrodovaNext() {
		if (aktivnaStranicaBrodova <4) {
			aktivnaStranicaBrodova++;
		}
		if (aktivnaStranicaBrodova == 4) {
			brodoviStrelicaNext.SetActive(false);
		}else {
			brodoviStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaBrodova == 0) {
			brodoviStrelicaPrevious.SetActive(false);
		}else {
			brodoviStrelicaPrevious.SetActive(true);
		}
		PostaviImenaBrodova();
		for (int i = 0; i < 60; i++) {
			if (i >= aktivnaStranicaBrodova * BROJ_BRODOVA_PO_STRANICI && i < (aktivnaStranicaBrodova + 1) * BROJ_BRODOVA_PO_STRANICI) {
				if (true == brodJeNadjen[i]) {
					brodovi[i].SetActive(true);
					brodoviSilueta[i].SetActive(false);
				} else {
					brodovi[i].SetActive(false);
					brodoviSilueta[i].SetActive(true);
				}
			} else {
				brodovi[i].SetActive(false);
				brodoviSilueta[i].SetActive(false);
			}
		}
	}

  // funkcije :
  public void UzmiPozicijeSlika() {
    // Lays out four picture slots for each of BROJ_LISTOVA_SLIKA groups; group k owns indices 4k
    // to 4k+3, so group 2 uses 8 to 11. X comes from POZ_X_S0 to POZ_X_S3, and Y alternates +240,
    // -240, +240, -240, putting slots 0 and 2 at one height and 1 and 3 at the other. Both
    // position arrays need at least 4 * BROJ_LISTOVA_SLIKA entries.
    for (int i = 0; i < BROJ_LISTOVA_SLIKA; i++) {
      pozicijaSlikeX[0 + i * 4] = POZ_X_S0;
      pozicijaSlikeY[0 + i * 4] = +240;
      pozicijaSlikeX[1 + i * 4] = POZ_X_S1;
      pozicijaSlikeY[1 + i * 4] = -240;
      pozicijaSlikeX[2 + i * 4] = POZ_X_S2;
      pozicijaSlikeY[2 + i * 4] = +240;
      pozicijaSlikeX[3 + i * 4] = POZ_X_S3;
      pozicijaSlikeY[3 + i * 4] = -240;
    }
  }
    /// <summary>
    /// Fills 60 picture captions by index. Some texts repeat: Guell Park at 20 and 42, and Port in
    /// Bol at 5 and 48. A caption therefore does not identify a single picture.
    /// </summary>
    public void UzmiImenaSlika() {
        // 0.
        imenaSlika[0] = "Street in Venice";
        imenaSlika[1] = "National museum, Barcelona";
        imenaSlika[2] = "Greek church in Thira, Santorini";
        imenaSlika[3] = "Marina in Saint Tropez";

        imenaSlika[4] = "Trevi Fountain, Rome";
        imenaSlika[5] = "Port in Bol, Brac";
        imenaSlika[6] = "Parthenon Temple in Acropolis, Athens";
        imenaSlika[7] = "Marsaxlokk village harbor, Malta";

        imenaSlika[8] = "Ponte Vecchio, Florence";
        imenaSlika[9] = "Colorful houses in Symi";
        imenaSlika[10] = "Old port, Marseille";
        imenaSlika[11] = "Lakones village, Corfu";

        imenaSlika[12] = "Onorfio's Fountain, Dubrovnik";
        imenaSlika[13] = "Lefkas village, Paros";
        imenaSlika[14] = "Plaza De Espana, Seville";
        // 1.
        imenaSlika[15] = "Marina in Chania, Crete";
        imenaSlika[16] = "Rossio Square, Lisbon";
        imenaSlika[17] = "Restaurant in Marzamemi village, Sicily";
        imenaSlika[18] = "Assos, Cephalonia";

        imenaSlika[19] = "Princes Palace, Monaco";
        imenaSlika[20] = "Guell Park, Barcelona";
        imenaSlika[21] = "Roman Forum, Rome";
        imenaSlika[22] = "Port in Milna, Brac";

        imenaSlika[23] = "Narrow alley, Saint Tropez";
        imenaSlika[24] = "Piazza San Marko, Venice";
        imenaSlika[25] = "Street in Oia, Santorini";
        imenaSlika[26] = "Santa Maria Del Fiore Cathedral, Florence";

        imenaSlika[27] = "Academy of Athens, Athens";
        imenaSlika[28] = "A view on the bay, Symi";
        imenaSlika[29] = "Lower Barracca Gardens, Malta";
        imenaSlika[30] = "Old Royal Palace, Corfu";

        imenaSlika[31] = "Old Chania town, Crete";
        imenaSlika[32] = "Temple of Concordia in Agrigento, Sicily";
        imenaSlika[33] = "The Palais Longchamp, Marseille";
        imenaSlika[34] = "Street view, Monaco";

        imenaSlika[35] = "City Hall, Lisbon";
        imenaSlika[36] = "Restaurant in Naousa, Paros";
        imenaSlika[37] = "Old town Stradun, Dubrovnik";
        imenaSlika[38] = "Fiskardo, Cephalonia";

        imenaSlika[39] = "Museum of popular art, Seville";
        imenaSlika[40] = "Panoramic view of Valletta, Malta";
        imenaSlika[41] = "St. Peter's Cathedral, Rome";
        imenaSlika[42] = "Guell Park, Barcelona";

        imenaSlika[43] = "Grand Canal, Venice";
        imenaSlika[44] = "Harbour in Saint Tropez";
        imenaSlika[45] = "Caldera view on Santorini";
        imenaSlika[46] = "Panoramic view of Symi";

        imenaSlika[47] = "Panoramic view of Florence";
        imenaSlika[48] = "Port in Bol, Brac";
        imenaSlika[49] = "Microlimano Marina in Pireaus, Athens";
        imenaSlika[50] = "Clock tower in Stradun, Dubrovnik";

        imenaSlika[51] = "Panoramic view of Monaco";
        imenaSlika[52] = "Panoramic view of Marseille";
        imenaSlika[53] = "Naousa village, Paros";
        imenaSlika[54] = "Panoramic view of Lisbon";

        imenaSlika[55] = "Sami village, Cephalonia";
        imenaSlika[56] = "Lighthouse, Crete";
        imenaSlika[57] = "The port of Palermo";
        imenaSlika[58] = "Santa Maria De La Sede Cathedral, Seville";

        imenaSlika[59] = "Kerkyra town and fortres, Corfu";
    }

    /// <summary>
    /// Same hover logic as the ship album, applied to the picture album's three buttons and their
    /// template sprites.
    /// </summary>
    public bool PrikazSlikaMouseOver(GameObject xxx) {
        bool pomBool = false;
        if (slikeStrelicaPrevious == xxx) {
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
            pomBool = true;
        }
        if (slikeStrelicaNext == xxx) {
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
            pomBool = true;
        }
        if (slikeBack == xxx) {
            slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[1].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            pomBool = true;
        }
        return pomBool;
    }
    public void PrikazSlikaMouseNotOver() {
        slikeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        slikeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraSlikeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        slikeBack.GetComponent<SpriteRenderer>().sprite = mustraSlikeBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Returns the same codes as PrikazBrodovaPritisnutoDugme, here for the picture album's
    /// buttons.
    /// </summary>
    public int PrikazSlikaPritisnutoDugme(GameObject xxx) {
        int pomBool = -10; // 1 je previous, a 2 je next, a 3 je back, a -10 je greska
        if (slikeStrelicaPrevious == xxx) {
            pomBool = 1;
        }
        if (slikeStrelicaNext == xxx) {
            pomBool = 2;
        }
        if (slikeBack == xxx) {
            pomBool = 3;
        }
        return pomBool;
    }
    /// <summary>
    /// Zeroes the picture album's own fade timer, which is kept apart from the ship album's.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazSlikaToZero() {
        timeOfAnimationPrikazSlika = 0.0f;
    }
    /// <summary>
    /// Makes the picture album transparent black, like MapaZatamniPrikazBrodova does for ships. It
    /// refills the shared images field from this album's name image.
    /// </summary>
    public void MapaZatamniPrikazSlika() {
		//nadjeni
		podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		slikeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for (int i = 0; i < 60; i++) {
			slike[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// slika za ispis imena :
		images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();
		foreach (Image img in images) {
			img.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// ispis imena slika
		for (int i = 0; i < 4; i++) {
			// Four labels here, matching the four picture slots per group set up by
			// UzmiPozicijeSlika, rather than a page-size constant.
			ispisImenaSlika[i].color = new Color(0.3f, 0.3f, 0.3f, 0.0f);
		}
	}
}
