/*
 * Drives the two collection albums on the map screen: one pages through animals, one through
 * ships. Each album pairs a full picture and a silhouette per item; only the active page's items
 * are shown, as the picture when found and the silhouette when not. A panel opens in a fixed
 * order: reset the animation timer, darken everything, activate the pages, then call the fade-in
 * once per frame until it returns true. While one panel fades in, the map's own buttons fade out
 * through ZatamniStaTrebaUGlavnomEkranu, and the fade-out runs both the other way. Found flags for
 * animals come from the active player's save text, and ship names and slot positions are filled by
 * fixed tables.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level20 : MonoBehaviour {
	// v6.6 izmene

	//--------------------------------------------------------------------------
	// LEVEL20 SCRIPT VARAIBLES
	//--------------------------------------------------------------------------
	private int activePlayerIndex;
	
	//--------------------------------------------------------------------------
	// SHOW ANIMALS
	//--------------------------------------------------------------------------
	private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Found flag per animal. Indices 3k to 3k+2 form group k, set together from one digit of the
	/// save text in PostaviKojeSuZivotinjeNadjene; each flag chooses between picture and
	/// silhouette.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Full picture object per animal, active only for found animals on the active page.
	/// </summary>
	private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Silhouette object per animal, active in place of the picture while that animal is not found
	/// and its page is shown.
	/// </summary>
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// One label per slot on a page, reused for every page; PostaviImenaZivotinja rewrites their
	/// text and scale whenever the page changes.
	/// </summary>
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];  // text mesh koji sadrzi imena zivotinja
	
	//--------------------------------------------------------------------------
	// SHOW BOATS
	//--------------------------------------------------------------------------
	private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Screen X per ship slot, written by UzmiPozicijeBrodova in blocks of 12 with the same layout
	/// repeated in every block.
	/// </summary>
	private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Screen Y per ship slot, paired index for index with pozicijaBrodaX.
	/// </summary>
	private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Ship pictures, indexed the same way as imenaBrodova.
	/// </summary>
	private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Ship silhouettes, one per ship and indexed like brodoviAlbum.
	/// </summary>
	private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// One label per ship slot on a page, reused across pages like the animal labels.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];  // text mesh koji sadrzi imena brodova

	//--------------------------------------------------------------------------
	//
	// FUNCTIONS
	//
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	// SHOW ANIMALS
	//--------------------------------------------------------------------------
	public bool PrikazZivotinjaMouseOver(GameObject xxx) {
		// The hovered button takes sprite 1 from its pattern array and the other two go back to
		// sprite 0, so at most one of them looks highlighted. It returns true only when xxx is one
		// of the three buttons, so the caller can tell a hit on the panel's controls from a hit on
		// anything else.
		bool vratiVrednost = false;
		
		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public void PrikazZivotinjaMouseNotOver() {
		// Puts all three buttons back to their normal sprite, for frames where the pointer is over
		// none of them.
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	//--------------------------------------------------------------------------
	// returns:
	// -10 - nisu pritisnuto nis od dugmica
	// 1 - previous pritisnuto
	// 2 - next pritisnuto
	// 3 - back pritisnuto	
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx) {
		// Stays -10 for null or any object that is not one of the three buttons.
		int vratiVrednost = -10;
		
		if (zivotinjeStrelicaPrevious == xxx) vratiVrednost = 1; // sta je pritisnuto
		if (zivotinjeStrelicaNext == xxx) vratiVrednost = 2;
		if (zivotinjeBack == xxx) vratiVrednost = 3;

		return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero() {
		// Call before every fade-in or fade-out. Both animations add Time.deltaTime to this same
		// timer and take their progress from it, so a stale value would make the next one start
		// part way through or end at once.
		timeOfAnimationPrikazZivotinja = 0f;
	}	
	//--------------------------------------------------------------------------
	public void MapaZatamniPrikazZivotinja() {
		// Sets the whole animal panel to fully transparent black, the first frame of the fade-in,
		// so nothing shows at full brightness before the animation's first frame.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

		// Covers every animal, not only the active page, because pages can change after the fade
		// and the hidden ones must already carry the final color.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}

		// The Image children are fetched again on each call into the shared images field, so the
		// images under the name background are read as they are at that moment.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

		foreach (Image image in images) image.color = new Color(0f, 0f, 0f, 0f);
		
		// The name labels keep their dark grey tone; only their alpha changes, starting from 0
		// here.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = 0f;
			ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}
	}
	//--------------------------------------------------------------------------
	public bool PrikazZivotinjaAnimirajFadeInElemenata() {
		// Called once per frame. Progress is timer / 0.25, clamped: after 0.1 s the panel gets 0.4
		// for color and alpha and the main-screen buttons get 0.6. It returns true on the first
		// frame the timer passes 0.25 s, when both values have already been clamped to their end
		// states.
		bool vratiVrednost = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		float color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color > 1f) color = 1f;
		float boja = color;
		
		float alpha = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alpha < 0f) alpha = 0f;
		float aLphA = alpha;
		
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiVrednost = true;
		}
		
		// Panel parts go from black to white while turning opaque, so they rise out of black
		// rather than only gaining transparency.
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);

		for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		}
	
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		
		foreach (Image image in images)  image.color = new Color(color, color, color, boja);
		
		// Labels stay dark grey and only gain alpha, so text fades in at the same rate as the
		// panel.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = boja;
			ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}

		// The main-screen buttons get the opposite value, so they fade out while the album fades
		// in.
		ZatamniStaTrebaUGlavnomEkranu(alpha, aLphA);
		
	return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
		// Mirror of the fade-in: the album fades toward transparent black through alpha and the
		// main-screen buttons come back through color. At 0.2 s the album is at 0.2 and the main
		// buttons at 0.8; true is returned once the timer passes 0.25 s.
		bool vratiVrednost = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		float alpha = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alpha < 0f) alpha = 0f;
		float aLphA = alpha;
		
		float color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color > 1f) color = 1f;
		float boja = color;
		
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiVrednost = true;
		}
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, aLphA);
		}
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		
		foreach (Image image in images) image.color = new Color(alpha, alpha, alpha, aLphA);

		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = aLphA;
			ispisImenaZivotinja[i].color = new Color(r, g, b, a);
		}
		
		// Gives the main-screen buttons the rising value, undoing the dimming of the fade-in.
		ZatamniStaTrebaUGlavnomEkranu(color, boja);
		
	return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca) {
		// Each opening starts on the first page. Found flags are loaded before the names because
		// PostaviImenaZivotinja reads them to decide between showing and blanking each name.
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);

		// The previous arrow is hidden on page 0 and the next arrow on page 9, the last animal
		// page; the same bound 9 is used by PrikazZivotinjaPrevious and PrikazZivotinjaNext.
		if (aktivnaStranicaZivotinje > 0) zivotinjeStrelicaPrevious.SetActive(true);
		else zivotinjeStrelicaPrevious.SetActive(false);

		if (aktivnaStranicaZivotinje < 9) zivotinjeStrelicaNext.SetActive(true);
		else zivotinjeStrelicaNext.SetActive(false);

		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);

		// Page p covers indices p*N up to (p+1)*N-1, with N = BROJ_ZIVOTINJA_PO_STRANICI; if N
		// were 6, page 2 would cover 12 to 17. Inside the page a found animal shows its picture
		// and any other its silhouette; outside the page both are hidden.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				} else {
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}
	//--------------------------------------------------------------------------
	public void MapaDeaktivirajPrikazZivotinja() {
		// Hides every part of the album, including pictures and silhouettes on all pages, so
		// nothing stays on screen after the panel closes.
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}
	//--------------------------------------------------------------------------
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
		//v6.6
		docpath = Application.persistentDataPath;
		//v6.6
		string readFromPlayer = File.ReadAllText(docpath + "/Player" + String.Copy(Convert.ToString(activePlayerIndex+1)) + ".text"); // v2.x
		
		// moramo da ucitamo da li je nadjena zivotinja iz fajla
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2) {
			// The save text is read from Application.persistentDataPath as "Player" plus
			// activePlayerIndex+1 plus ".text", so index 0 reads Player1.text; File.ReadAllText
			// throws if it is missing. The loop steps i by 2 over the levels, so index = i/2 is
			// one group of three animals, and its digit sits at offset 202 + 3*i: i = 0 reads 202,
			// i = 2 reads 208, i = 4 reads 214 for group 2, animals 6 to 8.
			int index = i/2;
			// Subtracting 48 turns a character '0' to '9' into its digit. A value a from 0 to 3
			// marks the first a animals of the group as found; any other value leaves the group's
			// flags as they were, and text shorter than the offset throws.
			int a = readFromPlayer[202 + 3*i] - 48;
			if (a == 0) {
				zivotinjaJeNadjena[3*index] = false;
				zivotinjaJeNadjena[3*index+1] = false;
				zivotinjaJeNadjena[3*index+2] = false;
			}
			if (a == 1) {
				zivotinjaJeNadjena[3*index] = true;
				zivotinjaJeNadjena[3*index+1] = false;
				zivotinjaJeNadjena[3*index+2] = false;
			}
			// Example: a digit '2' for group 2 marks animals 6 and 7 as found and animal 8 as not
			// found.
			if (a == 2) {
				zivotinjaJeNadjena[3*index] = true;
				zivotinjaJeNadjena[3*index+1] = true;
				zivotinjaJeNadjena[3*index+2] = false;
			}
			if (a == 3) {
				zivotinjaJeNadjena[3*index] = true;
				zivotinjaJeNadjena[3*index+1] = true;
				zivotinjaJeNadjena[3*index+2] = true;
			}
		}
	}
	//--------------------------------------------------------------------------
	public void PostaviImenaZivotinja() {
		float sirinaSlova;
		
		// For each slot the animal is the one at p*N + i on the active page. A found animal shows
		// its name and a missing one an empty text, but both get the scale computed from the real
		// name, so the label's transform does not depend on whether the name is shown.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			sirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]);

			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]) {
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
			} else {
				ispisImenaZivotinja[i].text = string.Empty;
				ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1f, 1f);
			}
		}
	}
	//--------------------------------------------------------------------------
	public float VratiSirinuSlovaZivotinja(string ime) {
		// Width is estimated as character count times PROSECNA_SIRINA_SLOVA. Above
		// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE the horizontal scale is limit / width, so a name
		// estimated at twice the space gets 0.5; otherwise it is a fixed 0.9. An empty name gives
		// width 0 and so 0.9, with no division; a null name throws in the foreach.
		float vratiSirinu = 1f;
		float sirinaReci = 0f;
		
		foreach (char slovo in ime) {
			sirinaReci += PROSECNA_SIRINA_SLOVA;
		}
		
		if (sirinaReci > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			vratiSirinu = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaReci;
		} else {
			vratiSirinu = 0.9f;
		}
		
		return vratiSirinu;
	}
	//--------------------------------------------------------------------------
	public void PrikazZivotinjaPrevious() {
		// Only decrements above page 0, so repeated clicks on the first page stay there; both
		// arrows are then set again from the new page.
		if (aktivnaStranicaZivotinje > 0) aktivnaStranicaZivotinje--;
		if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
		if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);

		// Names are refreshed first, then the pictures follow the same page rule as
		// MapaAktivirajPrikazZivotinja.
		PostaviImenaZivotinja();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				} else {
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}
	//--------------------------------------------------------------------------
	public void PrikazZivotinjaNext() {
		// Only increments below page 9, so the page never runs past the last one; the arrows are
		// then set from the new page.
		if (aktivnaStranicaZivotinje < 9) aktivnaStranicaZivotinje++;
		if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
		else zivotinjeStrelicaNext.SetActive(true);
		if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
		else zivotinjeStrelicaPrevious.SetActive(true);
		
		PostaviImenaZivotinja();
		
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[i]) {
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				} else {
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else {
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}
		}
	}

	//--------------------------------------------------------------------------
	// pomocna funkcija
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) {
		// Gives the three main-screen buttons one grey level and alpha; the fade methods pass the
		// opposite of the panel's values, so one side brightens as the other dims.
		float boja = color;
		float alfa = alpha;
		
		zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfa);
	}

	//--------------------------------------------------------------------------
	// SHOW BOATS
	//--------------------------------------------------------------------------
	public void UzmiPozicijeBrodova() {
		// Each pass fills 12 slots: two columns on the left at x -650 and -250 and two on the
		// right at 240 and 640, each in rows at y 330, 30 and -270. Pass i writes indices i*12 to
		// i*12+11, so UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE / 3 passes of 12 must fit in the arrays.
		// Example: index 17 is pass 1, slot 5, at (-250, -270).
		for (int i = 0; i < UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE / 3; i++) {
			pozicijaBrodaX[0 + i*12] = -650; pozicijaBrodaY[0 + i*12] = 330;	pozicijaBrodaX[1 + i*12] = -250; pozicijaBrodaY[1 + i*12] = 330;
			pozicijaBrodaX[2 + i*12] = -650; pozicijaBrodaY[2 + i*12] = 30;		pozicijaBrodaX[3 + i*12] = -250; pozicijaBrodaY[3 + i*12] = 30;
			pozicijaBrodaX[4 + i*12] = -650; pozicijaBrodaY[4 + i*12] = -270;	pozicijaBrodaX[5 + i*12] = -250; pozicijaBrodaY[5 + i*12] = -270;
			pozicijaBrodaX[6 + i*12] = 240; pozicijaBrodaY[6 + i*12] = 330;		pozicijaBrodaX[7 + i*12] = 640; pozicijaBrodaY[7 + i*12] = 330;
			pozicijaBrodaX[8 + i*12] = 240; pozicijaBrodaY[8 + i*12] = 30;		pozicijaBrodaX[9 + i*12] = 640; pozicijaBrodaY[9 + i*12] = 30;
			pozicijaBrodaX[10 + i*12] = 240; pozicijaBrodaY[10 + i*12] = -270;	pozicijaBrodaX[11 + i*12] = 640; pozicijaBrodaY[11 + i*12] = -270;
		}
	}
	//--------------------------------------------------------------------------
	public void UzmiImenaBrodova() {
		// Names by ship index 0 to 59; name k shares its index with position k, picture k and
		// silhouette k.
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
		imenaBrodova[12] = "Hvar (Croatia)";
		imenaBrodova[13] = "Naxos (Greece)";
		imenaBrodova[14] = "Paros (Greece)";
		imenaBrodova[15] = "Rhodes (Greece)";
		imenaBrodova[16] = "Milos (Greece)";
		imenaBrodova[17] = "Lipari (Italy)";
		imenaBrodova[18] = "Lefkada (Greece)";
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
	
	//--------------------------------------------------------------------------
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		// Same hover rule as the animal panel, applied to the ship buttons and their pattern
		// arrays.
		bool vratiVrednost = false;
		
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			vratiVrednost = true;
		}
		
		
		return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public void PrikazBrodovaMouseNotOver() {
		// Resets all three ship buttons to their normal sprite.
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	//--------------------------------------------------------------------------
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		// Returns 1 for previous, 2 for next, 3 for back, and -10 for null or any other object.
		int vratiVrednost = -10;
		
		if (brodoviStrelicaPrevious == xxx) vratiVrednost = 1; // sta je pritisnuto
		if (brodoviStrelicaNext == xxx) vratiVrednost = 2;
		if (brodoviBack == xxx) vratiVrednost = 3;
		
		return vratiVrednost;
	}
	//--------------------------------------------------------------------------
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		// Ship fades use their own timer, separate from the animal one, and it must be reset
		// before each ship fade.
		timeOfAnimationPrikazBrodova = 0f;
	}	
	//--------------------------------------------------------------------------
	public void MapaZatamniPrikazBrodova() {
		// Sets the ship panel to fully transparent black as the fade-in's first frame.
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		
		// This loop runs over a fixed 60 ships and the label loop over 12 labels, so brodoviAlbum,
		// brodoviAlbumSilueta and ispisImenaBrodova must hold at least that many entries, each
		// assigned.
		for (int i = 0; i < 60; i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		
		foreach (Image image in images) image.color = new Color(0f, 0f, 0f, 0f);
		
		for (int i = 0; i < 12; i++) {
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = 0f;
			ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}
	}
	//--------------------------------------------------------------------------
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		// Same timing as the animal fade-in: progress is timer / 0.25, clamped, and true comes on
		// the first frame past 0.25 s.
		bool vratiVrednost = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		float color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (color > 1f) color = 1f;
		float boja = color;
		
		float alpha = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (alpha < 0f) alpha = 0f;
		float aLphA = alpha;
		
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			vratiVrednost = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		
		for(int i = 0; i < 60; i++) {
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, boja);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		
		foreach (Image image in images)  image.color = new Color(color, color, color, boja);
		
		for (int i = 0; i < 12; i++) {
			float r = 0.3f;
			float g = 0.3f;
			float b = 0.3f;
			float a = boja;
			ispisImenaBrodova[i].color = new Color(r, g, b, a);
		}
		
		// Main-screen buttons fade out while the ship album fades in, through the same shared
		// helper as the animal album.
		ZatamniStaTrebaUGlavnomEkranu(alpha, aLphA);
		
	return vratiVrednost;
	}
}
