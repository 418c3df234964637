/*
 * Declares the shared state of one level screen as a Unity MonoBehaviour partial class: layout
 * coordinates, animation durations, entity counts, prefab references and the per-entity arrays
 * that the other parts of Level08 read and write. Public fields are serialized by Unity and filled
 * from the Inspector. Private arrays with initializers are allocated together with the component,
 * with numbers zeroed and strings and objects null. Most entities keep parallel per-axis arrays
 * for a base position, a UVECAN position and an aktuelnaPozicija, all indexed by the same slot, so
 * one index must name the same entity in every array. Array lengths come from the count constants,
 * so changing a count resizes every array built on it.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level08 : MonoBehaviour
{
    /// <summary>
    /// Being static, this field is shared by every Level08 instance, and Unity neither serializes
    /// it nor shows it in the Inspector, unlike the public instance fields below.
    /// </summary>
    public static string docpath;
    
    //*******************************************************************************
    //****************************** KONSTANTE ZA SKRIVENU POZADINU *****************
    //*******************************************************************************

    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// 2048 × 1152 is a 16:9 frame; VISINA_KAMERE repeats the same height as an int, so the two
    /// have to be changed together.
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;
    /// <summary>
    /// The hidden background is 1024 × 768, a 4:3 image that is exactly half the screen width and
    /// two thirds of its height (768 / 1152).
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768.0f;
    public const float SIRINA_SKRIVENE_POZADINE  = 1024.0f;
    /// <summary>
    /// An X of 10000 lies far past the ±1024 half-width of the 2048-wide frame around the main
    /// background, which sits at POZADINA_KOORDINATA (0, 0), so the second camera's area is kept
    /// apart from the main scene.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU  = 0.0f;
    /// <summary>
    /// These public floats start at 0, not at the POZICIJA_*_KAMERE constants, and hold the hidden
    /// camera's current position apart from its fixed starting point.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    //*******************************************************************************

	
	public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
	/// <summary>
	/// UI references from UnityEngine.UI are assigned in the Inspector and stay null until they are
	/// wired in the scene.
	/// </summary>
	public Text textScore;
	public Text textTime;
	
	public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	
	/// <summary>
	/// Each count is split into a label Text and a number Text, so the two can be placed
	/// independently by the TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_* constants.
	/// </summary>
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	
    public GameObject slikaZaMenijeULevelu;
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    /// <summary>
    /// images is filled from the Inspector; hits has no initializer, so it is null until some code
    /// assigns an array to it.
    /// </summary>
    public Image[] images;
    private RaycastHit2D[] hits;
    
    //***************************************
    //**************** KONSTANTE ************
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// The same value as VISINA_EKRANA (1152), kept as an int.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    /// <summary>
    /// With UKUPAN_BROJ_LEVELA_U_MAPI at 60, 120 levels are exactly two maps' worth.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// 35 = 25 + 10. Every per-item array is sized by the total, so the two split constants below
	/// must keep adding up to it.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 35;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

	/// <summary>
	/// 15 = 12 + 3, split the same way as the 25 + 10 total.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// This count, not the 15 above, sizes TEXT_PREDMETA_KOORDINATA_X/Y, so only six text positions
    /// exist at a time.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	
	/// <summary>
	/// Localized text pieces are set per scene in the Inspector instead of in code, so translating
	/// the level does not touch this file.
	/// </summary>
	public string stringZaIspisYouGotAPicture;    
    
    //stringovi za manipulaciju objektima unutar mustri za Text
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;
    
    
    //***********************************************
    //***************** POZICIJE OBJEKATA ***********
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;
	
	/// <summary>
	/// The hint pad and HINT_KOORDINATA share (-923, -485), so the hint button is centred on its
	/// pad. Moving one without the other puts them out of line.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	
	/// <summary>
	/// The item pad is centred at x = 0, and its y of -483 sits within 2 units of the hint pad's
	/// -485.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	
    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -485;
    
    /// <summary>
    /// Back and zoom share x = 928 and are stacked 71 units apart (-531 versus -460).
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;
	
	/// <summary>
	/// Score and time mirror each other about x = 0 (±697) at the same y of 544. The
	/// POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE/TIME constants repeat these exact values, so any move
	/// here has to be made there too.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;
    
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;
	
	//centar koordiantnog pocetka od kameracommon-a od slike pozadine
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	
	//centar koordiantnog pocetka od kameraze skrivenupozadinu-a od skrivene slike pozadine
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
    /// <summary>
    /// Despite the capital letters these are writable fields, not constants: they start at 0 and
    /// hold nothing useful until assigned.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    /// <summary>
    /// The port and the hidden background each have a current position, and the background also has
    /// a start (pocetna) and an end (KRAJNJA) position.
    /// </summary>
    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;
    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;
    /// <summary>
    /// Like the PORT fields, these capitalised names are plain fields, so they read 0 until set.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna;
	
	//***********************************
	//*** KONSTANTE ZA ANIMACIJU PORTA***
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;
	//max je broj zvezdica koji cekamo da se zavrse animirat pre nego sto se
	//bude pojavio sledeci
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	
	
	/// <summary>
	/// A star lasts 1.5 s and its fade begins at 1 s, which leaves 0.5 s for fading.
	/// </summary>
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	/// <summary>
	/// At the shortest wait of 0.05 s, stars living 1.5 s overlap 1.5 / 0.05 = 30 at once, which
	/// equals MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE. At the longest wait of 0.1 s only 15 overlap.
	/// </summary>
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	
	/// <summary>
	/// Each star's scale stays within 0.35 to 0.55.
	/// </summary>
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	
	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	
	/// <summary>
	/// 5 units is the distance bound tied to the mouse position for a new star.
	/// </summary>
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	//***********************************
	
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// Time since the last released star is compared with vremeCekanjaDoNaredneZvezdice; both start
    /// at 0.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;
    
    
    //*******************************************
    //*********** TEKUCE STANJE IGRACA **********
    //broj poena tekuceg igraca
    private int currentPlayerBrojPoena;
    /// <summary>
    /// Remaining time is kept twice, as a public int and as a private float.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;

    /// <summary>
    /// The mode is an int rather than a bool, so it can hold more than two values.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;
    
    //*******************************************
    //************ PREDMETI **************
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f;
    /// <summary>
    /// At 22 units per letter, the 420-wide name area fits about 420 / 22 ≈ 19 characters.
    /// </summary>
    private const float PROSECNA_SIRINA_SLOVA = 22f;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    //podaci o svim predmetima, srcima i sidrima (puni ih PreuzmiPocetnePozicijePredmeta)
    private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Field initializers run when the component is created, so these arrays exist before any
    /// method runs: numbers start at 0 and names start null until filled.
    /// </summary>
    private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    //0 glavna slika, 1 skrivena pozadina
    private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Each item has three coordinate sets per axis (base, UVECAN and aktuelna), all indexed by the
    /// same item number 0–34.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// UKUPAN_BROJ_SRCA and UKUPAN_BROJ_SIDRA are declared further down. C# constants can be used
    /// before their declaration, so these 3-element arrays are sized correctly.
    /// </summary>
    private int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA];
    private float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    private float[] SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    private float[] SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];
    private int[] brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
    private float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    private float[] SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// One entry per anchor (3), the same number as UKUPAN_BROJ_BRODOVA.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// Six positions, one for each entry of UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    //predmeti, srca, sidra i brodovi
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    //**********************************************
    //************** ANIMACIJA FADE IN *************
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    /// <summary>
    /// Both fade-in lengths equal TOTAL_TIME_OF_ANIMATION (0.25 s), but as separate literals they
    /// will not follow a change to it.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f; //ovo se koristi u svim animacijama

    private float timeOfAnimationFadeIn; //ovo govori koja je procentualno slicica u animaciji ispisana
    private float timeOfAnimationFadeInSkrivenaPozadina; //ovo govori koja je procentualno slicica u animaciji ispisana
    
    
    //********* TABLE SA NATPISOM PREDMETA *********
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
    
    //********* STATISTIKE *********
    private const int UKUPAN_BROJ_SRCA = 3;
    /// <summary>
    /// Three hearts and three anchors. These counts size every SRCE and SIDRO array above and
    /// below.
    /// </summary>
    private const int UKUPAN_BROJ_SIDRA = 3;
    
    /// <summary>
    /// Nine animals and three ships per level, against the 180 and 60 totals in the albums.
    /// </summary>
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Per-level counters start at 0 with the component.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;
    
    
    //*******ALBUM ZIVOTINJA I BRODOVA********
    private const float ZIVOTINJA_KOORDINATA_X = -735f;
    /// <summary>
    /// The animal icon and its album button share x = -735, with the album 7 units higher. The ship
    /// pair mirrors it on the right at 735/734.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_Y = -500f;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
    
    private const float BROD_KOORDINATA_X = 735f;
    private const float BROD_KOORDINATA_Y = -500f;
    private const float ALBUM_BROD_KOORDINATA_X = 734f;
    private const float ALBUM_BROD_KOORDINATA_Y = -492f;
    
    
    //********* SCORE,TIME PROMENLJIVE ***********
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    /// <summary>
    /// Cap of 100 stars per heart or anchor point, the same value as MAX_BROJ_ZVEZDICA_PO_POENU for
    /// items.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
    
	
	
	
   
    //************************************
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    /// <summary>
    /// The three animal phases last 0.3, 2.0 and 0.3 s, 2.6 s together. The ship phases below use
    /// the same values.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
    
    //povratna info sta se animira
    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;
    
    /// <summary>
    /// These flags and timers default to false and 0, so no ship animation is marked as running at
    /// start.
    /// </summary>
    private bool otpoceloAnimiranjeBroda;
    
    //pomocni tajmeri animacije
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;
    
    //**********************************
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
    
    
    //************ PRIKAZ POENA I TIME ***********
    private const int SCORE_VELICINA_FONTA = 40;
    /// <summary>
    /// Score and time use the same font size.
    /// </summary>
    private const int TIME_VELICINA_FONTA = 40;
    
    /// <summary>
    /// The text offset is 190 for score and 110 for time, with the same vertical offset of 53.
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;
    
    /// <summary>
    /// The same speed as BRZINA_POMERANJA_POENA_SRCE_SIDRO (1200), so item, heart and anchor points
    /// share one travel speed value.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA = 1200f;
    
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    
    //****************************************
    //*******ZVEZDICE PORED BROJA SCORE I TIME********
    //max je broj zvezdica koji cekamo da se zavrse animirat pre nego sto se
    //bude pojavio sledeci
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    
    /// <summary>
    /// Point stars are scaled between 0.3 and 0.6, the same range as the heart and anchor stars.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    //pocetne i uvecane pozicije poena i njihovih zvezdica, vremena letenja poena
    private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Per-item point arrays follow the same base, UVECAN and aktuelna pattern as the item
    /// positions, plus a per-item timer in vremeAnimiranjaPoena.
    /// </summary>
    private float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// One flight timer per item slot, so several item points can be in flight at once.
    /// </summary>
    private float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];
    private float[] POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    private float[] POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaXPoenSrce = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaYPoenSrce = new float[UKUPAN_BROJ_SRCA];
    private float[] vremeAnimiranjaPoenaSrce = new float[UKUPAN_BROJ_SRCA];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    private float[] POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaXPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaYPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    private float[] vremeAnimiranjaPoenaSidro = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// 100 stars × 35 items = 3500 slots. Item i's stars can occupy slots i × 100 through i × 100 +
    /// 99.
    /// </summary>
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaYZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Hearts and anchors use a literal 200 per slot: 200 × 3 = 600 entries per array, independent
    /// of MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[200 * UKUPAN_BROJ_SRCA];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SIDRA];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SIDRA];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SIDRA];
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[200 * UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[200 * UKUPAN_BROJ_SIDRA];


    /// <summary>
    /// Public flags, so Unity also serializes them and they show in the Inspector.
    /// </summary>
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    //vreme animiranja jedne zvezdice
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
	
    //minimalna vrednost pauze izmedju dve susedne zvezdice score-a poena
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    
    //pauza izmedju dve susedne zvezdice mora da bude najmanje jedan frejm u skroz malom fps-u
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    
    /// <summary>
    /// A star's position offset from its point is 20 units on each axis.
    /// </summary>
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    
    //brzina padanja
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
    
    /// <summary>
    /// Timer for the score animation, whose length is UKUPNO_VREME_ANIMIRANJA_SCORE (0.5 s).
    /// </summary>
    private float timeOfAnimationScore;

    	public GameObject slikaZaHint;
        public Button buttonZaHint;
        /// <summary>
        /// ColorBlock is the Unity UI struct that holds a Selectable's tint per state. As a public
        /// field it is edited in the Inspector.
        /// </summary>
        public ColorBlock theColor;
	
        /// <summary>
        /// With eight stars each trailing by 0.12 s, the last star runs 7 × 0.12 = 0.84 s behind
        /// the first.
        /// </summary>
        const int BROJ_ZVEZDICA_ZA_HINT = 8;
        const float KASNJENJE_ZVEZDICE = 0.12f;
        
        public GameObject[] mustraHint;
		private GameObject hintHint;
		
        /// <summary>
        /// The hint stars circle on a radius of 50 units.
        /// </summary>
        const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
		
		/// <summary>
		/// The default of 0 is itself a valid item index, so a value of 0 does not by itself mean
		/// no hint target.
		/// </summary>
		public int redniBrojPredmetaNaKojiPokazujeHint;
		
		/// <summary>
		/// Public, so its current value can be seen and set in the Inspector.
		/// </summary>
		public float trenutnoVremePunjenjaHint;
		
		/// <summary>
		/// The hint's start and end positions are kept separately for each axis.
		/// </summary>
		private float pocetnaPozicijaXHint;
		private float pocetnaPozicijaYHint;
		private float krajnjaPozicijaXHint;
		private float krajnjaPozicijaYHint;

        private float timeOfAnimationHintTotal;
		
		public bool hintUToku;
		
		/// <summary>
		/// The three hint stages last 2, 5 and 7 s. One star turn within the second stage takes
		/// 0.38 s.
		/// </summary>
		private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
		private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
		private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
		private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
		
        public bool animiranjeNadjenogPredmeta;
		
	
	//**********************************
	//*******ANIMACIJE ZOOM IN (+)******
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    //max skaliranje je x2,min x1
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;
    /// <summary>
    /// The zoom value starts at MIN_ZUMIRANJE, so the level opens at scale 1.
    /// </summary>
    private float vrednostZumiranja = MIN_ZUMIRANJE;
    
    /// <summary>
    /// Margins of 150 units from the screen edges on each axis, and at most 1000 units of hint
    /// travel.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000;
    
    
    /// <summary>
    /// Timer for the 0.5 s zoom animation.
    /// </summary>
    private float timeOfAnimationZoomIn;
    /// <summary>
    /// Zoom flags for the main view and the hidden location. They default to false.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;
    
    //uvecane koordinate
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;
    
    //centar koordiantnog pocetka od kameraze skrivenupozadinu-a od skrivene slike pozadine
    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;
    
    
    /// <summary>
    /// Current and previous mouse positions. The delta fields store the difference between them.
    /// </summary>
    private float mousePosX;
    private float mousePosY;
    
    private float oldMousePosX;
    private float oldMousePosY;
    
    //razlika pozicija izmedju posledje dve pozicije misa
    private float deltaMousePosX;
    private float deltaMousePosY;
    
    
    /// <summary>
    /// Largest distance from the screen centre to the hint target on each axis. It starts at 0.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //********************************
    //*******leaveCurrentLevel ANIMACIJA******
	
	//definisanje kako ce da izgledaju labele kada se pozove back to main menu
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The Yes and No buttons mirror each other at ±135 on the same row, y = -160.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    /// <summary>
    /// The title is at y = 150 and the two text rows sit symmetrically at +30 and -30.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;


    /// <summary>
    /// Tied to TOTAL_TIME_OF_ANIMATION, like the times-up, level-finished, watch-out and
    /// relaxed-mode durations, so changing that one constant retimes all of these menus (0.25 s
    /// now).
    /// </summary>
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = TOTAL_TIME_OF_ANIMATION;

    private float timeOfAnimationLeaveCurrentLevel;
	
	//******************************
	//**********TIMES UP ANIMACIJA*******
	
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
    /// <summary>
    /// Try Again sits below the menu at y = -190, centred at x = 0.
    /// </summary>
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

    /// <summary>
    /// The title is at y = 200 and the four rows follow at 120, 60, -20 and -80.
    /// </summary>
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;
    
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = TOTAL_TIME_OF_ANIMATION;
    
    private float timeOfAnimationTimesUp;
	
	
	//*******************************
	//************* LEVEL FINISHED **********
	
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// The Continue button is centred at y = -200, below the three result stars at y = -75.
    /// </summary>
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    
    /// <summary>
    /// The first row's y of 125 matches LEVEL_COMPLETED_KOORDINATA_Y and the level-completed points
    /// texts.
    /// </summary>
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    /// <summary>
    /// Rows 2/3 and 4/5 mirror each other at x = ±460, on y = 65 and y = 5. These are the same y
    /// values as the heart and anchor count texts.
    /// </summary>
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f; //nazivi desno
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f; //nazivi desno
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f; //nazivi desno
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f; //nazivi desno
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    /// <summary>
    /// The three result stars are spaced 100 apart (-100, 0, 100) on y = -75.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
    
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
    
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
    
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = TOTAL_TIME_OF_ANIMATION;

    private float timeOfAnimationLevelFinished;
	
	//********************************
	//************* WATCH OUT ANIMATION ******
	
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    /// <summary>
    /// The watch-out panel is centred at x = 687, 10 units left of the time display at 697.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
    /// <summary>
    /// The arrow shares x = 697 with the time display and sits at y = 420, above the panel title at
    /// 240.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    /// <summary>
    /// A speed of 10 and an amplitude of 20 units drive the arrow motion timed by
    /// timeOfAnimationStrelica.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10;
    private const float AMPLITUDA_STRELICE = 20;
	
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	float timeOfAnimationStrelica; //timer za setovanje animacije kretanja strelice

    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    /// <summary>
    /// The watch-out text rows are 60 units apart: 160, 100, 40 and -20.
    /// </summary>
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f; //nazivi desno
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f; //nazivi desno
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f; //nazivi desno
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

    /// <summary>
    /// The current value is TOTAL_TIME_OF_ANIMATION (0.25 s).
    /// </summary>
    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = TOTAL_TIME_OF_ANIMATION;

    private float timeOfAnimationWatchOut;
    /// <summary>
    /// Public flag, false until the watch-out panel is set up.
    /// </summary>
    public bool watchOutJeAktiviran;
	
	//****************************************
    //******RELAXED MODE TOGGLE******
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    /// <summary>
    /// The relaxed-mode panel is centred at x = 597. The toggle sits 110 units left of it (487) and
    /// the fifth row 60 units right (657).
    /// </summary>
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
    private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;

    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = TOTAL_TIME_OF_ANIMATION;

    private float timeOfAnimationRelaxedMode;
    //********************************
    
	
    //***********************************
    //**************** LEVEL COMPLETED **********
    
	

    const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    /// <summary>
    /// Level-completed texts reuse the 60-unit row spacing: 125, 65 and 5.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	
		
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	
	const float ZVEZDICA1_KOORDINATA_X = -200;
    const float ZVEZDICA1_KOORDINATA_Y = 250;
	
    const float ZVEZDICA2_KOORDINATA_X = -200;
    const float ZVEZDICA2_KOORDINATA_Y = 250;
	
	const float ZVEZDICA3_KOORDINATA_X = -200;
    const float ZVEZDICA3_KOORDINATA_Y = 250;
	
	
	/// <summary>
	/// The labels line up at x = -200, while the numbers sit at x = 255 and the points at x = 205.
	/// </summary>
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

    //************************************
    //************ ANIMACIJE *************
	//**********************************
	//************* KONSTANTE ZVEZDICE SCORE TIME**********
	//minimalna promenljiva osvetljenja za fade in i fade out
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    
    /// <summary>
    /// A score/time star follows a path with an amplitude of 500 units and fades no lower than an
    /// alpha of 0.5.
    /// </summary>
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    
    /// <summary>
    /// A star living 1.5 s, released every 0.1 s, gives up to 1.5 / 0.1 = 15 stars in flight at
    /// once.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    
	const float UVECANJE_ZVEZDICE123 = 1.1f; //sa koliko da se uvecaju zvezdice iz igre
	const float MIN_ALPHA_ZVEZDICE123	= 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f; //ukupno vreme animiranja svake od zvezdice
	
    /// <summary>
    /// The count label fades over 1 s and its number over 0.5 s.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
    
    /// <summary>
    /// Three separate totals: overall, from timed mode and from relaxed mode.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    private int ukupanPrebaceniBrojPoena;
    
    /// <summary>
    /// The displayed score and time are kept apart from the source values below.
    /// </summary>
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;
    
    /// <summary>
    /// A transfer step runs only after at least 0.01 s has built up in
    /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena, so there are at most 100 steps per second
    /// whatever the frame rate.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    
    //index se prosledjuje tokom prebacivanja
    private int indexPoslednjeIspusteneZvezdiceScore;
    /// <summary>
    /// Indexes of the last star released from the score and from the time display.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceTime;
    
    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;
    
    /// <summary>
    /// Timers for the count texts and numbers, and for the earned-star display. Each has a matching
    /// duration constant above.
    /// </summary>
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

    /// <summary>
    /// Flag and countdown used while waiting to show the points and to release the next time star.
    /// </summary>
    private bool cekamoPrikazPoena;
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    /// <summary>
    /// Up to 300 stars can come from the score and up to 1000 from the time. Both start at the
    /// display positions named by the POCETNA_POZICIJA constants.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
    
    /// <summary>
    /// Upper bound of 20000 for the indexZaCekanje frame counter.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;

    /// <summary>
    /// The empty-click effect lasts 0.4 s and starts at size 0 and alpha 0.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    
    //INICIJALNA POZICIJA KLIK U PRAZNO ZAVISI OD SKRIVENE LOKACIJE
    float klikUPraznoKoordinataX;
    /// <summary>
    /// The empty-click position is kept separately for the main view and the hidden location.
    /// </summary>
    float klikUPraznoKoordinataY;
    float klikUPraznoSkriveneLokacijeKoordinataX; //za skrivenu lokaciju
    float klikUPraznoSkriveneLokacijeKoordinataY;
    
    private float timeOfAnimationKlikUPrazno; //ovde cuvamo vreme animacije velicine i doziranja

    //ovo nam govori da je pocela animacija za klik u prazno
    private bool animacijaUTokuKlikUPrazno;
	
	
	//****************************************
	//************************** MUSTROBJEKTI *************

    public GameObject mustraPozadina;
	
	/// <summary>
	/// Prefab references that are assigned in the Inspector and stay null until wired in the scene.
	/// </summary>
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;

	/// <summary>
	/// Array fields hold several prefab variants of one element, unlike the single GameObject
	/// references around them.
	/// </summary>
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	
    public GameObject[] mustraZoomIn;
    public GameObject[] mustraBackToMainMenu;
    public GameObject[] mustraAlbumZivotinja;
    public GameObject[] mustraAlbumBrodova;
	public GameObject[] mustraPredmeti;
	/// <summary>
	/// Each item, heart and anchor has two prefab arrays: a plain one and one whose name ends in
	/// Celo/Celi.
	/// </summary>
	public GameObject[] mustraPredmetiCeli;


	public GameObject mustraPodlogaZaPrikazPredmeta;
    public GameObject mustraZvezdicaZaHint;

    public GameObject mustraScore;
    public GameObject mustraTime;

	/// <summary>
	/// Three circle prefabs, for items, hearts and anchors.
	/// </summary>
	public GameObject mustraKrugZaVaranje;
	
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;
	
	/// <summary>
	/// Point displays and their star use separate prefab fields.
	/// </summary>
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;

    /// <summary>
    /// Animal and ship prefabs. Their per-level counts are 9 and 3.
    /// </summary>
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;
	
	//meniji pored score-a i time-a
	
    public GameObject mustraLeaveCurrentLevelPozadina;
    /// <summary>
    /// Each menu has one background prefab plus arrays for its buttons.
    /// </summary>
    public GameObject[] mustraLeaveCurrentLevelYes;
    public GameObject[] mustraLeaveCurrentLevelNo;

   
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain;


    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue;
    
    /// <summary>
    /// Result-star prefabs for the level-finished panel.
    /// </summary>
    public GameObject[] mustraLevelFinishedZvezdica;
	
	//svi objekti iz prefab-a WatchOut
    public GameObject mustraWatchOutPozadina;
    /// <summary>
    /// OK button variants and the arrow prefab for the watch-out panel.
    /// </summary>
    public GameObject[] mustraWatchOutOK;
    public GameObject mustraWatchOutStrelica;
	
	//svi objekti iz prefab-a RelaxedMode
    public GameObject mustraRelaxedModePozadina;
    /// <summary>
    /// OK and toggle prefab arrays for the relaxed-mode panel.
    /// </summary>
    public GameObject[] mustraRelaxedModeOK;
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    /// <summary>
    /// Separate star prefabs for the score and time transfers.
    /// </summary>
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;
	
	//****************************
	//************** POZICIONIRANJE INSTANCI *************
    
    private GameObject pozadina;
	
	/// <summary>
	/// Private instance fields, as opposed to the mustra prefab fields above. Many come in pairs
	/// with a SkrivenaLokacija twin, so an element can have a second instance for the hidden
	/// location.
	/// </summary>
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	
	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu;
    private GameObject albumZivotinja;
    private GameObject albumBrodova;

    private GameObject score;
    private GameObject time;

    /// <summary>
    /// Instances for the port, its circle, the hidden background and its frame.
    /// </summary>
    private GameObject portDoSkrivenePozadine;
    private GameObject krugZaVaranjePortaSkrivenePozadine;
    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;
	
	/// <summary>
	/// Leave-level, times-up, watch-out and relaxed-mode instances each exist twice: once for the
	/// main view and once as a SkrivenaLokacija copy.
	/// </summary>
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;

	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	
	private GameObject leaveCurrentLevelNo;
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;

	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	
	private GameObject timesUpTryAgain;
	private GameObject timesUpTryAgainSkrivenaLokacija;
	
	/// <summary>
	/// The level-finished panel keeps two objects for each of its three stars: a Ghost one and a
	/// plain one.
	/// </summary>
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
	
	
	/// <summary>
	/// Only one Continue instance, with no SkrivenaLokacija copy.
	/// </summary>
	private GameObject levelFinishedContinue;
	
	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;

	private GameObject watchOutOK;
	
	private GameObject watchOutOKSkrivenaLokacija;

	private GameObject watchOutStrelica;
	private GameObject watchOutStrelicaSkrivenaLokacija;
	
	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;
	private GameObject relaxedModeToggleSkrivenaLokacija;
	
	/// <summary>
	/// Two empty-click instances, matching the two position pairs above.
	/// </summary>
	GameObject klikUPrazno;
	GameObject klikUPraznoSkriveneLokacije;

    /// <summary>
    /// Mode container, the toggle and a component of type LevelTimedRelaxedModeScript, all assigned
    /// in the Inspector.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;

    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    
    
    //*********************
    //******LEVEL FINISHED DOBIJENA SLIKA **********
    public GameObject levelFinishedSlikaZaPrikazSlike;
    /// <summary>
    /// The picture-reward screen's Text, filled from stringZaIspisYouGotAPicture.
    /// </summary>
    public Text levelFinishedIspisTextaYouGotAPicture;
    /// <summary>
    /// OK (307, -178) and the text (-332, -178) share one row, on opposite sides.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
	
    //ukupno za labele ok i okvir
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    /// <summary>
    /// Timer for the 0.3 s zoom in and out of the picture-reward screen.
    /// </summary>
    private float timeOfAnimationLevelFinishedDobijenaSlika;
	
	/// <summary>
	/// Background and OK prefab arrays for the picture-reward screen.
	/// </summary>
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	//labele
	private GameObject levelFinishedDobijenaSlikaPozadina;
	/// <summary>
	/// Instances created from the two prefab arrays above.
	/// </summary>
	private GameObject levelFinishedDobijenaSlikaOK;
	
	
    //******* PRV PRIKAZ SKRIVENE POZADINE *********

    //povratna info sta se animira
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	
    /// <summary>
    /// The first-showing sequence is triggered after 20 s.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    /// <summary>
    /// Ten stars released 0.02 s apart all start within 9 × 0.02 = 0.18 s.
    /// </summary>
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    //ispustamo 10 zvezdica ovde
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    //zvezdice oko porta do skrivene pozadine
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// Parallel arrays of length 10: entry i of each array describes star i.
    /// </summary>
    private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// These star positions follow the same base and UVECAN pattern as the item positions.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	
	/// <summary>
	/// Time since the previous first-showing sequence began. It is compared with
	/// PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU.
	/// </summary>
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	

    const float MAX_OSVETLJENJE = 1.0f; //100%
    const float MIN_OSVETLJENJE = 0.0f; //0%

    //***************************************
    //*********** IMENA ZIVOTINJA ***********
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;
    /// <summary>
    /// At 20 units per letter, the 330-wide name area fits about 16 characters.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;

    //**********************************************
    //************** ANIMACIJE *************
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
    //********** ALBUM ZIVOTINJA*******
    //ukupan broj levelova u mapi
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    /// <summary>
    /// The previous and next arrows mirror each other at x = ±870. The back button is at (-5,
    /// -500), and the ship album uses the same three positions.
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals / 18 per page = 10 pages, which equals BROJ_LISTOVA_ZIVOTINJA. The three
    /// constants must stay consistent.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = 10;
    private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    /// <summary>
    /// Name and position arrays are sized for all 180 animals, not for one page.
    /// </summary>
    private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// A name is drawn 140 units below its picture.
	/// </summary>
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1.0f;

    /// <summary>
    /// Z0–Z8 form a 3 × 3 block with columns at -700, -450 and -200 (250 apart) and rows at 340, 40
    /// and -260 (300 apart). Z9–Z17 repeat the rows at 190, 440 and 690, so 18 animals fit on one
    /// page.
    /// </summary>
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

    /// <summary>
    /// Album navigation prefabs, as arrays of variants.
    /// </summary>
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;

    public GameObject[] mustraZivotinjeAlbum;
	/// <summary>
	/// Each album entry has a full prefab array and a silhouette prefab array.
	/// </summary>
	public GameObject[] mustraZivotinjeAlbumSilueta;
	
    public GameObject mustraPodlogaZaPrikazZivotinja;

    /// <summary>
    /// The page index starts at 0.
    /// </summary>
    private int aktivnaStranicaZivotinje;

    /// <summary>
    /// Timer for the album page animation.
    /// </summary>
    private float timeOfAnimationPrikazZivotinja;

    /// <summary>
    /// Instances of the album background and its navigation buttons.
    /// </summary>
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;
    
    public GameObject slikaZaIspisImenaZivotinja;

    //****************************
	//****************** IMENA BRODOVA**************************



    //************* ANIMACIJE ******************

    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
    /// <summary>
    /// At 20 units per letter, the 400-wide area fits 20 characters.
    /// </summary>
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
    /// <summary>
    /// Same 0.25 s as the animal fade-in.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    
    //********** ALBUM BRODOVI****************
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    /// <summary>
    /// Identical to the animal album arrow positions.
    /// </summary>
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 ships / 12 per page = 5 pages, which equals BROJ_LISTOVA_BRODOVA.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5;

	const int POMERAJ_IMENA_BRODOVA_X = 0;
	/// <summary>
	/// Same 140-unit name offset as in the animal album.
	/// </summary>
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

    /// <summary>
    /// A scale factor of 1, so ships are drawn at their prefab size.
    /// </summary>
    const float UVECANJE_BRODOVA = 1.0f;

    /// <summary>
    /// B0–B5 form a 2 × 3 block with columns at -650 and -250 and rows at 330, 30 and -270. B6–B11
    /// repeat the rows at 240 and 640, giving 12 per page.
    /// </summary>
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

    /// <summary>
    /// Ship album prefab arrays mirror the animal ones.
    /// </summary>
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;

    public GameObject[] mustraBrodoviAlbum;
    /// <summary>
    /// Silhouette variants, one array alongside the full ship prefabs.
    /// </summary>
    public GameObject[] mustraBrodoviAlbumSilueta;
   
    /// <summary>
    /// Background prefab for the ship album page.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazBrodova;

    /// <summary>
    /// Instances created for the ship album page.
    /// </summary>
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;
    
    /// <summary>
    /// Container for the ship names.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;

    /// <summary>
    /// The page index starts at 0.
    /// </summary>
    private int aktivnaStranicaBrodova;

    /// <summary>
    /// Timer for the ship album page animation.
    /// </summary>
    private float timeOfAnimationPrikazBrodova;
}
