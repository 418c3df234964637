using UnityEngine;
using System.IO;
using UnityEngine.UI;



public partial class Level17 : MonoBehaviour
{
    /******************************* PRIKAZ ŽIVOTINJA *****************************************************************/


    /******* MOUSE OVER ROUTINE *******/
      //
      // Menja izgled strelice nad kojom se nalazi kursor u albumu životinja.
      public bool PrikazZivotinjaMouseOver(GameObject xxx)
      {
          // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom,
          // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom.
          bool fWeHaveClickOnStrelica = false;

          // Previus
          if(zivotinjeStrelicaPrevious == xxx)
          {
              // Index 1 of each pattern array is the highlighted sprite and index 0 is the normal
              // one. The hovered button is highlighted and the other two are reset, so at most one
              // button looks highlighted at a time.
              zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
              zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
              zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa.
              fWeHaveClickOnStrelica = true;
          }

          // Next
          if(zivotinjeStrelicaNext == xxx)
          {
              zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
              zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
              zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa.
              fWeHaveClickOnStrelica = true;
          }

          // Back
          if (zivotinjeBack == xxx)
          { 
              zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
              zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
              zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom.
              fWeHaveClickOnStrelica = true;
          }

          // Vraćamo vrednost da li smo kliknuli na jednu od strelica koje rukuju ovim albumom,
          return fWeHaveClickOnStrelica;
      }

      // Ova funkcije postavlja neaktivne strelice ponovo na početnu poziciju (time ih čim smo
      // prestali da držimo na mouse cursor-u vraćamo na prethodno stanje).
      public void PrikazZivotinjaMouseNotOver()
      {
          // Previus
          zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

          // Next
          zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

          // Back
          zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite; 
      }
      //
      /******** MOUSE OVER ROUTINE ********/


      /**** PRITISNUTO DUGME ROUTINE ******/
      //
      // Vraća koja je strelica pritisnuta u albumu životinja.
      public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
      {
          // "prDPakE" označava koja je strelica pritisnuta. Ako ostane -10, nije pritisnuta
          // nijedna strelica ovog albuma.
          
          // Deklaracija i Inicijalizacija
          int prDPakE = -10;


          // Player do something enter Previous game object "Previous" (ako pređe preko objekta strelice)
          if(zivotinjeStrelicaPrevious == xxx)
          {
              // 1 je za prethodnu stranicu
              prDPakE = 1;
          }

          // Player do something enter Next game object "Next" (ako pređe preko objekta strelice)
          if(zivotinjeStrelicaNext == xxx)
          {
              // 2 je za sledeću stranicu
              prDPakE = 2;
          }

          // Player do something enter Back game object "Back" (ako pređe preko objekta strelice)
          if(zivotinjeBack == xxx)
          {
              // 3 je za povratak
              prDPakE = 3;
          }
        
        
          // Vraćamo koja je strelica pritisnuta.
          return prDPakE;
      }
      //
      /********* PRITISNUTO DUGME ROUTINE ******/

      public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
      {
          // Must be called before each fade-in or fade-out of the animal album, because both fades
          // add to this same timer.
          timeOfAnimationPrikazZivotinja = 0;
      }

      /// <summary>
      /// Before a fade-in, makes every element of the animal album fully transparent, so the first
      /// frame of the fade does not flash at full brightness. The name labels keep their grey 0.3
      /// tint and only their alpha is set to 0.
      /// </summary>
      public void MapaZatamniPrikazZivotinja()
      {
          // Na početku fade in-a postavi alpha kanal pozadine lokacija za prikaz života životinja (zagađenja) na nulu.
          podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari previous button postavljamo u crno.
          zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari next button postavljamo u crno.
          zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari back button postavljamo u crno.
          zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Slike u albumu životinja.
          for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
          {
              // Izgasi osvetljenje lokacija za prikaz života životinja (zagađenja).
              zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

              // Izgasi osvetljenje lokacija za prikaz života životinja (zagađenja).
              zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
          }

          // Ispis imena životinja.
          images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

          // Ispisuje imena (slikama imena).
          foreach(Image img in images) 
          {
              // Boja slike za ispis imena.
              img.color = new Color(0f, 0f, 0f, 0f);
          }

          // Only the 18 labels of one page exist. They are indexed by slot, not by the animal's
          // number in the full list.
          for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) // 18
          {
              // Promenljive potrebne za promenu boje pozadine Text-a u Image-u.
              float promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha;

              // Podešavamo nove vrednosti.
              promenlookingGlassColorR = 0.3f;
              promenlookingGlassColorG = 0.3f;
              promenlookingGlassColorB = 0.3f;
              promenlookingGlassColorAplha = 0f;

              // Promenimo vrednost boje ispisa brinuta u Imageu.
              ispisImenaZivotinja[i].color = new Color(promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha);
          }
      }

      // Animira prelazak u fade in efekat.
      public bool PrikazZivotinjaAnimirajFadeInElemenata()
      {
          // Ako vratimo true animacija je završena a ako vratimo false onda nije još gotovo.
          bool fAnimacijaJeZavrsena = false;

          // Animacija "Fade-in"
          timeOfAnimationPrikazZivotinja += Time.deltaTime;

          // Prelaz unutar četvrtine sekunde.
          float alpha = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (alpha > 1)
          {
              // Animacija je gotova.
              fAnimacijaJeZavrsena = true;

              // Dovodimo vrednost alpha kanala na maksimalnu (punu) vrednost.
              alpha = 1;
          }

          // Isti prelaz u obrnutoj varijanti.
          float color = (1 - (1 * (timeOfAnimationPrikazZivotinja / 0.25f)));

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (color < 0)
          {
              color = 0;
          }

          // Sačuvane vrednosti promenljivih "color" i "alpha".
          float COLOR_UNTESTABLE = color;
          float ALPHA_UNTESTABLE = alpha;

          // Pozadina lokacija za prikaz života životinja (zagađenja).
          podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           
          // Previous arrow
          zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

          // Next arrow
          zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

          // Back arrow
          zivotinjeBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

           // Slike u albumu životinja.
           for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
           {
               // Osvetljenje lokacija za prikaz života životinja (zagađenja).
               zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

               // Osvetljenje lokacija za prikaz života životinja (zagađenja).
               zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           }

           // Ispis imena životinja.
           images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

           // Ispisuje imena (slikama imena).
           foreach(Image img in images) 
           {
               // Boja slike za ispis imena.
               img.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           }

           // Ispis imena na lokacijama za prikaz života životinja (zagađenja)
           for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) // 18
           {
               // Promenljive potrebne za promenu boje pozadine Text-a u Image-u.
               float promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha;

               // Podešavamo nove vrednosti.
               promenlookingGlassColorR = 0.3f;
               promenlookingGlassColorG = 0.3f;
               promenlookingGlassColorB = 0.3f;
               promenlookingGlassColorAplha = ALPHA_UNTESTABLE;

               // Promenimo vrednost boje ispisa brinuta u Imageu.
               ispisImenaZivotinja[i].color = new Color(promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha);
           }

           // Zatamnjenje lokacije.
           ZatamniStaTrebaUGlavnomEkranu(color, COLOR_UNTESTABLE);

           // Vraćamo vrednost da li je animacija završena.
           return fAnimacijaJeZavrsena;
      }

      // Animira prelazak u fade out efekat.
      public bool PrikazZivotinjaAnimirajFadeOutElemenata()
      {
          // Ako vratimo true animacija je završena a ako vratimo false onda nije još gotovo.
          bool fAnimacijaJeZavrsena = false;

          // Animacija "Fade-out"
          timeOfAnimationPrikazZivotinja += Time.deltaTime;

          // Prelaz unutar četvrtine sekunde.
          float color = 1 - (1 * (timeOfAnimationPrikazZivotinja / 0.25f));

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (color < 0)
          {
              color = 0;
          }

          // Isti prelaz u obrnutoj varijanti.
          float alpha = 1 * (timeOfAnimationPrikazZivotinja / 0.25f);

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (alpha > 1)
          {
              // Animacija je gotova.
              fAnimacijaJeZavrsena = true;
              alpha = 1;
          }

          // Sačuvane vrednosti promenljivih "color" i "alpha".
          float COLOR_UNTESTABLE = color;
          float ALPHA_UNTESTABLE = alpha;

          // Pozadina lokacija za prikaz života životinja (zagađenja).
          podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);
        
           // Previous arrow
           zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);

           // Next
           zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);

           // Back arrow
           zivotinjeBack.GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);
        

               // Slike u albumu životinja.
               for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) 
               {
                   // Izgasi osvetljenje lokacija za prikaz života životinja (zagađenja).
                   zivotinjeAlbum[i].GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);

                   // Izgasi osvetljenje lokacija za prikaz života životinja (zagađenja).
                   zivotinjeAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(color, color, color, COLOR_UNTESTABLE);
               }

           // Ispis imena životinja.
           images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();

           // Ispisuje imena (slikama imena).
           foreach(Image img in images) 
           {
               // Boja slike za ispis imena.
               img.color = new Color(color, color, color, COLOR_UNTESTABLE);
           }

           // Ispis imena na lokacijama za prikaz života životinja (zagađenja)
           for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) // 18
           {
               // Promenljive potrebne za promenu boje pozadine Text-a u Image-u
               float promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha;

               // Podešavamo nove vrednosti.
               promenlookingGlassColorR = 0.3f;
               promenlookingGlassColorG = 0.3f;
               promenlookingGlassColorB = 0.3f;
               promenlookingGlassColorAplha = COLOR_UNTESTABLE;

               // Promenimo vrednost boje ispisa brinuta u Imageu.
               ispisImenaZivotinja[i].color = new Color(promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha);
           }

           // Zatamnjenje lokacije.
           ZatamniStaTrebaUGlavnomEkranu(alpha, ALPHA_UNTESTABLE);

           // Vraćamo vrednost da li je animacija završena.
           return fAnimacijaJeZavrsena;
      }

      /// <summary>
      /// Opens the animal album on the first page. The found flags must be read before
      /// PostaviImenaZivotinja runs, because that method decides from them whether to show a name
      /// or an empty string.
      /// </summary>
      public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
      {
          // Postavljamo prvu stranicu životinja.
          aktivnaStranicaZivotinje = 0;      

          // Podesi koje su životinje pronađene.
          PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);

          // Postavlja imena životinja da se zapišu na lokaciji za prikaz života životinja (zagađenja).
          PostaviImenaZivotinja();

          // Pozadina lokacija za prikaz života životinja (zagađenja).
          podlogaZaPrikazZivotinja.SetActive(true);

          // Strelica "Previous"
          if(aktivnaStranicaZivotinje > 0)
          {
              // aktivnaStranicaZivotinje was set to 0 just above, so this method always takes the
              // else branch and hides Previous.
              zivotinjeStrelicaPrevious.SetActive(true);
          }
          else
          {
              zivotinjeStrelicaPrevious.SetActive(false);
          }

          // Strelica "Next" je aktivna dok nismo na poslednjoj stranici.
          if(aktivnaStranicaZivotinje < 9) // 179 / 18
          {
              zivotinjeStrelicaNext.SetActive(true);
          }
          else
          {    
              zivotinjeStrelicaNext.SetActive(false);
          }

          // Strelica "Back" je aktivirana.
          zivotinjeBack.SetActive(true);

          // Za ispis imena životinja.
          slikaZaIspisImenaZivotinja.SetActive(true);

          // Slike u albumu životinja.
          for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) // 180
          {
              // Page p shows the album indices from p * 18 up to p * 18 + 17. For example, page 2
              // shows indices 36 to 53. Every index outside the page has both of its objects
              // turned off.
              if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && ((i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
              {
                  // Exactly one of the two objects is active for each index on the page: the
                  // picture when the animal is found, and the silhouette when it is not.
                  if(zivotinjaJeNadjena[i] == true)
                  {
                      // Aktiviraj sliku pronađene životinje.
                      zivotinjeAlbum[i].SetActive(true);
                      zivotinjeAlbumSilueta[i].SetActive(false);
                  }
                  else
                  {
                      // Aktiviraj siluetu nepronađene životinje.
                      zivotinjeAlbum[i].SetActive(false);
                      zivotinjeAlbumSilueta[i].SetActive(true);
                  }
              }
              else
              {
                  // Isključi sve ostale slike albuma životinja.
                  zivotinjeAlbum[i].SetActive(false);
                  zivotinjeAlbumSilueta[i].SetActive(false);
              }
          }
      }

      /// <summary>
      /// Hides every object of the animal album, including all of the album pictures and
      /// silhouettes, whatever page was shown.
      /// </summary>
      public void MapaDeaktivirajPrikazZivotinja()
      {
          // Pozadina lokacija za prikaz života životinja (zagađenja).
          podlogaZaPrikazZivotinja.SetActive(false);

          // Previous arrow
          zivotinjeStrelicaPrevious.SetActive(false);

          // Next arrow
          zivotinjeStrelicaNext.SetActive(false);

          // Back arrow
          zivotinjeBack.SetActive(false);

          // Za ispis imena životinja.
          slikaZaIspisImenaZivotinja.SetActive(false);

          // Slike u albumu životinja.
          for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) // 180
          {
              // Ugasi svaki album životinja (za svaki slučaj).
              zivotinjeAlbum[i].SetActive(false);
              // All of the pictures and silhouettes are turned off, not only the current page, so
              // no object is left active from another page.
              zivotinjeAlbumSilueta[i].SetActive(false);
          }
      }

      // Kakav je rezultat u nivoima (navedenih sa prosleđenim ulazom Index).
      public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
      {
          // Za korišćenja ".text" fajla (fajla u kom su čuvani sačuvanja poslednjeg aktivnog igrača)
          docpath = (Application.persistentDataPath);

          // Za dobijanje vrednosti da li smo osvojili baš taj nivo (sa indexNivoa kao parametrom koji prosleđujemo)
          string reading_the_result_per_level = File.ReadAllText(docpath + "/Player" + (System.Convert.ToString(activePlayerIndex + 1)) + ".text");

          // Broj pronađenih životinja za svaki drugi nivo se čita iz fajla "Player?.text".
          for(int i = 0; i < UKUPAN_BROJ_NIVOA; i = i + 2) // 120
          {
              // i moves in steps of 2, so i / 2 numbers the levels that are read: 0, 1, 2 and so
              // on. Each of them owns three consecutive animal flags, starting at 3 *
              // indexJednogNivoa.
              int indexJednogNivoa = i / 2;

              // Takes the character at 202 + 3 * i and subtracts 48, the code of '0', so an ASCII
              // digit '0' to '3' becomes 0 to 3. For example, i = 4 reads character 214 and fills
              // animals 6, 7 and 8. Any other character matches none of the four branches below,
              // so the three flags keep whatever they held before.
              int privegaZaPrviNivo = reading_the_result_per_level[202 + (3 * i)] - 48;

              // The digit is the count of animals found in that level. The first N of its three
              // flags become true and the rest false, so the found animals always come first in
              // each group of three.
              if(privegaZaPrviNivo == 0) // nije pronađena nijedna životinja
              {
                  zivotinjaJeNadjena[3 * indexJednogNivoa]     = false;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 1] = false;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 2] = false;
              }
              if(privegaZaPrviNivo == 1) // pronađena je jedna životinja
              {
                  zivotinjaJeNadjena[3 * indexJednogNivoa]     = true;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 1] = false;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 2] = false;
              }
              if(privegaZaPrviNivo == 2) // pronađene su dve životinje
              {
                  zivotinjaJeNadjena[3 * indexJednogNivoa]     = true;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 1] = true;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 2] = false;
              }
              if(privegaZaPrviNivo == 3) // pronađene su tri životinje
              {
                  zivotinjaJeNadjena[3 * indexJednogNivoa]     = true;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 1] = true;
                  zivotinjaJeNadjena[(3 * indexJednogNivoa) + 2] = true;
              }
          }
      }

      // U albumu životinja postavljamo imena (sve) životinja koje smo prethodno pronašli.
      public void PostaviImenaZivotinja()
      {
          for(int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++) // 18
          {
              // Odredimo širinu oznake teksta imena životinje.
              float sirinaTextaZaCivilizacije = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

              // The index into the full animal list is page * 18 + slot. For example, page 1, slot
              // 4 gives animal 22. The label scale is set in both branches, so an empty label
              // still carries the width of the hidden name.
              if(zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
              {
                  // U text polje postavljamo ime životinje.
                  ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];

                  // Kao i širinu "text" slova životinje (širina reči sa imenom životinje).
                  ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaTextaZaCivilizacije, 1f, 1f);
              }
              else
              {
                  // Ako nismo našli (prethodno) moramo uneti prazan string.
                  ispisImenaZivotinja[i].text = string.Empty;

                  // Kao i širinu "text" slova životinje (širina reči sa imenom životinje).
                  ispisImenaZivotinja[i].transform.localScale = new Vector3(sirinaTextaZaCivilizacije, 1f, 1f);
              }
          }
      }

      // Odredi širinu slova imena životinja.
      public float VratiSirinuSlovaZivotinja(string ime)
      {
          // Inicijalizuj povratnu vrednost domašene širine.
          float povratnaVrednost = 1f;

          // Ukupna širina ispisa imena životinje.
          float ukupnaSirinaReciImenaZivotinja = 0f;

          // The estimated width grows linearly with the number of characters; every character
          // counts the same, PROSECNA_SIRINA_SLOVA. An empty name gives a width of 0, which takes
          // the 0.9 branch.
          foreach (char slovo in ime)
          {
              //  Prosečna širina slova imena životinje.
              ukupnaSirinaReciImenaZivotinja += PROSECNA_SIRINA_SLOVA;
          }

          // Ako je reč životinje duža od širine oivičenog regiona u kom to treba ispisati.
          if (ukupnaSirinaReciImenaZivotinja > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)
          {
              // Smanji širinu slova imena životinje da stane u region.
              povratnaVrednost = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / ukupnaSirinaReciImenaZivotinja;
          }
          else
          {
              // Podesi širinu slova imena životinje na 0,9f.
              povratnaVrednost = 0.9f;
          }

          // Vraća se širina slova imena životinje.
          return povratnaVrednost;
      }

      // Prelazak na prethodnu stranicu albuma životinja.
      public void PrikazZivotinjaPrevious()
      {
          // Smanjivanje stranice (do) što se životinja tiče.
          if(aktivnaStranicaZivotinje > 0)
          {
              // The page is clamped at 0, so calling this on the first page leaves the page
              // unchanged but still refreshes the arrows and the pictures.
              aktivnaStranicaZivotinje--;
          }

          // Strelica "Previous" na prvoj stranici je deaktivirana (ne može se poći na prethodnu).
          if(aktivnaStranicaZivotinje == 0)
          {
              zivotinjeStrelicaPrevious.SetActive(false);
          }
          else
          {
              zivotinjeStrelicaPrevious.SetActive(true);
          }

          // Strelica "Next" jeste deaktivirana (ne može se poći na sledeću).
          if(aktivnaStranicaZivotinje == 9) // 179 / 18
          {
              zivotinjeStrelicaNext.SetActive(false);
          }
          else
          {
              zivotinjeStrelicaNext.SetActive(true);
          }

          // Ponovni ispis svih životinja koje smo pronašli.
          PostaviImenaZivotinja();

          // Aktiviraj nove slike u albumu životinja.
          for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) // 180
          {
              // Ispis malih slika svih zivotinja
              if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && ((i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
              {
                  if(zivotinjaJeNadjena[i] == true)
                  {
                      // Aktiviraj sliku pronađene životinje.
                      zivotinjeAlbum[i].SetActive(true);
                      zivotinjeAlbumSilueta[i].SetActive(false);
                  }
                  else
                  {
                      // Aktiviraj siluetu nepronađene životinje.
                      zivotinjeAlbum[i].SetActive(false);
                      zivotinjeAlbumSilueta[i].SetActive(true);
                  }
              }
              else
              {
                  // Isključi sve ostale slike albuma životinja.
                  zivotinjeAlbum[i].SetActive(false);
                  zivotinjeAlbumSilueta[i].SetActive(false);
              }
          }
      }

      /// <summary>
      /// Moves to the next animal page, then redraws the arrow visibility, the names and the page
      /// pictures in the same order as PrikazZivotinjaPrevious.
      /// </summary>
      public void PrikazZivotinjaNext()
      {
          // Povećavanje stranice do poslednje.
          if(aktivnaStranicaZivotinje < 9) // 179 / 18
          {
              // The page is clamped at 9, the last page, so a repeated Next press cannot run past
              // the animal arrays.
              aktivnaStranicaZivotinje++;
          }

          // Strelica "Next" jeste deaktivirana (ne može se poći na sledeću).
          if(aktivnaStranicaZivotinje == 9)
          {
              zivotinjeStrelicaNext.SetActive(false);
          }
          else
          {
              zivotinjeStrelicaNext.SetActive(true);
          }

          // Strelica "Prevous" jeste deaktivirana (ne može se poći na prethodnu).
          if(aktivnaStranicaZivotinje == 0)
          {
              zivotinjeStrelicaPrevious.SetActive(false);
          }
          else
          {
              zivotinjeStrelicaPrevious.SetActive(true);
          }

          // Ponovni ispis svih životinja koje smo pronašli.
          PostaviImenaZivotinja();

          // Aktiviraj nove slike u albumu životinja.
          for(int i = 0; i < UKUPAN_BROJ_SVIH_ZIVOTINJA; i++) // 180
          {
              // Ispis malih slika svih zivotinja
              if((i >= (aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI)) && ((i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)))
              {
                  if(zivotinjaJeNadjena[i] == true)
                  {
                      // Aktiviraj sliku pronađene životinje.
                      zivotinjeAlbum[i].SetActive(true);
                      zivotinjeAlbumSilueta[i].SetActive(false);
                  }
                  else
                  {
                      // Aktiviraj siluetu nepronađene životinje.
                      zivotinjeAlbum[i].SetActive(false);
                      zivotinjeAlbumSilueta[i].SetActive(true);
                  }
              }
              else
              {
                  // Isključi sve ostale slike albuma životinja.
                  zivotinjeAlbum[i].SetActive(false);
                  zivotinjeAlbumSilueta[i].SetActive(false);
              }
          }
      }

      /// <summary>
      /// Sets the brightness and transparency of the main screen's buttons, both zoom buttons and
      /// the back-to-menu button, to the values passed in by the album fades.
      /// </summary>
      public void ZatamniStaTrebaUGlavnomEkranu(float color, float alpha)
      {
          // Boja i prozirnost elemenata glavnog ekrana.
          float INFOTRAF_BOJA = color; // svetlost slike
          float INFOTRAF_ALPHA = alpha; // prozračnost

          // Zoom in
          zoomIn.GetComponent<Renderer>().material.color = new Color(INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_ALPHA);

          // Zoom in za određenu lokaciju
          zoomInSkrivenaLokacija.GetComponent<Renderer>().material.color = new Color(INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_ALPHA);

          // Back to main menu
          backToMainMenu.GetComponent<Renderer>().material.color = new Color(INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_BOJA, INFOTRAF_ALPHA);
      }

      // Postavlja pozicije brodova na ekranu.
      public void UzmiPozicijeBrodova()
      {
          // Fills five pages of 12 ship slots, 60 in all, with the same layout on every page.
          // Slots 0 to 5 form a 2 x 3 grid on the left (x -650 and -250), and slots 6 to 11 form
          // the same grid on the right (x 240 and 640). The rows sit at y 330, 30 and -270.
          for(int i = 0; i < 5; i++)
          {
              pozicijaBrodaX[(i * 12)] = -650;
              pozicijaBrodaY[(i * 12)] = 330;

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

      // Postavlja imena brodova.
      public void UzmiImenaBrodova()
      {
          // The name index matches the position index from UzmiPozicijeBrodova, so name k is shown
          // at slot k % 12 on page k / 12. For example, name 13 goes to slot 1 on page 1.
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


    // Prikaz brodova
    
    /******* MOUSE OVER ROUTINE *******/
      //
      // Menja izgled strelice nad kojom se nalazi kursor u albumu brodova.
      public bool PrikazBrodovaMouseOver(GameObject xxx)
      {
          // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom,
          // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom.
          bool fWeHaveClickOnStrelica = false;

          // Previous button
          if(brodoviStrelicaPrevious == xxx)
          {
              // This uses the same sprite rule as the animal album: index 1 is highlighted and
              // index 0 is normal, and only the hovered button is highlighted.
              brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
              brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
              brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa.
              fWeHaveClickOnStrelica = true;
          }

          // Next Button
          if(brodoviStrelicaNext == xxx)
          {
              brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
              brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
              brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom nivoa.
              fWeHaveClickOnStrelica = true;
          }

          // Back button
          if(brodoviBack == xxx)
          {
              brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[1].GetComponent<SpriteRenderer>().sprite;
              brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
              brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

              // Vraća "false" ako nismo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom,
              // a vraća "true" ako smo uopšte kliknuli na jednu od strelica koje rukuju ovim albumom.
              fWeHaveClickOnStrelica = true;
          }


          // Vraćamo vrednost da li smo kliknuli na jednu od strelica koje rukuju ovim albumom,
          return fWeHaveClickOnStrelica;
      }

      // Ova funkcije postavlja neaktivne strelice ponovo na početnu poziciju (time ih čim smo
      // prestali da držimo na mouse cursor-u vraćamo na prethodno stanje).
      public void PrikazBrodovaMouseNotOver()
      {
          // Previous
          brodoviStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;

          // Next
          brodoviStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraBrodoviStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;

          // Back
          brodoviBack.GetComponent<SpriteRenderer>().sprite = mustraBrodoviBack[0].GetComponent<SpriteRenderer>().sprite;
      }
      //
      /******** MOUSE OVER ROUTINE ********/


      /**** PRITISNUTO DUGME ROUTINE ******/
      //
      // Vraća koja je strelica pritisnuta u albumu brodova.
      public int PrikazBrodovaPritisnutoDugme(GameObject xxx)
      {
          // "prDPakE" označava koja je strelica pritisnuta. Ako ostane -10, nije pritisnuta
          // nijedna strelica ovog albuma.
          
          // Deklaracija i Inicijalizacija
          int prDPakE = -10;


          // Player do something enter Previous game object "Previous" (ako pređe preko objekta strelice)
          if(brodoviStrelicaPrevious == xxx)
          {
              // 1 je za prethodnu stranicu
              prDPakE = 1;
          }

          // Player do something enter Next game object "Next" (ako pređe preko objekta strelice)
          if(brodoviStrelicaNext == xxx)
          {
              // 2 je za sledeću stranicu
              prDPakE = 2;
          }

          // Player do something enter Back game object "Back" (ako pređe preko objekta strelice)
          if(brodoviBack == xxx)
          {
              // 3 je za povratak
              prDPakE = 3;
          }

        

          // Vraćamo koja je strelica pritisnuta.
          return prDPakE;
      }
      //
      /********* PRITISNUTO DUGME ROUTINE ******/

      public void MapaSetTimeOfAnimationPrikazBrodovaToZero()
      {
          // Must be called before each fade of the ship album, because both fades add to this
          // timer.
          timeOfAnimationPrikazBrodova = 0;
      }

      /// <summary>
      /// Before a fade-in, makes the ship album fully transparent. The 60 pictures and their
      /// silhouettes are counted here as literals, not through a constant.
      /// </summary>
      public void MapaZatamniPrikazBrodova()
      {
          // Na početku fade in-a postavi alpha kanal pozadine lokacija za prikaz brodova na nulu.
          podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari previous strelica za promenu stranica postavljamo u crno.
          brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari next strelica za promenu stranica postavljamo u crno.
          brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Stari back strelica za promenu stranica postavljamo u crno.
          brodoviBack.GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

          // Slike u albumu brodova.
          for(int i = 0; i < 60; i++)
          {
              // Izgasi osvetljenje lokacija za prikaz brodova.
              brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);

              // Izgasi osvetljenje lokacija za prikaz brodova.
              brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f, 0f);
          }

          // Ispis imena brodova.
          images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

          // Ispisuje imena (slikama imena).
          foreach(Image img in images) 
          {
              // Boja slike za ispis imena.
              img.color = new Color(0f, 0f, 0f, 0f);
          }

          // Ispis imena na lokacijama za prikaz brodova.
          for(int i = 0; i < 12; i++) // 60 / 5
          {
              // Promenljive potrebne za promenu boje pozadine Text-a u Image-u.
              float promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha;

              // Podešavamo nove vrednosti.
              promenlookingGlassColorR = 0.3f;
              promenlookingGlassColorG = 0.3f;
              promenlookingGlassColorB = 0.3f;
              promenlookingGlassColorAplha = 0f;

              // Promenimo vrednost boje ispisa brinuta u Imageu.
              ispisImenaBrodova[i].color = new Color(promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha);
          }
      }

      // Animira prelazak u fade in efekat.
      public bool PrikazBrodovaAnimirajFadeInElemenata()
      {
          // Ako vratimo true animacija je završena a ako vratimo false onda nije još gotovo.
          bool fAnimacijaJeZavrsena = false;

          // Animacija "Fade-in"
          timeOfAnimationPrikazBrodova += Time.deltaTime;

          // Prelaz unutar četvrtine sekunde.
          float alpha = 1 * (timeOfAnimationPrikazBrodova / 0.25f);

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (alpha > 1)
          {
              // Animacija je gotova.
              fAnimacijaJeZavrsena = true;

              // Dovodimo vrednost alpha kanala na maksimalnu (punu) vrednost.
              alpha = 1;
          }

          // Isti prelaz u obrnutoj varijanti.
          float color = (1 - (1 * (timeOfAnimationPrikazBrodova / 0.25f)));

          // Ako je animacija trajala četvrtinu sekunde, onda zaustavi animaciju.
          if (color < 0)
          {
              // color falls from 1 to 0 over 0.25 seconds and is passed to the main screen, so the
              // main screen darkens as the ship album appears.
              color = 0;
          }

          // Sačuvane vrednosti promenljivih "color" i "alpha".
          float COLOR_UNTESTABLE = color;
          // This keeps the clamped alpha for the label alpha and the element alpha, so both stop
          // together at 1 when the fade is finished.
          float ALPHA_UNTESTABLE = alpha;

          // Pozadina lokacija za prikaz brodova.
          podlogaZaPrikazBrodova.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           
          // Previous arrow button
          brodoviStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

          // Next arrow button
          brodoviStrelicaNext.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

          // Back arrow button
          brodoviBack.GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           
           
           // Slike u albumu brodova.
           for(int i = 0; i < 60; i++) 
           {
               // Osvetljenje lokacija za prikaz brodova.
               brodoviAlbum[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);

               // Osvetljenje lokacija za prikaz brodova.
               brodoviAlbumSilueta[i].GetComponent<Renderer>().material.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           }

           // Ispis imena brodova.
           images = slikaZaIspisImenaBrodova.GetComponentsInChildren<Image>();

           // Ispisuje imena (slikama imena).
           foreach(Image img in images) 
           {
               // Boja slike za ispis imena.
               img.color = new Color(alpha, alpha, alpha, ALPHA_UNTESTABLE);
           }

           // Ispis imena na lokacijama za prikaz brodova.
           for(int i = 0; i < 12; i++) // 60 / 5
           {
               // Promenljive potrebne za promenu boje pozadine Text-a u Image-u
               float promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha;

               // Podešavamo nove vrednosti.
               promenlookingGlassColorR = 0.3f;
               promenlookingGlassColorG = 0.3f;
               promenlookingGlassColorB = 0.3f;
               promenlookingGlassColorAplha = ALPHA_UNTESTABLE;

               // Promenimo vrednost boje ispisa brinuta u Imageu.
               ispisImenaBrodova[i].color = new Color(promenlookingGlassColorR, promenlookingGlassColorG, promenlookingGlassColorB, promenlookingGlassColorAplha);                       
           }

           // Zatamnjenje lokacije.
           ZatamniStaTrebaUGlavnomEkranu(color, COLOR_UNTESTABLE);

           // Vraćamo vrednost da li je animacija završena.
           return fAnimacijaJeZavrsena;
      }
}
