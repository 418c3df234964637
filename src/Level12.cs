/*
 * Declares the shared state of a Unity MonoBehaviour partial class. It holds three kinds of
 * fields: public references filled in from the Unity Inspector (camera, UI Text, template
 * GameObjects, mostly arrays prefixed mustra), private constants giving screen coordinates,
 * durations, counts and scales, and private runtime fields for timers, positions and flags. Per
 * the comment above the private GameObject block, each mustra template pairs with a private
 * GameObject field of the same base name. Fixed-size private arrays are sized from constants here,
 * so their lengths follow those constants. Public array fields such as the per-page Text arrays
 * are serialized by Unity, so the size saved in the Inspector replaces the size written in their
 * initializers.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class Level12 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by every Level12 instance and is kept across scene loads
	/// within the same process; Unity does not serialize static fields, so it stays null until code
	/// assigns it.
	/// </summary>
	public static string docpath;

	/// <summary>
	/// Public and non-constant, so Unity serializes it and the reference comes from the Inspector
	/// rather than from code here.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;
	/// <summary>
	/// 2048 by 1152 is a 16:9 area; centred on the origin it spans x from -1024 to 1024 and y from
	/// -576 to 576, the range the coordinate constants below fall into.
	/// </summary>
	public const float SIRINA_EKRANA = 2048f;
	public const float VISINA_EKRANA = 1152f;
	/// <summary>
	/// 1024 by 768 is a 4:3 area, exactly half of SIRINA_EKRANA in width and two thirds of
	/// VISINA_EKRANA in height.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;
	/// <summary>
	/// At x 10000 this camera sits far outside the ±1024 horizontal range that every other
	/// coordinate constant in this class stays within, so what it views does not overlap that
	/// layout.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
	/// <summary>
	/// Public runtime values, so Unity serializes them and a value saved in the Inspector is loaded
	/// with the scene.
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
	/// <summary>
	/// Serialized Image array; its length is whatever the Inspector holds, since no size is given
	/// here.
	/// </summary>
	public Image[] images;
    /// <summary>
    /// Private with no initializer, so it is null until some method assigns an array.
    /// </summary>
    private RaycastHit2D[] hits;
	/// <summary>
	/// A byte count for player progress data, kept as a compile-time constant.
	/// </summary>
	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// Same number as VISINA_EKRANA but declared as int; keep the two equal if the reference height
	/// changes.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// The two part-counts below add up to this total: 30 + 10 = 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// 12 + 3 = 15, matching the two per-picture counts declared further down.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	/// <summary>
	/// Together with the next constant this splits the 15 above between the two pictures.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	/// <summary>
	/// String here is System.String, the same type as string, reachable because System is imported;
	/// these public text fields are serialized and set from the Inspector.
	/// </summary>
	public String stringZaIspisYouGotAPicture;
	public String stringZaLokalizacijuOff;
	public String stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public String stringZaLokalizacijuHiljada;
	public String stringTimeDveTacke;
	public String stringRELAXED;
	public String stringITEMS;
	/// <summary>
	/// Coordinates in the centred 2048 by 1152 space; 0,0 is the middle of the screen.
	/// </summary>
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;
	/// <summary>
	/// The same point as HINT_KOORDINATA below (-923, -485), so the two objects placed from these
	/// constants overlap.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;
	/// <summary>
	/// BACK_TO_MAIN_MENU and ZOOM_IN share x 928 and differ by 71 in y, stacking them vertically at
	/// the right edge.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;
	/// <summary>
	/// SCORE and TIME mirror each other at x ±697 on y 544, which is 32 below the top edge of 576.
	/// </summary>
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;

	/// <summary>
	/// Centre points kept as separate x and y floats rather than vectors; the Uvecan fields further
	/// down hold the matching values for the zoomed state.
	/// </summary>
	private float pozadinaCentarXOsa, pozadinaCentarYOsa;
	private float skrivenaPozadinaCentarXOsa, skrivenaPozadinaCentarYOsa;
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y; //Lokacija gde se nalazi centar mustre PORT_DO_SKRIVENE_POZADINE posle  zooma
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaXSkrivenePozadine, aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine, pocetnaPozicijaYSkrivenePozadine;
	/// <summary>
	/// Named like a constant but declared as a plain private float, so it can change at runtime and
	/// starts at 0.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	/// <summary>
	/// Public flag, so it is serialized and its Inspector value is loaded with the scene.
	/// </summary>
	public bool skrivenaPozadinaAktivna;
	/// <summary>
	/// Star timing: with a wait between 0.05 s and 0.1 s, between 10 and 20 stars start per second;
	/// each lives TRAJANJE seconds.
	/// </summary>
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	/// <summary>
	/// Out of the 1.5 s star lifetime this leaves 0.5 s after the 1 s mark.
	/// </summary>
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	/// <summary>
	/// Scales between 0.35 and 0.55 of the template size.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	/// <summary>
	/// A distance limit measured from the mouse position, given in the same units as the other
	/// offsets here.
	/// </summary>
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// Running timer and its target wait; the target is expected to lie between the MIN and MAX
	/// wait constants above.
	/// </summary>
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;

	/// <summary>
	/// Score as int; remaining time is kept both as a public int and a private float, so fractional
	/// time can accumulate while a whole number is exposed.
	/// </summary>
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode; //0 Timed Mode -- 1 Relaxed Mode		

	/// <summary>
	/// 420 / 22 gives about 19 average-width characters that fit the name area before it would
	/// overflow.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f; //Pikseli
	private const float PROSECNA_SIRINA_SLOVA = 22f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	/// <summary>
	/// Fade durations in seconds; all three here are 0.25.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;//sekund
	/// <summary>
	/// Elapsed-time accumulators for the fades; they start at 0.
	/// </summary>
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;//sekund
	/// <summary>
	/// Per-level totals: 3, 3, 9 and 3.
	/// </summary>
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	private const int UKUPAN_BROJ_BRODOVA = 3;
	/// <summary>
	/// Counters of what was found or animated in the current level; they start at 0.
	/// </summary>
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;
	/// <summary>
	/// The ZIVOTINJA and BROD positions mirror each other at x ±735; the ALBUM positions sit a few
	/// units off from them.
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;
	private const float BROD_KOORDINATA_X = 735f;
	private const float BROD_KOORDINATA_Y = -500f;
	private const float ALBUM_BROD_KOORDINATA_X = 734f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492f;
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f; //Brzina kojom će se min 1 pixel popunjavati u toku jedne sekunde.
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	/// <summary>
	/// Scale range 0.3 to 0.6 of the template, the same range as MIN/MAX_SCALE_ZVEZDICA_POEN
	/// further down.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	/// <summary>
	/// Three phases in seconds: 0.3, then 2, then 0.3, for 2.6 s in all; the BRODOVA phases below
	/// use the same three values.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;//sekund
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;//sekund
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;//sekund
	/// <summary>
	/// One flag and one elapsed timer per phase, so each of the three phases tracks its own
	/// progress.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	private bool otpoceloAnimiranjeBroda;
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;//sekund
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;//sekund
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;//sekund
	/// <summary>
	/// Font sizes and offsets for the score and time texts; score text is shifted 190 in x, time
	/// text 110, both 53 in y.
	/// </summary>
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;
	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	private const int TIME_TEXT_POMERAJ_X = 110;
	private const int TIME_TEXT_POMERAJ_Y = 53;
	private const float BRZINA_POMERANJA_POENA = 1200f; //Brzina kojom će se min 1 pixel popunjavati u toku jedne sekunde.
	/// <summary>
	/// Half a second for the score animation.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	/// <summary>
	/// Public flags, so they are serialized and their Inspector values load with the scene.
	/// </summary>
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	/// <summary>
	/// Each point star animates for 2 s.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f; //Sekunde
	/// <summary>
	/// 0.003 s is a lower bound on the gap, ten times smaller than the 0.03 s step declared next.
	/// </summary>
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	/// <summary>
	/// Offsets of 20 in x and y from the point's position.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f; //Delta pozicija na kojoj se runult pojavljuje zvezdica u odnosu na trenutni sekund (originalna pozicija)
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;
	private float timeOfAnimationScore;
	/// <summary>
	/// Public references set in the Inspector; ColorBlock is the Unity UI struct of button tint
	/// colours.
	/// </summary>
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	public ColorBlock theColor;
	/// <summary>
	/// Template array; hintHint below holds the instance of one of its entries.
	/// </summary>
	public GameObject[] mustraHint;
	private GameObject hintHint;
	/// <summary>
	/// With 8 stars each delayed 0.12 s, the last one starts 7 × 0.12 = 0.84 s after the first.
	/// </summary>
	private const int BROJ_ZVEZDICA_ZA_HINT = 8; //U hintu
	private const float KASNJENJE_ZVEZDICE = 0.12f; //12 stotih delova sekunde
	/// <summary>
	/// Radius 50 of the circle the hint stars travel on.
	/// </summary>
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	/// <summary>
	/// Public index and fill timer, serialized and set from the Inspector on scene load.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;
	public float trenutnoVremePunjenjaHint;
	/// <summary>
	/// Start and end of the hint path, used together with timeOfAnimationHintTotal.
	/// </summary>
	private float pocetnaPozicijaXHint, pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint, krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;
	public bool hintUToku;
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f; //Ima isti hint - oko predmeta
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;//Ima drugaciji hint nego prethodni - oko predmeta
	/// <summary>
	/// 360 degrees in 0.38 s is about 947 degrees per second.
	/// </summary>
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f; //Vreme za koje zvezdica hinta obrne 360 stepeni u sekundama
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;//Ima drugaciji hint nego prethodni - neki zezalicki koji luduje oko predmeta
	public bool animiranjeNadjenogPredmeta;
	/// <summary>
	/// Zoom goes from 1 to 2, i.e. up to double size, over 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1f;
	private const float MAX_ZUMIRANJE = 2f;
	// trenutno zumiranje, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
	private float vrednostZumiranja = MIN_ZUMIRANJE;
	/// <summary>
	/// The hint stops at most 150 from each screen edge and moves at most 1000.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f; //Ono do gde hint jurne na kraju.
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;
	/// <summary>
	/// Zoom timer and public flags; zumiranjeUkljucenoSkrivenaLokacija and
	/// zumiranjeUkljucenoSkriveneLokacije are two separate fields with near-identical names.
	/// </summary>
	private float timeOfAnimationZoomIn;
	public bool zumiranjeUkljuceno;
	public bool zumiranjeUkljucenoSkrivenaLokacija;
	public bool zumiranjeUkljucenoSkriveneLokacije;
	private float pozadinaCentarXOsaUvecan, pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan, skrivenaPozadinaCentarYOsaUvecan;
	/// <summary>
	/// Current, previous and delta mouse positions, kept as separate floats.
	/// </summary>
	private float mousePosX, mousePosY, oldMousePosX, oldMousePosY, deltaMousePosX, deltaMousePosY;
	/// <summary>
	/// Largest x and y distances from the screen centre to the object the hint points at.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa, maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	/// <summary>
	/// Dialog layout relative to the screen centre; YES and NO mirror each other at x ±135 on y
	/// -160, 270 apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
	/// <summary>
	/// Title at y 150 and two rows at y 30 and -30, 60 apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;
	/// <summary>
	/// Each dialog in this group opens or closes over 0.25 s, tracked by its own timer.
	/// </summary>
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f; //Sekunde
	private float timeOfAnimationLeaveCurrentLevel;
	/// <summary>
	/// Rows stand at y 200, 120, 60, -20 and -80, with the button at -190.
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
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f; //Sekunde
	private float timeOfAnimationTimesUp;
	/// <summary>
	/// Rows two and three mirror each other at x ±460 on y 65, and rows four and five do the same
	/// on y 5.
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
	/// <summary>
	/// The three stars sit 100 apart at x -100, 0 and 100, in the 0 predmeti, 1 srce, 2 sidro order
	/// of mustraLevelFinishedZvezdica.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f; //Sekunde
	private float timeOfAnimationLevelFinished;
	/// <summary>
	/// Everything in this group is centred on x 687 except the arrow at 697.
	/// </summary>
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
	private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
	/// <summary>
	/// The arrow moves at speed 10 with an amplitude of 20, used with timeOfAnimationStrelica and
	/// its current position below.
	/// </summary>
	private const float WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float AMPLITUDA_STRELICE = 20f;
	/// <summary>
	/// Current arrow position and its time, tracked apart from the fixed coordinates above.
	/// </summary>
	private float trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica;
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
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f; //Sekunde
	private float timeOfAnimationWatchOut;
	/// <summary>
	/// Public flag, serialized and loaded with the scene.
	/// </summary>
	public bool watchOutJeAktiviran;
	/// <summary>
	/// Centred on x 597; the toggle sits 110 to its left at 487 and row five 60 to its right at
	/// 657.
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
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f; //Sekunde
	private float timeOfAnimationRelaxedMode;
	/// <summary>
	/// Score text rows at y 125, 65 and 5, 60 apart; labels at x -200, numbers at 205 and 255.
	/// </summary>
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
	/// <summary>
	/// All three stars share the same start point (-200, 250).
	/// </summary>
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
	/// Star alpha goes no lower than 0.5; each star takes 1.5 s and a new one starts every 0.10 s,
	/// so about 15 can be in flight at once.
	/// </summary>
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f; //Sekundi
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.10f; //Sekundi
	/// <summary>
	/// Transfer rates per second: 1 point, 4000 points and 400 time units.
	/// </summary>
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	/// <summary>
	/// Scale up to 1.1 with alpha down to 0.5 over 0.5 s.
	/// </summary>
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	/// <summary>
	/// Text takes 1 s, then numbers and stars take 0.5 s each.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	/// <summary>
	/// Level-completed totals, with separate fields for timed and relaxed mode.
	/// </summary>
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	/// <summary>
	/// Running totals of what has been moved so far and what the score and time texts show.
	/// </summary>
	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	/// <summary>
	/// Transfer steps at most every 0.01 s; ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena
	/// accumulates time against this limit.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f; //sekundi
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	/// <summary>
	/// Last star index used for each source, starting at 0.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceScore;
	private int indexPoslednjeIspusteneZvezdiceTime;
	private bool animiranjeUTokuIzScore;
	private bool animiranjeUTokuIzTime;
	/// <summary>
	/// Each of these timers counts down toward zero, as the ToZero suffix says.
	/// </summary>
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	private bool cekamoPrikazPoena;
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
	/// <summary>
	/// Up to 300 stars from score and 1000 from time; their start points equal SCORE_KOORDINATA
	/// (-697, 544) and TIME_KOORDINATA (697, 544).
	/// </summary>
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;
	/// <summary>
	/// At about 30 frames per second, 20000 frames is roughly 667 seconds.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000; //U sekundi imam oko 30 fremova
	/// <summary>
	/// Frame counter checked against MAX_BROJ_FREJMOVA_ZA_CEKANJE.
	/// </summary>
	private int indexZaCekanje;
	/// <summary>
	/// A click effect lasting 0.4 s that starts at size 0 and alpha 0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	/// <summary>
	/// Click points for the main view and the second location, kept separately.
	/// </summary>
	private float klikUPraznoKoordinataX, klikUPraznoKoordinataY;
	private float klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY;
	private float timeOfAnimationKlikUPrazno;
	private bool animacijaUTokuKlikUPrazno;

	//Mustra!!!
	public GameObject mustraPozadina;
	/// <summary>
	/// Inspector-assigned template references; array fields hold several variants of one element.
	/// </summary>
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta; //Za pokazivanje naziva predmeta ispod pozadine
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
	public GameObject[] mustraSrceCelo; //Za prikaz u meniju
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo; //Za prikaz u meniju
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
	/// <summary>
	/// Index 0 is predmeti, 1 is srce, 2 is sidro, matching the x order -100, 0, 100 of the
	/// ZVEZDICA coordinates.
	/// </summary>
	public GameObject[] mustraLevelFinishedZvezdica;//0 - predmeti 1 - srce 2 - sidro
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija; //0 - Off, 1 - On
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;

	//Promenljive sa istim imenima kao sa mustre
	private GameObject pozadina;
	/// <summary>
	/// Runtime instances; each is null until code assigns it.
	/// </summary>
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	private GameObject zoomIn;
	/// <summary>
	/// Most elements have a second instance suffixed SkrivenaLokacija, one for each of the two
	/// views.
	/// </summary>
	private GameObject zoomInSkrivenaLokacija;
	private GameObject backToMainMenu; //Poziva se ako ne mogu da nadjem sve predmete, pa zelim da se vratim na Main Menu, nema cuvanja rezultata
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
	/// Public UI references and a LevelTimedRelaxedModeScript component, all set in the Inspector.
	/// </summary>
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	/// <summary>
	/// Click effect instances for the main view and the second location.
	/// </summary>
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;
	/// <summary>
	/// Picture reward display; OK at (307, -178) and text at (-332, -178) share one row.
	/// </summary>
	public GameObject levelFinishedSlikaZaPrikazSlike;
	public Text levelFinishedIspisTextaYouGotAPicture;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
	/// <summary>
	/// 0.3 s zoom in and out.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f; //Sekunde
	private float timeOfAnimationLevelFinishedDobijenaSlika;
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;

	/// <summary>
	/// Private flag, starts false.
	/// </summary>
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// 20 seconds between shows, measured by
	/// ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f; //Sekunde!
	/// <summary>
	/// 10 stars with 0.02 s between them, so a burst takes 9 × 0.02 = 0.18 s from first to last.
	/// </summary>
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	// po jedna vrednost za svaku od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	/// <summary>
	/// Every pp array is sized from PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO, so index i from 0 to 9
	/// describes one star across all of them; changing the constant resizes them all together.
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
	/// Named like constants but are arrays that code fills; each holds a normal and a zoomed
	/// (UVECAN) position per star.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private const float MAX_OSVETLJENJE = 1f; //float default vrednost u texture meneju posle imporotvanja postavljena je na 1f za osvetljenje.
	/// <summary>
	/// Brightness runs from 0 to MAX_OSVETLJENJE.
	/// </summary>
	private const float MIN_OSVETLJENJE = 0f;

	//Zivotinje
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f; //Pikseli
	/// <summary>
	/// 330 / 20 gives 16.5 average-width characters for an animal name.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	/// <summary>
	/// 60 levels, the same count as each of the three sets that UKUPAN_BROJ_SVIH_ZIVOTINJA adds up.
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	/// <summary>
	/// Previous and next arrows mirror each other at x ±870 on y 0, and Back sits at (-5, -500);
	/// the BRODOVI constants below repeat these values.
	/// </summary>
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180; // = 3x upareni listovi = 3x 60 na svakom zivotinjskom listu
	/// <summary>
	/// 180 / 18 = 10 pages, the value of BROJ_LISTOVA_ZIVOTINJA.
	/// </summary>
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private const int BROJ_LISTOVA_ZIVOTINJA = 10; //Ukupno zivotinja podeljeno sa BROJ_ZIVOTINJA_PO_STRANICI
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// Names sit 140 below their picture.
	/// </summary>
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private const float UVECANJE_ZIVOTINJE = 1f;
	//Raspored Z0 to Z17 slika na zivotinjskom meniju:	
	private const int POZ_X_Z0 = -700; //Oznacena zivotinja u gornjem levom uglu
	/// <summary>
	/// Z0 to Z8 form a left 3 by 3 grid at x -700, -450, -200 and Z9 to Z17 a right grid at 190,
	/// 440, 690, both on rows 340, 40, -260; columns are 250 apart, rows 300 apart.
	/// </summary>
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
	private int aktivnaStranicaZivotinje; //1-listaMenija, 2-listaMenija, 3-listaMenija, 4-listaMenija, 5-listaMenija, 6-listaMenija, 7-listaMenija, 8-listaMenija, 9-listaMenija, 10-listaMenija
	/// <summary>
	/// Fade timer, starting at 0.
	/// </summary>
	private float timeOfAnimationPrikazZivotinja;
	//Mustra!!!  - nasledio je scriptu za svaki level
	public GameObject mustraPodlogaZaPrikazZivotinja;
	/// <summary>
	/// Templates set in the Inspector.
	/// </summary>
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	public GameObject[] mustraZivotinjeStrelicaNext;
	public GameObject[] mustraZivotinjeBack;
	public GameObject[] mustraZivotinjeAlbum;
	public GameObject[] mustraZivotinjeAlbumSilueta;
	//Promenljive sa istim imenima kao sa mustre
	private GameObject podlogaZaPrikazZivotinja;
	private GameObject zivotinjeStrelicaPrevious;
	private GameObject zivotinjeStrelicaNext;
	private GameObject zivotinjeBack;
	// svake zivotinje
	private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Parallel private arrays of 180, indexed by animal number, each sized by the constant.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Parent object for the name texts.
	/// </summary>
	public GameObject slikaZaIspisImenaZivotinja;
	// imena zivotinja na stranici
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

	//Brodovi
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f; //Pikseli
	/// <summary>
	/// 400 / 20 gives 20 characters for a ship name.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
	/// <summary>
	/// Same arrow and Back positions as the animal screen.
	/// </summary>
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = -5;
	private const int BRODOVI_BACK_POZICIJA_Y = -500;
	/// <summary>
	/// 60 / 12 = 5 pages, the value of BROJ_LISTOVA_BRODOVA.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	private const int BROJ_LISTOVA_BRODOVA = 5; //Ukupno brodova podeljeno sa BROJ_BRODOVA_PO_STRANICI
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private const float UVECANJE_BRODOVA = 1f;
	//raspored B0 to B11 slika na brodovskom meniju:	
	//B0
	private const int POZ_X_B0 = -650; //Oznacen broj u gornjem levom uglu
	/// <summary>
	/// B0 to B5 form a left 2 by 3 grid at x -650 and -250, and B6 to B11 a right grid at 240 and
	/// 640, on rows 330, 30, -270; columns are 400 apart, rows 300 apart.
	/// </summary>
	private const int POZ_Y_B0 = 330;
	//B1
	private const int POZ_X_B1 = -250;
	private const int POZ_Y_B1 = 330;
	//B2
	private const int POZ_X_B2 = -650;
	private const int POZ_Y_B2 = 30;
	//B3
	private const int POZ_X_B3 = -250;
	private const int POZ_Y_B3 = 30;
	//B4
	private const int POZ_X_B4 = -650;
	private const int POZ_Y_B4 = -270;
	//B5
	private const int POZ_X_B5 = -250;
	private const int POZ_Y_B5 = -270;
	//B6
	private const int POZ_X_B6 = 240;
	private const int POZ_Y_B6 = 330;
	//B7
	private const int POZ_X_B7 = 640;
	private const int POZ_Y_B7 = 330;
	//B8
	private const int POZ_X_B8 = 240;
	private const int POZ_Y_B8 = 30;
	//B9
	private const int POZ_X_B9 = 640;
	private const int POZ_Y_B9 = 30;
	//B10
	private const int POZ_X_B10 = 240;
	private const int POZ_Y_B10 = -270;
	//B11
	private const int POZ_X_B11 = 640;
	private const int POZ_Y_B11 = -270;
	private int aktivnaStranicaBrodova;//1-listaMenija, 2-listaMenija, 3-listaMenija, 4-listaMenija, 5-listaMenija
	/// <summary>
	/// Timer starting at 0.
	/// </summary>
	private float timeOfAnimationPrikazBrodova;
	//Mustra!!!  - nasledio je scriptu za svaki level
	public GameObject mustraPodlogaZaPrikazBrodova;
	/// <summary>
	/// Templates set in the Inspector.
	/// </summary>
	public GameObject[] mustraBrodoviStrelicaPrevious;
	public GameObject[] mustraBrodoviStrelicaNext;
	public GameObject[] mustraBrodoviBack;
	public GameObject[] mustraBrodoviAlbum;
	public GameObject[] mustraBrodoviAlbumSilueta;
	//Promenljive sa istim imenima kao sa mustre
	private GameObject podlogaZaPrikazBrodova;
	private GameObject brodoviStrelicaPrevious;
	private GameObject brodoviStrelicaNext;
	private GameObject brodoviBack;
	// svakog broda
	private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Parallel arrays of 60, indexed by ship number.
	/// </summary>
	private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Parent object for the ship name texts.
	/// </summary>
	public GameObject slikaZaIspisImenaBrodova;
	// imena brodova na stranici
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
}
