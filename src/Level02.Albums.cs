/*
 * Drives two paged album screens inside Level02, one for animals and one for ships. It handles
 * hover highlighting, button hit-testing, page turning and timed cross-fades against the main map
 * controls. For the animal album, the set of found entries comes from one digit per level group in
 * the active player's save text file. Each page shows a full picture for found entries and a
 * silhouette otherwise, and names only for found ones. Fades add Time.deltaTime to a per-album
 * timer that has to be zeroed first, ramp the album over 0.25 seconds while ramping the map
 * controls the opposite way, and return true once the ramp has passed its end. The shared images
 * field is refilled by every darken and fade call.
 */
using UnityEngine;
using System;
using System.IO;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{

    //Level02_PrikazZivotinja
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        // Highlights the hovered button by giving it sprite 1 of its pattern array and puts the
        // other two buttons back on sprite 0, so only one of them looks highlighted. Returns true
        // when the object is one of the three album buttons; for any other object no sprite
        // changes and false is returned.
        bool ret;
        ret = false;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        return ret;
    }

    public void PrikazZivotinjaMouseNotOver()
    {
        // Puts all three buttons back on their idle sprite 0, undoing any highlight left by the
        // mouse-over method.
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// The object is compared by reference with each button, and -10 remains as the result when it
    /// matches none of them.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        //vraca jedan kada je pritisnuta ZivotinjaStrelicaPrevious
        //vraca dva kada je pritisnuta ZivotinjaStrelicaNext
        //vraca tri kada je pritisnuta ZivotinjaBack
        int ret = -10;

        if (zivotinjeStrelicaPrevious == xxx)
        {
            ret = 1;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            ret = 2;
        }

        if (zivotinjeBack == xxx)
        {
            ret = 3;
        }

        return ret;
    }

    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        // The fade methods only add Time.deltaTime to this timer. If it is not reset here before a
        // fade, the ramp starts from wherever the last fade ended, which can be already finished.
        timeOfAnimationPrikazZivotinja = 0.0f;
    }

    public void MapaZatamniPrikazZivotinja()
    {
        // Sets every album element to fully transparent black, the value the fade in starts from,
        // so nothing shows at full brightness before the first fade frame.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int t0 = 0; t0 < UKUPAN_BROJ_SVIH_ZIVOTINJA; t0++)
        {
            zivotinjeAlbum[t0].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            zivotinjeAlbumSilueta[t0].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        // GetComponentsInChildren without the includeInactive flag skips inactive objects. While
        // the name holder is inactive, this finds no images and recolors nothing.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r5, g5, b5, a5;
            r5 = 0.3f;
            g5 = 0.3f;
            b5 = 0.3f;
            a5 = 0.0f;

            // The name text keeps its 0.3 grey, and only its alpha is zeroed, so the fade changes
            // visibility and not tint.
            ispisImenaZivotinja[i].color = new Color(r5, g5, b5, a5);
        }

    }

    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool ret = false;

        // Each call advances the fade by one frame's Time.deltaTime.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // Album brightness rises linearly from 0 to 1 over 0.25 s and is clamped at 1; at t = 0.1
        // s it is 0.4.
        float tpom0 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (tpom0 > 1.0f)
        {
            tpom0 = 1.0f;
        }

        float color1, alpha1;
        float tpom4 = tpom0;
        // The main screen controls ramp the other way, from 1 to 0, and are clamped at 0; at t =
        // 0.1 s color1 is 0.6.
        color1 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (color1 < 0.0f)
        {
            color1 = 0.0f;
        }

        alpha1 = color1;

        // The test is strictly greater than. On the frame where the timer reaches exactly 0.25 s
        // the values are already final, but false is returned. With 0.1 s frames, calls at 0.1 and
        // 0.2 return false and the call at 0.3 returns true.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            ret = true;
        }

        // The same value drives RGB and alpha, so each element darkens and turns transparent
        // together.
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);

        for (int t0 = 0; t0 < UKUPAN_BROJ_SVIH_ZIVOTINJA; t0++)
        {
            zivotinjeAlbum[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
            zivotinjeAlbumSilueta[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }
        // Refetched on every frame of the fade, so it only reaches name plates that are active at
        // that moment.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r5, g5, b5, a5;
            r5 = 0.3f;
            g5 = 0.3f;
            b5 = 0.3f;
            // Only alpha follows the ramp; the grey stays at 0.3.
            a5 = tpom4;

            ispisImenaZivotinja[i].color = new Color(r5, g5, b5, a5);
        }

        // Passing the inverse ramp makes the album and the map controls cross-fade in step.
        ZatamniStaTrebaUGlavnomEkranu(color1, alpha1);

        return ret;
    }

    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool ret = false;

        // Mirror of the fade in, using the same timer, which must be zeroed before the fade out
        // starts.
        timeOfAnimationPrikazZivotinja += Time.deltaTime;

        // Album values fall from 1 to 0 over 0.25 s and are clamped at 0; at t = 0.1 s the value
        // is 0.6.
        float tpom0 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (tpom0 < 0.0f)
        {
            tpom0 = 0.0f;
        }

        float color1, alpha1;
        float tpom4 = tpom0;
        // Map controls rise back toward full at the same rate and are clamped at 1; at t = 0.1 s
        // the value is 0.4.
        color1 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);

        if (color1 > 1.0f)
        {
            color1 = 1.0f;
        }

        alpha1 = color1;

        // Same finishing rule as the fade in: true only after the timer has passed 0.25 s.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            ret = true;
        }

        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);

        for (int t0 = 0; t0 < UKUPAN_BROJ_SVIH_ZIVOTINJA; t0++)
        {
            zivotinjeAlbum[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
            zivotinjeAlbumSilueta[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }

        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            float r5, g5, b5, a5;
            r5 = 0.3f;
            g5 = 0.3f;
            b5 = 0.3f;
            a5 = tpom4;

            ispisImenaZivotinja[i].color = new Color(r5, g5, b5, a5);
        }

       // Brings the main screen controls back up as the album fades away.
       ZatamniStaTrebaUGlavnomEkranu(color1, alpha1);

        return ret;
    }





    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        // Opening the album always starts on the first page.
        aktivnaStranicaZivotinje = 0;

        // Found flags must be loaded before the names are set, because PostaviImenaZivotinja reads
        // zivotinjaJeNadjena to decide which names to show.
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);
        PostaviImenaZivotinja();

        podlogaZaPrikazZivotinja.SetActive(true);
        
        // The page here is 0, so Previous is hidden and Next is shown. The bounds 0 and 9 match
        // the limits of the page-turn methods.
        if(aktivnaStranicaZivotinje > 0)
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

        for(int i=0; i<UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            // Only slots from page*BROJ_ZIVOTINJA_PO_STRANICI up to one below
            // (page+1)*BROJ_ZIVOTINJA_PO_STRANICI are on the page. Each of these shows either its
            // picture or its silhouette, and every other slot has both hidden.
            if((i >= aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje+1)* BROJ_ZIVOTINJA_PO_STRANICI))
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

    public void MapaDeaktivirajPrikazZivotinja()
    {
        // Hides every part of the album, including all slots whatever the page. The page index and
        // the found flags keep their values.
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

    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;
        // The file name uses a one-based player number, so index 0 reads Player1.text from
        // persistentDataPath. File.ReadAllText throws if the file does not exist.
        string lines0 = System.IO.File.ReadAllText(docpath + "/" + "Player" + Convert.ToString(activePlayerIndex + 1) + ".text");

        // i visits only even level numbers. Each visit uses index = i / 2 to pick a group of three
        // consecutive animal flags starting at 3 * index.
        for (int i = 0; i < UKUPAN_BROJ_NIVOA; i=i+2)
        {
            int index = i / 2;

            // Subtracting 48 turns an ASCII digit character into its value, read at offset 202 + 3
            // * i of the text. Indexing past the end of a shorter text throws.
            int vasi = (int)(lines0[202 + 3 * i] - 48);

            // The digit is how many of the group's three animals are found, filled from the first
            // slot on. For example, i = 4 gives index 2 and reads offset 214; a '2' there sets
            // flags 6 and 7 true and flag 8 false. A value outside 0 to 3 matches no branch and
            // leaves that group's flags as they were.
            if(vasi == 0)
            {
                zivotinjaJeNadjena[0 + 3 * (index)] = false;
                zivotinjaJeNadjena[1 + 3 * (index)] = false;
                zivotinjaJeNadjena[2 + 3 * (index)] = false;
            }
            if (vasi == 1)
            {
                zivotinjaJeNadjena[0 + 3 * (index)] = true;
                zivotinjaJeNadjena[1 + 3 * (index)] = false;
                zivotinjaJeNadjena[2 + 3 * (index)] = false;
            }
            if (vasi == 2)
            {
                zivotinjaJeNadjena[0 + 3 * (index)] = true;
                zivotinjaJeNadjena[1 + 3 * (index)] = true;
                zivotinjaJeNadjena[2 + 3 * (index)] = false;
            }
            if (vasi == 3)
            {
                zivotinjaJeNadjena[0 + 3 * (index)] = true;
                zivotinjaJeNadjena[1 + 3 * (index)] = true;
                zivotinjaJeNadjena[2 + 3 * (index)] = true;
            }

        }
    }

    public void PostaviImenaZivotinja()
    {
        // Slot i on the page maps to the global entry aktivnaStranicaZivotinje *
        // BROJ_ZIVOTINJA_PO_STRANICI + i, which selects both the name and its found flag.
        for (int i=0;i< BROJ_ZIVOTINJA_PO_STRANICI; i++) {

            float x = 1.0f;

            // The scale is computed from the real name even when that name will be hidden, so
            // slots are sized the same whether found or not.
            x = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje* BROJ_ZIVOTINJA_PO_STRANICI + i]);


            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje*BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje* BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(x, 1.0f, 1.0f);
            }
            else
            {
                // An entry that is not found shows no text, so its name is not revealed.
                ispisImenaZivotinja[i].text = string.Empty;
                ispisImenaZivotinja[i].transform.localScale = new Vector3(x, 1.0f, 1.0f);
            }
        }
    }

    public float VratiSirinuSlovaZivotinja(string ime)
    {
        // Estimates a name's width as its character count times PROSECNA_SIRINA_SLOVA and returns
        // a horizontal scale for the text.
        float x = 1.0f;

        float i = 0.0f;

        foreach (char c in ime)
        {
            i += PROSECNA_SIRINA_SLOVA;
        }

        // For example, with an average of 10 and a limit of 100, a 12-character name estimates 120
        // and gets 100 / 120 ≈ 0.83. An 8-character name estimates 80 and gets the fixed 0.9.
        if (i > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
        {
            // Scales the text down so that its estimated width equals the available width.
            x = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / i;
        }
        else
        {
            x = 0.9f;
        }

        return x;
    }

    public void PrikazZivotinjaPrevious()
    {
        // Moves back one page but never below 0. The arrows are then set for the new page, so
        // pages run from 0 to 9.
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

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(true);
        }

        // Must run after the page changes because it reads aktivnaStranicaZivotinje. The found
        // flags are reused as loaded and not read again from the file.
        PostaviImenaZivotinja();

        // Same visibility rule as on activation: only the new page's slots are active, each as
        // picture or silhouette according to its found flag.
        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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

    public void PrikazZivotinjaNext()
    {
        // Moves forward one page but never above 9, the last page, where Next is hidden.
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

        // Run after the increment so the names come from the new page.
        PostaviImenaZivotinja();

        for (int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++)
        {
            if ((i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI) && (i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI))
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

    public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
    {
        // Applies one grey value and one alpha to the three main screen controls. The fade in
        // passes falling values and the fade out passes rising ones.
        float color1 = color;
        float alpha1 = alpha;

        zoomIn.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
        zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
        backToMainMenu.GetComponent<Renderer>().material.color = new Color(color1, color1, color1, alpha1);
    }

    //Level02_PrikazBrodova



    public void UzmiPozicijeBrodova()
    {
        // Fills 60 slots as five pages of twelve, and every page reuses the same twelve positions.
        // Slots 0 to 5 form a left grid with X at -650 or -250 and Y at 330, 30 or -270, and slots
        // 6 to 11 form a right grid with X at 240 or 640. For example, slot 29 = 5 + 12 * 2 lands
        // at (-250, -270).
        for (int i = 0; i < 5; i++)
        {
            //~ 0 , 12 , 24 , 36 , 48
            pozicijaBrodaX[0 + 12 * i] = -650; pozicijaBrodaY[0 + 12 * i] = 330;
            pozicijaBrodaX[1 + 12 * i] = -250; pozicijaBrodaY[1 + 12 * i] = 330;
            pozicijaBrodaX[2 + 12 * i] = -650; pozicijaBrodaY[2 + 12 * i] = 30;
            pozicijaBrodaX[3 + 12 * i] = -250; pozicijaBrodaY[3 + 12 * i] = 30;
            pozicijaBrodaX[4 + 12 * i] = -650; pozicijaBrodaY[4 + 12 * i] = -270;
            pozicijaBrodaX[5 + 12 * i] = -250; pozicijaBrodaY[5 + 12 * i] = -270;
            pozicijaBrodaX[6 + 12 * i] = 240; pozicijaBrodaY[6 + 12 * i] = 330;
            pozicijaBrodaX[7 + 12 * i] = 640; pozicijaBrodaY[7 + 12 * i] = 330;
            pozicijaBrodaX[8 + 12 * i] = 240; pozicijaBrodaY[8 + 12 * i] = 30;
            pozicijaBrodaX[9 + 12 * i] = 640; pozicijaBrodaY[9 + 12 * i] = 30;
            pozicijaBrodaX[10 + 12 * i] = 240; pozicijaBrodaY[10 + 12 * i] = -270;
            pozicijaBrodaX[11 + 12 * i] = 640; pozicijaBrodaY[11 + 12 * i] = -270;
        }
    }

    public void UzmiImenaBrodova()
    {
        // Labels are indexed like the ship slots, so with twelve per page, page 2 shows labels 24
        // to 35.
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

    //Level02_Prikaz_Brodova
    public bool PrikazBrodovaMouseOver(GameObject xxx)
    {
        bool ret;
        ret = false;

        // Same highlighting rule as the animal album: the hovered button gets sprite 1, the other
        // two get sprite 0, and true is returned only when one of the three buttons is under the
        // pointer.
        if (brodoviStrelicaPrevious == xxx)
        {
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        if (brodoviStrelicaNext == xxx)
        {
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        if (brodoviBack == xxx)
        {
            brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

            ret = true;
        }

        return ret;
    }

    public void PrikazBrodovaMouseNotOver()
    {
        // Puts all three ship album buttons back on sprite 0.
        brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
    }

    public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
    {
        //vraca jedan kada je pritisnuta BrodoviStrelicaPrevious
        //vraca dva kada je pritisnuta BrodoviStrelicaNext
        //vraca tri kada je pritisnuta BrodoviBack
        int ret = -10;

        // As with the animal buttons, -10 remains as the result when the object is none of the
        // three.
        if (brodoviStrelicaPrevious == xxx)
        {
            ret = 1;
        }

        if (brodoviStrelicaNext == xxx)
        {
            ret = 2;
        }

        if (brodoviBack == xxx)
        {
            ret = 3;
        }

        return ret;
    }

    public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
    {
        // The ship fade only adds to this timer, so it must be zeroed before each fade.
        timeOfAnimationPrikazBrodova = 0.0f;
    }

    public void MapaZatamniPrikazBrodova()
    {
        // Starting state for the ship fade in: every element is transparent black. The loops below
        // use the literal counts of 60 slots and 12 name texts, so the arrays need at least that
        // many entries.
        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        for (int t0 = 0; t0 < 60; t0++)
        {
            brodoviAlbum[t0].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
            brodoviAlbumSilueta[t0].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
        for (int i = 0; i < 12; i++)
        {
            float r5, g5, b5, a5;
            r5 = 0.3f;
            g5 = 0.3f;
            b5 = 0.3f;
            a5 = 0.0f;

            // Only alpha is zeroed on the ship name texts; their grey stays at 0.3.
            ispisImenaBrodova[i].color = new Color(r5, g5, b5, a5);
        }
    }

    public bool PrikazBrodovaAnimirajFadeInElemenata()
    {
        bool ret = false;

        // Uses its own timer, so a ship fade does not disturb the timing of an animal fade.
        timeOfAnimationPrikazBrodova += Time.deltaTime;

        // Ship album values rise from 0 to 1 over 0.25 s and are clamped at 1; at t = 0.2 s the
        // value is 0.8 while the map controls sit at 0.2.
        float tpom0 = 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);

        if (tpom0 > 1.0f)
        {
            tpom0 = 1.0f;
        }

        float color1, alpha1;
        float tpom4 = tpom0;
        color1 = 1.0f - 1.0f * (timeOfAnimationPrikazBrodova / 0.25f);

        if (color1 < 0.0f)
        {
            color1 = 0.0f;
        }

        alpha1 = color1;

        // As in the animal fade, true is returned only after the timer has passed 0.25 s, so the
        // final values are applied a frame earlier.
        if (timeOfAnimationPrikazBrodova > 0.25f)
        {
            ret = true;
        }

        podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        brodoviBack.GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);

        for (int t0 = 0; t0 < 60; t0++)
        {
            brodoviAlbum[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
            brodoviAlbumSilueta[t0].GetComponent<Renderer>().material.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }
        // Refetched each frame; only active name plates under the ship name holder are found and
        // recolored.
        images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();
        foreach (Image image in images)
        {
            image.color = new Color(tpom0, tpom0, tpom0, tpom4);
        }
        for (int i = 0; i < 12; i++)
        {
            float r5, g5, b5, a5;
            r5 = 0.3f;
            g5 = 0.3f;
            b5 = 0.3f;
            a5 = tpom4;

            ispisImenaBrodova[i].color = new Color(r5, g5, b5, a5);
        }

        // Cross-fades the main screen controls down as the ship album appears.
        ZatamniStaTrebaUGlavnomEkranu(color1, alpha1);

        return ret;
    }




}
