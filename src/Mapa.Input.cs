/*
 * Drives a vertically scrolling level-select map: it highlights and hit-tests map buttons and
 * level nodes, scrolls and lays out the map, loads one player's progress from a text save file,
 * and runs a fade-in/fade-out exit confirmation submenu. All methods share the scroll offset
 * pomerajYOsa, the highest played level, the selected level and the per-level star flags.
 * UcitajIzFilePotrebnePodatke fills that state, and the map code reads it. For a hovered or
 * clicked GameObject, the caller uses the MouseOver/MouseNotOver pair for sprite swaps and
 * PritisnutoDugme for an action code. Scroll calls change pomerajYOsa and then call
 * PostaviNovePozicijeElemenataMape to lay everything out again. The exit submenu is shown, its
 * timer is reset to zero, and then a fade method is called once per frame until it returns true.
 */
using UnityEngine;
using System.Xml.Schema;

public partial class Mapa : MonoBehaviour
{
    //mathOverPlay
    public bool MouseOver(GameObject xxx)
    {
        // Returns true when xxx matched any map button or unlocked node, and swaps that element to
        // its hover sprite (index 1 of its pattern array). Other elements are left as they are, so
        // a MouseNotOver call is needed to clear stale highlights.
        bool flag = false;
        int level = currentPlayerMaksimalniOdigraniLevel;
        // A maximum of 120 is lowered to 119, the last valid node index.
        if(currentPlayerMaksimalniOdigraniLevel==120)
        {
            level--;
        }

        if (mapaExit == xxx)
        {
            mapaExit.GetComponent<SpriteRenderer>().sprite = mustraMapaExit[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (mapaPlay == xxx)
        {
            mapaPlay.GetComponent<SpriteRenderer>().sprite = mustraPlay[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (meniZaZivotinje == xxx)
        {
            meniZaZivotinje.GetComponent<SpriteRenderer>().sprite = mustraMeniZaZivotinje[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (meniZaBrodove == xxx)
        {
            meniZaBrodove.GetComponent<SpriteRenderer>().sprite = mustraMeniZaBrodove[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (meniZaSlike == xxx)
        {
            meniZaSlike.GetComponent<SpriteRenderer>().sprite = mustraMeniZaSlike[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }


        // Only nodes up to the highest played level respond to hover. Even and odd nodes use
        // different hover sprites (2 and 5), which pair with the normal sprites 1 and 4 that
        // MouseNotOver restores.
        for (int i = 0; i < 120; i++)
        {
            if (i <= level)
            {
                if (i % 2 == 0 && mapaNivo[i] == xxx)
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[2].GetComponent<SpriteRenderer>().sprite;
                    flag = true;
                }
                if (i % 2 != 0 && mapaNivo[i] == xxx)
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[5].GetComponent<SpriteRenderer>().sprite;
                    flag = true;
                }
            }
        }

        return flag;
    }
    //mathNotOverPlay
    public void MouseNotOver()
    {
        // Resets every button, and every node up to the highest played level, to its normal
        // sprite, keeping the even/odd sprite split.
        int level = currentPlayerMaksimalniOdigraniLevel;
       

        mapaExit.GetComponent<SpriteRenderer>().sprite = mustraMapaExit[0].GetComponent<SpriteRenderer>().sprite;
        mapaPlay.GetComponent<SpriteRenderer>().sprite = mustraPlay[0].GetComponent<SpriteRenderer>().sprite;
        meniZaZivotinje.GetComponent<SpriteRenderer>().sprite = mustraMeniZaZivotinje[0].GetComponent<SpriteRenderer>().sprite;
        meniZaBrodove.GetComponent<SpriteRenderer>().sprite = mustraMeniZaBrodove[0].GetComponent<SpriteRenderer>().sprite;
        meniZaSlike.GetComponent<SpriteRenderer>().sprite = mustraMeniZaSlike[0].GetComponent<SpriteRenderer>().sprite;
        for (int i = 0; i < 120; i++)
        {
            if(i<=level)
            {
                if(i%2==0)
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[1].GetComponent<SpriteRenderer>().sprite;
                }
                else
                {
                    mapaNivo[i].GetComponent<SpriteRenderer>().sprite = mustraMapaNivo[4].GetComponent<SpriteRenderer>().sprite;
                }
            }   
        }
    }
    public int PritisnutoDugme(GameObject xxx)
    {
        // -10 means nothing was hit. Button codes sit in the 2xx range, so they never collide with
        // level indices 0–119, e.g. clicking node 37 returns 37 and clicking the exit button
        // returns 209.
        int index = -10;
        int level = currentPlayerMaksimalniOdigraniLevel;

        if (mapaExit == xxx)
        {
            index = 209;
        }
        if (mapaPlay == xxx)
        {
            index = 201;
        }
        if (meniZaZivotinje == xxx)
        {
            index = 211;
        }
        if (meniZaBrodove == xxx)
        {
            index = 212;
        }
        if (meniZaSlike == xxx)
        {
            index = 213;
        }
        // Locked nodes above the highest played level are ignored, so clicking them also returns
        // -10.
        for (int i = 0; i < 120; i++)
        {
            if (i <= level)
            {
                if(mapaNivo[i] == xxx)
                {
                    index = i;
                }
            }
        }

        return index;
    }


    public void PomeriNaDoleEkran(float pomeraj)
    {
        // The float step is truncated toward zero, e.g. 40.7 becomes 40, so steps below 1 do not
        // scroll at all.
        int num = (int)pomeraj;
        pomerajYOsa -= num;
        // Lower limit of the offset: from 600 with a step of 40 the value would be 560, and it is
        // raised back to 576.
        if (pomerajYOsa <= 576)
        {
            pomerajYOsa = 576;
        }

        PostaviNovePozicijeElemenataMape();
    }
    public void PomeriNaGoreEkran(float pomeraj)
    {
        int num = (int) pomeraj;
        int level = currentPlayerMaksimalniOdigraniLevel;
        // A maximum of 120 would index past the 120-entry coordinate array, so it is lowered to
        // 119.
        if(level >= 120)
        {
            level--;
        }
        // Scrolling up is allowed only while the offset is below the Y of the highest unlocked
        // node. A whole step is then added, so the offset can pass that Y by up to one step: at
        // 2990 with a limit of 3000 and a step of 40 it becomes 3030, after which further calls
        // stop adding.
        if (pomerajYOsa < koordinataYNivo[level])
        {
            pomerajYOsa += num;
        }
        // Absolute upper limit, applied even after the check above.
        if (pomerajYOsa >= 7616)
        {
            pomerajYOsa = 7616;
        }

        PostaviNovePozicijeElemenataMape();
    }
    public void PostaviNovePozicijeElemenataMape()
    {
        // Each element's local Y is its fixed map Y minus pomerajYOsa, so a larger offset moves
        // all map content down by the same amount and keeps it aligned.
        for (int i = 0; i < 4; i++)
        {
            mapaPozadina[i].transform.localPosition = new Vector3(koordinataXMape[i], koordinataYMape[i] - pomerajYOsa, 0);
        }
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] - pomerajYOsa, 0);
            mapaNivo[i].SetActive(true);
        }
        for (int i = 0; i < 60; i++)
        {
            // There are 60 labels, one per even-index node: label 5 sits on node 10, 8 units above
            // that node's position.
            brojLevelaUMapi[i].transform.localPosition = new Vector3(koordinataXNivo[2 * i], koordinataYNivo[2 * i] + 8 - pomerajYOsa, 0);
            brojLevelaUMapi[i].SetActive(true);
        }
        for (int i = 0; i < 120; i++)
        {
            if (i < 120)
            {
                zvezdica1[i].transform.localPosition = new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + 53 - pomerajYOsa, 0);
                zvezdica2[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA - pomerajYOsa, 0);
                zvezdica3[i].transform.localPosition = new Vector3(koordinataXNivo[i] + 40, koordinataYNivo[i] + 53 - pomerajYOsa, 0);
                checkmark[i].transform.localPosition = new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA - pomerajYOsa, 0);

                // Star 1 and the checkmark appear when the finished flag is exactly 1. Star 2
                // needs a hearts value of exactly 3, and star 3 needs an anchors value of exactly
                // 1. Any other digit hides the element.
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
                if (currentPlayerBrojZvezdicaNadjenaSvaSrca[i] == 3)
                {
                    zvezdica2[i].SetActive(true);
                }
                else
                {
                    zvezdica2[i].SetActive(false);
                }
                if (currentPlayerBrojZvezdicaNadjenaSvaSidra[i] == 1)
                {
                    zvezdica3[i].SetActive(true);
                }
                else
                {
                    zvezdica3[i].SetActive(false);
                }
            }
        }
        // Runs after the flag checks and overrides them: even nodes never show a checkmark and odd
        // nodes never show stars. So stars belong only to even nodes and checkmarks only to odd
        // nodes.
        for (int i = 0; i < 120; i++)
        {
            if(i % 2 == 0)
            {
                checkmark[i].SetActive(false);
            }
            else
            {
                zvezdica1[i].SetActive(false);
                zvezdica2[i].SetActive(false);
                zvezdica3[i].SetActive(false);
            }
        }
        // The selected-level marker uses sprite 0 for even levels and sprite 1 for odd levels,
        // matching PostaviNoviIzabraniLevel.
        if (currentPlayerIzabraniLevel % 2 == 0)
        {
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite;
        }
        mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo - pomerajYOsa, 0);
        mapaAktivniNivo.SetActive(true);

        mapaPlay.SetActive(true);
        meniZaZivotinje.SetActive(true);
        meniZaBrodove.SetActive(true);
        meniZaSlike.SetActive(true);
        // Called last, after every node and label was set active above, so any change it makes to
        // their activity is not undone within this layout pass.
        DeaktivirajNivoeKojiSuVanOpsega(pomerajYOsa);
    }
    public void PostaviNoviIzabraniLevel(int level)
    {
        // level indexes the 120-entry coordinate arrays without a check, so it must be 0–119.
        int lvl = level;
        // The marker's map coordinates are stored rather than its screen position, so later layout
        // passes can subtract the current scroll offset again.
        koordinataXAktivniNivo = koordinataXNivo[lvl];
        koordinataYAktivniNivo = koordinataYNivo[lvl];
        koordinataXMapaMary = koordinataXNivo[lvl];
        // The MapaMary coordinates are only stored here, at the node's X and the node's Y plus
        // POMERAJ_MARY_Y_OSA.
        koordinataYMapaMary = koordinataYNivo[lvl] + POMERAJ_MARY_Y_OSA;
        currentPlayerIzabraniLevel = lvl;
        if (currentPlayerIzabraniLevel % 2 == 0)
        {
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[0].GetComponent<SpriteRenderer>().sprite;
        }
        else
        {
            mapaAktivniNivo.GetComponent<SpriteRenderer>().sprite = mustraMapaAktivniNivo[1].GetComponent<SpriteRenderer>().sprite;
        }
        mapaAktivniNivo.transform.localPosition = new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo - pomerajYOsa, 0);
        mapaAktivniNivo.SetActive(true);
    }
    //mathOverProgresIgraca
    public bool MouseOverProgresIgraca(GameObject xxx)
    {
        // Highlighting one of the two buttons resets the other, so at most one of them looks
        // hovered at a time.
        bool flag = false;

        if (mapaContinue == xxx)
        {
            mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[1].GetComponent<SpriteRenderer>().sprite;
            mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[0].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (mapaRestart == xxx)
        {
            mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[1].GetComponent<SpriteRenderer>().sprite;
            mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[0].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        return flag;
    }
    //mathNotOverProgresIgraca
    public void MouseNotOverProgresIgraca()
    {
        mapaContinue.GetComponent<SpriteRenderer>().sprite = mustraMapaContinue[0].GetComponent<SpriteRenderer>().sprite;
        mapaRestart.GetComponent<SpriteRenderer>().sprite = mustraMapaRestart[0].GetComponent<SpriteRenderer>().sprite;
    }
    public int PritisnutoDugmeProgresIgraca(GameObject xxx)
    {
        // Returns -10 when neither button is hit. Continue returns 201, the same code
        // PritisnutoDugme gives for the play button.
        int index = -10;

        if (mapaContinue == xxx)
        {
            index = 201;
        }
        if (mapaRestart == xxx)
        {
            index = 202;
        }

        return index;
    }
    public void UcitajIzFilePotrebnePodatke(int ind)
    {
        // ind is zero-based, while the file number is one-based: ind 0 reads "Player1.text" in
        // Application.persistentDataPath.
        currentPlayerIndexAktivnogIgraca = ind;
        docpath = Application.persistentDataPath;

        // File.ReadAllText throws if the file is missing. A file shorter than 560 characters
        // throws IndexOutOfRangeException in the parsing below.
        string xx = (string)System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(currentPlayerIndexAktivnogIgraca + 1) + ".text");

        // Characters 20–22 hold a three-digit decimal number, e.g. "057" gives 100*0 + 10*5 + 7 =
        // 57. Each character goes through Convert.ToInt32 on its own, so any non-digit throws
        // FormatException.
        string stringZaBroj = string.Empty + xx[20] + xx[21] + xx[22];
        currentPlayerMaksimalniOdigraniLevel = 100 * System.Convert.ToInt32(stringZaBroj[0].ToString()) + 10 * System.Convert.ToInt32(stringZaBroj[1].ToString()) + System.Convert.ToInt32(stringZaBroj[2].ToString());

        // Characters 23–25 hold the last saved level and characters 41–43 hold the last played
        // level or mini game, read the same way.
        stringZaBroj = string.Empty + xx[23] + xx[24] + xx[25];
        currentPlayerPoslednjiSnimljeniLevel = 100 * System.Convert.ToInt32(stringZaBroj[0].ToString()) + 10 * System.Convert.ToInt32(stringZaBroj[1].ToString()) + System.Convert.ToInt32(stringZaBroj[2].ToString());

        stringZaBroj = string.Empty + xx[41] + xx[42] + xx[43];
        currentPlayerPoslednjiOdigraniLevelIliMiniGame = 100 * System.Convert.ToInt32(stringZaBroj[0].ToString()) + 10 * System.Convert.ToInt32(stringZaBroj[1].ToString()) + System.Convert.ToInt32(stringZaBroj[2].ToString());

        // Each level has three single-digit flags starting at character 200. They are read in the
        // order offset 0, 2, 1, so offset 0 is the finished flag, offset 2 the hearts value and
        // offset 1 the anchors flag: level 1 reads characters 203, 205 and 204.
        for (int i = 0; i < 120; i++)
        {
            stringZaBroj = string.Empty + xx[200 + 3 * i] + xx[200 + 3 * i + 2] + xx[200 + 3 * i + 1];
            currentPlayerBrojZvezdicaZavrsenNivo[i] = System.Convert.ToInt32(stringZaBroj[0].ToString());
            currentPlayerBrojZvezdicaNadjenaSvaSrca[i] = System.Convert.ToInt32(stringZaBroj[1].ToString());
            currentPlayerBrojZvezdicaNadjenaSvaSidra[i] = System.Convert.ToInt32(stringZaBroj[2].ToString());
        }

        // With no save (value 0), the last played level is selected unless it goes beyond the
        // highest played level. With maximum 57 and last played 60, level 57 is selected; with
        // last played 9, level 9 is selected.
        if (currentPlayerPoslednjiSnimljeniLevel == 0)
        {
            if (currentPlayerPoslednjiOdigraniLevelIliMiniGame > currentPlayerMaksimalniOdigraniLevel)
            {
                currentPlayerIzabraniLevel = currentPlayerMaksimalniOdigraniLevel;
            }
            else
            {
                currentPlayerIzabraniLevel = currentPlayerPoslednjiOdigraniLevelIliMiniGame;
            }
        }
        else
        {
            // With a save present, the saved level's entry (saved levels count from 1) is used unless
            // it or the last played level goes beyond the highest played level, and then the highest
            // played level wins.
            if (currentPlayerPoslednjiSnimljeniLevel > currentPlayerMaksimalniOdigraniLevel || currentPlayerPoslednjiOdigraniLevelIliMiniGame > currentPlayerMaksimalniOdigraniLevel)
            {
                currentPlayerIzabraniLevel = currentPlayerMaksimalniOdigraniLevel;
            }
            else
            {
                currentPlayerIzabraniLevel = currentPlayerPoslednjiSnimljeniLevel - 1;
            }
            if (currentPlayerIzabraniLevel < 0)
            {
                currentPlayerIzabraniLevel = 0;
            }
        }

        // The highest played level can be 120 while nodes run 0–119, so the selection is capped: a
        // maximum of 120 selected as-is becomes 119.
        if (currentPlayerIzabraniLevel >= 120)
        {
            currentPlayerIzabraniLevel = 119;
        }
    }
    public bool PostojeSnimljeniPodaciOIgriUFileu()
    {
        // The saved level is stored one-based, so a save belongs to the selected node only when it
        // equals the selection plus one, e.g. saved 10 matches selected level 9.
        bool flag = false;

        if (currentPlayerPoslednjiSnimljeniLevel == currentPlayerIzabraniLevel + 1)
        {
            flag = true;
        }

        return flag;
    }


    //---------------------------------PODMENI EXIT ---------------------------

    public void PodMeniExitAktiviraj(string[] stringoviZaPodMeniExit, int fontSizeNaslov, int fontSizeText)
    {
        podMeniExitPozadina.SetActive (true);
        podMeniExitYes.SetActive(true);
        podMeniExitNo.SetActive(true);

        slikaZaMenijeULevelu.SetActive(true);

        // stringoviZaPodMeniExit must hold at least 10 entries, otherwise this loop throws. Entry
        // 0 is the title and gets the title font size; entries 1–9 get the body size.
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].text = stringoviZaPodMeniExit[i];

            if(i == 0)
            {
                textUMeniju[i].fontSize = fontSizeNaslov;
            }
            else
            {
                textUMeniju[i].fontSize = fontSizeText;
            }
        }

        // Only the title is moved off the origin, to its Y constant. The other nine texts are
        // placed at the centre with z = 1.
        textUMeniju[0].transform.localPosition = new Vector3(0, POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y, 1);
        textUMeniju[1].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[2].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[3].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[4].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[5].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[6].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[7].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[8].transform.localPosition = new Vector3(0, 0, 1);
        textUMeniju[9].transform.localPosition = new Vector3(0, 0, 1);

    }

    public void ZatamniMapu(float color,float alpha_exit_dugme)
    {
        // Map elements stay fully opaque and are only tinted to the grey level color, e.g. 0.5 for
        // a half-darkened map. The exit button alone takes its own alpha.
        float alpha = 1;

        for (int i = 0; i < 4; i++)
        {
            mapaPozadina[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        mapaPodlogaZaDugmad.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        mapaExit.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha_exit_dugme);

        ispisScoreGame.color = new Color(color, color, color, alpha);

        // Every node and its stars and checkmark are tinted, including ones that are currently
        // hidden, so they match the map when they reappear.
        for (int i = 0; i < 120; i++)
        {
            mapaNivo[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zvezdica1[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zvezdica2[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            zvezdica3[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
            checkmark[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }
        for (int i = 0; i < 60; i++)
        {
            brojLevelaUMapi[i].GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        }

        mapaAktivniNivo.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);

        mapaPlay.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        meniZaZivotinje.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        meniZaBrodove.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
        meniZaSlike.GetComponent<Renderer>().material.color = new Color(color, color, color, alpha);
    }

    public bool PodMeniExitAnimirajFadeInElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool flag = false;

        // Progress is the accumulated time divided by 0.25 s. The timer must be reset with
        // PodMeniExitPostaviTimeOfAnimationToZero before the fade starts, otherwise it resumes
        // from the previous fade's end.
        podMeniExitTimeOfAnimation += Time.deltaTime;

        // The map darkens from 1 to 0.5 while the exit button's alpha falls from 1 to 0, both
        // clamped. At 0.125 s (progress 0.5) the map is at 0.75, the exit alpha at 0.5, and the
        // submenu RGB and alpha below at 0.5.
        float v = 1 - 0.5f * (podMeniExitTimeOfAnimation / 0.25f);
        if (v < 0.5f) { v = 0.5f; }

        float R=0, G=0, B=0, A=0;

        float V_exit_dugme = 1 - podMeniExitTimeOfAnimation / 0.25f;
        if (V_exit_dugme < 0) { V_exit_dugme = 0; }



        R = 1 * (podMeniExitTimeOfAnimation / 0.25f);
        if (R > 1) { R = 1; }
        G = R;
        B = R;
        A = 1 * (podMeniExitTimeOfAnimation / 0.25f);
        if (A > 1) { A = 1; }

        // The values are clamped above, so on the frame that returns true every element is already
        // at its end state.
        if (podMeniExitTimeOfAnimation > 0.25f)
        {
            flag = true;
        }

        

        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        // The texts fade toward the caller's target colors by scaling each channel with R or A, so
        // a target alpha of 0.8 reaches 0.4 halfway through.
        float newR = zavrsniColorNaslov.r * R;
        float newG = zavrsniColorNaslov.g * G;
        float newB = zavrsniColorNaslov.b * B;
        float newA = zavrsniColorNaslov.a * A;
        textUMeniju[0].color = new Color(newR, newG, newB, newA);
        for (int i = 1; i < 10; i++)
        {
            newR = zavrsniKolorText.r * R;
            newG = zavrsniKolorText.g * G;
            newB = zavrsniKolorText.b * B;
            newA = zavrsniKolorText.a * A;

            textUMeniju[i].color = new Color(newR, newG, newB, newA);
        }


        // podmenin zatamni

        ZatamniMapu(v, V_exit_dugme);

        return flag;
    }
    public bool PodMeniExitAnimirajFadeOutElemenata(Color zavrsniColorNaslov, Color zavrsniKolorText)
    {
        bool flag = false;

        // Mirror of the fade-in with the same 0.25 s length and the same timer, which needs the
        // same reset first. At 0.1 s (progress 0.4) the map brightness is 0.7, the exit alpha 0.4,
        // and the submenu RGB and alpha 0.6.
        podMeniExitTimeOfAnimation += Time.deltaTime;

        float v = 0.5f + 0.5f * (podMeniExitTimeOfAnimation / 0.25f);
        if (v > 1) { v = 1; }
        float R = 0, G = 0, B = 0, A = 0;

        float V_exit_dugme = podMeniExitTimeOfAnimation / 0.25f;
        if (V_exit_dugme > 1) { V_exit_dugme = 1; }



        R = 1 - 1 * (podMeniExitTimeOfAnimation / 0.25f);
        if (R < 0) { R = 0; }
        G = R;
        B = R;
        A = 1 - 1 * (podMeniExitTimeOfAnimation / 0.25f);
        if (A < 0) { A = 0; }

        // Returns true on the first frame past 0.25 s, when the submenu is fully transparent and
        // the map is back at full brightness.
        if (podMeniExitTimeOfAnimation > 0.25f)
        {
            flag = true;
        }



        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(R, G, B, A);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(R, G, B, A);

        float newR = zavrsniColorNaslov.r * R;
        float newG = zavrsniColorNaslov.g * G;
        float newB = zavrsniColorNaslov.b * B;
        float newA = zavrsniColorNaslov.a * A;
        textUMeniju[0].color = new Color(newR, newG, newB, newA);
        for (int i = 1; i < 10; i++)
        {
            newR = zavrsniKolorText.r * R;
            newG = zavrsniKolorText.g * G;
            newB = zavrsniKolorText.b * B;
            newA = zavrsniKolorText.a * A;

            textUMeniju[i].color = new Color(newR, newG, newB, newA);
        }


        // podmenin zatamni

        ZatamniMapu(v, V_exit_dugme);

        return flag;
    }

    public bool PodMeniExitMouseOver(GameObject xxx)
    {
        bool flag = false;

        // Same pattern as the map hover: a match swaps to sprite 1 and returns true, and
        // PodMeniExitMouseNotOver restores sprite 0.
        if (podMeniExitYes == xxx)
        {
            podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }
        if (podMeniExitNo == xxx)
        {
            podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[1].GetComponent<SpriteRenderer>().sprite;
            flag = true;
        }

        return flag;
    }
    public void PodMeniExitMouseNotOver()
    {
        podMeniExitYes.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitYes[0].GetComponent<SpriteRenderer>().sprite;
        podMeniExitNo.GetComponent<SpriteRenderer>().sprite = mustraPodMeniExitNo[0].GetComponent<SpriteRenderer>().sprite;
    }
    public int PodMeniExitPritisnutoDugme(GameObject xxx)
    {
        // 0 means no hit, 1 means Yes and 2 means No.
        int index = -0;

        if (podMeniExitYes == xxx)
        {
            index = 1;
        }
        if (podMeniExitNo == xxx)
        {
            index = 2;
        }

        return index;
    }

    public void PodMeniExitYes()
    {
    }

    public void PodMeniExitPostaviTimeOfAnimationToZero()
    {
        podMeniExitTimeOfAnimation = 0;
    }

    public void PodMeniExitZatamni()
    {
        // Sets the submenu and all ten texts to fully transparent black, which matches the
        // starting state of a fade-in at time zero.
        podMeniExitPozadina.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniExitYes.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        podMeniExitNo.GetComponent<Renderer>().material.color = new Color(0, 0, 0, 0);
        for (int i = 0; i < 10; i++)
        {
            textUMeniju[i].color = new Color(0, 0, 0, 0);
        }
    }
    public void PodMeniExitDeaktiviraj()
    {
        // Hides the submenu objects but leaves their colors and texts unchanged.
        podMeniExitPozadina.SetActive(false);
        podMeniExitYes.SetActive(false);
        podMeniExitNo.SetActive(false);

        slikaZaMenijeULevelu.SetActive(false);
    }

    //-----------------------------------------------------------------------

    public void UzmiPozicijeZivotinja()
    {
        // Fills 10 pages with the same slot layout, each page offset by
        // BROJ_ZIVOTINJA_PO_STRANICI. Because the highest slot written is 17, pages only stay
        // separate if that constant is at least 18, and both arrays must hold 10 pages.
        for (int i = 0; i < 10; i++)
        {
            // sve su u pixelsima
            pozicijaZivotinjeX[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            // Slots 0–8 form a 3×3 grid on the left half, with X at -700, -450 and -200 and rows
            // at Y 340, 40 and -260.
            pozicijaZivotinjeY[0 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[1 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[2 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[3 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[4 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[5 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -700;
            pozicijaZivotinjeY[6 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -450;
            pozicijaZivotinjeY[7 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -200;
            pozicijaZivotinjeY[8 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            // From here the slots form a second 3×3 grid on the right half, with X at 190, 440 and
            // 690 and the same three row heights.
            pozicijaZivotinjeX[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[9 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[10 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[11 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 340;
            pozicijaZivotinjeX[BROJ_BRODOVA_PO_STRANICI + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[BROJ_BRODOVA_PO_STRANICI + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[13 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[14 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 40;
            pozicijaZivotinjeX[BROJ_LISTOVA_SLIKA + i * BROJ_ZIVOTINJA_PO_STRANICI] = 190;
            pozicijaZivotinjeY[BROJ_LISTOVA_SLIKA + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 440;
            pozicijaZivotinjeY[16 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
            pozicijaZivotinjeX[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = 690;
            pozicijaZivotinjeY[17 + i * BROJ_ZIVOTINJA_PO_STRANICI] = -260;
        }
    }
}
