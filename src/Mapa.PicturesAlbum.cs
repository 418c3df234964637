/*
 * Drives a paged set of 60 pictures, four per page on pages 0 to 14, and a per-level explanation
 * panel, and turns mouse drags into map scrolling, all as part of the Mapa component. The fade
 * methods are per-frame steps: each adds Time.deltaTime to a shared timer, maps it linearly over
 * 0.25 seconds to colour and alpha values, and returns true once the timer passes 0.25. The caller
 * keeps calling a fade until it returns true, and must zero the timer before starting a new one.
 * Gallery state lives in aktivnaStranicaSlika and slikaJeNadjena; opening and paging refresh it,
 * then pick the picture or its silhouette for each slot. Progress comes from the active player's
 * save text file in Application.persistentDataPath, read at fixed character positions: 20 to 22
 * hold a found count, and 50 plus a level number holds a one-character flag.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {

    /// <summary>
    /// One frame of the gallery fade-in: gallery elements go from transparent black to opaque
    /// white, while ZatamniMapu receives a factor falling from 1 to 0.5 and an alpha falling from 1
    /// to 0. Returns true on the first frame whose accumulated time exceeds 0.25 seconds.
    /// timeOfAnimationPrikazSlika is only ever added to here, so it must be zero before the first
    /// call.
    /// </summary>
    public bool PrikazSlikaAnimirajFadeInElemenata()
    {
        bool krajAnimacije = false;

        timeOfAnimationPrikazSlika = timeOfAnimationPrikazSlika + Time.deltaTime;
        // Worked example: at 0.125 seconds the ratio is 0.5, giving 0.75 here, 0.5 for
        // vrednostAlfa and 0.5 for the gallery colour and alpha. The clamps hold every value at
        // its end point once the time passes 0.25.
        float trenutnaSirinaStrelica = 1.0f - (0.5f) * (timeOfAnimationPrikazSlika / 0.25f);

        if (trenutnaSirinaStrelica < 0.5f)
        {
            trenutnaSirinaStrelica = 0.5f;
        }


        float vrednostColora = 1.0f - (timeOfAnimationPrikazSlika / 0.25f);
        if (vrednostColora < 0.0f)
        {
            vrednostColora = 0.0f;
        }

        float vrednostAlfa = 1.0f - (timeOfAnimationPrikazSlika / 0.25f);
        if (vrednostAlfa < 0.0f)
        {
            vrednostAlfa = 0.0f;
        }

        float vrednostColor, vrednostAlfaChanel;
        // The gallery colour rises with time and is used for RGB and alpha alike, so elements
        // brighten as they appear.
        vrednostColor = 1.0f * (timeOfAnimationPrikazSlika / 0.25f);

        if (vrednostColor > 1.0f)
        {
            vrednostColor = 1.0f;
        }
        vrednostAlfaChanel = vrednostColor;

        if (vrednostAlfaChanel < 0.0f)
        {
            vrednostAlfaChanel = 0.0f;
        }

        if (timeOfAnimationPrikazSlika > 0.25f)
        {
            krajAnimacije = true;
        }

        podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeBack.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);

        // Fixed bound of 60, so slike and slikeSilueta need at least 60 entries. Hidden pictures
        // are recoloured too, so a later page change shows them at the current colour.
        for (int i = 0; i < 60; i++)
        {
            slike[i].GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
            slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        }


        // The Image components under the name area are fetched again every frame and tinted with
        // the same colour as the sprites.
        images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();

        foreach (Image image in images)
            image.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);




        
        {
            float alfaChanelZaSlikeIspisaImena = vrednostAlfaChanel;

            

            // The four name labels stay dark grey at 0.3 and only their alpha follows the fade.
            // ispisImenaSlika needs four entries, one per slot on a page.
            for (int i = 0; i < 4; i++)
            {
                float colorZaSlike0 = 0.3f;
                float colorZaSlike1 = 0.3f;
                float colorZaSlike2 = 0.3f;
                float colorZaSlike3 = alfaChanelZaSlikeIspisaImena;

                ispisImenaSlika[i].color = new Color(colorZaSlike0, colorZaSlike1, colorZaSlike2, colorZaSlike3);
            }

            
       
        }
        



        // Zatamni mapu
        ZatamniMapu(trenutnaSirinaStrelica, vrednostAlfa);

        return krajAnimacije;
    }

    /// <summary>
    /// Mirror of the fade-in, used to close the gallery: gallery colour and alpha fall from 1 to 0,
    /// while ZatamniMapu gets a factor rising from 0.5 to 1 and an alpha rising from 0 to 1. It has
    /// the same 0.25 second length, the same shared timer and the same true-on-finish result.
    /// </summary>
    public bool PrikazSlikaAnimirajFadeOutElemenata()
    {
        bool krajAnimacije = false;

        timeOfAnimationPrikazSlika = timeOfAnimationPrikazSlika + Time.deltaTime;
        // At 0.125 seconds this gives 0.75, vrednostAlfa 0.5 and gallery colour 0.5. After 0.25
        // seconds they are clamped at 1, 1 and 0.
        float trenutnaSirinaStrelica = 0.5f + (0.5f) * (timeOfAnimationPrikazSlika / 0.25f);

        if (trenutnaSirinaStrelica > 1.0f)
        {
            trenutnaSirinaStrelica = 1.0f;
        }

        float vrednostColora = 0.5f + (0.5f) * (timeOfAnimationPrikazSlika / 0.25f);
        if (vrednostColora > 1.0f)
        {
            vrednostColora = 1.0f;
        }

        float vrednostAlfa = (timeOfAnimationPrikazSlika / 0.25f);
        if (vrednostAlfa > 1.0f)
        {
            vrednostAlfa = 1.0f;
        }

        float vrednostColor, vrednostAlfaChanel;
        vrednostColor = 1.0f - 1.0f * (timeOfAnimationPrikazSlika / 0.25f);
        if (vrednostColor < 0.0f)
        {
            vrednostColor = 0.0f;
        }

        vrednostAlfaChanel = vrednostColor;
        if (vrednostAlfaChanel < 0.0f)
        {
            vrednostAlfaChanel = 0.0f;
        }

        if (timeOfAnimationPrikazSlika > 0.25f)
        {
            krajAnimacije = true;
        }

        podlogaZaPrikazSlika.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeStrelicaNext.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        slikeBack.GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);

        for (int i = 0; i < 60; i++)
        {
            slike[i].GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
            slikeSilueta[i].GetComponent<Renderer>().material.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);
        }

        images = slikaZaIspisImenaSlika.GetComponentsInChildren<Image>();

        foreach (Image image in images)
            image.color = new Color(vrednostColor, vrednostColor, vrednostColor, vrednostAlfaChanel);


        {
            float alfaChanelZaSlikeIspisaImena = vrednostAlfaChanel;

            

            for (int i = 0; i < 4; i++)
            {
                float colorZaSlike0 = 0.3f;
                float colorZaSlike1 = 0.3f;
                float colorZaSlike2 = 0.3f;
                float colorZaSlike3 = alfaChanelZaSlikeIspisaImena;

                ispisImenaSlika[i].color = new Color(colorZaSlike0, colorZaSlike1, colorZaSlike2, colorZaSlike3);
            }


        }




        // Zatamni mapu
        ZatamniMapu(trenutnaSirinaStrelica, vrednostAlfa);

        return krajAnimacije;
    }

    /// <summary>
    /// Opens the gallery on page 0 for the given player index, which selects the save file
    /// Player(index+1).text. The found flags must be loaded before PostaviImenaSlika runs, because
    /// the labels depend on them.
    /// </summary>
    public void MapaAktivirajPrikazSlika(int indAktivnogigraca)
    {

        aktivnaStranicaSlika = 0;
        PostaviKojeSuSlikeNadjene(indAktivnogigraca);
        PostaviImenaSlika();

        podlogaZaPrikazSlika.SetActive(true);
        // The page is 0 here, so this always hides the previous arrow, and the next check always
        // shows the next arrow. Both checks mirror those in the paging methods.
        if (aktivnaStranicaSlika > 0)
        {
            slikeStrelicaPrevious.SetActive(true);

        }
        else
        {
            slikeStrelicaPrevious.SetActive(false);
        }

        if (aktivnaStranicaSlika < 14)
        {
            slikeStrelicaNext.SetActive(true);
 
        }
        else
        {
            slikeStrelicaNext.SetActive(false);
        }
        slikeBack.SetActive(true);
        slikaZaIspisImenaSlika.SetActive(true);

        for (int i = 0; i < 60; i++)
        {
            // Only indices page*4 to page*4+3 are visible; for example, page 2 shows pictures 8 to
            // 11. A found picture shows its image, any other shows its silhouette, and every
            // picture outside the page is hidden.
            if (i >= aktivnaStranicaSlika * 4 && i < ((aktivnaStranicaSlika + 1) * 4))
            {
                if (slikaJeNadjena[i])
                {
                    slike[i].SetActive(true);
                    slikeSilueta[i].SetActive(false);
                }
                else
                {
                    slike[i].SetActive(false);
                    slikeSilueta[i].SetActive(true);
                }
            }
            else
            {
                slike[i].SetActive(false);
                slikeSilueta[i].SetActive(false);
            }
        }

    }

    /// <summary>
    /// Hides every gallery object. It leaves aktivnaStranicaSlika and slikaJeNadjena untouched; the
    /// next MapaAktivirajPrikazSlika resets both.
    /// </summary>
    public void MapaDeaktivirajPrikazSlika()
    {

        podlogaZaPrikazSlika.SetActive(false);
        slikeStrelicaPrevious.SetActive(false);
        slikeStrelicaNext.SetActive(false);
        slikeBack.SetActive(false);
        slikaZaIspisImenaSlika.SetActive(false);


        for (int i = 0; i < 60; i++)
        {
            slike[i].SetActive(false);
            slikeSilueta[i].SetActive(false);
        }


    }
    /// <summary>
    /// Reads the characters at positions 20, 21 and 22 as the hundreds, tens and units of a found
    /// count, then unlocks the first (count+1)/2 pictures, rounding up. Example: "007" gives 7 and
    /// unlocks pictures 0 to 3, "000" unlocks none, and 120 or more unlocks all 60. A file shorter
    /// than 23 characters throws IndexOutOfRangeException, and a non-digit at those positions makes
    /// Convert.ToInt32 throw FormatException; either way slikaJeNadjena is left unchanged.
    /// </summary>
    public void PostaviKojeSuSlikeNadjene(int indAktivnogIgraca)
    {
        // Ucitaj iz konfiguracionog fajla koje su slike otkljucane
        docpath = Application.persistentDataPath;
        // Player index 0 maps to Player1.text, and File.ReadAllText throws if that file does not
        // exist.
        string stringkojiPokazujeDaLiSuSlikeNadjene = File.ReadAllText(docpath + "/Player" + Convert.ToString(indAktivnogIgraca + 1) + ".text");

        int brojNadjenihSlika;
        // Dokopaj se broja nadjenih slika iz txt fajla
        string str1 = string.Empty + stringkojiPokazujeDaLiSuSlikeNadjene[20];
        string str2 = string.Empty + stringkojiPokazujeDaLiSuSlikeNadjene[21];
        string str3 = string.Empty + stringkojiPokazujeDaLiSuSlikeNadjene[22];
        brojNadjenihSlika = (100 * Convert.ToInt32(str1) + 10 * Convert.ToInt32(str2) + Convert.ToInt32(str3));

        int brojOtkljucanihSlika = (brojNadjenihSlika + 1) / 2;

        for (int i = 0; i < 60; i++)
        {
            if (i < brojOtkljucanihSlika)
            {
                slikaJeNadjena[i] = true;
            }
            else
            {
                slikaJeNadjena[i] = false;
            }
        }
    }

    /// <summary>
    /// Fills the four name labels of the current page: a found picture shows its name from
    /// imenaSlika, any other shows an empty string. The width factor from VratiSirinuSlovaSlika is
    /// applied in both cases, so a label's scale does not depend on whether the picture is found.
    /// imenaSlika needs an entry for every index up to aktivnaStranicaSlika*4+3.
    /// </summary>
    public void PostaviImenaSlika()
    {
        for (int i = 0; i < 4; i++)
        {
            float sirinaImena;

            sirinaImena = VratiSirinuSlovaSlika(imenaSlika[(aktivnaStranicaSlika * 4) + i]);

            if (slikaJeNadjena[aktivnaStranicaSlika * 4 + i])
            {
                ispisImenaSlika[i].text = (string)imenaSlika[(aktivnaStranicaSlika * 4) + i];

                ispisImenaSlika[i].transform.localScale = new Vector3(sirinaImena, 1.0f, 1.0f); 
            }
            else
            {
                ispisImenaSlika[i].text = string.Empty;

                ispisImenaSlika[i].transform.localScale = new Vector3(sirinaImena, 1.0f, 1.0f);
            }



        }


    }

    /// <summary>
    /// Estimates a name's width at 20 units per character and returns a horizontal scale. A name
    /// wider than SIRINA_ZA_ISPIS_IMENA_SLIKA gets the limit divided by its width, which shrinks it
    /// to fit; any other name gets a fixed 0.9. Example: a 15-character name measures 300, so it is
    /// shrunk to limit/300 only when the limit is below 300. An empty name measures 0 and gets 0.9.
    /// </summary>
    public float VratiSirinuSlovaSlika(string ime)
    {
        float sirinaIspisaImenaSlike = 1.0f;
        float sirinaCeleRecenice = 0.0f;

        string recenica = ime;
        foreach (char c in recenica)
        {
            sirinaCeleRecenice += 20.0f;
        }

        if (sirinaCeleRecenice > SIRINA_ZA_ISPIS_IMENA_SLIKA)
        {
            sirinaIspisaImenaSlike = (SIRINA_ZA_ISPIS_IMENA_SLIKA) / (sirinaCeleRecenice);
        }
        else
        {
            sirinaIspisaImenaSlike = 0.9f;
        }

        return sirinaIspisaImenaSlike;
    }
    /// <summary>
    /// Steps back one page, never below 0, then redoes the arrows, labels and per-slot visibility
    /// for the new page. The found flags are not reloaded, so they stay as the last
    /// MapaAktivirajPrikazSlika read them.
    /// </summary>
    public void PrikazSlikaPrevious()
    {
        // On page 0 the page stays unchanged, but the display is still refreshed.
        if (aktivnaStranicaSlika > 0)
        {
            aktivnaStranicaSlika = aktivnaStranicaSlika - 1;
        }

        // Podesi grafiku previous i next strelica
        if (aktivnaStranicaSlika == 0)
        {
            slikeStrelicaPrevious.SetActive(false);
            
        }
        else
        {
            slikeStrelicaPrevious.SetActive(true);
            
        }

        if (aktivnaStranicaSlika == 14)
        {
            slikeStrelicaNext.SetActive(false);
            
        }
        else
        {
            slikeStrelicaNext.SetActive(true);
           
        }
        PostaviImenaSlika();

        for(int i = 0; i < 60; i++)
        {
            if(i >= aktivnaStranicaSlika * 4 && i < (aktivnaStranicaSlika+1) * 4)
            {
                if(slikaJeNadjena[i])
                {
                    slike[i].SetActive(true);
                    slikeSilueta[i].SetActive(false);
                }
                else
                {
                    slike[i].SetActive(false);
                    slikeSilueta[i].SetActive(true);
                }
            }
            else
            {
                slike[i].SetActive(false);
                slikeSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Steps forward one page and stops at 14, the last page, since 15 pages of four cover the 60
    /// pictures. Everything after that matches PrikazSlikaPrevious.
    /// </summary>
    public void PrikazSlikaNext()
    {
        if (aktivnaStranicaSlika < 14)
        {
            aktivnaStranicaSlika = aktivnaStranicaSlika + 1;
        }

        // Podesi grafiku previous i next strelica
        if(aktivnaStranicaSlika == 14)
        {
            slikeStrelicaNext.SetActive(false);
            
        }else
        {
            slikeStrelicaNext.SetActive(true);
            
        }


        if (aktivnaStranicaSlika == 0)
        {
            slikeStrelicaPrevious.SetActive(false);
            
        }
        else
        {
            slikeStrelicaPrevious.SetActive(true);
            
        }
        PostaviImenaSlika();

        for (int i = 0; i < 60; i++)
        {
            if (i >= aktivnaStranicaSlika * 4 && i < (aktivnaStranicaSlika + 1) * 4)
            {
                if (slikaJeNadjena[i])
                {
                    slike[i].SetActive(true);
                    slikeSilueta[i].SetActive(false);
                }
                else
                {
                    slike[i].SetActive(false);
                    slikeSilueta[i].SetActive(true);
                }
            }
            else
            {
                slike[i].SetActive(false);
                slikeSilueta[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Per-frame drag scrolling in world Y: while the left button is held, deltaMousePosY is the
    /// cursor's world-space Y movement since the previous frame. On the press frame, the release
    /// frame and every frame without the button, the old and new positions are set equal. That
    /// makes the delta 0, so no jump carries over between drags. A positive delta goes to
    /// PomeriNaDoleEkran; any other, including 0, goes to PomeriNaGoreEkran as a non-negative
    /// amount.
    /// </summary>
    public void PomeriElementeMape()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosY = mousePos.y;
            oldMousePosY = mousePosY;
        }

        if (Input.GetMouseButtonUp(0))
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            mousePosY = mousePos.y;
            oldMousePosY = mousePosY;
        }

        // Provjeri da li je lijevi klik misa pritisnut
        if (Input.GetMouseButton(0))
        {
            // Sacuvaj predhodnu poziciju misa
            oldMousePosY = mousePosY;

            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            // Izracunaj poziciju misa dole
            mousePosY = mousePos.y;
        }
        else
        {
            Vector3 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            mousePosY = mousePos.y;
            oldMousePosY = mousePosY;
        }

        // Izracunaj razliku

        if (mousePosY > -324)
        {
            deltaMousePosY = mousePosY - oldMousePosY;
        }
        else
        {
            // At or below world Y -324, the old position is synced to the cursor and the delta
            // becomes 0, so dragging in that band scrolls nothing.
            oldMousePosY = mousePosY;
            deltaMousePosY = mousePosY - oldMousePosY;
        }

        // Prosledi razliku, na osnovu predznaka napred pozadi funkcija


        if (deltaMousePosY > 0.0f)
        {
            // Example: a cursor moving from 10.0 to 12.5 world units in one frame calls
            // PomeriNaDoleEkran(2.5), and moving back from 12.5 to 10.0 calls
            // PomeriNaGoreEkran(2.5).
            PomeriNaDoleEkran(deltaMousePosY);
        }
        else
        {
            PomeriNaGoreEkran((-1.0f) * deltaMousePosY);

        }


    }

    /// <summary>
    /// Returns whether the help panel for a level was already shown, read from character 50 +
    /// brojLevela of the active player's save file: '0' means not shown, and any other character
    /// means shown. Level 0 reads index 50. The file must be longer than 50 + brojLevela, or the
    /// indexing throws.
    /// </summary>
    public bool DaLiJeObjasnjenLevel(int brojLevela)
    {
        bool vratiObjasnjenLevel = false;
        string concateString;
        int indexLevela = brojLevela;


        docpath = Application.persistentDataPath;

        // Unlike the gallery, the player here comes from currentPlayerIndexAktivnogIgraca rather
        // than from a parameter.
        concateString = File.ReadAllText(docpath + "/Player" + Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text");
        if(concateString[50+indexLevela] == '0')
        {
            vratiObjasnjenLevel = false;
        }
        else
        {
            vratiObjasnjenLevel = true;
        }

        return vratiObjasnjenLevel;
    }

    /// <summary>
    /// Marks the level's help panel as shown: writes '1' at position 50 + brojLevela of the active
    /// player's save file, the character DaLiJeObjasnjenLevel reads, and leaves the rest as it was.
    /// </summary>
    public void PostaviUFajluDaJeObjasnjenLevel(int brojLevela)
    {
        docpath = Application.persistentDataPath;

        string putanja = docpath + "/Player" + Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text";
        // If the file is too short for the index, the assignment throws before WriteAllText runs,
        // so the file is left as it was.
        char[] concateString = File.ReadAllText(putanja).ToCharArray();
        concateString[50 + brojLevela] = '1';
        File.WriteAllText(putanja, new string(concateString));
    }

    /// <summary>
    /// Hover handling: when the object under the cursor is the OK button, its sprite becomes the
    /// one from mustraObjasnjenLevelOK[1] and the method returns true. Otherwise nothing changes
    /// and it returns false.
    /// </summary>
    public bool MouseOverObjasnjenLevel(GameObject xxx)
    {
        bool vratiZaMouseOver = false;

        if(objasnjenLevelOK == xxx)
        {
            objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[1].GetComponent<SpriteRenderer>().sprite;
            vratiZaMouseOver = true;
        }


        return vratiZaMouseOver;
    }

    /// <summary>
    /// Restores the normal OK sprite from mustraObjasnjenLevelOK[0]. It has no condition, so
    /// callers can run it whenever the cursor is off the button.
    /// </summary>
    public void MouseNotOverObjasnjenLevel()
    {
        objasnjenLevelOK.GetComponent<SpriteRenderer>().sprite = mustraObjasnjenLevelOK[0].GetComponent<SpriteRenderer>().sprite;
    }

    /// <summary>
    /// Returns 1 when the clicked object is the OK button and 0 otherwise, as an int rather than a
    /// bool.
    /// </summary>
    public int PritisnutoDugmeObjasnjenLevel(GameObject xxx)
    {
        int vratiPritisnutoObjasnjenLevel = 0;

        if (objasnjenLevelOK == xxx)
        {
            vratiPritisnutoObjasnjenLevel = 1;   
        }

        return vratiPritisnutoObjasnjenLevel;
    }

    /// <summary>
    /// Must be called before each LevelFadeInObjasnjenLevel or LevelFadeOutObjasnjenLevel run,
    /// because both only add to this timer and would otherwise finish at once.
    /// </summary>
    public void SetTimeOfAnimationObjasnjenLevelToZero()
    {
        timeOfAnimationObjasnjenLevel = 0f;
    }

    /// <summary>
    /// One frame of the help panel fade-in over 0.25 seconds. The background, OK button and avatar
    /// go from transparent black to opaque white, the title and rows reach the given colours, and
    /// mapaPlay fades from opaque white to transparent black. Returns true once the accumulated
    /// time passes 0.25 seconds.
    /// </summary>
    public bool LevelFadeInObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool krajAnimacije = false;

        timeOfAnimationObjasnjenLevel = timeOfAnimationObjasnjenLevel + Time.deltaTime;
        float vrednostColora = (timeOfAnimationObjasnjenLevel / 0.25f);
        if (vrednostColora > 1.0f)
        {
            vrednostColora = 1.0f;
        }

        float vrednostAlfaChanel = vrednostColora;

        if (timeOfAnimationObjasnjenLevel > 0.25f)
        {
            krajAnimacije = true;
        }

        objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);
        objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);
        objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);


        // Target colours are scaled channel by channel, alpha included; at 0.125 seconds, a title
        // colour of (1, 0.8, 0, 1) becomes (0.5, 0.4, 0, 0.5).
        float zavrsniVrednostRedColoraNaslov = (zavrsniColorNaslov.r) * vrednostColora;
        float zavrsniVrednostGreenColoraNaslov = (zavrsniColorNaslov.g) * vrednostColora;
        float zavrsniVrednostBlueColoraNaslov = (zavrsniColorNaslov.b) * vrednostColora;
        float zavrsniVrednostAlfaColoraNaslov = (zavrsniColorNaslov.a) * vrednostAlfaChanel;

        

        textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov].color = new Color(zavrsniVrednostRedColoraNaslov, zavrsniVrednostGreenColoraNaslov, zavrsniVrednostBlueColoraNaslov, zavrsniVrednostAlfaColoraNaslov);


        // Walks the enum values from PrviRed to DevetiRed as array indices, so those rows must
        // have consecutive values and textUMenijuObjasnjenLevel must cover them all.
        for (int i = (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.PrviRed; i <= (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed; i++)
        {
            float zavrsniVrednostRedColoraText = (zavrsniKolorText.r) * vrednostColora;
            float zavrsniVrednostGreenColoraText = (zavrsniKolorText.g) * vrednostColora;
            float zavrsniVrednostBlueColoraText = (zavrsniKolorText.b) * vrednostColora;
            float zavrsniVrednostAlfaColoraText = (zavrsniKolorText.a) * vrednostAlfaChanel;

            textUMenijuObjasnjenLevel[i].color = new Color(zavrsniVrednostRedColoraText, zavrsniVrednostGreenColoraText, zavrsniVrednostBlueColoraText, zavrsniVrednostAlfaColoraText);

        }




        // The map runs opposite to the panel: at 0.125 seconds both are 0.5, and the map reaches 0
        // as the panel reaches 1.
        float trenutnaVrednostAlfaMape = 1.0f - (timeOfAnimationObjasnjenLevel / 0.25f);
        if (trenutnaVrednostAlfaMape < 0.0f)
        {
            trenutnaVrednostAlfaMape = 0.0f;
        }

        float trenutnaVrednostAlfaChanelMape = trenutnaVrednostAlfaMape;



        mapaPlay.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAlfaMape, trenutnaVrednostAlfaMape, trenutnaVrednostAlfaMape, trenutnaVrednostAlfaChanelMape);


        return krajAnimacije;

    }

    /// <summary>
    /// Reverse of LevelFadeInObjasnjenLevel, with the same timer and length: the panel and text
    /// fade to transparent black while mapaPlay returns to opaque white.
    /// </summary>
    public bool LevelFadeOutObjasnjenLevel(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool krajAnimacije = false;

        timeOfAnimationObjasnjenLevel = timeOfAnimationObjasnjenLevel + Time.deltaTime;
        float vrednostColora = 1.0f - (timeOfAnimationObjasnjenLevel / 0.25f);
        if (vrednostColora < 0.0f)
        {
            vrednostColora = 0.0f;
        }

        float vrednostAlfaChanel = vrednostColora;

        if (timeOfAnimationObjasnjenLevel > 0.25f)
        {
            krajAnimacije = true;
        }


        objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);
        objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);
        objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(vrednostColora, vrednostColora, vrednostColora, vrednostAlfaChanel);




        float zavrsniVrednostRedColoraNaslov = (zavrsniColorNaslov.r) * vrednostColora;
        float zavrsniVrednostGreenColoraNaslov = (zavrsniColorNaslov.g) * vrednostColora;
        float zavrsniVrednostBlueColoraNaslov = (zavrsniColorNaslov.b) * vrednostColora;
        float zavrsniVrednostAlfaColoraNaslov = (zavrsniColorNaslov.a) * vrednostAlfaChanel;



        textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov].color = new Color(zavrsniVrednostRedColoraNaslov, zavrsniVrednostGreenColoraNaslov, zavrsniVrednostBlueColoraNaslov, zavrsniVrednostAlfaColoraNaslov);


        for (int i = (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.PrviRed; i <= (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed; i++)
        {
            float zavrsniVrednostRedColoraText = (zavrsniKolorText.r) * vrednostColora;
            float zavrsniVrednostGreenColoraText = (zavrsniKolorText.g) * vrednostColora;
            float zavrsniVrednostBlueColoraText = (zavrsniKolorText.b) * vrednostColora;
            float zavrsniVrednostAlfaColoraText = (zavrsniKolorText.a) * vrednostAlfaChanel;

            textUMenijuObjasnjenLevel[i].color = new Color(zavrsniVrednostRedColoraText, zavrsniVrednostGreenColoraText, zavrsniVrednostBlueColoraText, zavrsniVrednostAlfaColoraText);

        }




        // Example: at 0.1 seconds the panel factor is 0.6 and the map factor is 0.4.
        float trenutnaVrednostAlfaMape = (timeOfAnimationObjasnjenLevel / 0.25f);
        if(trenutnaVrednostAlfaMape > 1.0f)
        {
            trenutnaVrednostAlfaMape = 1.0f;
        }

        float trenutnaVrednostAlfaChanelMape = trenutnaVrednostAlfaMape;



        mapaPlay.GetComponent<Renderer>().material.color = new Color(trenutnaVrednostAlfaMape, trenutnaVrednostAlfaMape, trenutnaVrednostAlfaMape, trenutnaVrednostAlfaChanelMape);


        return krajAnimacije;

    }

    /// <summary>
    /// Shows the help panel objects and fills the title and rows from stringoviZaObjasnjenLevel,
    /// indexed by the same enum values, so the array needs an entry for every index up to
    /// DevetiRed. The title gets fontSizeNaslov and every row gets fontSizeText. Colours are not
    /// set here; ZatamniObjasnjenLevel and the fade methods handle them.
    /// </summary>
    public void AktivirajObjasnjenLevel(string[] stringoviZaObjasnjenLevel, int fontSizeNaslov, int fontSizeText)
    {
        objasnjenLevelPozadina.SetActive(true);
        objasnjenLevelOK.SetActive(true);
        objasnjenLevelAvatar.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);


        for (int i = (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov; i <= (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed; i++)
        {
            textUMenijuObjasnjenLevel[i].text = stringoviZaObjasnjenLevel[i];
            if (i == (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov)
            {
                textUMenijuObjasnjenLevel[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMenijuObjasnjenLevel[i].fontSize = fontSizeText;
            }
        }

		// Each text is moved back to its fixed position from the layout constants, all at local Z
		// 1.0.
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X,	OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.PrviRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X,		OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DrugiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.TreciRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.CetvrtiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y,	1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.PetiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X,		OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.SestiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.SedmiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y,	1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.OsmiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X,		OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y,		1.0f);
		textUMenijuObjasnjenLevel[(int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed].transform.localPosition = new Vector3(OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X,	OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y,	1.0f);


    }



    /// <summary>
    /// Hides the help panel objects. The texts keep their content, font sizes and colours until the
    /// next AktivirajObjasnjenLevel.
    /// </summary>
    public void DeaktivirajObjasnjenLevel()
    {
        objasnjenLevelPozadina.SetActive(false);
        objasnjenLevelOK.SetActive(false);
        objasnjenLevelAvatar.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);
    }

    /// <summary>
    /// Sets the panel renderers and every title and row text to fully transparent black, the values
    /// LevelFadeInObjasnjenLevel starts from as its timer leaves zero.
    /// </summary>
    public void ZatamniObjasnjenLevel()
    {
        objasnjenLevelPozadina.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        objasnjenLevelOK.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        objasnjenLevelAvatar.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        for (int i = (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov; i <= (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed; i++)
        {
            textUMenijuObjasnjenLevel[i].color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// Picks a horizontal text scale per level from a fixed table covering levels 0 to 19; any
    /// other level keeps 1.0. Example: level 2 gives 0.79 and level 20 gives 1.0. The background
    /// scale is always (1, 1, 1), and only the X axis of each title and row text changes.
    /// </summary>
    public void SkalirajPodlogu(int level)
    {
        float scaleX = 1.0f;
        float scaleY = 1.0f;
        float scaleZaText = 1.0f;

        if (level == 0)
        {
            scaleZaText = 0.85f;
		}
		if(level == 1)
		{
			scaleZaText = 0.82f;
		}
		if(level == 2)
		{
			scaleZaText = 0.79f;
		}
		if(level == 3)
		{
			scaleZaText = 0.85f;
		}
		if(level == 4)
		{
			scaleZaText = 0.82f;
		}
		if(level == 5)
		{
			scaleZaText = 0.86f;
		}
		if(level == 6)
		{
			scaleZaText = 0.80f;
		}
		if(level == 7)
		{
			scaleZaText = 0.86f;
		}
		if(level == 8)
		{
			scaleZaText = 0.80f;
		}
		if(level == 9)
		{
			scaleZaText = 0.85f;
		}
		if(level == 10)
		{
			scaleZaText = 0.86f;
		}
		if(level == 11)
		{
			scaleZaText = 0.8f;
		}
		if(level == 12)
		{
			scaleZaText = 0.82f;
		}
		if(level == 13)
		{
			scaleZaText = 0.82f;
		}
		if(level == 14)
		{
			scaleZaText = 0.82f;
		}
		if(level == 15)
		{
			scaleZaText = 0.82f;
		}
		if(level == 16)
		{
			scaleZaText = 0.84f;
		}
		if(level == 17)
		{
			scaleZaText = 0.82f;
		}
		if(level == 18)
		{
			scaleZaText = 0.82f;
		}
		if(level == 19)
		{
			scaleZaText = 0.81f;
		}

        objasnjenLevelPozadina.transform.localScale = new Vector3(scaleX, scaleY, 1.0f);
        for (int i = (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.Naslov; i <= (int)ELEMENTI_OBJASNJENLEVEL_PODNIVOA.DevetiRed; i++)
        {
            textUMenijuObjasnjenLevel[i].transform.localScale = new Vector3(scaleZaText, 1.0f, 1.0f);
        }
    }
}
