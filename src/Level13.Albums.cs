/*
 * Drives two paged albums on the map, one for animals and one for ships, and the shared dimming of
 * the main map controls. For each album, the hover methods swap button sprites, the press method
 * turns a clicked object into a code, and the fade methods step a shared timer every frame until
 * they report completion. The animal album loads the active player's found flags from a save file
 * and then shows one page at a time: a picture for each found animal and a silhouette for the
 * rest, with names only for found ones. Reset the timer before a fade starts, because the fade
 * methods read the time that has built up since the last reset.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System;
using UnityEngine.EventSystems;


public partial class Level13 : MonoBehaviour
{
    #region Album Animali

    /// <summary>
    /// Highlights the hovered button among previous, next and back by giving it sprite 1 from its
    /// pattern array and giving the other two sprite 0. It returns true only when the object is one
    /// of the three. Otherwise no sprite is changed and it returns false.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool todoReturnValue = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            // Index 1 in each pattern array is the highlighted look and index 0 is the normal
            // look. Resetting the other two buttons here keeps at most one button highlighted.
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }

        return todoReturnValue;
    }

    /// <summary>
    /// Puts all three animal album buttons back to their normal sprite 0. Use it when the pointer
    /// is over none of them.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps a clicked object to an action code: 1 for previous, 2 for next, 3 for back. The checks
    /// are independent, so if one object matched several fields, the later code would win.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // -10 means the object is none of the album buttons, and callers can test for it.
        int todoReturnValue = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            todoReturnValue = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            todoReturnValue = 2;
        }
        if (zivotinjeBack == xxx)
        {
            todoReturnValue = 3;
        }

        return todoReturnValue;
    }

    /// <summary>
    /// Both animal fade methods add to this same timer, so reset it before each fade-in or
    /// fade-out. Otherwise the fade starts part way through or at its clamped end.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Makes every animal album element fully transparent black. A later fade-in then starts from
    /// nothing rather than from the colors left by an earlier fade.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // GetComponentsInChildren fetches the Image children again on every call and keeps them in
        // the shared images field. By default it skips inactive children, so only Images that are
        // active at this moment are changed.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // Name labels keep a fixed 0.3 grey, and only their alpha is set. Here it is 0, so the
        // labels are hidden.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float aR = 0.3f;
            float aG = 0.3f;
            float aB = 0.3f;
            float aA = 0.0f;
            ispisImenaZivotinja[i].color = new Color(aR, aG, aB, aA);
        }
    }

    /// <summary>
    /// Runs one frame of the animal album fade-in and returns true once the quarter-second fade has
    /// passed. Album elements go from 0 up to 1 while the main map controls go from 1 down to 0.
    /// Call it every frame after resetting the timer, until it returns true.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool todoReturnValue = false;
        // The time between frames builds up, so the fade lasts about 0.25 s whatever the frame
        // rate.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Example: with frames of 0.1 s the timer reads 0.1, 0.2 and then 0.3, which gives 0.4,
        // 0.8 and then 1.0 once the value is clamped.
        float colorToAdd = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (colorToAdd > 1.0f) colorToAdd = 1.0f;

        float colorToAddProvider = colorToAdd;

        // This is the mirror value for the main screen. At a timer of 0.2 it is 0.2, and from 0.25
        // on it is clamped to 0.
        float zatamniStaTrebaUGlavnomEkraniColorToAdd = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamniStaTrebaUGlavnomEkraniColorToAdd < 0.0f) zatamniStaTrebaUGlavnomEkraniColorToAdd = 0.0f;

        float zatamniStaTrebaUGlavnomEkraniAlphaToAdd = zatamniStaTrebaUGlavnomEkraniColorToAdd;

        // The test is strictly greater than 0.25. At exactly 0.25 the colors have already reached
        // their end values, but true comes only on the next frame.
        if (timeOfAnimationPrikazZivotinja > 0.25f) todoReturnValue = true;



        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float aR = 0.3f;
            float aG = 0.3f;
            float aB = 0.3f;
            float aA = colorToAddProvider;
            ispisImenaZivotinja[i].color = new Color(aR, aG, aB, aA);
        }

        // The same value goes in as both color and alpha, so the main controls fade toward
        // transparent black while the album appears.
        ZatamniStaTrebaUGlavnomEkranu(zatamniStaTrebaUGlavnomEkraniColorToAdd, zatamniStaTrebaUGlavnomEkraniAlphaToAdd);

        return todoReturnValue;
    }

    /// <summary>
    /// Runs one frame of the fade-out: album elements go from 1 down to 0 while the main map
    /// controls come back from 0 up to 1. It returns true once more than 0.25 s has built up since
    /// the timer was last reset.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool todoReturnValue = false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Example: a timer of 0.1 gives 0.6 for the album and 0.4 for the main screen. At 0.3 they
        // are clamped to 0 and 1.
        float colorToAdd = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (colorToAdd < 0.0f) colorToAdd = 0.0f;

        float colorToAddProvider = colorToAdd;

        float zatamniStaTrebaUGlavnomEkraniColorToAdd = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (zatamniStaTrebaUGlavnomEkraniColorToAdd > 1.0f) zatamniStaTrebaUGlavnomEkraniColorToAdd = 1.0f;

        float zatamniStaTrebaUGlavnomEkraniAlphaToAdd = zatamniStaTrebaUGlavnomEkraniColorToAdd;

        if (timeOfAnimationPrikazZivotinja > 0.25f) todoReturnValue = true;

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float aR = 0.3f;
            float aG = 0.3f;
            float aB = 0.3f;
            float aA = colorToAddProvider;
            ispisImenaZivotinja[i].color = new Color(aR, aG, aB, aA);
        }

        ZatamniStaTrebaUGlavnomEkranu(zatamniStaTrebaUGlavnomEkraniColorToAdd, zatamniStaTrebaUGlavnomEkraniAlphaToAdd);
        return todoReturnValue;
    }

    /// <summary>
    /// Opens the animal album on its first page for the given player index. It loads that player's
    /// found flags, fills in the name labels, and then chooses which buttons and images are active.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is set before the found flags and names are loaded, because
        // PostaviImenaZivotinja picks its names from the current page.
        aktivnaStranicaZivotinje = 0;
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        // Pages run from 0 to 9 in this class. Previous is hidden on page 0 and next is hidden on
        // page 9.
        if (aktivnaStranicaZivotinje > 0) zivotinjeStrelicaPrevious.SetActive(true);
        else zivotinjeStrelicaPrevious.SetActive(false);
        if (aktivnaStranicaZivotinje < 9) zivotinjeStrelicaNext.SetActive(true);
        else zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);

        // Only indices in the range [page*N, (page+1)*N) are shown, where N is
        // BROJ_ZIVOTINJA_PO_STRANICI. For example, with N = 6, page 1 shows indices 6 to 11. Found
        // animals show their picture and the others show their silhouette. Every other index has
        // both turned off.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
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
    /// Hides the animal album: the background, all three buttons, the name panel, and every picture
    /// and silhouette.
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
    /// Fills zivotinjaJeNadjena from the save file of the given player. Each pair of levels holds
    /// one digit, and that digit says how many of a group of three animals have been found.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        // The player index starts at 0, while file names start at 1: index 0 reads Player1.text in
        // the persistent data folder. File.ReadAllText throws if the file does not exist.
        string izBeleske = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // The loop visits every second level, so each level pair i, i+1 maps to animal group i/2.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {

            int aTemp = i / 2;
            // The character at offset 202 + 3*i is read as a single digit. For example, i = 4
            // reads offset 214 and fills group 2, which is animals 6, 7 and 8. An offset past the
            // end of the text throws.
            int vratiMiBroj = izBeleske[202 + 3 * i] - '0';

            // A digit k from 0 to 3 marks the first k animals of the group as found and the rest
            // as not found. Any other character leaves the group's flags as they were.
            if (vratiMiBroj == 0)
            {
                zivotinjaJeNadjena[3 * aTemp] = false;
                zivotinjaJeNadjena[3 * aTemp + 1] = false;
                zivotinjaJeNadjena[3 * aTemp + 2] = false;
            }

            if (vratiMiBroj == 1)
            {
                zivotinjaJeNadjena[3 * aTemp] = true;
                zivotinjaJeNadjena[3 * aTemp + 1] = false;
                zivotinjaJeNadjena[3 * aTemp + 2] = false;
            }

            if (vratiMiBroj == 2)
            {
                zivotinjaJeNadjena[3 * aTemp] = true;
                zivotinjaJeNadjena[3 * aTemp + 1] = true;
                zivotinjaJeNadjena[3 * aTemp + 2] = false;
            }

            if (vratiMiBroj == 3)
            {
                zivotinjaJeNadjena[3 * aTemp] = true;
                zivotinjaJeNadjena[3 * aTemp + 1] = true;
                zivotinjaJeNadjena[3 * aTemp + 2] = true;
            }
        }
    }

    /// <summary>
    /// Fills the label slots on the current page. A found animal shows its name, and any other
    /// animal gets an empty label.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The width is worked out even when the label ends up empty, so every slot gets a
            // scale.
            float sirinaKojaJePotrebna = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaKojaJePotrebna, 1.0f, 1.0f);
            }
            else
            {
                // Empty text hides the name of an animal that has not been found yet. The scale is
                // still set so the slot stays the same across pages.
                ispisImenaZivotinja[i].text = "";
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaKojaJePotrebna, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Returns a horizontal scale that keeps a name inside the label width. The width of the name
    /// is estimated as its character count times PROSECNA_SIRINA_SLOVA.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float todoReturnValue = 1.0f;
        float sirinaKojaSeTrazi = 0.0f;
        // Only the count of characters matters, not which characters they are. An empty name gives
        // 0, so its scale is 0.9.
        foreach (char c in ime)
        {
            sirinaKojaSeTrazi += PROSECNA_SIRINA_SLOVA;
        }
        // A name whose estimate is 1.25 times SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE gets a scale of 0.8
        // and just fits. Any name within the limit gets a fixed 0.9, whatever its length.
        if (sirinaKojaSeTrazi > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE) todoReturnValue = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / sirinaKojaSeTrazi;
        else todoReturnValue = 0.9f;

        return todoReturnValue;
    }

    /// <summary>
    /// Moves the animal album back one page, stopping at 0. It then updates the arrows, the names
    /// and which pictures are visible.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {

        // Calling this on page 0 leaves the page unchanged, but the arrows, names and images are
        // still refreshed.
        if (aktivnaStranicaZivotinje > 0) aktivnaStranicaZivotinje--;

        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);
        if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);

        // The names are refreshed after the page change, because they are chosen by
        // aktivnaStranicaZivotinje.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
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
    /// Moves the animal album forward one page, stopping at 9. It then refreshes the album the same
    /// way PrikazZivotinjaPrevious does.
    /// </summary>
    public void PrikazZivotinjaNext()
    {

        // The page limit of 9 is fixed here and also in the arrow checks, so all of them must
        // change together.
        if (aktivnaStranicaZivotinje < 9) aktivnaStranicaZivotinje++;

        if (aktivnaStranicaZivotinje == 9) zivotinjeStrelicaNext.SetActive(false);
        else zivotinjeStrelicaNext.SetActive(true);
        if (aktivnaStranicaZivotinje == 0) zivotinjeStrelicaPrevious.SetActive(false);
        else zivotinjeStrelicaPrevious.SetActive(true);

        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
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
    /// Sets the zoom-in button, the hidden-location zoom button and the back-to-menu button to a
    /// grey level and an alpha. Both album fades call it with the inverse of their own progress.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float aa = color;
        float bb = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(aa, aa, aa, bb);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(aa, aa, aa, bb);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(aa, aa, aa, bb);
    }

    #endregion



    /// <summary>
    /// Fills 60 ship positions as 5 groups of 12 with the same layout. Each group is two grids of
    /// two columns by three rows, filled row by row.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        // The group number i offsets the index by 12*i. For example, index 17 is slot 5 of group
        // 1, which is (-250, -270).
        for (int i = 0; i < 5; i++)
        {
            // Slots 0 to 5 form the left grid, with columns at x -650 and -250 and rows at y 330,
            // 30 and -270.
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

            // Slots 6 to 11 form the right grid, with columns at x 240 and 640 and the same three
            // rows.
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
    /// Fills ship names 0 to 59. That is the same count as the 5 groups of 12 positions, so name k
    /// belongs with position k.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        imenaBrodova[0] = "Santorini (Greece)"; imenaBrodova[1] = "Ibiza (Spain)"; imenaBrodova[2] = "Mallorca (Spain)";
        imenaBrodova[3] = "Mykonos (Greece)"; imenaBrodova[4] = "Corfu (Greece)";
        imenaBrodova[5] = "Gran Canaria (Spain)"; imenaBrodova[6] = "Menorca (Spain)"; imenaBrodova[7] = "Capri (Italy)"; 
        imenaBrodova[8] = "Formentera (Spain)";
        imenaBrodova[9] = "Gozo (Malta)"; imenaBrodova[10] = "Zakynthos (Greece)"; imenaBrodova[11] = "Elba (Italy)";
        imenaBrodova[12] = "Hvar (Croatia)";
        imenaBrodova[13] = "Naxos (Greece)"; imenaBrodova[14] = "Paros (Greece)"; imenaBrodova[15] = "Rhodes (Greece)"; 
        imenaBrodova[16] = "Milos (Greece)";
        imenaBrodova[17] = "Lipari (Italy)"; imenaBrodova[18] = "Lefkada (Greece)"; imenaBrodova[19] = "Kos (Greece)";
        imenaBrodova[20] = "Vis (Croatia)";
        imenaBrodova[21] = "Malta (Malta)"; imenaBrodova[22] = "Ischia (Italy)"; imenaBrodova[23] = "Brac (Croatia)"; 
        imenaBrodova[24] = "Samos (Greece)";
        imenaBrodova[25] = "Skiathos (Greece)"; imenaBrodova[26] = "Crete (Greece)"; imenaBrodova[27] = "Ithaca (Greece)"; 
        imenaBrodova[28] = "Korcula (Croatia)";
        imenaBrodova[29] = "Chios (Greece)"; imenaBrodova[30] = "Amorgos (Greece)"; imenaBrodova[31] = "La Palma (Spain)";
        imenaBrodova[32] = "Andros (Greece)";
        imenaBrodova[33] = "Thassos (Greece)"; imenaBrodova[34] = "Corsica (France)"; imenaBrodova[35] = "Alonissos (Greece)";
        imenaBrodova[36] = "Hierro (Spain)";
        imenaBrodova[37] = "Losinj (Croatia)"; imenaBrodova[38] = "Santa Cruz de Tenerife (Spain)"; imenaBrodova[39] = "Skopelos (Greece)"; 
        imenaBrodova[40] = "Sicily (Italy)";
        imenaBrodova[41] = "Gomera (Spain)"; imenaBrodova[42] = "Cephalonia (Greece)"; imenaBrodova[43] = "Pag (Croatia)";
        imenaBrodova[44] = "Lesvos (Greece)";
        imenaBrodova[45] = "Kea (Greece)"; imenaBrodova[46] = "Sardinia (Italy)"; imenaBrodova[47] = "Lanzarote (Spain)";
        imenaBrodova[48] = "Limnos (Greece)";
        imenaBrodova[49] = "Krk (Croatia)"; imenaBrodova[50] = "Iraklia (Greece)"; imenaBrodova[51] = "Leros (Greece)"; 
        imenaBrodova[52] = "Fuerteventura (Spain)";
        imenaBrodova[53] = "Ios (Greece)"; imenaBrodova[54] = "Rab (Croatia)"; imenaBrodova[55] = "Skyros (Greece)";
        imenaBrodova[56] = "Cres (Croatia)";
        imenaBrodova[57] = "Serifos (Greece)"; imenaBrodova[58] = "Kythira (Greece)"; imenaBrodova[59] = "Tinos (Greece)";
    }

    #region Album Brodovi

    /// <summary>
    /// Gives the ship album the same hover highlighting as the animal album: sprite 1 for the
    /// hovered button, sprite 0 for the other two. It returns false and changes nothing if the
    /// object is none of them.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool todoReturnValue = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            todoReturnValue = true;
        }

        return todoReturnValue;
    }

    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 for previous, 2 for next, 3 for back and -10 for anything else, just as the animal
    /// album does.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int todoReturnValue = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            todoReturnValue = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            todoReturnValue = 2;
        }
        if (brodoviBack == xxx)
        {
            todoReturnValue = 3;
        }

        return todoReturnValue;
    }

    /// <summary>
    /// Resets the timer that PrikazBrodovaAnimirajFadeInElemenata adds to. Call it before the ship
    /// fade-in starts.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Makes every ship album element fully transparent before it fades in.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // The ship picture arrays are walked up to 4 times UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
        // This bound is separate from the 60 names and positions above.
        for (int i = 0; i < 4 * UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // Twelve name labels are fixed here, the same number as the slots in one position group.
        for (int i = 0; i < 12; i++)
        {
            float aR = 0.3f;
            float aG = 0.3f;
            float aB = 0.3f;
            float aA = 0.0f;
            ispisImenaBrodova[i].color = new Color(aR, aG, aB, aA);
        }
    }

    /// <summary>
    /// Runs one frame of the ship album fade-in with the same 0.25 s curve as the animal version.
    /// Ship elements go from 0 up to 1 while the main map controls go from 1 down to 0.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool todoReturnValue = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        float colorToAdd = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (colorToAdd > 1.0f) colorToAdd = 1.0f;

        float colorToAddProvider = colorToAdd;

        float zatamniStaTrebaUGlavnomEkraniColorToAdd = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (zatamniStaTrebaUGlavnomEkraniColorToAdd < 0.0f) zatamniStaTrebaUGlavnomEkraniColorToAdd = 0.0f;

        float zatamniStaTrebaUGlavnomEkraniAlphaToAdd = zatamniStaTrebaUGlavnomEkraniColorToAdd;

        // As in the animal fade, true comes only on the first frame after the timer passes 0.25 s.
        if (timeOfAnimationPrikazBrodova > 0.25f) todoReturnValue = true;



        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);

        for (int i = 0; i < 4 * UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<UnityEngine.UI.Image>();
        foreach (Image image in images)
        {
            image.color = new Color(colorToAdd, colorToAdd, colorToAdd, colorToAddProvider);
        }
        for (int i = 0; i < 12; i++)
        {
            float aR = 0.3f;
            float aG = 0.3f;
            float aB = 0.3f;
            float aA = colorToAddProvider;
            ispisImenaBrodova[i].color = new Color(aR, aG, aB, aA);
        }

        // The main map controls share the inverse value as both color and alpha, so they fade to
        // transparent black.
        ZatamniStaTrebaUGlavnomEkranu(zatamniStaTrebaUGlavnomEkraniColorToAdd, zatamniStaTrebaUGlavnomEkraniAlphaToAdd);

        return todoReturnValue;
    }
    #endregion
}
