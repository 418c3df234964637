/*
 * Drives two paged album screens on the map, one for animals and one for ships, covering showing,
 * paging, hover highlighting, button identification and quarter-second fades. Animal "found" flags
 * come from a per-player save file read by PostaviKojeSuZivotinjeNadjene.
 * MapaAktivirajPrikazZivotinja uses those flags to show either the picture or the silhouette of
 * each slot on the current page, and names are written only for found entries. Each album keeps
 * its own timer field, which must be reset through its SetTimeOfAnimation...ToZero method before a
 * fade; the fade method is then called once per frame until it returns true. While an album fades
 * in, the main-screen buttons are dimmed in the opposite direction through
 * ZatamniStaTrebaUGlavnomEkranu, and the reverse happens on fade-out.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;

public partial class Level18 : MonoBehaviour
{
    /// <summary>
    /// Highlights the hovered animal-album button by giving it sprite 1 of its template array and
    /// resetting the other two to sprite 0. Returns true when xxx is one of the three buttons, and
    /// false otherwise with no sprite changed.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
	{
		bool returnValue = false;
		if (zivotinjeStrelicaPrevious == xxx)
		{
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}
		if (zivotinjeStrelicaNext == xxx)
		{
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}	
		if (zivotinjeBack == xxx)
		{
			zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Puts all three animal-album buttons back to their normal sprite 0, for frames when the
	/// pointer is over none of them.
	/// </summary>
	public void PrikazZivotinjaMouseNotOver()
	{
		zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Maps a clicked object to a code: 1 for previous, 2 for next, 3 for back, and -10 when it is
	/// none of the three.
	/// </summary>
	public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
	{
		int returnValue = -10;
		if (zivotinjeStrelicaPrevious == xxx)
		{
			returnValue = 1;
		}
		if (zivotinjeStrelicaNext == xxx)
		{
			returnValue = 2;
		}
		if (zivotinjeBack == xxx)
		{
			returnValue = 3;
		}
		return returnValue;
	}
	
	/// <summary>
	/// Restarts the animal fade clock. Each fade method adds to it every frame, so without this
	/// reset a later fade would start past 0.25 seconds and finish on its first frame.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
	{
		timeOfAnimationPrikazZivotinja = 0f;	
	}
	
	/// <summary>
	/// Sets every animal-album element fully transparent, giving the fade-in a starting point of
	/// alpha 0.
	/// </summary>
	public void MapaZatamniPrikazZivotinja()
	{
		podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		// images is a shared field reused as scratch; children are fetched again on each call so
		// every Image under the name panel is covered.
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
       	{
           image.color = new Color (0f, 0f, 0f, 0f);
       	}
		// Name labels keep a fixed 0.3 grey and only their alpha changes, here to zero.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float r, g, b, alpha;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			alpha = 0f;
			ispisImenaZivotinja[i].color = new Color (r, g, b, alpha);
		}
	}
	
	/// <summary>
	/// Called once per frame during fade-in; returns true once more than 0.25 seconds have
	/// accumulated.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool returnValue = false;
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
		// Linear ramp over 0.25 s, clamped to 1. For example, after 0.1 s color and alpha are 0.4
		// and the inverse is 0.6; at 0.3 s they are 1 and 0.
		float color = 1f*(timeOfAnimationPrikazZivotinja/ 0.25f); 
		if (color > 1)
		{
			color = 1;
		}
		float alpha = color;
		
		float colorInverse = 1f - 1f*(timeOfAnimationPrikazZivotinja/ 0.25f); 
		if (colorInverse < 0)
		{
			colorInverse = 0;
		}
		float alphaInverse = colorInverse;
														  
		// The frame that returns true still applies the clamped full values below, so the end
		// state is exact.
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			returnValue = true;
		}	
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
       	{
           image.color = new Color (color, color, color, alpha);
       	}
		// Labels fade in alpha only, staying 0.3 grey.
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float r, g, b, alphaPom;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			alphaPom = alpha;
			ispisImenaZivotinja[i].color = new Color (r, g, b, alphaPom);
		}
		// The main-screen buttons fade out while the album fades in, so the two are never at full
		// strength together.
		ZatamniStaTrebaUGlavnomEkranu( colorInverse	, alphaInverse);	
		
		return returnValue;
	}
	
	/// <summary>
	/// Mirror of the fade-in: album elements take the falling values and the main-screen buttons
	/// the rising ones, finishing after 0.25 s of accumulated time.
	/// </summary>
	public bool PrikazZivotinjaAnimirajFadeOutElemenata()
	{
		
		bool returnValue = false;
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
		float colorInverse = 1f - 1f*(timeOfAnimationPrikazZivotinja/ 0.25f); 
		if (colorInverse < 0)
		{
			colorInverse = 0;
		}
		float alphaInverse = colorInverse;
		
		float color = 1f*(timeOfAnimationPrikazZivotinja/ 0.25f); 
		if (color > 1)
		{
			color = 1;
		}
		float alpha = color;
														  
		if (timeOfAnimationPrikazZivotinja > 0.25f)
		{
			returnValue = true;
		}	
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
		zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
		zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
		zivotinjeBack.GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
			zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
		}
		images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
		foreach(Image image in images)
       	{
           image.color = new Color (colorInverse, colorInverse, colorInverse, alphaInverse);
       	}
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			float r, g, b, alphaPom;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			alphaPom = alphaInverse;
			ispisImenaZivotinja[i].color = new Color (r, g, b, alphaPom);
		}
		
		// The main-screen buttons return as the album goes, reaching full strength at 0.25 s.
		ZatamniStaTrebaUGlavnomEkranu( color	, alpha);
		return returnValue;
	}

    /// <summary>
    /// Opens the animal album on the first page. Found flags must be loaded before names are set,
    /// because PostaviImenaZivotinja reads zivotinjaJeNadjena.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
		PostaviImenaZivotinja();
		podlogaZaPrikazZivotinja.SetActive(true);
		// With the page just set to 0, this always hides the previous arrow and shows next; 9 is
		// the last page index used by the paging methods.
		if (aktivnaStranicaZivotinje > 0)
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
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
		// Only slots of the current page are visible. For page p, indices from
		// p*BROJ_ZIVOTINJA_PO_STRANICI up to (p+1)*BROJ_ZIVOTINJA_PO_STRANICI-1 show the picture
		// if found and the silhouette if not; every other slot hides both.
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1)*BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if(zivotinjaJeNadjena[i] == true)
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

    /// <summary>
    /// Hides every animal-album object, including all pictures and silhouettes regardless of page.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].SetActive(false);
            zivotinjeAlbumSilueta[i].SetActive(false);
        }
    }

    /// <summary>
    /// Reads the save file Player{index+1}.text from the persistent data path. File.ReadAllText
    /// throws if the file is missing, and a file too short for the character indices below throws
    /// on indexing.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string text = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");
        // Only every second level is read. Level i stores a digit at character 202+3*i, and that
        // level owns animals 3*(i/2) to 3*(i/2)+2. For example, i = 4 reads character 214 and sets
        // animals 6, 7 and 8.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            // Subtracting 48 turns an ASCII digit into its number, so '2' becomes 2.
            int broj_prikljucenih_predmeta_u_nivou = ((int)text[202 + 3 * i] - 48);
            // A count of n marks the first n of the three animals as found. A value outside 0 to 3
            // matches no branch and leaves the earlier flags unchanged.
            if (broj_prikljucenih_predmeta_u_nivou == 0)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (broj_prikljucenih_predmeta_u_nivou == 1)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = false;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (broj_prikljucenih_predmeta_u_nivou == 2)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = false;
            }
            if (broj_prikljucenih_predmeta_u_nivou == 3)
            {
                zivotinjaJeNadjena[3 * (i / 2)] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 1] = true;
                zivotinjaJeNadjena[3 * (i / 2) + 2] = true;
            }
        }
    }

    /// <summary>
    /// Fills the page's name labels: found animals show their name and the others an empty string.
    /// The horizontal scale is applied in both cases, so a label's scale always matches the name
    /// for that slot.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
		for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
		{
			// aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i maps label i to the i-th
			// animal of the current page in the global arrays.
			float scaleFactor = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i]);
			if(zivotinjaJeNadjena[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
			{
				ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleFactor, 1f, 1f);
            }
			else
			{
				ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(scaleFactor, 1f, 1f);
            }
		}       
    }
	
	/// <summary>
	/// Estimates text width as the character count times PROSECNA_SIRINA_SLOVA. Names wider than
	/// SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE are squeezed by available/estimated width, so a name
	/// estimated at twice the space gets 0.5; shorter names get a fixed 0.9.
	/// </summary>
	public float VratiSirinuSlovaZivotinja(string ime)
	{
        float returnValue = 1;
        float sirinaImenaBezSkaliranja = 0f;
		foreach (char pom in ime)
		{
			sirinaImenaBezSkaliranja = sirinaImenaBezSkaliranja + PROSECNA_SIRINA_SLOVA;
		}
		if (sirinaImenaBezSkaliranja > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
		{
			returnValue = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE/sirinaImenaBezSkaliranja;
		}
		else
		{
			returnValue = 0.9f;
		}
		return returnValue;
	}

    /// <summary>
    /// Steps back one page, never below 0, then reshows arrows, names and slots for the new page in
    /// the same way as PrikazZivotinjaNext.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }
		// Arrow visibility is recomputed from the page number after the step, so pressing previous
		// on page 0 just leaves that arrow hidden.
		if (aktivnaStranicaZivotinje == 0)
		{
			zivotinjeStrelicaPrevious.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaPrevious.SetActive(true);
		}
		// Page 9 is the last page, so next is hidden there.
		if (aktivnaStranicaZivotinje == 9)
		{
			zivotinjeStrelicaNext.SetActive(false);
		}
		else
		{
			zivotinjeStrelicaNext.SetActive(true);
		}
		PostaviImenaZivotinja();
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1)*BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if(zivotinjaJeNadjena[i] == true)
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

    /// <summary>
    /// Steps forward one page, capped at 9, then refreshes arrows, names and visible slots in the
    /// same way as MapaAktivirajPrikazZivotinja.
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
		for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
		{
			if (i >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1)*BROJ_ZIVOTINJA_PO_STRANICI)
			{
				if(zivotinjaJeNadjena[i] == true)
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
	
	/// <summary>
	/// Applies one uniform tint and alpha to the three main-screen buttons; the album fades pass
	/// values moving opposite to their own ramp.
	/// </summary>
	public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
	{
		float c = color;
		float a = alpha;
		zoomIn.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
		zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
		backToMainMenu.GetComponent<Renderer>().material.color = new Color(c, c, c, a);
		
	}
	
	/// <summary>
	/// Fills 60 ship slots as 5 pages of 12, with the same layout on each page, so index i*12+k
	/// gets slot k's coordinates. Each page holds two grids of 2 columns by 3 rows: x -650 and -250
	/// on the left, 240 and 640 on the right, with rows at y 330, 30 and -270.
	/// </summary>
	public void UzmiPozicijeBrodova()
	{
		for (int i = 0; i < 5; i++)
		{
			pozicijaBrodaX[i*12 + 0] = -650;
			pozicijaBrodaY[i*12 + 0] = 330;
			pozicijaBrodaX[i*12 + 1] = -250;
			pozicijaBrodaY[i*12 + 1] = 330;
			pozicijaBrodaX[i*12 + 2] = -650;
			pozicijaBrodaY[i*12 + 2] = 30;
			pozicijaBrodaX[i*12 + 3] = -250;
			pozicijaBrodaY[i*12 + 3] = 30;
			pozicijaBrodaX[i*12 + 4] = -650;
			pozicijaBrodaY[i*12 + 4] = -270;
			pozicijaBrodaX[i*12 + 5] = -250;
			pozicijaBrodaY[i*12 + 5] = -270;
			pozicijaBrodaX[i*12 + 6] = 240;
			pozicijaBrodaY[i*12 + 6] = 330;
			pozicijaBrodaX[i*12 + 7] = 640;
			pozicijaBrodaY[i*12 + 7] = 330;
			pozicijaBrodaX[i*12 + 8] = 240;
			pozicijaBrodaY[i*12 + 8] = 30;
			pozicijaBrodaX[i*12 + 9] = 640;
			pozicijaBrodaY[i*12 + 9] = 30;
			pozicijaBrodaX[i*12 + 10] = 240;
			pozicijaBrodaY[i*12 + 10] = -270;
			pozicijaBrodaX[i*12 + 11] = 640;
			pozicijaBrodaY[i*12 + 11] = -270;
		}
	}
	
	/// <summary>
	/// Fills the 60 ship names at indices 0 to 59, the same count as the ship slots looped over by
	/// the fade methods.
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
    /// Ship-album version of the hover logic: the hovered button gets sprite 1 and the other two
    /// sprite 0. The result tells whether any of the three was hovered.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
	{
		bool returnValue = false;
		if (brodoviStrelicaPrevious == xxx)
		{
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}
		if (brodoviStrelicaNext == xxx)
		{
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}	
		if (brodoviBack == xxx)
		{
			brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
			brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
			returnValue = true;
		}
		return returnValue;
	}

	/// <summary>
	/// Resets all three ship buttons to sprite 0.
	/// </summary>
	public void PrikazBrodovaMouseNotOver()
	{
		brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
		brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
		brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
	}

	/// <summary>
	/// Same codes as for animals: 1 for previous, 2 for next, 3 for back, and -10 for anything
	/// else.
	/// </summary>
	public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
	{
		int returnValue = -10;
		if (brodoviStrelicaPrevious == xxx)
		{
			returnValue = 1;
		}
		if (brodoviStrelicaNext == xxx)
		{
			returnValue = 2;
		}
		if (brodoviBack == xxx)
		{
			returnValue = 3;
		}
		return returnValue;
	}
	
	/// <summary>
	/// Restarts the ship fade clock; it has to be called before each ship fade, for the same reason
	/// as the animal reset.
	/// </summary>
	public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
	{
		timeOfAnimationPrikazBrodova = 0f;	
	}
	
	/// <summary>
	/// Makes every ship-album element transparent. The loops cover 60 ships and 12 name labels.
	/// </summary>
	public void MapaZatamniPrikazBrodova()
	{
		podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (0f, 0f, 0f, 0f);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
       	{
           image.color = new Color (0f, 0f, 0f, 0f);
       	}
		// Labels stay 0.3 grey; only their alpha is zeroed.
		for (int i = 0; i < 12; i++)
		{
			float r, g, b, alpha;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			alpha = 0f;
			ispisImenaBrodova[i].color = new Color (r, g, b, alpha);
		}
	}
	
	/// <summary>
	/// Ship fade-in, using the same 0.25 s ramp as the animal one. After 0.2 s the album elements
	/// are at 0.8 and the main-screen buttons at 0.2; it returns true after 0.25 s.
	/// </summary>
	public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool returnValue = false;
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;
		float color = 1f*(timeOfAnimationPrikazBrodova/ 0.25f); 
		if (color > 1)
		{
			color = 1;
		}
		float alpha = color;
		
		float colorInverse = 1f - 1f*(timeOfAnimationPrikazBrodova/ 0.25f); 
		if (colorInverse < 0)
		{
			colorInverse = 0;
		}
		float alphaInverse = colorInverse;
														  
		if (timeOfAnimationPrikazBrodova > 0.25f)
		{
			returnValue = true;
		}	
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		brodoviBack.GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		for (int i = 0; i < 60; i++)
		{
			brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
			brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color (color, color, color, alpha);
		}
		images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
		foreach(Image image in images)
       	{
           image.color = new Color (color, color, color, alpha);
       	}
		for (int i = 0; i < 12; i++)
		{
			float r, g, b, alphaPom;
			r = 0.3f;
			g = 0.3f;
			b = 0.3f;
			alphaPom = alpha;
			ispisImenaBrodova[i].color = new Color (r, g, b, alphaPom);
		}
		// Main-screen buttons fade opposite to the ship album, vanishing as it reaches full
		// strength.
		ZatamniStaTrebaUGlavnomEkranu( colorInverse	, alphaInverse);	
		
		return returnValue;
	}
}
