/*
 * Drives two album overlays on the map: an animal album and a ship album. Each album has a
 * backdrop, previous/next/back buttons, a grid of entries with a full picture or a silhouette, and
 * name labels. Hover and press helpers map a hovered or clicked object to sprite swaps or a button
 * code. Fade routines advance a shared timer each frame while the main-screen buttons cross-fade
 * the other way. Before a fade, the timer is reset and the elements are set to transparent. For
 * animals, which entries are found is read from the active player's save text before the first
 * page is drawn.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour
{
    // M E T H O D S

    // metode za podlogu za prikaz zivotinja

    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Stays false when the object is none of the three buttons, so the caller can tell whether
        // the pointer is over this overlay at all.
        bool over = false;
        // Index 1 of each pattern array holds the highlighted sprite and index 0 the normal one.
        // The hovered button gets 1 and the other two get 0, so only one button is lit at a time.
        if (zivotinjeStrelicaPrevious == xxx) // strelica za prethodnu stranicu sa zivotinjama
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }
        if (zivotinjeStrelicaNext == xxx) // strelica za sledecu stranicu sa zivotinjama
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }
        if (zivotinjeBack == xxx) // strelica za back na mapu
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }

        return over;
    }

    /// <summary>
    /// Puts all three buttons back to their normal sprite (index 0). Use it when the hover check
    /// returned false, so no button stays highlighted after the pointer leaves.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    // vraca indeks pritisnutog dugmeta
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // -10 means no album button was hit. The checks below replace it with 1 for previous, 2
        // for next or 3 for back.
        int indeksDugmeta = -10;

        if (zivotinjeStrelicaPrevious == xxx) // strelica na levo za prethodnu stranicu sa zivotinjama
        {
            indeksDugmeta = 1;
        }

        if (zivotinjeStrelicaNext == xxx) // strelica na desno za sledecu stranicu sa zivotinjama
        {
            indeksDugmeta = 2;

        }
        if (zivotinjeBack == xxx) // strelica za back na mapu
        {
            indeksDugmeta = 3;
        }

        return indeksDugmeta;

    }

    /// <summary>
    /// Must run before each animal fade-in or fade-out, because both fades add to this one timer
    /// and treat anything past 0.25 seconds as finished. Without the reset, a second fade would end
    /// on its first frame.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0f;
    }

    /// <summary>
    /// Puts every element into the fully transparent state that the fade-in starts from, so nothing
    /// flashes at full opacity before the first animation frame. It goes through every album entry,
    /// not just the current page, because pages can change while the overlay is shown.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {

        // stavi alpha vrednost na sve elemente prikaza na nulu
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            zivotinjeAlbum[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zivotinjeAlbumSilueta[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // GetComponentsInChildren also returns an Image on the parent object itself, and by
        // default it skips inactive children. The images field is overwritten on every call.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        {
            // Name labels keep their dark gray 0.3 tint; only alpha is set, here to zero.
            for (int k = 0; k < BROJ_ZIVOTINJA_PO_STRANICI; k++)
            {
                float rr = 0.3f;
                float gg = 0.3f;
                float bb = 0.3f;
                float aa = 0f;
                ispisImenaZivotinja[k].color = new Color(rr, gg, bb, aa);
            }
        }


    }

    /// <summary>
    /// Called once per frame until it returns true. The timer is turned into a linear ramp over
    /// 0.25 seconds. For example, after 0.1 s of accumulated deltaTime, a = b = 0.4 and c = 0.6.
    /// The overlay then draws at 40% and the main-screen buttons at 60%.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool stanje = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        float a;
        float b;
        // Clamped at 1 so frames after the 0.25 s mark don't push color values above full
        // brightness.
        float aa = (float)1.0 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (aa > (float)1.0)
        {
            aa = (float)1.0;
        }
        a = aa;
        b = aa;


        float c;
        // c is the complement of the overlay ramp, clamped at 0. It lets the main screen darken as
        // the overlay appears.
        float cc = (float)1.0 - (float)1.0 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (cc < (float)0.0)
        {
            cc = (float)0.0;
        }
        c = cc;

        // da li je animacija gotova
        if (timeOfAnimationPrikazZivotinja > (float)0.25)
        {
            stanje = true;
        }


        // postavi boju i alpha vrednost na elemente prikaza
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(a, a, a, b);

        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            zivotinjeAlbum[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
            zivotinjeAlbumSilueta[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(a, a, a, b);
        }

        {
            for (int k = 0; k < BROJ_ZIVOTINJA_PO_STRANICI; k++)
            {
                float rr = 0.3f;
                float gg = 0.3f;
                float bb = 0.3f;
                float alfa = b;
                // Labels keep their 0.3 gray and only their alpha follows the ramp, so the text
                // never brightens to white.
                ispisImenaZivotinja[k].color = new Color(rr, gg, bb, alfa);
            }
        }

        // neka se to sto treba u glavnom ekranu ugasi
        float opacity_za_razdvajanje_alpha = c;
        float color_za_razdvajanje_color = c;
        // Passing the same value for color and alpha darkens and hides the main-screen buttons
        // together with the overlay's progress.
        ZatamniStaTrebaUGlavnomEkranu(color_za_razdvajanje_color, opacity_za_razdvajanje_alpha);

        return stanje;
    }

    /// <summary>
    /// Mirror of the fade-in. The overlay ramps from 1 down to 0 over 0.25 s while the main screen
    /// goes from 0 up to 1. For example, at 0.2 s, a = b = 0.2 and c = 0.8. The timer must be reset
    /// first, and the caller keeps calling until true is returned.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool stanje = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        float a;
        float b;
        // Clamped at 0 so the overlay cannot reach negative color or alpha after the animation
        // ends.
        float aa = (float)1.0 - (float)1.0 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (aa < (float)0.0)
        {
            aa = (float)0.0;
        }
        a = aa;
        b = aa;


        float c;
        // Clamped at 1; once the fade is done the main-screen buttons are back at full color and
        // opacity.
        float cc = (float)1.0 * (timeOfAnimationPrikazZivotinja / (float)0.25);
        if (cc > (float)1.0)
        {
            cc = (float)1.0;
        }
        c = cc;

        // da li je animacija gotova
        if (timeOfAnimationPrikazZivotinja > (float)0.25)
        {
            stanje = true;
        }

        // postavi boju i alpha vrednost na elemente prikaza
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(a, a, a, b);


        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            zivotinjeAlbum[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
            zivotinjeAlbumSilueta[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(a, a, a, b);
        }

        {
            for (int k = 0; k < BROJ_ZIVOTINJA_PO_STRANICI; k++)
            {
                float rr = 0.3f;
                float gg = 0.3f;
                float bb = 0.3f;
                float alfa = b;
                ispisImenaZivotinja[k].color = new Color(rr, gg, bb, alfa);
            }
        }

        // neka se to sto treba u glavnom ekranu ponovo pojavi
        float opacity_za_razdvajanje_alpha = c;
        float color_za_razdvajanje_color = c;
        ZatamniStaTrebaUGlavnomEkranu(color_za_razdvajanje_color, opacity_za_razdvajanje_alpha);

        return stanje;
    }

    /// <summary>
    /// Opening sequence: reset to page 0, read which animals the player found, fill the name
    /// labels, then switch on the visible objects. The found flags must be filled before
    /// PostaviImenaZivotinja, because it blanks the names of animals not yet found.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        aktivnaStranicaZivotinje = 0; // na pocetku se uvek prikazuje prva stranica zivotinja

        // Reads the save file from disk each time the album is opened, so progress saved since the
        // last opening is picked up.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        // The page was just set to 0, so this branch always hides the previous arrow and the next
        // branch below always shows the next arrow. Pages run from 0 to 9.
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

        // Only indices in [page * BROJ_ZIVOTINJA_PO_STRANICI, (page + 1) *
        // BROJ_ZIVOTINJA_PO_STRANICI) are shown. Within that range, a found animal shows its
        // picture and an unfound one its silhouette. Every entry outside the page has both hidden.
        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            if (k >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && k < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[k])
                {
                    zivotinjeAlbum[k].SetActive(true);
                    zivotinjeAlbumSilueta[k].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[k].SetActive(false);
                    zivotinjeAlbumSilueta[k].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[k].SetActive(false);
                zivotinjeAlbumSilueta[k].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Hides every album object, including all entries of every page, so nothing from the album
    /// stays active on the map after it closes.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);

        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            zivotinjeAlbum[k].SetActive(false);
            zivotinjeAlbumSilueta[k].SetActive(false);
        }
    }

    /// <summary>
    /// Fills zivotinjaJeNadjena from the player's save text in the persistent data folder. The file
    /// name uses the 1-based player number, so index 0 reads Player1. File.ReadAllText throws if
    /// the file is missing. Indexing throws if the text is shorter than the offsets read below.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {

        docpath = Application.persistentDataPath;

        // otvori fajl za aktivnog igraca i postavi da li je pronadjena zivotinjica
        string processString = File.ReadAllText(docpath + "/Player" + (activePlayerIndex + 1) + ".text");

        // ovde se cita 60 vrednosti od 180 u animalView i broju pronadjenih traganja. 
        for (int k = 0; k < UKUPAN_BROJ_NIVOA; k += 2)
        {
            int index = k / 2;
            // ovde se cita vrednost iz fajla. jer je char tipa, treba oduzeti 48. 
            int vrednost = processString[202 + 3 * k] - 48;
            // The digits 0 to 3 set how many of the three flags are true, counted from the first
            // one. Any other character leaves those three flags as they were before.
            if (vrednost == 0)
            {
                // ako je 0, nijedna zivotinja nije nadjena
                zivotinjaJeNadjena[3 * index] = false;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (vrednost == 1)
            {
                // ako je 1, control zivotinja jeste nadjena
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = false;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (vrednost == 2)
            {
                // ako je 2, visual i control zivotinja su nadjene
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = false;
            }
            if (vrednost == 3)
            {
                // ako je 3, visual, drawn i control zivotinja su nadjene
                zivotinjaJeNadjena[3 * index] = true;
                zivotinjaJeNadjena[3 * index + 1] = true;
                zivotinjaJeNadjena[3 * index + 2] = true;
            }
        }
    }

    /// <summary>
    /// Works only on the current page. Flag and name index page * BROJ_ZIVOTINJA_PO_STRANICI + k
    /// maps to on-screen label k.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        // ovde se postavljaju imena zivotinja u grid

        for (int k = 0; k < BROJ_ZIVOTINJA_PO_STRANICI; k++)
        {
            // The horizontal scale comes from the name's length even when the label is blanked, so
            // a hidden name's slot keeps the same scale it would have once found.
            float x = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + k]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + k])
            {
                ispisImenaZivotinja[k].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + k];
                ispisImenaZivotinja[k].transform.localScale = new Vector3(x, (float)1.0, (float)1.0);
            }
            else
            {
                ispisImenaZivotinja[k].text = string.Empty;
                ispisImenaZivotinja[k].transform.localScale = new Vector3(x, (float)1.0, (float)1.0);
            }

        }
    }

    /// <summary>
    /// Estimates text width as the character count times PROSECNA_SIRINA_SLOVA and returns a
    /// horizontal scale factor. A name that fits gets a fixed 0.9. A longer one is shrunk to
    /// exactly fill SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE. For example, if the average width were 10 and
    /// the allowed width 100, a 20-letter name gives 200 and a scale of 0.5. An empty string gives
    /// width 0 and scale 0.9.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float sizeLetter = (float)1.0;
        float finalTextStringWidth = (float)0.0;
        foreach (char c in ime)
        {
            finalTextStringWidth += PROSECNA_SIRINA_SLOVA;
        }

        if (finalTextStringWidth > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            sizeLetter = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / finalTextStringWidth;
        }
        else
        {
            sizeLetter = (float)0.9;
        }

        return sizeLetter;
    }

    /// <summary>
    /// Steps back one page, but never below 0, then sets the arrows for the new page, relabels and
    /// reshows entries. Pressing it on page 0 keeps the page and only redraws.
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

        // Checked as well because leaving page 9 must show the next arrow again.
        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Names must be set before the entries change, but both read the page number that was just
        // updated.
        PostaviImenaZivotinja();
        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            if (k >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && k < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[k])
                {
                    zivotinjeAlbum[k].SetActive(true);
                    zivotinjeAlbumSilueta[k].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[k].SetActive(false);
                    zivotinjeAlbumSilueta[k].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[k].SetActive(false);
                zivotinjeAlbumSilueta[k].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Steps forward one page, capped at 9, with the same arrow, label and entry refresh as the
    /// previous-page handler. On page 9 the call changes nothing except redrawing.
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

        // After any forward step the page is at least 1, so this branch shows the previous arrow.
        // Page 0 is reached only when the call happens on page 0 itself.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        PostaviImenaZivotinja();
        for (int k = 0; k < UKUPAN_BROJ_SVIH_ZIVOTINJA; k++)
        {
            if (k >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && k < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[k])
                {
                    zivotinjeAlbum[k].SetActive(true);
                    zivotinjeAlbumSilueta[k].SetActive(false);
                }
                else
                {
                    zivotinjeAlbum[k].SetActive(false);
                    zivotinjeAlbumSilueta[k].SetActive(true);
                }
            }
            else
            {
                zivotinjeAlbum[k].SetActive(false);
                zivotinjeAlbumSilueta[k].SetActive(false);
            }
        }
    }

    // postavlja boju i alpha vrednost na elemente glavnog ekrana
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float kolor_za_paljenje_odnosno_gasenje = color;
        float alpha_za_paljenje_odnosno_gasenje = alpha;

        // Writing material.color on a Renderer affects that renderer's own material instance, so
        // only these objects are tinted.
        zoomIn.GetComponent<Renderer>().material.color = new Color(kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, alpha_za_paljenje_odnosno_gasenje);

        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, alpha_za_paljenje_odnosno_gasenje);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, kolor_za_paljenje_odnosno_gasenje, alpha_za_paljenje_odnosno_gasenje);

    }

    // metode za ispis brodova
    // napisane su po istom obrascu kao one za zivotinje

    public void UzmiPozicijeBrodova()
    {
        // Fills five blocks of 12 screen positions, one block per ship page. Index = slot + page *
        // 12. Each block has two 2-column, 3-row grids: a left one at x = -650 and -250 and a
        // right one at x = 240 and 640. Rows sit at y = 330, 30 and -270, 300 units apart. For
        // example, index 19 is page 1, slot 7, at (640, 330).
        for (int k = 0; k < 5; k++)
        {
            // prva grupa brodova
            pozicijaBrodaX[0 + k * 12] = -650;
            pozicijaBrodaY[0 + k * 12] = 330;

            pozicijaBrodaX[1 + k * 12] = -250;
            pozicijaBrodaY[1 + k * 12] = 330;

            pozicijaBrodaX[2 + k * 12] = -650;
            pozicijaBrodaY[2 + k * 12] = 30;

            pozicijaBrodaX[3 + k * 12] = -250;
            pozicijaBrodaY[3 + k * 12] = 30;

            pozicijaBrodaX[4 + k * 12] = -650;
            pozicijaBrodaY[4 + k * 12] = -270;

            pozicijaBrodaX[5 + k * 12] = -250;
            pozicijaBrodaY[5 + k * 12] = -270;

            // druga grupa brodova
            pozicijaBrodaX[6 + k * 12] = 240;
            pozicijaBrodaY[6 + k * 12] = 330;

            pozicijaBrodaX[7 + k * 12] = 640;
            pozicijaBrodaY[7 + k * 12] = 330;

            pozicijaBrodaX[8 + k * 12] = 240;
            pozicijaBrodaY[8 + k * 12] = 30;

            pozicijaBrodaX[9 + k * 12] = 640;
            pozicijaBrodaY[9 + k * 12] = 30;

            pozicijaBrodaX[10 + k * 12] = 240;
            pozicijaBrodaY[10 + k * 12] = -270;

            pozicijaBrodaX[11 + k * 12] = 640;
            pozicijaBrodaY[11 + k * 12] = -270;
        }

    }

    /// <summary>
    /// Display names for ship entries, in the same index order as the positions above. Every 12
    /// consecutive entries form one page.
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
        imenaBrodova[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Rhodes (Greece)";
        imenaBrodova[16] = "Milos (Greece)";
        imenaBrodova[17] = "Lipari (Italy)";
        imenaBrodova[BROJ_ZIVOTINJA_PO_STRANICI] = "Lefkada (Greece)";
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

    // metode za prikaz svih nadjenih brodova za album brodova
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // False means the object is none of the ship album buttons.
        bool over = false;
        if (brodoviStrelicaPrevious == xxx) // strelica za prethodnu stranicu sa brodovima
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }
        if (brodoviStrelicaNext == xxx) // strelica za sledecu stranicu sa brodovima
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }
        if (brodoviBack == xxx) // strelica za back na mapu
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            over = true;
        }

        return over;
    }


    /// <summary>
    /// Resets all three ship buttons to their normal sprite.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    // vraca indeks pritisnutog dugmeta
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        // The codes match the animal album: -10 for no button, 1 for previous, 2 for next and 3
        // for back. The same handler can therefore switch on either album's result.
        int indeksDugmeta = -10;

        if (brodoviStrelicaPrevious == xxx) // strelica na levo za prethodnu stranicu sa brodovima
        {
            indeksDugmeta = 1;
        }

        if (brodoviStrelicaNext == xxx) // strelica na desno za sledecu stranicu sa brodovima
        {
            indeksDugmeta = 2;

        }
        if (brodoviBack == xxx) // strelica za back na mapu
        {
            indeksDugmeta = 3;
        }

        return indeksDugmeta;
    }

    /// <summary>
    /// Resets the ship fade timer, which is kept apart from the animal one. Call it before each
    /// ship fade so the 0.25 s ramp restarts from zero.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0f;
    }

    /// <summary>
    /// Sets every ship album element to fully transparent before the ship fade-in.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {

        // stavi alpha vrednost na sve elemente prikaza na nulu
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // The loop bound is a literal 60, matching the 5 pages of 12 positions filled in
        // UzmiPozicijeBrodova. It does not use the animal count constant.
        for (int k = 0; k < 60; k++) // ovde je razlika sto ovo ide do 60
        {
            brodoviAlbum[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[k].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        }

        // Re-collects the Image components under the ship name panel into the shared images field,
        // which the animal routines also use.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(0f, 0f, 0f, 0f);
        }

        {
            // Twelve labels, one per ship slot on a page. They keep a 0.3 gray with alpha set to
            // 0.
            for (int k = 0; k < 12; k++) // ovde je razlika sto ovo ide do 12
            {
                float rr = 0.3f;
                float gg = 0.3f;
                float bb = 0.3f;
                float aa = 0f;
                ispisImenaBrodova[k].color = new Color(rr, gg, bb, aa);
            }
        }


    }

    /// <summary>
    /// Per-frame ship fade-in, same ramp as the animal one. For example, at 0.05 s the album is at
    /// 0.2 and the main-screen buttons at 0.8. It returns true on the first frame after the timer
    /// passes 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool stanje = false;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float a;
        float b;
        // Clamped to 1 so the album stops at full opacity once the quarter second has passed.
        float aa = (float)1.0 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (aa > (float)1.0)
        {
            aa = (float)1.0;
        }
        a = aa;
        b = aa;


        float c;
        // Complementary value, clamped to 0, that darkens the main-screen buttons.
        float cc = (float)1.0 - (float)1.0 * (timeOfAnimationPrikazBrodova / (float)0.25);
        if (cc < (float)0.0)
        {
            cc = (float)0.0;
        }
        c = cc;

        // da li je animacija gotova
        if (timeOfAnimationPrikazBrodova > (float)0.25)
        {
            stanje = true;
        }


        // postavi boju i alpha vrednost na elemente prikaza
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(a, a, a, b);

        // Fades every ship entry, not just the current page, so hidden entries come back at the
        // right opacity when a page change shows them.
        for (int k = 0; k < 60; k++) // ovde je razlika sto ovo ide do 60
        {
            brodoviAlbum[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
            brodoviAlbumSilueta[k].GetComponent<Renderer>().material.color = new Color(a, a, a, b);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            image.color = new Color(a, a, a, b);
        }

        {
            // Labels fade in alpha only and stay dark gray.
            for (int k = 0; k < 12; k++) // ovde je razlika sto ovo ide do 12
            {
                float rr = 0.3f;
                float gg = 0.3f;
                float bb = 0.3f;
                float alfa = b;
                ispisImenaBrodova[k].color = new Color(rr, gg, bb, alfa);
            }
        }

        // neka se to sto treba u glavnom ekranu ugasi
        float opacity_za_razdvajanje_alpha = c;
        float color_za_razdvajanje_color = c;
        // Uses the same main-screen helper as the animal album, so both albums darken the same
        // three buttons.
        ZatamniStaTrebaUGlavnomEkranu(color_za_razdvajanje_color, opacity_za_razdvajanje_alpha);

        return stanje;
    }

}
