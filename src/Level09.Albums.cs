/*
 * Runs two paged album overlays, one for animals and one for ships: hover highlighting of the
 * three navigation buttons, mapping a clicked object to a button code, fade-in and fade-out
 * animation, and fixed ship layout and name tables. The animal album first reads the player's
 * found flags from a save file under Application.persistentDataPath. The active page index then
 * decides which album pictures, silhouettes and names are enabled. A fade is driven by resetting a
 * per-album timer, darkening every element to transparent black, then calling the fade step once
 * per frame until it returns true. Each fade step also moves the main-screen buttons in the
 * opposite direction through ZatamniStaTrebaUGlavnomEkranu.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Level09 : MonoBehaviour {
    //------------------------------------------------------------------------------------
    // album prikaz
    //------------------------------------------------------------------------------------

    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Highlights the hovered button and resets the other two. Index 1 of each mustra array
        // holds the highlighted sprite and index 0 the normal one. Returns true only when xxx is
        // one of the three buttons. When nothing matches, no sprite is touched, so resetting them
        // is left to PrikazZivotinjaMouseNotOver.
        bool vratiJe = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        return (vratiJe);
    }//PrikazZivotinjaMouseOver

    /// <summary>
    /// Puts all three buttons back to their index-0 sprite, the same state the matching branches of
    /// PrikazZivotinjaMouseOver give to the buttons that are not hovered.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }//PrikazZivotinjaMouseNotOver

    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // -10 means "not an album button". Otherwise the result is 1 for previous, 2 for next and
        // 3 for back. Because the checks are independent ifs, a later match would overwrite an
        // earlier one if two fields held the same object.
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

        return (vratiMi);
    }//PrikazZivotinjaPritisnutoDugme

    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // Must be called before a run of fade-in or fade-out steps. Both steps add to this same
        // timer and finish once it passes 0.25 s.
        timeOfAnimationPrikazZivotinja = 0.0f;
    }//MapaSetTimeOfAnimationPrikazZivotinjaToZero

    public void MapaZatamniPrikazZivotinja()
    {
        // Sets every album element to transparent black, which is the frame-zero state that
        // PrikazZivotinjaAnimirajFadeInElemenata then raises to opaque white.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // Covers every animal, not only the current page. Inactive objects get their colour too,
        // so they are already dark if a later page switch enables them.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The shared images field is refilled on each call, so it always reflects the current
        // children of the name panel.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Name texts keep a fixed 0.3 grey. Only their alpha follows the fade, so here they are
        // grey but invisible.
        for (int i=0; i< BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float vr0 = 0.3f;
            float vr1 = 0.3f;
            float vr2 = 0.3f;
            float al  = 0.0f;
            ispisImenaZivotinja[i].color = new Color(vr0, vr1, vr2, al);
        }
    }//MapaZatamniPrikazZivotinja

    /// <summary>
    /// One frame of the fade-in. It returns true once the shared timer has passed 0.25 s, so the
    /// caller keeps calling it each frame until then.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool vratiMi = false;

        float alpha;
        float color;

        // Time.deltaTime makes the fade last 0.25 s of real time whatever the frame rate.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // alpha rises linearly from 0 to 1 over 0.25 s and is clamped at 1. For example, at t =
        // 0.1 it is 0.4.
        alpha = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        // color is the mirror value, falling from 1 to 0 and clamped at 0. At t = 0.1 it is 0.6.
        color = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color < 0.0f)
        {
            color = 0.0f;
        }

        float alphaZaOstalo = alpha;

        // The test is strictly greater, so the frame where alpha first reaches exactly 1 can still
        // report false. The next call then returns true.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiMi = true;
        }

        // alpha is used for both the grey level and the transparency, so elements go from
        // transparent black to opaque white together.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float vr0 = 0.3f;
            float vr1 = 0.3f;
            float vr2 = 0.3f;
            float al  = alphaZaOstalo;
            ispisImenaZivotinja[i].color = new Color(vr0, vr1, vr2, al);
        }

        // Passes the falling value as both grey level and alpha, so the main-screen buttons fade
        // out while the album fades in.
        ZatamniStaTrebaUGlavnomEkranu(color, color);

        return (vratiMi);
    }//PrikazZivotinjaAnimirajFadeInElemenata

    /// <summary>
    /// Mirror of the fade-in, using the same timer, which must be reset first. Album alpha falls
    /// from 1 to 0 while the main-screen buttons return to opaque white. Returns true once 0.25 s
    /// have passed.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool vratiMi = false;

        float alpha;
        float color;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // At t = 0.1, alpha is 0.6 and color is 0.4. By t = 0.25 they are clamped to 0 and 1.
        alpha = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alpha < 0.0f)
        {
            alpha = 0.0f;
        }

        color = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color > 1.0f)
        {
            color = 1.0f;
        }

        float alphaZaOstalo = alpha;

        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            vratiMi = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float vr0 = 0.3f;
            float vr1 = 0.3f;
            float vr2 = 0.3f;
            float al  = alphaZaOstalo;
            ispisImenaZivotinja[i].color = new Color(vr0, vr1, vr2, al);
        }

        // Here the rising value restores the main-screen buttons as the album disappears.
        ZatamniStaTrebaUGlavnomEkranu(color, color);

        return (vratiMi);
    }//PrikazZivotinjaAnimirajFadeOutElemenata

    /// <summary>
    /// Opens the animal album on its first page. The found flags must be loaded before
    /// PostaviImenaZivotinja, because the names are blanked or shown from those flags.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // Always starting at page 0 means the previous arrow below ends up hidden and the next
        // arrow shown.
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
        // Pages run from 0 to 9, so the next arrow is hidden only on page 9. The same bound is
        // used in PrikazZivotinjaNext and PrikazZivotinjaPrevious.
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

        // Only items on the active page are enabled. A found item shows its picture, otherwise its
        // silhouette. Items on every other page have both disabled.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Page p covers indices p*BROJ_ZIVOTINJA_PO_STRANICI up to, but not including,
            // (p+1)*BROJ_ZIVOTINJA_PO_STRANICI. For instance, page 2 starts at twice the per-page
            // count.
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje+1) * BROJ_ZIVOTINJA_PO_STRANICI)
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
    }//MapaAktivirajPrikazZivotinja

    /// <summary>
    /// Hides the whole animal overlay, including items on every page, regardless of which page was
    /// active.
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
    }//MapaDeaktivirajPrikazZivotinja

    /// <summary>
    /// Fills zivotinjaJeNadjena from the save file of the given player. Indices are zero-based, so
    /// player 0 reads Player1.text. File.ReadAllText throws if that file is missing, and the
    /// character indexing below throws if the text is too short.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // Overwrites the shared docpath field with the persistent data folder on each call.
        docpath = Application.persistentDataPath;
        string fileContent = File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex+1) + ".text");

        // Steps i by 2, so each pass handles one group of three animals, with j = i/2. For i = 0,
        // 2, 4 the groups are j = 0, 1, 2, covering animals 0-2, 3-5 and 6-8.
        for (int i=0; i<UKUPAN_BROJ_NIVOA; i+=2)
        {
            int j = i / 2;
            // Reads one digit character and subtracts 48, the code of '0', to get its numeric
            // value. For i = 4 it reads position 214, so a '2' there gives 2.
            int KojaJePrvaSledecaZivotinjaNadjena = (fileContent[202 + 3 * i] - 48);

            // A value k from 0 to 3 marks the first k animals of the group as found and the rest
            // as not found. With k = 2 and j = 2, entries 6 and 7 become true and 8 false. Any
            // other value leaves the group's flags unchanged.
            if (KojaJePrvaSledecaZivotinjaNadjena == 0)
            {
                zivotinjaJeNadjena[3 * j + 0] = false;
                zivotinjaJeNadjena[3 * j + 1] = false;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            if (KojaJePrvaSledecaZivotinjaNadjena == 1)
            {
                zivotinjaJeNadjena[3 * j + 0] = true;
                zivotinjaJeNadjena[3 * j + 1] = false;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            if (KojaJePrvaSledecaZivotinjaNadjena == 2)
            {
                zivotinjaJeNadjena[3 * j + 0] = true;
                zivotinjaJeNadjena[3 * j + 1] = true;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            if (KojaJePrvaSledecaZivotinjaNadjena == 3)
            {
                zivotinjaJeNadjena[3 * j + 0] = true;
                zivotinjaJeNadjena[3 * j + 1] = true;
                zivotinjaJeNadjena[3 * j + 2] = true;
            }
        }
    }//PostaviKojeSuZivotinjeNadjene

    /// <summary>
    /// Fills the per-page name slots for the active page. Slot j shows animal
    /// page*BROJ_ZIVOTINJA_PO_STRANICI + j. The aktivnaStranicaZivotinje and zivotinjaJeNadjena
    /// fields must already be set.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int j=0; j<BROJ_ZIVOTINJA_PO_STRANICI; j++)
        {
            // The width factor is computed from the real name even when the slot stays blank, so
            // the slot's scale is set on every path.
            float szaSlovo = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j]);

            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j] == true)
            {
                ispisImenaZivotinja[j].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + j];
                ispisImenaZivotinja[j].transform.localScale = new Vector3(szaSlovo, 1.0f, 1.0f);
            }
            else
            {
                // Unfound animals get an empty label, so only their silhouette hints at them.
                ispisImenaZivotinja[j].text = "";
                ispisImenaZivotinja[j].transform.localScale = new Vector3(szaSlovo, 1.0f, 1.0f);
            }
        }
    }//PostaviImenaZivotinja

    /// <summary>
    /// Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns the
    /// horizontal scale to use. The scale shrinks the text to fit SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE
    /// when it is too wide, and is 0.9 otherwise.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float vratiMi = 1.0f;
        float ukSirina = 0.0f;

        // Every character counts the same average width, so only the length of ime matters.
        foreach (char slovo in ime)
        {
            ukSirina += PROSECNA_SIRINA_SLOVA;
        }

        if (ukSirina > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            // The ratio scales the name down to exactly the available width. A name estimated at
            // twice the limit gets 0.5.
            vratiMi = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukSirina;
        }
        else
        {
            // Names within the limit are drawn at a fixed 0.9 scale rather than 1.0.
            vratiMi = 0.9f;
        }

        return (vratiMi);
    }//VratiSirinuSlovaZivotinja

    /// <summary>
    /// Moves one page back without going below page 0. It then resets both arrows, the names and
    /// the item visibility for the new page.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // Arrow visibility is recomputed from the new page rather than toggled, so it stays right
        // even when the page did not change.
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

        // Names must be refreshed after the page index changes, since PostaviImenaZivotinja reads
        // aktivnaStranicaZivotinje.
        PostaviImenaZivotinja();
        // Same page-window visibility rule as in MapaAktivirajPrikazZivotinja, applied to the new
        // page.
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
    }//PrikazZivotinjaPrevious

    /// <summary>
    /// Moves one page forward, capped at page 9. It then refreshes the arrows, names and visible
    /// items exactly as PrikazZivotinjaPrevious does.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        // At page 9 the index stays put, and the next arrow is hidden just below.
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
    }//PrikazZivotinjaNext

    /// <summary>
    /// Tints the three main-screen buttons. The fade steps pass the same value as both grey level
    /// and alpha, so at 0 the buttons are transparent black and at 1 opaque white.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float boja = color;
        float fade = alpha;
        zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fade);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fade);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fade);
    }//ZatamniStaTrebaUGlavnomEkranu

    //------------------------------------------------------------------------------------
    // brodovi
    //------------------------------------------------------------------------------------

    public void UzmiPozicijeBrodova()
    {
        // Fills 60 ship positions as five identical blocks of 12 slots, one block per page. Slots
        // 0-5 form a left 2x3 grid (x -650 and -250) and slots 6-11 a right grid (x 240 and 640).
        // Each grid has rows at y 330, 30 and -270. For example, index 19 = 7 + 12 lands at (640,
        // 330).
        for (int i = 0; i < 5; i++)
        {
            pozicijaBrodaX[i * 12]      =       -650;
            pozicijaBrodaY[i * 12]      =        330;
            pozicijaBrodaX[1 + i * 12]  =       -250;
            pozicijaBrodaY[1 + i * 12]  =        330;
            pozicijaBrodaX[2 + i * 12]  =       -650;
            pozicijaBrodaY[2 + i * 12]  =         30;
            pozicijaBrodaX[3 + i * 12]  =       -250;
            pozicijaBrodaY[3 + i * 12]  =         30;
            pozicijaBrodaX[4 + i * 12]  =       -650;
            pozicijaBrodaY[4 + i * 12]  =       -270;
            pozicijaBrodaX[5 + i * 12]  =       -250;
            pozicijaBrodaY[5 + i * 12]  =       -270;
            pozicijaBrodaX[6 + i * 12]  =       240;
            pozicijaBrodaY[6 + i * 12]  =        330;
            pozicijaBrodaX[7 + i * 12]  =       640;
            pozicijaBrodaY[7 + i * 12]  =        330;
            pozicijaBrodaX[8 + i * 12]  =       240;
            pozicijaBrodaY[8 + i * 12]  =         30;
            pozicijaBrodaX[9 + i * 12]  =       640;
            pozicijaBrodaY[9 + i * 12]  =         30;
            pozicijaBrodaX[10 + i * 12] =       240;
            pozicijaBrodaY[10 + i * 12] =       -270;
            pozicijaBrodaX[11 + i * 12] =       640;
            pozicijaBrodaY[11 + i * 12] =       -270;
        }
    }//UzmiPozicijeBrodova

    public void UzmiImenaBrodova()
    {
        // Sixty names, indexed the same way as the 60 entries of pozicijaBrodaX and
        // pozicijaBrodaY. The name at index n belongs to the ship at slot n mod 12 of page n / 12.
        imenaBrodova[0]                         = "Santorini (Greece)";
        imenaBrodova[1]                         = "Ibiza (Spain)";
        imenaBrodova[2]                         = "Mallorca (Spain)";
        imenaBrodova[3]                         = "Mykonos (Greece)";
        imenaBrodova[4]                         = "Corfu (Greece)";
        imenaBrodova[5]                         = "Gran Canaria (Spain)";
        imenaBrodova[6]                         = "Menorca (Spain)";
        imenaBrodova[7]                         = "Capri (Italy)";
        imenaBrodova[8]                         = "Formentera (Spain)";
        imenaBrodova[9]                         = "Gozo (Malta)";
        imenaBrodova[10]                        = "Zakynthos (Greece)";
        imenaBrodova[11]                        = "Elba (Italy)";
        imenaBrodova[12]                        = "Hvar (Croatia)";
        imenaBrodova[13]                        = "Naxos (Greece)";
        imenaBrodova[14]                        = "Paros (Greece)"; 
        imenaBrodova[15]                        = "Rhodes (Greece)";
        imenaBrodova[16]                        = "Milos (Greece)";
        imenaBrodova[17]                        = "Lipari (Italy)";
        imenaBrodova[18]                        = "Lefkada (Greece)";
        imenaBrodova[19]                        = "Kos (Greece)";
        imenaBrodova[20]                        = "Vis (Croatia)";
        imenaBrodova[21]                        = "Malta (Malta)";
        imenaBrodova[22]                        = "Ischia (Italy)";
        imenaBrodova[23]                        = "Brac (Croatia)";
        imenaBrodova[24]                        = "Samos (Greece)";
        imenaBrodova[25]                        = "Skiathos (Greece)";
        imenaBrodova[26]                        = "Crete (Greece)";
        imenaBrodova[27]                        = "Ithaca (Greece)";
        imenaBrodova[28]                        = "Korcula (Croatia)";
        imenaBrodova[29]                        = "Chios (Greece)";
        imenaBrodova[30]                        = "Amorgos (Greece)";
        imenaBrodova[31]                        = "La Palma (Spain)";
        imenaBrodova[32]                        = "Andros (Greece)";
        imenaBrodova[33]                        = "Thassos (Greece)";
        imenaBrodova[34]                        = "Corsica (France)";
        imenaBrodova[35]                        = "Alonissos (Greece)";
        imenaBrodova[36]                        = "Hierro (Spain)";
        imenaBrodova[37]                        = "Losinj (Croatia)";
        imenaBrodova[38]                        = "Santa Cruz de Tenerife (Spain)";
        imenaBrodova[39]                        = "Skopelos (Greece)";
        imenaBrodova[40]                        = "Sicily (Italy)";
        imenaBrodova[41]                        = "Gomera (Spain)";
        imenaBrodova[42]                        = "Cephalonia (Greece)";
        imenaBrodova[43]                        = "Pag (Croatia)";
        imenaBrodova[44]                        = "Lesvos (Greece)";
        imenaBrodova[45]                        = "Kea (Greece)";
        imenaBrodova[46]                        = "Sardinia (Italy)";
        imenaBrodova[47]                        = "Lanzarote (Spain)";
        imenaBrodova[48]                        = "Limnos (Greece)";
        imenaBrodova[49]                        = "Krk (Croatia)";
        imenaBrodova[50]                        = "Iraklia (Greece)";
        imenaBrodova[51]                        = "Leros (Greece)";
        imenaBrodova[52]                        = "Fuerteventura (Spain)";
        imenaBrodova[53]                        = "Ios (Greece)";
        imenaBrodova[54]                        = "Rab (Croatia)";
        imenaBrodova[55]                        = "Skyros (Greece)";
        imenaBrodova[56]                        = "Cres (Croatia)";
        imenaBrodova[57]                        = "Serifos (Greece)";
        imenaBrodova[58]                        = "Kythira (Greece)";
        imenaBrodova[59]                        = "Tinos (Greece)";
    }//UzmiImenaBrodova

    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Ship counterpart of PrikazZivotinjaMouseOver. Index 1 of each mustra array is the
        // highlighted sprite. The result is true only when xxx is a ship-album button, and
        // non-matching input changes no sprite.
        bool vratiJe = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            vratiJe = true;
        }

        return (vratiJe);
    }//PrikazBrodovaMouseOver

    public void PrikazBrodovaMouseNotOver()
    {
        // Resets all three ship-album buttons to their index-0 sprite.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }//PrikazBrodovaMouseNotOver

    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        // Same coding as for the animal album: 1 previous, 2 next, 3 back, -10 for anything else.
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

        return (vratiMi);
    }//PrikazBrodovaPritisnutoDugme

    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // Resets the timer that PrikazBrodovaAnimirajFadeInElemenata accumulates. It must come
        // before a new fade.
        timeOfAnimationPrikazBrodova = 0.0f;
    }//MapaSetTimeOfAnimationPrikazBrodovaToZero

    public void MapaZatamniPrikazBrodova()
    {
        // Transparent black start state for the ship fade-in.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // 60 ships and 12 name slots are written as literals here, matching the sizes filled in
        // UzmiPozicijeBrodova and UzmiImenaBrodova.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Ship name texts use the same fixed 0.3 grey as the animal names, with only alpha at 0.
        for (int i = 0; i < 12; i++)
        {
            float vr0 = 0.3f;
            float vr1 = 0.3f;
            float vr2 = 0.3f;
            float al = 0.0f;
            ispisImenaBrodova[i].color = new Color(vr0, vr1, vr2, al);
        }
    }//MapaZatamniPrikazBrodova

    /// <summary>
    /// One frame of the ship album fade-in, with the same 0.25 s timing and clamping as the animal
    /// version. It returns true once timeOfAnimationPrikazBrodova has passed 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool vratiMi = false;

        float alpha;
        float color;

        timeOfAnimationPrikazBrodova += Time.deltaTime;

        // At t = 0.05, alpha is 0.2 and color is 0.8. At t = 0.3, alpha is clamped to 1 and color
        // to 0.
        alpha = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (alpha > 1.0f)
        {
            alpha = 1.0f;
        }

        color = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color < 0.0f)
        {
            color = 0.0f;
        }

        float alphaZaOstalo = alpha;

        // Finishing is decided on the timer, not on alpha, so the caller stops on the first frame
        // after 0.25 s.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            vratiMi = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);

        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        // Refills the shared images field from the ship name panel, replacing whatever the animal
        // methods last stored there.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(alpha, alpha, alpha, alphaZaOstalo);
        }

        for (int i = 0; i < 12; i++)
        {
            float vr0 = 0.3f;
            float vr1 = 0.3f;
            float vr2 = 0.3f;
            float al = alphaZaOstalo;
            ispisImenaBrodova[i].color = new Color(vr0, vr1, vr2, al);
        }

        // Fades the main-screen buttons out while the ship album fades in, matching the animal
        // fade-in.
        ZatamniStaTrebaUGlavnomEkranu(color, color);

        return (vratiMi);
    }//PrikazBrodovaAnimirajFadeInElemenata
}//Level09
