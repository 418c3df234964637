/*
 * Declares the state of a Unity MonoBehaviour for a level where the player finds items. It has no
 * methods here, only fields. Compile-time constants fix the screen and hidden-background sizes,
 * the item, heart, anchor, animal and ship counts, animation timings and the layout coordinates of
 * every panel. Public fields hold prefabs, UI objects and strings assigned in the Inspector.
 * Private GameObject fields hold the live instances. Parallel fixed-size arrays share one index
 * per entity, so entry i of each array describes the same item, heart, anchor, point label or
 * star. These arrays are all allocated in field initializers when the component is constructed.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level14 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level14 instance and survives scene loads within the
	/// process. Unity does not serialize static fields, so it is null until some code assigns it.
	/// </summary>
	public static string docpath;
	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// 2048 × 1152 is a 16:9 layout (2048 / 1152 ≈ 1.778). The coordinate constants below fall
	/// within these extents.
	/// </summary>
	public const float SIRINA_EKRANA = 2048.0f;
	public const float VISINA_EKRANA = 1152.0f;
	/// <summary>
	/// The hidden background is 1024 × 768, a 4:3 area: half the screen width and two thirds of its
	/// height.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
	/// <summary>
	/// POZADINA_KOORDINATA_X/Y place the main background at the origin. An x of 10000 is almost
	/// five screen widths (2048) away, so this camera's view cannot overlap it.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
	/// <summary>
	/// Public and never initialized here, so it starts at 0, or at whatever value the Inspector
	/// stores, unlike the constant it sits beside.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	public Image[] images;

	/// <summary>
	/// Declared without an array, so it is null until assigned; reading it first throws.
	/// </summary>
	private RaycastHit2D[] hits;
	 
	/// <summary>
	/// Fixed byte count for the player-progress data. It is a size, not a count of levels.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	/// <summary>
	/// Same value as VISINA_EKRANA (1152), but kept as an int.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	/// <summary>
	/// 120 levels is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Must equal the two counts below: 25 in the main picture plus 10 in the second picture gives
	/// 35. Every per-item array is sized by this value, so valid item indices run 0..34.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 35;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// 12 sought in the main picture plus 3 in the second gives these 15. Only 6 can be sought at
	/// once, which matches the length of TEXT_PREDMETA_KOORDINATA_X/Y.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// Localized strings are public, so their values come from the Inspector or from runtime code,
	/// not from here.
	/// </summary>
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	private const int  POZADINA_KOORDINATA_X = 0;
	private const int  POZADINA_KOORDINATA_Y = 0;

	/// <summary>
	/// The hint backing and the hint itself share the point (-923, -485), so one draws exactly over
	/// the other.
	/// </summary>
	private const int  PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int  PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	private const int  PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int  PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	private const int  HINT_KOORDINATA_X = -923;
	private const int  HINT_KOORDINATA_Y = -485;

	/// <summary>
	/// Back-to-menu and zoom-in share x = 928 and sit 71 units apart vertically (-531 vs -460).
	/// </summary>
	private const int  BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int  BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	private const int  ZOOM_IN_KOORDINATA_X = 928;
	private const int  ZOOM_IN_KOORDINATA_Y = -460;

	/// <summary>
	/// Score and time mirror each other across the vertical axis at ±697, both at y = 544.
	/// </summary>
	private const int  SCORE_KOORDINATA_X = -697;
	private const int  SCORE_KOORDINATA_Y = 544;

	private const int  TIME_KOORDINATA_X = 697;
	private const int  TIME_KOORDINATA_Y = 544;

	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;

	/// <summary>
	/// Upper-case but not const: these are private runtime fields, 0 until assigned.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// Also runtime fields despite the constant-style name; they default to 0.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna;

	/// <summary>
	/// With a wait of 0.05–0.1 s between stars, 10 to 20 stars per second are possible, capped at
	/// 30 by the next constant.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	/// <summary>
	/// A star lives 1.5 s. The 1.0 s constant below falls inside that span and leaves 0.5 s after
	/// it.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Star scale is bounded to 0.35–0.55.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
	/// <summary>
	/// Note that the MAX value (2.0) here is smaller than the MIN value (3.0) above.
	/// </summary>
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	/// <summary>
	/// Both start at 0. The first compares elapsed time against the second, which is meant to be
	/// drawn from the 0.05–0.1 s range above.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// The score and remaining time are held as ints, with a float copy of the time beside them, so
	/// fractional seconds can be tracked while a whole number is shown.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;

	/// <summary>
	/// With a 420-unit width and an average letter of 22 units, about 19 letters fit (420 / 22 ≈
	/// 19.1).
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f; 
	private const float PROSECNA_SIRINA_SLOVA = 22.0f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

	//podaci o svim predmetima, srcima i sidrima (puni ih PreuzmiPocetnePozicijePredmeta)
	private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// Holds the point value of each of the 35 items, indexed like imenaSvihPredmeta.
	/// </summary>
	private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
	//0 glavna slika, 1 skrivena pozadina
	private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// For each item index there are three coordinate pairs: base, zoomed (UVECAN) and current
	/// (aktuelna).
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// These arrays are sized by UKUPAN_BROJ_SRCA and UKUPAN_BROJ_SIDRA, which are declared further
	/// down. C# constants may be referenced before their declaration, so this compiles. Each array
	/// has 3 entries.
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
	/// A separate display position per anchor, indexed like the SIDRO arrays.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	/// <summary>
	/// Six text slots, one for each item that can be sought at the same time.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
	//predmeti, srca, sidra i brodovi
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	/// <summary>
	/// Both fade-ins last 0.25 s, the same as TOTAL_TIME_OF_ANIMATION.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;

	/// <summary>
	/// The banner fade lasts slightly longer (0.3 s) than the 0.25 s fades above.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	/// <summary>
	/// These counts size the heart and anchor arrays. Changing one resizes every parallel array for
	/// that entity at once.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;

	/// <summary>
	/// Per-level counters, 0 when the component is created.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;

	/// <summary>
	/// The animal slot (-735, -500) and the ship slot (735, -500) mirror each other. The album
	/// icons sit 7–8 units higher.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500.0f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;
	private const float BROD_KOORDINATA_X = 735.0f;
	private const float BROD_KOORDINATA_Y = -500.0f;
	private const float ALBUM_BROD_KOORDINATA_X = 734.0f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492.0f;
	/// <summary>
	/// Speed and star limits for heart and anchor points. The values are the same as the item-point
	/// ones further down (1200, 100, 0.3–0.6).
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	/// <summary>
	/// The three animal phases total 0.3 + 2.0 + 0.3 = 2.6 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	/// <summary>
	/// One flag and one timer for each of the three ship phases. The extra bool records that a ship
	/// animation has started.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	private bool otpoceloAnimiranjeBroda;
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;

	/// <summary>
	/// The ship phases use the same 0.3 / 2.0 / 0.3 s split as the animals, 2.6 s in all.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;

	/// <summary>
	/// Offsets of the score and time texts from their icons. The Y offsets are equal (53) and the X
	/// offsets differ (190 vs 110).
	/// </summary>
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	private const float BRZINA_POMERANJA_POENA = 1200.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	//pocetne i uvecane pozicije poena i njihovih zvezdica, vremena letenja poena
	private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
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
	/// Sized as 100 slots for each of the 35 items, 3500 entries per array.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// Sized as 200 slots for each of the 3 hearts, 600 entries per array. The anchor arrays below
	/// have the same size.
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
	/// Public flags, visible in the Inspector, for the point, score and point-star animations.
	/// </summary>
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	private float timeOfAnimationScore;
	/// <summary>
	/// Each point star lives 2.0 s. The constants below set 0.03 s between neighbouring stars, with
	/// a 0.003 s minimum.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	/// <summary>
	/// Each star starts within ±20 units of its point on both axes.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;

	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// Public ColorBlock, so it is serialized and editable in the Inspector.
	/// </summary>
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	/// <summary>
	/// Private instance, unlike the public prefab array above it.
	/// </summary>
	private GameObject hintHint;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// Eight hint stars on a radius of 50 units, each delayed 0.12 s.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
	/// <summary>
	/// Public index of the item the hint points at. It is meant to be a valid 0..34 item index.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;
	public bool hintUToku;

	/// <summary>
	/// The third hint duration (7 s) equals the sum of the first two (2 + 5).
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f; // U sekundama - vreme okretanja zvezdice oko svoje ose
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

	public bool animiranjeNadjenogPredmeta;

	/// <summary>
	/// Zoom runs over 0.5 s between a factor of 1.0 and 2.0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1.0f;
	private const float MAX_ZUMIRANJE = 2.0f;
	/// <summary>
	/// Starts at the minimum, so a level begins unzoomed (factor 1.0).
	/// </summary>
	private float vrednostZumiranja = MIN_ZUMIRANJE;
	/// <summary>
	/// A 150-unit margin from the screen edge on each axis, with at most 1000 units of hint travel.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

	private float timeOfAnimationZoomIn;
	/// <summary>
	/// Three separate public zoom flags: the main view, the hidden location, and a plural-named
	/// variant. Each is set independently.
	/// </summary>
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	/// <summary>
	/// Zoomed centres of the main and hidden backgrounds, kept beside the unzoomed centres declared
	/// earlier.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current and previous pointer positions. The delta fields hold their difference.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;

	/// <summary>
	/// The maximum centre-to-target distance for the hint on each axis, 0 until computed.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
	/// <summary>
	/// The Yes and No buttons mirror each other at ±135 on the same row (y = -160).
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135.0f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135.0f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;
	/// <summary>
	/// The title (150) and the two text rows (30, -30) are 60 units apart below the title's gap.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	private float timeOfAnimationLeaveCurrentLevel;
	
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
	/// <summary>
	/// The Try Again button (-190) sits below the four text rows at 120, 60, -20 and -80, under a
	/// title at 200.
	/// </summary>
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190.0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200.0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120.0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60.0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20.0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80.0f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	private float timeOfAnimationTimesUp;
	
	/// <summary>
	/// The level-finished panel is centred at the origin with Continue at y = -200.
	/// </summary>
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;
	/// <summary>
	/// Rows two/three and four/five pair up mirrored at x = ±460, at y = 65 and y = 5.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125.0f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65.0f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65.0f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5.0f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5.0f;
	/// <summary>
	/// The three result stars sit 100 units apart at x = -100, 0 and 100, all at y = -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	private float timeOfAnimationLevelFinished;
	
	/// <summary>
	/// The watch-out panel, its OK button and its text rows share the column x = 687. The arrow
	/// sits at 697, the same x as the time display.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.0f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
	/// <summary>
	/// The arrow's speed (10) and amplitude (20) are used with timeOfAnimationStrelica, which
	/// starts at 0. The current arrow position is stored separately from the base position.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
	private const float AMPLITUDA_STRELICE = 20.0f;
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160.0f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100.0f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40.0f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687.0f;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20.0f;
		
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	private float timeOfAnimationWatchOut;

	/// <summary>
	/// Public flag for whether the watch-out panel is active.
	/// </summary>
	public bool watchOutJeAktiviran;

	/// <summary>
	/// The relaxed-mode panel uses the column x = 597. The toggle sits 110 units to its left (487)
	/// and the fifth row 60 units to its right (657).
	/// </summary>
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210.0f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487.0f;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597.0f;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657.0f;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	private float timeOfAnimationRelaxedMode;
	
	/// <summary>
	/// Points label and value share y = 125, 75 units apart in x (130 vs 205).
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130.0f;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125.0f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205.0f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125.0f;
	/// <summary>
	/// The three star constants hold identical coordinates (-200, 250).
	/// </summary>
	private const float ZVEZDICA1_KOORDINATA_X = -200.0f;
	private const float ZVEZDICA1_KOORDINATA_Y = 250.0f;
	private const float ZVEZDICA2_KOORDINATA_X = -200.0f;
	private const float ZVEZDICA2_KOORDINATA_Y = 250.0f;
	private const float ZVEZDICA3_KOORDINATA_X = -200.0f;
	private const float ZVEZDICA3_KOORDINATA_Y = 250.0f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125.0f;

	/// <summary>
	/// Heart and anchor rows pair a text at x = -200 with a number at x = 255, on rows 60 units
	/// apart (65 and 5).
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255.0f;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5.0f;

	/// <summary>
	/// Score/time stars fade no lower than alpha 0.5, follow a path of amplitude 500, last 1.5 s
	/// each and leave 0.1 s apart.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	/// <summary>
	/// The two deduction rates differ by a factor of 10 (4000 vs 400). The per-second award is 1.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// Result stars grow to 1.1×, dip to alpha 0.5, over 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	/// <summary>
	/// The text reveal takes 1.0 s, the number and star reveals 0.5 s each.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/// <summary>
	/// The completed-level score is kept whole and split by timed and relaxed mode. The
	/// transferred, shown and source values are tracked separately.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	/// <summary>
	/// Points are moved at most once every 0.01 s. The float beside it accumulates the time since
	/// the last move.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	/// <summary>
	/// These hold the last star index released from score and from time, bounded by the 300 and
	/// 1000 maximums below.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	
	/// <summary>
	/// Clocks for each reveal of the heart and anchor counts and the star count. They start at 0.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	private bool cekamoPrikazPoena;
	
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	
	/// <summary>
	/// Score stars are capped at 300 and time stars at 1000.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	
	/// <summary>
	/// Start points equal SCORE_KOORDINATA and TIME_KOORDINATA (±697, 544), so stars leave from the
	/// score and time displays.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;
	
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;

	/// <summary>
	/// A frame-wait cap of 20000, counted by indexZaCekanje, which starts at 0.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	private int indexZaCekanje;
	
	/// <summary>
	/// The empty-click effect starts at scale 0 and alpha 0 and lasts 0.4 s. Its position is stored
	/// for both the main and the hidden location.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	private float timeOfAnimationKlikUPrazno;

	private bool animacijaUTokuKlikUPrazno;
	
	/// <summary>
	/// Prefabs and prefab arrays are public, so Unity serializes them and they are assigned in the
	/// Inspector. The private fields further down hold the created instances.
	/// </summary>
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
	public GameObject  mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;
	/// <summary>
	/// Private instance fields are not serialized, so each is null until code assigns it. Several
	/// come in pairs with a SkrivenaLokacija twin, a second copy for the hidden location.
	/// </summary>
	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu;
	private GameObject albumZivotinja;
	private GameObject albumBrodova;
	private GameObject score;
	private GameObject time;
	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;
	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;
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
	private GameObject levelFinishedPozadina;
	/// <summary>
	/// Each result star has a Ghost twin alongside it.
	/// </summary>
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;
	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	private GameObject levelFinishedZvezdicaSidro;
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
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	/// <summary>
	/// Public reference to the LevelTimedRelaxedModeScript component, assigned in the Inspector.
	/// </summary>
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	/// <summary>
	/// The picture panel's OK (307) and text (-332) share y = -178. Its zoom in/out lasts 0.3 s.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307.0f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178.0f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332.0f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178.0f;
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	
	/// <summary>
	/// Private flag, separate from the public animacijaUTokuBarJedneZvezdiceSkrivenePozadine above.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	/// <summary>
	/// A 20 s period with 10 stars released 0.02 s apart, so one burst spans 0.2 s.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

	//zvezdice oko porta do skrivene pozadine
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	/// <summary>
	/// Per-star state over 10 slots: active flag, clocks, position, step, alpha, scale and
	/// base/zoomed coordinates. All use the same index.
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
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	/// <summary>
	/// Elapsed time, compared with the 20 s period above. It starts at 0.
	/// </summary>
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

	/// <summary>
	/// Light is bounded to the range 0.0–1.0.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1.0f;
	private const float MIN_OSVETLJENJE = 0.0f;

	/// <summary>
	/// Animal names get 330 units at 20 per letter, about 16 letters (330 / 20 = 16.5).
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f; 
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	/// <summary>
	/// 60 levels per map. UKUPAN_BROJ_NIVOA (120) is twice this.
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// The previous/next arrows mirror each other at x = ±870. Back sits near the centre at the
	/// bottom (-5, -500).
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 180 animals at 18 per page gives the 10 pages in BROJ_LISTOVA_ZIVOTINJA. The name and
	/// position arrays each hold 180 entries.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Names sit 140 units below their animal at 1.0 scale.
	/// </summary>
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const float UVECANJE_ZIVOTINJE = 1.0f;

	/// <summary>
	/// Eighteen slots per page: two 3×3 grids with rows at y = 340, 40 and -260, 300 apart. The
	/// left grid uses x = -700, -450, -200 and the right uses x = 190, 440, 690, 250 apart.
	/// </summary>
	private const int POZ_X_Z0 = -700;
	private const int POZ_Y_Z0 = 340;
	private const int POZ_X_Z1 = -450;
	private const int POZ_Y_Z1 = 340;
	private const int POZ_X_Z2 = -200;
	private const int POZ_Y_Z2 = 340;
	private const int POZ_X_Z3 = -700;
	private const int POZ_Y_Z3 = 40;
	private const int POZ_X_Z4 = -450;
	private const int POZ_Y_Z4 = 40;
	private const int POZ_X_Z5 = -200;
	private const int POZ_Y_Z5 = 40;
	private const int POZ_X_Z6 = -700;
	private const int POZ_Y_Z6 = -260;
	private const int POZ_X_Z7 = -450;
	private const int POZ_Y_Z7 = -260;
	private const int POZ_X_Z8 = -200;
	private const int POZ_Y_Z8 = -260;
	private const int POZ_X_Z9 = 190;
	private const int POZ_Y_Z9 = 340;
	private const int POZ_X_Z10 = 440;
	private const int POZ_Y_Z10 = 340;
	private const int POZ_X_Z11 = 690;
	private const int POZ_Y_Z11 = 340;
	private const int POZ_X_Z12 = 190;
	private const int POZ_Y_Z12 = 40;
	private const int POZ_X_Z13 = 440;
	private const int POZ_Y_Z13 = 40;
	private const int POZ_X_Z14 = 690;
	private const int POZ_Y_Z14 = 40;
	private const int POZ_X_Z15 = 190;
	private const int POZ_Y_Z15 = -260;
	private const int POZ_X_Z16 = 440;
	private const int POZ_Y_Z16 = -260;
	private const int POZ_X_Z17 = 690;
	private const int POZ_Y_Z17 = -260;
	
	/// <summary>
	/// Current page and fade clock, both 0 at start, so the first page is index 0.
	/// </summary>
	private int aktivnaStranicaZivotinje;
	private float timeOfAnimationPrikazZivotinja;

	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	/// <summary>
	/// The album and silhouette prefab arrays are parallel, giving each animal both images.
	/// </summary>
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	public GameObject slikaZaIspisImenaZivotinja;

	/// <summary>
	/// Ship names get 400 units at 20 per letter, about 20 letters.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f; 
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	/// <summary>
	/// Same arrow and back positions as the animal album.
	/// </summary>
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 60 ships at 12 per page gives the 5 pages in BROJ_LISTOVA_BRODOVA.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private const float UVECANJE_BRODOVA = 1.0f;

	/// <summary>
	/// Twelve slots per page: two 2×3 grids with rows at y = 330, 30 and -270. The left grid uses x
	/// = -650, -250 and the right uses x = 240, 640, 400 apart.
	/// </summary>
	private const int POZ_X_B0 = -650;
	private const int POZ_Y_B0 = 330;
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	
	/// <summary>
	/// Current ship page and fade clock, both 0 at start.
	/// </summary>
	private int aktivnaStranicaBrodova;
	private float timeOfAnimationPrikazBrodova;

	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	/// <summary>
	/// The ship album and silhouette prefab arrays are parallel, like the animal ones.
	/// </summary>
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	public GameObject slikaZaIspisImenaBrodova;
}
