/*
 * Fills the level's lookup tables for 40 items: a display name, a point value, a base X/Y position
 * and a gdeSeNalaziPredmet value of 0 or 1. Separate tables cover three hearts, three anchors,
 * three anchor-indicator slots and one PORT_DO_SKRIVENE_POZADINE point. From these base values it
 * then derives, in a fixed order, doubled "UVECAN" positions, current positions, score-label
 * positions, each label's flight time toward (-887, 491) and per-label star slots. Every array is
 * a field of the partial class Level03 and must already be allocated to at least the size the
 * loops index.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
    /// <summary>
    /// Must run before anything reads these tables. Each later block reads values written by an
    /// earlier block, so the blocks cannot be reordered. Calling it again resets every current
    /// position back to its base value.
    /// </summary>
    public void PreuzmiPocetnePozicijePredmeta()
    {
        //BRODCALCULATOR
        imenaSvihPredmeta[0] = "Calculator";
        // Each item entry fills the same index in the parallel name, points, X, Y and
        // gdeSeNalaziPredmet arrays. Most items are worth 150 points; a few are worth 250 or 100.
        brojPoenaPredmeta[0] = 150;

        // Base layout position of the item. The loops below derive the doubled, current and
        // score-label positions from this value.
        PREDMET_KOORDINATA_X[0] = -288.0f;
        PREDMET_KOORDINATA_Y[0] = -315.5f;

        // Indices 0–29 get 0 and indices 30–39 get 1. This is the same boundary at 30 that the
        // score-label loops use when they choose between doubling and shifting.
        gdeSeNalaziPredmet[0] = 0;

        //BRODCARD
        imenaSvihPredmeta[1] = "Credit Card";
        // One of the higher-value items at 250 points, alongside the bandage, arrow and anvil.
        brojPoenaPredmeta[1] = 250;

        PREDMET_KOORDINATA_X[1] = 721.0f;
        PREDMET_KOORDINATA_Y[1] = -337.5f;

        gdeSeNalaziPredmet[1] = 0;

        //BRODDRESSING
        imenaSvihPredmeta[2] = "Adhesive Bandage";
        brojPoenaPredmeta[2] = 250;

        PREDMET_KOORDINATA_X[2] = 87.5f;
        PREDMET_KOORDINATA_Y[2] = 152.5f;

        gdeSeNalaziPredmet[2] = 0;

        //BRODABACUS
        imenaSvihPredmeta[3] = "Abacus";
        brojPoenaPredmeta[3] = 150;

        PREDMET_KOORDINATA_X[3] = 126.5f;
        PREDMET_KOORDINATA_Y[3] = -338.5f;

        gdeSeNalaziPredmet[3] = 0;

        //BRODDOMINO
        imenaSvihPredmeta[4] = "Domino";
        brojPoenaPredmeta[4] = 150;

        PREDMET_KOORDINATA_X[4] = -168.5f;
        PREDMET_KOORDINATA_Y[4] = 31.0f;

        gdeSeNalaziPredmet[4] = 0;

        //MOSTANCHOR
        imenaSvihPredmeta[5] = "Anchor";
        brojPoenaPredmeta[5] = 150;

        PREDMET_KOORDINATA_X[5] = -546.0f;
        PREDMET_KOORDINATA_Y[5] = -83.0f;

        gdeSeNalaziPredmet[5] = 0;

        //PLAZAHORSEHOOF
        imenaSvihPredmeta[6] = "Horseshoe";
        brojPoenaPredmeta[6] = 150;

        PREDMET_KOORDINATA_X[6] = -75.0f;
        PREDMET_KOORDINATA_Y[6] = 293.0f;

        gdeSeNalaziPredmet[6] = 0;

        //PLAZAPANDA
        imenaSvihPredmeta[7] = "Panda";
        brojPoenaPredmeta[7] = 150;

        PREDMET_KOORDINATA_X[7] = -46.0f;
        PREDMET_KOORDINATA_Y[7] = 54.0f;

        gdeSeNalaziPredmet[7] = 0;

        //PLAZAFLAG
        imenaSvihPredmeta[8] = "Racing Flags";
        brojPoenaPredmeta[8] = 150;

        PREDMET_KOORDINATA_X[8] = -47.0f;
        PREDMET_KOORDINATA_Y[8] = 148.5f;

        gdeSeNalaziPredmet[8] = 0;

        //PLAZACANDLE
        imenaSvihPredmeta[9] = "Candle";
        brojPoenaPredmeta[9] = 150;

        PREDMET_KOORDINATA_X[9] = -819.0f;
        PREDMET_KOORDINATA_Y[9] = 241.0f;

        gdeSeNalaziPredmet[9] = 0;

        //PLAZAHELMET
        imenaSvihPredmeta[10] = "Bicycle Helmet";
        brojPoenaPredmeta[10] = 150;

        PREDMET_KOORDINATA_X[10] = 796.0f;
        PREDMET_KOORDINATA_Y[10] = 45.0f;

        gdeSeNalaziPredmet[10] = 0;

        //PLAZARULER
        imenaSvihPredmeta[11] = "Ruler";
        brojPoenaPredmeta[11] = 150;

        PREDMET_KOORDINATA_X[11] = 738.5f;
        PREDMET_KOORDINATA_Y[11] = 214.0f;

        gdeSeNalaziPredmet[11] = 0;

        //PLAZABALLOON
        imenaSvihPredmeta[12] = "Hot Air Balloon";
        // One of two items worth only 100 points; the dolphin is the other.
        brojPoenaPredmeta[12] = 100;

        PREDMET_KOORDINATA_X[12] = -936.0f;
        PREDMET_KOORDINATA_Y[12] = 472.0f;

        gdeSeNalaziPredmet[12] = 0;

        //PLAZAHANDPRINT
        imenaSvihPredmeta[13] = "Handprint";
        brojPoenaPredmeta[13] = 150;

        PREDMET_KOORDINATA_X[13] = 503.0f;
        PREDMET_KOORDINATA_Y[13] = 2.0f;

        gdeSeNalaziPredmet[13] = 0;

        //PLAZACLOTHESHANGER
        imenaSvihPredmeta[14] = "Clothes Hanger";
        brojPoenaPredmeta[14] = 150;

        PREDMET_KOORDINATA_X[14] = -176.0f;
        PREDMET_KOORDINATA_Y[14] = 252.0f;

        gdeSeNalaziPredmet[14] = 0;

        //PLAZACAMEL
        imenaSvihPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = "Camel";
        brojPoenaPredmeta[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 150;

        PREDMET_KOORDINATA_X[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 797.0f;
        PREDMET_KOORDINATA_Y[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 299.0f;

        gdeSeNalaziPredmet[UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE] = 0;

        //PLAZACALLER
        imenaSvihPredmeta[16] = "Telephone Handset";
        brojPoenaPredmeta[16] = 150;

        PREDMET_KOORDINATA_X[16] = 299.0f;
        PREDMET_KOORDINATA_Y[16] = 135.0f;

        gdeSeNalaziPredmet[16] = 0;

        //PLAZACAT
        imenaSvihPredmeta[17] = "Cat";
        brojPoenaPredmeta[17] = 150;

        PREDMET_KOORDINATA_X[17] = 419.0f;
        PREDMET_KOORDINATA_Y[17] = 499.0f;

        gdeSeNalaziPredmet[17] = 0;

        //PLAZASCALES
        imenaSvihPredmeta[18] = "Scales";
        brojPoenaPredmeta[18] = 150;

        PREDMET_KOORDINATA_X[18] = 624.0f;
        PREDMET_KOORDINATA_Y[18] = 325.0f;

        gdeSeNalaziPredmet[18] = 0;

        //PLAZACONEHAT
        imenaSvihPredmeta[19] = "Cone Hat";
        brojPoenaPredmeta[19] = 150;

        PREDMET_KOORDINATA_X[19] = 694.0f;
        PREDMET_KOORDINATA_Y[19] = 69.0f;

        gdeSeNalaziPredmet[19] = 0;

        //PLAZARECYCLE
        imenaSvihPredmeta[20] = "Recycle Symbol";
        brojPoenaPredmeta[20] = 150;

        PREDMET_KOORDINATA_X[20] = 565.0f;
        PREDMET_KOORDINATA_Y[20] = 200.0f;

        gdeSeNalaziPredmet[20] = 0;

        //PLAZALILY
        imenaSvihPredmeta[21] = "Fleur-de-lis";
        brojPoenaPredmeta[21] = 150;

        PREDMET_KOORDINATA_X[21] = 304.0f;
        PREDMET_KOORDINATA_Y[21] = 503.0f;

        gdeSeNalaziPredmet[21] = 0;

        //PLAZADOLLAR
        imenaSvihPredmeta[22] = "Dollar Symbol";
        brojPoenaPredmeta[22] = 150;

        PREDMET_KOORDINATA_X[22] = 744.0f;
        PREDMET_KOORDINATA_Y[22] = 449.0f;

        gdeSeNalaziPredmet[22] = 0;

        //PLAZALETTER
        imenaSvihPredmeta[23] = "Chinese Letter";
        brojPoenaPredmeta[23] = 150;

        PREDMET_KOORDINATA_X[23] = 448.0f;
        PREDMET_KOORDINATA_Y[23] = 341.0f;

        gdeSeNalaziPredmet[23] = 0;

        //PLAZABADGE
        imenaSvihPredmeta[24] = "Badge";
        brojPoenaPredmeta[24] = 150;

        PREDMET_KOORDINATA_X[24] = 863.0f;
        PREDMET_KOORDINATA_Y[24] = 425.0f;

        gdeSeNalaziPredmet[24] = 0;

        //PLAZAARROW
        imenaSvihPredmeta[25] = "Arrow";
        brojPoenaPredmeta[25] = 250;

        PREDMET_KOORDINATA_X[25] = -892.0f;
        PREDMET_KOORDINATA_Y[25] = 346.5f;

        gdeSeNalaziPredmet[25] = 0;

        //PLAZAPEACE
        imenaSvihPredmeta[26] = "Peace Symbol";
        brojPoenaPredmeta[26] = 150;

        PREDMET_KOORDINATA_X[26] = -300.0f;
        PREDMET_KOORDINATA_Y[26] = 340.0f;

        gdeSeNalaziPredmet[26] = 0;

        //PLAZAFLOWERS
        imenaSvihPredmeta[27] = "Daisies";
        brojPoenaPredmeta[27] = 150;

        PREDMET_KOORDINATA_X[27] = -558.0f;
        PREDMET_KOORDINATA_Y[27] = -322.0f;

        gdeSeNalaziPredmet[27] = 0;

        //PLAZADOLPHIN
        imenaSvihPredmeta[28] = "Dolphin";
        brojPoenaPredmeta[28] = 100;

        PREDMET_KOORDINATA_X[28] = -142.0f;
        PREDMET_KOORDINATA_Y[28] = -104.0f;

        gdeSeNalaziPredmet[28] = 0;

        //PLAZACLOCK
        imenaSvihPredmeta[29] = "Alarm Clock";
        brojPoenaPredmeta[29] = 150;

        PREDMET_KOORDINATA_X[29] = 900.0f;
        PREDMET_KOORDINATA_Y[29] = -249.0f;

        gdeSeNalaziPredmet[29] = 0;

        //1VIEWBAGUETTE
        imenaSvihPredmeta[30] = "Baguette";
        brojPoenaPredmeta[30] = 150;

        PREDMET_KOORDINATA_X[30] = 468.0f;
        PREDMET_KOORDINATA_Y[30] = -38.5f;

        // First item with gdeSeNalaziPredmet set to 1. Its score label is later shifted by the
        // KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets instead of being doubled.
        gdeSeNalaziPredmet[30] = 1;

        //2CARAXHAMMER
        imenaSvihPredmeta[31] = "Hammer";
        brojPoenaPredmeta[31] = 150;

        PREDMET_KOORDINATA_X[31] = -226.0f;
        PREDMET_KOORDINATA_Y[31] = -75.0f;

        gdeSeNalaziPredmet[31] = 1;

        //3CARGOBROOM
        imenaSvihPredmeta[32] = "Broom";
        brojPoenaPredmeta[32] = 150;

        PREDMET_KOORDINATA_X[32] = 334.0f;
        PREDMET_KOORDINATA_Y[32] = -154.0f;

        gdeSeNalaziPredmet[32] = 1;

        //3OARCOMB
        imenaSvihPredmeta[33] = "Comb";
        brojPoenaPredmeta[33] = 150;

        PREDMET_KOORDINATA_X[33] = -253.0f;
        PREDMET_KOORDINATA_Y[33] = 61.0f;

        gdeSeNalaziPredmet[33] = 1;

        //5STARPANFLUTE
        imenaSvihPredmeta[34] = "Pan Flute";
        brojPoenaPredmeta[34] = 150;

        PREDMET_KOORDINATA_X[34] = 103.5f;
        PREDMET_KOORDINATA_Y[34] = -19.0f;

        gdeSeNalaziPredmet[34] = 1;

        //6URANUSANVIL
        imenaSvihPredmeta[35] = "Anvil";
        brojPoenaPredmeta[35] = 250;

        PREDMET_KOORDINATA_X[35] = 153.0f;
        PREDMET_KOORDINATA_Y[35] = 116.0f;

        gdeSeNalaziPredmet[35] = 1;

        //6URANUSCOOKIE
        imenaSvihPredmeta[36] = "Cookie";
        brojPoenaPredmeta[36] = 150;

        PREDMET_KOORDINATA_X[36] = 264.0f;
        PREDMET_KOORDINATA_Y[36] = -133.0f;

        gdeSeNalaziPredmet[36] = 1;

        //8AURORAMASK
        imenaSvihPredmeta[37] = "Halloween Mask";
        brojPoenaPredmeta[37] = 150;

        PREDMET_KOORDINATA_X[37] = -418.0f;
        PREDMET_KOORDINATA_Y[37] = -274.0f;

        gdeSeNalaziPredmet[37] = 1;

        //9JUSTINCHECKMATE
        imenaSvihPredmeta[38] = "Check Mark";
        brojPoenaPredmeta[38] = 150;

        PREDMET_KOORDINATA_X[38] = 403.0f;
        PREDMET_KOORDINATA_Y[38] = -225.0f;

        gdeSeNalaziPredmet[38] = 1;

        //9JUSTINDARTBOARD
        imenaSvihPredmeta[39] = "Dartboard";
        brojPoenaPredmeta[39] = 150;

        PREDMET_KOORDINATA_X[39] = -163.0f;
        PREDMET_KOORDINATA_Y[39] = -50.0f;

        gdeSeNalaziPredmet[39] = 1;

        //PLAZAHEART

        brojPoenaPredmetaSrce[0] = 150;

        // Hearts use their own points and coordinate arrays, indexed 0–2, and are not part of the
        // 40-item tables.
        SRCE_KOORDINATA_X[0] = -382.0f;
        SRCE_KOORDINATA_Y[0] = 259.0f;

        //4LUNAHEART

        brojPoenaPredmetaSrce[1] = 150;

        SRCE_KOORDINATA_X[1] = 442.0f;
        SRCE_KOORDINATA_Y[1] = 221.0f;

        //7GAIAHEART

        brojPoenaPredmetaSrce[2] = 250;

        SRCE_KOORDINATA_X[2] = -949.0f;
        SRCE_KOORDINATA_Y[2] = -77.0f;

        //PLAZAANCHOR
        brojPoenaPredmetaSidro[0] = 150;

        // Anchors likewise have separate three-slot points and coordinate arrays that are
        // processed in parallel with the hearts.
        SIDRO_KOORDINATA_X[0] = 597.0f;
        SIDRO_KOORDINATA_Y[0] = 471.0f;

        //7GAIANORTHANCHOR
        brojPoenaPredmetaSidro[1] = 150;

        SIDRO_KOORDINATA_X[1] = -931.0f;
        SIDRO_KOORDINATA_Y[1] = -271.0f;

        //5STARSOUTHANCHOR
        brojPoenaPredmetaSidro[2] = 150;

        SIDRO_KOORDINATA_X[2] = -117.0f;
        SIDRO_KOORDINATA_Y[2] = -330.0f;

        //PRIKAZ SIDARA ZA BRODOVE

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[0] = 734.0f;
        // First of three indicator slots. All three share X = 734.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] = -531.0f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[1] = 734.0f;
        // Derived from slot 0, so the column stacks 28 units apart: Y = -531, -503, -475. Moving
        // slot 0 moves the whole column.
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[1] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 28.0f;

        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X[2] = 734.0f;
        PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[2] = PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y[0] + 56.0f;


        // Single point with no points value. It is doubled and copied into its current position
        // further down.
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 34.0f;
        PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = -325.0f;

        //USPOSTAVLJANJE SVIH KOORDINATA MALIH PREDMETA 

        for (int i = 0; i < 30; i++)
        {
            // Doubled position, e.g. the calculator at (-288, -315.5) becomes (-576, -631).
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];

            // The current position starts at the base value and is overwritten here on every call.
            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        for (int i = 30; i < 40; i++)
        {
            // Same body as the previous loop, applied to items 30–39. Their score labels are the
            // ones treated differently.
            PREDMET_UVECAN_KOORDINATA_X[i] = 2.0f * PREDMET_KOORDINATA_X[i];
            PREDMET_UVECAN_KOORDINATA_Y[i] = 2.0f * PREDMET_KOORDINATA_Y[i];

            aktuelnaPozicijaXPredmeta[i] = PREDMET_KOORDINATA_X[i];
            aktuelnaPozicijaYPredmeta[i] = PREDMET_KOORDINATA_Y[i];
        }

        //USPOSTAVLJANJE SVIH KOORDINATA PREDMETA SRCA

        for (int i = 0; i < 3; i++)
        {
            // Same doubling and current-position reset as the items, for the three hearts.
            SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * SRCE_KOORDINATA_X[i];
            SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * SRCE_KOORDINATA_Y[i];
            aktuelnaPozicijaXSrca[i] = SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYSrca[i] = SRCE_KOORDINATA_Y[i];
        }

        //USPOSTAVLJANJE SVIH KOORDINATA PREDMETA SIDRO

        for (int i = 0; i < 3; i++)
        {
            // Same doubling and current-position reset for the three anchors.
            SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * SIDRO_KOORDINATA_X[i];
            SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * SIDRO_KOORDINATA_Y[i];
            aktuelnaPozicijaXSidra[i] = SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYSidra[i] = SIDRO_KOORDINATA_Y[i];
        }

        // The same ×2 rule is applied to the single port point.
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 2.0f * PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        aktuelnaPozicijaXPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
        aktuelnaPozicijaYPortaDoSkrivenePozadine = PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

        //USPOSTAVLJANJE SVIH KOORDINATA TEKSTA PREDMETA

        TEXT_PREDMETA_KOORDINATA_X[0] = -423.0f;
        // Six text slots in a 3×2 grid: columns at X -423, 0 and 423, and rows at Y -478 and -530.
        // Even indices take the upper row.
        TEXT_PREDMETA_KOORDINATA_Y[0] = -478.0f;

        TEXT_PREDMETA_KOORDINATA_X[1] = -423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[1] = -530.0f;

        TEXT_PREDMETA_KOORDINATA_X[2] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[2] = -478.0f;

        TEXT_PREDMETA_KOORDINATA_X[3] = 0.0f;
        TEXT_PREDMETA_KOORDINATA_Y[3] = -530.0f;

        TEXT_PREDMETA_KOORDINATA_X[4] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[4] = -478.0f;

        TEXT_PREDMETA_KOORDINATA_X[5] = 423.0f;
        TEXT_PREDMETA_KOORDINATA_Y[5] = -530.0f;

        //USPOSTAVLJANJE SVIH KOORDINATA TEKSTA PREOSTALOG BROJA PREDMETA

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[0] = -730.0f;
        // Four counter positions on one row at Y -424, at X -730, -105, 105 and 735.
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[0] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[1] = -105.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[1] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[2] = 105.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[2] = -424.0f;

        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X[3] = 735.0f;
        TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y[3] = -424.0f;

        //INIT POEN PREDMETA

        for (int i = 0; i < 30; i++)
        {
            // For items 0–29 the score label starts exactly on the item's base position. This is
            // why the base coordinates must be filled first.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i];
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i];

            POEN_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        for (int i = 30; i < 40; i++)
        {
            // Items 30–39 place their label at base position plus the
            // KRAJNJA_POZICIJA_*_SKRIVENE_POZADINE offsets, e.g. Baguette X = 468 +
            // KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE.
            POEN_KOORDINATA_X[i] = PREDMET_KOORDINATA_X[i] + KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
            POEN_KOORDINATA_Y[i] = PREDMET_KOORDINATA_Y[i] + KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

            // Factor 1, so the enlarged label position equals the shifted position. This differs
            // from the ×2 used for items 0–29.
            POEN_UVECAN_KOORDINATA_X[i] = 1.0f * POEN_KOORDINATA_X[i];
            POEN_UVECAN_KOORDINATA_Y[i] = 1.0f * POEN_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoen[i] = POEN_KOORDINATA_X[i];
            aktuelnaPozicijaYPoen[i] = POEN_KOORDINATA_Y[i];
        }

        //INIT POEN PREDMETA SRCA

        for (int i = 0; i < 3; i++)
        {
            // Heart labels start on the heart's base position and use the same ×2 enlargement as
            // the first 30 items.
            POEN_SRCE_KOORDINATA_X[i] = SRCE_KOORDINATA_X[i];
            POEN_SRCE_KOORDINATA_Y[i] = SRCE_KOORDINATA_Y[i];

            POEN_SRCE_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SRCE_KOORDINATA_X[i];
            POEN_SRCE_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SRCE_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSrce[i] = POEN_SRCE_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSrce[i] = POEN_SRCE_KOORDINATA_Y[i];
        }

        //INIT POEN PREDMETA SIDRO

        for (int i = 0; i < 3; i++)
        {
            // Anchor labels follow the same start-and-double rule as the heart labels.
            POEN_SIDRO_KOORDINATA_X[i] = SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_KOORDINATA_Y[i] = SIDRO_KOORDINATA_Y[i];

            POEN_SIDRO_UVECAN_KOORDINATA_X[i] = 2.0f * POEN_SIDRO_KOORDINATA_X[i];
            POEN_SIDRO_UVECAN_KOORDINATA_Y[i] = 2.0f * POEN_SIDRO_KOORDINATA_Y[i];

            aktuelnaPozicijaXPoenSidro[i] = POEN_SIDRO_KOORDINATA_X[i];
            aktuelnaPozicijaYPoenSidro[i] = POEN_SIDRO_KOORDINATA_Y[i];
        }

        //ODREDITI VREMENSKI LIMIT LETOVA PREDMETA U ALBUM I TO NADJ DISTANCEI DO KOORDINATA (-887;491)

        for (int k = 0; k < 40; k++)
        {
            // The distance is measured from the score-label position, not the item position. This
            // loop must therefore follow the label setup, and items 30–39 use their shifted
            // labels.
            float xRazliku = POEN_KOORDINATA_X[k] - -887.0f;
            float yRazliku = POEN_KOORDINATA_Y[k] - 491.0f;
            float xyRazliku = Mathf.Sqrt(xRazliku * xRazliku + yRazliku * yRazliku);

            vremeAnimiranjaPoena[k] = xyRazliku / 1200.0f;
            // Flight time = 0.15 × (6.5 + distance / 1200). For the calculator the label is at
            // (-288, -315.5), so dx = 599, dy = -806.5, distance ≈ 1004.6, and time ≈ 0.15 × 7.337
            // ≈ 1.10. A label sitting on the target would get the minimum of 0.975.
            vremeAnimiranjaPoena[k] = 0.15f * (6.5f + vremeAnimiranjaPoena[k]);

        }

        //ODREDITI VREMENSKI LIMIT LETOVA PREDMETA SRCA U ALBUM I TO NADJ DISTANCEI DO KOORDINATA (-887;491)

        for (int k = 0; k < 3; k++)
        {
            // Same formula for the hearts. Heart 2 at (-949, -77) gives dx = -62, dy = -568,
            // distance ≈ 571.4, and time ≈ 0.15 × 6.976 ≈ 1.05.
            float xRazliku = POEN_SRCE_KOORDINATA_X[k] - -887.0f;
            float yRazliku = POEN_SRCE_KOORDINATA_Y[k] - 491.0f;
            float xyRazliku = Mathf.Sqrt(xRazliku * xRazliku + yRazliku * yRazliku);

            vremeAnimiranjaPoenaSrce[k] = xyRazliku / 1200.0f;
            vremeAnimiranjaPoenaSrce[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSrce[k]);

        }

        //ODREDITI VREMENSKI LIMIT LETOVA PREDMETA SIDRO U ALBUM I TO NADJ DISTANCEI DO KOORDINATA (-887;491)

        for (int k = 0; k < 3; k++)
        {
            // Same distance-to-(-887, 491) timing, applied to the anchor labels.
            float xRazliku = POEN_SIDRO_KOORDINATA_X[k] - -887.0f;
            float yRazliku = POEN_SIDRO_KOORDINATA_Y[k] - 491.0f;
            float xyRazliku = Mathf.Sqrt(xRazliku * xRazliku + yRazliku * yRazliku);

            vremeAnimiranjaPoenaSidro[k] = xyRazliku / 1200.0f;
            vremeAnimiranjaPoenaSidro[k] = 0.15f * (6.5f + vremeAnimiranjaPoenaSidro[k]);

        }

        //ZVEZDICA PREDMETA ZARADI UKUTNOSTI ODREDISTA 

        for (int i = 0; i < 40; i++)
        {
            // Each item owns a block of 100 consecutive star slots at 100*i + j, e.g. item 3 owns
            // slots 300–399. The star arrays therefore need at least 4000 entries.
            for (int j = 0; j < 100; j++)
            {
                // Every star in a block starts on its item's score-label position, so all 100
                // begin stacked on one point.
                ZVEZDICA_POEN_KOORDINATA_X[100 * i + j] = POEN_KOORDINATA_X[i];
                ZVEZDICA_POEN_KOORDINATA_Y[100 * i + j] = POEN_KOORDINATA_Y[i];

                ZVEZDICA_POEN_UVECAN_KOORDINATA_X[100 * i + j] = POEN_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_UVECAN_KOORDINATA_Y[100 * i + j] = POEN_UVECAN_KOORDINATA_Y[i];

                // Copies the label's current position, which at this point still equals the
                // label's starting position set above.
                aktuelnaPozicijaXZvezdicaPoen[100 * i + j] = aktuelnaPozicijaXPoen[i];
                aktuelnaPozicijaYZvezdicaPoen[100 * i + j] = aktuelnaPozicijaYPoen[i];
            }
        }

        //ZVEZDICA PREDMETA SRCA

        for (int i = 0; i < 3; i++)
        {
            // Hearts get 200 star slots each at 200*i + j, so these arrays need at least 600
            // entries. Heart 1 owns slots 200–399.
            for (int j = 0; j < 200; j++)
            {
                // All of a heart's stars start on that heart's score-label position.
                ZVEZDICA_POEN_SRCE_KOORDINATA_X[200 * i + j] = POEN_SRCE_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_KOORDINATA_Y[200 * i + j] = POEN_SRCE_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SRCE_UVECAN_KOORDINATA_Y[i];

                aktuelnaPozicijaXZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaXPoenSrce[i];
                aktuelnaPozicijaYZvezdicaPoenSrce[200 * i + j] = aktuelnaPozicijaYPoenSrce[i];
            }
        }

        //ZVEZDICA PREDMETA SIDRO

        for (int i = 0; i < 3; i++)
        {
            for (int j = 0; j < 200; j++)
            {
                // Anchors use the same 200-slots-per-anchor layout and sizing as the hearts.
                ZVEZDICA_POEN_SIDRO_KOORDINATA_X[200 * i + j] = POEN_SIDRO_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_KOORDINATA_Y[i];

                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_X[i];
                ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y[200 * i + j] = POEN_SIDRO_UVECAN_KOORDINATA_Y[i];

                // Anchor stars take the anchor label's current position, which at this point
                // equals its starting position.
                aktuelnaPozicijaXZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaXPoenSidro[i];
                aktuelnaPozicijaYZvezdicaPoenSidro[200 * i + j] = aktuelnaPozicijaYPoenSidro[i];
            }
        }

    }
    
}
