/*
 * Holds the state of a Unity MonoBehaviour for a hidden-object level. Constants fix the layout
 * coordinates, animation durations and count limits. Public fields hold Inspector-assigned
 * templates (the mustra… fields) and UI references, and private fields hold the instances, timers,
 * flags and positions of each on-screen element. The class declares only fields and constants, so
 * all of them are shared state for every method of Level02. Each timeOfAnimation… float sits next
 * to an UKUPNO_VREME… or TOTAL constant for the same animation. Arrays sized by one count
 * constant, such as the ten pp… star arrays or the 180 animal arrays, run in parallel and are read
 * with the same index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class Level02 : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Level02 instance and keeps its value when another
    /// scene is loaded in the same run.
    /// </summary>
    public static string docpath;

    //********************************skrivena pozadina******************************
    //mora da bude Render Texture a ne Main kako bi se iscrtao samo drugi pogled kamere
    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// The reference screen is 2048 by 1152, which is 16:9 (2048 / 1152 ≈ 1.78). If positions are
    /// measured from the centre, the SCORE and TIME labels at y 544 sit 32 units below the top edge
    /// at 576.
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;
    //velicina skrivene pozadine
    public const float VISINA_SKRIVENE_POZADINE = 768.000000f;
    /// <summary>
    /// The hidden background is 1024 by 768. That is half the reference width and two thirds of its
    /// height, a 4:3 area.
    /// </summary>
    public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    //atributi kamere za skrivenu pozadinu
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    /// <summary>
    /// This camera starts at x 10000, y 0. That is ten thousand units along x, well away from the
    /// 2048-wide main area, so what it renders does not overlap the main picture.
    /// </summary>
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
    /// <summary>
    /// These are the live camera coordinates, kept apart from the two constants above so the camera
    /// can move away from its 10000, 0 start.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    //score text
    public Text textScore;
    //time text
    public Text textTime;
    //level completed slajd
    public GameObject slikaZaTextLevelCompleted;
    /// <summary>
    /// These come in label and number pairs. Labels sit at x -200; the heart and anchor numbers sit
    /// at x 255 and the points value at x 205, on rows 125, 65 and 5 per the TEXT_LEVEL_COMPLETED…
    /// constants.
    /// </summary>
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;
    

    //meni u levelu
    public GameObject slikaZaMenijeULevelu;

    //meni u levelu za skrivene lokacije
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    //predmeti koji se nalaze u prvoj slici
    public Image[] images;

    /// <summary>
    /// A buffer of 2D raycast results. It stays null until something assigns it.
    /// </summary>
    private RaycastHit2D[] hits;


    /// <summary>
    /// Fixed byte size of the stored player-progress record: 8000.
    /// </summary>
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    /// <summary>
    /// The same 1152 as VISINA_EKRANA, but kept as an int.
    /// </summary>
    const int VISINA_KAMERE = 1152;
    const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// 40 items per level, split as 30 in the main picture plus 10 in the second. Of those, 15 are
    /// searched for, split as 12 plus 3 in the same two pictures.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6; //maksimalan broj definisan enumom
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    /// <summary>
    /// Number of rows in the in-level menu.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;

    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

    public string stringZaLokalizacijuHiljada;

    //sve kombinacije time-a
    public string stringTimeDveTacke;

    //relaxed mode string
    public string stringRELAXED;

    public string stringITEMS;

    //initial pozicija objekata////
    const int POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// The background sits at the origin. The hint plate and the hint share -923, -485, so the hint
    /// lies exactly on its plate.
    /// </summary>
    const int POZADINA_KOORDINATA_Y = 0;
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
    /// <summary>
    /// The item-name plate is centred horizontally at x 0, two units above the hint plate's -485.
    /// </summary>
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;
    /// <summary>
    /// Back-to-menu and zoom-in share x 928 and are 71 units apart vertically (-531 against -460).
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;
    /// <summary>
    /// Score and time are mirrored about the centre: x -697 and 697 at the same y 544.
    /// </summary>
    const int SCORE_KOORDINATA_X = -697;
    const int SCORE_KOORDINATA_Y = 544;
    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;
    ////initial pozicija objekata////

    //*****objekti tj. pravougaonici za teksture, platna, citave canvase koji se nalaze u Part1 ili Part2 canvasu u okviru prve ili druge slike*****
    GameObject pozadina;
    /// <summary>
    /// The background centre is kept as separate floats so it can change apart from the object. Its
    /// zoomed counterpart is pozadinaCentarXOsaUvecan/YOsaUvecan.
    /// </summary>
    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;
    GameObject podlogaZaHint;
    GameObject podlogaZaImenaPredmeta;
    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;
    GameObject backToMainMenu;
    GameObject albumZivotinja;
    GameObject albumBrodova;
    GameObject score;
    GameObject time;
    //skrivena pozadina
    public bool skrivenaPozadinaAktivna;
    /// <summary>
    /// Port into the hidden background. Together with the decoy circle, the hidden background
    /// itself and its frame, these are the runtime instances of the matching mustra templates.
    /// </summary>
    GameObject portDoSkrivenePozadine;
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;
    GameObject krugZaVaranjePortaSkrivenePozadine;
    GameObject skrivenaPozadina;
    GameObject okvirSkrivenePozadine;
    //da bi mogao svojom rukom da povuce
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    /// <summary>
    /// Written in capitals but not const, so unlike the true constants these can be assigned at
    /// runtime.
    /// </summary>
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    //u trajanju zooma od 0.5s ide od old do new a posle toga nazad prema old pozicija
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    /// <summary>
    /// Port position used while zoomed in. The comment above describes a 0.5 s move from the normal
    /// to this position and back, which matches UKUPNO_VREME_ANIMACIJE_ZOOM_IN.
    /// </summary>
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
    //aktuelne pozicija skrivene pozadine
    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    /// <summary>
    /// Current port coordinates, separate from the normal and zoomed constants-style pairs above.
    /// </summary>
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    //aktuelne pozicija skrivene pozadine
    float aktuelnaPozicijaXSkrivenePozadine;
    /// <summary>
    /// Current hidden-background position. The pocetna… pair below stores where it began, so the
    /// two can be compared or reset.
    /// </summary>
    float aktuelnaPozicijaYSkrivenePozadine;
    //pocetna pozicija skrivene pozadine
    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;

    //krajnja pozicija skrivene pozadine tj. kad je skrivena pozadina apsolutno gore
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    //....18.10.2019....
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
    /// <summary>
    /// At most 30 stars around the hidden-background port at once.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// Each star lives 1.5 s and starts fading at 1.0 s, which leaves a 0.5 s fade.
    /// </summary>
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
    /// <summary>
    /// Waits between stars range from 0.05 to 0.1 s, which is 10 to 20 stars per second. At the
    /// fastest rate, 1.5 s / 0.05 s = 30 stars can be alive together, equal to
    /// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// Each star's scale falls between 0.35 and 0.55.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
    /// <summary>
    /// Allowed starting distance of a star from the mouse position: 5 units.
    /// </summary>
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f; //tolerancija mog laaaaznjenja
    /// <summary>
    /// True while at least one port star is still being animated.
    /// </summary>
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// Time since the last star was dropped. Compared with vremeCekanjaDoNaredneZvezdice, which
    /// holds a wait from the 0.05–0.1 s range, it decides when the next star comes.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;
    //....18.10.2019....

    //current player poeni
    private int currentPlayerBrojPoena;

    //current player time
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// A float kept beside the int remaining time. It can add up sub-second steps, such as 0.016 s
    /// frames, that an int would drop.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// An int rather than a bool, so it can carry more than two mode values.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;


    /// <summary>
    /// An item-name area 420 wide with about 22 units per letter fits roughly 19 letters at
    /// standard width 1.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    //prosecna sirina jednog slova je: 22
    const float PROSECNA_SIRINA_SLOVA = 22f;
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    /// <summary>
    /// Fade-in length for the main picture and for the hidden background: 0.25 s each.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;


    //total timer
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    /// <summary>
    /// Elapsed fade-in time, counted toward UKUPNO_VREME_ANIMIRANJA_FADE_IN.
    /// </summary>
    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;
    //total timer

    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
    /// <summary>
    /// Per level there are 3 hearts, 3 anchors, 9 animals and 3 ships.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;
    /// <summary>
    /// Per-level counters of found items, hearts and anchors and of animated animals.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu;
    int brojNadjenihSrcaUOvomLevelu;
    int brojAnimiranihZivotinjaUOvomLevelu;
    int brojNadjenihSidraUOvomLevelu;
    /// <summary>
    /// The animal appears at -735, -500 and its album button at -735, -493, 7 units higher.
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_X = -735;
    const float ZIVOTINJA_KOORDINATA_Y = -500;
    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
    /// <summary>
    /// The ships mirror the animals on the right: ship at 735, -500, album at 734, -492.
    /// </summary>
    const float BROD_KOORDINATA_X = 735;
    const float BROD_KOORDINATA_Y = -500;
    const float ALBUM_BROD_KOORDINATA_X = 734;
    const float ALBUM_BROD_KOORDINATA_Y = -492;
    /// <summary>
    /// Points fly at 1200 units per second, so crossing the 2048-wide screen takes about 1.7 s.
    /// </summary>
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;
    /// <summary>
    /// Up to 100 stars per heart or anchor point, each scaled between 0.3 and 0.6.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// An animal has three phases: 0.3 s in, 2 s on screen, 0.3 s out, 2.6 s in all.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f; //na ekranu prosecna zivotinja ostaje
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
    /// <summary>
    /// One flag and one timer per ship phase. Phases 1 to 3 last 0.3, 2 and 0.3 s, the same 2.6 s
    /// as the animals. otpoceloAnimiranjeBroda records that a ship animation has begun.
    /// </summary>
    bool animacija1BrodovaUToku;
    bool animacija2BrodovaUToku;
    bool animacija3BrodovaUToku;
    bool otpoceloAnimiranjeBroda;
    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f; //na ekranu brod ostaje
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
    //score i time brojevi///
    const int SCORE_VELICINA_FONTA = 40;
    /// <summary>
    /// Score and time text both use font size 40.
    /// </summary>
    const int TIME_VELICINA_FONTA = 40;
    /// <summary>
    /// The number is offset from its label by 190, 53 for score and 110, 53 for time.
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;
    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;
    //score
    const float BRZINA_POMERANJA_POENA = 1200f;

    /// <summary>
    /// Length of the score animation: 0.5 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    //zvezdice score time poeni
    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    /// <summary>
    /// Score point stars are scaled between 0.3 and 0.6, with at most 100 per point.
    /// </summary>
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// Flags for the point, score and point-star animations. They are public, so other scripts can
    /// read them too.
    /// </summary>
    public bool animiranjePoena;

    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    /// <summary>
    /// A point star animates for 2 s.
    /// </summary>
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    /// <summary>
    /// The pause between neighbouring point stars has a 0.003 s floor. The step between them is
    /// 0.03 s.
    /// </summary>
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    /// <summary>
    /// A point star starts up to 20 units off the point on each axis and falls at speed 10.
    /// </summary>
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    /// <summary>
    /// Elapsed time of the score animation, counted toward UKUPNO_VREME_ANIMIRANJA_SCORE.
    /// </summary>
    float timeOfAnimationScore;
    //zvezdice score time poeni

    //hint 1
    public GameObject slikaZaHint;
    /// <summary>
    /// The hint button. theColor is a Unity UI ColorBlock, which holds the normal, highlighted,
    /// pressed and disabled tints a Selectable uses.
    /// </summary>
    public Button buttonZaHint;
    public ColorBlock theColor;
    //mustre za hint
    public GameObject[] mustraHint;
    /// <summary>
    /// Runtime instance built from one of the mustraHint templates.
    /// </summary>
    private GameObject hintHint;

    /// <summary>
    /// The hint uses 8 stars on a circle of radius 50, whose circumference is about 314 units. If
    /// each star lags the one before by 0.12 s, the eighth starts 0.84 s after the first.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8;
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    //predmet na koji se pokazuje hint
    public int redniBrojPredmetaNaKojiPokazujeHint;
    /// <summary>
    /// Public, so the hint's current fill time can be read or set from outside.
    /// </summary>
    public float trenutnoVremePunjenjaHint;
    /// <summary>
    /// Start and end points of the hint's flight. timeOfAnimationHintTotal measures the elapsed
    /// time.
    /// </summary>
    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;
    float timeOfAnimationHintTotal;
    /// <summary>
    /// True while a hint is running.
    /// </summary>
    public bool hintUToku;
    /// <summary>
    /// Hint stages last 2 s, then 5 s, then 7 s, as the comments below describe.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    //nastavlja se u hint2 funkciji gde se bliskimo duplim ispustanjem zvezdice formira lik
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    /// <summary>
    /// A star turns over 0.38 s in the second hint stage.
    /// </summary>
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    //nastavlja se u hint3 funkciji gde se ispustene zvezdice provlace kroz lik
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
    /// <summary>
    /// True while a found item is being animated.
    /// </summary>
    public bool animiranjeNadjenogPredmeta;
    //end - hint 1


    //zoom in
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// The zoom factor runs from 1 to 2. At 2 the 2048 by 1152 background covers 4096 by 2304, and
    /// a zoom change lasts 0.5 s.
    /// </summary>
    const float MIN_ZUMIRANJE = 1f;
    const float MAX_ZUMIRANJE = 2f;
    /// <summary>
    /// When the hint chases the screen, it keeps within 150 units of each edge and moves by at most
    /// 1000.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
    /// <summary>
    /// Elapsed zoom time, counted toward UKUPNO_VREME_ANIMACIJE_ZOOM_IN.
    /// </summary>
    float timeOfAnimationZoomIn;
    //trenutna vrednost zumiranja, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
    float vrednostZumiranja = MIN_ZUMIRANJE;
    /// <summary>
    /// Three separate zoom flags: the main picture and two hidden-location variants.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;
    /// <summary>
    /// Centres of the main and hidden backgrounds while zoomed, paired with the unzoomed
    /// pozadinaCentar… and skrivenaPozadinaCentar… fields.
    /// </summary>
    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;
    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;

    //bitne koord misa
    float mousePosX;
    /// <summary>
    /// Current mouse coordinates.
    /// </summary>
    float mousePosY;

    /// <summary>
    /// Previous mouse coordinates. The difference from the current ones gives deltaMousePosX/Y.
    /// </summary>
    float oldMousePosX;
    float oldMousePosY;

    /// <summary>
    /// Mouse movement between two samples. For example, moving from x 400 to 430 gives 30.
    /// </summary>
    float deltaMousePosX;
    float deltaMousePosY;

    /// <summary>
    /// Largest allowed distance from the screen centre to the item the hint points at, per axis.
    /// </summary>
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
    //end - zoom in


    //Leave Current Level
    //atributi/////
    //pozadina
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The leave-level panel is centred at the origin.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    //yes
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    /// <summary>
    /// Yes and No are mirrored at x -135 and 135 on the same row, -160.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    //no
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    /// <summary>
    /// The No button sits at the mirror image of Yes.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    //naslov
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    /// <summary>
    /// The title is at y 150, and the two text rows at 30 and -30 are symmetric about the centre.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    //prvi red
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// First text row of the leave-level menu.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    //drugi red
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// Second text row, mirroring the first.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    //total timer
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f; //quarter second
    /// <summary>
    /// Elapsed time of the leave-level panel animation, counted toward its 0.25 s total.
    /// </summary>
    float timeOfAnimationLeaveCurrentLevel;
    //atributi//////

    GameObject leaveCurrentLevelPozadina;
    /// <summary>
    /// Each leave-level element has a main copy and a SkrivenaLokacija copy for the hidden
    /// location.
    /// </summary>
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;
    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;
    //Leave Current Level

    //Times_Up
    //atributi/////
    //pozadina
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The times-up panel is centred at the origin, with the try-again button 190 below.
    /// </summary>
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    /// <summary>
    /// Try-again button position.
    /// </summary>
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

    //naslov
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    /// <summary>
    /// The times-up title is at y 200 and rows follow at 120, 60, -20 and -80.
    /// </summary>
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    //prvi red
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// First times-up row.
    /// </summary>
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    //drugi red
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// Second times-up row.
    /// </summary>
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    //treci red
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// Third times-up row.
    /// </summary>
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    //cetvrti red
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    /// <summary>
    /// Fourth times-up row.
    /// </summary>
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;

    //total timer
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f; //quarter second
    /// <summary>
    /// Elapsed time of the times-up panel, counted toward 0.25 s.
    /// </summary>
    float timeOfAnimationTimesUp;
    //atributi//////

    GameObject timesUpPozadina;
    /// <summary>
    /// Times-up panel and button, each in a main copy and a hidden-location copy.
    /// </summary>
    GameObject timesUpPozadinaSkrivenaLokacija;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;
    //Times_Up
    //Level_Finished

    //atributi/////
    //pozadina
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The level-finished panel is centred at the origin, with Continue 200 below and the title 210
    /// above.
    /// </summary>
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

    //yes
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    /// <summary>
    /// Continue button position.
    /// </summary>
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    //naslov
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    /// <summary>
    /// Level-finished title position.
    /// </summary>
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    //prvi red
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    /// <summary>
    /// The first level-finished row is at x -210, y 125.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    //drugi red
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    /// <summary>
    /// Rows two and four sit at x -460 and rows three and five at 460. That makes two columns 920
    /// apart on rows 60 apart (65 and 5).
    /// </summary>
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
    //treci red
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    /// <summary>
    /// Third row, the right column of the 65 row.
    /// </summary>
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    //cetvrti red
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    /// <summary>
    /// Fourth row, the left column of the 5 row.
    /// </summary>
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
    //peti red
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    /// <summary>
    /// Fifth row, the right column of the 5 row.
    /// </summary>
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    //mustra zvezdice
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    /// <summary>
    /// The items, heart and anchor stars sit at x -100, 0 and 100 on y -75, spaced 100 apart.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    //total timer
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f; //quarter second
    /// <summary>
    /// Elapsed time of the level-finished panel, counted toward 0.25 s.
    /// </summary>
    float timeOfAnimationLevelFinished;
    //atributi//////

    GameObject levelFinishedPozadina;
    /// <summary>
    /// Each star has a Ghost object and a real object at the same slot.
    /// </summary>
    GameObject levelFinishedZvezdicaPredmetiGhost;
    GameObject levelFinishedZvezdicaSrceGhost;
    GameObject levelFinishedZvezdicaSidroGhost;
    GameObject levelFinishedZvezdicaPredmeti;
    GameObject levelFinishedZvezdicaSrce;
    GameObject levelFinishedZvezdicaSidro;
    GameObject levelFinishedContinue;

    //Watch Out - pomeranje brodova
    //atributi/////
    //pozadina
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    /// <summary>
    /// The watch-out panel is centred at x 687, on the right side.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
    //ok
    const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    /// <summary>
    /// The OK button is 190 below the panel centre.
    /// </summary>
    const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
    //strelica
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    /// <summary>
    /// The arrow is at x 697, 10 right of the panel, and high at y 420. It has speed 10 and
    /// amplitude 20.
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
    const float WATCH_OUT_BRZINA_STRELICE = 10f;
    const float AMPLITUDA_STRELICE = 20f;
    /// <summary>
    /// Current arrow position and its own animation timer.
    /// </summary>
    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    //naslov
    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    /// <summary>
    /// Watch-out text rows sit at y 240, 160, 100, 40 and -20. The first gap is 80 and the rest are
    /// 60.
    /// </summary>
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    //prvi red
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    /// <summary>
    /// First watch-out row.
    /// </summary>
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    //drugi red
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    /// <summary>
    /// Second watch-out row.
    /// </summary>
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    //treci red
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    /// <summary>
    /// Third watch-out row.
    /// </summary>
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    //cetvrti red
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    /// <summary>
    /// Fourth watch-out row.
    /// </summary>
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;
    //total timer
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f; //quarter second
    /// <summary>
    /// Elapsed time of the watch-out panel, counted toward 0.25 s.
    /// </summary>
    float timeOfAnimationWatchOut;
    //atributi//////

    //flags
    public bool watchOutJeAktiviran;
    /// <summary>
    /// Panel, OK button and arrow of the watch-out panel, each in a main copy and a hidden-location
    /// copy.
    /// </summary>
    GameObject watchOutPozadina;
    GameObject watchOutPozadinaSkrivenaLokacija;
    GameObject watchOutOK;
    GameObject watchOutOKSkrivenaLokacija;
    GameObject watchOutStrelica;
    GameObject watchOutStrelicaSkrivenaLokacija;
    //flags
    //Watch Out - pomeranje brodova

    //Relaxed Mode - pomeranje brodova
    //atributi/////
    //pozadina
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    /// <summary>
    /// The relaxed-mode panel is centred at x 597.
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;

    //ok
    const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    /// <summary>
    /// The OK button is 260 below the panel centre.
    /// </summary>
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;

    //toggle
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
    /// <summary>
    /// The toggle is at x 487, 110 left of the panel centre.
    /// </summary>
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    //naslov
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    /// <summary>
    /// The relaxed-mode title is at y 290.
    /// </summary>
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    //prvi red
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    /// <summary>
    /// First relaxed-mode row.
    /// </summary>
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    //drugi red
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    /// <summary>
    /// Second relaxed-mode row.
    /// </summary>
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    //treci red
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    /// <summary>
    /// Third relaxed-mode row.
    /// </summary>
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    //cetvrti red
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    /// <summary>
    /// Fourth relaxed-mode row.
    /// </summary>
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    //peti red
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
    /// <summary>
    /// The fifth row is at x 657, 60 right of the other rows.
    /// </summary>
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    //total timer
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f; //quarter second
    /// <summary>
    /// Elapsed time of the relaxed-mode panel, counted toward 0.25 s.
    /// </summary>
    float timeOfAnimationRelaxedMode;
    //atributi//////

    //Level Completed
    const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    /// <summary>
    /// Level-completed label position.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
    /// <summary>
    /// All three stars start from the same point, -200, 250.
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200f;
    const float ZVEZDICA1_KOORDINATA_Y = 250f;
    const float ZVEZDICA2_KOORDINATA_X = -200f;
    const float ZVEZDICA2_KOORDINATA_Y = 250f;
    const float ZVEZDICA3_KOORDINATA_X = -200f;
    const float ZVEZDICA3_KOORDINATA_Y = 250f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

    //zvezdice iz score i time
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    /// <summary>
    /// Score and time stars follow a path of amplitude 500, each lasting 1.5 s, released 0.1 s
    /// apart, with alpha not below 0.5.
    /// </summary>
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    /// <summary>
    /// Points awarded per second.
    /// </summary>
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    /// <summary>
    /// Stars 1 to 3 grow to 1.1 times their size, with alpha not below 0.5, over 0.5 s.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    /// <summary>
    /// The heart and anchor counters show their text over 1 s and their number over 0.5 s. The
    /// stars earned take 0.5 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    int ukupanPrebaceniBrojPoena;
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;
    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;
    /// <summary>
    /// A new transfer step needs at least 0.01 s to have passed. At 60 fps, each 0.0167 s frame
    /// clears it.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    /// <summary>
    /// Indexes of the last star dropped from score and from time.
    /// </summary>
    int indexPoslednjeIspusteneZvezdiceScore;
    int indexPoslednjeIspusteneZvezdiceTime;
    bool animiranjeUTokuIzScore;
    bool animiranjeUTokuIzTime;
    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
    /// <summary>
    /// True while waiting for the points to be shown.
    /// </summary>
    bool cekamoPrikazPoena;
    /// <summary>
    /// Time left before the next time star is released.
    /// </summary>
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    /// <summary>
    /// Up to 300 stars come from score and 1000 from time. Their start points equal the SCORE and
    /// TIME coordinates, so the stars leave from those labels.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
    /// <summary>
    /// A cap of 20000 frames, counted by indexZaCekanje. At 60 fps that is about 333 s.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;
    //Level Completed

    //klik u prazno
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    /// <summary>
    /// Click-in-empty feedback starts at size 0 and alpha 0 and lasts 0.4 s.
    /// </summary>
    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    /// <summary>
    /// Feedback positions for the main picture and for the hidden location.
    /// </summary>
    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;
    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;
    /// <summary>
    /// Elapsed time of the click feedback and its running flag.
    /// </summary>
    float timeOfAnimationKlikUPrazno;
    bool animacijaUTokuKlikUPrazno;

    //mustre
    public GameObject mustraPozadina;
    /// <summary>
    /// Inspector templates. Each matches a non-public instance field of the same name without
    /// mustra, for example mustraPozadina and pozadina.
    /// </summary>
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
    public GameObject mustraZvezdicaPoen;
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;
    public GameObject mustraKlikUPrazno;

    /// <summary>
    /// Relaxed-mode instances, in main and hidden-location copies.
    /// </summary>
    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;
    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;
    GameObject relaxedModeToggleSkrivenaLokacija;

    /// <summary>
    /// The timed/relaxed mode display, its Toggle, and the LevelTimedRelaxedModeScript component
    /// reference.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    //Relaxed Mode - pomeranje brodova

    //mustra klik u prazno
    GameObject klikUPrazno;
    /// <summary>
    /// Click-feedback instance for the hidden location.
    /// </summary>
    GameObject klikUPraznoSkriveneLokacije;
    //********************************skrivena pozadina******************************

    //********************************level finished slika******************************
    //slika koja se prikazuje kad se zavrsi level i osvoji slika
    public GameObject levelFinishedSlikaZaPrikazSlike;

    /// <summary>
    /// Text shown with the picture won at level end.
    /// </summary>
    public Text levelFinishedIspisTextaYouGotAPicture;

    /// <summary>
    /// The OK button at 307 and the text at -332 share row -178.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

    /// <summary>
    /// The won picture zooms in and out over 0.3 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    /// <summary>
    /// Elapsed time of that zoom, counted toward 0.3 s.
    /// </summary>
    float timeOfAnimationLevelFinishedDobijenaSlika;

    //levelFinishedDobijenaSlikaPozadina
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    /// <summary>
    /// Instance built from mustraLevelFinishedDobijenaSlikaPozadina.
    /// </summary>
    GameObject levelFinishedDobijenaSlikaPozadina;

    //levelFinishedDobijenaSlikaOK
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    /// <summary>
    /// Instance built from mustraLevelFinishedDobijenaSlikaOK.
    /// </summary>
    GameObject levelFinishedDobijenaSlikaOK;
    //********************************level finished slika******************************


    //****************************prikaz svih zvezdica kad se kratko udje i iseze**************************
        const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
        /// <summary>
        /// The 10 opening stars are released 0.02 s apart, so the last starts 0.18 s after the
        /// first. The 20 s constant is the wait named for showing the hidden background.
        /// </summary>
        const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

        /// <summary>
        /// True while at least one opening star is being animated.
        /// </summary>
        bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
        const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

        //zvezdice za početni prikaz skrivene pozadine za 20 sec
        float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

        //svaka od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica oko porta do skrivene pozadine
        GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        /// <summary>
        /// All these arrays have length 10. Index i describes star i across all of them, so they
        /// must be read and written together.
        /// </summary>
        bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        //koordinate zvezdica, obicne i kad je zumirano
        float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        /// <summary>
        /// Star coordinates around the port, in an unzoomed set and a zoomed Uvecan set, one entry
        /// per star.
        /// </summary>
        float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    //****************************prikaz svih zvezdica kad se kratko udje i iseze**************************

    //..................implementacija ZIVOTINJA.............
    //max osvetljenost sliku predmeta koji smo vise puta nasli
    const float MAX_OSVETLJENJE = 1f;

    //min osvetljenost sliku predmeta koji smo vise puta nasli
    const float MIN_OSVETLJENJE = 0f;

    /// <summary>
    /// An animal-name area 330 wide at 20 units per letter fits about 16 letters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
    //prosecna sirina jednog slova je: 20
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

    /// <summary>
    /// Fade-in length for the animal view: 0.25 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// Levels per map.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    //iskod za strelicu previous i strelicu next u meniju zivotinja i brodova///
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    /// <summary>
    /// The previous and next arrows are mirrored at x -870 and 870. The back button is at -5, -500.
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals = 18 per page × 10 pages.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    const int BROJ_LISTOVA_ZIVOTINJA = 10;

    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    /// <summary>
    /// An animal's name is drawn 140 units below its picture.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    /// <summary>
    /// Animals are drawn at scale 1.
    /// </summary>
    const float UVECANJE_ZIVOTINJE = 1f;

    //koordinate 18 zivotinja///
    const int POZ_X_Z0 = -700;
    /// <summary>
    /// The 18 slots form two 3×3 grids. The left grid uses x -700, -450, -200 and the right x 190,
    /// 440, 690 (250 apart), on rows 340, 40 and -260 (300 apart).
    /// </summary>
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

    /// <summary>
    /// Current animal page. With 18 per page, pages 0 to 9 cover all 180.
    /// </summary>
    int aktivnaStranicaZivotinje;
    /// <summary>
    /// Elapsed time of the animal view fade-in.
    /// </summary>
    float timeOfAnimationPrikazZivotinja;

    //mustra za podlogu za prikaz zivotinja
    public GameObject mustraPodlogaZaPrikazZivotinja;

    //mustre strelica need i previous
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    /// <summary>
    /// Arrow templates for the animal album.
    /// </summary>
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;

    /// <summary>
    /// Album picture and silhouette templates for each animal.
    /// </summary>
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    /// <summary>
    /// Instances of the animal album backdrop, arrows and back button.
    /// </summary>
    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;

    //ispis imena zivotinje
    public GameObject slikaZaIspisImenaZivotinja;
    /// <summary>
    /// One Text per slot, 18 in all. Because the field is public, Unity fills it from the
    /// Inspector, and that serialized array replaces this new one.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

    //svake zivotinje u albumu
    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    /// <summary>
    /// Found flag, slot position and album objects for each of the 180 animals, all indexed alike.
    /// </summary>
    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    //..................implementacija ZIVOTINJA.............

    //..................implementacija BRODOVI.............
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    //prosecna sirina jednog slova je: 20
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

    /// <summary>
    /// Fade-in length for the ship view: 0.25 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    /// <summary>
    /// Ship arrows and back button use the same positions as the animal album.
    /// </summary>
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 ships = 12 per page × 5 pages.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    /// <summary>
    /// A ship's name is drawn 140 units below its picture.
    /// </summary>
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    /// <summary>
    /// Ships are drawn at scale 1.
    /// </summary>
    const float UVECANJE_BRODOVA = 1f;
    //koordinate 12 brodova///
    const int POZ_X_B0 = -650;
    /// <summary>
    /// The 12 ship slots form two 2×3 grids. The left uses x -650, -250 and the right 240, 640 (400
    /// apart), on rows 330, 30 and -270.
    /// </summary>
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

    /// <summary>
    /// Current ship page, 0 to 4.
    /// </summary>
    int aktivnaStranicaBrodova;
    /// <summary>
    /// Elapsed time of the ship view fade-in.
    /// </summary>
    float timeOfAnimationPrikazBrodova;

    //mustra za podlogu za prikaz brodova
    public GameObject mustraPodlogaZaPrikazBrodova;

    //mustre strelica need i previous
    public GameObject[] mustraBrodoviStrelicaPrevious;
    /// <summary>
    /// Arrow templates for the ship album.
    /// </summary>
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;

    //javljaju se UKUPAN_BROJ_SVIH_BRODOVA puta
    public GameObject[] mustraBrodoviAlbum;
    /// <summary>
    /// Silhouette templates; the existing comment notes they appear once per ship, like
    /// mustraBrodoviAlbum.
    /// </summary>
    public GameObject[] mustraBrodoviAlbumSilueta;

    /// <summary>
    /// Instances of the ship album backdrop, arrows and back button.
    /// </summary>
    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;

    //ispis imena brodova
    public GameObject slikaZaIspisImenaBrodova;
    /// <summary>
    /// One Text per ship slot, 12 in all. Being public, it is replaced by the Inspector value when
    /// one is serialized.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];

    //svakog broda u albumu
    string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
    /// <summary>
    /// Slot position and album objects for each of the 60 ships, all indexed by ship number.
    /// </summary>
    int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    //..................implementacija BRODOVI..............
}
