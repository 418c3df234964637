/*
 * Runs two paged album overlays on the Level07 map screen, the zivotinje album and the brodovi
 * album, which follow one pattern: hover methods swap the previous, next and back buttons between
 * normal and highlighted sprites, press methods turn a clicked object into a code, and activate or
 * page methods show the entries of the current page. A fade runs frame by frame: the caller resets
 * a timer to zero, blanks the overlay, then calls the fade method each frame until it returns
 * true, while ZatamniStaTrebaUGlavnomEkranu fades the map's own buttons the opposite way. Which
 * zivotinje entries are found comes from one digit per pair of levels in the active player's save
 * text. PostaviImenaZivotinja must run after those flags and the page index are set.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;

public partial class Level07 : MonoBehaviour {

    /// <summary>
    /// Returns true when xxx is one of the three overlay buttons. That button gets its highlighted
    /// sprite, index 1 of its mustra array, and the other two are reset to index 0, so at most one
    /// button looks highlighted. When xxx is none of them, nothing changes and false is returned.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool returnBool = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }

        return returnBool;
    } // ok
    /// <summary>
    /// Resets all three buttons to their normal sprite at index 0, undoing any highlight left by
    /// PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    } // ok
    /// <summary>
    /// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10 when
    /// the object is none of them.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int vratiMi = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            vratiMi = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            vratiMi = 2;
        }
        if (zivotinjeBack == xxx)
        {
            vratiMi = 3;
        }

        return vratiMi;
    } // ok

    /// <summary>
    /// Call this before a fade starts, because both fade methods add Time.deltaTime to this timer
    /// and measure progress from it; a leftover value would make the next fade start part-way or
    /// finish at once.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0f;
    } // ok
    /// <summary>
    /// Sets every overlay element to fully transparent black, so a following fade-in starts from
    /// invisible. It covers the background, the three buttons, the album and silhouette objects of
    /// every entry on every page, all Image components under the name panel, and the name texts.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        float colorr1 = 0f;
        float colorg1 = 0f;
        float colorb1 = 0f;
        float alphaa1 = 0f;

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        }

        // images is a shared field and is fetched again here, so it reflects the Image children
        // present at this call.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(0f, 0f, 0f, 0f);
        }

        // Name texts keep their 0.3 grey and only their alpha is cleared, so fading changes their
        // visibility, not their colour.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float colorrr1 = 0.3f;
            float colorgg1 = 0.3f;
            float colorbb1 = 0.3f;
            float aaalphaa1 = 0f;

            ispisImenaZivotinja[i].color = new Color(colorrr1, colorgg1, colorbb1, aaalphaa1);
        }
    } // ok
    /// <summary>
    /// Advances the fade-in by one frame and returns true once more than 0.25 seconds have built up
    /// since the timer was reset. Overlay elements move from transparent black to an opaque white
    /// tint while the map buttons move the other way.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool vratiMi = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float colorr;
        float colorg;
        float colorb;
        float alphaa;
        float difff;

        // Progress is elapsed time over 0.25 s, clamped to 1. For example, after 0.1 s alpha is
        // 0.4, the overlay tint is grey 0.4 with alpha 0.4, and the map buttons get 1 - 0.4 = 0.6
        // for both colour and alpha.
        alphaa = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaa > 1f)
        {
            alphaa = 1f;
        }
        difff = alphaa;

        // The complement of the progress, clamped at 0, goes to the map screen buttons, so the two
        // layers cross-fade over the same 0.25 s.
        difff = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (difff < 0f)
        {
            difff = 0f;
        }

        colorr = alphaa;
        colorg = alphaa;
        colorb = alphaa;

        // The strict comparison means a frame landing exactly on 0.25 s still returns false; the
        // elements are already at full value by then, and true comes on the next frame.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiMi = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(colorr, colorg, colorb, alphaa);
        }

        // Names fade with the same alpha but keep their fixed 0.3 grey, not the RGB ramp the
        // sprites get.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float colorrr1 = 0.3f;
            float colorgg1 = 0.3f;
            float colorbb1 = 0.3f;
            float aaalphaa1 = alphaa;

            ispisImenaZivotinja[i].color = new Color(colorrr1, colorgg1, colorbb1, aaalphaa1);
        }

        ZatamniStaTrebaUGlavnomEkranu(difff, difff);

        return vratiMi;
    } // ok
    /// <summary>
    /// Mirror of the fade-in: overlay tint and alpha fall from 1 to 0 over 0.25 s while the map
    /// buttons rise from 0 to 1, and true is returned once the timer passes 0.25 s. The timer is
    /// shared with the fade-in, so reset it with MapaSetTimeOfAnimationPrikazZivotinjaToZero first.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool vratiMi = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float colorr;
        float colorg;
        float colorb;
        float alphaa;
        float difff;

        // For example, at 0.2 s alpha is 1 - 0.8 = 0.2; from 0.25 s on it is clamped to 0. The
        // elements end fully transparent but stay active until MapaDeaktivirajPrikazZivotinja is
        // called.
        alphaa = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaa < 0f)
        {
            alphaa = 0f;
        }
        difff = alphaa;

        difff = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (difff > 1f)
        {
            difff = 1f;
        }

        colorr = alphaa;
        colorg = alphaa;
        colorb = alphaa;

        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiMi = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(colorr, colorg, colorb, alphaa);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float colorrr1 = 0.3f;
            float colorgg1 = 0.3f;
            float colorbb1 = 0.3f;
            float aaalphaa1 = alphaa;

            ispisImenaZivotinja[i].color = new Color(colorrr1, colorgg1, colorbb1, aaalphaa1);
        }

        ZatamniStaTrebaUGlavnomEkranu(difff, difff);

        return vratiMi;
    } // ok
    /// <summary>
    /// Opens the overlay on page 0 for the given zero-based player index. It loads the found flags
    /// from that player's save, fills the name texts and activates the shared pieces. For each
    /// entry on page 0 it shows either the album object or the silhouette. Colours are not set
    /// here, so a prior MapaZatamniPrikazZivotinja keeps everything invisible until the fade.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0;

        // Order matters: PostaviImenaZivotinja reads zivotinjaJeNadjena and
        // aktivnaStranicaZivotinje, so the flags and the page reset must come first.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();


        podlogaZaPrikazZivotinja.SetActive(true);


        // With the page just set to 0, the previous arrow ends hidden and the next arrow shown;
        // pages run from 0 to 9, the bounds used by the previous and next methods.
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

        
        // Entry i is on the active page when page * BROJ_ZIVOTINJA_PO_STRANICI <= i < (page + 1) *
        // BROJ_ZIVOTINJA_PO_STRANICI; with 6 per page, for example, page 2 covers 12 to 17.
        // Entries on the page show the album object if found and the silhouette if not, and every
        // other entry has both hidden.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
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
    } // ok
    /// <summary>
    /// Hides the overlay and both objects of every entry. The page index, found flags and colours
    /// are left as they are, and the next MapaAktivirajPrikazZivotinja resets the page.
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

    } // ok

    /// <summary>
    /// Rebuilds zivotinjaJeNadjena from the save text Player&lt;n&gt;.text in
    /// Application.persistentDataPath, where n is activePlayerIndex + 1, so index 0 reads
    /// Player1.text. File.ReadAllText throws if that file is missing, and the text must be long
    /// enough for every character index read below.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        string aliveData = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // One digit is read for every second level, and each digit sets a group of three
        // consecutive flags: level step i gives group j = i / 2, covering flags 3j to 3j + 2.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            // Subtracting 48 turns an ASCII digit into its value. For example, i = 4 reads
            // character 202 + 12 = 214; if that is '2', then j = 2, flags 6 and 7 become true and
            // flag 8 becomes false.
            int petZivotinja = ((int)aliveData[202 + 3 * i]) - 48;
            int j = i / 2;
            // A digit from 0 to 3 sets that many leading flags of the group to true and the rest
            // to false; any other value leaves the group's earlier flags untouched.
            if (petZivotinja == 0)
            {
                zivotinjaJeNadjena[0 + 3 * j] = false;
                zivotinjaJeNadjena[1 + 3 * j] = false;
                zivotinjaJeNadjena[2 + 3 * j] = false;
            }
            if (petZivotinja == 1)
            {
                zivotinjaJeNadjena[0 + 3 * j] = true;
                zivotinjaJeNadjena[1 + 3 * j] = false;
                zivotinjaJeNadjena[2 + 3 * j] = false;
            }
            if (petZivotinja == 2)
            {
                zivotinjaJeNadjena[0 + 3 * j] = true;
                zivotinjaJeNadjena[1 + 3 * j] = true;
                zivotinjaJeNadjena[2 + 3 * j] = false;
            }
            if (petZivotinja == 3)
            {
                zivotinjaJeNadjena[0 + 3 * j] = true;
                zivotinjaJeNadjena[1 + 3 * j] = true;
                zivotinjaJeNadjena[2 + 3 * j] = true;
            }
        }
    }  // ok
    /// <summary>
    /// Fills the name texts for the active page: slot i shows the name of entry page *
    /// BROJ_ZIVOTINJA_PO_STRANICI + i when that entry is found and an empty string otherwise. The
    /// horizontal scale is computed from the full name in both cases, so a slot's scale does not
    /// depend on whether its entry is found.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float nTimesWide = VratiSirinuSlovaZivotinja(imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i]);
            if (zivotinjaJeNadjena[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(nTimesWide, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(nTimesWide, 1f, 1f);
            }
        }
    } // ok
    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA, with no
    /// per-letter widths. If that exceeds SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE, the returned scale
    /// shrinks it to fit; an estimate of 20 against a width of 15, for example, gives 0.75.
    /// Otherwise a fixed 0.9 is returned, including for an empty name, whose estimate is 0.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float vratiMi = 1f;

        float ukupnaSirina = 0f;
        foreach (char c in ime)
        {
            ukupnaSirina = ukupnaSirina + PROSECNA_SIRINA_SLOVA;
        }

        // An estimate exactly equal to the available width takes the 0.9 branch.
        if (ukupnaSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            vratiMi = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirina;
        }
        else
        {
            vratiMi = 0.9f;
        }

        return vratiMi;
    } // ok
    
    /// <summary>
    /// Steps back one page, stopping at 0, then updates arrow visibility, names and entry objects
    /// for the new page. A call on page 0 leaves the page unchanged but still refreshes everything.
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


        // The upper limit of 9 is the same one PrikazZivotinjaNext stops at, so the next arrow
        // comes back whenever the view leaves the last page.
        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }


        // Names are refreshed before the entry objects and both read the new
        // aktivnaStranicaZivotinje. Neither reloads the found flags, which stay as loaded when the
        // overlay was opened.
        PostaviImenaZivotinja();


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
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
    } // ok
    /// <summary>
    /// Steps forward one page, stopping at 9, and refreshes arrows, names and entry objects the
    /// same way as PrikazZivotinjaPrevious. On page 9 the next arrow is hidden.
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


        // Same visibility rule as in MapaAktivirajPrikazZivotinja: only entries of the active page
        // are shown, found ones as album objects and the rest as silhouettes.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && (i < ((aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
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
    } // ok
    /// <summary>
    /// Tints the map screen's zoomIn, zoomInSkrivenaLokacija and backToMainMenu objects with a grey
    /// of the given value at the given alpha. The fades pass the same number for both, so these
    /// objects darken and vanish together, and 1 returns them to white and opaque.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float colorr = color;
        float colorg = color;
        float colorb = color;
        float alphaa = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
    } // ok

    /// <summary>
    /// Fills 60 slots of pozicijaBrodaX and pozicijaBrodaY, five pages of 12, with the same grid on
    /// every page. Slots 0 to 5 use x = -650 and -250, slots 6 to 11 use x = 240 and 640, and each
    /// pair is stacked on rows y = 330, 30 and -270. For example, slot 17 is page 1, position 5, so
    /// it gets (-250, -270).
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[0 + (i * 12)] = -650;
            pozicijaBrodaY[0 + (i * 12)] = 330;
            pozicijaBrodaX[1 + (i * 12)] = -250;
            pozicijaBrodaY[1 + (i * 12)] = 330;
            pozicijaBrodaX[2 + (i * 12)] = -650;
            pozicijaBrodaY[2 + (i * 12)] = 30;
            pozicijaBrodaX[3 + (i * 12)] = -250;
            pozicijaBrodaY[3 + (i * 12)] = 30;
            pozicijaBrodaX[4 + (i * 12)] = -650;
            pozicijaBrodaY[4 + (i * 12)] = -270;
            pozicijaBrodaX[5 + (i * 12)] = -250;
            pozicijaBrodaY[5 + (i * 12)] = -270;
            pozicijaBrodaX[6 + (i * 12)] = 240;
            pozicijaBrodaY[6 + (i * 12)] = 330;
            pozicijaBrodaX[7 + (i * 12)] = 640;
            pozicijaBrodaY[7 + (i * 12)] = 330;
            pozicijaBrodaX[8 + (i * 12)] = 240;
            pozicijaBrodaY[8 + (i * 12)] = 30;
            pozicijaBrodaX[9 + (i * 12)] = 640;
            pozicijaBrodaY[9 + (i * 12)] = 30;
            pozicijaBrodaX[10 + (i * 12)] = 240;
            pozicijaBrodaY[10 + (i * 12)] = -270;
            pozicijaBrodaX[11 + (i * 12)] = 640;
            pozicijaBrodaY[11 + (i * 12)] = -270;
        }
    }
    /// <summary>
    /// Sets 60 labels at indices 0 to 59, the same count the brodovi fade loops walk over, so
    /// imenaBrodova must hold at least 60 slots.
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
    /// Hover handling for the brodovi buttons, matching PrikazZivotinjaMouseOver: the hovered
    /// button shows sprite index 1, the other two are reset to 0, and false with no change means
    /// the object is none of the three.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool returnBool = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }
        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }
        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            returnBool = true;
        }

        return returnBool;
    } // ok
    /// <summary>
    /// Resets all three brodovi buttons to sprite index 0.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    } // ok
    /// <summary>
    /// Same codes as PrikazZivotinjaPritisnutoDugme: 1 for previous, 2 for next, 3 for back, -10
    /// otherwise.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int vratiMi = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            vratiMi = 1;
        }
        if (brodoviStrelicaNext == xxx)
        {
            vratiMi = 2;
        }
        if (brodoviBack == xxx)
        {
            vratiMi = 3;
        }

        return vratiMi;
    } // ok

    /// <summary>
    /// Shared timer for the brodovi fades; reset it before each fade, because both add
    /// Time.deltaTime to it.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0f;
    } // ok
    /// <summary>
    /// Blanks the brodovi overlay to transparent black ahead of a fade-in. The counts here are
    /// literals, 60 entries and 12 name texts, which match the 5 pages of 12 slots laid out by
    /// UzmiPozicijeBrodova.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        float colorr1 = 0f;
        float colorg1 = 0f;
        float colorb1 = 0f;
        float alphaa1 = 0f;

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);


        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorr1, colorg1, colorb1, alphaa1);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(0f, 0f, 0f, 0f);
        }

        // Only the 12 name texts of one page exist, so they are cleared by slot, not by entry
        // index.
        for (int i = 0; i < 12; i++)
        {
            float colorrr1 = 0.3f;
            float colorgg1 = 0.3f;
            float colorbb1 = 0.3f;
            float aaalphaa1 = 0f;

            ispisImenaBrodova[i].color = new Color(colorrr1, colorgg1, colorbb1, aaalphaa1);
        }
    } // ok
    /// <summary>
    /// Brodovi fade-in with the same 0.25 s timing as the zivotinje one: overlay alpha rises as t /
    /// 0.25 up to 1 while the map buttons fall to 0, and true comes once the timer passes 0.25 s.
    /// For example, at 0.125 s both the overlay and the map buttons are at 0.5.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool vratiMi = false;

        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;

        float colorr;
        float colorg;
        float colorb;
        float alphaa;
        float difff;

        alphaa = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alphaa > 1f)
        {
            alphaa = 1f;
        }
        difff = alphaa;

        difff = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (difff < 0f)
        {
            difff = 0f;
        }

        colorr = alphaa;
        colorg = alphaa;
        colorb = alphaa;

        // Calls after true keep adding time, but the clamps hold every colour at its end value.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            vratiMi = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);


        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(colorr, colorg, colorb, alphaa);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

        foreach (Image i in images)
        {
            i.color = new Color(colorr, colorg, colorb, alphaa);
        }

        // Name texts keep their 0.3 grey and take only the alpha.
        for (int i = 0; i < 12; i++)
        {
            float colorrr1 = 0.3f;
            float colorgg1 = 0.3f;
            float colorbb1 = 0.3f;
            float aaalphaa1 = alphaa;

            ispisImenaBrodova[i].color = new Color(colorrr1, colorgg1, colorbb1, aaalphaa1);
        }

        // The map buttons get the complement of the overlay's progress, reaching 0 as the overlay
        // becomes fully visible.
        ZatamniStaTrebaUGlavnomEkranu(difff, difff);

        return vratiMi;
    } // ok
}
