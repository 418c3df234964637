/*
 * Runs two paged album overlays on the map: the zivotinje album and the brodovi album. For the
 * animals, MapaAktivirajPrikazZivotinja reads per-player found flags from a save file into
 * zivotinjaJeNadjena, then PostaviImenaZivotinja and the page loop show a full picture, a
 * silhouette or nothing for each entry. Each album's previous/next/back buttons swap hover sprites
 * and map a clicked object to a code 1–3. The fade methods are called once per frame and advance a
 * per-album timer. Each one also fades the main screen's zoom and back buttons the opposite way
 * through ZatamniStaTrebaUGlavnomEkranu.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class Level10 : MonoBehaviour
{
    /// <summary>
    /// Highlights the hovered button with its second sprite ([1]) and resets the other two to their
    /// first sprite ([0]), so only one button looks highlighted at a time. Returns true only when
    /// xxx is one of the three buttons. For any other object, no sprite changes and the result is
    /// false, so the caller can use PrikazZivotinjaMouseNotOver to clear the highlight.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool uspesnoOdradjeno = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        return uspesnoOdradjeno;
    }

    /// <summary>
    /// Puts all three buttons back to their first sprite ([0]), undoing any highlight left by
    /// PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Maps the clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10
    /// for any other object. The checks are independent ifs, so if the same object were assigned to
    /// two buttons, the later check would win.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int indexPritisnutogDugmeta = -10; // nedozvoljena vrednost

        if (zivotinjeStrelicaPrevious == xxx)
        {
            indexPritisnutogDugmeta = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            indexPritisnutogDugmeta = 2;
        }

        if (zivotinjeBack == xxx)
        {
            indexPritisnutogDugmeta = 3;
        }

        return indexPritisnutogDugmeta;
    }

    /// <summary>
    /// Must be called before a fade-in or fade-out run. Both fade methods only add to this timer
    /// and never reset it, and they share it.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Sets every element of the animal album to fully transparent black. This matches the
    /// fade-in's starting point at time 0, where both colour and alpha are 0.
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

        // The child Images are looked up again on each call and stored in the shared images field,
        // which the brodovi methods also overwrite.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image tempImages in images)
        {
            tempImages.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // Name texts keep a fixed 0.3 grey and only their alpha changes. The other elements fade
        // from black as well as from transparent.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float tempRed = 30.0f / 100.0f;
            float tempGreen = 30.0f / 100.0f;
            float tempBlue = 30.0f / 100.0f;
            float tempAlpha = 0.0f;
            ispisImenaZivotinja[i].color = new Color(tempRed, tempGreen, tempBlue, tempAlpha);
        }
    }

    /// <summary>
    /// One frame of the animal album fade-in. It returns true once the accumulated time passes 0.25
    /// seconds, so the caller repeats the call each frame until it gets true.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool uspesnoOdradjeno = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Fade progress grows linearly over 0.25 s and is capped at 1. Example: after 0.1 s the
        // value is 0.4, so the album is drawn at 40% grey and 40% alpha.
        float tempZatamni = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempZatamni > 1.0f)
        {
            tempZatamni = 1.0f;
        }

        float tempAlpha, tempColor;
        tempAlpha = tempZatamni;
        // This is the complement for the main-screen buttons, floored at 0. At 0.1 s it is 0.6,
        // and it reaches 0 when the album is fully shown.
        tempColor = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempColor < 0.0f)
        {
            tempColor = 0.0f;
        }
        // The check uses the unclamped timer, so on the returning frame both values above are
        // already clamped to their end values, 1 and 0.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            uspesnoOdradjeno = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image tempImages in images)
        {
            tempImages.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        // Name texts fade in alpha only, staying 0.3 grey while the rest brightens from black.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float tempRed = 30.0f / 100.0f;
            float tempGreen = 30.0f / 100.0f;
            float tempBlue = 30.0f / 100.0f;
            float tempAlpha2 = tempAlpha;
            ispisImenaZivotinja[i].color = new Color(tempRed, tempGreen, tempBlue, tempAlpha2);
        }

        // The same value goes in as both colour and alpha, so the main-screen buttons darken and
        // turn transparent together.
        ZatamniStaTrebaUGlavnomEkranu(tempColor, tempColor);

        return uspesnoOdradjeno;
    }

    /// <summary>
    /// Mirror of the fade-in: album elements go from 1 to 0 over 0.25 s while the main-screen
    /// buttons go from 0 to 1. It reuses the same timer, so that timer must be reset to zero before
    /// the first call.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool uspesnoOdradjeno = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;
        // Example: at 0.05 s the album value is 0.8 and the main-screen value is 0.2. At 0.3 s
        // they are clamped to 0 and 1.
        float tempZatamni = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempZatamni < 0.0f)
        {
            tempZatamni = 0.0f;
        }

        float tempAlpha, tempColor;
        tempAlpha = tempZatamni;
        tempColor = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (tempColor > 1.0f)
        {
            tempColor = 1.0f;
        }
        // True once more than 0.25 s have accumulated. The caller keeps calling until then.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            uspesnoOdradjeno = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image tempImages in images)
        {
            tempImages.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float tempRed = 30.0f / 100.0f;
            float tempGreen = 30.0f / 100.0f;
            float tempBlue = 30.0f / 100.0f;
            float tempAlpha2 = tempAlpha;
            ispisImenaZivotinja[i].color = new Color(tempRed, tempGreen, tempBlue, tempAlpha2);
        }

        // Restores the main-screen buttons in step with the album fading out.
        ZatamniStaTrebaUGlavnomEkranu(tempColor, tempColor);

        return uspesnoOdradjeno;
    }

    /// <summary>
    /// Opens the animal album on its first page. The page is reset first, because both the found
    /// flags and the names read it. PostaviImenaZivotinja depends on the flags that
    /// PostaviKojeSuZivotinjeNadjene fills, so the two calls must stay in this order.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // u ovoj igrici postoji samo opcija 10 stranica po 18 zivotinja, jer je u mnogim nivoima iskoriscen gotovo svaki pixel slike

        aktivnaStranicaZivotinje = 0;

        // Reloads the flags from the player's file on every opening. Paging afterwards reuses
        // these flags without reading the file again.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        // The page was just set to 0, so this branch hides the previous arrow. The next arrow is
        // shown because 0 is below the last page index, 9.
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        if (aktivnaStranicaZivotinje < 10 - 1)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        zivotinjeBack.SetActive(true);
        slikaZaIspisImenaZivotinja.SetActive(true);

        // Only entries in the half-open range [page × per-page, (page + 1) × per-page) are
        // visible. Example with 18 per page: page 2 shows indices 36 to 53. Found entries show the
        // picture, unfound ones the silhouette, and entries on other pages show neither.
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
    /// Hides the whole animal album, including every picture and every silhouette, regardless of
    /// page.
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
    /// Fills zivotinjaJeNadjena in groups of three from one digit per step in the player's save
    /// text. The digit tells how many of the three entries in that group are found.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        // The file name uses activePlayerIndex + 1, so index 0 reads Player1.text.
        // File.ReadAllText throws if the file is absent, and nothing here catches it.
        string temp = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");

        // i moves in steps of 2, and j = i / 2 numbers the groups. The character read is at 202 +
        // 3 × i, so i = 0, 2, 4 read offsets 202, 208, 214.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2)
        {
            int j = i / 2;  // 60 zivotinja
            // Subtracting 48, the code of '0', turns a digit character into its value. The text
            // must be long enough to reach each offset, or indexing throws.
            int tempIndex = System.Convert.ToInt32(temp[202 + 3 * i]) - 48;

            // 0 = boja 0; 1 = boja 1; 2 = boja 2; 
            if (tempIndex == 0)
            {
                zivotinjaJeNadjena[3 * j] = false;
                zivotinjaJeNadjena[3 * j + 1] = false;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            // Each digit d marks the first d entries of group j as found. Example: '2' at i = 4
            // gives j = 2, so entries 6 and 7 become true and 8 false. A value outside 0–3 matches
            // no branch and leaves that group unchanged.
            if (tempIndex == 1)
            {
                zivotinjaJeNadjena[3 * j] = true;
                zivotinjaJeNadjena[3 * j + 1] = false;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            if (tempIndex == 2)
            {
                zivotinjaJeNadjena[3 * j] = true;
                zivotinjaJeNadjena[3 * j + 1] = true;
                zivotinjaJeNadjena[3 * j + 2] = false;
            }
            if (tempIndex == 3)
            {
                zivotinjaJeNadjena[3 * j] = true;
                zivotinjaJeNadjena[3 * j + 1] = true;
                zivotinjaJeNadjena[3 * j + 2] = true;
            }
        }
    }

    /// <summary>
    /// Writes the names for the active page into the text slots, which are indexed 0 to per-page −
    /// 1. Global entry index = page × per-page + slot.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The horizontal scale is computed and applied even when the text is emptied. The
            // slot's scale therefore always follows the current entry's name length.
            float tempSirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(tempSirinaSlova, 1.0f, 1.0f);
            }
            else
            {
                // Unfound entries keep their slot but show no name.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(tempSirinaSlova, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Estimates the horizontal text scale that makes a name fit. Every character counts as
    /// PROSECNA_SIRINA_SLOVA, so the estimate depends only on the character count.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float vratiSirinuSlova = 1.0f;

        float tempZaUkupnaSlova = 0.0f;
        foreach (char item in ime)
        {
            // proportional font so some letters are much wider than the others
            tempZaUkupnaSlova = tempZaUkupnaSlova + PROSECNA_SIRINA_SLOVA;
        }

        // Only names whose estimated width exceeds the available width are squeezed, by the ratio
        // of the two. Example: with an average width of 10 and an available width of 150, a
        // 20-character name totals 200 and gets scale 0.75. An empty name totals 0 and takes the
        // 0.9 branch, so the division never sees zero.
        if (tempZaUkupnaSlova > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            vratiSirinuSlova = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / tempZaUkupnaSlova;
        }
        else
        {
            vratiSirinuSlova = 0.9f;  // moze biti i 1.0f, ali sam uzeo da se naglasi razlika u slovima i zivotinjama
        }

        return vratiSirinuSlova;
    }

    /// <summary>
    /// Moves back one page, but never below 0. It then sets both arrows for the new page, refreshes
    /// the names, and re-applies visibility from the flags already loaded.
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
        // The last page index is hard-coded as 10 − 1, matching the ten pages stated at
        // activation.
        if (aktivnaStranicaZivotinje == 10 - 1)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Names must be refreshed after the page changes, because PostaviImenaZivotinja reads
        // aktivnaStranicaZivotinje.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // aktivnaStranicaZivotinje = 0, i[0, 18] = [0, BROJ_ZIVOTINJA_PO_STRANICI]
            // aktivnaStranicaZivotinje = 1, i[18, 36], jer je to (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI
            // prelazi na drugu stranicu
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
    /// Moves forward one page, stopping at index 9. The arrows, names and visible entries are then
    /// updated the same way as in PrikazZivotinjaPrevious.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        if (aktivnaStranicaZivotinje < 10 - 1)
        {
            aktivnaStranicaZivotinje++;
        }
        // On the last page the next arrow hides, so the user cannot ask for page 10.
        if (aktivnaStranicaZivotinje == 10 - 1)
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
            // aktivnaStranicaZivotinje = 0, i[0, 18] = [0, BROJ_ZIVOTINJA_PO_STRANICI]
            // aktivnaStranicaZivotinje = 1, i[18, 36], jer je to (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI
            // prelazi na drugu stranicu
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
    /// Tints the main screen's zoom, hidden-location zoom and back-to-menu buttons with a single
    /// grey level and alpha. The fade methods pass the complement of the album's progress here, so
    /// these buttons fade out while an album fades in.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        float tempColor = color;
        float tempAlpha = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(tempColor, tempColor, tempColor, tempAlpha);
    }

    /// <summary>
    /// Fills screen positions for 60 ship slots, in 5 pages of 12. Every page uses the same 12
    /// positions, and global index = page × 12 + slot.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        for (int i = 0; i < 60 / 12; i++) // 5 stranica po 12 brodova
        {
            // Slots 0–5 form a left block and slots 6–11 a right block. Each block has 2 columns
            // and 3 rows at y 330, 30 and −270. Example: index 19 is slot 7 on page 1, at (640,
            // 330).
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
    /// Fills the ship album's 60 display names, 12 per sheet. Each name uses the same global index
    /// as its position in pozicijaBrodaX and pozicijaBrodaY.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        // 0 - 11 prvi list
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

        // 12 - 23 drugi list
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

        // 24 - 35 treci list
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

        // 36 - 47 cetvrti list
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

        // 48 - 59 peti list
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
    /// Same hover logic as the animal album, applied to the brodovi buttons and their sprite pairs.
    /// Returns false and changes nothing when xxx is none of the three buttons.
    /// </summary>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool uspesnoOdradjeno = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            uspesnoOdradjeno = true;
        }

        return uspesnoOdradjeno;
    }

    /// <summary>
    /// Resets all three brodovi buttons to their first, unhighlighted sprite.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Uses the same codes as the animal album: 1 previous, 2 next, 3 back, and -10 for anything
    /// else.
    /// </summary>
    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        int indexPritisnutogDugmeta = -10; // nedozvoljena vrednost

        if (brodoviStrelicaPrevious == xxx)
        {
            indexPritisnutogDugmeta = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            indexPritisnutogDugmeta = 2;
        }

        if (brodoviBack == xxx)
        {
            indexPritisnutogDugmeta = 3;
        }

        return indexPritisnutogDugmeta;
    }

    /// <summary>
    /// Resets the brodovi fade timer, which PrikazBrodovaAnimirajFadeInElemenata only adds to. It
    /// must be called before each fade run.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Sets the brodovi album elements to transparent black, matching the fade-in's state at time
    /// 0.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        // 60 brodova + 60 silueta
        for (int i = 0; i < 60; i++)
        {
            // The count of 60 is written here directly rather than taken from a constant, so the
            // ship arrays need at least 60 entries.
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image tempImages in images)
        {
            tempImages.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The ship pages have 12 name slots, each fixed at 0.3 grey and starting fully
        // transparent.
        for (int i = 0; i < 12; i++)
        {
            float tempRed = 30.0f / 100.0f;
            float tempGreen = 30.0f / 100.0f;
            float tempBlue = 30.0f / 100.0f;
            float tempAlpha = 0.0f;
            ispisImenaBrodova[i].color = new Color(tempRed, tempGreen, tempBlue, tempAlpha);
        }
    }

    /// <summary>
    /// One frame of the ship album fade-in. It uses the same 0.25 s linear ramp as the animal
    /// version and returns true once the timer passes 0.25 s.
    /// </summary>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool uspesnoOdradjeno = false;

        // Example: a frame time of 0.02 s on a fresh timer gives progress 0.08. The album is drawn
        // at 8% and the main-screen buttons at 92%.
        timeOfAnimationPrikazBrodova += Time.deltaTime;
        float tempZatamni = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (tempZatamni > 1.0f)
        {
            tempZatamni = 1.0f;
        }

        float tempAlpha, tempColor;
        tempAlpha = tempZatamni;
        tempColor = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (tempColor < 0.0f)
        {
            tempColor = 0.0f;
        }
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            uspesnoOdradjeno = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);

        // 60 brodova + 60 silueta
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image tempImages in images)
        {
            tempImages.color = new Color(tempZatamni, tempZatamni, tempZatamni, tempAlpha);
        }

        // Ship names fade only in alpha, staying 0.3 grey.
        for (int i = 0; i < 12; i++)
        {
            float tempRed = 30.0f / 100.0f;
            float tempGreen = 30.0f / 100.0f;
            float tempBlue = 30.0f / 100.0f;
            float tempAlpha2 = tempAlpha;
            ispisImenaBrodova[i].color = new Color(tempRed, tempGreen, tempBlue, tempAlpha2);
        }

        // Cross-fades the main-screen buttons out as the ship album comes in.
        ZatamniStaTrebaUGlavnomEkranu(tempColor, tempColor);

        return uspesnoOdradjeno;
    }
}
