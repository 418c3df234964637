/*
 * Runs two paged album screens of Level06, one for animals and one for ships, each with previous,
 * next and back buttons. For animals, MapaAktivirajPrikazZivotinja reads the player's save text
 * into per-animal found flags, then labels and shows page 0 with a picture for each found animal
 * and a silhouette for the rest. Previous and next move the page and repeat the same labelling and
 * visibility pass. Fades need the matching timer reset first and then one call per frame until
 * they return true, while ZatamniStaTrebaUGlavnomEkranu dims the main-screen controls the opposite
 * way. The ship half fills a fixed 60-entry grid of positions and names, and its hover and fade
 * code mirrors the animal code with hard-coded counts of 60 and 12.
 */
using System.IO;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level06 : MonoBehaviour
{
    /// <summary>
    /// Prikaz zivotinja - metode.
    /// </summary>
    /// <returns>The animirajMouseOver.</returns>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // The result is true only when the object matches one of the three buttons. Otherwise no
        // sprite is touched, so the caller can test other screens or call
        // PrikazZivotinjaMouseNotOver.
        bool nadjeno = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            // Each button has a pattern array where sprite 0 is the normal look and sprite 1 is
            // the highlighted look. The hovered button takes sprite 1, and the other two are reset
            // to sprite 0, so at most one button is lit.
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        return nadjeno;
    }

    /// <summary>
    /// Prikazs the animirajMouse not over.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        // Puts all three buttons back to their normal sprite 0. Use it when the pointer is over
        // none of them.
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Prikazivanje zivotinja - kad je play izabran iz glavnog menija.
    /// </summary>

    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        // Codes returned: 1 for previous, 2 for next, 3 for back, and -10 when the object is none
        // of them. The checks are separate ifs, so if one object filled two slots, the later code
        // would win.
        int koja = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            koja = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            koja = 2;
        }

        if (zivotinjeBack == xxx)
        {
            koja = 3;
        }

        return koja;
    }

    /// <summary>
    /// map set time of animation to zero.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // Both fade methods add Time.deltaTime to this timer and read the elapsed time from it. It
        // must be reset before each fade starts, or the fade begins part way through or ends at
        // once.
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    /// <summary>
    /// Potpuno zatamni sve elemente prikaza zivotinja.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        // Sets every element to fully transparent black. This is the starting state for
        // PrikazZivotinjaAnimirajFadeInElemenata, so the first frame of the fade does not flash at
        // full brightness.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        // The shared images field is refilled from the label container's child Image components.
        // Each method that touches these images queries them again rather than relying on an
        // earlier result.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Name labels keep a fixed grey of 0.3. Here only their alpha is set, to zero.
            float cc1 = 0.3f, cc2 = 0.3f, cc3 = 0.3f, aa = 0.0f;
            ispisImenaZivotinja[i].color = new Color(cc1, cc2, cc3, aa);
        }
    }

    /// <summary>
    /// Prikazs the animirajFade in.
    /// </summary>
    /// <returns><c>true</c>, if animirajFade in was prikazd, <c>false</c> otherwise.</returns>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool finished = false;

        // The timer grows by each frame's delta. The fade takes 0.25 seconds no matter the frame
        // rate.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // xxx1 rises linearly from 0 to 1 over 0.25 seconds and xxx2 falls from 1 to 0, each
        // clamped. For example, at t = 0.1, xxx1 = 0.4 and xxx2 = 0.6.
        float xxx1 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx1 > 1.0f)
        {
            xxx1 = 1.0f;
        }

        float xxx2 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx2 < 0.0f)
        {
            xxx2 = 0.0f;
        }
        float xxx3 = xxx2;  // ovaj treba da bude za color u zoom-u


        float a = xxx1; // every object goes from value 0 to value 1

        // The check is strictly greater than. A frame landing exactly on 0.25 already shows the
        // final colours but still returns false, so one more call is needed.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            finished = true;
        }

        // Album parts use xxx1 for both grey level and alpha, so they brighten from black and
        // appear at the same time.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx1, xxx1, xxx1, a);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // Labels keep the 0.3 grey and fade only through alpha.
            float cc1 = 0.3f, cc2 = 0.3f, cc3 = 0.3f, aa = a;
            ispisImenaZivotinja[i].color = new Color(cc1, cc2, cc3, aa);
        }

        // The main-screen controls get the opposite ramp, xxx2, for both colour and alpha. They
        // fade out while the album fades in.
        ZatamniStaTrebaUGlavnomEkranu(xxx2, xxx3);

        return finished;
    }

    /// <summary>
    /// Prikazs the animirajFade out.
    /// </summary>
    /// <returns><c>true</c>, if animirajFade out was prikazd, <c>false</c> otherwise.</returns>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool finished = false;

        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // This is the mirror of the fade-in. xxx1 falls from 1 to 0 over 0.25 seconds and xxx2
        // rises from 0 to 1. At t = 0.1, album parts sit at 0.6 and the main-screen controls at
        // 0.4.
        float xxx1 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx1 < 0.0f)
        {
            xxx1 = 0.0f;
        }

        float xxx2 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (xxx2 > 1.0f)
        {
            xxx2 = 1.0f;
        }
        float xxx3 = xxx2;  // ovaj treba da bude za color u zoom-u


        float a = xxx1; // every object goes from value 1 to value 0

        // The method reports finished only once the timer passes 0.25. The caller should
        // deactivate the album only after that, or the fade is cut short.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            finished = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        }

        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx1, xxx1, xxx1, a);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float cc1 = 0.3f, cc2 = 0.3f, cc3 = 0.3f, aa = a;
            ispisImenaZivotinja[i].color = new Color(cc1, cc2, cc3, aa);
        }

        // Brings the main-screen controls back up as the album fades out.
        ZatamniStaTrebaUGlavnomEkranu(xxx2, xxx3);

        return finished;
    }


    /// <summary>
    /// map aktiviraj prikaz zivotinja.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // Every time the album opens it starts at page 0. As a result, the previous arrow below
        // always ends up hidden.
        aktivnaStranicaZivotinje = 0;  // prilikom svakog prikazivanja na prvu stranicu

        // 1) Pozovi neku status metodu koja ce od igraca procitati koje zivotinje je nasao
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

        // 2) ovde dodeli imena po nadjenim zivotinjama pageIndex * 18 daje tacan indeks
        PostaviImenaZivotinja();


        // The found flags must be loaded before the names and visibility are set, because both
        // read zivotinjaJeNadjena.
        podlogaZaPrikazZivotinja.SetActive(true);

        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // The last page index is the integer quotient of the animal total by the page size, minus
        // one. The next arrow shows only on pages before it.
        if (aktivnaStranicaZivotinje < UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI - 1)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }

        zivotinjeBack.SetActive(true);

        slikaZaIspisImenaZivotinja.SetActive(true);



        // An animal shows only if its index falls in the active page's range, from page times the
        // page size up to, but not including, the next page's start. A found animal shows its
        // picture and a missing one shows its silhouette. Animals outside the range hide both, so
        // earlier pages leave nothing behind.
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
    /// map deaktiviraj prikaz zivotinja.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        // Hides every album object, including all pictures and silhouettes. Their material colours
        // stay as the last fade left them.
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
    /// Postaves the kojeSuZivotinjeNadjene.
    /// </summary>
    /// <param name="activePlayerIndex">Active player index.</param>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // The file is named from persistentDataPath and a one-based player number, so player index
        // 0 reads Player1.text. File.ReadAllText throws if the file is missing. An index past the
        // end of the text also throws, so the file must be long enough for every digit read below.
        docpath = Application.persistentDataPath;
        string str = File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // i steps by 2 through the level count. Each step reads one digit and fills the flags of a
        // group of three animals, nc.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i += 2)
        {
            int nc = i / 2;  // nivo cifre
            // The digit sits at offset 202 + 3 * i, and its value comes from subtracting the
            // character '0'. For example, i = 4 gives nc = 2 and reads character 214, which covers
            // animals 6, 7 and 8.
            int aktuelnaCetvorka = (int)(str[202 + 3 * i] - '0');

            // A digit from 0 to 3 marks that many of the group's three animals as found, always
            // taking them from the first one in order. Any other digit matches no branch and
            // leaves the group's earlier flags unchanged.
            if (aktuelnaCetvorka == 0)
            {
                zivotinjaJeNadjena[3 * nc] = false;
                zivotinjaJeNadjena[3 * nc + 1] = false;
                zivotinjaJeNadjena[3 * nc + 2] = false;
            }

            if (aktuelnaCetvorka == 1)
            {
                zivotinjaJeNadjena[3 * nc] = true;
                zivotinjaJeNadjena[3 * nc + 1] = false;
                zivotinjaJeNadjena[3 * nc + 2] = false;
            }

            if (aktuelnaCetvorka == 2)
            {
                zivotinjaJeNadjena[3 * nc] = true;
                zivotinjaJeNadjena[3 * nc + 1] = true;
                zivotinjaJeNadjena[3 * nc + 2] = false;
            }

            if (aktuelnaCetvorka == 3)
            {
                zivotinjaJeNadjena[3 * nc] = true;
                zivotinjaJeNadjena[3 * nc + 1] = true;
                zivotinjaJeNadjena[3 * nc + 2] = true;
            }
        }
    }

    /// <summary>
    /// Postaves the imenaZivotinja.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        // Each of the page's label slots i maps to the global animal index, which is the active
        // page times the page size plus i.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float sirinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

            // Only found animals show their names, and the others get an empty label. The
            // horizontal scale is set in both cases, so a slot never keeps the scale of an earlier
            // page's name.
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];                
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1.0f, 1.0f);
            }
            else
            {
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaSlova, 1.0f, 1.0f);
            }
        }
    }

    /// <summary>
    /// Vratis the sirina slova zivotinja.
    /// </summary>
    /// <returns>The sirina slova zivotinja.</returns>
    /// <param name="ime">Ime.</param>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // The scale comes from the estimated name width, which is the character count times
        // PROSECNA_SIRINA_SLOVA.
        float xxx = 1.0f;

        float xxx1 = 0.0f;  // ukupna sirina slova od kojih se razlikuje neko ime

        foreach (char slovo in ime)
        {
            xxx1 += PROSECNA_SIRINA_SLOVA;
        }

        // A name wider than the allowed width is squeezed by the ratio so it just fits. For
        // example, an allowed width of 10 against an estimate of 20 gives 0.5. Any shorter name
        // gets a fixed 0.9, and an empty name gives an estimate of 0 and also gets 0.9.
        if (xxx1 > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            xxx = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / xxx1;
        }
        else
        {
            xxx = 0.9f;
        }

        return xxx;
    }

    /// <summary>
    /// prikaz zivotinja previous.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        // The decrement is clamped, so repeated clicks on the first page stay at page 0.
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // The arrows are recomputed from the new page. Previous hides on page 0 and next hides on
        // the last page.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }

        if (aktivnaStranicaZivotinje == UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI - 1)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Names are refilled for the new page from the flags already loaded. The save file is not
        // read again.
        PostaviImenaZivotinja();


        // This is the same page-range pass as in MapaAktivirajPrikazZivotinja. It hides the old
        // page's pictures and shows the new page's pictures or silhouettes.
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
    /// prikaz zivotinja next.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        // The increment stops at the last page index, the animal total divided by the page size
        // minus one.
        if (aktivnaStranicaZivotinje < UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI - 1)
        {
            aktivnaStranicaZivotinje++;
        }

        // Next hides once the last page is reached. Previous is shown again because the page is
        // then above 0.
        if (aktivnaStranicaZivotinje == UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI - 1)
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

        // Refills labels and visibility for the new page, as PrikazZivotinjaPrevious does.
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
    /// zatamni sta treba da se zatamni u glavnom ekranu.
    /// </summary>
    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // The same value serves as grey level and alpha for the zoom, hidden-location zoom and
        // back-to-menu controls. The fades pass values from 0 to 1, so these go from black and
        // invisible to normal white.
        float cc = color;
        float aa = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(cc, cc, cc, aa);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(cc, cc, cc, aa);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(cc, cc, cc, aa);
    }





    /// <summary>
    /// Uzmis the pozicije brodova.
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        // Fills 60 entries, five pages of 12 slots, with the same layout on every page. Entry i *
        // 12 + k is slot k of page i, so the arrays need at least 60 elements.
        for (int i = 0; i < 5; i++)
        {
            // Slots 0 to 5 form the left block at x -650 and -250, and slots 6 to 11 form the
            // right block at x 240 and 640. Each block runs row by row through y 330, 30 and -270.
            pozicijaBrodaX[i * 12 + 0] = -650; pozicijaBrodaY[i * 12 + 0] = 330;
            pozicijaBrodaX[i * 12 + 1] = -250; pozicijaBrodaY[i * 12 + 1] = 330;
            pozicijaBrodaX[i * 12 + 2] = -650; pozicijaBrodaY[i * 12 + 2] = 30;
            pozicijaBrodaX[i * 12 + 3] = -250; pozicijaBrodaY[i * 12 + 3] = 30;
            pozicijaBrodaX[i * 12 + 4] = -650; pozicijaBrodaY[i * 12 + 4] = -270;
            pozicijaBrodaX[i * 12 + 5] = -250; pozicijaBrodaY[i * 12 + 5] = -270;
            pozicijaBrodaX[i * 12 + 6] = 240; pozicijaBrodaY[i * 12 + 6] = 330;
            pozicijaBrodaX[i * 12 + 7] = 640; pozicijaBrodaY[i * 12 + 7] = 330;
            pozicijaBrodaX[i * 12 + 8] = 240; pozicijaBrodaY[i * 12 + 8] = 30;
            pozicijaBrodaX[i * 12 + 9] = 640; pozicijaBrodaY[i * 12 + 9] = 30;
            pozicijaBrodaX[i * 12 + 10] = 240; pozicijaBrodaY[i * 12 + 10] = -270;
            pozicijaBrodaX[i * 12 + 11] = 640; pozicijaBrodaY[i * 12 + 11] = -270;
        }
    }

    /// <summary>
    /// Uzmis the imena brodova.
    /// </summary>
    public void UzmiImenaBrodova()
    {
        // Fills all 60 ship names, indices 0 to 59, in groups of 12 that line up with the 12
        // positions per page in UzmiPozicijeBrodova.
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
    /// Prikazs the animirajMouseOver.
    /// </summary>
    /// <returns><c>true</c>, if animirajMouseOver was prikazd, <c>false</c> otherwise.</returns>
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Works like PrikazZivotinjaMouseOver for the ship buttons. The hovered button takes
        // sprite 1, the others take sprite 0, and the result is true only on a match.
        bool nadjeno = false;

        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            nadjeno = true;
        }

        return nadjeno;
    }

    /// <summary>
    /// Prikazs the animirajMouse not over.
    /// </summary>
    public void PrikazBrodovaMouseNotOver()
    {
        // Resets all three ship buttons to their normal sprite 0.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// brodovas the visible if pritisnuto dugme.
    /// </summary>

    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        // Uses the same codes as the animal version: 1 for previous, 2 for next, 3 for back and
        // -10 for no match.
        int koja = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            koja = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            koja = 2;
        }

        if (brodoviBack == xxx)
        {
            koja = 3;
        }

        return koja;
    }


    /// <summary>
    /// map set time of animation to zero.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // The ship fade reads this timer, so reset it before every fade-in.
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    /// <summary>
    /// Potpuno zatamni sve elemente prikaza brodova.
    /// </summary>
    public void MapaZatamniPrikazBrodova()
    {
        // Starts every ship element transparent black, with the ship counts fixed at 60 pictures
        // and 12 labels.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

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

        for (int i = 0; i < 12; i++)
        {
            float cc1 = 0.3f, cc2 = 0.3f, cc3 = 0.3f, aa = 0.0f;
            ispisImenaBrodova[i].color = new Color(cc1, cc2, cc3, aa);
        }
    }

    /// <summary>
    /// Prikazs the animirajFade in.
    /// </summary>
    /// <returns><c>true</c>, if animirajFade in was prikazd, <c>false</c> otherwise.</returns>
    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool finished = false;

        // The timing matches the animal fade-in: 0.25 seconds, xxx1 rising and xxx2 falling, with
        // both clamped.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        float xxx1 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx1 > 1.0f)
        {
            xxx1 = 1.0f;
        }

        float xxx2 = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (xxx2 < 0.0f)
        {
            xxx2 = 0.0f;
        }
        float xxx3 = xxx2;  // ovaj treba da bude za color u zoom-u


        float a = xxx1; // every object goes from value 0 to value 1

        // Returns true only after the timer passes 0.25. The caller keeps calling it each frame
        // until then.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            finished = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);

        // Every ship picture and silhouette fades, including those on pages that are not shown.
        for (int i = 0; i < 60; i++)
        {
            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(xxx1, xxx1, xxx1, a);
        }

        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(xxx1, xxx1, xxx1, a);
        }

        for (int i = 0; i < 12; i++)
        {
            float cc1 = 0.3f, cc2 = 0.3f, cc3 = 0.3f, aa = a;
            ispisImenaBrodova[i].color = new Color(cc1, cc2, cc3, aa);
        }

        // Fades out the same three main-screen controls that the animal album fades.
        ZatamniStaTrebaUGlavnomEkranu(xxx2, xxx3);

        return finished;
    }
}
