/*
 * Runs two paged album overlays on the map: one for zivotinje entries and one for brodovi entries.
 * The caller first calls MapaAktivirajPrikazZivotinja, which resets the page to 0, loads the
 * player's found flags from a per-player save file, fills the name labels and activates the page's
 * objects. It then zeroes the shared animation timer, calls MapaZatamni to make everything
 * transparent, and calls a fade function once per frame until it returns true. During those fades
 * the album and three main-screen controls cross-fade through ZatamniStaTrebaUGlavnomEkranu. Hover
 * and click handling compare the hit object by reference with the three overlay buttons, and
 * Previous/Next move through pages 0 to 9.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour {

	/// <summary>
	/// The matching button gets frame [1] of its sprite pattern array and the other two go back to
	/// frame [0]. It returns true when xxx is one of the three buttons. When nothing matches, no
	/// sprite changes, so the caller must call PrikazZivotinjaMouseNotOver itself to clear a stale
	/// highlight.
	/// </summary>
	public bool PrikazZivotinjaMouseOver(GameObject xxx) {
		bool a = false;

		if (zivotinjeStrelicaPrevious == xxx) {
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		if (zivotinjeStrelicaNext == xxx) {
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		if (zivotinjeBack == xxx) {
			zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [1].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		return a;
	}


	/// <summary>
	/// Puts all three buttons back to their frame [0] sprite. Use it when the pointer is over none
	/// of them.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver() {
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer> ().sprite = mustraZivotinjeBack [0].GetComponent<SpriteRenderer> ().sprite;
	}


	/// <summary>
	/// Maps the clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 for
	/// anything else. Callers branch on these exact values.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx) {
		int a = -10;

		if (zivotinjeStrelicaPrevious == xxx) {
			a = 1;
		}
		if (zivotinjeStrelicaNext == xxx) {
			a = 2;
		}
		if (zivotinjeBack == xxx) {
			a = 3;
		}
		return a;
	}


	/// <summary>
	/// Both fade functions add Time.deltaTime to this timer and finish once it passes 0.25 s. It
	/// must be reset before each fade, or a new fade ends on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero() {
		timeOfAnimationPrikazZivotinja = 0f;
	}

	/// <summary>
	/// Sets every album element to fully transparent black, so the first fade-in frame starts from
	/// invisible rather than flashing at full colour. The loop covers all entries, not just the
	/// current page, because the fade-in functions tint every entry too.
	/// </summary>
	public void MapaZatamniPrikazZivotinja() {
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// This reuses the shared images field. GetComponentsInChildren includes an Image on the
		// root object itself and, by default, skips inactive children.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color (0f, 0f, 0f, 0f);
		float r, g, b, a;
		// The name labels keep their 0.3 grey tint and only their alpha is zeroed. There are only
		// BROJ_ZIVOTINJA_PO_STRANICI labels because PostaviImenaZivotinja reuses them on every
		// page.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			ispisImenaZivotinja[i].color = new Color (r, g, b, a);
		}
	}

	/// <summary>
	/// Album elements ramp linearly from 0 to 1 in both gray level and alpha over 0.25 s, while the
	/// main-screen controls ramp the opposite way. For example, at an accumulated 0.1 s alpha is
	/// 0.4 and color is 0.6, so the album draws at (0.4,0.4,0.4,0.4) and the main controls at
	/// (0.6,0.6,0.6,0.6).
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata() {
		bool result = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		float alpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alpha > 1f)
			alpha = 1f;

		float color;
		float alphaZaTamnjenje = alpha;
		color = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color < 0f)
			color = 0f;
		float alphaZaLokaciju = color;

		// The comparison is strict, so a timer of exactly 0.25 still returns false and needs one
		// more frame. By the frame that returns true, the clamps have already pinned alpha at 1
		// and color at 0.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
			result = true;
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		float r, g, b, a;
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaZaTamnjenje;
			ispisImenaZivotinja[i].color = new Color (r, g, b, a);
		}

		// Both the gray and the alpha of the main-screen controls follow the falling value, so
		// they fade to transparent black as the album appears.
		ZatamniStaTrebaUGlavnomEkranu (color, alphaZaLokaciju);

		return result;
	}

	/// <summary>
	/// This mirrors the fade-in: album elements use the falling value for both gray and alpha, and
	/// the main controls get the rising one. For example, at 0.2 s the album draws at 0.2 and the
	/// main controls at 0.8; the function returns true after 0.25 s.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata() {
		bool result = false;
		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		float alpha;
		float color = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (color < 0f)
			color = 0f;
		float alphaZaTamnjenje = color;

		alpha = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (alpha > 1f)
			alpha = 1f;
		float alphaZaLokaciju = alpha;

		if (timeOfAnimationPrikazZivotinja > 0.25f)
			result = true;
		podlogaZaPrikazZivotinja.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
		zivotinjeStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
		zivotinjeStrelicaNext.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
		zivotinjeBack.GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
			zivotinjeAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (color, color, color, alphaZaTamnjenje);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color (color, color, color, alphaZaTamnjenje);
		float r, g, b, a;
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaZaTamnjenje;
			ispisImenaZivotinja[i].color = new Color (r, g, b, a);
		}

		ZatamniStaTrebaUGlavnomEkranu (alpha, alphaZaLokaciju);

		return result;
	}

	/// <summary>
	/// Order matters here: the page is reset to 0 before the found flags and names are loaded,
	/// because PostaviImenaZivotinja reads both aktivnaStranicaZivotinje and zivotinjaJeNadjena. If
	/// the file read throws, none of the SetActive calls below run.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca) {
		aktivnaStranicaZivotinje = 0;
		PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
		PostaviImenaZivotinja ();

		podlogaZaPrikazZivotinja.SetActive (true);
		if (aktivnaStranicaZivotinje > 0)
			zivotinjeStrelicaPrevious.SetActive (true);
		else
			zivotinjeStrelicaPrevious.SetActive (false);
		// Page 9 is the hard-coded last page, the same limit PrikazZivotinjaNext uses, so there
		// are ten pages.
		if (aktivnaStranicaZivotinje < 9)
			zivotinjeStrelicaNext.SetActive (true);
		else
			zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (true);
		slikaZaIspisImenaZivotinja.SetActive (true);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			// Only indices from page*N up to page*N+N-1 are shown, where N is
			// BROJ_ZIVOTINJA_PO_STRANICI. For example, with N of 6 on page 2 that is 12 through
			// 17. A found entry shows its picture, an unfound one shows its silhouette, and
			// entries off the page hide both.
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}

	}

	/// <summary>
	/// Hides the whole overlay, including entries from every page, regardless of which page was
	/// showing.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja() {
		podlogaZaPrikazZivotinja.SetActive (false);
		zivotinjeStrelicaPrevious.SetActive (false);
		zivotinjeStrelicaNext.SetActive (false);
		zivotinjeBack.SetActive (false);
		slikaZaIspisImenaZivotinja.SetActive (false);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			zivotinjeAlbum [i].SetActive (false);
			zivotinjeAlbumSilueta [i].SetActive (false);
		}
	}


	/// <summary>
	/// Loads the whole save file named after the one-based player number. Index 0 reads
	/// "/Player1.text" under Application.persistentDataPath. File.ReadAllText throws if the file is
	/// missing.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) {
		string ime_player_fajla;
		string cela_putanja_ka_player_fajlu;
		string player_terkst;

		docpath = Application.persistentDataPath;
		ime_player_fajla = "/" + "Player" + System.Convert.ToString (activePlayerIndex + 1) + ".text";
		cela_putanja_ka_player_fajlu = docpath + ime_player_fajla;
		player_terkst = System.IO.File.ReadAllText(cela_putanja_ka_player_fajlu);

		// The loop steps by 2, so each pair of levels owns one group of three entries at 3*index.
		// The character read is at 202+3*i, giving offsets 202, 208, 214 and so on, six characters
		// apart per group. A file too short for the last offset throws IndexOutOfRangeException.
		for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2) {
			int index = i / 2;
			int bazeniZivotinja = (int)player_terkst [202 + 3 * i] - 48;// -48 jer je to ascii
			// The digit is a count of found entries, filled from the front of the group. For
			// example, '2' marks 3*index and 3*index+1 as found and 3*index+2 as not found. Any
			// character other than '0' through '3' leaves the group's flags as they were before
			// the call.
			if (bazeniZivotinja == 0) {
				zivotinjaJeNadjena [3 * index] = false;
				zivotinjaJeNadjena [3 * index + 1] = false;
				zivotinjaJeNadjena [3 * index + 2] = false;
			}
			if (bazeniZivotinja == 1) {
				zivotinjaJeNadjena [3 * index] = true;
				zivotinjaJeNadjena [3 * index + 1] = false;
				zivotinjaJeNadjena [3 * index + 2] = false;
			}
			if (bazeniZivotinja == 2) {
				zivotinjaJeNadjena [3 * index] = true;
				zivotinjaJeNadjena [3 * index + 1] = true;
				zivotinjaJeNadjena [3 * index + 2] = false;
			}
			if (bazeniZivotinja == 3) {
				zivotinjaJeNadjena [3 * index] = true;
				zivotinjaJeNadjena [3 * index + 1] = true;
				zivotinjaJeNadjena [3 * index + 2] = true;
			}
		}
	}


	/// <summary>
	/// Fills the per-page labels from the current page's slice at page*N+i. An unfound entry gets
	/// an empty string but still gets the scale of its hidden name, so the label transform is set
	/// the same way either way.
	/// </summary>
	public void PostaviImenaZivotinja() {
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) {
			float scaleX = VratiSirinuSlovaZivotinja (imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
			if (zivotinjaJeNadjena [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]) {
				ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleX, 1, 1);
			} else {
				ispisImenaZivotinja [i].text = string.Empty;
				ispisImenaZivotinja [i].transform.localScale = new Vector3 (scaleX, 1, 1);
			}
		}
	}

	/// <summary>
	/// Estimates the text width as character count times PROSECNA_SIRINA_SLOVA. A name wider than
	/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE is squeezed to limit/width; anything else gets a fixed 0.9.
	/// For example, with an average of 10 and a limit of 100, 15 characters give a width of 150 and
	/// a scale of about 0.667, while 8 characters give 0.9. An empty string also yields 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime) {
		float result = 1f;
		float width = 0f;
		foreach (char c in ime) {
			width += PROSECNA_SIRINA_SLOVA;
		}
		if (width > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
			result = (SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / width);
		else
			result = 0.9f;
		return result;
	}


	/// <summary>
	/// The decrement stops at 0, so calling this on the first page leaves the page unchanged but
	/// still refreshes the arrows, names and entries. Arrow visibility is derived from the new page
	/// before the labels and entries are refreshed.
	/// </summary>
	public void PrikazZivotinjaPrevious() {
		if (aktivnaStranicaZivotinje > 0)
			aktivnaStranicaZivotinje--;
		if (aktivnaStranicaZivotinje == 0)
			zivotinjeStrelicaPrevious.SetActive (false);
		else
			zivotinjeStrelicaPrevious.SetActive (true);
		if (aktivnaStranicaZivotinje == 9)
			zivotinjeStrelicaNext.SetActive (false);
		else
			zivotinjeStrelicaNext.SetActive (true);

		PostaviImenaZivotinja ();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}


	/// <summary>
	/// This mirrors PrikazZivotinjaPrevious, with the increment stopping at page 9. Reaching page 9
	/// hides the next arrow; any page above 0 shows the previous arrow.
	/// </summary>
	public void PrikazZivotinjaNext() {
		if (aktivnaStranicaZivotinje < 9)
			aktivnaStranicaZivotinje++;
		if (aktivnaStranicaZivotinje == 9)
			zivotinjeStrelicaNext.SetActive (false);
		else
			zivotinjeStrelicaNext.SetActive (true);
		if (aktivnaStranicaZivotinje == 0)
			zivotinjeStrelicaPrevious.SetActive (false);
		else
			zivotinjeStrelicaPrevious.SetActive (true);

		PostaviImenaZivotinja ();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) {
			if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) {
				if (zivotinjaJeNadjena [i]) {
					zivotinjeAlbum [i].SetActive (true);
					zivotinjeAlbumSilueta [i].SetActive (false);
				} else {
					zivotinjeAlbum [i].SetActive (false);
					zivotinjeAlbumSilueta [i].SetActive (true);
				}
			} else {
				zivotinjeAlbum [i].SetActive (false);
				zivotinjeAlbumSilueta [i].SetActive (false);
			}
		}
	}

	/// <summary>
	/// Applies one gray level and one alpha to the three main-screen controls. The fade functions
	/// pass values opposite to the album's ramp, so one side brightens while the other darkens.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) {
		float colorZaTamnjenje = color;
		float alphaZaLokaciju = alpha;
		zoomIn.GetComponent<Renderer> ().material.color = new Color (colorZaTamnjenje, colorZaTamnjenje, colorZaTamnjenje, alphaZaLokaciju);
		zoomInSkrivenaLokacija.GetComponent<Renderer> ().material.color = new Color (colorZaTamnjenje, colorZaTamnjenje, colorZaTamnjenje, alphaZaLokaciju);
		backToMainMenu.GetComponent<Renderer> ().material.color = new Color (colorZaTamnjenje, colorZaTamnjenje, colorZaTamnjenje, alphaZaLokaciju);
	}



	/// <summary>
	/// Fills 60 slots, 5 groups of 12, with the same 12-position grid, so slot k and slot k+12
	/// always share coordinates. Within each group, slots 0 to 5 form the left 2x3 block with x of
	/// -650 or -250, and slots 6 to 11 form the right block with x of 240 or 640. Each block runs
	/// row by row at y 330, 30, -270.
	/// </summary>
	public void UzmiPozicijeBrodova() {
		for (int i = 0; i < 5; i++) {
			pozicijaBrodaX [i * 12] = -650;
			pozicijaBrodaY [i * 12] = 330;
			pozicijaBrodaX [1 + i * 12] = -250;
			pozicijaBrodaY [1 + i * 12] = 330;
			pozicijaBrodaX [2 + i * 12] = -650;
			pozicijaBrodaY [2 + i * 12] = 30;
			pozicijaBrodaX [3 + i * 12] = -250;
			pozicijaBrodaY [3 + i * 12] = 30;
			pozicijaBrodaX [4 + i * 12] = -650;
			pozicijaBrodaY [4 + i * 12] = -270;
			pozicijaBrodaX [5 + i * 12] = -250;
			pozicijaBrodaY [5 + i * 12] = -270;
			pozicijaBrodaX [6 + i * 12] = 240;
			pozicijaBrodaY [6 + i * 12] = 330;
			pozicijaBrodaX [7 + i * 12] = 640;
			pozicijaBrodaY [7 + i * 12] = 330;
			pozicijaBrodaX [8 + i * 12] = 240;
			pozicijaBrodaY [8 + i * 12] = 30;
			pozicijaBrodaX [9 + i * 12] = 640;
			pozicijaBrodaY [9 + i * 12] = 30;
			pozicijaBrodaX [10 + i * 12] = 240;
			pozicijaBrodaY [10 + i * 12] = -270;
			pozicijaBrodaX [11 + i * 12] = 640;
			pozicijaBrodaY [11 + i * 12] = -270;
		}
	}


	/// <summary>
	/// Fills name indices 0 through 59, which matches the 60 entries that the brodovi loops below
	/// iterate over.
	/// </summary>
	public void UzmiImenaBrodova() {
		imenaBrodova [0] = "Santorini (Greece)";
		imenaBrodova [1] = "Ibiza (Spain)";
		imenaBrodova [2] = "Mallorca (Spain)";
		imenaBrodova [3] = "Mykonos (Greece)";
		imenaBrodova [4] = "Corfu (Greece)";
		imenaBrodova [5] = "Gran Canaria (Spain)";
		imenaBrodova [6] = "Menorca (Spain)";
		imenaBrodova [7] = "Capri (Italy)";
		imenaBrodova [8] = "Formentera (Spain)";
		imenaBrodova [9] = "Gozo (Malta)";
		imenaBrodova [10] = "Zakynthos (Greece)";
		imenaBrodova [11] = "Elba (Italy)";
		imenaBrodova [12] = "Hvar (Croatia)";
		imenaBrodova [13] = "Naxos (Greece)";
		imenaBrodova [14] = "Paros (Greece)";
		imenaBrodova [15] = "Rhodes (Greece)";
		imenaBrodova [16] = "Milos (Greece)";
		imenaBrodova [17] = "Lipari (Italy)";
		imenaBrodova [18] = "Lefkada (Greece)";
		imenaBrodova [19] = "Kos (Greece)";
		imenaBrodova [20] = "Vis (Croatia)";
		imenaBrodova [21] = "Malta (Malta)";
		imenaBrodova [22] = "Ischia (Italy)";
		imenaBrodova [23] = "Brac (Croatia)";
		imenaBrodova [24] = "Samos (Greece)";
		imenaBrodova [25] = "Skiathos (Greece)";
		imenaBrodova [26] = "Crete (Greece)";
		imenaBrodova [27] = "Ithaca (Greece)";
		imenaBrodova [28] = "Korcula (Croatia)";
		imenaBrodova [29] = "Chios (Greece)";
		imenaBrodova [30] = "Amorgos (Greece)";
		imenaBrodova [31] = "La Palma (Spain)";
		imenaBrodova [32] = "Andros (Greece)";
		imenaBrodova [33] = "Thassos (Greece)";
		imenaBrodova [34] = "Corsica (France)";
		imenaBrodova [35] = "Alonissos (Greece)";
		imenaBrodova [36] = "Hierro (Spain)";
		imenaBrodova [37] = "Losinj (Croatia)";
		imenaBrodova [38] = "Santa Cruz de Tenerife (Spain)";
		imenaBrodova [39] = "Skopelos (Greece)";
		imenaBrodova [40] = "Sicily (Italy)";
		imenaBrodova [41] = "Gomera (Spain)";
		imenaBrodova [42] = "Cephalonia (Greece)";
		imenaBrodova [43] = "Pag (Croatia)";
		imenaBrodova [44] = "Lesvos (Greece)";
		imenaBrodova [45] = "Kea (Greece)";
		imenaBrodova [46] = "Sardinia (Italy)";
		imenaBrodova [47] = "Lanzarote (Spain)";
		imenaBrodova [48] = "Limnos (Greece)";
		imenaBrodova [49] = "Krk (Croatia)";
		imenaBrodova [50] = "Iraklia (Greece)";
		imenaBrodova [51] = "Leros (Greece)";
		imenaBrodova [52] = "Fuerteventura (Spain)";
		imenaBrodova [53] = "Ios (Greece)";
		imenaBrodova [54] = "Rab (Croatia)";
		imenaBrodova [55] = "Skyros (Greece)";
		imenaBrodova [56] = "Cres (Croatia)";
		imenaBrodova [57] = "Serifos (Greece)";
		imenaBrodova [58] = "Kythira (Greece)";
		imenaBrodova [59] = "Tinos (Greece)";
	}





	/// <summary>
	/// Works the same way as PrikazZivotinjaMouseOver, using the brodovi buttons and their own
	/// sprite pattern arrays. It returns false and changes nothing when xxx is not one of them.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx) {
		bool a = false;

		if (brodoviStrelicaPrevious == xxx) {
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		if (brodoviStrelicaNext == xxx) {
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		if (brodoviBack == xxx) {
			brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [1].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
			a = true;
		}
		return a;
	}


	/// <summary>
	/// Resets the three brodovi buttons to their frame [0] sprite.
	/// </summary>
	public void PrikazBrodovaMouseNotOver() {
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaPrevious [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviStrelicaNext [0].GetComponent<SpriteRenderer> ().sprite;
		brodoviBack.GetComponent<SpriteRenderer> ().sprite = mustraBrodoviBack [0].GetComponent<SpriteRenderer> ().sprite;
	}


	/// <summary>
	/// Uses the same codes as the zivotinje version: 1 previous, 2 next, 3 back, -10 otherwise.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx) {
		int a = -10;

		if (brodoviStrelicaPrevious == xxx) {
			a = 1;
		}
		if (brodoviStrelicaNext == xxx) {
			a = 2;
		}
		if (brodoviBack == xxx) {
			a = 3;
		}
		return a;
	}


	/// <summary>
	/// Resets the brodovi fade timer, which is separate from the zivotinje one, so the two overlays
	/// never share fade progress.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero() {
		timeOfAnimationPrikazBrodova = 0f;
	}

	/// <summary>
	/// Uses literal counts, 60 entries and 12 labels, rather than the zivotinje constants. These
	/// must stay in step with the sizes of brodoviAlbum, brodoviAlbumSilueta and ispisImenaBrodova,
	/// or the loops throw.
	/// </summary>
	public void MapaZatamniPrikazBrodova() {
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (0f, 0f, 0f, 0f);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color (0f, 0f, 0f, 0f);
		float r, g, b, a;
		for (int i = 0; i < 12; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = 0f;
			ispisImenaBrodova [i].color = new Color (r, g, b, a);
		}
	}

	/// <summary>
	/// Follows the same 0.25 s ramp as the zivotinje fade-in but on its own timer. It calls the
	/// same ZatamniStaTrebaUGlavnomEkranu, so the main-screen controls dim the same way whichever
	/// album is opening.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata() {
		bool result = false;
		timeOfAnimationPrikazBrodova += Time.deltaTime;

		float alpha = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (alpha > 1f)
			alpha = 1f;

		float color;
		float alphaZaTamnjenje = alpha;
		color = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (color < 0f)
			color = 0f;
		float alphaZaLokaciju = color;

		if (timeOfAnimationPrikazBrodova > 0.25f)
			result = true;
		podlogaZaPrikazBrodova.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		brodoviStrelicaPrevious.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		brodoviStrelicaNext.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		brodoviBack.GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		for (int i = 0; i < 60; i++) {
			brodoviAlbum [i].GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
			brodoviAlbumSilueta [i].GetComponent<Renderer> ().material.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach (Image image in images)
			image.color = new Color (alpha, alpha, alpha, alphaZaTamnjenje);
		float r, g, b, a;
		for (int i = 0; i < 12; i++) {
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			a = alphaZaTamnjenje;
			ispisImenaBrodova [i].color = new Color (r, g, b, a);
		}

		ZatamniStaTrebaUGlavnomEkranu (color, alphaZaLokaciju);

		return result;
	}

}//class
