/*
 * Runs two paged album overlays on the map screen: one of 180 entries shown 18 per page across ten
 * pages, and one of 60 entries with 12 name labels. For the 180-entry album, activation resets to
 * the first page, reads the active player's save file into found flags, fills the name labels and
 * shows either the picture or the silhouette for each entry on the page. The Previous and Next
 * methods move through the pages using those flags. Each overlay has hover highlighting, a button
 * code lookup and fades driven by its own timer, which must be zeroed before each fade. As an
 * overlay fades in, the same fade dims three main-screen controls, and fading out brings them
 * back.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level19 : MonoBehaviour {

	// ***********************************************************************
	// AKO AKO JE MIS POKAZAN NA MUSTRU
	// ***********************************************************************
	public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		// Compares the given object with each of the three buttons. The matching button gets the
		// sprite from slot 1 of its template array and the other two are set back to slot 0, so
		// only one button is highlighted at a time. If nothing matches, it returns false and
		// leaves every sprite as it was, so the caller can use PrikazZivotinjaMouseNotOver to
		// clear the highlight.
		bool result = false;

		if(zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		if(zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		if(zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}

		return result;
	}

	// ***********************************************************************
	// LOGIKA MIS NIJE POKAZAN NI NA JEDNOM MUSTRU
	// ***********************************************************************
	public void PrikazZivotinjaMouseNotOver()
	{
		// Puts all three buttons back to their slot 0 sprites, the same look used for a button
		// that is not hovered in PrikazZivotinjaMouseOver.
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	// ***********************************************************************
	// KOJE JE DUGME PRITISNUTO?
	// ***********************************************************************
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		// The result is -10 when the object is none of the buttons, otherwise 1 for Previous, 2
		// for Next and 3 for Back. The checks are separate ifs, so if one object were assigned to
		// two fields, the later check would win.
		int result = -10;

		if(zivotinjeStrelicaPrevious == xxx)
		{
			result = 1;
		}
		if(zivotinjeStrelicaNext == xxx)
		{
			result = 2;
		}
		if(zivotinjeBack == xxx)
		{
			result = 3;
		}
	
		return result;
	}

	// ***********************************************************************
	// POSTAVI TimeOfAnimationPrikazZivotinja NA 0
	// ***********************************************************************
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero ()
	{
		// Both the fade-in and the fade-out add to this timer and judge completion from it.
		// Without a reset, the next fade would start past 0.25 s, jump straight to its end values
		// and report done on its first frame.
		timeOfAnimationPrikazZivotinja = 0;
	}

	// ***********************************************************************
	// ZATAMNI ELEMENTE PrikazZivotinja
	// ***********************************************************************
	public void MapaZatamniPrikazZivotinja()
	{
		// Postavljanje alpha kanala
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		// Sets every element to black and fully transparent, which equals the values the fade-in
		// computes at time 0, so the first fade frame does not jump.
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

		// Goes through all 180 entries, including ones on other pages and inactive ones, so both
		// arrays must hold at least 180 objects.
		for(int i = 0; i < 180; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}

		// The image list is fetched again on each call and stored in the shared images field. The
		// parameterless GetComponentsInChildren skips inactive children, so only images active at
		// this moment are changed.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();

		foreach (Image image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);;
		}

		// The 18 name labels keep a fixed 0.3 gray and only their alpha changes, so the text
		// appears gray and does not ramp up from black like the sprites.
		for(int i = 0; i < 18; i++)
		{	
			float xxx = 0.3f;
			float yyy = 0.3f;
			float zzz = 0.3f;
			float aaa = 0.0f;
			
			ispisImenaZivotinja[i].color = new Color(xxx, yyy, zzz, aaa);
		}
	}
	
	// ***********************************************************************
	// ANIMIRAJ FADE-IN PrikazZivotinja ELEMENATA
	// ***********************************************************************
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
	{
		bool done = false;

		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		// A linear ramp over 0.25 s, capped at 1. For example, at an accumulated time of 0.1 s the
		// value is 0.4, and at 0.3 s it is 1.
		float color = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(color > 1.0f)
		{
			color = 1.0f;
		}
		
		float alpha;
		alpha = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(alpha > 1.0f)
		{
			alpha = 1.0f;
		}

		float alpha2;
		// The inverse ramp, used for the main-screen controls: 0.6 at 0.1 s and floored at 0 after
		// 0.25 s.
		alpha2 = 1.0f - (1.0f*(timeOfAnimationPrikazZivotinja/0.25f));
		if(alpha2 < 0.0f)
		{
			alpha2 = 0.0f;
		}

		// Strictly greater than, so done is first reported on the frame after 0.25 s is passed. By
		// then the ramps are already clamped, so that last frame draws the overlay fully opaque.
		if(timeOfAnimationPrikazZivotinja > 0.25f)
		{
			done = true;
		}

		// Postavljanje alpha kanala
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
				
		// Both the picture and the silhouette are recolored for every entry, even hidden ones, so
		// entries that become visible after a page change already have the current color.
		for(int i = 0; i < 180; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		}
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
		
		foreach (Image image in images)
		{
			image.color = new Color(color, color, color, alpha);;
		}
		
		for(int i = 0; i < 18; i++)
		{	
			float xxx = 0.3f;
			float yyy = 0.3f;
			float zzz = 0.3f;
			float aaa = alpha;
			
			ispisImenaZivotinja[i].color = new Color(xxx, yyy, zzz, aaa);
		}
		
		// alpha2 is passed as both the gray level and the alpha, so the main-screen controls go
		// toward transparent black while the overlay appears.
		ZatamniStaTrebaUGlavnomEkranu(alpha2, alpha2);
		
		return done;
	}
	
	// ***********************************************************************
	// ANIMIRAJ FADE-OUT PrikazZivotinja ELEMENATA
	// ***********************************************************************
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		bool done = false;
		
		// Adds to the same timer as the fade-in, so it needs its own reset first. Otherwise,
		// running it straight after a finished fade-in would end it at once.
		timeOfAnimationPrikazZivotinja += Time.deltaTime;
		
		float color;
		// The mirror of the fade-in ramp. At 0.1 s, color and alpha are 0.6 and alpha2 is 0.4, so
		// the overlay fades to black while the main-screen controls return.
		color = 1.0f - (1.0f*(timeOfAnimationPrikazZivotinja/0.25f));
		if(color < 0.0f)
		{
			color = 0.0f;
		}
		
		float alpha;
		alpha = 1.0f - (1.0f*(timeOfAnimationPrikazZivotinja/0.25f));
		if(alpha < 0.0f)
		{
			alpha = 0.0f;
		}
		
		float alpha2;
		alpha2 = 1.0f*(timeOfAnimationPrikazZivotinja/0.25f);
		if(alpha2 > 1.0f)
		{
			alpha2 = 1.0f;
		}
		
		if(timeOfAnimationPrikazZivotinja > 0.25f)
		{
			done = true;
		}
		
		// Postavljanje alpha kanala
		
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		
		for(int i = 0; i < 180; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		}
		
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
		
		foreach (Image image in images)
		{
			image.color = new Color(color, color, color, alpha);;
		}
		
		for(int i = 0; i < 18; i++)
		{	
			float xxx = 0.3f;
			float yyy = 0.3f;
			float zzz = 0.3f;
			float aaa = alpha;
			
			ispisImenaZivotinja[i].color = new Color(xxx, yyy, zzz, aaa);
		}
		
		// Restores the three main-screen controls as the overlay disappears, reaching full color
		// and opacity after 0.25 s.
		ZatamniStaTrebaUGlavnomEkranu(alpha2, alpha2);
		
		return done;
	}

	// ***********************************************************************
	// MapaAktivirajPrikazZivotinja
	// ***********************************************************************
	public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
	{
		// Opening always starts on page 0, so the checks below always hide Previous and show Next.
		aktivnaStranicaZivotinje = 0;
		// The found flags must be loaded before the names are set, because PostaviImenaZivotinja
		// and the visibility loop below read zivotinjaJeNadjena.
		PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();

		podlogaZaPrikazZivotinja.SetActive(true);
		if(aktivnaStranicaZivotinje > 0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		if(aktivnaStranicaZivotinje < 9)
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		zivotinjeBack.SetActive(true);
		slikaZaIspisImenaZivotinja.SetActive(true);

		for(int i = 0; i < 180; i++)
		{
			// Page p covers indices 18p up to 18p+17; for example, page 3 covers 54 to 71. On the
			// page, a found entry shows its picture and an unfound one its silhouette. Entries off
			// the page have both hidden.
			if(i >= aktivnaStranicaZivotinje*18 && i < (aktivnaStranicaZivotinje+1)*18)
			{
				if(zivotinjaJeNadjena[i])
				{	
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}

	// ***********************************************************************
	// MapaDeaktivirajPrikazZivotinja
	// ***********************************************************************
	public void MapaDeaktivirajPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.SetActive(false);
		zivotinjeStrelicaPrevious.SetActive(false);
		zivotinjeStrelicaNext.SetActive(false);
		zivotinjeBack.SetActive(false);
		slikaZaIspisImenaZivotinja.SetActive(false);
		
		for(int i = 0; i < 180; i++)
		{
			zivotinjeAlbum[i].SetActive(false);
			zivotinjeAlbumSilueta[i].SetActive(false);
		}
	}

	// ***********************************************************************
	// PostaviKojeSuZivotinjeNadjene
	// ***********************************************************************
	public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
	{
		// The file name uses the index plus 1, so index 0 reads Player1.text from the persistent
		// data folder. File.ReadAllText throws if that file does not exist.
		docpath = Application.persistentDataPath;
		string todo = File.ReadAllText(docpath + "/" + "Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");
		// i advances by 2 and xx = i/2 numbers the groups. Each group sets three consecutive
		// flags, starting at 3*xx, from a single character.
		for(int i = 0; i < UKUPAN_BROJ_NIVOA; i+=2)
		{
			int xx = i/2;
			// Subtracting 48, the code of '0', turns a digit character into its value. For
			// example, i = 4 gives xx = 2 and reads position 214: a '2' there sets flags 6 and 7
			// to true and flag 8 to false. Any value other than 0 to 3 leaves that group's flags
			// as they were, and the file must be long enough to reach the last position read.
			int yy = todo[202+(3*i)]-48;
			if(yy == 0)
			{
				zivotinjaJeNadjena[3*xx] = false;
				zivotinjaJeNadjena[3*xx+1] = false;
				zivotinjaJeNadjena[3*xx+2] = false;
			}
			if(yy == 1)
			{
				zivotinjaJeNadjena[3*xx] = true;
				zivotinjaJeNadjena[3*xx+1] = false;
				zivotinjaJeNadjena[3*xx+2] = false;
			}
			if(yy == 2)
			{
				zivotinjaJeNadjena[3*xx] = true;
				zivotinjaJeNadjena[3*xx+1] = true;
				zivotinjaJeNadjena[3*xx+2] = false;
			}
			if(yy == 3)
			{
				zivotinjaJeNadjena[3*xx] = true;
				zivotinjaJeNadjena[3*xx+1] = true;
				zivotinjaJeNadjena[3*xx+2] = true;
			}
		}
	}

	// ***********************************************************************
	// PostaviImenaZivotinja
	// ***********************************************************************
	public void PostaviImenaZivotinja()
	{
		// Label i on page p shows entry 18p+i, so the same 18 labels are reused for every page.
		for(int i = 0; i < 18; i++)
		{	
			// The horizontal scale is computed and applied whether or not the entry is found, so a
			// label keeps the same scale when its text is blank.
			float yy = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*18 + i]);
			
			if(zivotinjaJeNadjena[aktivnaStranicaZivotinje*18 + i])
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*18 + i];
				Vector3 theScale;
				theScale = ispisImenaZivotinja[i].transform.localScale;
				theScale.x = yy;
				theScale.y = 1.0f;
				theScale.z = 1.0f;
				ispisImenaZivotinja[i].transform.localScale  = theScale;
			}
			else
			{
				// An unfound entry shows an empty label instead of its name.
				ispisImenaZivotinja[i].text = string.Empty;
				Vector3 theScale;
				theScale = ispisImenaZivotinja[i].transform.localScale;
				theScale.x = yy;
				theScale.y = 1.0f;
				theScale.z = 1.0f;
				ispisImenaZivotinja[i].transform.localScale  = theScale;
			}
		}
	}

	// ***********************************************************************
	// VratiSirinuSlovaZivotinja()
	// ***********************************************************************
	public float VratiSirinuSlovaZivotinja(string ime)
	{
		// The estimated width is the character count times PROSECNA_SIRINA_SLOVA. An estimate over
		// 330 gives a factor that fits it into 330; for example, an estimate of 440 gives 0.75.
		// Any smaller estimate, including 0 for an empty name, gives 0.9.
		float result = 1.0f;
		float ukSirina = 0.0f;
		string p = ime;
		foreach (var c in p)
		{
			ukSirina += PROSECNA_SIRINA_SLOVA;
		}
		if(ukSirina > 330.0f)
		{
			result = 330.0f/ukSirina;
		}
		else
		{
			result = 0.9f;
		}
		return result;
	}

	// ***********************************************************************
	// PrikazZivotinjaPrevious
	// ***********************************************************************
	public void PrikazZivotinjaPrevious()
	{
		// Decreases only above 0, so pressing Previous on page 0 keeps page 0. Both arrows are
		// then set from the resulting page.
		if(aktivnaStranicaZivotinje > 0)
		{
			aktivnaStranicaZivotinje--;
		}
		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		if(aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}

		// Refreshes the labels and album for the new page from the flags loaded at activation; the
		// save file is not read again here.
		PostaviImenaZivotinja();

		for(int i = 0; i < 180; i++)
		{
			if(i >= aktivnaStranicaZivotinje*18 && i < (aktivnaStranicaZivotinje+1)*18)
			{
				if(zivotinjaJeNadjena[i])
				{	
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}

	// ***********************************************************************
	// PrikazZivotinjaNext
	// ***********************************************************************
	public void PrikazZivotinjaNext()
	{
		// 9 is the last of the ten pages of 18 that cover the 180 entries, so Next stops there and
		// its arrow is hidden on that page.
		if(aktivnaStranicaZivotinje < 9)
		{
			aktivnaStranicaZivotinje++;
		}
		if(aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		if(aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}

		PostaviImenaZivotinja();
		
		for(int i = 0; i < 180; i++)
		{
			if(i >= aktivnaStranicaZivotinje*18 && i < (aktivnaStranicaZivotinje+1)*18)
			{
				if(zivotinjaJeNadjena[i])
				{	
					zivotinjeAlbum[i].SetActive(true);
					zivotinjeAlbumSilueta[i].SetActive(false);
				}
				else
				{
					zivotinjeAlbum[i].SetActive(false);
					zivotinjeAlbumSilueta[i].SetActive(true);
				}
			}
			else
			{
				zivotinjeAlbum[i].SetActive(false);
				zivotinjeAlbumSilueta[i].SetActive(false);
			}			
		}
	}

	// ***********************************************************************
	// Otamni Lupu i MapZoomOut dugme
	// ***********************************************************************
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float xx;
		float yy;

		// The caller decides the values; both fade methods pass the same inverse ramp for color
		// and alpha, and both overlays dim these same three controls.
		xx = color;
		yy = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(xx, xx, xx, yy);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(xx, xx, xx, yy);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(xx, xx, xx, yy);
	}

	// ***********************************************************************
	// UzmiPozicijeBrodova
	// ***********************************************************************
	public void UzmiPozicijeBrodova()
	{
		// Fills 60 positions as five pages of 12 with the same layout on every page. The left pair
		// of columns is at x -650 and -250, the right pair at 240 and 640, and the rows are at y
		// 330, 30 and -270. Entry k of page i is at index 12i+k; for example, index 20 (page 1, k
		// = 8) is at (240, 30).
		for(int i = 0; i < 5; i++)
		{
			pozicijaBrodaX[0+(i*12)] = -650;
			pozicijaBrodaY[0+(i*12)] = 330;
			pozicijaBrodaX[1+(i*12)] = -250;
			pozicijaBrodaY[1+(i*12)] = 330;
			pozicijaBrodaX[2+(i*12)] = -650;
			pozicijaBrodaY[2+(i*12)] = 30;
			pozicijaBrodaX[3+(i*12)] = -250;
			pozicijaBrodaY[3+(i*12)] = 30;
			pozicijaBrodaX[4+(i*12)] = -650;
			pozicijaBrodaY[4+(i*12)] = -270;
			pozicijaBrodaX[5+(i*12)] = -250;
			pozicijaBrodaY[5+(i*12)] = -270;
			
			pozicijaBrodaX[6+(i*12)] = 240;
			pozicijaBrodaY[6+(i*12)] = 330;
			pozicijaBrodaX[7+(i*12)] = 640;
			pozicijaBrodaY[7+(i*12)] = 330;
			pozicijaBrodaX[8+(i*12)] = 240;
			pozicijaBrodaY[8+(i*12)] = 30;
			pozicijaBrodaX[9+(i*12)] = 640;
			pozicijaBrodaY[9+(i*12)] = 30;
			pozicijaBrodaX[10+(i*12)] = 240;
			pozicijaBrodaY[10+(i*12)] = -270;
			pozicijaBrodaX[11+(i*12)] = 640;
			pozicijaBrodaY[11+(i*12)] = -270;
		}
	}

	// ***********************************************************************
	// UzmiImenaBrodova
	// ***********************************************************************
	public void UzmiImenaBrodova()
	{
		// Fills indices 0 to 59 with fixed text, one name for each of the 60 entries that the
		// loops below go through.
		imenaBrodova[0] = "Santorini (Greece)";
		imenaBrodova[1 ] = "Ibiza (Spain)";
		imenaBrodova[2 ] = "Mallorca (Spain)";
		imenaBrodova[3 ] = "Mykonos (Greece)";
		imenaBrodova[4 ] = "Corfu (Greece)";
		imenaBrodova[5 ] = "Gran Canaria (Spain)";
		imenaBrodova[6 ] = "Menorca (Spain)";
		imenaBrodova[7 ] = "Capri (Italy)";
		imenaBrodova[8 ] = "Formentera (Spain)";
		imenaBrodova[9 ] = "Gozo (Malta)";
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

	// ***********************************************************************
	// AKO AKO JE MIS POKAZAN NA MUSTRU
	// ***********************************************************************
	public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		// Uses the same highlighting scheme as the other album: the hovered button takes slot 1 of
		// its template array, the other two take slot 0, and false means nothing was changed.
		bool result = false;
		
		if(brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		if(brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		if(brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			result = true;
		}
		
		return result;
	}
	
	// ***********************************************************************
	// LOGIKA MIS NIJE POKAZAN NI NA JEDNOM MUSTRU
	// ***********************************************************************
	public void PrikazBrodovaMouseNotOver()
	{
		// Clears the highlight by setting all three buttons back to their slot 0 sprites.
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}
	
	// ***********************************************************************
	// KOJE JE DUGME PRITISNUTO?
	// ***********************************************************************
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		// Uses the same codes as the other album: 1 for Previous, 2 for Next, 3 for Back, and -10
		// for an object that is none of them.
		int result = -10;
		
		if(brodoviStrelicaPrevious == xxx)
		{
			result = 1;
		}
		if(brodoviStrelicaNext == xxx)
		{
			result = 2;
		}
		if(brodoviBack == xxx)
		{
			result = 3;
		}
		
		return result;
	}
	
	// ***********************************************************************
	// POSTAVI TimeOfAnimationPrikazBrodova NA 0
	// ***********************************************************************
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero ()
	{
		// This timer belongs only to this album's fades and is separate from the other album's
		// timer.
		timeOfAnimationPrikazBrodova = 0;
	}
	
	// ***********************************************************************
	// ZATAMNI ELEMENTE PrikazBrodova
	// ***********************************************************************
	public void MapaZatamniPrikazBrodova()
	{
		// Postavljanje alpha kanala
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		
		// This album has 60 entries, and there are 12 name labels below, one per slot on a page.
		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
		}
		
		// The image list is again fetched into the shared images field, this time from this
		// album's label panel, and only active children are included.
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
		
		foreach (Image image in images)
		{
			image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);;
		}
		
		for(int i = 0; i < 12; i++)
		{	
			float xxx = 0.3f;
			float yyy = 0.3f;
			float zzz = 0.3f;
			float aaa = 0.0f;
			
			ispisImenaBrodova[i].color = new Color(xxx, yyy, zzz, aaa);
		}
	}
	
	// ***********************************************************************
	// ANIMIRAJ FADE-IN PrikazBrodova ELEMENATA
	// ***********************************************************************
	public bool PrikazBrodovaAnimirajFadeInElemenata()
	{
		bool done = false;
		
		timeOfAnimationPrikazBrodova += Time.deltaTime;
		
		// The same 0.25 s ramp as the other album: 0.4 at 0.1 s, then capped at 1, with alpha2
		// falling to 0 at the same rate.
		float color = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(color > 1.0f)
		{
			color = 1.0f;
		}
		
		float alpha;
		alpha = 1.0f*(timeOfAnimationPrikazBrodova/0.25f);
		if(alpha > 1.0f)
		{
			alpha = 1.0f;
		}
		
		float alpha2;
		alpha2 = 1.0f - (1.0f*(timeOfAnimationPrikazBrodova/0.25f));
		if(alpha2 < 0.0f)
		{
			alpha2 = 0.0f;
		}
		
		// Done is reported only after 0.25 s is passed, when the ramps are already at their end
		// values.
		if(timeOfAnimationPrikazBrodova > 0.25f)
		{
			done = true;
		}
		
		// Postavljanje alpha kanala
		
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		
		
		// Recolors the picture and silhouette of all 60 entries, so the arrays must hold at least
		// 60 objects.
		for(int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
		}
		
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
		
		foreach (Image image in images)
		{
			image.color = new Color(color, color, color, alpha);;
		}
		
		// Only the alpha of the 12 labels follows the fade; their gray stays at 0.3.
		for(int i = 0; i < 12; i++)
		{	
			float xxx = 0.3f;
			float yyy = 0.3f;
			float zzz = 0.3f;
			float aaa = alpha;
			
			ispisImenaBrodova[i].color = new Color(xxx, yyy, zzz, aaa);
		}
		
		// Dims the same three main-screen controls as the other album's fade, so each overlay
		// hides them while it is shown.
		ZatamniStaTrebaUGlavnomEkranu(alpha2, alpha2);
		
		return done;
	}
}
