/*
 * Runs two paged album screens on the map: an animal album and a ship album.
 * MapaAktivirajPrikazZivotinja loads which animals the active player has found from the player's
 * save file, fills the name labels for the current page, and shows a picture or a silhouette for
 * each animal on that page; the Previous and Next methods change the page and redraw it. The fade
 * methods are meant to be called once per frame after the timer is reset, and they return true
 * once 0.25 s have passed. While the album fades in or out, the main-screen buttons fade the
 * opposite way through ZatamniStaTrebaUGlavnomEkranu. The hover and click helpers compare the
 * object under the pointer with the three album buttons. The ship section fills fixed slot
 * positions and names for 60 ships and repeats the animal hover, click, darken and fade-in logic.
 */
using System;
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level05 : MonoBehaviour
{
	/// <summary>
	/// The parameter of PostaviKojeSuZivotinjeNadjene has the same name, so it hides this field
	/// inside that method.
	/// </summary>
	int activePlayerIndex;

	//NIZOVI ZA ZIVOTINJE
	string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Found flag for each animal, indexed like the other animal arrays.
	/// PostaviKojeSuZivotinjeNadjene writes it in groups of three, and the page-drawing loops read
	/// it.
	/// </summary>
	bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Full picture and silhouette for each animal. For every animal on the visible page, exactly
	/// one of the two is active.
	/// </summary>
	GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// One label per slot on a page, indexed by slot rather than by animal. Slot k shows animal
	/// page*BROJ_ZIVOTINJA_PO_STRANICI + k.
	/// </summary>
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

	//NIZOVI ZA BRODOVE
	string[] imenaBrodova = new string[60];
	/// <summary>
	/// Slot coordinates for each ship, filled by UzmiPozicijeBrodova. Indices i and i+12 share the
	/// same slot.
	/// </summary>
	int[] pozicijaBrodaX = new int[60];
	int[] pozicijaBrodaY = new int[60];
	/// <summary>
	/// Ship picture and silhouette arrays, parallel to imenaBrodova and the position arrays, with
	/// 60 entries each.
	/// </summary>
	GameObject[] brodoviAlbum = new GameObject[60];
	GameObject[] brodoviAlbumSilueta = new GameObject[60];
	/// <summary>
	/// Twelve labels, one per ship slot on a page; this matches the 12-entry repeat used in
	/// UzmiPozicijeBrodova.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[12];

	//FUNKCIJE ZA MAPU
	#region ALBUM FOR ANIMALS
	public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		// Returns true only when xxx is one of the three album buttons. That button gets its
		// highlighted sprite (pattern [1]) and the other two are reset to pattern [0], so at most
		// one button looks highlighted.
		bool operacijaUspesna = false;

		if (zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		if (zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		if (zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		return operacijaUspesna;
	}

	/// <summary>
	/// Puts all three animal-album buttons back to their normal sprite, pattern [0].
	/// </summary>
	public void PrikazZivotinjaMouseNotOver()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps the clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10
	/// for anything else.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		int pritisnutoDugme = -10;

		if (zivotinjeStrelicaPrevious == xxx)
		{
			pritisnutoDugme = 1;
		}

		if (zivotinjeStrelicaNext == xxx)
		{
			pritisnutoDugme = 2;
		}

		if (zivotinjeBack == xxx)
		{
			pritisnutoDugme = 3;
		}

		return pritisnutoDugme;
	}

	/// <summary>
	/// Both fade methods add frame time to this timer, so it must be reset before each fade starts.
	/// Otherwise the fade resumes from its old time and may end at once.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
	{
		timeOfAnimationPrikazZivotinja = 0f;
	}

	/// <summary>
	/// Sets every album element to fully transparent black so a following fade-in starts from
	/// invisible. Name labels keep their 0.3 grey and only their alpha is zeroed.
	/// </summary>
	public void MapaZatamniPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			zivotinjeAlbum[iter].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			zivotinjeAlbumSilueta[iter].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}

		// images is a shared field, and this call overwrites it with the Image components
		// currently under the name panel.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image item in images) 
		{
			item.color = new Color(0, 0, 0, 0);
		}

		for (int iter = 0; iter < BROJ_ZIVOTINJA_PO_STRANICI; iter++) 
		{
			ispisImenaZivotinja[iter].color = new Color(0.3f, 0.3f, 0.3f, 0);
		}
	}

	/// <summary>
	/// Advances the shared timer and ramps album colour and alpha linearly from 0 to 1 over 0.25 s.
	/// For example, at t = 0.1 the ramp is 0.4, so album elements get colour and alpha 0.4 and the
	/// main-screen buttons get 0.6.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{
		bool animacijaZavrsena = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		float unapredProzirnosti = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (unapredProzirnosti > 1f)
			unapredProzirnosti = 1f;

		// Complement of the ramp, clamped at 0, used to dim the main screen as the album appears.
		float opadanjeProzirnosti = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f); 
		if (opadanjeProzirnosti < 0f)
			opadanjeProzirnosti = 0f;

		float pomocnaVariablaBoja = unapredProzirnosti;
		float pomocnaVariablaAlfa = unapredProzirnosti;
		float pomocnaVariablaAlfaZaZatamljivanje = opadanjeProzirnosti;

		// The colours are still written on the frame that reports completion, and the clamps make
		// that frame set exactly 1 and 0.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			animacijaZavrsena = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			zivotinjeAlbum[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
			zivotinjeAlbumSilueta[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image item in images) 
		{
			item.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		for (int iter = 0; iter < BROJ_ZIVOTINJA_PO_STRANICI; iter++) 
		{
			// Labels keep a fixed 0.3 grey, and only their alpha follows the ramp.
			ispisImenaZivotinja[iter].color = new Color(0.3f, 0.3f, 0.3f, pomocnaVariablaAlfa);
		}

		// The same value is passed as both colour and alpha, so the main-screen buttons darken and
		// become transparent together.
		ZatamniStaTrebaUGlavnomEkranu(pomocnaVariablaAlfaZaZatamljivanje, pomocnaVariablaAlfaZaZatamljivanje);

		return animacijaZavrsena;
	}

	/// <summary>
	/// Mirror of the fade-in: album colour and alpha fall from 1 to 0 over 0.25 s while the
	/// main-screen buttons rise back to 1. For example, at t = 0.2 the album is at 0.2 and the
	/// buttons are at 0.8.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool animacijaZavrsena = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;

		float opadanjeProzirnosti = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
		if (opadanjeProzirnosti < 0f)
			opadanjeProzirnosti = 0f;

		float unapredProzirnosti = 1f * (timeOfAnimationPrikazZivotinja / 0.25f); 
		if (unapredProzirnosti > 1f)
			unapredProzirnosti = 1f;

		float pomocnaVariablaBoja = opadanjeProzirnosti;
		float pomocnaVariablaAlfa = opadanjeProzirnosti;
		float pomocnaVariablaAlfaZaZatamljivanje = unapredProzirnosti;

		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			animacijaZavrsena = true;
		}

		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			zivotinjeAlbum[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
			zivotinjeAlbumSilueta[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image item in images) 
		{
			item.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		for (int iter = 0; iter < BROJ_ZIVOTINJA_PO_STRANICI; iter++) 
		{
			ispisImenaZivotinja[iter].color = new Color(0.3f, 0.3f, 0.3f, pomocnaVariablaAlfa);
		}

		ZatamniStaTrebaUGlavnomEkranu(pomocnaVariablaAlfaZaZatamljivanje, pomocnaVariablaAlfaZaZatamljivanje);

		return animacijaZavrsena;
	}

	/// <summary>
	/// Always opens on page 0. Found flags are loaded before the labels are filled because
	/// PostaviImenaZivotinja reads zivotinjaJeNadjena. Since the page was just set to 0, Previous
	/// ends up hidden and Next shown.
	/// </summary>
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		aktivnaStranicaZivotinje = 0;

		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);

		if (aktivnaStranicaZivotinje > 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}

		// Page 9 is treated as the last page here and in the Previous and Next methods.
		if (aktivnaStranicaZivotinje < 9) 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else 
		{
			zivotinjeStrelicaNext.SetActive(false);
		}

		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			// Page window: page p covers indices p*BROJ_ZIVOTINJA_PO_STRANICI up to
			// (p+1)*BROJ_ZIVOTINJA_PO_STRANICI - 1. With six per page, for example, page 2 would
			// cover indices 12 to 17. Every animal outside the window has both its picture and its
			// silhouette hidden.
			if (iter >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && iter < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) 
			{
				if (zivotinjaJeNadjena[iter]) 
				{
					zivotinjeAlbum[iter].SetActive(true);
					zivotinjeAlbumSilueta[iter].SetActive(false);
				}
				else 
				{
					zivotinjeAlbum[iter].SetActive(false);
					zivotinjeAlbumSilueta[iter].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[iter].SetActive(false);
				zivotinjeAlbumSilueta[iter].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Hides the background, the buttons, the name panel, and every animal picture and silhouette.
	/// </summary>
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
			
		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			zivotinjeAlbum[iter].SetActive(false);
			zivotinjeAlbumSilueta[iter].SetActive(false);
		}
	}

	/// <summary>
	/// Reads Player{index+1}.text from Application.persistentDataPath, so player index 0 reads
	/// Player1.text. File.ReadAllText throws if the file is missing. The text must also be long
	/// enough for every offset read below, or indexing throws.
	/// </summary>
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		docpath = Application.persistentDataPath;
		string fileContent = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

		int jeLiIgracZavrsioNivo;

		// Steps over every other level. Iteration iter writes animals 3*(iter/2) through
		// 3*(iter/2)+2, so three album entries belong to each pair of levels.
		for (int iter = 0; iter < UKUPAN_BROJ_NIVOA; iter+=2) 
		{
			int rb = iter/2;
				
			// Subtracting 48 turns an ASCII digit into its number. Iterations 0, 2 and 4 read
			// offsets 202, 208 and 214. For example, a '2' at offset 214 marks animals 6 and 7
			// found and animal 8 not found.
			jeLiIgracZavrsioNivo = fileContent[202 + 3 * iter] - 48;

			// The digit gives how many of the three animals are found, from 0 to 3. Any other
			// character matches no branch, so those three flags keep their previous values.
			if (jeLiIgracZavrsioNivo == 0) 
			{
				zivotinjaJeNadjena[3*rb] = false;
				zivotinjaJeNadjena[3*rb+1] = false;
				zivotinjaJeNadjena[3*rb+2] = false;
			}

			if (jeLiIgracZavrsioNivo == 1) 
			{
				zivotinjaJeNadjena[3*rb] = true;
				zivotinjaJeNadjena[3*rb+1] = false;
				zivotinjaJeNadjena[3*rb+2] = false;
			}

			if (jeLiIgracZavrsioNivo == 2) 
			{
				zivotinjaJeNadjena[3*rb] = true;
				zivotinjaJeNadjena[3*rb+1] = true;
				zivotinjaJeNadjena[3*rb+2] = false;
			}

			if (jeLiIgracZavrsioNivo == 3) 
			{
				zivotinjaJeNadjena[3*rb] = true;
				zivotinjaJeNadjena[3*rb+1] = true;
				zivotinjaJeNadjena[3*rb+2] = true;
			}
		}
	}

	//funkcija za postavljanje slova koja se ispisuju
	public void PostaviImenaZivotinja()
	{
		// Fills every label slot of the current page. Found animals show their name; unfound ones
		// get an empty string, but their scale is still set from the name length.
		for (int iter = 0; iter < BROJ_ZIVOTINJA_PO_STRANICI; iter++) 
		{
			float velicinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + iter]);

			if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + iter]) 
			{
				ispisImenaZivotinja[iter].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + iter];
				ispisImenaZivotinja[iter].transform.localScale = new Vector3(velicinaSlova, 1, 1);
			}
			else 
			{
				ispisImenaZivotinja[iter].text = string.Empty;
				ispisImenaZivotinja[iter].transform.localScale = new Vector3(velicinaSlova, 1, 1);
			}
		}
	}

	//funkcija za vracanje skaliraja slova kako bi tacno mogla da stane u praznine koje su predvidjene za slova
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		// Estimates the name width as its character count times PROSECNA_SIRINA_SLOVA. If that
		// exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the horizontal scale shrinks the text to fit
		// exactly; for example, an estimate twice the space gives 0.5. Otherwise a fixed 0.9 is
		// used.
		float finalnaVelicinaSlova = 1;
		float trenutnaSirinaImena = 0;
		foreach (char slovo in ime) 
		{
			trenutnaSirinaImena += PROSECNA_SIRINA_SLOVA;
		}

		if (trenutnaSirinaImena > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) 
		{
			finalnaVelicinaSlova = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / trenutnaSirinaImena;
		}
		else 
		{
			finalnaVelicinaSlova = 0.9f;
		}

		return finalnaVelicinaSlova;
	}

	/// <summary>
	/// Moves back one page, never below 0, then recomputes both arrow states and redraws the labels
	/// and pictures with the same window test as MapaAktivirajPrikazZivotinja.
	/// </summary>
	public void PrikazZivotinjaPrevious()
	{
		if (aktivnaStranicaZivotinje > 0) 
		{
			aktivnaStranicaZivotinje--;
		}

		if (aktivnaStranicaZivotinje == 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		if (aktivnaStranicaZivotinje == 9) 
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		PostaviImenaZivotinja();

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			if (iter >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && iter < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) 
			{
				if (zivotinjaJeNadjena[iter]) 
				{
					zivotinjeAlbum[iter].SetActive(true);
					zivotinjeAlbumSilueta[iter].SetActive(false);
				}
				else 
				{
					zivotinjeAlbum[iter].SetActive(false);
					zivotinjeAlbumSilueta[iter].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[iter].SetActive(false);
				zivotinjeAlbumSilueta[iter].SetActive(false);
			}
		}
	}

	/// <summary>
	/// Moves forward one page, never past 9, then updates the arrows and redraws the page the same
	/// way as PrikazZivotinjaPrevious.
	/// </summary>
	public void PrikazZivotinjaNext()
	{
		if (aktivnaStranicaZivotinje < 9) 
		{
			aktivnaStranicaZivotinje++;
		}

		if (aktivnaStranicaZivotinje == 9) 
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else 
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		if (aktivnaStranicaZivotinje == 0) 
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else 
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();

		for (int iter = 0; iter < UKUPAN_BROJ_SVIH_ZIVOTINJA; iter++) 
		{
			if (iter >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && iter < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI) 
			{
				if (zivotinjaJeNadjena[iter]) 
				{
					zivotinjeAlbum[iter].SetActive(true);
					zivotinjeAlbumSilueta[iter].SetActive(false);
				}
				else 
				{
					zivotinjeAlbum[iter].SetActive(false);
					zivotinjeAlbumSilueta[iter].SetActive(true);
				}
			}
			else 
			{
				zivotinjeAlbum[iter].SetActive(false);
				zivotinjeAlbumSilueta[iter].SetActive(false);
			}
		}
	}
	#endregion

	#region GENERAL ACTIONS
	/// <summary>
	/// Tints the three main-screen objects with a grey level and alpha. The fade methods pass the
	/// complement of the album ramp, so these objects fade opposite to the album.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float pomocnaVariablaBoja = color;
		float pomocnaVariablaAlfa = alpha;

		zoomIn.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
	}
	#endregion

	#region SHIP DISPLAY
	/// <summary>
	/// Builds twelve slots as two blocks of two columns by three rows: the left block at x -650 and
	/// -250, the right block at x 240 and 640, with rows at y 330, 30 and -270. The loop copies
	/// this layout for five pages to cover 60 ships, so ship 14 uses slot 2, at (-650, 30).
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int iter = 0; iter < 5; iter++) 
		{
			pozicijaBrodaX[0 + iter * 12] = -650;
			pozicijaBrodaY[0 + iter * 12] = 330;
			pozicijaBrodaX[1 + iter * 12] = -250;
			pozicijaBrodaY[1 + iter * 12] = 330;
			pozicijaBrodaX[2 + iter * 12] = -650;
			pozicijaBrodaY[2 + iter * 12] = 30;
			pozicijaBrodaX[3 + iter * 12] = -250;
			pozicijaBrodaY[3 + iter * 12] = 30;
			pozicijaBrodaX[4 + iter * 12] = -650;
			pozicijaBrodaY[4 + iter * 12] = -270;
			pozicijaBrodaX[5 + iter * 12] = -250;
			pozicijaBrodaY[5 + iter * 12] = -270;
			pozicijaBrodaX[6 + iter * 12] = 240;
			pozicijaBrodaY[6 + iter * 12] = 330;
			pozicijaBrodaX[7 + iter * 12] = 640;
			pozicijaBrodaY[7 + iter * 12] = 330;
			pozicijaBrodaX[8 + iter * 12] = 240;
			pozicijaBrodaY[8 + iter * 12] = 30;
			pozicijaBrodaX[9 + iter * 12] = 640;
			pozicijaBrodaY[9 + iter * 12] = 30;
			pozicijaBrodaX[10 + iter * 12] = 240;
			pozicijaBrodaY[10 + iter * 12] = -270;
			pozicijaBrodaX[11 + iter * 12] = 640;
			pozicijaBrodaY[11 + iter * 12] = -270;
		}
	}

	/// <summary>
	/// Fixed display names, where the array index is the ship index shared with the position,
	/// picture and silhouette arrays.
	/// </summary>
	public void UzmiImenaBrodova()
	{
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
	/// Same highlighting rule as the animal album, applied to the ship album's buttons and sprite
	/// patterns.
	/// </summary>
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool operacijaUspesna = false;

		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			operacijaUspesna = true;
		}

		return operacijaUspesna;
	}

	/// <summary>
	/// Puts all three ship-album buttons back to pattern [0].
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Same button codes as the animal album: 1 for previous, 2 for next, 3 for back, and -10
	/// otherwise.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int pritisnutoDugme = -10;

		if (brodoviStrelicaPrevious == xxx)
		{
			pritisnutoDugme = 1;
		}

		if (brodoviStrelicaNext == xxx)
		{
			pritisnutoDugme = 2;
		}

		if (brodoviBack == xxx)
		{
			pritisnutoDugme = 3;
		}

		return pritisnutoDugme;
	}

	/// <summary>
	/// Must be called before PrikazBrodovaAnimirajFadeInElemenata, which adds frame time to this
	/// timer.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0f;
	}

	/// <summary>
	/// Makes every ship-album element transparent black so the fade-in starts from invisible. It
	/// uses the fixed counts of 60 ships and 12 labels.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (0, 0, 0, 0);

		for (int iter = 0; iter < 60; iter++) 
		{
			brodoviAlbum[iter].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
			brodoviAlbumSilueta[iter].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
		}

		// Reuses the shared images field, replacing whatever the animal album last stored there.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image item in images) 
		{
			item.color = new Color(0, 0, 0, 0);
		}

		for (int iter = 0; iter < 12; iter++) 
		{
			ispisImenaBrodova[iter].color = new Color(0.3f, 0.3f, 0.3f, 0);
		}
	}

	/// <summary>
	/// Same 0.25 s linear ramp as the animal fade-in, driven by its own timer. For example, at t =
	/// 0.05 ships are at 0.2 and the main-screen buttons at 0.8. It returns true once t passes
	/// 0.25.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool animacijaZavrsena = false;

		timeOfAnimationPrikazBrodova += Time.deltaTime;

		float unapredProzirnosti = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
		if (unapredProzirnosti > 1f)
			unapredProzirnosti = 1f;

		float opadanjeProzirnosti = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f); 
		if (opadanjeProzirnosti < 0f)
			opadanjeProzirnosti = 0f;

		float pomocnaVariablaBoja = unapredProzirnosti;
		float pomocnaVariablaAlfa = unapredProzirnosti;
		float pomocnaVariablaAlfaZaZatamljivanje = opadanjeProzirnosti;

		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			animacijaZavrsena = true;
		}

		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);

		for (int iter = 0; iter < 60; iter++) 
		{
			brodoviAlbum[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
			brodoviAlbumSilueta[iter].GetComponent<Renderer>().material.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image item in images) 
		{
			item.color = new Color(pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaBoja, pomocnaVariablaAlfa);
		}

		for (int iter = 0; iter < 12; iter++) 
		{
			ispisImenaBrodova[iter].color = new Color(0.3f, 0.3f, 0.3f, pomocnaVariablaAlfa);
		}

		// Dims the main-screen buttons with the complement of the ship ramp, exactly as the animal
		// fade-in does.
		ZatamniStaTrebaUGlavnomEkranu(pomocnaVariablaAlfaZaZatamljivanje, pomocnaVariablaAlfaZaZatamljivanje);

		return animacijaZavrsena;
	}
	#endregion
}
