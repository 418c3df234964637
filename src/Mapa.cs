/*
 * Holds the layout constants, Inspector-set templates and per-level and per-item state for a Unity
 * map screen. It covers 120 level slots with three star counts each, four map background slots, an
 * exit confirmation, a level explanation panel, and three paged galleries of 180, 60 and 60 items.
 * Unity serializes public fields, so the public GameObject, Text and Image fields and arrays take
 * their values and lengths from the Inspector. The private GameObject fields and arrays are not
 * serialized, keep the lengths of their sizing constants and start null. Most position pairs
 * mirror around x 0, and each gallery puts its previous and next arrows at x -870 and 870.
 * MapaInit is the only method here and runs its three setup calls in a fixed order.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Mapa : MonoBehaviour {

    /// <summary>
    /// Sizes mapaPozadina, koordinataXMape and koordinataYMape, so those three arrays take indices
    /// 0 to 3 and change length together with this value.
    /// </summary>
    public const int UKUPAN_BROJ_SLIKA_MAPE  = 4;
    /// <summary>
    /// Sizes all three star arrays, both level coordinate arrays, mapaNivo, zvezdica1 to zvezdica3,
    /// checkmark and brojLevelaUMapi, so valid level indices run from 0 to 119.
    /// </summary>
    public const int UKUPAN_BROJ_NIVOA       = 120;
    /// <summary>
    /// UKUPAN_BROJ_NIVOA is exactly twice this value (120 = 2 × 60).
    /// </summary>
    public const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    public int currentPlayerIndexAktivnogIgraca;
    /// <summary>
    /// The three star arrays are parallel: index i of each refers to the same level, and every
    /// entry starts at 0 because C# zero-fills new int arrays. Being public, they are serialized,
    /// so a length saved in the Inspector replaces the 120 from the initializer.
    /// </summary>
    public int[] currentPlayerBrojZvezdicaZavrsenNivo = new int[UKUPAN_BROJ_NIVOA];
    public int[] currentPlayerBrojZvezdicaNadjenaSvaSrca = new int[UKUPAN_BROJ_NIVOA];
    public int[] currentPlayerBrojZvezdicaNadjenaSvaSidra = new int[UKUPAN_BROJ_NIVOA];
    public int currentPlayerMaksimalniOdigraniLevel;
    public int currentPlayerPoslednjiOdigraniLevelIliMiniGame;
    public int currentPlayerPoslednjiSnimljeniLevel;
    public int currentPlayerIzabraniLevel;

    public const int BROJ_PIXELA_U_SEKUNDI = 1000;

    const int MAPA_UDALJENOST_OD_IVICA_EXIT = 120;
    public const int VISINA_EKRANA = 1152;
    /// <summary>
    /// Unlike the constants around them, these two exit coordinates are plain instance fields, so
    /// their values can change at runtime.
    /// </summary>
    int mapaPozicijaXExit = -964;
    int mapaPozicijaYExit = 516;

    /// <summary>
    /// The button bar and all three gallery menu buttons share y -450.5, so they line up on one
    /// row; Play uses the integer -450, which is 0.5 away from that row.
    /// </summary>
    public const float POZICIJA_X_PODLOGA_ZA_DUGMAD = 0.0f;
    public const float POZICIJA_Y_PODLOGA_ZA_DUGMAD = -450.5f;

    public const int POZICIJA_X_PLAY = 0;
    public const int POZICIJA_Y_PLAY = -450;

    public const float POZICIJA_X_MENI_ZA_ZIVOTINJE = -789.0f;
    public const float POZICIJA_Y_MENI_ZA_ZIVOTINJE = -450.5f;

    /// <summary>
    /// The ships button at x -409 and the pictures button at x 409 mirror each other around x 0.
    /// The animals button at -789 has no mirrored partner among these constants.
    /// </summary>
    public const float POZICIJA_X_MENI_ZA_BRODOVE = -409.0f;
    public const float POZICIJA_Y_MENI_ZA_BRODOVE = -450.5f;

    public const float POZICIJA_X_MENI_ZA_SLIKE = 409.0f;
    public const float POZICIJA_Y_MENI_ZA_SLIKE = -450.5f;

    /// <summary>
    /// Continue at y -170 sits 130 above Restart at y -300, and both are centred on x 0.
    /// </summary>
    public const int POZICIJA_X_CONTINUE = 0;
    public const int POZICIJA_Y_CONTINUE = -170;

    public const int POZICIJA_X_RESTART = 0;
    public const int POZICIJA_Y_RESTART = -300;

    /// <summary>
    /// The three star offsets form a symmetric arc. The outer stars sit at x -40 and 40 with y 53,
    /// and the middle star sits at x 0 with y 61, 8 higher. The checkmark at y 63 is 2 above the
    /// middle star, and the Mary offset at y 80 is higher still.
    /// </summary>
    public const int POMERAJ_ZVEZDICA_1_X_OSA = -40;
    public const int POMERAJ_ZVEZDICA_1_Y_OSA = 53;

    public const int POMERAJ_ZVEZDICA_2_X_OSA = 0;
    public const int POMERAJ_ZVEZDICA_2_Y_OSA = 61;

    public const int POMERAJ_ZVEZDICA_3_X_OSA = 40;
    public const int POMERAJ_ZVEZDICA_3_Y_OSA = 53;

    public const int POMERAJ_CHECKMARK_X_OSA = 0;
    public const int POMERAJ_CHECKMARK_Y_OSA = 63;

    public const int POMERAJ_MARY_X_OSA = 0;
    public const int POMERAJ_MARY_Y_OSA = 80;
    public int pomerajYOsa;

    public const int POMERAJ_Y_BROJ_LEVRLA_U_MAPI = 8;

    public int levelUFokusu;
    public int koordinataXLevelaUFokusu;
    public int koordinataYLevelaUFokusu;
    /// <summary>
    /// These arrays are indexed by map image (0 to 3) and the level arrays below by level (0 to
    /// 119). X and Y at the same index form one coordinate pair, and every entry starts at 0.
    /// </summary>
    public int[] koordinataXMape = new int[UKUPAN_BROJ_SLIKA_MAPE];
    public int[] koordinataYMape = new int[UKUPAN_BROJ_SLIKA_MAPE];
    public int[] koordinataXNivo = new int[UKUPAN_BROJ_NIVOA];
    public int[] koordinataYNivo = new int[UKUPAN_BROJ_NIVOA];
    public int koordinataXAktivniNivo;
    public int koordinataYAktivniNivo;

    // konstante za anmimaciju
    // Ukupno vreme animacije
    public const float UKUPNO_VREME_ANIMACIJE = 0.25f;
    // Ubrzanje Pulsiranja
    public const float UBRZANJE_PULSIRANJA = 10.0f;

    // VREME DOGADJANJA pojave dugmica
    public float timeOfAnimation;
    // VREME ULAZIM U PULSIRANJE
    public float timeOfPulsiranja;

    // vreme dogadjanja semaforskog osvetljenja
    public float timeOfAnimationProgresaIgraca;

    // konstante za osvetljavanje
    // maksimalno osvetljenje
    public const float MAX_OSVETLJENJE = 1.0f;
    // minimalno osvetljenje
    public const float MIN_OSVETLJENJE = 0.5f;

    // konastnte za osvetljavanje za pod meni
    // maksimalni nivo osvetljenja za pod meni
    public const float MAX_OSVETLJENJE_PODMENI = 1.0f;
    /// <summary>
    /// This range reaches 0.0, while the map brightness range above stops at MIN_OSVETLJENJE 0.5.
    /// Both ranges top out at 1.0.
    /// </summary>
    public const float MIN_OSVETLJENJE_PODMENI = 0.0f;

    // konstante za animaciju za pod meni exit
    const int POD_MENI_EXIT_POZICIJA_X_POZADINA = 0;
    const int POD_MENI_EXIT_POZICIJA_Y_POZADINA = 0;
    /// <summary>
    /// YES at x -256 and NO at x 256 mirror each other on the same row, y -110. That row is 230
    /// below the title at y 120 defined just after.
    /// </summary>
    const int POD_MENI_EXIT_POZICIJA_X_YES = -256;
    const int POD_MENI_EXIT_POZICIJA_Y_YES = -110;
    const int POD_MENI_EXIT_POZICIJA_X_NO = 256;
    const int POD_MENI_EXIT_POZICIJA_Y_NO = -110;

    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_X = 0.0f;
    const float POD_MENI_EXIT_MENI_NASLOV_KOORDINATA_Y = 120.0f;
    /// <summary>
    /// Private and unserialized, so this timer starts at 0 on each new instance.
    /// </summary>
    private float podMeniExitTimeOfAnimation;
    // Podmeni pozadina
    public GameObject mustraPodMeniExitPozadina;
    // podmeni yes dugme
    public GameObject[] mustraPodMeniExitYes;
    // Podmeni za no
    public GameObject[] mustraPodMeniExitNo;

    /// <summary>
    /// Equal to UKUPNO_VREME_ANIMACIJE and UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJEN_LEVEL, so all
    /// three animations share the same 0.25 duration.
    /// </summary>
    const float POD_MENI_EXIT_UKUPNO_VREME_ANIMACIJE = 0.25f;

    //Public varijable
    //Mustre
    public GameObject[] mustraMapaPozadina;
    /// <summary>
    /// These public templates are assigned in the Inspector. Any left unassigned there stay null at
    /// runtime, and array templates get whatever length the Inspector holds.
    /// </summary>
    public GameObject mustraMapaPodlogaZaDugmad;
    public GameObject[] mustraMapaExit;
    public GameObject[] mustraMeniZaZivotinje;
    public GameObject[] mustraMeniZaBrodove;
    public GameObject[] mustraMeniZaSlike;
    public GameObject[] mustraPlay;
    public GameObject[] mustraMapaNivo;
    public GameObject[] mustraMapaAktivniNivo;
    public GameObject mustraMapaZvezdica1;
    public GameObject mustraMapaZvezdica2;
    public GameObject mustraMapaZvezdica3;
    public GameObject mustraMapaCheckmark;
    public GameObject mustraMapaPozadinaProgresIgraca;
    public GameObject[] mustraMapaContinue;
    public GameObject[] mustraMapaRestart;
    public GameObject[] mustraBrojLevelaUMapi;
    //Lokalne varijable
    GameObject mapaPodlogaZaDugmad;
    GameObject mapaExit;
    GameObject mapaAktivniNivo;
    GameObject mapaPlay;
    GameObject meniZaZivotinje;
    GameObject meniZaBrodove;
    GameObject meniZaSlike;
    GameObject mapaPozadinaProgresIgraca;
    GameObject mapaContinue;
    GameObject mapaRestart;
    //za pod meni - exit
    GameObject podMeniExitPozadina;
    GameObject podMeniExitYes;
    GameObject podMeniExitNo;

    /// <summary>
    /// Being private, these arrays are not serialized, so their lengths always come from the
    /// constants and every slot starts null.
    /// </summary>
    GameObject[] mapaPozadina = new GameObject[UKUPAN_BROJ_SLIKA_MAPE];
    GameObject[] mapaNivo = new GameObject[UKUPAN_BROJ_NIVOA];
    public GameObject slikaZaIspisScore;
    public Text ispisScoreGame;
    /// <summary>
    /// Private, so it starts at 0 and is not shown or saved through the Inspector.
    /// </summary>
    private int ukupanBrojBodovaGame;
    GameObject[] zvezdica1 = new GameObject[UKUPAN_BROJ_NIVOA];
    GameObject[] zvezdica2 = new GameObject[UKUPAN_BROJ_NIVOA];
    GameObject[] zvezdica3 = new GameObject[UKUPAN_BROJ_NIVOA];
    GameObject[] checkmark = new GameObject[UKUPAN_BROJ_NIVOA];
    GameObject[] brojLevelaUMapi = new GameObject[UKUPAN_BROJ_NIVOA];

    /// <summary>
    /// Not initialized here, so the array reference is null until something assigns it.
    /// </summary>
    RaycastHit2D[] hits;
    public UnityEngine.UI.Image[] images;
    public GameObject slikaZaMenijeULevelu;
    
    // konstate za mapu docpath
    public static string docpath;
    // konstante za prikaz menija u levelu
    // ukupan broj redova u meniju
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
    // udaljenost od koordinate X = 0;
    const float MAPA_MENI_NASLOV_KOORDINATA_X = 0.0f;
    /// <summary>
    /// The four row Y values (200, 140, 40, -20) sit below the title at 310 with gaps of 110, 60,
    /// 100 and 60, so the rows fall into two pairs that are each 60 apart.
    /// </summary>
    const float MAPA_MENI_NASLOV_KOORDINATA_Y = 310.0f;
    const float MAPA_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
    const float MAPA_MENI_PRVI_RED_KOORDINATA_Y = 200.0f;
    const float MAPA_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
    const float MAPA_MENI_DRUGI_RED_KOORDINATA_Y = 140.0f;
    const float MAPA_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
    const float MAPA_MENI_TRECI_RED_KOORDINATA_Y = 40.0f;
    const float MAPA_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
    const float MAPA_MENI_CETVRTI_RED_KOORDINATA_Y = -20.0f;

    //za nove dodatke u meni
    public Text[] textUMeniju = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
    /// <summary>
    /// Both Text arrays get length 10 from UKUPAN_BROJ_REDOVA_U_MENIJU, but being public they are
    /// serialized, so a length saved in the Inspector replaces it.
    /// </summary>
    public Text[] textUMenijuObjasnjenLevel = new Text[UKUPAN_BROJ_REDOVA_U_MENIJU];
    /// <summary>
    /// -380 lies 70.5 above the bottom button row at y -450.5.
    /// </summary>
    public const int NE_PRIKAZUJEMO_LEVEL_KADA_JE_KOORDINATA_Y_MANJA_OD_OVE_VREDNOSTI = -380;
    public const int KOORDINATA_Y_MAPA_MAX_VREDNOST = 428;
    public const int KOORDINATA_Y_MAPA_MIN_VREDNOST = 428;

    // pozicija mape za mary - osa x
    public int koordinataXMapaMary;
    // pozicija mape za mary - osa y
    public int koordinataYMapaMary;

    // konstante za objasnjen level
    float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// These explanation-panel positions are instance fields rather than const, so each instance
    /// holds its own copy and the values can change at runtime.
    /// </summary>
    float OBJASNJEN_LEVEL_POZADINA_KOORDINATA_Y = 100f;
    float OBJASNJEN_LEVEL_OK_KOORDINATA_X = 0f;
    float OBJASNJEN_LEVEL_OK_KOORDINATA_Y = -320f;
    float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_X = 0f;
    /// <summary>
    /// The avatar at (500, 300) shares the title's y of 300 but sits 500 to the right of it.
    /// </summary>
    float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_X = 500f;
    float OBJASNJEN_LEVEL_AVATAR_KOORDINATA_Y = 300f;
    private float OBJASNJEN_LEVEL_NASLOV_KOORDINATA_Y = 300f;
    float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// The nine row Y values step down by 60 from 240 to -240, and the title at 300 sits one step
    /// above the first row. With five rows the Y is 0, matching the background's centre x.
    /// </summary>
    private float OBJASNJEN_LEVEL_PRVI_RED_KOORDINATA_Y = 240f;
    float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_X = 00f;
    private float OBJASNJEN_LEVEL_DRUGI_RED_KOORDINATA_Y = 180f;
    float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_TRECI_RED_KOORDINATA_Y = 120f;
    float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_CETVRTI_RED_KOORDINATA_Y = 60f;
    float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_PETI_RED_KOORDINATA_Y = 0f;
    float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_SESTI_RED_KOORDINATA_Y = -60f;
    float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_SEDMI_RED_KOORDINATA_Y = -120f;
    float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_OSMI_RED_KOORDINATA_Y = -180f;
    float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_X = 0f;
    private float OBJASNJEN_LEVEL_DEVETI_RED_KOORDINATA_Y = -240f;
    // UKUPNO VREME TRAJANJA ANIMACIJE - OBJASNJEN LEVELMenu
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJEN_LEVEL = 0.25f;
    /// <summary>
    /// Private timer for the explanation panel, starting at 0.
    /// </summary>
    float timeOfAnimationObjasnjenLevel;
    public GameObject mustraObjasnjenLevelPozadina;
    public GameObject[] mustraObjasnjenLevelOK;
    public GameObject mustraObjasnjenLevelAvatar;
    GameObject objasnjenLevelPozadina;
    GameObject objasnjenLevelOK;
    GameObject objasnjenLevelAvatar;
    //Lokalne varijable
    private float mousePosY;
    /// <summary>
    /// These three private floats all start at 0 on a new instance.
    /// </summary>
    private float oldMousePosY;
    private float deltaMousePosY;

    //************************************************************************************************************
    // Slika Zivotinja

    // konstante za di se ispisuje imeZivotinje
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;
    // prosecna sirina slova
    const float PROSECNA_SIRINA_SLOVA = 20.0f;

    /// <summary>
    /// The previous and next arrows mirror each other at x -870 and 870 on y 0. Back sits at (-5,
    /// -500), and the ships and pictures galleries use the same three positions.
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// 180 animals at 18 per page gives exactly 10 pages, which matches BROJ_LISTOVA_ZIVOTINJA.
    /// Changing one of these three values without the others breaks that equality, and
    /// aktivnaStranicaZivotinje starts at page 0.
    /// </summary>
    const int UKUPAN_BROJ_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    const int BROJ_LISTOVA_ZIVOTINJA = 10;
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    /// <summary>
    /// Each animal's name label sits 140 below its slot, and ships use the same offset.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    // aktivna stranica
    int aktivnaStranicaZivotinje;
    /// <summary>
    /// A scale factor of 1.0 leaves the animal size unchanged.
    /// </summary>
    const float UVECANJE_ZIVOTINJE = 1.0f;
    //timer za animaciju pomeranja strelica
    float timeOfAnimationPrikazZivotinja;
    // public gameobjeckti
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinja;
    public GameObject[] mustraZivotinjaSilueta;
    // koordinate za zivotinje (18)
    const int POZ_X_Z0 = -700;
    const int POZ_Y_Z0 = 340;
    const int POZ_X_Z1 = -450;
    const int POZ_Y_Z1 = 340;
    const int POZ_X_Z2 = -200;
    const int POZ_Y_Z2 = 340;
    const int POZ_X_Z3 = -700;
    const int POZ_Y_Z3 = 40;
    const int POZ_X_Z4 = -450;
    const int POZ_Y_Z4 = 40;
    const int POZ_X_Z5 = -200;
    const int POZ_Y_Z5 = 40;
    const int POZ_X_Z6 = -700;
    const int POZ_Y_Z6 = -260;
    const int POZ_X_Z7 = -450;
    const int POZ_Y_Z7 = -260;
    const int POZ_X_Z8 = -200;
    const int POZ_Y_Z8 = -260;
    const int POZ_X_Z9 = 190;
    const int POZ_Y_Z9 = 340;
    const int POZ_X_Z10 = 440;
    const int POZ_Y_Z10 = 340;
    const int POZ_X_Z11 = 690;
    const int POZ_Y_Z11 = 340;
    const int POZ_X_Z12 = 190;
    const int POZ_Y_Z12 = 40;
    const int POZ_X_Z13 = 440;
    const int POZ_Y_Z13 = 40;
    const int POZ_X_Z14 = 690;
    const int POZ_Y_Z14 = 40;
    const int POZ_X_Z15 = 190;
    const int POZ_Y_Z15 = -260;
    const int POZ_X_Z16 = 440;
    const int POZ_Y_Z16 = -260;
    const int POZ_X_Z17 = 690;
    const int POZ_Y_Z17 = -260;
    // private gameobjekt koji se iscrtava
    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;
    // imena svih izivotinja
    string[] imenaZivotinja = new string[UKUPAN_BROJ_ZIVOTINJA];
    // svake zivotinje
    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_ZIVOTINJA];
    //svake zivotinje
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_ZIVOTINJA];
    //svake Zivotinje
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_ZIVOTINJA];
    //svake Zivotinje
    GameObject[] zivotinja = new GameObject[UKUPAN_BROJ_ZIVOTINJA];
    //svake Zivotinje
    GameObject[] zivotinjaSilueta = new GameObject[UKUPAN_BROJ_ZIVOTINJA];
    // na kojoj je objekat ispisano loading
    public GameObject slikaZaIspisImenaZivotinja;
    // array od ispisImenaSlika gde se ispisuje imeSlike	
    public Text[] ispisImenaZivotinja = new Text[18];
    //end of Slika Zivotinja
    //*****************************************************************************************************

    //************************************************************************************************************
    // Brodovi
    //Const

    // konstante za di se ispisuje ime broda
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
    // prosecna sirina slova
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;

    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// 60 ships at 12 per page gives exactly 5 pages, which matches BROJ_LISTOVA_BRODOVA.
    /// aktivnaStranicaBrodova starts at 0.
    /// </summary>
    const int UKUPAN_BROJ_BRODOVA = 60;
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;
    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;
    // aktivna stranica
    int aktivnaStranicaBrodova;
    const float UVECANJE_BRODOVA = 1.0f;
    //timer za animaciju pomeranja strelica
    float timeOfAnimationPrikazBrodova;
    // public gameobjeckti
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodovi;
    public GameObject[] mustraBrodoviSilueta;
    // koordinate za brodove
    const int POZ_X_B0 = -650;
    const int POZ_Y_B0 = 330;
    const int POZ_X_B1 = -250;
    const int POZ_Y_B1 = 330;
    const int POZ_X_B2 = -650;
    const int POZ_Y_B2 = 30;
    const int POZ_X_B3 = -250;
    const int POZ_Y_B3 = 30;
    const int POZ_X_B4 = -650;
    const int POZ_Y_B4 = -270;
    const int POZ_X_B5 = -250;
    const int POZ_Y_B5 = -270;
    const int POZ_X_B6 = 240;
    const int POZ_Y_B6 = 330;
    const int POZ_X_B7 = 640;
    const int POZ_Y_B7 = 330;
    const int POZ_X_B8 = 240;
    const int POZ_Y_B8 = 30;
    const int POZ_X_B9 = 640;
    const int POZ_Y_B9 = 30;
    const int POZ_X_B10 = 240;
    const int POZ_Y_B10 = -270;
    const int POZ_X_B11 = 640;
    const int POZ_Y_B11 = -270;
    // private gameobjekt koji se iscrtava
    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;
    // imena svih brodova
    string[] imenaBrodova = new string[UKUPAN_BROJ_ZIVOTINJA];
    // svakog broda
    bool[] brodJeNadjen = new bool[UKUPAN_BROJ_BRODOVA];
    //svakog broda
    int[] pozicijaBrodaX = new int[UKUPAN_BROJ_BRODOVA];
    //svakog broda
    int[] pozicijaBrodaY = new int[UKUPAN_BROJ_BRODOVA];
    //svakog broda
    GameObject[] brodovi = new GameObject[UKUPAN_BROJ_BRODOVA];
    //svakog broda
    GameObject[] brodoviSilueta = new GameObject[UKUPAN_BROJ_BRODOVA];
    // na kojoj je objekat ispisano loading
    public GameObject slikaZaIspisImenaBrodova;
    // array od ispisImenaBrodova gde se ispisuje ime broda
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
    //end of Brodovi
    //*****************************************************************************************************

    //************************************************************************************************************
    // Slike
    //Const

    // konstante za di se ispisuje ime slike
    const float SIRINA_ZA_ISPIS_IMENA_SLIKA = 600.0f;
    // prosecna sirina slova
    const float PROSECNA_SIRINA_SLOVA_SLIKA = 20.0f;

    const int SLIKE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int SLIKE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int SLIKE_STRELICA_NEXT_POZICIJA_X = 870;
    const int SLIKE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int SLIKE_BACK_POZICIJA_X = -5;
    const int SLIKE_BACK_POZICIJA_Y = -500;
    /// <summary>
    /// 60 pictures at 4 per page gives exactly 15 pages, which matches BROJ_LISTOVA_SLIKA.
    /// aktivnaStranicaSlika starts at 0.
    /// </summary>
    const int UKUPAN_BROJ_SLIKA = 60;
    const int BROJ_SLIKA_PO_STRANICI = 4;
    const int BROJ_LISTOVA_SLIKA = 15;
    const int POMERAJ_IMENA_SLIKA_X = 0;
    /// <summary>
    /// Picture names sit 170 below their slot, 30 lower than the 140 used for animals and ships.
    /// </summary>
    const int POMERAJ_IMENA_SLIKA_Y = -170;
    // aktivna stranica
    int aktivnaStranicaSlika;
    const float UVECANJE_SLIKA = 1.0f;
    //timer za animaciju pomeranja strelica
    float timeOfAnimationPrikazSlika;
    // public gameobjeckti
    public GameObject mustraPodlogaZaPrikazSlika;
    public GameObject[] mustraSlikeStrelicaPrevious;
    public GameObject[] mustraSlikeStrelicaNext;
    public GameObject[] mustraSlikeBack;
    public GameObject[] mustraSlike;
    public GameObject[] mustraSlikeSilueta;
    // koordinate za slike
    const int POZ_X_S0 = -420;
    const int POZ_Y_S0 = 240;
    const int POZ_X_S1 = -495;
    const int POZ_Y_S1 = -240;
    const int POZ_X_S2 = 410;
    const int POZ_Y_S2 = 240;
    const int POZ_X_S3 = 490;
    const int POZ_Y_S3 = -240;
    // private gameobjekt koji se iscrtava
    GameObject podlogaZaPrikazSlika;
    GameObject slikeStrelicaPrevious;
    GameObject slikeStrelicaNext;
    GameObject slikeBack;
    // imena svih slika
    string[] imenaSlika = new string[UKUPAN_BROJ_SLIKA];
    // svake slike
    bool[] slikaJeNadjena = new bool[UKUPAN_BROJ_SLIKA];
    //svake slike
    int[] pozicijaSlikeX = new int[UKUPAN_BROJ_SLIKA];
    //svake slike
    int[] pozicijaSlikeY = new int[UKUPAN_BROJ_SLIKA];
    //svake slike
    GameObject[] slike = new GameObject[UKUPAN_BROJ_SLIKA];
    //svake slike
    GameObject[] slikeSilueta = new GameObject[UKUPAN_BROJ_SLIKA];
    // na kojoj je objekat ispisano loading
    public GameObject slikaZaIspisImenaSlika;
    // array od ispisImenaSlika gde se ispisuje imeSlike	
    public Text[] ispisImenaSlika = new Text[BROJ_SLIKA_PO_STRANICI];
    //end of Slike
    //*****************************************************************************************************

    // Use this for initialization
    public void MapaInit() {
        // MapaInit is not one of Unity's message names such as Start, so Unity never calls it by
        // itself and a caller must invoke it. These three calls run one after another in this
        // fixed order.
        MapaPostaviKoordinateZaElemente();
        MapaUcitaj();
        MapaAktiviraj();
    }
}
