/*
 * Drives two paged album screens: one built from the zivotinje objects and one from the brodovi
 * objects, each with a backdrop, previous/next/back buttons, a grid of pictures with silhouettes,
 * and name labels. The hover methods swap button sprites, and the press methods turn the clicked
 * object into a code that the caller acts on. The fade methods are meant to be called once per
 * frame after the timer is reset and the elements are blacked out; they fade the album in or out
 * while fading three main-screen controls the opposite way. For the zivotinje album, the found
 * flags come from a player's save file, and the page index decides which slots show a picture, a
 * silhouette or nothing.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour {	

	/// <summary>
	/// Highlights whichever of the three buttons is under the pointer by copying sprite index 1
	/// from its template object, and resets the other two to sprite index 0 so only one button
	/// looks active. Returns true only if xxx matched one of the buttons; otherwise nothing is
	/// changed.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx) {
		bool vratiInfoDaJeDesioMouseOver = false;
		
		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		
		return vratiInfoDaJeDesioMouseOver;
	}

	/// <summary>
	/// Puts all three buttons back to their idle sprite (index 0). This is for frames where the
	/// hover check found no button.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver() {
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps the pressed object to a code: 1 for previous, 2 for next, 3 for back, and -10 if it is
	/// none of them. The checks are independent, so if two button fields ever held the same object,
	/// the later check would win.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx) {
		int info = -10;
		
		if (zivotinjeStrelicaPrevious == xxx) {
			info = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {
			info = 2;
		}
		if (zivotinjeBack == xxx) {
			info = 3;
		}
		
		return info;
	}

	/// <summary>
	/// Resets the timer shared by both zivotinje fade methods. It must be called before each fade
	/// starts; otherwise the timer is already past 0.25 and the fade jumps straight to its end
	/// value.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero() {
		timeOfAnimationPrikazZivotinja = 0.0f;
	}
	
	/// <summary>
	/// Sets every album element to fully transparent black. This is the starting state for the
	/// fade-in, which raises these values from 0 to 1.
	/// </summary>
	public void MapaZatamniPrikazZivotinja() {
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			zivotinjeAlbum[u].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			zivotinjeAlbumSilueta[u].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// The shared images field is overwritten with this album's child Images on every call.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			i.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		float r, g, b, a;
		// Name labels keep a fixed grey of 0.3 and only their alpha is set, so they stay readable
		// against the backdrop instead of fading through black.
		for (int u = 0; u < BROJ_ZIVOTINJA_PO_STRANICI; u++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0.0f;
			ispisImenaZivotinja[u].color = new Color(r, g, b, a);
		}
	}
	
	/// <summary>
	/// Advances the shared timer by one frame and ramps the album from 0 to 1 over 0.25 seconds.
	/// The main-screen controls ramp from 1 down to 0 at the same time. For example, at t = 0.1 the
	/// album value is 0.4 and the main-screen value is 0.6. Call this once per frame until it
	/// returns true.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata() {
		bool vratiInfoOZavrsetkuAnimacije = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		// The (1 - 0) and (0.25 - 0) factors reduce to t / 0.25; the result is clamped to 1 on the
		// next line so overshoot in the last frame cannot push colours past full.
		float colorInterpolator = (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / (0.25f - 0.0f));
		if (colorInterpolator > 1.0f) {
			colorInterpolator = 1.0f;
		}
		float tamaColor;
		float alphaInterpolator = colorInterpolator;
		tamaColor = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / (0.25f - 0.0f));
		if (tamaColor < 0.0f) {
			tamaColor = 0.0f;
		}
		float tamaAlpha = tamaColor;
		// The check uses a strict greater-than, so a frame that lands exactly on 0.25 still
		// returns false, and completion is reported on the following frame.
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiInfoOZavrsetkuAnimacije = true;
		}
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			zivotinjeAlbum[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
			zivotinjeAlbumSilueta[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			i.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		float r, g, b, a;
		for (int u = 0; u < BROJ_ZIVOTINJA_PO_STRANICI; u++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaInterpolator;
			ispisImenaZivotinja[u].color = new Color(r, g, b, a);
		}
		
		// This passes the inverse ramp so the main screen darkens while the album brightens.
		ZatamniStaTrebaUGlavnomEkranu(tamaColor, tamaAlpha);
		
		return vratiInfoOZavrsetkuAnimacije;
	}
	
	/// <summary>
	/// This mirrors the fade-in: the album goes from 1 to 0 and the main-screen controls from 0 to
	/// 1 over 0.25 seconds, reading the same timer. For example, at t = 0.2 the album value is 0.2
	/// and the main-screen value is 0.8. It returns true once t exceeds 0.25.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
		bool vratiInfoOZavrsetkuAnimacije = false;
		
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		float colorInterpolator = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / (0.25f - 0.0f));
		if (colorInterpolator < 0.0f) {
			colorInterpolator = 0.0f;
		}
		float tamaColor;
		float alphaInterpolator = colorInterpolator;
		tamaColor = (1.0f - 0.0f) * (timeOfAnimationPrikazZivotinja / (0.25f - 0.0f));
		if (tamaColor > 1.0f) {
			tamaColor = 1.0f;
		}
		float tamaAlpha = tamaColor;
		if (timeOfAnimationPrikazZivotinja > 0.25f) {
			vratiInfoOZavrsetkuAnimacije = true;
		}
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			zivotinjeAlbum[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
			zivotinjeAlbumSilueta[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			i.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		float r, g, b, a;
		for (int u = 0; u < BROJ_ZIVOTINJA_PO_STRANICI; u++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaInterpolator;
			ispisImenaZivotinja[u].color = new Color(r, g, b, a);
		}
		
		ZatamniStaTrebaUGlavnomEkranu(tamaColor, tamaAlpha);
		
		return vratiInfoOZavrsetkuAnimacije;
	}
	
	/// <summary>
	/// Opens the album on page 0 for the given player. It loads the found flags from that player's
	/// file before filling in names, because both the names and the picture-or-silhouette choice
	/// read zivotinjaJeNadjena. Because the page is set to 0 first, the previous arrow always
	/// starts hidden and the next arrow always starts shown.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca){
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		podlogaZaPrikazZivotinja.SetActive(true);
		if (aktivnaStranicaZivotinje > 0) {
			zivotinjeStrelicaPrevious.SetActive(true);
		} else {
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		// Pages run from 0 to 9 here; the next arrow is hidden only on page 9.
		if (aktivnaStranicaZivotinje < 9) {
			zivotinjeStrelicaNext.SetActive(true);
		} else {
			zivotinjeStrelicaNext.SetActive(false);
		}
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);
		// Only the slots in [page × BROJ_ZIVOTINJA_PO_STRANICI, (page + 1) ×
		// BROJ_ZIVOTINJA_PO_STRANICI) are visible. A found slot shows its picture and an unfound
		// slot shows its silhouette. Every other slot hides both, so objects from other pages
		// never overlap the current grid.
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			if (u >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && u < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[u] == true) {
					zivotinjeAlbum[u].SetActive(true);
					zivotinjeAlbumSilueta[u].SetActive(false);
				} else {
					zivotinjeAlbum[u].SetActive(false);
					zivotinjeAlbumSilueta[u].SetActive(true);
				}
			} else {
				zivotinjeAlbum[u].SetActive(false);
				zivotinjeAlbumSilueta[u].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Hides every object on this album screen, including all slots regardless of page. Page and
	/// found flags are left as they were.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja() {
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			zivotinjeAlbum[u].SetActive(false);
			zivotinjeAlbumSilueta[u].SetActive(false);
		}
	}
	
	/// <summary>
	/// Reads Player{n+1}.text from the persistent data folder, so index 0 reads Player1.text. It
	/// then takes one digit per pair of levels: i steps 0, 2, 4, ..., the character sits at 202 +
	/// 3i, and subtracting 48 turns an ASCII digit into its value. A digit k from 0 to 3 marks the
	/// first k of the three slots 3j to 3j + 2 as found and the rest as not found. For example, i =
	/// 4 gives j = 2 and character 214; a '2' there sets slots 6 and 7 found and slot 8 not found.
	/// Any other character leaves those three flags unchanged.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
		docpath = Application.persistentDataPath;
		string doc = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2) {    
	    	int j = i/2;
			int vrednost = doc[202 + 3 * i] - 48;
			if (vrednost == 0) {
				zivotinjaJeNadjena[3*j] = false;
				zivotinjaJeNadjena[3*j + 1] = false;
				zivotinjaJeNadjena[3*j + 2] = false;
			} else if (vrednost == 1) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = false;
				zivotinjaJeNadjena[3*j + 2] = false;
			} else if (vrednost == 2) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = true;
				zivotinjaJeNadjena[3*j + 2] = false;
			} else if (vrednost == 3) {
				zivotinjaJeNadjena[3*j] = true;
				zivotinjaJeNadjena[3*j + 1] = true;
				zivotinjaJeNadjena[3*j + 2] = true;
			}
		}
	}

	/// <summary>
	/// Fills the 18 name labels for the current page from index page × 18 + i. For example, page 2,
	/// label 5 reads name 41. This method uses a literal 18 rather than BROJ_ZIVOTINJA_PO_STRANICI.
	/// Unfound entries get empty text, but their scale is still set so a label is sized the same
	/// before and after its entry is found.
	/// </summary>
	public void  PostaviImenaZivotinja () {
		for (int i = 0; i < 18; i++) {
			float skala = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * 18 + i]);
			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * 18 + i]) {
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * 18 + i];
				ispisImenaZivotinja[i].transform.localScale = new Vector3(skala, 1.0f, 1.0f);
			} else {
				ispisImenaZivotinja[i].text = "";
				ispisImenaZivotinja[i].transform.localScale = new Vector3(skala, 1.0f, 1.0f);
			}
		}
	}
	
	/// <summary>
	/// Estimates the width of a name as its character count times PROSECNA_SIRINA_SLOVA. A name
	/// wider than SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed horizontally by limit ÷ width; any
	/// name that fits gets a fixed 0.9. For instance, at 10 units per character against a limit of
	/// 100, a 12-character name measures 120 and gets 100/120, about 0.83.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime) {
		float skala = 1.0f;
		float sirina = 0.0f;

		string tekst = ime;
		foreach (char c in tekst) {
			sirina += PROSECNA_SIRINA_SLOVA;
		}

		if (sirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) {
			skala = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirina;
		} else {
			skala = 0.9f;
		}
		return skala;
	}
	
	/// <summary>
	/// Steps back one page, never below 0. It then sets both arrows from the new page and redraws
	/// the names and slot visibility. The found flags are not reloaded here; they stay as loaded
	/// when the album was opened.
	/// </summary>
	public void PrikazZivotinjaPrevious() {
		if (aktivnaStranicaZivotinje > 0) {
			aktivnaStranicaZivotinje--;
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		} else {
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive(false);
		} else {
			zivotinjeStrelicaNext.SetActive(true);
		}
		PostaviImenaZivotinja();
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			if (u >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && u < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[u] == true) {
					zivotinjeAlbum[u].SetActive(true);
					zivotinjeAlbumSilueta[u].SetActive(false);
				} else {
					zivotinjeAlbum[u].SetActive(false);
					zivotinjeAlbumSilueta[u].SetActive(true);
				}
			} else {
				zivotinjeAlbum[u].SetActive(false);
				zivotinjeAlbumSilueta[u].SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Steps forward one page, capped at 9, then refreshes the arrows, names and slots the same way
	/// as the previous-page method. At the cap, a press leaves the page at 9 and only re-hides the
	/// next arrow.
	/// </summary>
	public void PrikazZivotinjaNext() {
		if (aktivnaStranicaZivotinje < 9) {
			aktivnaStranicaZivotinje++;
		}
		if (aktivnaStranicaZivotinje == 9) {
			zivotinjeStrelicaNext.SetActive(false);
		} else {
			zivotinjeStrelicaNext.SetActive(true);
		}
		if (aktivnaStranicaZivotinje == 0) {
			zivotinjeStrelicaPrevious.SetActive(false);
		} else {
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		PostaviImenaZivotinja();
		for (int u = 0; u < UKUPAN_BROJ_SVIH_ZIVOTINJA; u++) {
			if (u >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && u < (aktivnaStranicaZivotinje+1)*BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena[u] == true) {
					zivotinjeAlbum[u].SetActive(true);
					zivotinjeAlbumSilueta[u].SetActive(false);
				} else {
					zivotinjeAlbum[u].SetActive(false);
					zivotinjeAlbumSilueta[u].SetActive(true);
				}
			} else {
				zivotinjeAlbum[u].SetActive(false);
				zivotinjeAlbumSilueta[u].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Tints the zoom controls and the back-to-menu control with grey level c and alpha a. The fade
	/// methods call this with values opposite to the album's, so the two screens cross-fade.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) {
		float c = color;
		float a = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
	}
	
	/// <summary>
	/// Fills 60 position entries as 5 pages of 12 slots at index slot + 12 × page; every page
	/// repeats the same layout. Slots 0 to 5 form two columns at x = -650 and -250, and slots 6 to
	/// 11 form two columns at x = 240 and 640. Both sets use rows at y = 330, 30 and -270. For
	/// example, index 19 is page 1, slot 7, which gives (640, 330).
	/// </summary>
	public void UzmiPozicijeBrodova() {
		for (int j = 0; j < 5; j++) {
			pozicijaBrodaX[0 + j*12] = -650;
			pozicijaBrodaY[0 + j*12] = 330;
			pozicijaBrodaX[1 + j*12] = -250;
			pozicijaBrodaY[1 + j*12] = 330;

			pozicijaBrodaX[2 + j*12] = -650;
			pozicijaBrodaY[2 + j*12] = 30;
			pozicijaBrodaX[3 + j*12] = -250;
			pozicijaBrodaY[3 + j*12] = 30;

			pozicijaBrodaX[4 + j*12] = -650;
			pozicijaBrodaY[4 + j*12] = -270;
			pozicijaBrodaX[5 + j*12] = -250;
			pozicijaBrodaY[5 + j*12] = -270;
			 
			pozicijaBrodaX[6 + j*12] = 240;
			pozicijaBrodaY[6 + j*12] = 330;
			pozicijaBrodaX[7 + j*12] = 640;
			pozicijaBrodaY[7 + j*12] = 330;

			pozicijaBrodaX[8 + j*12] = 240;
			pozicijaBrodaY[8 + j*12] = 30;
			pozicijaBrodaX[9 + j*12] = 640;
			pozicijaBrodaY[9 + j*12] = 30;

			pozicijaBrodaX[10 + j*12] = 240;
			pozicijaBrodaY[10 + j*12] = -270;
			pozicijaBrodaX[11 + j*12] = 640;
			pozicijaBrodaY[11 + j*12] = -270;
		}
	}

	/// <summary>
	/// Fills the 60 display names by index, one per slot position set up above, so name k belongs
	/// to position k.
	/// </summary>
	public void UzmiImenaBrodova() {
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
	
	/// <summary>
	/// This is the same hover logic as for the zivotinje buttons, applied to the brodovi buttons
	/// and their templates: index 1 for the hovered button, index 0 for the others, and true only
	/// on a match.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		bool vratiInfoDaJeDesioMouseOver = false;
		
		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			vratiInfoDaJeDesioMouseOver = true;
		}
		
		return vratiInfoDaJeDesioMouseOver;
	}

	/// <summary>
	/// Resets the brodovi buttons to their idle sprite (index 0), for frames with no hover.
	/// </summary>
	public void PrikazBrodovaMouseNotOver() {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Uses the same press codes as the zivotinje album: 1 previous, 2 next, 3 back, and -10 when
	/// nothing matched.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		int info = -10;
		
		if (brodoviStrelicaPrevious == xxx) {
			info = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			info = 2;
		}
		if (brodoviBack == xxx) {
			info = 3;
		}
		
		return info;
	}
	
	/// <summary>
	/// Resets the brodovi fade timer, which is separate from the zivotinje timer; it must be called
	/// before a brodovi fade begins.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		timeOfAnimationPrikazBrodova = 0.0f;
	}
	
	/// <summary>
	/// Sets the brodovi backdrop, buttons, all 60 slots and their silhouettes, the name panel and
	/// the 12 labels to transparent black, ready for the fade-in. The counts 60 and 12 are literals
	/// here, matching the 5 × 12 position table.
	/// </summary>
	public void MapaZatamniPrikazBrodova() {
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		for (int u = 0; u < 60; u++) {
			brodoviAlbum[u].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[u].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		// This reuses the shared images field, replacing whatever the zivotinje methods last
		// stored in it.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			i.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		float r, g, b, a;
		for (int u = 0; u < 12; u++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0.0f;
			ispisImenaBrodova[u].color = new Color(r, g, b, a);
		}
	}
	
	/// <summary>
	/// Same 0.25-second ramp as the zivotinje fade-in, but driven by timeOfAnimationPrikazBrodova.
	/// The brodovi elements go from 0 to 1 while the main-screen controls go from 1 to 0; at t =
	/// 0.05 these are 0.2 and 0.8.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		bool vratiInfoOZavrsetkuAnimacije = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		float colorInterpolator = (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / (0.25f - 0.0f));
		if (colorInterpolator > 1.0f) {
			colorInterpolator = 1.0f;
		}
		float tamaColor;
		float alphaInterpolator = colorInterpolator;
		tamaColor = 1.0f - (1.0f - 0.0f) * (timeOfAnimationPrikazBrodova / (0.25f - 0.0f));
		if (tamaColor < 0.0f) {
			tamaColor = 0.0f;
		}
		float tamaAlpha = tamaColor;
		// Completion needs t strictly above 0.25, so the final frame is drawn at full value before
		// the caller sees true.
		if (timeOfAnimationPrikazBrodova > 0.25f) {
			vratiInfoOZavrsetkuAnimacije = true;
		}
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		for (int u = 0; u < 60; u++) {
			brodoviAlbum[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
			brodoviAlbumSilueta[u].GetComponent<Renderer>().material.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image i in images) {
			i.color = new Color(colorInterpolator, colorInterpolator, colorInterpolator, alphaInterpolator);
		}
		float r, g, b, a;
		// The labels keep grey 0.3 and only their alpha follows the ramp, just as in the zivotinje
		// fade.
		for (int u = 0; u < 12; u++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaInterpolator;
			ispisImenaBrodova[u].color = new Color(r, g, b, a);
		}

		// The main-screen controls darken as the brodovi album appears.
		ZatamniStaTrebaUGlavnomEkranu(tamaColor, tamaAlpha);
		
		return vratiInfoOZavrsetkuAnimacije;
	}
}
