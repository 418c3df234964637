using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level11 : MonoBehaviour {
    public static string docpath;

    #region Opsti podaci za level i kamere
    // Objekti unity-a
    public Camera kameraZaSkrivenuPozadinu;

    // Konstante vezane za texture
    public const float SIRINA_EKRANA = 2048f;   // Ovo je sirina svega sto se prikazuje
    /// <summary>
    /// Together with the width this gives the 16:9 layout (2048 / 1152) that all the fixed
    /// coordinates below are measured against, with the origin at the screen centre.
    /// </summary>
    public const float VISINA_EKRANA = 1152f;   // Ovo je visina svega sto se prikazuje

    public const float VISINA_SKRIVENE_POZADINE = 768f;
    /// <summary>
    /// The hidden background is 4:3 (1024 / 768), smaller than the main screen, so its offsets and
    /// limits differ from those of the main picture.
    /// </summary>
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    // Konstante vezane za kamere
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
    // Promenljive vezane za kamere
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    // Slika u kojoj se ispisuje ime predmeta nakon idela na njega
    public GameObject slikaZaIspisPredmeta;                 // Ovaj Image Component treba da postane aktivna prilikom aktivacije GUI za ispis imena predmeta nakon idela na njega 
    public GameObject slikaZaIspisPredmetaKadaPadaju;       // Ovaj Image Component treba da postane aktivna prilikom aktivacije GUI za ispis imena nadjenih predmeta u ovom levelu
    
    // Slika u kojoj se ispisuje broj preostalih predmeta
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    // Slika za tekstove vezane za score i time... Ovaj Image Component treba da postane aktivna prilikom promene nivoa
    public GameObject slikaZaOstaleTextoveULevelu;
    public Text textScore;
    public Text textTime;

    // Slika za tekstove vezane za Level completed (background je takodje ovde)
    public GameObject slikaZaTextLevelCompleted;

    // tekst za sablon "Points:" i broj poena
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;

    // tekst za sablon "Hiljada" i broj pronadjenih srca
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;

    // tekst za sablon "Sidra" i broj pronadjenih sidra
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    // Slika u kojoj se ispisuju objekti medju kojima se nalazi taj text u ovo levelu
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    // Slike koje se nalaze u ovom levelu
    public UnityEngine.UI.Image[] images;

    RaycastHit2D[] hits;           // Niz hitova dobijenih iz kamere


    // Konstante vezane za citanje iz file-a
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    // Konstanta koja kontrolise velicinu ekrana
    const int VISINA_KAMERE = 1152;

    
    const int UKUPAN_BROJ_NIVOA = 120;
	const int UKUPAN_BROJ_PREDMETA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    /// <summary>
    /// The main picture and the hidden area together hold 30 + 10 = 40 items, which must equal
    /// UKUPAN_BROJ_PREDMETA; the item prefab arrays are expected to have that length.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;   // _Sakrivena_Pozadina_

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// Caps how many of the 15 searched items are listed at once, so it must stay no larger than
    /// the searched total.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    /// <summary>
    /// The searched items split as 12 + 3 = 15, which must equal
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE; changing one side without the other breaks the total.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    // Ovo se koristi za citanje stringa za tekstove koji se nalaze u UI objektima koji se generisu u ovom level-u 
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    // Stringovi za lokalizaciju tekstova u ovom level-u
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;



    // Konstante za pozicije objekata koji se nalaze u ovom level-u 
    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = +928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    const int ZOOM_IN_KOORDINATA_X = +928;
    const int ZOOM_IN_KOORDINATA_Y = -460;
    const int SCORE_KOORDINATA_X = -697;
    /// <summary>
    /// Score and time are mirrored around the centre (x = -697 and +697, y = +544), and the stars
    /// that leave them start from the same points, so moving one means moving its star start
    /// position too.
    /// </summary>
    const int SCORE_KOORDINATA_Y = +544;
    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

    // Podaci o predmetima, srcima i sidrima (popunjava ih PreuzmiPocetnePozicijePredmeta)
    string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];   // 0 - glavna slika, 1 - skrivena pozadina
    float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];

    int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];

    int[] brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];

    // Koordinate imena trazenih predmeta i broja preostalih predmeta u Canvasu
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];




    // Relativna pozicija centar ose pozadinarelevantna pri pomeranju pozadine i kamere
    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;


    #endregion

    #region Skrivena pozadina
    // Pocetna pozicija skrivene pozadine (port)
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;


    // Pocetna pozicija skrivene pozadine
    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;

    // Krajnja pozicija skrivene pozadine
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

    // Da li je aktivna skrivena pozadina
    public bool skrivenaPozadinaAktivna;

    // Maksimalna brzina udaljavanja Zvezdice sa pocetne pozicije 
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

    // Maksimalan broj zvezdica sa SkrivenePozadine
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

    // Trajanje Zvezdice sa SkrivenePozadine
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    /// <summary>
    /// A star lives 1.5 s and starts fading after 1.0 s, so the fade lasts the last 0.5 s; this
    /// value must stay below TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f; // Ovo definise za koliko sekundi_(vremena)_iz_trajanja_animacije_jedne_zvezdice se aktivira gasenje zvezdice

    // Pauza izmedju pojave dve zvezdice skrivene pozadine
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    /// <summary>
    /// With a wait of 0.05 to 0.1 s between stars and at most 30 stars, a full burst takes roughly
    /// 1.5 to 3 s to release.
    /// </summary>
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    // Usrednjenost Scale od Zvezdice sa SkrivenePozadine
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    // Usrednjenost pomeraja Zvezdice sa SkrivenePozadine - vrednost 1f predstavlja moguc pomeraj sve do granice ekrana, dok vrednost 10f predstavlja nizi interval
    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    /// <summary>
    /// A larger divisor gives a smaller spread: 1 allows movement up to the screen edge, and 10
    /// keeps the star near its start.
    /// </summary>
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

    // Koliko zvezdice skrivene pozadine udaljene mogu biti od misa na pocetku animacije
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    // Protekli interval vremena od prethodne ispuštene zvezdice skrivene pozadine
    float protekloVremeOdPrethodneIspusteneZvezdice;

    // Koliko vremena treba cekati do naredne zvezdice skrivene pozadine
    float vremeCekanjaDoNaredneZvezdice;

    // Trenutan broj poena
    int currentPlayerBrojPoena;

    // Trenutno preostalo vreme
    public int currentPlayerPreostaloVreme;

    float currentPlayerFloatPreostaloVreme;

    // Signalizira igracu da se prikazuje vreme koji ce imati ako nastavi u timed modu u relaxed modu svaki put kad otvori level
    public int currentPlayerTimedRelaxedMode;  // 0 - RELAXED MODE ON, 1 - RELAXED MODE OFF
    #endregion

    #region Fade in animacija imena predmeta nakon idela na njega
    // Siririna slike za ispisom imena predmeta
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
    /// <summary>
    /// At an average of 22 units per letter, a width of 420 fits about 19 letters of an item name.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA = 22f;

    // Standardna velicina Image-a za ispis imena predmeta kada NIJE aktivna skrivena pozadina
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    #endregion

    #region Fade in animacija teksta TIME APR SCORE nakon idela na njega
    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;
    #endregion

    #region Fade in animacija table sa natpisom Points, Hiljada, Sidra
    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f; // _Sakrivena_Lokacija_
    #endregion

    #region Linearna ispaljivanje zvezdica iz pogodjenih predmeta u dno slike Level Completed za srca, sidra...
    // Broj pogodjenih srca, sidra i zivotinja i brodova koji se treba sabrati
    const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Three hearts, three anchors, nine animals and three ships can be found in one level; the
    /// result screen counts up to these totals.
    /// </summary>
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;
    int brojNadjenihPredmetaUOvomLevelu;
    int brojNadjenihSrcaUOvomLevelu;
    int brojAnimiranihZivotinjaUOvomLevelu;

    int brojNadjenihSidraUOvomLevelu;

    // Pozicije pojavljivanja animiranih zivotinja i brodova u delu ekrane slike zivotinje
    const float ZIVOTINJA_KOORDINATA_X = -735;
    const float ZIVOTINJA_KOORDINATA_Y = -500;

    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    const float BROD_KOORDINATA_X = 735;
    const float BROD_KOORDINATA_Y = -500;

    const float ALBUM_BROD_KOORDINATA_X = +734;
    const float ALBUM_BROD_KOORDINATA_Y = -492;

    // Pozicije prikaza sidra za brodove
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];

    // Pomeranje poena i zvezdice za srca i sidra
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
    #endregion

    #region Fade in animacija zivotinja
    // Fade in animacija zivotinja
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    /// <summary>
    /// The animal animation runs in three phases of 0.3 s, 2 s and 0.3 s, which is 2.6 s in all.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
    #endregion

    #region Fade in animacija Brodova
    bool animacija1BrodovaUToku;
    bool animacija2BrodovaUToku;
    bool animacija3BrodovaUToku;

    bool otpoceloAnimiranjeBroda;

    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;

    // Fade in animacija brodova
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    /// <summary>
    /// Ships use the same phase timings as animals (0.3 + 2 + 0.3 = 2.6 s), so the two albums stay
    /// in step.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
    #endregion

    #region Pomeranje poena u scoru i vremenu nakon osvojenog poena
    // Velicina u pixelima FONTa
    const int SCORE_VELICINA_FONTA = 40;  // U principu ove dve promenljive treba da budu iste
    const int TIME_VELICINA_FONTA = 40;  // U principu ove dve promenljive treba da budu iste

    // Koordinate fonta u texture, mora da se koristi jer je u pitanju UI objekat
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;

    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;

    // Brzina pomeranja poena      
    const float BRZINA_POMERANJA_POENA = 1200f;

    // Pocetne pozicije poena za predmete, srca i sidra i vreme njihovog animiranja do score-a
    float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];

    float[] POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXPoenSrce = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYPoenSrce = new float[UKUPAN_BROJ_SRCA];
    float[] vremeAnimiranjaPoenaSrce = new float[UKUPAN_BROJ_SRCA];

    float[] POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    float[] vremeAnimiranjaPoenaSidro = new float[UKUPAN_BROJ_SIDRA];
    #endregion

    #region Izlazak zvezdica iz score-a i time-a nakon osvojenog poena
    // Procentualno, trenutak kada zapocinje animiranje promene score-a/time-a u odnosu na ukupno vtreme animiranja do odredjene vrednosti, ja odredjujem vreme i posle te procentualne vrednosti se iz odredjenog score-a/time-a izbacuju zvezdice 
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    // Maksimalan broj zvezdica po poenu
    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    // Usrednjenost Scale od Zvezdice_Poen
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    // Flagovi koji ukazuju da se animira jedan kliktanjem na Collider objekat
    public bool animiranjePoena;  // Flag se gasi tek kada se ceo broj poen prebaci u playerPrefs
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    // Traje animacija pucanja zvezdica iz score ili time
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;

    // Pauza izmedju suseda zvezdica, predstavlja odnos sa Time_u_Animator,zbog neegulisanog protoka vremena je veci od realnog odnosa
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    // Razlika u trajanju animacije izmedju suseda zvezdica, predstavlja odnos sa Time_f,zbog neegulisanog protoka vremena je veci od realnog odnosa
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    // Delta X pozicija pucanja zvezdica u odnosu na centar poen
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    // Delta Y pozicija pucanja zvezdica u odnosu na centar poen
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    // Brzina padanja zvezdica u odnosu na ose 
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    // Pozicije zvezdica poena: 100 po predmetu, 200 po srcu i sidru
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];

    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];

    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];

    // Vremena animiranja za score
    float timeOfAnimationScore;
    #endregion



    #region Hint
    // Hint deo
    public GameObject slikaZaHint;           // Slika u kojoj su sve zvezdice sadrzane
    public Button buttonZaHint;             // Button za hint

    // Kolor odredjen za standardnu boju buttona Hint
    public ColorBlock theColor;

    // Zvezdice za hint
    public GameObject[] mustraHint;
    GameObject hintHint;

    // Brojna konstanta za broj zvezdica za hint
    const int BROJ_ZVEZDICA_ZA_HINT = 8;
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    // Trenutni redni broj mustre (predmeta) na koji pokazuje hint
    public int redniBrojPredmetaNaKojiPokazujeHint; // Ovaj indeks ulazi od 0 do 39

    // Vreme punjenja hint-a
    public float trenutnoVremePunjenjaHint;

    //Pocetna pozicija HINT-a
    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;

    // Krajnja pozicija HINT-a
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    // Hint
    float timeOfAnimationHintTotal;
    public bool hintUToku;

    // Total Time of Animations of Hint 1 2 3
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
    /// <summary>
    /// The hint phases end at 2 s, 5 s and 7 s of the hint's running time, so each later total must
    /// stay larger than the one before it.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
    /// <summary>
    /// A single turn of a hint star takes 0.38 s, so about 13 turns fit into the 5 s second phase.
    /// </summary>
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

    // ZA SVAKI SLUCAJ
    public bool animiranjeNadjenogPredmeta;
    #endregion

    #region Zoom in Button
    // Ukupno vreme animacije zumiranja
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    // Minimalna vrednost zumiranja
    const float MIN_ZUMIRANJE = 1f;

    // Maksimalna vrednost zumiranja
    const float MAX_ZUMIRANJE = 2f;

    // Udaljenost predmeta od centra ekrana koje hint tra gasi
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    /// <summary>
    /// Once zoomed, a hinted item closer than 150 units to the screen edge makes the view move
    /// toward it, moving at most 1000 units each time.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

    // Maksimalan pomeraj pri jurenju ka predmetu hintovanom
    const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

    // Vreme koliko zumiranje traje
    float timeOfAnimationZoomIn;

    // Trenutna vrednost zumiranja (MIN_ZUMIRANJE do MAX_ZUMIRANJE)
    float vrednostZumiranja = MIN_ZUMIRANJE;

    // Flag zumiranja
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    // Kad se zoom uklruci pozadina i portal dobijaju druge vrednosti
    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;
    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;


    //Trenutna pozicija misa
    float mousePosX;
    float mousePosY;

    //Stara pozicija misa
    float oldMousePosX;
    float oldMousePosY;

    // Dosadasnje preredjeno pozadinom
    float deltaMousePosX;
    float deltaMousePosY;

    // Maksimalno dozvoljeno rastojanje predmeta od centra ekrana na koji pokazuje hint
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
    #endregion

    #region Leave Current Level
    // Konstante za pozicije u animiranju pojave tabele za vracanje u Main Menu
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = +135;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = +30;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel;
    #endregion

    #region Times Up
    // Konstante za pozicije u animiranju pojave tabele za vracanje u Main Menu
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = +120;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = +60;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    float timeOfAnimationTimesUp;
    #endregion

    #region Level Finished
    // Konstante za pozicije u animiranju pojave tabele za vracanje u Main Menu
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
    /// <summary>
    /// The rows of the result board are mirrored around x = 0 (-460 and +460), and the three result
    /// stars sit 100 units apart.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = +125;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = +65;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = +460;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = +65;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = +5;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = +460;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = +5;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = +0;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = +100;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    float timeOfAnimationLevelFinished;
    #endregion

    #region Watch Out
    // Konstante za pozicije u animiranju pojave Dosadasnje/Hint tabele upozorenja za vracanje u Main Menu
    const float WATCH_OUT_POZADINA_KOORDINATA_X = +687;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = +50;
    const float WATCH_OUT_OK_KOORDINATA_X = +687;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = +420;
    /// <summary>
    /// The arrow bobs 20 units up and down at speed 10 above the time counter (x 697, matching
    /// TIME_KOORDINATA_X).
    /// </summary>
    const float WATCH_OUT_BRZINA_STRELICE = 10f;
    const float AMPLITUDA_STRELICE = 20f;

    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = +687;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = +240;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = +687;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = +160;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = +687;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = +100;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = +687;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = +40;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = +687;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    float timeOfAnimationWatchOut;

    // Signalizira da je aktiviran watch out, sluzi da se izbegne da se animiraju poeni u Score ili Time
    public bool watchOutJeAktiviran;
    #endregion

    #region Relaxed Mode
    // Konstante za pozicije u animiranju pojave Dosadasnje/Hint tabele upozorenja za vracanje u Main Menu
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = +597;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = +50;
    const float RELAXED_MODE_OK_KOORDINATA_X = +597;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = +487;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

    const float RELAXED_MODE_NASLOV_KOORDINATA_X = +597;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = +290;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = +597;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = +200;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = +597;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = +140;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = +597;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = +60;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = +597;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = +657;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;


    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    float timeOfAnimationRelaxedMode;
    #endregion

    #region Zvezdice sa score i time i pucanje zvezdica na krajnje pozicije (kao poz. objekta Level_Completed) Level_Completed
    // CONST za prikaz level completed-a
    //
    // Koordinate pozicija slike za ispis level completed slike i teksta level completed points
    const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = +205;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = +125;

    // Koordinate zvezdica od kojih se computeruju stringovi koji se zavrsavaju u Text-u zavrsne komponente
    const float ZVEZDICA1_KOORDINATA_X = -200;   // Centar Text-a u tabeli _Level_Completed_
    const float ZVEZDICA1_KOORDINATA_Y = 250f;    // Centar Text-a u tabeli _Level_Completed_
    const float ZVEZDICA2_KOORDINATA_X = -200f;   // Centar Text-a u tabeli _Level_Completed_
    const float ZVEZDICA2_KOORDINATA_Y = 250f;    // Centar Text-a u tabeli _Level_Completed_
    /// <summary>
    /// All three stars start from the same point (-200, 250) and separate only as they move.
    /// </summary>
    const float ZVEZDICA3_KOORDINATA_X = -200f;   // Centar Text-a u tabeli _Level_Completed_
    const float ZVEZDICA3_KOORDINATA_Y = 250f;    // Centar Text-a u tabeli _Level_Completed_

    // Koordinate teksta koji se zavrsava u Text-u zavrsne komponente
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = +125;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = +65;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = +255;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = +65;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

    // Minimalna alpha vrednost pucanja zvezdica u PuniAlbum-u
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

    // Amplituda putanje zvezdice iz score-a ili time-a
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

    // Total Time of Animations fizicki vezuje za deltu_pomeranja_zvezdice_upitanju_iz_score_or_time u odnosu na VELICINU_TABELE_LEVEL_COMPLETED
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

    // Vreme izmedju suseda
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    // Svakim hodom cuvamo stare score-e, da bi utvrdili da li se treba animirati izmena necega
    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;

    // Broj za koliko treba promeniti trenutan broja poena, bilo za 1 ili za 4000  // MANJE ZA SECANJE I LAKSU PROVERU TOGA VREMENA I BROJA SCORE-A
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    /// <summary>
    /// Each second of remaining time is worth 4000 points when the result is added up, while the
    /// score side moves one point per step; the two rates must change together, or the totals shown
    /// on the result screen will not match.
    /// </summary>
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

    // Broj za koliko treba promeniti trenutno vreme, bilo za 1 ili za 400
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    // Animiranje zvezdica 1, 2 i 3 i prikaza broja nadjenih predmeta
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    //UKUPAN broj poena igraca prilikom modifikacije
    int ukupanPrebaceniBrojPoena;

    // Deklarisane lokalne promenljive za olaksavanje ispisa
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;
    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;
    /// <summary>
    /// Points are moved at most once every 0.01 s, which keeps the count speed the same regardless
    /// of frame rate.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;

    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;

    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    // Razne promenljive pomocu kojih razdvajamo animiranje promene score-a od osnovne animacije
    bool cekamoPrikazPoena;

    // Koliko zaisatno preostaje sa ispuštanjem naredne zvezdice
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    // Maksimalna broj zvezdica iz score-a
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// Must match SCORE_KOORDINATA so that stars appear to leave the score counter itself.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = +544;

    // Maksimalna broj zvezdica iz time-a
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// Must match TIME_KOORDINATA so that stars appear to leave the time counter itself.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = +697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = +544;

    // Maksimalna broj FRAMEOVA za cekanje da se TIME VREMENSKI KASNJENJE ZAISTA VREMENSKI PROPISANO DESAVA U SLUCAJEVIMA KADA LEVEL RADI SPORO OD DELTE
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;
    #endregion

    #region Klik u prazno
    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;
    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;

    bool animacijaUTokuKlikUPrazno;
    #endregion

    #region Pomocni prefabovi za 3D deo slike u scroll listama zivotinja i brodova
    public GameObject mustraPozadina;
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;
    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;
    public GameObject[] mustraAlbumBrodova;
    public GameObject[] mustraPredmeti;
    public GameObject[] mustraPredmetiCeli;
    public GameObject mustraPodlogaZaPrikazPredmeta;
    public GameObject mustraZvezdicaZaHint;
    public GameObject mustraScore;
    public GameObject mustraTime;
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;
    public GameObject[] mustraPrikazPoena;

    // Ovde je predstavljen pripremljeni prefab zvezdice
    public GameObject mustraZvezdicaPoen;

    // Ovde su predstavljeni svi pripremni prefabovi za slike zvezdica, srca, sidra, broda i zivotinje
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;

    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    // Ovde se nalaze prefabovi za napustanje levela
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;

    // Ovde se nalaze prefabovi za time up
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;

    // Ovde se nalaze prefabovi za level finished
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;

    // Ovde se nalaze prefabovi za watch out
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;

    // Ovde se nalaze prefabovi za relaxed mode
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    // Ovde se nalaze prefabovi za klik u prazno...
    public GameObject mustraKlikUPrazno;
    #endregion

    #region Instance pomocnih prefabova za 3D deo slike u scroll listama zivotinja
    GameObject pozadina;
    GameObject podlogaZaHint;   
    GameObject podlogaZaImenaPredmeta;
    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;
    GameObject backToMainMenu;
    GameObject albumZivotinja;
    GameObject albumBrodova;
    GameObject score;
    GameObject time;
    GameObject portDoSkrivenePozadine;
    GameObject krugZaVaranjePortaSkrivenePozadine;
    GameObject skrivenaPozadina;
    GameObject okvirSkrivenePozadine;
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;
    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;
    GameObject levelFinishedPozadina;
    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;
    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;
    GameObject levelFinishedContinue;
    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;
    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;
    GameObject watchOutStrelica;
    GameObject watchOutStrelicaSkrivenaLokacija;
    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;
    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;
    GameObject relaxedModeToggleSkrivenaLokacija;

    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript; // Ovo vidi svoj Awake i promeni Toggle

    // Instance za klik u prazno
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;
    #endregion

    #region Objekti unity-a za animiranje slike level finished dobijena slika
    public GameObject levelFinishedSlikaZaPrikazSlike; 
    
    // Text za prikaz teksta "You got a picture"
    public Text levelFinishedIspisTextaYouGotAPicture;

    // Pozicije koje ovaj GameObject treba da zauzme
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = + 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = - 178;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = - 332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = - 178;

    // Vreme animiranja ZoomInOut koda
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    // Vreme animiranja
    float timeOfAnimationLevelFinishedDobijenaSlika;

    // Prfabovi za animiranje
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;
    #endregion

    #region PP za port do skrivene pozadine
    // Da se ne pocne pokazivanje porte accu-od-jedne-zvezdice-skrivene-pozadine-
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    // Vreme nakon kojeg pokazujemo skrivenu pozadinu
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    /// <summary>
    /// Ten stars released 0.02 s apart give a 0.2 s burst, repeated after 20 s so that the entry to
    /// the hidden background is pointed out.
    /// </summary>
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    // Protekli interval vremena od prethodne ispuštene zvezdice skrivene pozadine
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    // Zvezdice koje pokazuju port do skrivene pozadine i njihovo stanje
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    #endregion

    #region KONST
    // Alpha text-a
    const float MAX_OSVETLJENJE = 1f;
    const float MIN_OSVETLJENJE = 0f;
    
    // Siririna slike za ispisom imena predmeta
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;               
    /// <summary>
    /// At 20 units per letter, a width of 330 fits about 16 letters of an animal name.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;  

    // Ukupan broj nivoa u mapi
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    #endregion

    #region ZIVOTINJE
    /*  ZIVOTINJE
        | Z0 | Z1 | Z2 |
        | Z3 | Z4 | Z5 |
        | Z6 | Z7 | Z8 |    */
    // Const za pozicije levelcompleted tabele
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;            
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;            
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = +870;            
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;            
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;            
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    // Ukupan broj svih zivotinja
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

    // Broj zivotinja po stranici
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

    // Broj listova zivotinja
    const int BROJ_LISTOVA_ZIVOTINJA = 10;

    // Pomeraj teksta za prikaz imena zivotinja u odnosu na centar predmeta dole
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;            
    /// <summary>
    /// The animal and ship names are placed 140 units below the centre of the picture.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1f;

    /// <summary>
    /// The animal page holds two 3 x 3 blocks: Z0 to Z8 on the left (x -700 to -200) and Z9 to Z17
    /// on the right (x 190 to 690), with rows 300 units apart.
    /// </summary>
    const int POZ_X_Z0 = -700;   const int POZ_Y_Z0 = 340;    
    const int POZ_X_Z1 = -450;   const int POZ_Y_Z1 = 340;    
    const int POZ_X_Z2 = -200;   const int POZ_Y_Z2 = 340;    
    
    const int POZ_X_Z3 = -700;   const int POZ_Y_Z3 = 040;    
    const int POZ_X_Z4 = -450;   const int POZ_Y_Z4 = 040;    
    const int POZ_X_Z5 = -200;   const int POZ_Y_Z5 = 040;    
    
    const int POZ_X_Z6 = -700;   const int POZ_Y_Z6 = -260;   
    const int POZ_X_Z7 = -450;   const int POZ_Y_Z7 = -260;   
    const int POZ_X_Z8 = -200;   const int POZ_Y_Z8 = -260;

    const int POZ_X_Z9 = 190;   const int POZ_Y_Z9 = 340;
    const int POZ_X_Z10 = 440;   const int POZ_Y_Z10 = 340;        
    const int POZ_X_Z11 = 690;   const int POZ_Y_Z11 = 340;        
    
    const int POZ_X_Z12 = 190;   const int POZ_Y_Z12 = 040;        
    const int POZ_X_Z13 = 440;   const int POZ_Y_Z13 = 040;        
    const int POZ_X_Z14 = 690;   const int POZ_Y_Z14 = 040;
    
    const int POZ_X_Z15 = 190;   const int POZ_Y_Z15 = -260;
    const int POZ_X_Z16 = 440;   const int POZ_Y_Z16 = -260;
    const int POZ_X_Z17 = 690;   const int POZ_Y_Z17 = -260;

    // Aktivna stranica za prikaz zivotinja
    int aktivnaStranicaZivotinje;

    // Vreme za animaciju prikaza zivotinja
    float timeOfAnimationPrikazZivotinja;  

    // Pozicije, imena i nadjenost svih zivotinja
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    #endregion

    #region Prefabovi za Zivotinje
    // Pomocni opsti prefabovi za zivotinje
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;

    // Pomocni prefabovi za zivotinje
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;    
    #endregion

    #region Instance pomocnih prefabova za zivotinje
    GameObject podlogaZaPrikazZivotinja;  
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;
    GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    #endregion

    #region Dodatne slike
    // Slika u kojoj se ispisuje ime zivotinje u prikazu svih zivotinja
    public GameObject slikaZaIspisImenaZivotinja; 

    // Tekstovi u kojima se ispisuju imena zivotinja jedne stranice
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];
    #endregion

    #region BRODOVI
    /*  Brodovi
        | B0 | B1 |
        | B2 | B3 |
        | B4 | B5 |    */

    // Siririna slike za ispisom imena broda
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;            
    /// <summary>
    /// At 20 units per letter, a width of 400 fits about 20 letters of a ship name.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

   // Flag animiranja alpha kanala text-a fade in animacijom 
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;  

    // Const za pozicije levelcompleted tabele
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;            
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;            
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = +870;            
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;            
    const int BRODOVI_BACK_POZICIJA_X = -5;            
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    // Ukupan broj svih brodova
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

    // Broj brodova po stranici
    const int BROJ_BRODOVA_PO_STRANICI = 12;

    // Broj listova brodova
    const int BROJ_LISTOVA_BRODOVA = 5;
    
    // Pomeraj teksta za prikaz imena brodova u odnosu na centar predmeta dole
    const int POMERAJ_IMENA_BRODOVA_X = 0;            
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    const float UVECANJE_BRODOVA = 1f;

    /// <summary>
    /// The ship page holds two 3 x 2 blocks: B0 to B5 on the left and B6 to B11 on the right, with
    /// rows 300 units apart, which gives the 12 ships per page.
    /// </summary>
    const int POZ_X_B0 = -650;   const int POZ_Y_B0 = 330;    
    const int POZ_X_B1 = -250;   const int POZ_Y_B1 = 330;    
    
    const int POZ_X_B2 = -650;   const int POZ_Y_B2 = 030;    
    const int POZ_X_B3 = -250;   const int POZ_Y_B3 = 030;    
    
    const int POZ_X_B4 = -650;   const int POZ_Y_B4 = -270;   
    const int POZ_X_B5 = -250;   const int POZ_Y_B5 = -270;   
    
    const int POZ_X_B6 = +240;   const int POZ_Y_B6 = 330;        
    const int POZ_X_B7 = +640;   const int POZ_Y_B7 = 330;
    
    const int POZ_X_B8 = +240;   const int POZ_Y_B8 = 030;        
    const int POZ_X_B9 = +640;   const int POZ_Y_B9 = 030;
    
    const int POZ_X_B10 = +240;   const int POZ_Y_B10 = -270;
    const int POZ_X_B11 = +640;   const int POZ_Y_B11 = -270;

    // Aktivna stranica za prikaz brodova
    int aktivnaStranicaBrodova;

    // Vreme za animaciju prikaza brodova
    float timeOfAnimationPrikazBrodova;  

    // Pozicije i imena svih brodova
    int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
    #endregion

    #region Prefabovi za Brodove
    // Pomocni opsti prefabovi za brodove
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;

    // Pomocni prefabovi za brodove
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;    
    #endregion

    #region Instance pomocnih prefabova za brodove
    GameObject podlogaZaPrikazBrodova;  
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;
    GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    #endregion

    #region Dodatne slike
    // Slika u kojoj se ispisuje ime broda u prikazu svih brodova
    public GameObject slikaZaIspisImenaBrodova;

    // Tekstovi u kojima se ispisuju imena brodova jedne stranice
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
    #endregion


}
