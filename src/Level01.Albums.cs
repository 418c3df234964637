/*
 * Drives two paged album overlays on the level map: one uses the zivotinje fields and the other
 * the brodovi fields. For zivotinje, MapaAktivirajPrikazZivotinja reads the active player's save
 * text to mark which entries are found. It then fills the name labels for page 0 and shows either
 * a full picture or a silhouette for each entry on that page. PrikazZivotinjaPrevious and
 * PrikazZivotinjaNext move between pages 0 and 9 and redraw the same way. Fades use a shared
 * timer: a Zatamni method first sets everything transparent and the timer is reset to zero; an
 * Animiraj method then adds Time.deltaTime on each call and returns true once 0.25 s has passed,
 * while ZatamniStaTrebaUGlavnomEkranu moves the main-screen controls the opposite way. The brodovi
 * half mirrors this with fixed counts of 60 entries and 12 per page, plus tables of positions and
 * names.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using System;
using UnityEngine.UI;

public partial class Level01 : MonoBehaviour {

    //*************************** ZIVOTINJE ********************************************
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Stays false unless xxx matches one of the three overlay buttons.
        bool izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = false;


        // Each match shows sprite 1 of its pattern array on the hovered button and sprite 0 on the
        // other two, so only one button looks highlighted at a time.
        if (zivotinjeStrelicaPrevious == xxx)
        {

            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;

            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        if (zivotinjeStrelicaNext == xxx)
        {

            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;

            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        if (zivotinjeBack == xxx)
        {

            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;

            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        return izvestavajUzaakoJeBiloKojaOdovogUMouseOveru;


    }

    /// <summary>
    /// Returns all three buttons to sprite 0 of their pattern arrays, clearing any highlight left
    /// by PrikazZivotinjaMouseOver.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {


        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

    }

    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {

        // -10 means xxx is none of the buttons; otherwise 1 is previous, 2 is next and 3 is back,
        // tested in that order.
        int sta_si_stisnuo = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            sta_si_stisnuo = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            sta_si_stisnuo = 2;
        }

        if (zivotinjeBack == xxx)
        {
            sta_si_stisnuo = 3;
        }


        return sta_si_stisnuo;

    }

    /// <summary>
    /// Both zivotinje fade methods add to this one timer, so it must be reset before each fade in
    /// or fade out; otherwise the new fade starts at its clamped end value and reports done on its
    /// first call.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {

        timeOfAnimationPrikazZivotinja = 0;

    }

    /// <summary>
    /// Puts every overlay element at transparent black, the starting state for
    /// PrikazZivotinjaAnimirajFadeInElemenata; the active state of the objects is not touched.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);



        // ovde je sve dole u dole
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {

            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }
        // The shared images field is refilled from the children of the name panel, so after this
        // call it holds this panel's Image components.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        //children 
        foreach (Image childImages in images)
        {

            childImages.color = new Color(0f, 0f, 0f, 0f);


        }



        {
            float red, green, blue, alpha;


            // Name labels keep a fixed 0.3 grey; only their alpha is driven, here to 0.
            for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
            {
                red = 0.3f;
                green = 0.3f;
                blue = 0.3f;
                alpha = 0f;
                ispisImenaZivotinja[i].color = new Color(red, green, blue, alpha);

            }

        }
        //--0------- ovde je sve gore u gore 

    }

    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool povratna_informacija = false;

        // Each call advances the shared timer by the frame time and derives every colour from the
        // new total.
        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;


        float color;
        float alpha;

        // This is a linear ramp over 0.25 s. At a timer of 0.1 the overlay gets 0.1 / 0.25 = 0.4
        // and the main screen 1 - 0.4 = 0.6; past 0.25 they clamp to 1 and 0.
        color = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color > 1f)
        {
            color = 1f;
        }

        alpha = color;

        float colorGlavnogEkrana;
        colorGlavnogEkrana = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (colorGlavnogEkrana < 0f)
        {
            colorGlavnogEkrana = 0f;
        }
        float alphaGlavnogEkrana = colorGlavnogEkrana;

        // Completion is reported on the first call where the timer exceeds 0.25, when both levels
        // have already clamped; the final colours are still applied below on that call.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            povratna_informacija = true;
        }


        // ovde je sve dole u dole
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);


        // ovde je sve dole u dole
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {

            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        }
        // The Image children are queried again on every call rather than reusing the earlier
        // result.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        //children 
        foreach (Image childImages in images)
        {

            childImages.color = new Color(color, color, color, alpha);


        }


        {
            float red, green, blue, alfa;


            for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
            {

                red = 0.3f;
                green = 0.3f;
                blue = 0.3f;
                alfa = alpha;
                ispisImenaZivotinja[i].color = new Color(red, green, blue, alfa);

            }

        }

        // ovi drugi parametri su za kat Zatamni i AktivirajUlazneAnimacije sa kojima mogu da dolaze u direktan contact
        ZatamniStaTrebaUGlavnomEkranu(colorGlavnogEkrana, alphaGlavnogEkrana);

        return povratna_informacija;

    }

    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool povratna_informacija = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;

        float color;
        float alpha;

        // This mirrors the fade in: the overlay goes from 1 to 0 and the main screen from 0 to 1
        // over 0.25 s. For example, a timer of 0.05 gives overlay 0.8 and main screen 0.2.
        color = 1f - 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (color < 0f)
        {
            color = 0f;
        }

        alpha = color;

        float colorGlavnogEkrana;
        colorGlavnogEkrana = 1f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (colorGlavnogEkrana > 1f)
        {
            colorGlavnogEkrana = 1f;
        }
        float alphaGlavnogEkrana = colorGlavnogEkrana;

        // By the time this is true the overlay has clamped to fully transparent and the main
        // screen to full.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            povratna_informacija = true;
        }


        // ovde je sve dole u dole
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);


        // ovde je sve dole u dole
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {

            zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        //children 
        foreach (Image childImages in images)
        {

            childImages.color = new Color(color, color, color, alpha);


        }

        {
            float red, green, blue, alfa;


            for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
            {
                red = 0.3f;
                green = 0.3f;
                blue = 0.3f;
                alfa = alpha;
                ispisImenaZivotinja[i].color = new Color(red, green, blue, alfa);

            }

        }

        // ovi drugi parametri su za kat Zatamni i AktivirajUlazneAnimacije sa kojima mogu da dolaze u direktan contact
        ZatamniStaTrebaUGlavnomEkranu(colorGlavnogEkrana, alphaGlavnogEkrana);

        return povratna_informacija;

    }

    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // The page is reset before the flags and names are loaded, because PostaviImenaZivotinja
        // reads aktivnaStranicaZivotinje to pick which names to write.
        aktivnaStranicaZivotinje = 0;
        // The save file is read on each activation, so the found state reflects the file when the
        // overlay opens. A missing file makes File.ReadAllText throw, and none of the activation
        // below runs.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        // ovde je sve dole u dole
        podlogaZaPrikazZivotinja.SetActive(true);
        // With the page just set to 0, this leaves the previous arrow hidden and the next arrow
        // shown. Page 9 is the last page that PrikazZivotinjaNext allows.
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
        zivotinjeBack.SetActive(true);
        // The name panel is shown after its labels were already written by PostaviImenaZivotinja
        // above.
        slikaZaIspisImenaZivotinja.SetActive(true);


        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // An entry is on page p when its index lies in [p * BROJ_ZIVOTINJA_PO_STRANICI, (p +
            // 1) * BROJ_ZIVOTINJA_PO_STRANICI). On that page a found entry shows its picture and
            // an unfound one its silhouette; everything off the page is hidden.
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
        // ovde je sve gore u gore 

    }

    /// <summary>
    /// Hides every overlay object without touching colours or the page index;
    /// MapaAktivirajPrikazZivotinja resets the page itself on the next opening.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {

        // ovde je sve dole u dole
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
        // ovde je sve gore u gore 

    }

    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        // The save is read from Application.persistentDataPath as Player followed by the one-based
        // player number, so index 0 reads Player1.text.
        docpath = Application.persistentDataPath;
        string sfc = System.IO.File.ReadAllText(docpath + "/Player" + Convert.ToString(activePlayerIndex + 1) + ".text");
        // j steps by 2, so nivoj counts 0, 1, 2 and so on, and each step fills three consecutive
        // flags starting at 3 * nivoj. For UKUPAN_BROJ_NIVOA of 4, j takes the values 0 and 2 and
        // flags 0 to 5 are set.
        for (int j = 0; j < UKUPAN_BROJ_NIVOA; j += 2)
        {

            int nivoj = j / 2;

            int stringUInt;
            // Subtracting 48, the character code of '0', turns a digit character into its value.
            // The character sits at 202 + 3 * j, so j = 0 reads index 202 and j = 2 reads index
            // 208; a text shorter than that makes the string indexer throw.
            stringUInt = sfc[202 + 3 * j] - 48;


            // The digit is a count: 0 to 3 marks that many of the three flags as found, in order.
            // Any other character matches no branch and leaves the three flags as they were.
            if (stringUInt == 0)
            {
                zivotinjaJeNadjena[(3 * nivoj) + 0] = false;
                zivotinjaJeNadjena[(3 * nivoj) + 1] = false;
                zivotinjaJeNadjena[(3 * nivoj) + 2] = false;
            }
            if (stringUInt == 1)
            {
                zivotinjaJeNadjena[(3 * nivoj) + 0] = true;
                zivotinjaJeNadjena[(3 * nivoj) + 1] = false;
                zivotinjaJeNadjena[(3 * nivoj) + 2] = false;
            }
            if (stringUInt == 2)
            {
                zivotinjaJeNadjena[(3 * nivoj) + 0] = true;
                zivotinjaJeNadjena[(3 * nivoj) + 1] = true;
                zivotinjaJeNadjena[(3 * nivoj) + 2] = false;
            }
            if (stringUInt == 3)
            {
                zivotinjaJeNadjena[(3 * nivoj) + 0] = true;
                zivotinjaJeNadjena[(3 * nivoj) + 1] = true;
                zivotinjaJeNadjena[(3 * nivoj) + 2] = true;
            }

        }

        return;
    }

    public void PostaviImenaZivotinja()
    {
        // Writes the labels for the current page: label i shows entry aktivnaStranicaZivotinje *
        // BROJ_ZIVOTINJA_PO_STRANICI + i. This depends on zivotinjaJeNadjena already being filled.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // The width scale is computed from the name even when the entry is unfound and its
            // label is blank, so each label's scale matches its entry either way.
            float velicinaSlova = VratiSirinuSlovaZivotinja(imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i]);
            if (zivotinjaJeNadjena[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i])
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[(aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(velicinaSlova, 1f, 1f);
            }
            else
            {
                ispisImenaZivotinja[i].text = "";
                ispisImenaZivotinja[i].transform.localScale = new Vector3(velicinaSlova, 1f, 1f);
            }
        }
    }

    public float VratiSirinuSlovaZivotinja(string ime)
    {
        float povratnaVrednost = 1f;
        float ukupnaSirinaTeksta = 0;
        // Width is estimated as character count times PROSECNA_SIRINA_SLOVA, whatever the
        // characters are.
        foreach (char karakter in ime)
        {
            ukupnaSirinaTeksta = ukupnaSirinaTeksta + Level01.PROSECNA_SIRINA_SLOVA;
        }
        // Names wider than 330 are squeezed horizontally to fit 330; for example, a width of 440
        // gives 330 / 440 = 0.75. Anything up to 330, including an empty name with width 0, gets
        // the fixed 0.9, so there is no division by zero.
        if (ukupnaSirinaTeksta > 330)
        {
            povratnaVrednost = 330 / ukupnaSirinaTeksta;
        }
        else
        {
            povratnaVrednost = 0.9f;
        }

        return povratnaVrednost;
    }

    public void PrikazZivotinjaPrevious()
    {
        // The page never goes below 0; on page 0 the call still redraws the same page.
        if (aktivnaStranicaZivotinje > 0) { aktivnaStranicaZivotinje -= 1; }

        // Arrow visibility is recomputed from the new page: previous is hidden on page 0 and next
        // on page 9.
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

        // Names are rewritten before the album loop. Both read the updated page index and the
        // found flags loaded at activation, with no new file read.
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

    public void PrikazZivotinjaNext()
    {
        // The upper bound 9 is fixed here rather than derived from UKUPAN_BROJ_SVIH_ZIVOTINJA, and
        // it matches the checks that hide the next arrow.
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje += 1;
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

    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // One grey level and alpha are applied to the three main-screen controls. The fade methods
        // pass the inverse of the overlay level, so at a timer of 0.1 in a fade in these get 0.6
        // while the overlay gets 0.4.
        float boja = color;
        float fejd = alpha;

        // ovde je sve dole u dole
        zoomIn.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fejd);

        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fejd);

        backToMainMenu.GetComponent<Renderer>().material.color = new Color(boja, boja, boja, fejd);

        // ovde je sve gore u gore 
    }

    public void UzmiPozicijeBrodova()
    {

        // Five passes of twelve fill slots 0 to 59 with the same layout, so slot p * 12 + k has
        // the same coordinates on every page p; for example, slot 13 equals slot 1 at (-250, 330).
        for (int i = 0; i < 5; i++)
        {

            // Slots 0 to 5 form a left block of two columns at x -650 and -250, with rows at y
            // 330, 30 and -270, read left to right and top to bottom.
            pozicijaBrodaX[(0 + i * 12)] = -650;
            pozicijaBrodaY[(0 + i * 12)] = 330;

            pozicijaBrodaX[(1 + i * 12)] = -250;
            pozicijaBrodaY[(1 + i * 12)] = 330;

            pozicijaBrodaX[(2 + i * 12)] = -650;
            pozicijaBrodaY[(2 + i * 12)] = 30;

            pozicijaBrodaX[(3 + i * 12)] = -250;
            pozicijaBrodaY[(3 + i * 12)] = 30;

            pozicijaBrodaX[(4 + i * 12)] = -650;
            pozicijaBrodaY[(4 + i * 12)] = -270;

            pozicijaBrodaX[(5 + i * 12)] = -250;
            pozicijaBrodaY[(5 + i * 12)] = -270;



            // Slots 6 to 11 repeat the three rows in a right block at x 240 and 640.
            pozicijaBrodaX[(6 + i * 12)] = 240;
            pozicijaBrodaY[(6 + i * 12)] = 330;

            pozicijaBrodaX[(7 + i * 12)] = 640;
            pozicijaBrodaY[(7 + i * 12)] = 330;

            pozicijaBrodaX[(8 + i * 12)] = 240;
            pozicijaBrodaY[(8 + i * 12)] = 30;

            pozicijaBrodaX[(9 + i * 12)] = 640;
            pozicijaBrodaY[(9 + i * 12)] = 30;

            pozicijaBrodaX[(10 + i * 12)] = 240;
            pozicijaBrodaY[(10 + i * 12)] = -270;

            pozicijaBrodaX[(11 + i * 12)] = 640;
            pozicijaBrodaY[(11 + i * 12)] = -270;

        }

    }

    public void UzmiImenaBrodova()
    {

        // Fills the imenaBrodova table by fixed index with display strings that carry a bracketed
        // country.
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
        imenaBrodova[Level01.UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Rhodes (Greece)";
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

    //********** BRODOVI ******************************************************** 
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        // Uses the same rule as the zivotinje hover: sprite 1 on the matched button, sprite 0 on
        // the other two, and true only on a match.
        bool izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = false;


        if (brodoviStrelicaPrevious == xxx)
        {

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        if (brodoviStrelicaNext == xxx)
        {

            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        if (brodoviBack == xxx)
        {

            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;


            izvestavajUzaakoJeBiloKojaOdovogUMouseOveru = true;

        }

        return izvestavajUzaakoJeBiloKojaOdovogUMouseOveru;


    }

    public void PrikazBrodovaMouseNotOver()
    {


        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {

        // -10 means no match; 1, 2 and 3 stand for previous, next and back, as in
        // PrikazZivotinjaPritisnutoDugme.
        int sta_si_stisnuo = -10;

        if (brodoviStrelicaPrevious == xxx)
        {
            sta_si_stisnuo = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            sta_si_stisnuo = 2;
        }

        if (brodoviBack == xxx)
        {
            sta_si_stisnuo = 3;
        }


        return sta_si_stisnuo;

    }


    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {

        // This timer is shared by the brodovi fade methods and must be reset before each fade,
        // like the zivotinje timer.
        timeOfAnimationPrikazBrodova = 0f;


    }

    public void MapaZatamniPrikazBrodova()
    {



        //inicijalni
        // ovde je sve dole u dole
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        // This sets the same starting state as MapaZatamniPrikazZivotinja for the brodovi overlay,
        // with the loop bounds written as 60 album entries and 12 name labels.
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);


        // ovde je sve dole u dole
        for (int i = 0; i < 60; i++)
        {

            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        //children 
        foreach (Image childImages in images)
        {

            childImages.color = new Color(0f, 0f, 0f, 0f);


        }
        {
            float red, green, blue, alpha;

            // Twelve labels, matching the twelve position slots per page in UzmiPozicijeBrodova.
            for (int i = 0; i < 12; i++)
            {
                red = 0.3f;
                green = 0.3f;
                blue = 0.3f;
                alpha = 0f;
                ispisImenaBrodova[i].color = new Color(red, green, blue, alpha);

            }


        }
        //--0------- ovde je sve gore u gore 





    }

    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool povratna_informacija = false;

        // This uses the same 0.25 s ramp as the zivotinje fade in, on its own timer: at 0.2 the
        // overlay gets 0.8 and the main screen 0.2.
        timeOfAnimationPrikazBrodova = timeOfAnimationPrikazBrodova + Time.deltaTime;


        float color;
        float alpha;

        color = 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (color > 1f)
        {
            color = 1f;
        }

        alpha = color;

        float colorGlavnogEkrana;
        colorGlavnogEkrana = 1f - 1f * (timeOfAnimationPrikazBrodova / 0.25f);
        if (colorGlavnogEkrana < 0f)
        {
            colorGlavnogEkrana = 0f;
        }
        float alphaGlavnogEkrana = colorGlavnogEkrana;

        // The true result comes on the first call past 0.25 s, and the final clamped colours are
        // still applied below on that call.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            povratna_informacija = true;
        }


        // ovde je sve dole u dole
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);


        // ovde je sve dole u dole
        for (int i = 0; i < 60; i++)
        {

            brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        }
        // Refills the shared images field, here with the children of the brodovi name panel.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        //children 
        foreach (Image childImages in images)
        {

            childImages.color = new Color(color, color, color, alpha);


        }
        {
            float red, green, blue, alfa;

            for (int i = 0; i < 12; i++)
            {

                red = 0.3f;
                green = 0.3f;
                blue = 0.3f;
                alfa = alpha;
                // Like the zivotinje labels, these keep a 0.3 grey and only their alpha follows
                // the ramp.
                ispisImenaBrodova[i].color = new Color(red, green, blue, alfa);

            }


        }
        // ovi drugi parametri su za kat Zatamni i AktivirajUlazneAnimacije sa kojima mogu da dolaze u direktan contact
        ZatamniStaTrebaUGlavnomEkranu(colorGlavnogEkrana, alphaGlavnogEkrana);

        return povratna_informacija;

    }

}
