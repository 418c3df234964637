/*
 * Runs the animal album screen on the map. It keeps a fixed table of 180 animal names and reads
 * each player's found or not-found state from a save text file. It shows the animals a page at a
 * time, as photos or silhouettes, with previous, next and back buttons.
 * MapaAktivirajPrikazZivotinja loads the found state, resets to the first page and writes that
 * page's names; PrikazZivotinjaPrevious and PrikazZivotinjaNext move between pages and repeat the
 * same name and visibility pass. The fades share timeOfAnimationPrikazZivotinja, which must be
 * zeroed before either fade is stepped, and each fade also calls ZatamniMapu. Small helpers turn a
 * hovered or clicked object into highlight sprites or a button code, and a last method fills a
 * fixed grid of ship positions.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;


public partial class Mapa : MonoBehaviour
{

    /// <summary>
    /// Fills name slots 0 to 179, so imenaZivotinja needs at least 180 entries, and this must run
    /// before PostaviImenaZivotinja reads them. The index is the link to everything else: name i
    /// belongs to zivotinja[i], zivotinjaSilueta[i] and zivotinjaJeNadjena[i]. Every three
    /// consecutive indices share one digit in the save file. Reordering or inserting a name
    /// therefore shifts which photo and which saved flag it is shown with.
    /// </summary>
    public void UzmiImenaZivotinja()
    {
        imenaZivotinja[0] = "Hooded Butterflyfish";
        imenaZivotinja[1] = "White-throated Kingfisher";
        imenaZivotinja[2] = "Common Caribean Sea Star";
        imenaZivotinja[3] = "Eurasian Hoopoe";
        imenaZivotinja[4] = "Painted Turtle";
        imenaZivotinja[5] = "Threadfin Butterflyfish";

        imenaZivotinja[6] = "Northern Gannet";
        imenaZivotinja[7] = "Old World Swallowtail";
        imenaZivotinja[8] = "Eurasian Tree Sparrow";
        imenaZivotinja[9] = "Tiger Cowrie Seashell";
        imenaZivotinja[10] = "Rainbow Lorikeet";
        imenaZivotinja[11] = "Regal Angelfish";

        imenaZivotinja[12] = "Striped Mud Turtle";
        imenaZivotinja[13] = "Red-whisked Bulbul";
        imenaZivotinja[14] = "Menelaus Blue Morpho";
        imenaZivotinja[15] = "Striped Dolphin";
        imenaZivotinja[16] = "Blue Sea Star";

        imenaZivotinja[17] = "Chestnut-headed Bee-eater";

        imenaZivotinja[18] = "Grey Heron";
        imenaZivotinja[19] = "Foxface Rabbitfish";
        imenaZivotinja[20] = "Wood Turtle";
        imenaZivotinja[21] = "Bluethroat";
        imenaZivotinja[22] = "Friant's Sea Star";
        imenaZivotinja[23] = "Teardrop Butterflyfish";

        imenaZivotinja[24] = "Long-earred Owl";
        imenaZivotinja[25] = "Scarce Swallowtail";
        imenaZivotinja[26] = "Coahuilan Box Turtle";
        imenaZivotinja[27] = "European Robin";
        imenaZivotinja[28] = "Mammoth African Land Snail";
        imenaZivotinja[29] = "Pacific Doublesaddle Butterflyfish";

        imenaZivotinja[30] = "Virginia Rail Bird";
        imenaZivotinja[31] = "Yellow Canary";
        imenaZivotinja[32] = "Powderblue Surgeonfish";
        imenaZivotinja[33] = "Reeves Turtle";
        imenaZivotinja[34] = "Siberian Rubythroat";
        imenaZivotinja[35] = "Estuary Grouper";

        imenaZivotinja[36] = "Blue-eared Kingfisher";

        imenaZivotinja[37] = "Leopard Grouper";

        imenaZivotinja[38] = "Ornate Wood Turtle";
        imenaZivotinja[39] = "Orange-headed Thrush";
        imenaZivotinja[40] = "Blue Whale";
        imenaZivotinja[41] = "Indian Sailfin Tang";
        imenaZivotinja[42] = "Bright Crimson Northern Cardinal";
        imenaZivotinja[43] = "Cushion Sea Star";

        imenaZivotinja[44] = "Orange-barred Sulphur";
        imenaZivotinja[45] = "Mute Swan";
        imenaZivotinja[46] = "Common Snapping Turtle";
        imenaZivotinja[47] = "Brown-spotted Sea Star";
        imenaZivotinja[48] = "Queen Angelfish";
        imenaZivotinja[49] = "Rosy Starling";

        imenaZivotinja[50] = "Bluelined Grouper";
        imenaZivotinja[51] = "European Crested Tit";
        imenaZivotinja[52] = "Short-eared Owl";

        imenaZivotinja[53] = "Parrotfish";

        imenaZivotinja[54] = "Orange-bellied Flowerpecker";
        imenaZivotinja[55] = "Green-banned Urania";
        imenaZivotinja[56] = "Mississippi Map Turtle";
        imenaZivotinja[57] = "Atlantic Auger Seashell";
        imenaZivotinja[58] = "Bat Sea Star";
        imenaZivotinja[59] = "Ruddy Kingfisher";

        imenaZivotinja[60] = "Brambling";
        imenaZivotinja[61] = "Sixbar Grouper";
        imenaZivotinja[62] = "Saddled Butterflyfish";
        imenaZivotinja[63] = "Hawfinch (female)";
        imenaZivotinja[64] = "Three-spot Angelfish";
        imenaZivotinja[65] = "Sandhill Crane";

        imenaZivotinja[66] = "Killer Whale";
        imenaZivotinja[67] = "French Partridge";
        imenaZivotinja[68] = "Bicolor Angelfish";
        imenaZivotinja[69] = "Little Bittern (male)";
        imenaZivotinja[70] = "Musk Turtle";
        imenaZivotinja[71] = "Red Knob Sea Star";

        imenaZivotinja[72] = "Atlantic Puffin";
        imenaZivotinja[73] = "Common Tiger Butterfly";
        imenaZivotinja[74] = "Duskytail Grouper";
        imenaZivotinja[75] = "Snowy-browed Flycatcher";
        imenaZivotinja[76] = "Eastern Box Turtle";
        imenaZivotinja[77] = "Cerith Seashell";

        imenaZivotinja[78] = "Common Myna";
        imenaZivotinja[79] = "French Angelfish";
        imenaZivotinja[80] = "Thorny Sea Star";
        imenaZivotinja[81] = "Red Ear Slider Turtle";
        imenaZivotinja[82] = "Black-naped Monarch";
        imenaZivotinja[83] = "Emperor Angelfish";

        imenaZivotinja[84] = "Yellow Tomtit Bird";
        imenaZivotinja[85] = "Starry Night Cracker";
        imenaZivotinja[86] = "Yellow Weaver";
        imenaZivotinja[87] = "Blue-ringed Angelfish";
        imenaZivotinja[88] = "Red Canary";
        imenaZivotinja[89] = "Yellow Bellied Turtle";

        imenaZivotinja[90] = "Pig-nosed Turtle";
        imenaZivotinja[91] = "Goldfinch";
        imenaZivotinja[92] = "Red Admiral";
        imenaZivotinja[93] = "Blue-and-white Flycatcher";
        imenaZivotinja[94] = "Greasy Grouper";
        imenaZivotinja[95] = "Roman Snail";

        imenaZivotinja[96] = "Whale Shark";
        imenaZivotinja[97] = "Spiny Sea Star";
        imenaZivotinja[98] = "Yellow Tang";
        imenaZivotinja[99] = "Balearica Crane";
        imenaZivotinja[100] = "Orange-flanked Bush-Robin";
        imenaZivotinja[101] = "European Pond Turtle";

        imenaZivotinja[102] = "Blue Jay";
        imenaZivotinja[103] = "Latticed Butterflyfish";
        imenaZivotinja[104] = "Pearl-bordered Fritillary";
        imenaZivotinja[105] = "Eyebrowed Thrush";
        imenaZivotinja[106] = "Angel Wung Seashell";
        imenaZivotinja[107] = "Pink Belly Sideneck Turtle";

        imenaZivotinja[108] = "Indian Redfin Butterflyfish";
        imenaZivotinja[109] = "Keel Billed Toucan";
        imenaZivotinja[110] = "Indian Sea Star";
        imenaZivotinja[111] = "White-rumped Shama";
        imenaZivotinja[112] = "Ornate Box Turtle";
        imenaZivotinja[113] = "Yellowmask Angelfish";

        imenaZivotinja[114] = "Red-faced Liocichla";
        imenaZivotinja[115] = "Scotch Bonnet Seashell";
        imenaZivotinja[116] = "Ultramarine Flycatcher";
        imenaZivotinja[117] = "Spotty Grouper";
        imenaZivotinja[118] = "European Peacock";
        imenaZivotinja[119] = "Silver-eared Mesia";

        imenaZivotinja[120] = "Clown Fish";
        imenaZivotinja[121] = "Banded Kingfisher";
        imenaZivotinja[122] = "lack Breasted Leaf Turtle";
        imenaZivotinja[123] = "Panamic Cushion Sea Star";
        imenaZivotinja[124] = "Barn Owl";
        imenaZivotinja[125] = "Garden Snail";

        imenaZivotinja[126] = "Black-headed Bulbul";
        imenaZivotinja[127] = "Long-beaked Coralfish";
        imenaZivotinja[128] = "Blue Tit";
        imenaZivotinja[129] = "Beaded Prickly Winkle Seashell";
        imenaZivotinja[130] = "Bohemian Waxwing";
        imenaZivotinja[131] = "West African Sideneck Turtle";

        imenaZivotinja[132] = "Cloudy Grouper";
        imenaZivotinja[133] = "Monarch";
        imenaZivotinja[134] = "Bullfinch";
        imenaZivotinja[135] = "Necklace Sea Star";
        imenaZivotinja[136] = "Mounted Blue Marlin";
        imenaZivotinja[137] = "Common Kestrel Falcon";

        imenaZivotinja[138] = "Foureye Butterflyfish";
        imenaZivotinja[139] = "Spotted Turtle";
        imenaZivotinja[140] = "Common Stonechat";
        imenaZivotinja[141] = "Chocolate Chip Sea Star";
        imenaZivotinja[142] = "Mourning Cloak";
        imenaZivotinja[143] = "Cormorant";

        imenaZivotinja[144] = "Crested Goshawk";
        imenaZivotinja[145] = "Eastern Snake Necked Turtle";
        imenaZivotinja[146] = "Rock Beauty Angelfish";
        imenaZivotinja[147] = "Common Kingfisher";
        imenaZivotinja[148] = "Venustus Hap";
        imenaZivotinja[149] = "Red-headed Trogon";

        imenaZivotinja[150] = "Black-spotted Sea Star";
        imenaZivotinja[151] = "Doris Longwing";
        imenaZivotinja[152] = "Carolina Diamondback Terrapin Turtle";
        imenaZivotinja[153] = "Dalmatinian Pelican";
        imenaZivotinja[154] = "Blue-girdled Angelfish";
        imenaZivotinja[155] = "European Bee-eater";

        imenaZivotinja[156] = "Ribbed Cantharus Seashell";
        imenaZivotinja[157] = "Avocet";
        imenaZivotinja[158] = "Southern Festoon";
        imenaZivotinja[159] = "Chestnut-bellied Rockthrush";
        imenaZivotinja[160] = "Pyramid Butterflyfish";
        imenaZivotinja[161] = "Brahminy Starling";

        imenaZivotinja[162] = "White Stork";
        imenaZivotinja[163] = "Horned Sea Star";
        imenaZivotinja[164] = "Raccoon Butterflyfish";
        imenaZivotinja[165] = "Red-backed Shrike";
        imenaZivotinja[166] = "Bog Turtle";
        imenaZivotinja[167] = "Hill Blue Flycatcher";

        imenaZivotinja[168] = "Yellow Spotted Jezebel";
        imenaZivotinja[169] = "Texas Map Turtle";
        imenaZivotinja[170] = "Bluespine Unicornfish";
        imenaZivotinja[171] = "Zebra Finch";
        imenaZivotinja[172] = "Big Headed Turtle";
        imenaZivotinja[173] = "Durian Redstart";

        imenaZivotinja[174] = "Zebra Angelfish";
        imenaZivotinja[175] = "Common Chaffinch (male)";
        imenaZivotinja[176] = "Beluga Whale";
        imenaZivotinja[177] = "Chinese Softshell Turtle";
        imenaZivotinja[178] = "Black-breasted Thrush";
        imenaZivotinja[179] = "Lined Butterflyfish";

    }


    /// <summary>
    /// Highlights the button under the pointer by copying sprites from the template arrays, where
    /// element 1 is the highlighted look and element 0 the normal look. It returns whether xxx was
    /// one of the three album buttons.
    /// </summary>
    public bool PrikazZivotinjaMouseOver(GameObject xxx)
    {
        bool activeButtonMouseOver = false;
        // Each matching branch puts the other two buttons back to element 0, so at most one button
        // looks highlighted after a match.
        if (zivotinjeStrelicaPrevious == xxx)
        {
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            activeButtonMouseOver = true;
        }

        if (zivotinjeStrelicaNext == xxx)
        {
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
            activeButtonMouseOver = true;
        }
        if (zivotinjeBack == xxx)
        {
            zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[1].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
            zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
            activeButtonMouseOver = true;
        }
        // When xxx matches no button, the sprites are left as they were and false is returned.
        // Clearing a stale highlight is then up to PrikazZivotinjaMouseNotOver.
        return activeButtonMouseOver;
    }

    /// <summary>
    /// Puts all three album buttons back to their normal sprite, template element 0, whatever was
    /// highlighted before.
    /// </summary>
    public void PrikazZivotinjaMouseNotOver()
    {
        zivotinjeStrelicaPrevious.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaPrevious[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeStrelicaNext.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeStrelicaNext[0].GetComponent<SpriteRenderer>().sprite;
        zivotinjeBack.GetComponent<SpriteRenderer>().sprite = mustraZivotinjeBack[0].GetComponent<SpriteRenderer>().sprite;
    }


    /// <summary>
    /// Maps a clicked object to a button code: 1 for previous, 2 for next, 3 for back, and -10 for
    /// anything else. The caller switches on these numbers, so changing them means changing every
    /// place that reads the result.
    /// </summary>
    public int PrikazZivotinjaPritisnutoDugme(GameObject xxx)
    {
        int activeSirka = -10;
        if (zivotinjeStrelicaPrevious == xxx)
        {
            activeSirka = 1;
        }
        if (zivotinjeStrelicaNext == xxx)
        {
            activeSirka = 2;
        }
        if (zivotinjeBack == xxx)
        {
            activeSirka = 3;
        }

        return activeSirka;
    }


    /// <summary>
    /// Both fade methods add Time.deltaTime to this shared timer and compare it against 0.25
    /// seconds. Calling this first is what makes a fade start from its first frame; without it, the
    /// second fade would begin already finished.
    /// </summary>
    public void MapaSetTimeOfAnimationPrikazZivotinjaToZero()
    {
        timeOfAnimationPrikazZivotinja = 0.0f;
    }


    /// <summary>
    /// Makes every album element fully transparent at once, so a fade-in that follows starts from
    /// nothing: the background, the three buttons, all 180 photos and silhouettes, the images under
    /// the name panel and the name texts.
    /// </summary>
    public void MapaZatamniPrikazZivotinja()
    {
        //Postavi da sve bude nevidljivo (da svi alfa-kanali budu 0)
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        //Strelice i back dugme
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);

        //Slike ovih fotografija i imena
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);//alfa-kanali svi na 0

            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(0.0f, 0.0f, 0.0f, 0.0f);//alfa-kanali svi na 0
        }


        // The image list is fetched again on every call. GetComponentsInChildren without its
        // includeInactive argument returns only images on active objects, so images under inactive
        // children are not touched.
        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(0, 0, 0, 0);//alfa-kanali svi na 0
        }


        // Only the BROJ_ZIVOTINJA_PO_STRANICI text slots of one page exist. They keep their grey
        // of 0.3 and only lose alpha here, so the fades just raise or lower alpha.
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            //Postavi prikazivanje tekst "Not found" malo nijansiranije od obicnog
            float red = 0.3f; float green = 0.3f; float blue = 0.3f; float alpha = 0.0f;

            ispisImenaZivotinja[i].color = new Color(red, green, blue, alpha);//Alfa kanal postavljen na 0 tj. nevidljiv!
        }
    }


    /// <summary>
    /// Advances the fade-in by one step and returns true once more than 0.25 seconds have built up
    /// since the timer was last zeroed. The album elements go from black and transparent to white
    /// and opaque, while the values passed to ZatamniMapu fall.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeInElemenata()
    {
        bool animationDone = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
        // With f the fraction of 0.25 seconds that has passed: after 0.125 s, f = 0.5, so this
        // coefficient is 0.75, alphaValue is 0.5 and playerColor12 is 0.5. From f = 1 on, the
        // coefficient stays clamped at 0.5 and alphaValue at 0.
        float timePassed05Coefficient = 1.0f - 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (timePassed05Coefficient < 0.5f) { timePassed05Coefficient = 0.5f; }

        float alphaValue = 1.0f - (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaValue < 0.0f) { alphaValue = 0.0f; }
        float alphaValue2 = 1.0f - (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaValue2 < 0.0f) { alphaValue2 = 0.0f; }

        // The same value serves as RGB and alpha, so elements brighten from black as they appear.
        // It is clamped to 1 because the timer goes past 0.25 on the last frame.
        float playerColor12 = 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (playerColor12 > 1.0f) { playerColor12 = 1.0f; }
        float playerColor12Alpha = playerColor12;
        if (playerColor12Alpha < 0.0f) { playerColor12Alpha = 0.0f; }


        // The done flag is set before the colours are written, so the frame that passes 0.25 s
        // still writes the clamped end values (fully opaque, coefficient 0.5) before reporting
        // completion.
        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animationDone = true;
        }


        //Postavi podlogu i strelice u mapi pojavljivanja
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);

            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        }



        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        }


        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            //Postavi prikazivanje tekst "Not found" malo nijansiranije od obicnog
            float red = 0.3f; float green = 0.3f; float blue = 0.3f; float alpha = playerColor12Alpha;

            // The name texts keep their 0.3 grey and only take the fading alpha, unlike the other
            // elements, which also brighten.
            ispisImenaZivotinja[i].color = new Color(red, green, blue, alpha);
        }



        // The coefficient, going from 1 to 0.5, and alphaValue, going from 1 to 0, are what this
        // fade hands to ZatamniMapu.
        ZatamniMapu(timePassed05Coefficient, alphaValue);

        return animationDone;
    }


    /// <summary>
    /// Mirrors the fade-in. Album elements go from white and opaque to black and transparent over
    /// 0.25 seconds, and true is returned on the first call after the timer passes 0.25.
    /// </summary>
    public bool PrikazZivotinjaAnimirajFadeOutElemenata()
    {
        bool animationDone = false;

        timeOfAnimationPrikazZivotinja = timeOfAnimationPrikazZivotinja + Time.deltaTime;
        // After 0.125 s (f = 0.5), this coefficient is 0.75, alphaValue2 is 0.5 and playerColor12
        // is 0.5. At f ≥ 1 they clamp to 1, 1 and 0.
        float timePassed05Coefficient = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (timePassed05Coefficient > 1.0f) { timePassed05Coefficient = 1.0f; }

        float alphaValue = 0.5f + 0.5f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaValue > 1.0f) { alphaValue = 1.0f; }
        float alphaValue2 = (timeOfAnimationPrikazZivotinja / 0.25f);
        if (alphaValue2 > 1.0f) { alphaValue2 = 1.0f; }

        // Falls from 1 to 0 and is clamped at 0, so the last frame leaves every element fully
        // transparent, as MapaZatamniPrikazZivotinja does.
        float playerColor12 = 1.0f - 1.0f * (timeOfAnimationPrikazZivotinja / 0.25f);
        if (playerColor12 < 0.0f) { playerColor12 = 0.0f; }
        float playerColor12Alpha = playerColor12;
        if (playerColor12Alpha < 0.0f) { playerColor12Alpha = 0.0f; }


        if (timeOfAnimationPrikazZivotinja > 0.25f)
        {
            animationDone = true;
        }

        //Postavi podlogu i strelice u mapi pojavljivanja
        podlogaZaPrikazZivotinja.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeStrelicaPrevious.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeStrelicaNext.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        zivotinjeBack.GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);

        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);

            zivotinjaSilueta[i].GetComponent<Renderer>().material.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        }


        images = slikaZaIspisImenaZivotinja.GetComponentsInChildren<Image>();
        foreach (Image im in images)
        {
            im.color = new Color(playerColor12, playerColor12, playerColor12, playerColor12Alpha);
        }


        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            //Postavi prikazivanje tekst "Not found" malo nijansiranije od obicnog
            float red = 0.3f; float green = 0.3f; float blue = 0.3f; float alpha = playerColor12Alpha;

            ispisImenaZivotinja[i].color = new Color(red, green, blue, alpha);
        }



        // Here alphaValue2, rising from 0 to 1, is passed where the fade-in passes alphaValue,
        // falling from 1 to 0. Together with the coefficient going from 0.5 back to 1, the
        // ZatamniMapu arguments run the fade-in path in reverse.
        ZatamniMapu(timePassed05Coefficient, alphaValue2);

        return animationDone;
    }


    /// <summary>
    /// Opens the album for one player. The order matters: the found flags must be loaded before
    /// PostaviImenaZivotinja and the visibility loop read them, and the page must be reset before
    /// either uses it.
    /// </summary>
    public void MapaAktivirajPrikazZivotinja(int indexAktivnogIgraca)
    {
        //Postavi tekstove na kojoj stranici je prikazana svaka Zivotinja (po 18 Zivotinja na svakoj stranici)
        aktivnaStranicaZivotinje = 0;

        //Postavi koje su Zivotinje nadjene dok se prikazuje Mapa
        PostaviKojeSuZivotinjeNadjene(indexAktivnogIgraca);


        //Ispisi imena Zivotinja i koje su nadjene (a koje nisu)
        PostaviImenaZivotinja();


        //Postavi da se u mapi prikazuju lokacije nadjenih Zivotinja i strelice i dugmad
        podlogaZaPrikazZivotinja.SetActive(true);

        //Strelice
        if (aktivnaStranicaZivotinje > 0)
        {
            zivotinjeStrelicaPrevious.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }

        // The last page index is hard-coded as 9, so there are ten pages. The 180 names fill
        // exactly ten pages only when BROJ_ZIVOTINJA_PO_STRANICI is 18. Because the page was just
        // set to 0, this branch always shows next, and the branch above always hides previous.
        if (aktivnaStranicaZivotinje < 9)
        {
            zivotinjeStrelicaNext.SetActive(true);
        }
        else
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        zivotinjeBack.SetActive(true);//Za prikaz zivotinja back obavezno mora postojati!


        //Prikazi sva imena Zivotinja
        slikaZaIspisImenaZivotinja.SetActive(true);

        //Postavi koji Zivotinja treba da se prikazuju
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            // Only indices on the current page are shown: with 18 per page, page 2 covers indices
            // 36 to 53. There a found animal shows its photo and an unfound one its silhouette,
            // and everything off the page is hidden.
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else    //Nisu u opsegu trenutne aktivne stranice           
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }


    /// <summary>
    /// Hides every album element: the background, the buttons, the name panel and all photos and
    /// silhouettes. The page index and the found flags are left as they are.
    /// </summary>
    public void MapaDeaktivirajPrikazZivotinja()
    {
        //Postavi da se u mapi NE PRIKAZUJU lokacije nadjenih Zivotinja i strelice i dugmad
        podlogaZaPrikazZivotinja.SetActive(false);

        //Strelice i back dugme
        zivotinjeStrelicaPrevious.SetActive(false);
        zivotinjeStrelicaNext.SetActive(false);
        zivotinjeBack.SetActive(false);


        //Ne prikazuju se sva imena Zivotinja
        slikaZaIspisImenaZivotinja.SetActive(false);

        //Postavi koji Zivotinja NE TREBA DA se prikazuju
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            zivotinja[i].SetActive(false);
            zivotinjaSilueta[i].SetActive(false);
        }
    }


    /// <summary>
    /// Reads one player's found flags from a text save in Application.persistentDataPath and
    /// expands 60 digits into the 180 entries of zivotinjaJeNadjena.
    /// </summary>
    public void PostaviKojeSuZivotinjeNadjene(int activePlayerIndex)
    {
        docpath = Application.persistentDataPath;

        // Player files are numbered from 1, so player index 0 reads Player1.text. File.ReadAllText
        // throws if the file does not exist.
        string pathFile = System.IO.File.ReadAllText(docpath + "/Player" + System.Convert.ToString(activePlayerIndex + 1) + ".text");


        //Postavi koje su Zivotinje nadjene dok se prikazuje Mapa
        for (int i = 0; i < 120; i += 2) //60 cifara, svaka izrazava stanje 3 Zivotinje (ukupno 180)
        {
            // i steps by 2 over 0..118, giving 60 passes; readNextNumber = i / 2 runs 0..59 and
            // names the group of three animals the digit covers.
            int readNextNumber = i / 2;   //Podesavamo da brojimo svaki drugi put, pa zbog toga treba da podelimo sa 2
            // Because i is even, digits sit 6 characters apart at positions 202, 208, ... up to
            // 556. For example, i = 10 reads position 232 for group 5, which is animals 15 to 17.
            // A file shorter than 557 characters makes the indexer throw IndexOutOfRangeException.
            char readNumber = pathFile[202 + 3 * i];  //Broj je na poziciji 202 + 3*i

            // Subtracting '0' turns a digit character into its value: '2' becomes 2.
            int readNextNumberInt = readNumber - '0'; //Konvertujemo char u int samo, a ne ASCII tabelu celu

            // The digit counts how many of the group's three animals are found, always counted
            // from the first: 0 means none, 1 means the first, 2 means the first two and 3 means
            // all three. Any other character matches no branch and leaves the three entries as
            // they were.
            if (readNextNumberInt == 0)
            {
                zivotinjaJeNadjena[3 * readNextNumber + 0] = false;
                zivotinjaJeNadjena[3 * readNextNumber + 1] = false;
                zivotinjaJeNadjena[3 * readNextNumber + 2] = false;
            }
            if (readNextNumberInt == 1)
            {
                zivotinjaJeNadjena[3 * readNextNumber + 0] = true;
                zivotinjaJeNadjena[3 * readNextNumber + 1] = false;
                zivotinjaJeNadjena[3 * readNextNumber + 2] = false;
            }
            if (readNextNumberInt == 2)
            {
                zivotinjaJeNadjena[3 * readNextNumber + 0] = true;
                zivotinjaJeNadjena[3 * readNextNumber + 1] = true;
                zivotinjaJeNadjena[3 * readNextNumber + 2] = false;
            }
            if (readNextNumberInt == 3)
            {
                zivotinjaJeNadjena[3 * readNextNumber + 0] = true;
                zivotinjaJeNadjena[3 * readNextNumber + 1] = true;
                zivotinjaJeNadjena[3 * readNextNumber + 2] = true;
            }
        }
    }


    /// <summary>
    /// Writes the current page's name slots. Slot i shows animal aktivnaStranicaZivotinje *
    /// BROJ_ZIVOTINJA_PO_STRANICI + i, so it needs both the names and the found flags filled in
    /// first.
    /// </summary>
    public void PostaviImenaZivotinja()
    {
        //Ispisi sve vrednosti za prikaz  
        for (int i = 0; i < BROJ_ZIVOTINJA_PO_STRANICI; i++)
        {
            // On page 3 with 18 per page, slot 4 takes animal index 58. The scale is worked out
            // from the name even when the name will not be shown.
            float showTextWidthCoeffRel = VratiSirinuSlovaZivotinja(imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i]);

            //Isprintaj ceo naziv Zivotinje
            if (zivotinjaJeNadjena[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i] == true)
            {
                ispisImenaZivotinja[i].text = imenaZivotinja[aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI + i];
                ispisImenaZivotinja[i].transform.localScale = new Vector3(showTextWidthCoeffRel, 1.0f, 1.0f);
            }
            else
            {
                // An unfound animal gets an empty text, but the scale from its real name is still
                // applied, so the slot's transform stays the same whether or not the animal is
                // found.
                ispisImenaZivotinja[i].text = string.Empty; //Nenadjena Zivotinja nema ispisano ime
                ispisImenaZivotinja[i].transform.localScale = new Vector3(showTextWidthCoeffRel, 1.0f, 1.0f);
            }
        }
    }


    /// <summary>
    /// Returns a horizontal scale that keeps a name inside SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE. It
    /// takes every character as 20 units wide, whatever the character is.
    /// </summary>
    public float VratiSirinuSlovaZivotinja(string ime)
    {
        //Postavi davanje scalinga za tekst, da tekst ne predje dozvoljenu sirinu
        float textWidthCoeffRel = 1.0f;

        //Nadjimo sirinu imena zivotinje (20 po slovu)
        float numberOfBigLetterIme = 0.0f;
        foreach (char ch in ime)
        {
            numberOfBigLetterIme = numberOfBigLetterIme + 20.0f;
        }


        // Over the limit, the scale is the limit divided by the estimated width. For example, with
        // a limit of 400, a 25-character name estimates 500 and gets 0.8.
        if (numberOfBigLetterIme > SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE)//Ako predje preko dozvoljenog prostora, smanji ga
        {
            textWidthCoeffRel = SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE / numberOfBigLetterIme;
        }
        else
        {
            // Any name that fits, including an empty one (width 0), gets the fixed scale 0.9
            // instead of a computed one.
            textWidthCoeffRel = 0.9f;
        }

        return textWidthCoeffRel;
    }



    #region PrikazZivotinjaPreviousBack
    /// <summary>
    /// Steps back one page, stopping at page 0. It then redoes the arrow, name and photo visibility
    /// work for the new page, as MapaAktivirajPrikazZivotinja does.
    /// </summary>
    public void PrikazZivotinjaPrevious()
    {
        if (aktivnaStranicaZivotinje > 0)
        {
            aktivnaStranicaZivotinje--;
        }

        // Previous is hidden only on page 0 and next only on page 9, so on the pages between both
        // arrows are shown.
        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else { zivotinjeStrelicaPrevious.SetActive(true); }

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else { zivotinjeStrelicaNext.SetActive(true); }


        // The names are written before the visibility loop, and both read the updated page index,
        // so the texts and photos on screen always belong to the same page.
        PostaviImenaZivotinja();


        //Postavi koji Zivotinja treba da se prikazuju
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else    //Nisu u opsegu trenutne aktivne stranice           
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }


    /// <summary>
    /// Steps forward one page, stopping at page 9, then refreshes the arrows, names and visibility
    /// the same way PrikazZivotinjaPrevious does.
    /// </summary>
    public void PrikazZivotinjaNext()
    {
        // Moving on at page 9 does nothing, so repeated clicks can never push the page past the
        // last one that has names.
        if (aktivnaStranicaZivotinje < 9)
        {
            aktivnaStranicaZivotinje++;
        }

        if (aktivnaStranicaZivotinje == 9)
        {
            zivotinjeStrelicaNext.SetActive(false);
        }
        else { zivotinjeStrelicaNext.SetActive(true); }

        if (aktivnaStranicaZivotinje == 0)
        {
            zivotinjeStrelicaPrevious.SetActive(false);
        }
        else { zivotinjeStrelicaPrevious.SetActive(true); }


        PostaviImenaZivotinja();



        //Postavi koji Zivotinja treba da se prikazuju
        for (int i = 0; i < UKUPAN_BROJ_ZIVOTINJA; i++)
        {
            if (i >= aktivnaStranicaZivotinje * BROJ_ZIVOTINJA_PO_STRANICI && i < (aktivnaStranicaZivotinje + 1) * BROJ_ZIVOTINJA_PO_STRANICI)
            {
                if (zivotinjaJeNadjena[i] == true)
                {
                    zivotinja[i].SetActive(true);
                    zivotinjaSilueta[i].SetActive(false);
                }
                else
                {
                    zivotinja[i].SetActive(false);
                    zivotinjaSilueta[i].SetActive(true);
                }
            }
            else    //Nisu u opsegu trenutne aktivne stranice           
            {
                zivotinja[i].SetActive(false);
                zivotinjaSilueta[i].SetActive(false);
            }
        }
    }
    #endregion


    /// <summary>
    /// Fills five pages of ship positions in one fixed layout repeated on every page. Slot s on
    /// page i is stored at s + i * BROJ_BRODOVA_PO_STRANICI, so with 12 per page, page 1 slot 7 is
    /// index 19 at (640, 330).
    /// </summary>
    public void UzmiPozicijeBrodova()
    {
        // On each page, slots 0 to 5 form a left block of two columns (x -650 and -250) and three
        // rows (y 330, 30, -270). Columns are 400 apart and rows 300 apart.
        for (int i = 0; i < 5; i++)
        {
            //Prva stranica brodova od 12 brodova
            pozicijaBrodaX[0 + i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[0 + i * BROJ_BRODOVA_PO_STRANICI] = 330;

            pozicijaBrodaX[1 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[1 + i * BROJ_BRODOVA_PO_STRANICI] = 330;

            pozicijaBrodaX[2 + i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[2 + i * BROJ_BRODOVA_PO_STRANICI] = 30;

            pozicijaBrodaX[3 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[3 + i * BROJ_BRODOVA_PO_STRANICI] = 30;

            pozicijaBrodaX[4 + i * BROJ_BRODOVA_PO_STRANICI] = -650;
            pozicijaBrodaY[4 + i * BROJ_BRODOVA_PO_STRANICI] = -270;

            pozicijaBrodaX[5 + i * BROJ_BRODOVA_PO_STRANICI] = -250;
            pozicijaBrodaY[5 + i * BROJ_BRODOVA_PO_STRANICI] = -270;







            // Slots 6 to 11 repeat the same 2 by 3 block on the right, at x 240 and 640, with the
            // same three rows.
            pozicijaBrodaX[6 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[6 + i * BROJ_BRODOVA_PO_STRANICI] = 330;

            pozicijaBrodaX[7 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[7 + i * BROJ_BRODOVA_PO_STRANICI] = 330;

            pozicijaBrodaX[8 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[8 + i * BROJ_BRODOVA_PO_STRANICI] = 30;

            pozicijaBrodaX[9 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[9 + i * BROJ_BRODOVA_PO_STRANICI] = 30;

            pozicijaBrodaX[10 + i * BROJ_BRODOVA_PO_STRANICI] = 240;
            pozicijaBrodaY[10 + i * BROJ_BRODOVA_PO_STRANICI] = -270;

            pozicijaBrodaX[11 + i * BROJ_BRODOVA_PO_STRANICI] = 640;
            pozicijaBrodaY[11 + i * BROJ_BRODOVA_PO_STRANICI] = -270;
        }
    }
}
