/*
 * Runs the map screen's two collection albums, one for animals and one for ships, each with
 * previous, next and back buttons, pages of pictures or silhouettes, and a strip of name labels.
 * For animals, MapaAktivirajPrikazZivotinja reads which entries were found from the active
 * player's save text, fills the name labels and shows page 0, and the Previous and Next methods
 * move the shared page index and redraw that page. Hover and press methods compare a hit
 * GameObject with the three buttons, swapping sprites or returning action codes. Fade methods
 * advance a per-album timer each frame, which must be zeroed first, bringing the album up over
 * 0.25 seconds while ZatamniStaTrebaUGlavnomEkranu takes the main-screen buttons the opposite way.
 * The ship half fills fixed slot positions and 60 names, and offers hover, press, darken and
 * fade-in using the literal counts 60 and 12.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    //////// ZIVOTINJE ////////

    public bool PrikazZivotinjaMouseOver (GameObject xxx)
    {
        // The result is true whenever xxx is one of the three album buttons, so the caller can
        // tell a hit on this album from a miss.
        bool vratiTrueAkoSeKlikneNaDugme = false;
        
        // In each branch the hovered button gets the sprite from element 1 of its pattern array
        // and the other two get element 0, so only one button is highlighted at a time.
        if(zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }

        if(zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }

        if(zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }

        return vratiTrueAkoSeKlikneNaDugme;
    }

    /// <summary>
    /// Resets all three buttons to their element 0 sprite; this is the counterpart of
    /// PrikazZivotinjaMouseOver for a frame where nothing is hovered.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver ()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    
    /// <summary>
    /// Maps the pressed object to an action code: 1 for previous, 2 for next, 3 for back, and -10
    /// when it is none of them, so any negative result means no album button was hit.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme (GameObject xxx)
    {
        int action = -10;

        if(zivotinjeStrelicaPrevious == xxx)
            action = 1;

        if(zivotinjeStrelicaNext == xxx)
            action = 2;

        if(zivotinjeBack == xxx)
            action = 3;
        
        return action;
    }

    /// <summary>
    /// Has to be called before a run of fade-in or fade-out frames, because both fade methods only
    /// add Time.deltaTime to this timer and never reset it.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero ()
    {
        timeOfAnimationPrikazZivotinja = 0f;
    }

    /// <summary>
    /// Makes every album element fully transparent, so a later fade-in starts from invisible rather
    /// than flashing at full color on its first frame.
    /// </summary>
    public void MapaZatamniPrikazZivotinja ()
    {
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        // Clears both the picture and the silhouette of every animal, not only the current page,
        // because the fade methods also tint all of them.
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        
        // The child Image list is fetched again on each call, so images added under the name strip
        // at runtime are covered too.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
        
        foreach (Image img in images)
            img.color = new Color(0f, 0f, 0f, 0f);
        
        // Name labels keep their gray 0.3 RGB and only their alpha is set to 0, which matches the
        // color the fade methods give them.
        float vr1 = 0.3f;
        float vr2 = 0.3f;
        float vr3 = 0.3f;
        float vr4 = 0f;
        
        for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i ++)
            ispisImenaZivotinja[i].color = new Color(vr1, vr2, vr3, vr4);
    }

    /// <summary>
    /// Called once per frame; the album ramps from 0 to 1 over 0.25 seconds while the main-screen
    /// buttons ramp from 1 to 0. For example, at 0.1 seconds vr1 and vr3 are 0.4 and vr2 and vr4
    /// are 0.6. It returns true on the first frame where the timer passes 0.25, and because the
    /// values are clamped, any later frame simply reapplies the end colors.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata ()
    {
        bool vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = false;
        // The timer only accumulates, so if it was not zeroed first the ramp starts partway
        // through or is already finished.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        
        // ovde vodis racuna da se nece poceti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr1, vr2, vr3, vr4
        float vr1 = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr1 > 1f)
            vr1 = 1f;
        
        float vr3 = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr3 > 1f)
            vr3 = 1f;
        
        // ovde vodis racuna da se nece ugasiti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr2, vr4
        float vr2 = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr2 < 0f)
            vr2 = 0f;
        
        float vr4 = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr4 < 0f)
            vr4 = 0f;
        
        // Uses a strict greater-than, so a frame landing exactly on 0.25 already has full colors
        // but still reports not done; the next frame returns true.
        if(timeOfAnimationPrikazZivotinja > 0.25f)
            vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = true;
        
        ////////

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        }
        
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
        
        foreach (Image img in images)
            img.color = new Color(vr1, vr1, vr1, vr3);
        
        float vr11 = 0.3f;
        float vr12 = 0.3f;
        float vr13 = 0.3f;
        // Name labels fade only in alpha and keep their fixed gray, unlike the other elements,
        // whose RGB also goes from black to white.
        float vr14 = vr3;

        for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i ++)
            ispisImenaZivotinja[i].color = new Color(vr11, vr12, vr13, vr14);
        
        // The main screen's zoom and back buttons get the inverse values, so the album and those
        // buttons cross-fade on the same timer.
        ZatamniStaTrebaUGlavnomEkranu (vr2, vr4);

        return vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje;
    }

    /// <summary>
    /// Mirror of the fade-in: the album goes from 1 to 0 and the main-screen buttons from 0 to 1
    /// over 0.25 seconds, on the same shared timer, which must be zeroed first.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata ()
    {
        bool vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = false;
        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        
        // ovde vodis racuna da se nece poceti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr1, vr2, vr3, vr4
        float vr1 = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr1 < 0f)
            vr1 = 0f;
        
        float vr3 = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr3 < 0f)
            vr3 = 0f;
        
        // ovde vodis racuna da se nece ugasiti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr2, vr4
        float vr2 = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr2 > 1f)
            vr2 = 1f;
        
        float vr4 = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if(vr4 > 1f)
            vr4 = 1f;
        
        // At completion the album is fully transparent but still active; hiding it with SetActive
        // is done separately by MapaDeaktivirajPrikazZivotinja.
        if(timeOfAnimationPrikazZivotinja > 0.25f)
            vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = true;
        
        ////////

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        
        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        }
        
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image> ();
        
        foreach (Image img in images)
            img.color = new Color(vr1, vr1, vr1, vr3);

        float vr11 = 0.3f;
        float vr12 = 0.3f;
        float vr13 = 0.3f;
        float vr14 = vr3;

        for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i ++)
            ispisImenaZivotinja[i].color = new Color(vr11, vr12, vr13, vr14);

        // Here vr2 and vr4 rise, so the main-screen buttons come back as the album disappears.
        ZatamniStaTrebaUGlavnomEkranu (vr2, vr4);
        
        return vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje;
    }

    /// <summary>
    /// Always opens on page 0. The order of the next two calls matters: PostaviImenaZivotinja reads
    /// zivotinjaJeNadjena, which PostaviKojeSuZivotinjeNadjene fills from the save file.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja (int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;

        PostaviKojeSuZivotinjeNadjene (indexAktivnogIgraca);
        PostaviImenaZivotinja ();

        //////

        podlogaZaPrikazZivotinja.SetActive (true);

        // With the page fixed at 0, previous is always hidden here and next is always shown; 9 is
        // the last page index that the Next and Previous methods allow.
        if(aktivnaStranicaZivotinje > 0)
            zivotinjeStrelicaPrevious.SetActive (true);
        else
            zivotinjeStrelicaPrevious.SetActive (false);

        if(aktivnaStranicaZivotinje < 9)
            zivotinjeStrelicaNext.SetActive (true);
        else
            zivotinjeStrelicaNext.SetActive (false);

        zivotinjeBack.SetActive (true);
        
        slikaZaIspisImenaZivotinja.SetActive (true);

        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i ++)
        {
            // Page p covers the indices from p * BROJ_ZIVOTINJA_PO_STRANICI up to but not
            // including (p + 1) * BROJ_ZIVOTINJA_PO_STRANICI; inside that range exactly one of the
            // picture and the silhouette is active, depending on the found flag, and everything
            // outside it is hidden.
            if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if(zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive (true);
                    zivotinjeAlbumSilueta[i].SetActive (false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive (false);
                    zivotinjeAlbumSilueta[i].SetActive (true);
                }
            }
            else
            {
                zivotinjeAlbum[i].SetActive (false);
                zivotinjeAlbumSilueta[i].SetActive (false);
            }
        }
    }

    /// <summary>
    /// Turns off every album object at once, including all pages, without touching colors or the
    /// current page index.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja ()
    {
        podlogaZaPrikazZivotinja.SetActive (false);

        zivotinjeStrelicaPrevious.SetActive (false);
        zivotinjeStrelicaNext.SetActive (false);
        zivotinjeBack.SetActive (false);
        
        slikaZaIspisImenaZivotinja.SetActive (false);

        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i ++)
        {
            zivotinjeAlbum[i].SetActive (false);
            zivotinjeAlbumSilueta[i].SetActive (false);
        }
    }

    /// <summary>
    /// Fills zivotinjaJeNadjena from the player's save text, three flags per album page.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene (int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string textstring;
        // Player indices are zero-based, while the file names start at 1: index 0 reads
        // Player1.text in the persistent data folder. File.ReadAllText throws if that file does
        // not exist.
        string textfile = docpath + "/Player" + System.Convert.ToString (activePlayerIndex + 1)+ ".text";
        textstring = System.IO.File.ReadAllText (textfile);

        // Steps j by 2, so one character is read for every second level. Each step maps to album
        // page j1 = j / 2, and that page's flags are 3 * j1 to 3 * j1 + 2.
        for(int j = 0; j < UKUPAN_BROJ_NIVOA; j += 2)
        {
            int j1 = j / 2;
            // The character at offset 202 + 3 * j is read as a digit by subtracting '0'. For
            // example, j = 4 gives j1 = 2, reads the character at 214, and a '2' there marks
            // animals 6 and 7 as found and 8 as not. Any value other than 0 to 3 matches no branch
            // and leaves those three flags as they were.
            int UvecajOdgovarajuciBrojacPoStranici = textstring [202 + 3 * j] - '0';

            // Found flags are filled from the first slot of the group upward, so the count says
            // how many, and never which, of the three were found.
            if(UvecajOdgovarajuciBrojacPoStranici == 0) // 0 predmet u strani albuma nije nadjen
            {
                zivotinjaJeNadjena [3 * j1] = false;
                zivotinjaJeNadjena [3 * j1 + 1] = false;
                zivotinjaJeNadjena [3 * j1 + 2] = false;
            }

            if(UvecajOdgovarajuciBrojacPoStranici == 1) // jedan predmet u strani albuma je nadjen
            {
                zivotinjaJeNadjena [3 * j1] = true;
                zivotinjaJeNadjena [3 * j1 + 1] = false;
                zivotinjaJeNadjena [3 * j1 + 2] = false;
            }

            if(UvecajOdgovarajuciBrojacPoStranici == 2) // dva predmeta u strani albuma su nadjena
            {
                zivotinjaJeNadjena [3 * j1] = true;
                zivotinjaJeNadjena [3 * j1 + 1] = true;
                zivotinjaJeNadjena [3 * j1 + 2] = false;
            }

            if(UvecajOdgovarajuciBrojacPoStranici == 3) // tri predmeta u strani albuma su nadjena
            {
                zivotinjaJeNadjena [3 * j1] = true;
                zivotinjaJeNadjena [3 * j1 + 1] = true;
                zivotinjaJeNadjena [3 * j1 + 2] = true;
            }
        }
    }

    /// <summary>
    /// Fills the label strip for the current page; a label shows its name only if that animal is
    /// found, otherwise it is blank.
    /// </summary>
    public void PostaviImenaZivotinja ()
    {
        float sir;
        for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i ++)
        {
            // The width scale is computed from the real name even when the label will be blank, so
            // the label's scale does not depend on whether the animal is found.
            sir = VratiSirinuSlovaZivotinja (imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

            if(zivotinjaJeNadjena [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja [i].text = imenaZivotinja [aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja [i].transform.localScale = new Vector3(sir, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja [i].text = string.Empty;
                ispisImenaZivotinja [i].transform.localScale = new Vector3(sir, 1f, 1f);
            }
        }
    }

    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns a
    /// horizontal scale for the label.
    /// </summary>
    public float VratiSirinuSlovaZivotinja (string ime)
    {
        float vratiSirinu = 1f;
        float ukupnaSirinaSlova = 0f;
        
        foreach (var element in ime)
        {
            ukupnaSirinaSlova += PROSECNA_SIRINA_SLOVA;
        }
        // Long names are squeezed to fit exactly. For example, with an average of 10 and an
        // allowed width of 100, a 15-character name totals 150 and gets 100 / 150, about 0.667.
        // Names that fit, including an empty one, get 0.9. The division runs only when the total
        // exceeds the allowed width, so a zero total is never divided by.
        if(ukupnaSirinaSlova > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
            vratiSirinu = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirinaSlova;
        else
            vratiSirinu = 0.9f;
        
        return vratiSirinu;
    }

    /// <summary>
    /// Moves back one page, not going below 0, then sets both arrows from the new page and redraws
    /// names and pictures. On page 0 the call still redraws the page but leaves it unchanged.
    /// </summary>
    public void PrikazZivotinjaPrevious ()
    {
        if(aktivnaStranicaZivotinje > 0)
            aktivnaStranicaZivotinje --;

        if(aktivnaStranicaZivotinje == 0)
            zivotinjeStrelicaPrevious.SetActive (false);
        else
            zivotinjeStrelicaPrevious.SetActive (true);

        // Both arrows are rechecked because moving back from page 9 must make next visible again.
        if(aktivnaStranicaZivotinje == 9)
            zivotinjeStrelicaNext.SetActive (false);
        else
            zivotinjeStrelicaNext.SetActive (true);

        //////

        PostaviImenaZivotinja ();

        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i ++)
        {
            if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if(zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive (true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive (false);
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

    public void PrikazZivotinjaNext ()
    {
        // Same as PrikazZivotinjaPrevious but moving forward with an upper limit of 9, so there
        // are ten page indices, 0 to 9.
        if(aktivnaStranicaZivotinje < 9)
            aktivnaStranicaZivotinje ++;

        if(aktivnaStranicaZivotinje == 9)
            zivotinjeStrelicaNext.SetActive (false);
        else
            zivotinjeStrelicaNext.SetActive (true);

        if(aktivnaStranicaZivotinje == 0)
            zivotinjeStrelicaPrevious.SetActive (false);
        else
            zivotinjeStrelicaPrevious.SetActive (true);

        //////

        PostaviImenaZivotinja ();

        for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i ++)
        {
            if(i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if(zivotinjaJeNadjena[i] == true)
                {
                    zivotinjeAlbum[i].SetActive (true);
                    zivotinjeAlbumSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[i].SetActive (false);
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
    /// Tints the main screen's zoom, hidden-location zoom and back-to-menu buttons with a gray
    /// level and an alpha; the fade methods pass the inverse of the album's own ramp.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu (float color, float alpha)
    {
        float vr1 = color;
        float vr2 = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr2);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr2);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr2);
    }

    ///// BRODOVI /////

    public void UzmiPozicijeBrodova ()
    {
        // Fills slot positions for 5 pages of 12 ships, 60 entries; ship k on page i sits at index
        // k + 12 * i, and every page uses the same layout.
        for(int i = 0; i < 5; i ++)
        {
            // Slots 0 to 5 form a left block with columns at x -650 and -250 and rows at y 330, 30
            // and -270, filled left to right, then top to bottom.
            pozicijaBrodaX [0 + i * 12] = -650;
            pozicijaBrodaY [0 + i * 12] = 330;
            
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
            
            // Slots 6 to 11 form a right block with the same three rows and columns at x 240 and
            // 640.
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

    ////////
    
    public void UzmiImenaBrodova ()
    {
        // Fills the 60 ship names in index order, so name k lines up with the ship at position k
        // from UzmiPozicijeBrodova.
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

    ////////

    public bool PrikazBrodovaMouseOver (GameObject xxx)
    {
        // Same hover rule as for the animal album: the hovered ship button shows its element 1
        // sprite, the others show element 0, and a hit returns true.
        bool vratiTrueAkoSeKlikneNaDugme = false;
        
        if(brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }
        
        if(brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }
        
        if(brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            vratiTrueAkoSeKlikneNaDugme = true;
        }
        
        return vratiTrueAkoSeKlikneNaDugme;
    }
    
    public void PrikazBrodovaMouseNotOver ()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }
    
    /// <summary>
    /// Uses the same action codes as the animal album, 1, 2, 3 and -10, so one caller can handle
    /// both albums alike.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme (GameObject xxx)
    {
        int action = -10;
        
        if(brodoviStrelicaPrevious == xxx)
            action = 1;
        
        if(brodoviStrelicaNext == xxx)
            action = 2;
        
        if(brodoviBack == xxx)
            action = 3;
        
        return action;
    }
    
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero ()
    {
        timeOfAnimationPrikazBrodova = 0f;
    }
    
    /// <summary>
    /// Makes every ship element transparent before a fade-in. The ship album uses literal counts,
    /// 60 entries and 12 labels, instead of named constants.
    /// </summary>
    public void MapaZatamniPrikazBrodova ()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        
        for(int i = 0; i < 60; i ++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }
        
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
        
        foreach (Image img in images)
            img.color = new Color(0f, 0f, 0f, 0f);
        
        float vr1 = 0.3f;
        float vr2 = 0.3f;
        float vr3 = 0.3f;
        float vr4 = 0f;
        
        // The 12 ship labels keep gray 0.3 RGB with alpha 0, matching what the ship fade-in gives
        // them.
        for(int i = 0; i < 12; i ++)
            ispisImenaBrodova[i].color = new Color(vr1, vr2, vr3, vr4);
    }
    
    /// <summary>
    /// Same 0.25 second cross-fade as the animal fade-in, but driven by the separate
    /// timeOfAnimationPrikazBrodova, which MapaSetTimeOfAnimationPrikazBrodovaToZero must zero
    /// first.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata ()
    {
        bool vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = false;
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        
        // ovde vodis racuna da se nece poceti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr1, vr2, vr3, vr4
        float vr1 = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if(vr1 > 1f)
            vr1 = 1f;
        
        float vr3 = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if(vr3 > 1f)
            vr3 = 1f;
        
        // ovde vodis racuna da se nece ugasiti animacija pokretanja menija sve dok se ne zavrsi animacija otamnjivanja ostalih elemenata, za to koristis te vr2, vr4
        float vr2 = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if(vr2 < 0f)
            vr2 = 0f;
        
        float vr4 = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if(vr4 < 0f)
            vr4 = 0f;
        
        // Returns true only on frames after the timer passes 0.25; because the values are clamped,
        // later frames keep the end colors.
        if(timeOfAnimationPrikazBrodova > 0.25f)
            vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje = true;
        
        ////////
        
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        
        for(int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(vr1, vr1, vr1, vr3);
        }
        
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image> ();
        
        foreach (Image img in images)
            img.color = new Color(vr1, vr1, vr1, vr3);
        
        float vr11 = 0.3f;
        float vr12 = 0.3f;
        float vr13 = 0.3f;
        float vr14 = vr3;
        
        // Ship name labels change only in alpha, so they stay a fixed gray.
        for(int i = 0; i < 12; i ++)
            ispisImenaBrodova[i].color = new Color(vr11, vr12, vr13, vr14);
        
        // Both albums dim the same three main-screen buttons through this shared method, so
        // whichever album is fading sets their tint that frame.
        ZatamniStaTrebaUGlavnomEkranu (vr2, vr4);
        
        return vratiTrueAkoJeZavrsenaAnimacijaIVratiosIZatamnjenje;
    }
}
