/*
 * Declares the fields and constants of the Level03 MonoBehaviour as one partial class body that
 * holds no methods. Public fields are serialized by Unity, so their values come from the scene or
 * prefab. Private reference fields start null, and private numeric and bool fields start at 0 or
 * false until something assigns them. Most per-object data is held in parallel arrays: one index
 * selects the same object across the X and Y arrays, their UVECAN counterparts and the matching
 * aktuelnaPozicija arrays. Array lengths come from the count constants, so changing a count
 * resizes its whole group at once.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level03 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level03 instance. Unloading the scene that holds the
	/// component does not clear it. It is null until assigned.
	/// </summary>
	public static string docpath; 
	#region PARAMETRI_SKRIVENA_POZADINA
	/// <summary>
	/// Public, so Unity serializes it and the camera is normally linked in the Inspector rather
	/// than found at runtime.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// Public const, so it is compiled into any code that reads Level03.SIRINA_EKRANA and needs no
	/// instance. With VISINA_EKRANA it gives 2048 / 1152 ≈ 1.78, a 16:9 ratio.
	/// </summary>
	public const float SIRINA_EKRANA = 2048;
	public const float VISINA_EKRANA = 1152;
	/// <summary>
	/// 1024 by 768 is a 4:3 area, exactly half of SIRINA_EKRANA in width and two thirds of
	/// VISINA_EKRANA in height.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768;
	public const float SIRINA_SKRIVENE_POZADINE = 1024;
	/// <summary>
	/// 10000 is about 4.9 times SIRINA_EKRANA. Every other X position constant in this class stays
	/// within ±930, so a camera placed here is well clear of all of them.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
	/// <summary>
	/// Despite the related constants, these start at 0, not at
	/// POZICIJA_X/Y_KAMERE_ZA_SKRIVENU_POZADINU. They hold 0 until assigned.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	#endregion
	#region PARAMETRI_INFO_BAR
	/// <summary>
	/// UI references for the info bar, assigned through serialization. Text here is the legacy
	/// UnityEngine.UI.Text component.
	/// </summary>
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	public GameObject slikaZaOstaleTextoveULevelu;
	public Text textScore;
	public Text textTime;
	#endregion
	#region PARAMETRI_LEVEL_COMPLETED
	/// <summary>
	/// References for the level-completed display. Each Text pairs with a
	/// TEXT_LEVEL_COMPLETED_..._KOORDINATA constant pair further down.
	/// </summary>
	public GameObject slikaZaTextLevelCompleted;
	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;
	#endregion
	#region PARAMETRI_MENIJA_U_LEVELU
	public GameObject slikaZaMenijeULevelu;
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
	#endregion
	#region PARAMETRI_UNIVERZALNI
	/// <summary>
	/// Public and serialized, so the Inspector decides the length. No constant here bounds it.
	/// </summary>
	public Image[] images;
	/// <summary>
	/// Never initialized here, so it is null until an array or query result is stored in it.
	/// </summary>
	private RaycastHit2D[] hits;
	/// <summary>
	/// Private const byte count, fixed at compile time. Changing it changes the expected size for
	/// every reader of this constant.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Same value as VISINA_EKRANA (1152) but an int, and private to this class.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	/// <summary>
	/// The two level counts relate as 120 = 2 × UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Sizes every per-item array in PARAMETRI_PREDMETI and PARAMETRI_SCORE_I_LEVEL_COMPLETED.
	/// Changing it resizes all of them together.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	/// <summary>
	/// Together with the next constant: 30 + 10 = 40, equal to UKUPAN_BROJ_PREDMETA. Nothing
	/// enforces this sum, so the three must be edited together to stay consistent.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// The same kind of split as above: 12 + 3 = 15, equal to UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	/// <summary>
	/// Sizes TEXT_PREDMETA_KOORDINATA_X/Y, so those arrays hold 6 entries, not 15 or 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	/// <summary>
	/// A private const row count. It is not used to size any array declared in this class.
	/// </summary>
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	/// <summary>
	/// Public strings serialized by Unity. Their values come from the scene or prefab, or stay null
	/// if never set there.
	/// </summary>
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;
	#endregion
	#region POZICIJE_ELEMENATA
	/// <summary>
	/// All position constants below are compile-time ints. Each _X/_Y pair belongs together.
	/// </summary>
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// The hint backdrop pair and the HINT pair both hold (-923, -485), so the two sit at the same
	/// point.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;
	/// <summary>
	/// BACK_TO_MAIN_MENU and ZOOM_IN share X 928 and are 71 apart in Y (-531 versus -460).
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	/// <summary>
	/// SCORE and TIME mirror each other: X is -697 and +697 at the same Y of 544.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;
	#endregion
	#region POZICIJE_U_SKRIVENOJ_POZADINI
	/// <summary>
	/// Mutable centre values that start at 0. Their UVECAN counterparts are declared in
	/// PARAMETRI_ZOOM_IN.
	/// </summary>
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	/// <summary>
	/// Written in capitals like the constants, but these are ordinary instance fields. They can
	/// change and are 0 until assigned.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
	/// <summary>
	/// aktuelnaPozicija fields are separate from the PORT_DO_SKRIVENE_POZADINE fields above. Both
	/// sets start at 0.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// The start and end pairs (pocetna / KRAJNJA) are plain fields, all 0 by default.
	/// </summary>
	private float pocetnaPozicijaXSkrivenePozadine;
	private float pocetnaPozicijaYSkrivenePozadine;
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
	#endregion
	#region PARAMETRI_MODULE_SKRIVENA_POZADINA
	/// <summary>
	/// Public, so Unity serializes it. Its initial value comes from the scene and is false if not
	/// set there.
	/// </summary>
	public bool skrivenaPozadinaAktivna;
	/// <summary>
	/// Private consts grouped for one effect. They are tuned by value alone, and none of them sizes
	/// an array.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	/// <summary>
	/// VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1) falls inside this 1.5, leaving 0.5 after it.
	/// </summary>
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1;
	/// <summary>
	/// A wait between 0.05 and 0.1 works out to between 20 and 10 per second (1 / 0.05 and 1 /
	/// 0.1).
	/// </summary>
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Scale range from 0.35 to 0.55.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// Timers start at 0 and hold 0 until assigned.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;
	#endregion
	#region PARAMETRI_PREDMETI
	/// <summary>
	/// Score and time counters. The remaining time exists both as a public int and as a private
	/// float, which are separate values.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;
	/// <summary>
	/// Ratios of width to average width: 420 / 22 ≈ 19.1 here. The animal pair gives 330 / 20 =
	/// 16.5 and the ship pair 400 / 20 = 20.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	private const float PROSECNA_SIRINA_SLOVA = 22;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;
	/// <summary>
	/// These three durations are all 0.25 but are separate constants. Changing one leaves the
	/// others as they are.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	/// <summary>
	/// Animation clocks that start at 0.
	/// </summary>
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	/// <summary>
	/// Each array is sized by UKUPAN_BROJ_PREDMETA (40), with valid indices 0 to 39. One index
	/// selects the same item in every array of this group.
	/// </summary>
	private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
	private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
	private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA]; //0 glavna slika, 1 skrivena pozadina
	/// <summary>
	/// Parallel X/Y arrays. The UVECAN arrays hold a second coordinate set per item, and the
	/// aktuelnaPozicija arrays hold per-item values of the same length.
	/// </summary>
	private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// Sized by UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE, so only indices 0 to 5 exist here,
	/// unlike the 40-entry item arrays.
	/// </summary>
	private float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
	private float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
	/// <summary>
	/// The length 4 is a literal and follows no constant, so it does not change with any count
	/// above.
	/// </summary>
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
	private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
	#endregion
	#region PARAMETRI_NADJENI_PREDMETI
	/// <summary>
	/// 0.3, slightly longer than the 0.25 fades above.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	/// <summary>
	/// Counts of 3, 3, 9 and 3. The SRCE and SIDRO counts size the arrays below.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;
	/// <summary>
	/// One entry per heart or anchor. These arrays keep the same X/Y and UVECAN/aktuelnaPozicija
	/// pattern as the item arrays.
	/// </summary>
	private int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA];
	private int[] brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
	private float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
	private float[] SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
	private float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
	private float[] SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
	private float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA];
	private float[] aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];
	private float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	private float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	private float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA];
	private float[] aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];
	/// <summary>
	/// Sized by UKUPAN_BROJ_SIDRA. That has the same value as UKUPAN_BROJ_BRODOVA (3), so the
	/// length is 3 under either count.
	/// </summary>
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	/// <summary>
	/// Per-level counters that start at 0 when the component is created.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;
	/// <summary>
	/// The animal pair (-735, -500) and ship pair (735, -500) mirror each other in X. The ALBUM
	/// pairs sit a few units higher at Y -493 and -492.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735;
	private const float ZIVOTINJA_KOORDINATA_Y = -500;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
	private const float BROD_KOORDINATA_X = 735;
	private const float BROD_KOORDINATA_Y = -500;
	private const float ALBUM_BROD_KOORDINATA_X = 734;
	private const float ALBUM_BROD_KOORDINATA_Y = -492;
	/// <summary>
	/// Same speed as BRZINA_POMERANJA_POENA (1200). The count and scale limits below also equal
	/// MAX_BROJ_ZVEZDICA_PO_POENU, MIN_SCALE_ZVEZDICA_POEN and MAX_SCALE_ZVEZDICA_POEN.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	/// <summary>
	/// Per-heart and per-anchor arrays of length 3, in the same parallel pattern.
	/// </summary>
	private float[] POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
	private float[] POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
	private float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
	private float[] aktuelnaPozicijaXPoenSrce = new float[UKUPAN_BROJ_SRCA];
	private float[] aktuelnaPozicijaYPoenSrce = new float[UKUPAN_BROJ_SRCA];
	private float[] POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
	private float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
	private float[] aktuelnaPozicijaXPoenSidro = new float[UKUPAN_BROJ_SIDRA];
	private float[] aktuelnaPozicijaYPoenSidro = new float[UKUPAN_BROJ_SIDRA];
	/// <summary>
	/// Per-heart and per-anchor timers, all starting at 0.
	/// </summary>
	private float[] vremeAnimiranjaPoenaSrce = new float[UKUPAN_BROJ_SRCA];
	private float[] vremeAnimiranjaPoenaSidro = new float[UKUPAN_BROJ_SIDRA];
	/// <summary>
	/// Length UKUPAN_BROJ_SRCA × 200 = 600, which gives 200 entries for each of the three hearts.
	/// The anchor arrays below are sized the same way.
	/// </summary>
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
	private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
	private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
	private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];
	private float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];
	/// <summary>
	/// The three values add up to 0.3 + 2 + 0.3 = 2.6.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	/// <summary>
	/// Flags start false and times start 0.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	private bool otpoceloAnimiranjeBroda;
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	/// <summary>
	/// Same values as the UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA constants, but separate, so each can be
	/// tuned alone.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	#endregion
	#region PARAMETRI_SCORE_I_LEVEL_COMPLETED
	/// <summary>
	/// Score and time use the same font size (40) and Y offset (53). Only the X offset differs: 190
	/// versus 110.
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	/// <summary>
	/// Speed 1200. MAX_BROJ_ZVEZDICA_PO_POENU also sizes the star arrays below.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA = 1200;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	/// <summary>
	/// Per-item arrays of length 40, indexed like imenaSvihPredmeta.
	/// </summary>
	private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
	private float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
	private float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
	private float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];
	/// <summary>
	/// Length UKUPAN_BROJ_PREDMETA × MAX_BROJ_ZVEZDICA_PO_POENU = 40 × 100 = 4000. Raising either
	/// constant grows all six arrays.
	/// </summary>
	private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	private float[] aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
	/// <summary>
	/// Public bools serialized by Unity. The values saved in the scene override the default false.
	/// </summary>
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	/// <summary>
	/// DELTA_TIME (0.03) is ten times the minimum (0.003). Over VREME_ANIMIRANJA_ZVEZDICA_POEN (2),
	/// 0.03 steps give 2 / 0.03 ≈ 66.7.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
	private float timeOfAnimationScore;
	#endregion
	#region PARAMETRI_HINT
	/// <summary>
	/// Serialized hint references. theColor is a ColorBlock struct, so it holds a value and is
	/// never null.
	/// </summary>
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	public GameObject[] mustraHint;
	/// <summary>
	/// Private and never serialized, so it is null until assigned.
	/// </summary>
	private GameObject hintHint;
	/// <summary>
	/// 8 × KASNJENJE_ZVEZDICE (0.12) = 0.96.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50;
	/// <summary>
	/// Starts at 0, which is also a valid index into the 40-entry item arrays.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	/// <summary>
	/// Public float serialized by Unity. Its starting value comes from the scene.
	/// </summary>
	public float trenutnoVremePunjenjaHint;
	/// <summary>
	/// Start and end positions and the total time are plain fields that start at 0.
	/// </summary>
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;
	public bool hintUToku;
	/// <summary>
	/// Durations 2, 5 and 7, plus the separate 0.38 constant.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7;
	public bool animiranjeNadjenogPredmeta;
	#endregion
	#region PARAMETRI_ZOOM_IN
	/// <summary>
	/// The zoom limits run from MIN_ZUMIRANJE (1) to MAX_ZUMIRANJE (2). A change takes
	/// UKUPNO_VREME_ANIMACIJE_ZOOM_IN (0.5).
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1;
	private const float MAX_ZUMIRANJE = 2;
	/// <summary>
	/// The two 150 margins apply on X and Y. MAX_POMERAJ_JURENJA_HINTA is 1000.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000;
	private float timeOfAnimationZoomIn;
	/// <summary>
	/// Initialized from MIN_ZUMIRANJE, so a new instance starts at 1 rather than the float default
	/// of 0.
	/// </summary>
	private float vrednostZumiranja = MIN_ZUMIRANJE;
	/// <summary>
	/// Three separate public bools. Their names differ only in the ending (SkrivenaLokacija versus
	/// SkriveneLokacije), so take care to pick the right one.
	/// </summary>
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	/// <summary>
	/// UVECAN centre values that pair with the centre fields in POZICIJE_U_SKRIVENOJ_POZADINI. All
	/// start at 0.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	/// <summary>
	/// Current, old and delta mouse values kept as separate floats. All start at 0.
	/// </summary>
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	/// <summary>
	/// The two max distances, one per axis, start at 0.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	#endregion
	#region PARAMETRI_LEAVE_CURRENT_LEVEL
	/// <summary>
	/// YES and NO mirror each other at X ±135 and Y -160. The two rows sit symmetrically at Y +30
	/// and -30, 60 apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	/// <summary>
	/// 0.25, the same as the other popup durations in this class.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;
	#endregion
	#region PARAMETRI_TIMES_UP
	/// <summary>
	/// Rows at Y 120 and 60, then -20 and -80, with 60 between each pair and 80 between 60 and -20.
	/// </summary>
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float timeOfAnimationTimesUp;
	#endregion
	#region PARAMETRI_LEVEL_FINISHED
	/// <summary>
	/// The second and third rows mirror each other at X ±460 and Y 65, and so do the fourth and
	/// fifth at Y 5. The first row stands alone at (-210, 125).
	/// </summary>
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
	/// <summary>
	/// Three positions 100 apart in X (-100, 0, 100) on the same Y of -75.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;
	#endregion
	#region PARAMETRI_WATCH_OUT
	/// <summary>
	/// The panel column sits at X 687. The STRELICA pair uses 697 instead, which equals
	/// TIME_KOORDINATA_X.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	/// <summary>
	/// Speed 10 and amplitude 20, with the arrow base pair at (697, 420).
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10;
	private const float AMPLITUDA_STRELICE = 20;
	/// <summary>
	/// Runtime arrow position and clock, all 0 until assigned.
	/// </summary>
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	/// <summary>
	/// Title at Y 240, then rows at 160, 100, 40 and -20, evenly spaced 60 apart.
	/// </summary>
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut;
	/// <summary>
	/// Public bool serialized by Unity.
	/// </summary>
	public bool watchOutJeAktiviran;
	#endregion
	#region PARAMETRI_RELAXED_MODE
	/// <summary>
	/// Column at X 597. The toggle sits at 487, 110 to the left, and the fifth row at 657, 60 to
	/// the right.
	/// </summary>
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	private const float RELAXED_MODE_OK_KOORDINATA_X = 597;
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	/// <summary>
	/// Title at Y 290, then rows at 200 and 140, then 60 and 0, with 60 between the rows of each
	/// pair.
	/// </summary>
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode;
	#endregion
	#region PARAMETRI_LEVEL_COMPLETED_BROJ_OSVOJENIH_ZVEZDICA
	/// <summary>
	/// Level-completed layout pairs. The SRCA and SIDRA rows share Y values 65 and 5 with the
	/// LEVEL_FINISHED rows.
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;
	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;
	private const float ZVEZDICA3_KOORDINATA_X = -200;
	private const float ZVEZDICA3_KOORDINATA_Y = 250;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;
	/// <summary>
	/// Minimum alpha 0.5, amplitude 500 and 1.5 per star. Stars are spaced 0.1 apart, so 15 fit
	/// into one star's 1.5.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	/// <summary>
	/// Integer rates of 1, 4000 and 400. The last two relate as 4000 / 400 = 10.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	/// <summary>
	/// Scale 1.1, minimum alpha 0.5 and duration 0.5.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	/// <summary>
	/// Point and time counters, all ints starting at 0.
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
	/// 0.01, a floor compared with the float accumulator declared just after it.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	/// <summary>
	/// Indices and flags start at 0 and false.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	/// <summary>
	/// The ToZero clocks start at 0.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	/// <summary>
	/// The start pair equals SCORE_KOORDINATA (-697, 544). The cap is 300.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	/// <summary>
	/// The start pair equals TIME_KOORDINATA (697, 544). The cap is 1000.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	/// <summary>
	/// An int frame cap of 20000, paired with indexZaCekanje, which starts at 0.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje;
	#endregion
	#region PARAMETRI_KLIK_U_PRAZNO
	/// <summary>
	/// Duration 0.4. The starting size and alpha are both 0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;
	/// <summary>
	/// Two coordinate pairs, one for each location, both 0 until assigned.
	/// </summary>
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno;
	#endregion

	#region MUSTRA
	/// <summary>
	/// Serialized GameObject references set in the Inspector. The array fields take their lengths
	/// from what is assigned there.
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
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;
	#endregion

	#region POTREBNI_OBJEKTI
	/// <summary>
	/// Private GameObject fields, null until assigned. Most SkrivenaLokacija fields pair with a
	/// field of the same name without that suffix.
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
	/// <summary>
	/// Public and serialized, so they are linked in the Inspector.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	#endregion
	#region ZA_KLASU_LEVEL_FINISHED_DOBIJENA_SLIKA
	/// <summary>
	/// Serialized references for the picture result. The constants give OK at (307, -178) and the
	/// text at (-332, -178), on the same Y.
	/// </summary>
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
	/// <summary>
	/// 0.3 per direction. The clock below starts at 0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	/// <summary>
	/// Private, so null until assigned.
	/// </summary>
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	#endregion
	#region ZA_KLASU_POP_UP_ZVEZDICE_SKRIVENE_POZADINE
	/// <summary>
	/// The pp fields form their own group, separate from the PARAMETRI_MODULE_SKRIVENA_POZADINA
	/// fields.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// 20, with the elapsed counter below starting at 0.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20;
	/// <summary>
	/// PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10) times 0.02 gives 0.2.
	/// </summary>
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	/// <summary>
	/// Every array from here down to the UVECAN pair is sized by PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO,
	/// so index i is one slot across all of them. The GameObject slots start null, the bools false
	/// and the floats 0.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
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
	#endregion
	#region PARAMETRI_PRIKAZ_ZIVOTINJA
	/// <summary>
	/// The range runs from MIN_OSVETLJENJE (0) to MAX_OSVETLJENJE (1).
	/// </summary>
	private const float MAX_OSVETLJENJE = 1;
	private const float MIN_OSVETLJENJE = 0;
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	/// <summary>
	/// 60, half of UKUPAN_BROJ_NIVOA (120).
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 180 = BROJ_ZIVOTINJA_PO_STRANICI × BROJ_LISTOVA_ZIVOTINJA = 18 × 10. Change these three
	/// together.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private const int BROJ_LISTOVA_ZIVOTINJA = 10;
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const float UVECANJE_ZIVOTINJE = 1f;
	/// <summary>
	/// Eighteen positions in two 3×3 grids. Z0–Z8 use X -700, -450 and -200, and Z9–Z17 use X 190,
	/// 440 and 690. Both grids use rows at Y 340, 40 and -260, spaced 250 in X and 300 in Y. Z0–Z2
	/// form the top row of the left grid.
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
	/// Length 180, one entry per animal across all pages. zivotinjaJeNadjena starts all false.
	/// </summary>
	private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Starts at page 0.
	/// </summary>
	private int aktivnaStranicaZivotinje;
	private float timeOfAnimationPrikazZivotinja;
	public GameObject mustraPodlogaZaPrikazZivotinja;
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	/// <summary>
	/// Private arrays of 180 null slots. They are not serialized.
	/// </summary>
	private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	public GameObject slikaZaIspisImenaZivotinja;
	/// <summary>
	/// Public and serialized, so any array saved in the scene replaces this 18-slot initializer
	/// when Unity loads the component.
	/// </summary>
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];
	#endregion
	#region PARAMETRI_PRIKAZ_BRODOVA
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 60 = BROJ_BRODOVA_PO_STRANICI × BROJ_LISTOVA_BRODOVA = 12 × 5.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5;
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private const float UVECANJE_BRODOVA = 1f;
	/// <summary>
	/// Twelve positions in two 2×3 grids. B0–B5 use X -650 and -250, and B6–B11 use X 240 and 640.
	/// Both grids use rows at Y 330, 30 and -270, spaced 400 in X and 300 in Y.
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
	/// Length 60, one entry per ship across all pages.
	/// </summary>
	private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Starts at page 0, with the clock at 0.
	/// </summary>
	private int aktivnaStranicaBrodova;
	private float timeOfAnimationPrikazBrodova;
	public GameObject mustraPodlogaZaPrikazBrodova;
	public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	/// <summary>
	/// Private arrays of 60 null slots, not serialized.
	/// </summary>
	private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	public GameObject slikaZaIspisImenaBrodova;
	/// <summary>
	/// As with ispisImenaBrodova's animal counterpart, a serialized array saved in the scene
	/// replaces this 12-slot initializer.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
	#endregion
}
