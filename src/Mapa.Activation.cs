/*
 * Builds, hides and animates the scrolling level map and the player-progress menu shown on top of
 * it. MapaAktiviraj places every map element using one vertical shift, pomerajYOsa, derived from
 * the focused level, and picks sprites and star visibility from the current player's progress
 * arrays. IzracunajIPostaviBrojBodova sums per-level scores read from the player's save file and
 * prints the total with thousands separators. The fade methods are meant to be called once per
 * frame. timeOfAnimation and timeOfAnimationProgresaIgraca are only ever increased by the fade
 * methods, so callers reset them with the two SetTimeOfAnimation methods before each fade; each
 * fade returns true once more than 0.25 seconds have passed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using System;
using UnityEngine.UI;


public partial class Mapa : MonoBehaviour
{



    // FUNKCIJA KOJA AKTIVIRA IZGLED MAPE

    public void MapaAktiviraj()
    {
        // INICIJALIZACIJA PROMENLJIVIH

        int ukupnoOdigraniLevel = currentPlayerMaksimalniOdigraniLevel;

        // The focused level starts as the player's chosen level, and its coordinates drive the
        // whole layout below.
        levelUFokusu = currentPlayerIzabraniLevel;
        koordinataXLevelaUFokusu = koordinataXNivo[levelUFokusu];
        koordinataYLevelaUFokusu = koordinataYNivo[levelUFokusu];

        // The shift keeps the focused level 200 units above the bottom of the map's coordinate
        // range, clamped to 576..7616; for example a level at Y 1000 gives 800, while one at Y 500
        // gives 300, which is raised to 576.
        pomerajYOsa = koordinataYLevelaUFokusu - 200;
        if (pomerajYOsa <= 576) pomerajYOsa = 576;
        if (pomerajYOsa >= 7616) pomerajYOsa = 7616;


        // Four background pieces are used here; the background, koordinataXMape and
        // koordinataYMape arrays need at least four entries each.
        for (int i = 0; i < 4; i++) mapaPozadina[i].SetActive(true);
        mapaPodlogaZaDugmad.SetActive(true);
        mapaExit.SetActive(true);
        slikaZaIspisScore.SetActive(true);

        // SETOVANJE POZICIJA DELOVA MAPE

        for (int i = 0; i < 4; i++) mapaPozadina[i].transform.localPosition = new Vector3(koordinataXMape[i], koordinataYMape[i] - pomerajYOsa, 0);

        // AKTIVIRANJE SVIH LEVELA I NJIHOVO POSTAVLJANJE POSLE PROSLEDJENOG POMERAJA

        for (int i = 0; i < 120; i++)
        {
            // Every level node is drawn at its stored coordinate minus the shared shift, so the
            // whole map scrolls together.
            mapaNivo[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] - pomerajYOsa, 0);


            // Levels up to and including the highest reached level get the "reached" sprites, and
            // later levels get the "locked" ones.
            if (i <= ukupnoOdigraniLevel)
            {
                // Even and odd indices use different sprite pairs: reached even nodes take
                // template 1 and odd nodes template 4, while locked even nodes take 0 and odd
                // nodes take 3.
                if ((i % 2) == 0) mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[1].GetComponent<SpriteRenderer>().sprite;
                else mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[4].GetComponent<SpriteRenderer>().sprite;
            }
            else
            {
                if ((i % 2) == 0) mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[0].GetComponent<SpriteRenderer>().sprite;
                else mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[3].GetComponent<SpriteRenderer>().sprite;
            }

            // The node is activated even if it falls off screen; DeaktivirajNivoeKojiSuVanOpsega
            // hides such nodes afterwards.
            mapaNivo[i].SetActive(true);
        }

        // Only even map indices carry a number label, so label i sits 8 units above node 2*i;
        // label 3, for example, goes above node 6.
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].transform.localPosition = new Vector3(koordinataXNivo[2 * i], koordinataYNivo[2 * i] + 8 - pomerajYOsa, 0);
            brojLevelaUMapi[i].SetActive(true);
        }


        // SETOVANJE POZICIJA 3 ZVEZDICE ZA SVAKI NIVO

        for (int i = 0; i < 120; i++)
        {

            if (i < 120)
            {
                // Stars sit 53 units above the node, at left and right offsets, with the middle
                // star and the checkmark placed by their own Y offsets.
                zvezdica1[i].transform.localPosition = new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + 53 - pomerajYOsa, 0);
                zvezdica2[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA - pomerajYOsa, 0);
                zvezdica3[i].transform.localPosition = new Vector3(koordinataXNivo[i] + 40, koordinataYNivo[i] + 53 - pomerajYOsa, 0);
                checkmark[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA - pomerajYOsa, 0);

                // A completion value of 1 shows both the first star and the checkmark; any other
                // value hides them.
                if (currentPlayerBrojZvezdicaZavrsenNivo[i] == 1)
                {
                    zvezdica1[i].SetActive(true);
                    checkmark[i].SetActive(true);
                }
                else
                {
                    zvezdica1[i].SetActive(false);
                    checkmark[i].SetActive(false);
                }


                // The second star needs a value of exactly 3 in the hearts array, while the third
                // star needs exactly 1 in the anchors array.
                if (currentPlayerBrojZvezdicaNadjenaSvaSrca[i] == 3) zvezdica2[i].SetActive(true);
                else zvezdica2[i].SetActive(false);

                if (currentPlayerBrojZvezdicaNadjenaSvaSidra[i] == 1) zvezdica3[i].SetActive(true);
                else zvezdica3[i].SetActive(false);
            }
        }

        // This pass runs after the star pass and overrides it, so even nodes can show only stars
        // and odd nodes only a checkmark.
        for (int i = 0; i < 120; i++)
        {
            if ((i % 2) == 0) checkmark[i].SetActive(false);
            else
            {
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
            }
        }


        // SETOVANJE POZICIJE AKTIVNOG NIVOA

        koordinataXAktivniNivo = koordinataXNivo[levelUFokusu];
        // The active-level marker is drawn over the focused node using the same shift as the rest
        // of the map.
        koordinataYAktivniNivo = koordinataYNivo[levelUFokusu];

        // These coordinates put the Mary marker POMERAJ_MARY_Y_OSA above the focused node; this
        // method does not move any object to them.
        koordinataXMapaMary = koordinataXNivo[levelUFokusu];
        koordinataYMapaMary = koordinataYNivo[levelUFokusu] + POMERAJ_MARY_Y_OSA;

        // The marker's sprite follows the parity of the chosen level, so it matches the even/odd
        // node style beneath it.
        if ((currentPlayerIzabraniLevel % 2) == 0) mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite;
        else mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite;

        // The marker's Y is stored unshifted in koordinataYAktivniNivo, and the shift is
        // subtracted only here and in the off-screen check.
        mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo - pomerajYOsa, 0);
        mapaAktivniNivo.SetActive(true);


        // AKTIVIRANJE PLAY DUGMICA

        int pom = currentPlayerMaksimalniOdigraniLevel;
        if (pom >= 120) pom--;

        // The play button and the three collection menu buttons are shown on every activation,
        // independent of progress.
        mapaPlay.SetActive(true);

        meniZaZivotinje.SetActive(true);
        meniZaBrodove.SetActive(true);
        meniZaSlike.SetActive(true);



        // DEAKTIVIRANJE SVIH NIVOA KOJI SU VAN OPSEGA

        DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);


        // DEAKTIVACIJA PREKIDA GAME-A

        PodMeniExitDeaktiviraj();


        // DEAKTIVACIJE PRIKAZA ZA ZIVOTINJE

        MapaDeaktivirajPrikazZivotinja();


        // DEAKTIVACIJE PRIKAZA ZA BRODOVE

        MapaDeaktivirajPrikazBrodova();


        // DEAKTIVACIJE PRIKAZA ZA SLIKE

        MapaDeaktivirajPrikazSlika();
    }


    // FUNKCIJA KOJA IZRACUNAVA BROJ BODOVA IGRACA I ISPISUJE GA

    public void IzracunajIPostaviBrojBodova(int index)
    {

        // Reads the save file Player1.text for index 0, Player2.text for index 1 and so on, under
        // docpath; a missing file makes File.ReadAllText throw and stops the method.
        string tekuciStringUpisaZaBonusLevele = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(index + 1) + ".text");

        int i, br;
        for (i = 0; i < 120; i++)
        {
            // Each of the 120 levels has a 10-character record starting at BROJ_PIXELA_U_SEKUNDI +
            // 10*i, and its first 7 characters are read as a decimal number by subtracting 48, the
            // code of '0'; the record "0001250" gives 1250. The code assumes these characters are
            // digits and that the string is long enough for all 120 records.
            br = 1000000 * (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i] - 48) + 100000 * (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 1] - 48) + 10000 * (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 2] - 48) + 1000 *
                                            (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 3] - 48) + 100 * (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 4] - 48) + 10 * (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 5] - 48) + (tekuciStringUpisaZaBonusLevele[BROJ_PIXELA_U_SEKUNDI + 10 * i + 6] - 48);

            // The sum is added onto the ukupanBrojBodovaGame field, which this method does not
            // reset, so its value on entry is included in the total.
            ukupanBrojBodovaGame += br;
        }

        int temp = ukupanBrojBodovaGame;

        int h1, h2, h3, h4, h5;
        int j1, j2, j3;
        int k1;


        // Splits the total into its millions part and six single digits; 1234567 gives k1 = 1,
        // then h1..h5 = 2, 3, 4, 5, 6 and j1 = 7.
        k1 = temp / 1000000;
        temp %= 1000000;
        h1 = temp / 100000;
        temp %= 100000;
        h2 = temp / 10000;
        temp %= 10000;
        h3 = temp / 1000;
        temp %= 1000;
        h4 = temp / 100;
        temp %= 100;
        h5 = temp / 10;
        temp %= 10;
        j1 = temp;


        // The first branch that matches chooses the leading digit group, with a separator before
        // each three-digit group; 1234567 prints as 1, separator, 234, separator, 567, and 45678
        // as 45, separator, 678.
        if (k1 > 0) ispisScoreGame.text = System.Convert.ToString(k1) + GameManager.stringZaLokalizacijuHiljada +
                                          System.Convert.ToString(h1) + System.Convert.ToString(h2) + System.Convert.ToString(h3) + GameManager.stringZaLokalizacijuHiljada + System.Convert.ToString(h4) + System.Convert.ToString(h5) + System.Convert.ToString(j1);

        else if (h1 > 0) ispisScoreGame.text = System.Convert.ToString(h1) + System.Convert.ToString(h2) + System.Convert.ToString(h3) + GameManager.stringZaLokalizacijuHiljada + System.Convert.ToString(h4) + System.Convert.ToString(h5) + System.Convert.ToString(j1);

        else if (h2 > 0) ispisScoreGame.text = System.Convert.ToString(h2) + System.Convert.ToString(h3) + GameManager.stringZaLokalizacijuHiljada + System.Convert.ToString(h4) + System.Convert.ToString(h5) + System.Convert.ToString(j1);

        else if (h3 > 0) ispisScoreGame.text = System.Convert.ToString(h3) + GameManager.stringZaLokalizacijuHiljada +
                                               System.Convert.ToString(h4) + System.Convert.ToString(h5) + System.Convert.ToString(j1);

        else
        {
            // Totals below 1000 always print three digits, so 42 prints as "042".
            ispisScoreGame.text = System.Convert.ToString(h4) + System.Convert.ToString(h5) + System.Convert.ToString(j1);

            // A zero total prints a single space rather than "000".
            if (ukupanBrojBodovaGame == 0) ispisScoreGame.text = " ";
        }
    }


    // FUNKCIJA KOJA DEAKTIVIRA NIVOE KOJI SU VAN OPSEGA

    public void DeaktivirajNivoeKojiSuVanOpsega(int pomYOsa)
    {
        // A node is hidden when its shifted Y falls below the cutoff; its stars, its checkmark
        // and, for even nodes, its number label are hidden with it.
        for (int i = 0; i < 120; i++)
        {
            // The comparison reads the pomerajYOsa field that MapaAktiviraj set, not the pomYOsa
            // argument.
            if ((koordinataYNivo[i] - pomerajYOsa) < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI)
            {
                mapaNivo[i].SetActive(false);
                // Number labels exist only for even nodes, so node i's label is entry i / 2.
                if ((i % 2) == 0) brojLevelaUMapi[i / 2].SetActive(false);
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
                checkmark[i].SetActive(false);
            }
        }


        // The active-level marker follows the same cutoff, so it is hidden when the focused node
        // is.
        if ((koordinataYAktivniNivo - pomerajYOsa) < NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI) mapaAktivniNivo.SetActive(false);
    }




    // FUNKCIJA KOJA POKRECE MENI PROGRESA IGRACA

    public void MapaAktivirajProgresIgraca(string[] stringoviZaMapa, int fontSizeNaslov, int fontSizeText)
    {
        // Only shows the menu objects and sets their text; their colours stay as they are until
        // MapaFadeInProgresIgraca sets them.
        mapaPozadinaProgresIgraca.SetActive(true);
        mapaContinue.SetActive(true);
        mapaRestart.SetActive(true);
        slikaZaMenijeULevelu.SetActive(true);

        // stringoviZaMapa needs at least 10 entries; entry 0 is the title and gets the title font
        // size, and the rest get the body size.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaMapa[i];

            // SETOVANJE VELICINE FONTA
            if (i == 0) textUMeniju[i].fontSize = fontSizeNaslov;
            else textUMeniju[i].fontSize = fontSizeText;
        }

        // The title and the first four rows go to fixed Y positions at Z 1.
        textUMeniju[0].transform.localPosition = new Vector3(0, MAPA_MENI_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, MAPA_MENI_PRVI_RED_KOORDINATA_Y, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, MAPA_MENI_DRUGI_RED_KOORDINATA_Y, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, MAPA_MENI_TRECI_RED_KOORDINATA_Y, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, MAPA_MENI_CETVRTI_RED_KOORDINATA_Y, 1);

        // Rows 5 to 9 are all placed at the local origin.
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

    }


    // FUNKCIJA KOJA DEAKTIVIRA IZGLED MAPE

    public void MapaDeaktiviraj()
    {

        // Hides every object the other methods in this class turn on, including the progress menu,
        // the animal, ship and picture galleries and the level-explanation popup, so the map
        // leaves no element on screen.
        for (int i = 0; i < 4; i++)
            mapaPozadina[i].SetActive(false);
        mapaPodlogaZaDugmad.SetActive(false);
        mapaExit.SetActive(false);
        slikaZaIspisScore.SetActive(false);

        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].SetActive(false);
            zvezdica1[i].SetActive(false);
            zvezdica2[i].SetActive(false);
            zvezdica3[i].SetActive(false);
            checkmark[i].SetActive(false);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].SetActive(false);

        mapaAktivniNivo.SetActive(false);
        mapaPlay.SetActive(false);

        meniZaZivotinje.SetActive(false);
        meniZaBrodove.SetActive(false);
        meniZaSlike.SetActive(false);


        mapaPozadinaProgresIgraca.SetActive(false);
        mapaContinue.SetActive(false);
        mapaRestart.SetActive(false);
        slikaZaMenijeULevelu.SetActive(false);

        podlogaZaPrikazZivotinja.SetActive(false);
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);
        slikaZaIspisImenaZivotinja.SetActive(false);

        // Animals use UKUPAN_BROJ_ZIVOTINJA for their count, while ships and pictures use a fixed
        // count of 60.
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].SetActive(false);
            zivotinjaSilueta[i].SetActive(false);
        }

        podlogaZaPrikazBrodova.SetActive(false);
        brodoviStrelicaPrevious.SetActive(false);
        brodoviStrelicaNext.SetActive(false);
        brodoviBack.SetActive(false);
        slikaZaIspisImenaBrodova.SetActive(false);

        for (int i = 0; i < 60; i++)
        {
            brodovi[i].SetActive(false);
            brodoviSilueta[i].SetActive(false);
        }

        podlogaZaPrikazSlika.SetActive(false);
        slikeStrelicaPrevious.SetActive(false);
        slikeStrelicaNext.SetActive(false);
        slikeBack.SetActive(false);
        slikaZaIspisImenaSlika.SetActive(false);

        for (int i = 0; i < 60; i++)
        {
            slike[i].SetActive(false);
            slike[i].SetActive(false);
        }


        // The level-explanation popup is hidden as well, although MapaAktiviraj never shows it.
        objasnjenLevelPozadina.SetActive(false);
        objasnjenLevelOK.SetActive(false);
        objasnjenLevelAvatar.SetActive(false);
    }



    // FUNKCIJA KOJA POSTAVLJA MAPU NA ALPHA < 1

    public void MapaZatamni()
    {

        // Sets every map element to fully transparent black so a following MapaFadeInSveElemente
        // starts from zero instead of flashing at full colour.
        for (int i = 0; i < 4; i++)
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        mapaExit.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        // The score text has its own colour property rather than a renderer material, so it is set
        // separately here and in each fade.
        ispisScoreGame.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        mapaPlay.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
    }


    // FUNKCIJA KOJA POSTAVLJA MEHNI PROGRESA IGRACA NA ALPHA < 1

    public void MapaZatamniProgresIgraca()
    {
        // Clears only the progress menu's own objects and texts to transparent black, ahead of
        // MapaFadeInProgresIgraca.
        mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        mapaContinue.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        mapaRestart.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);

        for (int i = 0; i < 10; i++)
            textUMeniju[i].color = new Color(0, 0, 0, 0);
    }



    // FUNKCIJA KOJA VRACA VREMENE ANIMACIJE NA 0

    public void MapaSetTimeOfAnimationToZero()
    {
        // Both the fade timer and the pulse timer restart, so the pulse phase also starts from
        // zero.
        timeOfAnimation = 0.0f;
        timeOfPulsiranja = 0.0f;
    }



    // FUNKCIJA KOJA VRACA VREMENE ANIMACIJE PROGRESA IGRACA NA 0

    public void MapaSetTimeOfAnimationProgresIgracaToZero()
    {
        // The progress-menu fades use a separate timer, so they do not disturb the map fade timer
        // or the pulse.
        timeOfAnimationProgresaIgraca = 0.0f;
    }



    // FUNKCIJA KOJA PRIKAZUJE MAPU OVISNO OD TIME OF ANIMATION

    public bool MapaFadeInSveElemente()
    {

        // Call once per frame after MapaSetTimeOfAnimationToZero.
        bool zavrsio = false;

        timeOfAnimation += Time.deltaTime;

        // Brightness and alpha rise linearly over 0.25 seconds; after 0.1 seconds temp is 0.4, and
        // from 0.25 seconds on it stays at 1.
        float temp = timeOfAnimation / 0.25f;
        if (temp > 1) temp = 1;

        float temp3 = temp;
        // Completion uses the strict test timeOfAnimation > 0.25, so the frame reaching exactly
        // 0.25 already draws at full value but still returns false.
        if (timeOfAnimation > 0.25f) zavrsio = true;

        for (int i = 0; i < 4; i++)
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaExit.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        // RGB and alpha are set together, so elements fade in from black as well as from
        // transparent.
        ispisScoreGame.color = new Color(temp, temp, temp, temp3);

        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaPlay.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        // The caller decides when to stop calling based on this flag; further calls only keep the
        // values clamped at 1.
        return zavrsio;
    }




    // FUNKCIJA KOJA SKIDA MAPU SA EKRANA OVISNO OD TIME OF ANIMATION

    public bool MapaFadeOutSveElemente()
    {
        bool zavrsio = false;

        timeOfAnimation += Time.deltaTime;

        // Mirror of the fade-in: 1 at the start, 0.6 after 0.1 seconds, and clamped at 0 from 0.25
        // seconds on.
        float temp = 1.0f - timeOfAnimation / 0.25f;
        if (temp < 0) temp = 0;

        float temp3 = temp;
        // Shares timeOfAnimation with the fade-in, so the timer has to be reset between the two or
        // the fade-out would end at once.
        if (timeOfAnimation > 0.25f) zavrsio = true;

        for (int i = 0; i < 4; i++)
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaExit.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        ispisScoreGame.color = new Color(temp, temp, temp, temp3);

        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        mapaPlay.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(temp, temp, temp, temp3);

        return zavrsio;
    }




    // FUNKCIJA KOJA PULSIRA AKTIVNI NIVO

    public void PulseAktivniNivo()
    {
        // The pulse timer keeps growing until MapaSetTimeOfAnimationToZero resets it, and the sine
        // keeps the result bounded either way.
        timeOfPulsiranja = timeOfPulsiranja + Time.deltaTime;

        float sinArgument = UBRZANJE_PULSIRANJA * timeOfPulsiranja;
        float temp = Mathf.Sin(sinArgument);

        // Scale swings between 1.0 and 1.2 around 1.10 on X and Y, at a rate set by
        // UBRZANJE_PULSIRANJA, while Z stays 1.
        mapaAktivniNivo.transform.localScale = new Vector3(1.10f + ((0.10f) * temp), 1.10f + ((0.10f) * temp), 1.0f);
    }




    // FUNKCIJA KOJA PRIKAZUJE MENI ZA PROGRES IGRACA OVISNO OD TIME OF ANIMATION

    public bool MapaFadeInProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool zavrsio = false;

        // Call once per frame after MapaSetTimeOfAnimationProgresIgracaToZero.
        timeOfAnimationProgresaIgraca += Time.deltaTime;

        // The map dims from 1 to 0.5 in both brightness and alpha over 0.25 seconds and then stays
        // half-visible behind the menu.
        float alphaMapaNivoa = 1.0f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoa < 0.5f) alphaMapaNivoa = 0.5f;

        float alphaMeni, alphaMapaNivoaPredmeta;
        float alphaMapaNivoaPredmetaSporije = 1.0f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoaPredmetaSporije < 0.5f) alphaMapaNivoaPredmetaSporije = 0.5f;

        // The play and collection buttons fade fully out, from alpha 1 to 0, so they vanish while
        // the menu covers the map.
        float alphaPrikazaMenijaProgresIgraca = 1.0f - (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaPrikazaMenijaProgresIgraca < 0) alphaPrikazaMenijaProgresIgraca = 0;
        // The menu fades in from 0 to 1; at 0.125 seconds the map is at 0.75, the buttons at 0.5
        // and the menu at 0.5.
        alphaMapaNivoaPredmeta = 1.0f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoaPredmeta > 1.0f) alphaMapaNivoaPredmeta = 1.0f;


        alphaMeni = alphaMapaNivoaPredmeta;
        if (alphaMeni < 0) alphaMeni = 0;

        // The same strict > 0.25 completion rule as the map fades.
        if (timeOfAnimationProgresaIgraca > 0.25f) zavrsio = true;


        for (int i = 0; i < 4; i++)
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        mapaExit.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        ispisScoreGame.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);



        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        // These buttons keep the map's brightness but take the separate alpha, so they disappear
        // faster than the map.
        mapaPlay.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);

        // The menu background and its two buttons use alphaMeni for all four channels.
        mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);
        mapaContinue.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);
        mapaRestart.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);


        // Every channel of the target colour, alpha included, is multiplied by alphaMeni, so the
        // text reaches zavrsniColorNaslov exactly at the end of the fade.
        float colorRNaslov = zavrsniColorNaslov.r * alphaMeni;
        float colorGNaslov = zavrsniColorNaslov.g * alphaMeni;
        float colorBNaslov = zavrsniColorNaslov.b * alphaMeni;
        float colorWNaslov = zavrsniColorNaslov.a * alphaMeni;

        textUMeniju[0].color = new Color(colorRNaslov, colorGNaslov, colorBNaslov, colorWNaslov);

        for (int i = 1; i < 10; i++)
        {
            float colorR = zavrsniKolorText.r * alphaMeni;
            float colorG = zavrsniKolorText.g * alphaMeni;
            float colorB = zavrsniKolorText.b * alphaMeni;
            float colorW = zavrsniKolorText.a * alphaMeni;

            textUMeniju[i].color = new Color(colorR, colorG, colorB, colorW);
        }

        return zavrsio;
    }




    // FUNKCIJA KOJA SKIDA MENI PROGRESA IGRACA OVISNO OD TIME OF ANIMATION

    public bool MapaFadeOutProgresIgraca(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {

        bool zavrsio = false;

        timeOfAnimationProgresaIgraca += Time.deltaTime;

        // Starts where the fade-in left the map, at 0.5, and takes it to 0 over 0.25 seconds, so
        // the map ends fully hidden and not back at full view.
        float alphaMapaNivoa = 0.5f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoa < 0) alphaMapaNivoa = 0;

        float alphaMeni, alphaMapaNivoaPredmeta;
        float alphaMapaNivoaPredmetaSporije = 0.5f - 0.5f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoaPredmetaSporije < 0) alphaMapaNivoaPredmetaSporije = 0;

        // The buttons were left at alpha 0 by the fade-in and stay at 0 throughout this fade.
        float alphaPrikazaMenijaProgresIgraca = 0;

        // The menu fades from 1 to 0; at 0.125 seconds the map is at 0.25 and the menu at 0.5.
        alphaMapaNivoaPredmeta = 1.0f - 1.0f * (timeOfAnimationProgresaIgraca / 0.25f);
        if (alphaMapaNivoaPredmeta < 0) alphaMapaNivoaPredmeta = 0;

        alphaMeni = alphaMapaNivoaPredmeta;
        if (alphaMeni < 0) alphaMeni = 0;

        if (timeOfAnimationProgresaIgraca > 0.25f) zavrsio = true;



        for (int i = 0; i < 4; i++)
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        mapaExit.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        ispisScoreGame.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);



        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        }

        for (int i = 0; i < 60; i++)
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoaPredmetaSporije);
        // These buttons keep the map's fading brightness, but their alpha stays at zero
        // throughout.
        mapaPlay.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(alphaMapaNivoa, alphaMapaNivoa, alphaMapaNivoa, alphaPrikazaMenijaProgresIgraca);

        mapaPozadinaProgresIgraca.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);
        mapaContinue.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);
        mapaRestart.GetComponent<Renderer>().material.color = new Color(alphaMeni, alphaMeni, alphaMeni, alphaMeni);

        // The title and body colours are scaled down the same way as in the fade-in, ending at
        // transparent black.
        float colorRNaslov = zavrsniColorNaslov.r * alphaMeni;
        float colorGNaslov = zavrsniColorNaslov.g * alphaMeni;
        float colorBNaslov = zavrsniColorNaslov.b * alphaMeni;
        float colorWNaslov = zavrsniColorNaslov.a * alphaMeni;

        textUMeniju[0].color = new Color(colorRNaslov, colorGNaslov, colorBNaslov, colorWNaslov);


        for (int i = 1; i < 10; i++)
        {
            float colorR = zavrsniKolorText.r * alphaMeni;
            float colorG = zavrsniKolorText.g * alphaMeni;
            float colorB = zavrsniKolorText.b * alphaMeni;
            float colorW = zavrsniKolorText.a * alphaMeni;

            textUMeniju[i].color = new Color(colorR, colorG, colorB, colorW);
        }



        // Returns true once more than 0.25 seconds have passed; with everything at zero, the
        // objects stay active until MapaDeaktiviraj hides them.
        return zavrsio;
    }
}
