/*
 * Holds the shared state of the partial MonoBehaviour Level16, and nothing in this part runs
 * logic. It declares layout coordinates for a 2048 by 1152 reference area and the timing and count
 * limits for its animations. It also declares the per-item, per-heart and per-anchor arrays of
 * points and positions, the Inspector-assigned GameObject references, and the runtime GameObject
 * slots that other parts of the class fill. The arrays are allocated by field initializers when
 * the component is constructed, so they exist with zero or null entries before any Unity callback
 * runs. Many objects come in pairs with a SkrivenaLokacija twin, and editing one member of a pair
 * leaves the other unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public partial class Level16 : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Level16 instance and keeps its value while the app
    /// domain stays loaded. Unity does not serialize static fields, so this never appears in the
    /// Inspector and starts as null.
    /// </summary>
    public static string docpath;
    
    /// <summary>
    /// Public fields of Unity object types are serialized and assigned in the Inspector; until
    /// assigned there or in code this is null.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// The 2048 by 1152 pair has a 16:9 ratio (2048 / 1152 = 1.777...).
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;
    /// <summary>
    /// The hidden background is 1024 by 768: half the layout width, two thirds of its height, and a
    /// 4:3 ratio.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768.0f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    /// <summary>
    /// An x of 10000 lies far beyond the 2048-wide layout area, so this camera's base position is
    /// well separated from the main layout coordinates.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    /// <summary>
    /// These are public and non-const, so they are serialized: a value saved in the scene replaces
    /// the zero default at load.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
    

    /// <summary>
    /// These slikaZa... GameObjects and Text fields are Inspector-assigned and stay null if left
    /// empty in the scene.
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
	/// The array's length comes from the Inspector assignment, not from code.
	/// </summary>
	public UnityEngine.UI.Image[] images;

    /// <summary>
    /// Declared without an array instance, so it is null until something assigns it.
    /// </summary>
    RaycastHit2D[] hits;

    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
    /// <summary>
    /// Integer counterpart of VISINA_EKRANA (1152.0f). They are separate constants, so changing one
    /// does not change the other.
    /// </summary>
    const int VISINA_KAMERE = 1152;

    const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// 35 equals the 25 + 10 split in the next two constants. It sizes every per-item array below,
    /// from imenaSvihPredmeta to the POEN_* arrays.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 35;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 25;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// 15 equals the 12 + 3 in the two constants after next. The 6 in between is separate and sizes
    /// only TEXT_PREDMETA_KOORDINATA_X/Y, which therefore hold six positions.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// Public strings are serialized, so their text comes from the scene or prefab data rather than
    /// from these declarations, and each is null if never set.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;
    
    // Pozicije osnovnih elemenata u igri

    const int POZADINA_KOORDINATA_X = 0;
    /// <summary>
    /// 00 is an ordinary int literal equal to 0.
    /// </summary>
    const int POZADINA_KOORDINATA_Y = 00;

    /// <summary>
    /// PODLOGA_ZA_HINT and HINT below share the point (-923, -485). PODLOGA_ZA_PREDMETE differs by
    /// 2 in y (-483).
    /// </summary>
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// BACK_TO_MAIN_MENU and ZOOM_IN share x = 928. Their y values, -531 and -460, are 71 apart.
    /// </summary>
    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// SCORE and TIME mirror each other across x = 0 at y = 544, which is 32 below 576, half of the
    /// 1152 height.
    /// </summary>
    const int SCORE_KOORDINATA_X = -697;
    const int SCORE_KOORDINATA_Y = 544;

    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// Plain floats with no initializer, so they are 0 until written.
    /// </summary>
    float pozadinaCentarXOsa;    
    float pozadinaCentarYOsa;
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;

	// Za nivo 1-120
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	/// <summary>
	/// Despite upper-case names, these four PORT_DO_SKRIVENE_POZADINE fields are mutable instance
	/// floats, not constants. They start at 0 and must be set at runtime before use.
	/// </summary>
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    // Aktuelne koordinate "VRATI ME NA POCETNU SLIKU" dugmeta
    float aktuelnaPozicijaXPortaDoSkrivenePozadine; 
    /// <summary>
    /// Mutable companion of the X field above, 0 until assigned.
    /// </summary>
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;

    // Aktuelne koordinate ispuštanja skrivene pozadine
    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;
    
    // Pocetne koordinate ispuštanja skrivene pozadine
    float pocetnaPozicijaXSkrivenePozadine;
    /// <summary>
    /// Together with the aktuelna... pair above, these give a start and a current value that are
    /// tracked separately.
    /// </summary>
    float pocetnaPozicijaYSkrivenePozadine;
    
    // Krajnje koordinate ispuštanja skrivene pozadine
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE; // Y koordinata je ne menja se!
    /// <summary>
    /// Like the X field above, this is a mutable float despite its constant-style name.
    /// </summary>
    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;
    

    // Vreme dok se aktivira skrivena pozadina
    public bool skrivenaPozadinaAktivna;

    /// <summary>
    /// Upper bound of 30 for the speed named here; the per-star values are held elsewhere in the
    /// class.
    /// </summary>
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
    /// <summary>
    /// Caps the count at 30.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// A 1.5 s total against 1.0 s for VREME_KADA_POCINJE_GASENJE_ZVEZDICE leaves 0.5 s between the
    /// two moments.
    /// </summary>
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

    /// <summary>
    /// The wait range is 0.05 to 0.1 s.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    /// <summary>
    /// The scale range is 0.35 to 0.55.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;

    /// <summary>
    /// Radius of 5.0 around the point named here.
    /// </summary>
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;

    /// <summary>
    /// Public, so it is serialized and shows in the Inspector; the two floats after it are private
    /// and start at 0.
    /// </summary>
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;

    /// <summary>
    /// Private score counter, starting at 0.
    /// </summary>
    int currentPlayerBrojPoena;
    /// <summary>
    /// The public int and the private float below are separate fields, and nothing here keeps them
    /// in step, so each must be written on its own.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// Public int, serialized like the other public fields, so its scene value applies at load.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// A width of 420 divided by PROSECNA_SIRINA_SLOVA (22) gives about 19.1, so roughly 19
    /// characters of that average width fit.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    const float PROSECNA_SIRINA_SLOVA = 22.0f;
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    //podaci o svim predmetima, srcima i sidrima (puni ih PreuzmiPocetnePozicijePredmeta)
    string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Each of these per-item arrays has 35 entries, so index i refers to the same item in all of
    /// them, from 0 to 34.
    /// </summary>
    int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    //0 glavna slika, 1 skrivena pozadina
    int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// UKUPAN_BROJ_SRCA is declared further down, but C# lets field initializers use a const
    /// regardless of declaration order, so these arrays get length 3.
    /// </summary>
    int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];
    /// <summary>
    /// The anchor arrays take their length from UKUPAN_BROJ_SIDRA (3), in the same way as the heart
    /// arrays above.
    /// </summary>
    int[] brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// Sized by UKUPAN_BROJ_SIDRA (3), which equals UKUPAN_BROJ_BRODOVA (3). Changing only one of
    /// those two constants makes them differ.
    /// </summary>
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    //predmeti, srca, sidra i brodovi
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];
    /// <summary>
    /// Three separate 0.25 s constants. Editing one does not affect the others.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;

    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    /// <summary>
    /// Three hearts, three anchors, nine animals and three ships. UKUPAN_BROJ_ZIVOTINJA times 20
    /// gives the 180 used further down.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;
    const int UKUPAN_BROJ_SIDRA = 3;  
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// The per-level counters are ints that start at 0 with each new component instance.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu;

    int brojNadjenihSrcaUOvomLevelu;
    int brojAnimiranihZivotinjaUOvomLevelu;

    int brojNadjenihSidraUOvomLevelu;

    // Za nivo 1-120
    const float ZIVOTINJA_KOORDINATA_X = -735.0f;
    /// <summary>
    /// The animal and ship points mirror each other at x = ∓735, y = -500. The ALBUM variants are
    /// shifted by a few units (y -493 and -492, x 734).
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_Y = -500.0f;
    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;
    const float BROD_KOORDINATA_X = 735.0f;
    const float BROD_KOORDINATA_Y = -500.0f;
    const float ALBUM_BROD_KOORDINATA_X = 734.0f;
    const float ALBUM_BROD_KOORDINATA_Y = -492.0f;

    /// <summary>
    /// Same values as BRZINA_POMERANJA_POENA (1200), MAX_BROJ_ZVEZDICA_PO_POENU (100) and
    /// MIN/MAX_SCALE_ZVEZDICA_POEN (0.3/0.6) further down, but declared separately.
    /// </summary>
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The three durations are 0.3, 2.0 and 0.3 s, summing to 2.6 s. The BRODOVA set below has the
    /// same values.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Each of the three flags has a matching timeOfAnimation float, and all start as false or 0.
    /// </summary>
    bool animacija1BrodovaUToku;
    bool animacija2BrodovaUToku;
    bool animacija3BrodovaUToku;
    bool otpoceloAnimiranjeBroda;
    float timeOfAnimation1Brodova;
    float timeOfAnimation2Brodova;
    float timeOfAnimation3Brodova;

    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    /// <summary>
    /// Both font sizes are 40.
    /// </summary>
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;

    /// <summary>
    /// The x offsets differ (190 and 110), and the y offsets are both 53.
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;
    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;

    const float BRZINA_POMERANJA_POENA = 1200.0f;
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    //pocetne i uvecane pozicije poena i njihovih zvezdica, vremena letenja poena
    float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// The heart and anchor versions have length 3 each.
    /// </summary>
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
    /// <summary>
    /// Each holds MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA = 100 * 35 = 3500 floats.
    /// Raising either constant grows all six arrays.
    /// </summary>
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[MAX_BROJ_ZVEZDICA_PO_POENU * UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// These twelve arrays hold 200 * 3 = 600 entries each. Their size comes from the literal 200,
    /// so changing MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO (100) does not resize them.
    /// </summary>
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SRCA];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SRCA];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SRCA];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[200 * UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[200 * UKUPAN_BROJ_SRCA];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SIDRA];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SIDRA];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[200 * UKUPAN_BROJ_SIDRA];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[200 * UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[200 * UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[200 * UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// Public bools are serialized, so a value saved in the scene can replace false at load.
    /// </summary>
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    /// <summary>
    /// Durations in seconds: 2.0 total, with a minimum pause of 0.003 and a step of 0.03.
    /// </summary>
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    /// <summary>
    /// Offsets of 20 on each axis and a speed constant of 10.
    /// </summary>
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
    float timeOfAnimationScore;

    public GameObject slikaZaHint;
    /// <summary>
    /// ColorBlock is a struct, so theColor holds its own copy of the colour values and is
    /// serialized with the component.
    /// </summary>
    public Button buttonZaHint;
    public ColorBlock theColor;
    /// <summary>
    /// Inspector-assigned array. hintHint below is private and null until assigned at runtime.
    /// </summary>
    public GameObject[] mustraHint;
    GameObject hintHint;
    

    /// <summary>
    /// Eight stars, 0.12 s apart, on a radius of 50.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8; 
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

    /// <summary>
    /// Both are public and serialized. The int starts at 0, which is also a valid item index.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;

    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;
    public bool hintUToku;

    /// <summary>
    /// The durations are 2.0, 5.0 and 7.0 s, and VREME_OKRETANJA_ZVEZDICE_HINT2 is 0.38 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;


    public bool animiranjeNadjenogPredmeta;

    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// Zoom spans 1.0 to 2.0, and vrednostZumiranja starts at the lower bound.
    /// </summary>
    const float MIN_ZUMIRANJE = 1.0f;
    const float MAX_ZUMIRANJE = 2.0f;
    float vrednostZumiranja = MIN_ZUMIRANJE;
    /// <summary>
    /// Margins of 150 on each axis and a maximum offset of 1000.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;
    float timeOfAnimationZoomIn;
#pragma warning disable 0414
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Enlarged-view center values, kept apart from the normal pozadinaCentar fields declared
    /// earlier.
    /// </summary>
    float pozadinaCentarXOsaUvecan; 
	float pozadinaCentarYOsaUvecan;

	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan;
	
	/// <summary>
	/// Current and previous mouse coordinates with their deltas, all 0 until written.
	/// </summary>
	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	
	float deltaMousePosX;
	float deltaMousePosY;

	
	/// <summary>
	/// Per-axis distances, 0 until computed.
	/// </summary>
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
#pragma warning restore 0414

    // Za nivo 1-120
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
    /// <summary>
    /// The Yes and No buttons mirror each other at x = ∓135, y = -160. The title and the two rows
    /// sit at y = 150, 30 and -30.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0.0f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135.0f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160.0f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135.0f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30.0f;

    /// <summary>
    /// Duration 0.25 s, with a timer that starts at 0.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    float timeOfAnimationLeaveCurrentLevel;

    // Za nivo 1-120
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
    /// <summary>
    /// Rows sit at y = 200, 120, 60, -20 and -80, all at x = 0. The try-again button is at y =
    /// -190.
    /// </summary>
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0.0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0.0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190.0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200.0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120.0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60.0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20.0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0.0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    float timeOfAnimationTimesUp;

    // Za nivo 1-120
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
    /// <summary>
    /// The title is at y = 210 and the continue button at y = -200.
    /// </summary>
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;
    /// <summary>
    /// The first row is at (-210, 125). The rest pair off at x = ∓460 on y = 65 and y = 5.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210.0f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125.0f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65.0f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65.0f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460.0f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5.0f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460.0f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5.0f;

    /// <summary>
    /// Three points 100 apart at x = -100, 0 and 100, all on y = -75.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    float timeOfAnimationLevelFinished;

    // Za nivo 1-120
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;
    /// <summary>
    /// Every WATCH_OUT element except the arrow uses x = 687.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
    const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;
    /// <summary>
    /// The arrow's x of 697 equals TIME_KOORDINATA_X. Speed is 10 and amplitude is 20.
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.00f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
    const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
    const float AMPLITUDA_STRELICE = 20.0f;

    /// <summary>
    /// Arrow position and timer, 0 until set.
    /// </summary>
    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;

    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240.0f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160.0f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100.0f; 
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40.0f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687.0f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    float timeOfAnimationWatchOut;
    /// <summary>
    /// Public and serialized, so a saved true in the scene would apply at load.
    /// </summary>
    public bool watchOutJeAktiviran;

    // Za nivo 1-120
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597.0f;
    /// <summary>
    /// Most elements use x = 597. The toggle is at 487 and the fifth row at 657.
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50.0f;
    const float RELAXED_MODE_OK_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210.0f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487.0f;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120.0f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290.0f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200.0f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140.0f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60.0f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597.0f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0.0f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657.0f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80.0f;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    float timeOfAnimationRelaxedMode;

    // Level completed
    const float LEVEL_COMPLETED_KOORDINATA_X = 130.0f;
    /// <summary>
    /// The existing note beside the points x shows it as this 130 plus 75.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125.0f;

    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205.0f; // 130 + 75
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125.0f;

    /// <summary>
    /// All three star points share (-200, 250).
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200.0f;
    const float ZVEZDICA1_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA2_KOORDINATA_X = -200.0f;
    const float ZVEZDICA2_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA3_KOORDINATA_X = -200.0f;
    const float ZVEZDICA3_KOORDINATA_Y = 250.0f;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125.0f;

    /// <summary>
    /// The text labels sit at x = -200 and the numbers at x = 255, on rows y = 65 and y = 5.
    /// </summary>
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65.0f;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5.0f;

    /// <summary>
    /// Minimum alpha 0.5, amplitude 500, 1.5 s per star, and 0.1 s between stars.
    /// </summary>
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// Integer rates of 1, 4000 and 400 per second, as named.
    /// </summary>
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// Scale 1.1, minimum alpha 0.5, and durations of 0.5, 1.0, 0.5 and 0.5 s.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    /// <summary>
    /// Integer point totals, 0 at start.
    /// </summary>
    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    int ukupanPrebaceniBrojPoena;

    /// <summary>
    /// Displayed and source values are held in separate fields.
    /// </summary>
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;
    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;

    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f; // 100 puta u sekundi

    /// <summary>
    /// Elapsed time, star indices and flags for the point transfer, all 0 or false until set.
    /// </summary>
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
    bool cekamoPrikazPoena;

    /// <summary>
    /// Time remaining until the next star, 0 until set.
    /// </summary>
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    /// <summary>
    /// The score source point (-697, 544) equals SCORE_KOORDINATA. Caps are 300 for score stars and
    /// 1000 for time stars.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// The time source point (697, 544) equals TIME_KOORDINATA.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;

    /// <summary>
    /// A cap of 20000, with an int index starting at 0.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;

    /// <summary>
    /// Duration 0.4 s, with start size and alpha both 0.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

    /// <summary>
    /// There are separate coordinates for the main and hidden locations.
    /// </summary>
    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;
    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;
    float timeOfAnimationKlikUPrazno;
    bool animacijaUTokuKlikUPrazno;

    //mustra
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


    /// <summary>
    /// Three separate references for the general, heart and anchor cases.
    /// </summary>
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

    /// <summary>
    /// Arrays whose lengths are set by their Inspector assignment.
    /// </summary>
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    /// <summary>
    /// Each single background reference is paired with arrays for its buttons.
    /// </summary>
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

    /// <summary>
    /// Separate references for score and time stars.
    /// </summary>
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;

    //instanca
    GameObject pozadina;
    /// <summary>
    /// Private runtime slots that Unity does not serialize, so they are null until assigned while
    /// the level runs.
    /// </summary>
    GameObject podlogaZaHint;
    GameObject podlogaZaImenaPredmeta;
    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;
    GameObject backToMainMenu;
    GameObject albumZivotinja;
    GameObject albumBrodova;
    GameObject score;
    GameObject time;

    /// <summary>
    /// Private slots like those above, null until the level creates or assigns their objects.
    /// </summary>
    GameObject portDoSkrivenePozadine;
    GameObject krugZaVaranjePortaSkrivenePozadine;
    GameObject skrivenaPozadina;
    GameObject okvirSkrivenePozadine;
    GameObject leaveCurrentLevelPozadina;
    /// <summary>
    /// Most menu objects have a SkrivenaLokacija twin held in its own field, so each pair is two
    /// independent references.
    /// </summary>
    GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    GameObject leaveCurrentLevelYes;
    GameObject leaveCurrentLevelYesSkrivenaLokacija;
    GameObject leaveCurrentLevelNo;
    GameObject leaveCurrentLevelNoSkrivenaLokacija;
    GameObject timesUpPozadina;
    GameObject timesUpPozadinaSkrivenaLokacija;
    GameObject timesUpTryAgain;
    GameObject timesUpTryAgainSkrivenaLokacija;
    GameObject levelFinishedPozadina;
    /// <summary>
    /// The Ghost and non-Ghost star objects are six separate fields.
    /// </summary>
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
    /// <summary>
    /// Public and Inspector-assigned, unlike the private runtime slots around it.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    /// <summary>
    /// Holds a reference to a LevelTimedRelaxedModeScript component, null until assigned.
    /// </summary>
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    /// <summary>
    /// Paired objects for the main and hidden locations.
    /// </summary>
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;
    /// <summary>
    /// Public and serialized, set in the scene.
    /// </summary>
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    /// <summary>
    /// The OK button and the text share y = -178, at x = 307 and x = -332. The zoom duration is 0.3
    /// s.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332.0f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178.0f;
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    float timeOfAnimationLevelFinishedDobijenaSlika;

    /// <summary>
    /// Arrays filled in the Inspector. The two private slots below stay null until assigned.
    /// </summary>
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;

    /// <summary>
    /// Private flag, false at start.
    /// </summary>
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// A 20.0 s interval and a 0.02 s wait. PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10) sizes every pp
    /// array below.
    /// </summary>
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    //zvezdice oko porta do skrivene pozadine
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// All pp arrays have length 10, so index k refers to the same entry in each, from 0 to 9.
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
    /// <summary>
    /// The base and enlarged coordinates also have length 10.
    /// </summary>
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

    /// <summary>
    /// Elapsed time, 0 at start.
    /// </summary>
    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    /// <summary>
    /// Bounds 1.0 and 0.0.
    /// </summary>
    const float MAX_OSVETLJENJE = 1.0f;
    const float MIN_OSVETLJENJE = 0.0f;


    /// <summary>
    /// A width of 330 divided by 20 gives 16.5 average-width characters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
    /// <summary>
    /// UKUPAN_BROJ_NIVOA (120) is exactly twice this 60.
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    /// <summary>
    /// The previous and next arrows mirror each other at x = ∓870, y = 0. The back button is at
    /// (-5, -500).
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180; // 9 * 20 == UKUPAN_BROJ_ZIVOTINJA (==9) * 20

    /// <summary>
    /// Equals the 18 POZ_X_Z0 to POZ_X_Z17 slots below.
    /// </summary>
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    const int BROJ_LISTOVA_ZIVOTINJA = 10; //180/18
    /// <summary>
    /// Each has 180 entries, so index n refers to the same animal in all three.
    /// </summary>
    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    /// <summary>
    /// Offset (0, -140) and scale 1.0.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    const float UVECANJE_ZIVOTINJE = 1.0f;

    /// <summary>
    /// Two 3 by 3 grids. The left one uses x = -700, -450 and -200, the right one x = 190, 440 and
    /// 690, both on rows y = 340, 40 and -260. That gives steps of 250 in x and 300 in y.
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
    /// Page index and timer, both 0 at start.
    /// </summary>
    int aktivnaStranicaZivotinje;
    float timeOfAnimationPrikazZivotinja;

    /// <summary>
    /// Inspector-assigned, with their private runtime counterparts below.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;

    GameObject podlogaZaPrikazZivotinja;
    GameObject zivotinjeStrelicaPrevious;
    GameObject zivotinjeStrelicaNext;
    GameObject zivotinjeBack;

    /// <summary>
    /// Public reference, set in the scene.
    /// </summary>
    public GameObject slikaZaIspisImenaZivotinja;


    /// <summary>
    /// A width of 400 divided by 20 gives 20 average-width characters. The previous, next and back
    /// positions match the animal values.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60; // 3 * 20 == UKUPAN_BROJ_BRODOVA (==3) * 20
    
    /// <summary>
    /// 12 per page equals the POZ_X_B0 to POZ_X_B11 slots, and 5 pages of 12 give the 60 above.
    /// </summary>
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5; //1-5

    /// <summary>
    /// Offset (0, -140) and scale 1.0, the same as for animals.
    /// </summary>
    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;
    const float UVECANJE_BRODOVA = 1.0f;

    /// <summary>
    /// Two 2 by 3 grids. The left one uses x = -650 and -250, the right one x = 240 and 640, both
    /// on rows y = 330, 30 and -270. That gives steps of 400 in x and 300 in y.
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
    /// Page index and timer, both 0 at start.
    /// </summary>
    int aktivnaStranicaBrodova;
    float timeOfAnimationPrikazBrodova;

    /// <summary>
    /// Inspector-assigned. The private slots below are null until assigned at runtime.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;

    GameObject podlogaZaPrikazBrodova;
    GameObject brodoviStrelicaPrevious;
    GameObject brodoviStrelicaNext;
    GameObject brodoviBack;

    /// <summary>
    /// Public reference, set in the scene.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;

}
