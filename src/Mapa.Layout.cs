/*
 * Builds the level-select map and its collection screens. MapaPostaviKoordinateZaElemente fills
 * 120 level positions from a fixed table and converts them into scene coordinates. It also resets
 * the player's selection and star counts to level 0, then calls the zoo, shipyard and gallery
 * loaders. MapaUcitaj then instantiates the map's objects from their prefab fields: level markers,
 * stars, checkmarks and numbers at the converted coordinates, plus the backgrounds, buttons,
 * pop-ups and the three collection screens. MapaUcitaj places levels from koordinataXNivo and
 * koordinataYNivo, so the coordinate method must run first, or every marker lands at unconverted
 * or default positions.
 */
using UnityEngine;


using UnityEngine.UI;




public partial class Mapa : MonoBehaviour

{
    /// <summary>
    /// Sets up the map's coordinate tables and starting player state, overwriting any earlier
    /// progress held in these fields. Each call rewrites the raw table before converting it, so
    /// calling it again gives the same result rather than converting twice.
    /// </summary>
    public void MapaPostaviKoordinateZaElemente()
    {
        // These raw positions are converted by the loop further down. For example, level 0 at
        // (127, 7658) becomes (-897, 534).
        koordinataXNivo[0] = 127;
        koordinataYNivo[0] = 7658;
        koordinataXNivo[1] = 343;
        koordinataYNivo[1] = 7679;
        koordinataXNivo[2] = 574;
        koordinataYNivo[2] = 7648;
        koordinataXNivo[3] = 780;
        koordinataYNivo[3] = 7563;
        koordinataXNivo[4] = 991;
        koordinataYNivo[4] = 7502;
        koordinataXNivo[5] = 1199;
        koordinataYNivo[5] = 7419;
        koordinataXNivo[6] = 1295;
        koordinataYNivo[6] = 7252;
        koordinataXNivo[7] = 1307;
        koordinataYNivo[7] = 7074;
        koordinataXNivo[8] = 1118;
        koordinataYNivo[8] = 6991;
        koordinataXNivo[9] = 892;
        koordinataYNivo[9] = 7017;
        koordinataXNivo[10] = 649;
        koordinataYNivo[10] = 7077;
        koordinataXNivo[11] = 460;
        koordinataYNivo[11] = 6993;
        koordinataXNivo[12] = 394;
        koordinataYNivo[12] = 6823;
        koordinataXNivo[13] = 562;
        koordinataYNivo[13] = 6705;
        koordinataXNivo[14] = 701;
        koordinataYNivo[14] = 6563;
        koordinataXNivo[15] = 777;
        koordinataYNivo[15] = 6393;
        koordinataXNivo[16] = 913;
        koordinataYNivo[16] = 6485;
        koordinataXNivo[17] = 1048;
        koordinataYNivo[17] = 6575;
        koordinataXNivo[18] = VISINA_EKRANA;
        koordinataYNivo[18] = 6429;
        koordinataXNivo[19] = 1229;
        koordinataYNivo[19] = 6257;
        koordinataXNivo[20] = 1417;
        koordinataYNivo[20] = 6291;
        koordinataXNivo[21] = 1501;
        koordinataYNivo[21] = 6125;
        koordinataXNivo[22] = 1533;
        koordinataYNivo[22] = 5940;
        koordinataXNivo[23] = 1317;
        koordinataYNivo[23] = 5829;
        koordinataXNivo[24] = 1112;
        koordinataYNivo[24] = 5743;
        koordinataXNivo[25] = 968;
        koordinataYNivo[25] = 5887;
        koordinataXNivo[26] = 747;
        koordinataYNivo[26] = 5966;
        koordinataXNivo[27] = 556;
        koordinataYNivo[27] = 5853;
        koordinataXNivo[28] = 529;
        koordinataYNivo[28] = 5657;
        koordinataXNivo[29] = 329;
        koordinataYNivo[29] = 5539;
        koordinataXNivo[30] = 297;
        koordinataYNivo[30] = 5346;
        koordinataXNivo[31] = 479;
        koordinataYNivo[31] = 5265;
        koordinataXNivo[32] = 634;
        koordinataYNivo[32] = 5373;
        koordinataXNivo[33] = 809;
        koordinataYNivo[33] = 5461;
        koordinataXNivo[34] = 981;
        koordinataYNivo[34] = 5364;
        koordinataXNivo[35] = 1028;
        koordinataYNivo[35] = 5214;
        koordinataXNivo[36] = 1236;
        koordinataYNivo[36] = 5194;
        koordinataXNivo[37] = 1300;
        koordinataYNivo[37] = 5336;
        koordinataXNivo[38] = 1399;
        koordinataYNivo[38] = 5466;
        koordinataXNivo[39] = 1525;
        koordinataYNivo[39] = 5344;
        koordinataXNivo[40] = 1585;
        koordinataYNivo[40] = 5172;
        koordinataXNivo[41] = 1587;
        koordinataYNivo[41] = 4988;
        koordinataXNivo[42] = 1456;
        koordinataYNivo[42] = 4851;
        koordinataXNivo[43] = 1218;
        koordinataYNivo[43] = 4879;
        koordinataXNivo[44] = 1122;
        koordinataYNivo[44] = 4715;
        koordinataXNivo[45] = 906;
        koordinataYNivo[45] = 4691;
        koordinataXNivo[46] = 680;
        koordinataYNivo[46] = 4693;
        koordinataXNivo[47] = 584;
        koordinataYNivo[47] = 4521;
        koordinataXNivo[48] = 366;
        koordinataYNivo[48] = 4525;
        koordinataXNivo[49] = 250;
        koordinataYNivo[49] = 4375;
        koordinataXNivo[50] = 286;
        koordinataYNivo[50] = 4229;
        koordinataXNivo[51] = 491;
        koordinataYNivo[51] = 4247;
        koordinataXNivo[52] = 706;
        koordinataYNivo[52] = 4241;
        koordinataXNivo[53] = 908;
        koordinataYNivo[53] = 4223;
        koordinataXNivo[54] = 966;
        koordinataYNivo[54] = 4371;
        koordinataXNivo[55] = 1190;
        koordinataYNivo[55] = 4425;
        koordinataXNivo[56] = 1378;
        koordinataYNivo[56] = 4329;
        koordinataXNivo[57] = 1570;
        koordinataYNivo[57] = 4273;
        koordinataXNivo[58] = 1606;
        koordinataYNivo[58] = 4101;
        koordinataXNivo[59] = 1578;
        koordinataYNivo[59] = 3937;
        koordinataXNivo[60] = 1522;
        koordinataYNivo[60] = 3775;
        koordinataXNivo[61] = 1286;
        koordinataYNivo[61] = 3779;
        koordinataXNivo[62] = 1042;
        koordinataYNivo[62] = 3737;
        koordinataXNivo[63] = 818;
        koordinataYNivo[63] = 3738;
        koordinataXNivo[64] = 682;
        koordinataYNivo[64] = 3843;
        koordinataXNivo[65] = 476;
        koordinataYNivo[65] = 3885;
        koordinataXNivo[66] = 388;
        koordinataYNivo[66] = 3749;
        koordinataXNivo[67] = 350;
        koordinataYNivo[67] = 3585;
        koordinataXNivo[68] = 374;
        koordinataYNivo[68] = 3439;
        koordinataXNivo[69] = 612;
        koordinataYNivo[69] = 3413;
        koordinataXNivo[70] = 844;
        koordinataYNivo[70] = 3439;
        koordinataXNivo[71] = 958;
        koordinataYNivo[71] = 3303;
        koordinataXNivo[72] = 1088;
        koordinataYNivo[72] = 3191;
        koordinataXNivo[73] = 1240;
        koordinataYNivo[73] = 3285;
        koordinataXNivo[74] = 1354;
        koordinataYNivo[74] = 3405;
        koordinataXNivo[75] = 1464;
        koordinataYNivo[75] = 3255;
        koordinataXNivo[76] = 1542;
        koordinataYNivo[76] = 3109;
        koordinataXNivo[77] = VISINA_EKRANA;
        koordinataYNivo[77] = 2781;
        koordinataXNivo[78] = 928;
        koordinataYNivo[78] = 2873;
        koordinataXNivo[79] = 706;
        koordinataYNivo[79] = 2947;
        koordinataXNivo[80] = 578;
        koordinataYNivo[80] = 2817;
        koordinataXNivo[81] = 440;
        koordinataYNivo[81] = 2675;
        koordinataXNivo[82] = 344;
        koordinataYNivo[82] = 2527;
        koordinataXNivo[83] = 470;
        koordinataYNivo[83] = 2391;
        koordinataXNivo[84] = 678;
        koordinataYNivo[84] = 2393;
        koordinataXNivo[85] = 966;
        koordinataYNivo[85] = 2455;
        koordinataXNivo[86] = 1122;
        koordinataYNivo[86] = 2345;
        koordinataXNivo[87] = 1380;
        koordinataYNivo[87] = 2465;
        koordinataXNivo[88] = 1520;
        koordinataYNivo[88] = 2619;
        koordinataXNivo[89] = 1646;
        koordinataYNivo[89] = 2477;
        koordinataXNivo[90] = 1626;
        koordinataYNivo[90] = 2285;
        koordinataXNivo[91] = 1486;
        koordinataYNivo[91] = 2139;
        koordinataXNivo[92] = 1294;
        koordinataYNivo[92] = 2059;
        koordinataXNivo[93] = 1076;
        koordinataYNivo[93] = 1971;
        koordinataXNivo[94] = 842;
        koordinataYNivo[94] = 1909;
        koordinataXNivo[95] = 612;
        koordinataYNivo[95] = 1941;
        koordinataXNivo[96] = 398;
        koordinataYNivo[96] = 2015;
        koordinataXNivo[97] = 276;
        koordinataYNivo[97] = 1879;
        koordinataXNivo[98] = 312;
        koordinataYNivo[98] = 1713;
        koordinataXNivo[99] = 514;
        koordinataYNivo[99] = 1630;
        koordinataXNivo[100] = 578;
        koordinataYNivo[100] = 1465;
        koordinataXNivo[101] = 760;
        koordinataYNivo[101] = 1371;
        koordinataXNivo[102] = 848;
        koordinataYNivo[102] = 1527;
        koordinataXNivo[103] = 1016;
        koordinataYNivo[103] = 1621;
        koordinataXNivo[104] = 1132;
        koordinataYNivo[104] = 1487;
        koordinataXNivo[105] = 1276;
        koordinataYNivo[105] = 1383;
        koordinataXNivo[106] = 1348;
        koordinataYNivo[106] = 1557;
        koordinataXNivo[107] = 1466;
        koordinataYNivo[107] = 1715;
        koordinataXNivo[108] = 1612;
        koordinataYNivo[108] = 1573;
        koordinataXNivo[109] = 1690;
        koordinataYNivo[109] = 1401;
        koordinataXNivo[110] = 1578;
        koordinataYNivo[110] = 1121;
        koordinataXNivo[111] = 1350;
        koordinataYNivo[111] = 1059;
        koordinataXNivo[112] = 1106;
        koordinataYNivo[112] = 1021;
        koordinataXNivo[113] = 856;
        koordinataYNivo[113] = 985;
        koordinataXNivo[114] = 610;
        koordinataYNivo[114] = 951;
        koordinataXNivo[115] = 418;
        koordinataYNivo[115] = 849;
        koordinataXNivo[116] = 520;
        koordinataYNivo[116] = 679;
        koordinataXNivo[117] = 768;
        koordinataYNivo[117] = 575;
        koordinataXNivo[118] = 1034;
        koordinataYNivo[118] = 561;
        koordinataXNivo[119] = 1288;
        koordinataYNivo[119] = 521;

        for (int j = 0; j < 120; j++) //podesi y i x osu
        {
            // Shifts X so a raw 1024 becomes 0, and mirrors Y against 8192 so a small raw Y ends
            // up high on the map. Level 119 at (1288, 521) becomes (264, 7671). Without the fresh
            // table writes above, running this loop twice would undo the Y flip and shift X by a
            // further 1024.
            koordinataXNivo[j] = koordinataXNivo[j] - 1024;
            koordinataYNivo[j] = 8192 - koordinataYNivo[j];
        }

        // Four map sections share X 0, and their Y values step by 2048 from 1024 up to 7168.
        koordinataXMape[0] = 0;
        koordinataYMape[0] = 1024;
        koordinataXMape[1] = 0;
        koordinataYMape[1] = 3072;
        koordinataXMape[2] = 0;
        koordinataYMape[2] = 5120;
        koordinataXMape[3] = 0;
        koordinataYMape[3] = 7168;

        // Resets the vertical scroll offset, the highest played level and the selected level, so
        // the map opens at level 0.
        pomerajYOsa = 0;
        currentPlayerMaksimalniOdigraniLevel = 0;
        currentPlayerIzabraniLevel = 0;

        // Clears all three star kinds for every one of the 120 levels: finished, all hearts found
        // and all anchors found.
        for (int inicijalizacija = 0; inicijalizacija < 120; inicijalizacija++)
        {
            currentPlayerBrojZvezdicaZavrsenNivo[inicijalizacija] = 0;
            currentPlayerBrojZvezdicaNadjenaSvaSrca[inicijalizacija] = 0;
            currentPlayerBrojZvezdicaNadjenaSvaSidra[inicijalizacija] = 0;
        }

        // The active marker copies the selected level's converted position. With the selection at
        // 0, that is (-897, 534).
        koordinataXAktivniNivo = koordinataXNivo[currentPlayerIzabraniLevel];
        koordinataYAktivniNivo = koordinataYNivo[currentPlayerIzabraniLevel];

        koordinataXMapaMary = koordinataXNivo[currentPlayerIzabraniLevel];
        // Mary keeps the level's X but is raised by POMERAJ_MARY_Y_OSA, so she sits above the
        // selected level rather than on it.
        koordinataYMapaMary = koordinataYNivo[currentPlayerIzabraniLevel] + POMERAJ_MARY_Y_OSA;



        // The collection data loads only after the level coordinates and player state are reset.
        UzmiPozicijeZivotinja(); //zoo
        UzmiImenaZivotinja();

        UzmiPozicijeBrodova(); //Shipyard
        UzmiImenaBrodova();

        UzmiPozicijeSlika(); //Gallery
        UzmiImenaSlika();
    }



    // -----------------------------------OTVARANJE I POSTAVLJANJE GLAVNIH ELEMENATA MAPE ---------------------------------

    public void MapaUcitaj()

    {

        //postavljanje pozadine i podloge za dugmad

        for (int i = 0; i < 4; i++)
        {
            // All four background pieces are spawned at the same point (0, 432). The
            // koordinataXMape values are not used here.
            mapaPozadina[i] = (GameObject)Instantiate(mustraMapaPozadina[i], new Vector3(0, 432, 0), Quaternion.identity);
        }



        // The button strip sits at Y -450.5, the same height used below for the three collection
        // menu buttons, so they line up on it.
        mapaPodlogaZaDugmad = (GameObject)Instantiate(mustraMapaPodlogaZaDugmad, new Vector3(0, -450.5f, 0), Quaternion.identity); //-450.5f

        //primarna odredisna lokacija za dugme exit

        mapaExit = (GameObject)Instantiate(mustraMapaExit[0], new Vector3(mapaPozicijaXExit, mapaPozicijaYExit, 0), Quaternion.identity);



        // The score text is an existing object that is moved rather than instantiated, so it must
        // already be assigned before this runs.
        ispisScoreGame.transform.localPosition = new Vector3(535, -535, 0);



        // postavljanje nivoa i aktivnog nivoa

        for (int i = 0; i < 20 + 20 + 20 + 20 + 20 + 20; i++)
        {
            // Marker prefabs alternate by index. Even levels (0, 2, 4…) use variant 0 and odd
            // levels use variant 3.
            if (i % 2 == 0)
            {
                mapaNivo[i] = (GameObject)Instantiate(mustraMapaNivo[0], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0), Quaternion.identity);
            }
            else
            {
                mapaNivo[i] = (GameObject)Instantiate(mustraMapaNivo[3], new Vector3(koordinataXNivo[i], koordinataYNivo[i], 0), Quaternion.identity);
            }

            // The first and third stars share a Y of level Y + 53. The third is shifted 40 to the
            // right, so for level 0 it lands at (-857, 587); the first uses the
            // POMERAJ_ZVEZDICA_1_X_OSA offset instead.
            zvezdica1[i] = (GameObject)Instantiate(mustraMapaZvezdica1, new Vector3(koordinataXNivo[i] + POMERAJ_ZVEZDICA_1_X_OSA, koordinataYNivo[i] + 61 - 8, 0), Quaternion.identity);
            zvezdica2[i] = (GameObject)Instantiate(mustraMapaZvezdica2, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_ZVEZDICA_2_Y_OSA, 0), Quaternion.identity);
            zvezdica3[i] = (GameObject)Instantiate(mustraMapaZvezdica3, new Vector3(koordinataXNivo[i] + 32 + 8, koordinataYNivo[i] + 61 - 8, 0), Quaternion.identity);
            // Each level gets three stars and a checkmark, created regardless of progress, so
            // their visibility has to be decided after creation.
            checkmark[i] = (GameObject)Instantiate(mustraMapaCheckmark, new Vector3(koordinataXNivo[i], koordinataYNivo[i] + POMERAJ_CHECKMARK_Y_OSA, 0), Quaternion.identity);
        }

        for (int i = 0; i < 20 + 20 + 20; i++)
        {
            // There are only 60 number labels, one for each even level. Label i sits 8 units above
            // level 2*i, so label 5 marks level 10.
            brojLevelaUMapi[i] = (GameObject)Instantiate(mustraBrojLevelaUMapi[i], new Vector3(koordinataXNivo[2 * i], koordinataYNivo[2 * i] + 8, 0), Quaternion.identity); //u mapi
        }



        // The active marker is placed from the koordinataXAktivniNivo and koordinataYAktivniNivo
        // values set by MapaPostaviKoordinateZaElemente.
        mapaAktivniNivo = (GameObject)Instantiate(mustraMapaAktivniNivo[0], new Vector3(koordinataXAktivniNivo, koordinataYAktivniNivo, 0), Quaternion.identity);

        // The Play button sits centred at the bottom, at Y -450, half a unit above the strip's
        // -450.5.
        mapaPlay = (GameObject)Instantiate(mustraPlay[0], new Vector3(0, -450, 0), Quaternion.identity);

        // The zoo, shipyard and gallery menu buttons differ only in their X constant.
        meniZaZivotinje = (GameObject)Instantiate(mustraMeniZaZivotinje[0], new Vector3(POZICIJA_X_MENI_ZA_ZIVOTINJE, -450.5f, 0), Quaternion.identity);
        meniZaBrodove = (GameObject)Instantiate(mustraMeniZaBrodove[0], new Vector3(POZICIJA_X_MENI_ZA_BRODOVE, -450.5f, 0), Quaternion.identity);
        meniZaSlike = (GameObject)Instantiate(mustraMeniZaSlike[0], new Vector3(POZICIJA_X_MENI_ZA_SLIKE, -450.5f, 0), Quaternion.identity);



        // The progress background is centred at the origin, behind the pop-up buttons created
        // next.
        mapaPozadinaProgresIgraca = (GameObject)Instantiate(mustraMapaPozadinaProgresIgraca, new Vector3(0, 0, 0), Quaternion.identity);


        // Continue and Restart are stacked 130 units apart, at Y -170 and Y -300.
        mapaContinue = (GameObject)Instantiate(mustraMapaContinue[0], new Vector3(0, -170, 0), Quaternion.identity); //pop up meni dugme

        mapaRestart = (GameObject)Instantiate(mustraMapaRestart[0], new Vector3(0, -300, 0), Quaternion.identity); //pop up meni dugme



        // The exit confirmation uses a centred backdrop, with Yes and No mirrored at X ±256 on the
        // same row.
        podMeniExitPozadina = (GameObject)Instantiate(mustraPodMeniExitPozadina, new Vector3(0, 0, 0), Quaternion.identity);

        podMeniExitYes = (GameObject)Instantiate(mustraPodMeniExitYes[0], new Vector3(-256, -110, 0), Quaternion.identity);

        podMeniExitNo = (GameObject)Instantiate(mustraPodMeniExitNo[0], new Vector3(256, -110, 0), Quaternion.identity);



        // The zoo screen has a backdrop shifted 15 right, arrows at X ±870 and a back button near
        // the bottom edge.
        podlogaZaPrikazZivotinja = (GameObject)Instantiate(mustraPodlogaZaPrikazZivotinja, new Vector3(15, 0, 0), Quaternion.identity);

        zivotinjeStrelicaPrevious = (GameObject)Instantiate(mustraZivotinjeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);

        zivotinjeStrelicaNext = (GameObject)Instantiate(mustraZivotinjeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        zivotinjeBack = (GameObject)Instantiate(mustraZivotinjeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);



        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)

        {

            // Each animal gets a full image and a silhouette at the same position, so the two
            // overlap and one has to be hidden for either to read.
            zivotinja[i] = (GameObject)Instantiate(mustraZivotinja[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);

            zivotinjaSilueta[i] = (GameObject)Instantiate(mustraZivotinjaSilueta[i], new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i], 0), Quaternion.identity);

        }



        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)

        {

            // Only one page of name labels exists. The labels take the first page's animal
            // positions and sit 140 units below them.
            ispisImenaZivotinja[i].transform.localPosition = new Vector3(pozicijaZivotinjeX[i], pozicijaZivotinjeY[i] + (-140), 0);

        }



        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)

        {

            // The scale is forced back to 1 on both images so any prefab scaling is cancelled.
            zivotinja[i].transform.localScale = new Vector3(1, 1, 1);

            zivotinjaSilueta[i].transform.localScale = new Vector3(1, 1, 1);

        }



        // The shipyard screen repeats the zoo layout, with the same backdrop, arrow and
        // back-button positions.
        podlogaZaPrikazBrodova = (GameObject)Instantiate(mustraPodlogaZaPrikazBrodova, new Vector3(15, 0, 0), Quaternion.identity);

        brodoviStrelicaPrevious = (GameObject)Instantiate(mustraBrodoviStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);

        brodoviStrelicaNext = (GameObject)Instantiate(mustraBrodoviStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        brodoviBack = (GameObject)Instantiate(mustraBrodoviBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < 20 + 20 + 20; i++)

        {

            // Ship count is fixed at 60 here rather than taken from a constant, so the ship arrays
            // and prefab arrays need at least 60 entries.
            brodovi[i] = (GameObject)Instantiate(mustraBrodovi[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);

            brodoviSilueta[i] = (GameObject)Instantiate(mustraBrodoviSilueta[i], new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i], 0), Quaternion.identity);

        }

        for (int i = 0; i < BROJ_BRODOVA_PO_STRANICI; i++)

        {

            // The ship name labels reuse the first page's ship positions, 140 units below each.
            ispisImenaBrodova[i].transform.localPosition = new Vector3(pozicijaBrodaX[i], pozicijaBrodaY[i] + (-140), 0);

        }

        for (int i = 0; i < 20 + 20 + 20; i++)

        {

            // As with the animals, both ship images are reset to unit scale.
            brodovi[i].transform.localScale = new Vector3(1, 1, 1);

            brodoviSilueta[i].transform.localScale = new Vector3(1, 1, 1);

        }



        // The gallery screen uses the same backdrop and navigation layout as the zoo and shipyard.
        podlogaZaPrikazSlika = (GameObject)Instantiate(mustraPodlogaZaPrikazSlika, new Vector3(15, 0, 0), Quaternion.identity);

        slikeStrelicaPrevious = (GameObject)Instantiate(mustraSlikeStrelicaPrevious[0], new Vector3(-870, 0, 0), Quaternion.identity);

        slikeStrelicaNext = (GameObject)Instantiate(mustraSlikeStrelicaNext[0], new Vector3(870, 0, 0), Quaternion.identity);

        slikeBack = (GameObject)Instantiate(mustraSlikeBack[0], new Vector3(-5, -500, 0), Quaternion.identity);

        for (int i = 0; i < 20 + 20 + 20; i++)

        {

            // There are 60 pictures, each paired with a silhouette at the same position.
            slike[i] = (GameObject)Instantiate(mustraSlike[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0), Quaternion.identity);

            slikeSilueta[i] = (GameObject)Instantiate(mustraSlikeSilueta[i], new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i], 0), Quaternion.identity);

        }

        for (int i = 0; i < 4; i++)

        {

            // The gallery uses a fixed four label slots, placed 170 below the pictures instead of
            // 140.
            ispisImenaSlika[i].transform.localPosition = new Vector3(pozicijaSlikeX[i], pozicijaSlikeY[i] + (-170), 0);

        }

        for (int i = 0; i < 20 + 20 + 20; i++)

        {

            // Both picture variants are reset to unit scale.
            slike[i].transform.localScale = new Vector3(1, 1, 1);

            slikeSilueta[i].transform.localScale = new Vector3(1, 1, 1);

        }



        // The level explanation pop-up takes its backdrop and OK button positions from their own
        // coordinate constants.
        objasnjenLevelPozadina = (GameObject)Instantiate(mustraObjasnjenLevelPozadina, new Vector3(OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X, OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y, 0), Quaternion.identity);

        objasnjenLevelOK = (GameObject)Instantiate(mustraObjasnjenLevelOK[0], new Vector3(OBJASNJEN_LEVEL_OK_KOORDINATA_X, OBJASNJEN_LEVEL_OK_KOORDINATA_Y, 0), Quaternion.identity);



        // The explanation avatar is placed from its own pair of constants, independent of the
        // backdrop.
        objasnjenLevelAvatar = (GameObject)Instantiate(mustraObjasnjenLevelAvatar, new Vector3(OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X, OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y, 0), Quaternion.identity);
    }
}
