/*
 * Drives two paged album overlays in Level12, one for animals and one for ships. Hovering over an
 * arrow or back button swaps its sprite for a highlighted one taken from a pattern object, and a
 * click is turned into a numeric button code. Fades are driven by per-overlay timers that grow by
 * Time.deltaTime on every call: the album fades one way while three main-screen objects fade the
 * opposite way, so the relevant timer must be reset before each fade starts. The animal album
 * reads which animals are found from a per-player save file. It then shows one page at a time,
 * drawing found animals and silhouettes for the rest. The ship album's positions and names are
 * filled from fixed tables.
 */
using UnityEngine;
using UnityEngine.UI; // Za UI elemente
using System;
using System.IO;

public partial class Level12 : MonoBehaviour {

    /// <summary>
    /// Each button has a two-entry pattern array: index 0 holds the normal sprite and index 1 the
    /// highlighted one. When xxx matches a button, that button gets index 1 and the other two are
    /// reset to index 0, so at most one stays highlighted. If xxx matches none, no sprite is
    /// touched and false is returned.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx) // vraca true, ako je na dati objekat preko bio mouse over
    {
        bool mouseIsOver = false;

        if(zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        if(zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        if(zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        return mouseIsOver;
    }
    /// <summary>
    /// Puts all three animal-album buttons back to their normal sprite, index 0 of each pattern
    /// array, whatever was highlighted before.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Maps the clicked object to a code: 1 for previous, 2 for next, 3 for back. Any object that
    /// is not one of these buttons gives -10.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // -10 is what the caller receives when xxx is none of the three buttons, including when it
        // is null.
        int dugmePritisnuto = -10;
        if (zivotinjeStrelicaPrevious == xxx)
        {
            dugmePritisnuto = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            dugmePritisnuto = 2;
        }
        if (zivotinjeBack == xxx)
        {
            dugmePritisnuto = 3;
        }
        return dugmePritisnuto;
    }
    /// <summary>
    /// The animal fade-in and fade-out share this one timer, so it must be zeroed before either
    /// fade starts. Otherwise the ratio is already past 0.25 s and the fade ends on its first call.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0f;
    }
    /// <summary>
    /// Makes every album element fully transparent black before a fade-in, so the first frame does
    /// not flash at full color.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // Both the picture and the silhouette of every animal are cleared, not only those on the
        // current page, because paging later just toggles which ones are active.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
        // The shared images field is refilled from the name-plate object's children on each call,
        // rather than being cached.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }
        // The name labels keep a fixed 0.3 grey; only their alpha is faded, so text never becomes
        // white.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float alpha = 0;
            ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
        }
    }
    /// <summary>
    /// Called once per frame. It fades the album in over 0.25 s and, at the same time, fades the
    /// main-screen buttons out through ZatamniStaTrebaUGlavnomEkranu.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()  // vraca true, ako je kraj animacije
    {
        bool krajAnimacije = false;

        // The progress is the time accumulated since MapaSetTimeOfAnimationPrikazZivotinjaToZero,
        // divided by 0.25 s.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Example: after 0.1 s the album value is 0.4, and the clamp holds it at 1 once the time
        // passes 0.25 s. The same number serves as both the grey level and the alpha.
        float colorLastLevelObjects = (1f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (colorLastLevelObjects > 1f)
        {
            colorLastLevelObjects = 1f;
        }
        float alphaLastLevelObjects = colorLastLevelObjects;
        // This is the complement of the album value: at 0.1 s it is 0.6, and it is clamped at 0 so
        // the main screen never goes negative.
        float colorLevelObjects = (1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (colorLevelObjects < 0f)
        {
            colorLevelObjects = 0f;
        }
        float alphaLevelObjects = colorLevelObjects;
        // The end is reported only on the first frame past 0.25 s. By then both values are already
        // clamped, so that frame draws the final state.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            krajAnimacije = true;
        }
        // The same color goes to the background, the buttons and every album entry, so the whole
        // overlay fades as one.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        for (int i =0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        // The grey stays at 0.3 while the alpha follows the album value.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float alpha = alphaLastLevelObjects;
            ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
        }
        // The main-screen objects get the opposite fade, so the two screens cross-fade.
        ZatamniStaTrebaUGlavnomEkranu(colorLevelObjects, alphaLevelObjects);
        return krajAnimacije;
    }
    /// <summary>
    /// Mirror of the fade-in: the album value runs from 1 down to 0 over 0.25 s while the main
    /// screen goes from 0 up to 1, and true is returned once the time passes 0.25 s.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()  // vraca true, ako je kraj animacije
    {
        bool krajAnimacije = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Example: at 0.2 s the album value is 0.2 and the main-screen value is 0.8.
        float colorLastLevelObjects = (1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (colorLastLevelObjects < 0f)
        {
            colorLastLevelObjects = 0f;
        }
        float alphaLastLevelObjects = colorLastLevelObjects;
        float colorLevelObjects = (1f * (timeOfAnimationPrikazZivotinja / 0.25f));
        if (colorLevelObjects > 1f)
        {
            colorLevelObjects = 1f;
        }
        float alphaLevelObjects = colorLevelObjects;
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            krajAnimacije = true;
        }
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float alpha = alphaLastLevelObjects;
            ispisImenaZivotinja[i].color = new Color(r, g, b, alpha);
        }
        // The main screen is brought back by the same amount that the album loses.
        ZatamniStaTrebaUGlavnomEkranu(colorLevelObjects, alphaLevelObjects);
        return krajAnimacije;
    }
    /// <summary>
    /// Opens the animal album on its first page. The found flags are loaded from the save file
    /// before the names are set, because the names depend on those flags.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is always reset to 0 here, so on opening the previous arrow is hidden and the
        // next arrow is shown.
        aktivnaStranicaZivotinje = 0;
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();
        podlogaZaPrikazZivotinja.SetActive(true);
        // The valid page range is 0 to 9 in this code. The arrows are hidden at the ends so the
        // page cannot leave that range.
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
        // Only entries with an index from page*BROJ_ZIVOTINJA_PO_STRANICI up to, but not
        // including, the next page's start are shown. For example, if a page held 3 animals, page
        // 2 would show indices 6 to 8.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1)*BROJ_ZIVOTINJA_PO_STRANICI)
            {
                // A found animal shows its picture; one not yet found shows its silhouette.
                // Exactly one of the two is active for each entry on the page.
                if (zivotinjaJeNadjena[i])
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
    /// Hides the whole animal overlay, including every picture and silhouette on every page.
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
    /// The save file is chosen by the player index plus one, so index 0 reads Player1.text in
    /// Application.persistentDataPath. File.ReadAllText throws if that file does not exist.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex) // prolazi kroz file Player1.text, vadi koje su zivotinje sacuvane i postavlja u array!
    {
        // Documents folder! PC i Android!
        docpath = Application.persistentDataPath;
        string path = docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text";
        string text = System.IO.File.ReadAllText(path);
        // i steps by 2 and index = i/2, so each pass fills one group of three flags. The passes
        // cover i values 0, 2, 4 and so on, below UKUPAN_BROJ_NIVOA.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            int index = i / 2;
            // The character read sits at 202 + 3*i, so i=0 reads text[202] and i=4 reads
            // text[214]. A text shorter than that throws IndexOutOfRangeException.
            int znakKojiPredstavljaArrayZivotinja = text[202 + 3 * i] - 48; // minus 48 znaci prevodjenje char u int
            // A digit d from 0 to 3 marks the first d animals of group index as found and the rest
            // as not found. For example, '2' at i=4 sets flags 6 and 7 to true and flag 8 to
            // false. Any other character leaves the group's three flags as they were.
            if (znakKojiPredstavljaArrayZivotinja == 0)
            {
                zivotinjaJeNadjena[3 * index] = false;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (znakKojiPredstavljaArrayZivotinja == 1)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (znakKojiPredstavljaArrayZivotinja == 2)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (znakKojiPredstavljaArrayZivotinja == 3)
            {
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = true;
            }
        }
    }
    /// <summary>
    /// Fills each name label on the current page. The label index i maps to animal index
    /// aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for(int i =0;i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The scale is computed from the real name even for animals not yet found, so a hidden
            // label still has the width its name would need.
            float sirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI +i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova,1f,1f);
            }
            else
            {
                // An animal that has not been found gets an empty label, so its name is not
                // revealed.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova,1f,1f);
            }
        }
    }
    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA, then returns a
    /// horizontal scale for the label.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float vratiRazmeru = 1f;
        float sirina = 0f;
        string stringName = ime;
        foreach (char character in stringName)
        {
            sirina += PROSECNA_SIRINA_SLOVA;
        }
        // A name that is too wide is squeezed to fit. For example, with an average of 10 and a
        // limit of 100, a name of 20 characters is 200 wide and gets a scale of 0.5.
        if (sirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            vratiRazmeru = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirina;
        }
        else
        {
            // A name that fits, including an empty one of width 0, gets a fixed 0.9 scale instead
            // of being stretched.
            vratiRazmeru = 0.9f;
        }
        return vratiRazmeru;
    }
    /// <summary>
    /// Steps back one page without going below 0. It then sets both arrows from the new page and
    /// redraws the names and entries, so the page must change before PostaviImenaZivotinja runs.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje --;
        }
        if(aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        // The next arrow is shown again unless the page is 9, which can only happen here if the
        // page was 9 and could not go back.
        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        // This redraw is the same as the one in MapaAktivirajPrikazZivotinja but uses the updated
        // page. The found flags are not reloaded.
        PostaviImenaZivotinja();
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i])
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
    /// Steps forward one page, stopping at 9. It then sets the arrows and redraws names and entries
    /// in the same order as PrikazZivotinjaPrevious.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje ++;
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
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i])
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
    /// Applies one grey level and alpha to the zoom, hidden-location and back-to-menu objects. The
    /// fade methods pass the opposite of the album's value here.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha) // ovde samo ono sto ce se ostatati kad se prikazuju zivotinje
    {
        float boja = color;
        float alfaKanal = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfaKanal);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfaKanal);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, alfaKanal);
    }
    /// <summary>
    /// Fills 60 ship positions as five blocks of 12. The position depends only on index % 12, so
    /// index 13 gets the same (-250, 330) as index 1.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        // In each block, slots 0 to 5 form a left grid with x at -650 and -250, and slots 6 to 11
        // form a right grid with x at 240 and 640. Rows in both grids are at y 330, 30 and -270.
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[0 + i * 12] = -650;
            pozicijaBrodaY[0 + i * 12] = 330;

            pozicijaBrodaX[1 + i * 12] = -250;
            pozicijaBrodaY[1 + i * 12] = 330;

            pozicijaBrodaX[2 + i * 12] = -650;
            pozicijaBrodaY[2 + i * 12] = 30;

            pozicijaBrodaX[3 + i * 12] = -250;
            pozicijaBrodaY[3 + i * 12] = 30;

            pozicijaBrodaX[4 + i * 12] = -650;
            pozicijaBrodaY[4 + i * 12] = -270;

            pozicijaBrodaX[5 + i * 12] = -250;
            pozicijaBrodaY[5 + i * 12] = -270;

            pozicijaBrodaX[6 + i * 12] = 240;
            pozicijaBrodaY[6 + i * 12] = 330;

            pozicijaBrodaX[7 + i * 12] = 640;
            pozicijaBrodaY[7 + i * 12] = 330;

            pozicijaBrodaX[8 + i * 12] = 240;
            pozicijaBrodaY[8 + i * 12] = 30;

            pozicijaBrodaX[9 + i * 12] = 640;
            pozicijaBrodaY[9 + i * 12] = 30;

            pozicijaBrodaX[10 + i * 12] = 240;
            pozicijaBrodaY[10 + i * 12] = -270;

            pozicijaBrodaX[11 + i * 12] = 640;
            pozicijaBrodaY[11 + i * 12] = -270;
        }
    }
    /// <summary>
    /// Fills the 60 ship names at indices 00 to 59, the same count that the ship fade loops use.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        imenaBrodova[00] = "Santorini (Greece)";
        imenaBrodova[01] = "Ibiza (Spain)";
        imenaBrodova[02] = "Mallorca (Spain)";
        imenaBrodova[03] = "Mykonos (Greece)";
        imenaBrodova[04] = "Corfu (Greece)";
        imenaBrodova[05] = "Gran Canaria (Spain)";
        imenaBrodova[06] = "Menorca (Spain)";
        imenaBrodova[07] = "Capri (Italy)";
        imenaBrodova[08] = "Formentera (Spain)";
        imenaBrodova[09] = "Gozo (Malta)";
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
    /// Works like PrikazZivotinjaMouseOver, but on the ship buttons and their pattern arrays: the
    /// hovered button gets index 1, the other two get index 0, and no match changes nothing and
    /// returns false.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx) // vraca true, ako je na dati objekat preko bio mouse over
    {
        bool mouseIsOver = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            mouseIsOver = true;
        }
        return mouseIsOver;
    }
    /// <summary>
    /// Resets all three ship buttons to their normal sprite at index 0.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    /// <summary>
    /// Gives the same codes as the animal album: 1 for previous, 2 for next, 3 for back, and -10
    /// for any other object.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int dugmePritisnuto = -10;
        if (brodoviStrelicaPrevious == xxx)
        {
            dugmePritisnuto = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            dugmePritisnuto = 2;
        }
        if (brodoviBack == xxx)
        {
            dugmePritisnuto = 3;
        }
        return dugmePritisnuto;
    }
    /// <summary>
    /// The ship fade uses its own timer, separate from the animal one, and it must be zeroed before
    /// the fade starts.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0f;
    }
    /// <summary>
    /// Clears the ship overlay to transparent black. Unlike the animal version, its loops use
    /// literal counts: 60 entries and 12 labels.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0, 0, 0, 0);
        }
        // The 12 ship name labels keep their 0.3 grey and only have their alpha set to 0.
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float alpha = 0;
            ispisImenaBrodova[i].color = new Color(r, g, b, alpha);
        }
    }
    /// <summary>
    /// Fades the ship album in over 0.25 s while the main-screen objects fade out. It is called
    /// once per frame until it returns true.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()  // vraca true, ako je kraj animacije
    {
        bool krajAnimacije = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;
        // Example: at 0.05 s the ships are at 0.2 and the main screen is at 0.8, and each value is
        // clamped to the 0 to 1 range.
        float colorLastLevelObjects = (1f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (colorLastLevelObjects > 1f)
        {
            colorLastLevelObjects = 1f;
        }
        float alphaLastLevelObjects = colorLastLevelObjects;
        float colorLevelObjects = (1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f));
        if (colorLevelObjects < 0f)
        {
            colorLevelObjects = 0f;
        }
        float alphaLevelObjects = colorLevelObjects;
        // True is first returned on the frame where the ship timer passes 0.25 s, when the values
        // are already at 1 and 0.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            krajAnimacije = true;
        }
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorLastLevelObjects, colorLastLevelObjects, colorLastLevelObjects, alphaLastLevelObjects);
        }
        for (int i = 0; i < 12; i++)
        {
            float r = 0.3f;
            float g = 0.3f;
            float b = 0.3f;
            float alpha = alphaLastLevelObjects;
            ispisImenaBrodova[i].color = new Color(r, g, b, alpha);
        }
        // The main-screen objects receive the complement of the ship album's value, the same
        // cross-fade that the animal album uses.
        ZatamniStaTrebaUGlavnomEkranu(colorLevelObjects, alphaLevelObjects);
        return krajAnimacije;
    }
}
