/*
 * Holds the whole state of the Level20 MonoBehaviour as fields and constants. These cover the
 * sizes of the main screen area and of a smaller hidden area, fixed coordinate pairs for HUD items
 * and several dialog layouts, timing, scale and count constants, and public GameObject references
 * beside private GameObject slots with matching stems. It also holds per-level counters, timers
 * and flags. Every non-constant value starts as its initializer or as its type's default (0,
 * false, null) until something assigns it. Several groups must agree with each other: parallel
 * arrays share one length constant, per-page position constants match per-page counts, and some
 * start points repeat HUD coordinates.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level20 : MonoBehaviour
{
	/// <summary>
	/// Public Camera reference that Unity serializes; in code it stays null until a value is stored
	/// or deserialized into it, so any use needs that assignment first.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;

	/// <summary>
	/// SIRINA_EKRANA by VISINA_EKRANA is 2048 by 1152, a 16:9 ratio. Their halves, 1024 and 576,
	/// bound every coordinate constant below: for example SCORE at (-697, 544) lies inside ±1024
	/// horizontally and ±576 vertically.
	/// </summary>
	public const float SIRINA_EKRANA = 2048f;

	public const float VISINA_EKRANA = 1152f;

	/// <summary>
	/// The hidden-background size is 1024 by 768, a 4:3 ratio, and its width is exactly half of
	/// SIRINA_EKRANA.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;

	public const float SIRINA_SKRIVENE_POZADINE = 1024f;

	/// <summary>
	/// An x of 10000 lies far beyond the 1024 half-width of the main area, so a point at this x is
	/// well clear of everything laid out by the coordinate constants in this class.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;

	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;

	/// <summary>
	/// Unlike the two const camera coordinates above, these are public mutable floats. They start
	/// at 0 unless a serialized value replaces that.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;

	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	/// <summary>
	/// The slika* GameObjects and the Text fields below are public references that are null until
	/// assigned, so nothing may dereference them before the component is set up.
	/// </summary>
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

	/// <summary>
	/// The length of this array comes only from whatever is assigned to it; nothing in this class
	/// fixes it.
	/// </summary>
	public Image[] images;

	/// <summary>
	/// Private with no initializer, so it holds null until code stores an array. Unity does not
	/// serialize it.
	/// </summary>
	private RaycastHit2D[] hits;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

	/// <summary>
	/// VISINA_KAMERE repeats VISINA_EKRANA (1152) as an int, so the two must be edited together to
	/// stay equal.
	/// </summary>
	private const int VISINA_KAMERE = 1152;

	/// <summary>
	/// 120 is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;

	/// <summary>
	/// The item counts are built from parts: 30 + 10 = 40 for UKUPAN_BROJ_PREDMETA, and 12 + 3 = 15
	/// for UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE. Changing a part without its total breaks that sum.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;

	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// Static, so one value is shared by every Level20 instance rather than held per component.
	/// Unity does not serialize static fields, and with no initializer it is null until assigned.
	/// </summary>
	public static string docpath;

	/// <summary>
	/// These public strings are serialized, so the initializers here are only defaults and a value
	/// saved with the component takes their place. stringZaIspisYouGotAPicture has no initializer
	/// at all.
	/// </summary>
	public string stringZaIspisYouGotAPicture;

	public string stringZaLokalizacijuOff = "OFF";

	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = "/";

	public string stringZaLokalizacijuHiljada = "K";

	public string stringTimeDveTacke = "TIME:";

	public string stringRELAXED = "RELAXED";

	public string stringITEMS = "IT";

	/// <summary>
	/// Layout constants in this block are int pairs. PODLOGA_ZA_HINT and HINT share the point
	/// (-923, -485), and BACK_TO_MAIN_MENU and ZOOM_IN share x 928, 71 apart in y (-531 and -460).
	/// </summary>
	private const int POZADINA_KOORDINATA_X = 0;

	private const int POZADINA_KOORDINATA_Y = 0;

	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;

	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;

	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	private const int HINT_KOORDINATA_X = -923;

	private const int HINT_KOORDINATA_Y = -485;

	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;

	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	private const int ZOOM_IN_KOORDINATA_X = 928;

	private const int ZOOM_IN_KOORDINATA_Y = -460;

	/// <summary>
	/// SCORE and TIME mirror each other about x = 0 at y 544, which is 32 below the 576
	/// half-height.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;

	private const int SCORE_KOORDINATA_Y = 544;

	private const int TIME_KOORDINATA_X = 697;

	private const int TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// Center coordinates with no initializer, so each starts at 0.
	/// </summary>
	private float pozadinaCentarXOsa;

	private float pozadinaCentarYOsa;

	private float skrivenaPozadinaCentarXOsa;

	private float skrivenaPozadinaCentarYOsa;

	/// <summary>
	/// Despite their constant-style upper-case names, these are ordinary mutable instance floats.
	/// They start at 0 and can be reassigned at any time, so no value for them is fixed at compile
	/// time.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;

	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;

	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	/// <summary>
	/// The aktuelna* and pocetna* position pairs are separate storage. They start at 0 and agree
	/// only where code copies one into the other.
	/// </summary>
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float aktuelnaPozicijaXSkrivenePozadine;

	private float aktuelnaPozicijaYSkrivenePozadine;

	private float pocetnaPozicijaXSkrivenePozadine;

	private float pocetnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// Also a mutable float despite its upper-case name; it starts at 0.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna;

	/// <summary>
	/// Each MIN/MAX pair in this group bounds one quantity: waiting 0.05 to 0.1, and scale 0.35 to
	/// 0.55. TRAJANJE (1.5) and VREME_KADA_POCINJE_GASENJE (1) leave a 0.5 span between them.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;

	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;

	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;

	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;

	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

	/// <summary>
	/// Public bool, so serialized, and false by default.
	/// </summary>
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	private float protekloVremeOdPrethodneIspusteneZvezdice;

	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// currentPlayerPreostaloVreme (public int) and currentPlayerFloatPreostaloVreme (private
	/// float) are independent fields. Rounding or copying between them happens only where code does
	/// it.
	/// </summary>
	private int currentPlayerBrojPoena;

	public int currentPlayerPreostaloVreme;

	private float currentPlayerFloatPreostaloVreme;

	public int currentPlayerTimedRelaxedMode;

	/// <summary>
	/// SIRINA_ZA_ISPIS_IMENA_PREDMETA over PROSECNA_SIRINA_SLOVA is 420 / 22, about 19.1. The
	/// animal pair gives 330 / 20 = 16.5, and the ship pair gives 400 / 20 = 20.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;

	private const float PROSECNA_SIRINA_SLOVA = 22f;

	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

	/// <summary>
	/// All three fade or animation durations here are 0.25, and
	/// UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM below is 0.3. Each is a separate constant,
	/// so changing one leaves the others as they are.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

	/// <summary>
	/// Timers with no initializer, so each starts at 0.
	/// </summary>
	private float timeOfAnimationFadeIn;

	private float timeOfAnimationFadeInSkrivenaPozadina;

	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

	/// <summary>
	/// These counts are 3, 3, 9 and 3.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;

	private const int UKUPAN_BROJ_SIDRA = 3;

	private const int UKUPAN_BROJ_ZIVOTINJA = 9;

	private const int UKUPAN_BROJ_BRODOVA = 3;

	/// <summary>
	/// Per-level counters are instance ints starting at 0, so a newly created component begins
	/// every count from zero.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu;

	private int brojNadjenihSrcaUOvomLevelu;

	private int brojAnimiranihZivotinjaUOvomLevelu;

	private int brojNadjenihSidraUOvomLevelu;

	/// <summary>
	/// ALBUM_ZIVOTINJA sits 7 above ZIVOTINJA at the same x (-735). On the other side BROD (735,
	/// -500) and ALBUM_BROD (734, -492) are offset by 1 in x and 8 in y.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735f;

	private const float ZIVOTINJA_KOORDINATA_Y = -500f;

	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;

	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;

	private const float BROD_KOORDINATA_X = 735f;

	private const float BROD_KOORDINATA_Y = -500f;

	private const float ALBUM_BROD_KOORDINATA_X = 734f;

	private const float ALBUM_BROD_KOORDINATA_Y = -492f;

	/// <summary>
	/// BRZINA 1200, MAX_BROJ 100 and scale bounds 0.3 to 0.6 here repeat the values of
	/// BRZINA_POMERANJA_POENA, MAX_BROJ_ZVEZDICA_PO_POENU and MIN/MAX_SCALE_ZVEZDICA_POEN below.
	/// They are separate constants, though, so the two sets can drift apart.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;

	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	/// <summary>
	/// The three animal durations are 0.3, 2 and 0.3, a total of 2.6. The ship constants further
	/// down use the same three values.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	/// <summary>
	/// Three flags and three timers pair by number with UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 to _3.
	/// All flags start false and all timers start at 0.
	/// </summary>
	private bool animacija1BrodovaUToku;

	private bool animacija2BrodovaUToku;

	private bool animacija3BrodovaUToku;

	private bool otpoceloAnimiranjeBroda;

	private float timeOfAnimation1Brodova;

	private float timeOfAnimation2Brodova;

	private float timeOfAnimation3Brodova;

	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;

	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;

	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

	/// <summary>
	/// Both font sizes are 40 and both Y offsets are 53, while the X offsets differ: 190 for SCORE
	/// and 110 for TIME.
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;

	private const int TIME_VELICINA_FONTA = 40;

	private const int SCORE_TEXT_POMERAJ_X = 190;

	private const int SCORE_TEXT_POMERAJ_Y = 53;

	private const int TIME_TEXT_POMERAJ_X = 110;

	private const int TIME_TEXT_POMERAJ_Y = 53;

	private const float BRZINA_POMERANJA_POENA = 1200f;

	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;

	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	/// <summary>
	/// Public bools, so serialized and false by default.
	/// </summary>
	public bool animiranjePoena;

	public bool animiranjeScore;

	public bool animiranjeZvezdicaPoen;

	/// <summary>
	/// VREME_ANIMIRANJA_ZVEZDICA_POEN is 2, the minimum pause 0.003 is one tenth of DELTA_TIME
	/// (0.03), and both position deltas are 20.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

	private float timeOfAnimationScore;

	/// <summary>
	/// Public hint references and settings. slikaZaHint and buttonZaHint are null until assigned.
	/// </summary>
	public GameObject slikaZaHint;

	public Button buttonZaHint;

	/// <summary>
	/// ColorBlock is a struct, so this field holds its own value. Changing a copy read from it does
	/// not change the field until the copy is stored back.
	/// </summary>
	public ColorBlock theColor;

	public GameObject[] mustraHint;

	private GameObject hintHint;

	/// <summary>
	/// BROJ_ZVEZDICA_ZA_HINT is 8 and KASNJENJE_ZVEZDICE is 0.12; eight steps of 0.12 come to 0.96.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;

	private const float KASNJENJE_ZVEZDICE = 0.12f;

	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

	/// <summary>
	/// Public int starting at 0 unless a serialized value replaces it.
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
	/// The three hint durations are 2, 5 and 7, and 2 + 5 equals the third.
	/// VREME_OKRETANJA_ZVEZDICE_HINT2 is 0.38.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;

	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

	/// <summary>
	/// Public bool, false by default.
	/// </summary>
	public bool animiranjeNadjenogPredmeta;

	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

	/// <summary>
	/// vrednostZumiranja below starts at MIN_ZUMIRANJE (1), and MAX_ZUMIRANJE is 2.
	/// </summary>
	private const float MIN_ZUMIRANJE = 1f;

	private const float MAX_ZUMIRANJE = 2f;

	/// <summary>
	/// Both edge distances are 150 and MAX_POMERAJ_JURENJA_HINTA is 1000.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;

	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

	private float timeOfAnimationZoomIn;

	private float vrednostZumiranja = MIN_ZUMIRANJE;

	/// <summary>
	/// zumiranjeUkljucenoSkrivenaLokacija and zumiranjeUkljucenoSkriveneLokacije differ only in
	/// their endings. They are two distinct public bools, so an edit must name the intended one.
	/// </summary>
	public bool zumiranjeUkljuceno;

	public bool zumiranjeUkljucenoSkrivenaLokacija;

	public bool zumiranjeUkljucenoSkriveneLokacije;

	/// <summary>
	/// Centers kept separately from pozadinaCentarXOsa and its relatives; all start at 0.
	/// </summary>
	private float pozadinaCentarXOsaUvecan;

	private float pozadinaCentarYOsaUvecan;

	private float skrivenaPozadinaCentarXOsaUvecan;

	private float skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// The mouse position, old position and delta are six plain fields, not computed values. Each
	/// delta holds only what was last stored in it.
	/// </summary>
	private float mousePosX;

	private float mousePosY;

	private float oldMousePosX;

	private float oldMousePosY;

	private float deltaMousePosX;

	private float deltaMousePosY;

	/// <summary>
	/// Both distances start at 0.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;

	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	/// <summary>
	/// The YES and NO buttons mirror each other at x ±135 on y -160. The title and two rows are
	/// centered on x 0 at y 150, 30 and -30.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;

	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;

	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;

	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;

	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;

	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;

	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

	/// <summary>
	/// Timer starting at 0; UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL is 0.25.
	/// </summary>
	private float timeOfAnimationLeaveCurrentLevel;

	/// <summary>
	/// All TIMES_UP items are centered on x 0. Going down: title at 200, rows at 120, 60, -20 and
	/// -80, and TRY_AGAIN at -190.
	/// </summary>
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;

	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;

	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

	private float timeOfAnimationTimesUp;

	/// <summary>
	/// LEVEL_FINISHED rows two and three mirror each other at x ±460 on y 65, and rows four and
	/// five do the same on y 5. The three ZVEZDICA points sit 100 apart (-100, 0, 100) on y -75.
	/// </summary>
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;

	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;

	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;

	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;

	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;

	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

	private float timeOfAnimationLevelFinished;

	/// <summary>
	/// WATCH_OUT items share x 687, except STRELICA at 697, which equals TIME_KOORDINATA_X.
	/// STRELICA's y of 420 is 124 below TIME's 544.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;

	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;

	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;

	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

	/// <summary>
	/// WATCH_OUT_BRZINA_STRELICE is 10 and AMPLITUDA_STRELICE is 20; the two current-position
	/// fields start at 0.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;

	private const float AMPLITUDA_STRELICE = 20f;

	private float trenutnaPozicijaXWatchOutStrelica;

	private float trenutnaPozicijaYWatchOutStrelica;

	private float timeOfAnimationStrelica;

	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;

	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;

	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;

	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;

	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;

	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

	private float timeOfAnimationWatchOut;

	/// <summary>
	/// Public bool, false by default.
	/// </summary>
	public bool watchOutJeAktiviran;

	/// <summary>
	/// RELAXED_MODE items share x 597. TOGLE sits 110 to the left at 487, and the fifth row sits 60
	/// to the right at 657.
	/// </summary>
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;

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

	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

	private float timeOfAnimationRelaxedMode;

	/// <summary>
	/// These text coordinates are int-valued floats. The TEXT ... PROCENT labels sit at x -200, and
	/// the number columns at 205 or 255 on matching y values: 125, 65 and 5.
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;

	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;

	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;

	private const float ZVEZDICA1_KOORDINATA_X = -200f;

	private const float ZVEZDICA1_KOORDINATA_Y = 250f;

	private const float ZVEZDICA2_KOORDINATA_X = -200f;

	private const float ZVEZDICA2_KOORDINATA_Y = 250f;

	private const float ZVEZDICA3_KOORDINATA_X = -200f;

	private const float ZVEZDICA3_KOORDINATA_Y = 250f;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200f;

	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;

	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

	/// <summary>
	/// Score/time star constants: minimum alpha 0.5, amplitude 500, one star lasting 1.5, and 0.1
	/// between neighbouring stars.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

	/// <summary>
	/// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (4000) is ten times
	/// VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (400).
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

	/// <summary>
	/// Enlargement 1.1, minimum alpha 0.5 and duration 0.5 for ZVEZDICA123.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;

	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	/// <summary>
	/// Point totals are ints starting at 0.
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
	/// MIN_PROTEKLO_VREME is 0.01. The float accumulator below starts at 0 and holds only what code
	/// adds to it.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;

	/// <summary>
	/// Both indexes and both flags start at 0 or false.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;

	private int indexPoslednjeIspusteneZvezdiceTime;

	private bool animiranjeUTokuIzScore;

	private bool animiranjeUTokuIzTime;

	/// <summary>
	/// Five separate timers starting at 0, each paired by name with one of the
	/// UKUPNO_VREME_ANIMIRANJA_PRIKAZA_* durations above (1, 0.5, 1, 0.5, 0.5).
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;

	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	private bool cekamoPrikazPoena;

	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// At most 300 stars from the score side and 1000 from the time side. The start points (-697,
	/// 544) and (697, 544) repeat SCORE_KOORDINATA and TIME_KOORDINATA, so moving the HUD means
	/// updating both sets.
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;

	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;

	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

	/// <summary>
	/// MAX_BROJ_FREJMOVA_ZA_CEKANJE is 20000, well inside int range, and indexZaCekanje starts at
	/// 0.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

	private int indexZaCekanje;

	/// <summary>
	/// Duration 0.4, with start size and start alpha both 0. The two click-coordinate pairs, one
	/// ordinary and one ...SkriveneLokacije, start at 0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

	private float klikUPraznoKoordinataX;

	private float klikUPraznoKoordinataY;

	private float klikUPraznoSkriveneLokacijeKoordinataX;

	private float klikUPraznoSkriveneLokacijeKoordinataY;

	private float timeOfAnimationKlikUPrazno;

	private bool animacijaUTokuKlikUPrazno;

	/// <summary>
	/// The mustra* fields are public GameObject or GameObject[] references and are null until
	/// assigned. Each private field with the same stem further down, such as pozadina for
	/// mustraPozadina, is a separate variable that starts null on its own.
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

	/// <summary>
	/// Private GameObject slots, all null until assigned. Many come in pairs with a
	/// ...SkrivenaLokacija twin, and the two members of a pair are independent fields.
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
	/// Each Ghost field has a non-Ghost counterpart for the same item (Predmeti, Srce, Sidro). They
	/// are six independent slots.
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

	/// <summary>
	/// Public references for the timed/relaxed mode, including a Toggle and a
	/// LevelTimedRelaxedModeScript component, all null until assigned.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;

	public Toggle levelTimedRelaxedModeToggle;

	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	private GameObject klikUPrazno;

	private GameObject klikUPraznoSkriveneLokacije;

	public GameObject levelFinishedSlikaZaPrikazSlike;

	public Text levelFinishedIspisTextaYouGotAPicture;

	/// <summary>
	/// The OK point (307, -178) and the text point (-332, -178) share one y.
	/// UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT is 0.3.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;

	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;

	private GameObject levelFinishedDobijenaSlikaOK;

	/// <summary>
	/// PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU is 20, and ten stars
	/// (PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO) at 0.02 apart come to 0.2.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

	/// <summary>
	/// One element per star of a burst: the stars made from mustraZvezdiceZaPortDoSkrivenePozadine
	/// and the state of each one's animation.
	/// </summary>
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	/// <summary>
	/// Every pp array is allocated when the component object is constructed, with length
	/// PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10). Valid indexes are therefore 0 to 9, and one index
	/// refers to the same star in all of them. Bool elements start false and float elements start
	/// at 0.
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
	/// Upper-case names, but these are mutable float arrays of 10 zeros, filled only by assignment.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

	/// <summary>
	/// MAX_OSVETLJENJE is 1 and MIN_OSVETLJENJE is 0.
	/// </summary>
	private const float MAX_OSVETLJENJE = 1f;

	private const float MIN_OSVETLJENJE = 0f;

	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;

	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	/// <summary>
	/// 60 levels per map, half of UKUPAN_BROJ_NIVOA (120).
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

	/// <summary>
	/// The arrows sit at x ±870 on y 0, and BACK at (-5, -500). The BRODOVI_* constants further
	/// down repeat these same six values.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;

	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;

	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;

	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 180 equals BROJ_ZIVOTINJA_PO_STRANICI × BROJ_LISTOVA_ZIVOTINJA (18 × 10), so changing either
	/// factor without the total breaks that product.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;

	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

	private const int BROJ_LISTOVA_ZIVOTINJA = 10;

	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;

	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	private const float UVECANJE_ZIVOTINJE = 1f;

	/// <summary>
	/// The 18 POZ_*_Z pairs form two 3×3 grids, Z0–Z8 on the left and Z9–Z17 on the right, filled
	/// row by row. Left x values are -700, -450, -200; right x values are 190, 440, 690 (both steps
	/// of 250). Rows sit at y 340, 40 and -260 (steps of 300).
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
	/// Int arrays of length 180, one slot per animal, allocated at construction and all 0 at first.
	/// Valid indexes are 0 to 179.
	/// </summary>
	private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

	private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

	/// <summary>
	/// Page index starting at 0.
	/// </summary>
	private int aktivnaStranicaZivotinje;

	private float timeOfAnimationPrikazZivotinja;

	public GameObject mustraPodlogaZaPrikazZivotinja;

	public GameObject[] mustraZivotinjeStrelicaPrevious;

	public GameObject[] mustraZivotinjeStrelicaNext;

	public GameObject[] mustraZivotinjeBack;

	public GameObject[] mustraZivotinjeAlbum;

	public GameObject[] mustraZivotinjeAlbumSilueta;

	/// <summary>
	/// Private animal-view slots, null until assigned; their mustra* counterparts are the public
	/// arrays just above.
	/// </summary>
	private GameObject podlogaZaPrikazZivotinja;

	private GameObject zivotinjeStrelicaPrevious;

	private GameObject zivotinjeStrelicaNext;

	private GameObject zivotinjeBack;

	public GameObject slikaZaIspisImenaZivotinja;

	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;

	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;

	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;

	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	private const int BRODOVI_BACK_POZICIJA_X = -5;

	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 60 equals BROJ_BRODOVA_PO_STRANICI × BROJ_LISTOVA_BRODOVA (12 × 5).
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;

	private const int BROJ_BRODOVA_PO_STRANICI = 12;

	private const int BROJ_LISTOVA_BRODOVA = 5;

	private const int POMERAJ_IMENA_BRODOVA_X = 0;

	private const int POMERAJ_IMENA_BRODOVA_Y = -140;

	private const float UVECANJE_BRODOVA = 1f;

	/// <summary>
	/// The 12 POZ_*_B pairs form two grids of two columns by three rows: B0–B5 at x -650 and -250,
	/// B6–B11 at x 240 and 640. Rows sit at y 330, 30 and -270, and the count matches
	/// BROJ_BRODOVA_PO_STRANICI.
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
	/// Page index starting at 0, kept apart from aktivnaStranicaZivotinje.
	/// </summary>
	private int aktivnaStranicaBrodova;

	private float timeOfAnimationPrikazBrodova;

	public GameObject mustraPodlogaZaPrikazBrodova;

	public GameObject[] mustraBrodoviStrelicaPrevious;

	public GameObject[] mustraBrodoviStrelicaNext;

	public GameObject[] mustraBrodoviBack;

	public GameObject[] mustraBrodoviAlbum;

	public GameObject[] mustraBrodoviAlbumSilueta;

	/// <summary>
	/// Private ship-view slots, null until assigned.
	/// </summary>
	private GameObject podlogaZaPrikazBrodova;

	private GameObject brodoviStrelicaPrevious;

	private GameObject brodoviStrelicaNext;

	private GameObject brodoviBack;

	public GameObject slikaZaIspisImenaBrodova;
}
