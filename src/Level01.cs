/*
 * Declares only data for the Level01 MonoBehaviour: layout constants on a 2048 by 1152 design
 * space, durations and limits for animations, fixed-length parallel arrays, and references to
 * GameObject, Text, Image and Toggle objects. In each group of parallel arrays, one index selects
 * the values that belong together. Most public references carry NonSerialized, so Unity neither
 * saves nor fills them, and they stay null until code assigns them. The few without the attribute
 * can be wired in the Inspector. The static docpath is the only member shared by every Level01
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System;


public partial class Level01 : MonoBehaviour
{
    /// <summary>
    /// Static, so one value is shared by every Level01 instance, and Unity does not serialize it,
    /// so the Inspector cannot set it.
    /// </summary>
    public static string docpath;

    /// <summary>
    /// Public without NonSerialized, so Unity saves it with the scene and it can be assigned in the
    /// Inspector.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// 2048 by 1152 is a 16:9 ratio (2048 / 16 = 128 = 1152 / 9); every "u nivoima" coordinate in
    /// this class stays inside ±1024 by ±576, half of these two values.
    /// </summary>
    public const float SIRINA_EKRANA = 2048, VISINA_EKRANA = 1152;
    /// <summary>
    /// 1024 by 768 is a 4:3 ratio: exactly half of SIRINA_EKRANA and two thirds of VISINA_EKRANA.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768, SIRINA_SKRIVENE_POZADINE = 1024;

    /// <summary>
    /// An x of 10000 lies far outside the ±1024 range used by every other coordinate here; the two
    /// trenutnaPozicija fields below are separate, writable floats, so their values can differ from
    /// these constants.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000, POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

    /// <summary>
    /// Public and serialized, so a value saved in the scene replaces the default of 0 when the
    /// component loads.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu, trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    /// <summary>
    /// NonSerialized public fields are not saved by Unity, so values typed in the Inspector are not
    /// kept and the scene cannot fill them. The fields the level's start uses are serialized.
    /// </summary>
    [System.NonSerializedAttribute]
    public GameObject slikaZaIspisPredmeta;

    [System.NonSerializedAttribute]
    public GameObject slikaZaIspisPredmetaKadaPadaju;

    [System.NonSerializedAttribute]
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    [System.NonSerializedAttribute]
    public GameObject slikaZaOstaleTextoveULevelu;

    /// <summary>
    /// Unlike textTime and the other Text fields beside it, textScore has no NonSerialized
    /// attribute, so it is the one in this group that the Inspector can assign.
    /// </summary>
    public Text textScore;

    [System.NonSerializedAttribute]
    public Text textTime;

    [System.NonSerializedAttribute]
    public GameObject slikaZaTextLevelCompleted;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedPoints;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedTextPoints;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedBrojNadjenihSrcaText;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedBrojNadjenihSrcaBroj;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedBrojNadjenihSidraText;

    [System.NonSerializedAttribute]
    public Text textLevelCompletedBrojNadjenihSidraBroj;


    /// <summary>
    /// An attribute on a declaration of several fields applies to each of them, so both
    /// slikaZaMenijeULevelu and slikaZaMenijeULeveluSkrivenaLokacija are unserialized; the same
    /// holds for every grouped declaration below.
    /// </summary>
    [System.NonSerializedAttribute]
    public GameObject slikaZaMenijeULevelu, slikaZaMenijeULeveluSkrivenaLokacija;

    [System.NonSerializedAttribute]
    public Image[] images;

    /// <summary>
    /// Not created here, so it is null until assigned; as a private field without SerializeField,
    /// Unity does not serialize it either.
    /// </summary>
    RaycastHit2D[] hits;


    /// <summary>
    /// A fixed byte count; being const, its value is compiled into every place that uses it.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// The cast binds only to SIRINA_EKRANA, and the division is between ints: 2048 / 2048 = 1, and
    /// 1 * 1152 = 1152, equal to VISINA_EKRANA. A width of 3072 would give 3072 / 2048 = 1 and
    /// still 1152, because the remainder is dropped.
    /// </summary>
    private const int VISINA_KAMERE = (int)SIRINA_EKRANA / 2048 * 1152;
    private const int UKUPAN_BROJ_NIVOA = 120;
    /// <summary>
    /// Sets the length of every per-entry array from imenaSvihPredmeta through the POEN arrays, so
    /// valid indexes run from 0 to 39.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10; //UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI+UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = UKUPAN_BROJ_PREDMETA
    /// <summary>
    /// With the current values, 15 &lt; 40 / 2 = 20, and for the next constant 6 &lt; 20, so both
    /// stated limits hold.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15; //mora biti manji od UKUPAN_BROJ_PREDMETA/2
    /// <summary>
    /// Also sizes TEXT_PREDMETA_KOORDINATA_X and _Y, giving six slots, fewer than the 15 of
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6; //mora biti manji od UKUPAN_BROJ_PREDMETA/2
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3; //UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI+UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE
    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// imenaSvihPredmeta and the arrays below are parallel: one index addresses the name, point
    /// value, location flag and every coordinate set of the same entry, so they must be reordered
    /// or resized together.
    /// </summary>
    private string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    private int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    private int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA]; //0 glavna slika, 1 skrivena pozadina
    /// <summary>
    /// Three coordinate sets per entry follow: the base set, the UVECAN set and the
    /// aktuelnaPozicija set. Each X array has a Y array of equal length.
    /// </summary>
    private float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA], PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA]; //u nivoima
    private float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA], PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA], aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Its length comes from UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE (6), not from
    /// UKUPAN_BROJ_PREDMETA, so indexes 6 to 39, valid for the arrays above, are out of range here.
    /// </summary>
    private float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE], TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE]; //u nivoima
    /// <summary>
    /// Fixed at four slots by a literal rather than by a named constant.
    /// </summary>
    private float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4], TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4]; //u nivoima



    /// <summary>
    /// Public but unserialized, so all seven strings start null and the Inspector cannot supply
    /// them.
    /// </summary>
    [System.NonSerializedAttribute]
    public string stringZaIspisYouGotAPicture, stringZaLokalizacijuOff, stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta, stringZaLokalizacijuHiljada,
           stringTimeDveTacke, stringRELAXED, stringITEMS;

    /// <summary>
    /// An origin pair of (0, 0); the SCORE and TIME pairs below mirror each other across x = 0 at
    /// -697 and 697, with equal y 544.
    /// </summary>
    private const int POZADINA_KOORDINATA_X = 0, POZADINA_KOORDINATA_Y = 0; //u nivoima

    /// <summary>
    /// Same values as HINT_KOORDINATA, so the two name one point; PODLOGA_ZA_PREDMETE is centered
    /// on x = 0, two units higher at y -483.
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923, PODLOGA_ZA_HINT_KOORDINATA_Y = -485; //u nivoima
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0, PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483; //u nivoima

    private const int HINT_KOORDINATA_X = -923, HINT_KOORDINATA_Y = -485; //u nivoima

    /// <summary>
    /// Shares x 928 with ZOOM_IN; the two differ only in y, -531 versus -460, a gap of 71.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928, BACK_TO_MAIN_MENU_KOORDINATA_Y = -531; //u nivoima
    private const int ZOOM_IN_KOORDINATA_X = 928, ZOOM_IN_KOORDINATA_Y = -460; //u nivoima

    private const int SCORE_KOORDINATA_X = -697, SCORE_KOORDINATA_Y = 544; //u nivoima
    private const int TIME_KOORDINATA_X = 697, TIME_KOORDINATA_Y = 544; //u nivoima

    /// <summary>
    /// Runtime centre values; their UVECAN counterparts are declared further down. Private and
    /// unserialized, they start at 0.
    /// </summary>
    private float pozadinaCentarXOsa, pozadinaCentarYOsa;
    private float skrivenaPozadinaCentarXOsa, skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Not const despite the capitalised names, so these and the UVECAN pair can be assigned at
    /// runtime.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X, PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine, aktuelnaPozicijaYPortaDoSkrivenePozadine; //da se zna gde je porta do skrivene pozadine pre nego sto je ona preko njega na sredinu ekrana izletela

    private float aktuelnaPozicijaXSkrivenePozadine, aktuelnaPozicijaYSkrivenePozadine; //da se zna gde je skrivena pozadina i kada je u toku animacija

    /// <summary>
    /// The pocetna pair and the KRAJNJA pair below are plain runtime floats, not constants, and
    /// start at 0.
    /// </summary>
    private float pocetnaPozicijaXSkrivenePozadine, pocetnaPozicijaYSkrivenePozadine;

    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    private float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;


    /// <summary>
    /// Public but NonSerialized, so it starts false on every load regardless of the Inspector.
    /// </summary>
    [System.NonSerializedAttribute]
    public bool skrivenaPozadinaAktivna;

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

    /// <summary>
    /// Dividing TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE (1.5) by MIN_CEKANJE (0.05) gives 30, equal to
    /// this limit; with MAX_CEKANJE (0.1) the quotient is 15.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    /// <summary>
    /// 1 of the 1.5 in TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, leaving 0.5 after this point.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f, MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// The scale is bounded between 0.35 and 0.55.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f, MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f, MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    [System.NonSerializedAttribute]
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine; //trajanje animacije jedne zvezdice kada se otkrije skrivena pozadina, ali tada ne prikazujemo zvezdice, vec zavrsavamo animaciju sa zvezdicama i proveravamo da li otkrivamo skrivenu pozadinu
    private float protekloVremeOdPrethodneIspusteneZvezdice, vremeCekanjaDoNaredneZvezdice;


    /// <summary>
    /// The remaining time is kept twice, as the public int currentPlayerPreostaloVreme and the
    /// private float currentPlayerFloatPreostaloVreme; neither is derived from the other here.
    /// </summary>
    private int currentPlayerBrojPoena;
    [System.NonSerializedAttribute]
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    [System.NonSerializedAttribute]
    public int currentPlayerTimedRelaxedMode;


    /// <summary>
    /// 420 / 4 = 105, and 420 / 22 ≈ 19.1, so 19 whole PROSECNA_SIRINA_SLOVA units fit in this
    /// width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420; //deljiv sa 4
    private const float PROSECNA_SIRINA_SLOVA = 22;


    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;



    /// <summary>
    /// Both fade durations are 0.25, the same as TOTAL_TIME_OF_ANIMATION below.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    /// <summary>
    /// Private timers that start at 0.
    /// </summary>
    private float timeOfAnimationFadeIn;
    private float timeOfAnimationFadeInSkrivenaPozadina;

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    /// <summary>
    /// The SRCE, SIDRO and BROD counts are each 3; ZIVOTINJA is 9.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Every SRCE array below has UKUPAN_BROJ_SRCA (3) slots and every SIDRO array has
    /// UKUPAN_BROJ_SIDRA (3), so indexes 0 to 2 are valid for each.
    /// </summary>
    private int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA], brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
    private float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA], SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA]; //u nivoima
    private float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA], SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA], aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];
    private float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA], SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA]; //u nivoima
    private float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA], SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA], aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// Sized by UKUPAN_BROJ_SIDRA, although its name refers to BROD. With both counts at 3 the
    /// lengths agree, but changing only UKUPAN_BROJ_BRODOVA would leave this array at 3.
    /// </summary>
    private float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA], PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA]; //u nivoima

    /// <summary>
    /// Private per-level counters that start at 0.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;

    /// <summary>
    /// The ZIVOTINJA and BROD pairs mirror across x = 0 at -735 and 735 on y -500; the ALBUM pairs
    /// sit 7 and 8 units higher, and ALBUM_BROD is shifted 1 unit left.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_X = -735, ZIVOTINJA_KOORDINATA_Y = -500; //u nivoima
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735, ALBUM_ZIVOTINJA_KOORDINATA_Y = -493; //u nivoima

    private const float BROD_KOORDINATA_X = 735, BROD_KOORDINATA_Y = -500; //u nivoima
    private const float ALBUM_BROD_KOORDINATA_X = 734, ALBUM_BROD_KOORDINATA_Y = -492; //u nivoima

    /// <summary>
    /// 1200 / 1 is integer arithmetic giving 1200, stored as 1200f; BRZINA_POMERANJA_POENA below is
    /// built the same way.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200 / 1;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f, MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// POEN_SRCE and POEN_SIDRO follow the same base, UVECAN and aktuelnaPozicija pattern as the
    /// per-entry arrays above, three slots each.
    /// </summary>
    private float[] POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA], POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA]; //u nivoima
    private float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA], POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    private float[] aktuelnaPozicijaXPoenSrce = new float[UKUPAN_BROJ_SRCA], aktuelnaPozicijaYPoenSrce = new float[UKUPAN_BROJ_SRCA];
    private float[] POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA], POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA]; //u nivoima
    private float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA], POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    private float[] aktuelnaPozicijaXPoenSidro = new float[UKUPAN_BROJ_SIDRA], aktuelnaPozicijaYPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    private float[] vremeAnimiranjaPoenaSrce = new float[UKUPAN_BROJ_SRCA], vremeAnimiranjaPoenaSidro = new float[UKUPAN_BROJ_SIDRA];
    /// <summary>
    /// Each ZVEZDICA_POEN_SRCE array has 3 * 200 = 600 slots, twice 3 *
    /// MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO (100); the SIDRO set below is also 600.
    /// </summary>
    private float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200], ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200]; //u nivoima
    private float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200], ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
    private float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200], aktuelnaPozicijaYZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
    private float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200], ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200]; //u nivoima
    private float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200], ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
    private float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200], aktuelnaPozicijaYZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];

    /// <summary>
    /// The durations are 0.3, 2 and 0.3; the BRODOVA constants below repeat exactly these values.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Three flags, and three timers further down, one for each numbered phase; they start false
    /// and 0.
    /// </summary>
    private bool animacija1BrodovaUToku, animacija2BrodovaUToku, animacija3BrodovaUToku;

    private bool otpoceloAnimiranjeBroda;


    private float timeOfAnimation1Brodova, timeOfAnimation2Brodova, timeOfAnimation3Brodova;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;


    //u nivoima
    private const int SCORE_VELICINA_FONTA = 40, TIME_VELICINA_FONTA = 40;
    /// <summary>
    /// Multiplying by 1 leaves 190, 53 and 110 unchanged.
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190 * 1, SCORE_TEXT_POMERAJ_Y = 53 * 1;
    private const int TIME_TEXT_POMERAJ_X = 110 * 1, TIME_TEXT_POMERAJ_Y = 53 * 1;


    private const float BRZINA_POMERANJA_POENA = 1200 / 1;
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    /// <summary>
    /// With UKUPAN_BROJ_PREDMETA (40), this sizes each ZVEZDICA_POEN array at 40 * 100 = 4000
    /// slots; the six such arrays hold 24000 floats, allocated with every Level01 instance.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f, MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    private float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA], POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA]; //u nivoima
    private float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA], POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    private float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA], aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    private float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];
    private float[] ZVEZDICA_POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU], ZVEZDICA_POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU]; //u nivoima
    private float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU], ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    private float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU], aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];

    /// <summary>
    /// Public and serialized, so saved Inspector values for these three flags replace their false
    /// default when the component loads.
    /// </summary>
    public bool animiranjePoena; //kada se skupljaju poeni zbog animacije kada se nadje predmet
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;
    /// <summary>
    /// With DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN at 0.03, 2 / 0.03 ≈ 66.7.
    /// </summary>
    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    /// <summary>
    /// 0.003 is one tenth of DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN (0.03).
    /// </summary>
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;  //u clasic modu i timed modu nema razlike, uvek se izbaci 1 zvezdica, kada se skrivena pozadina izlozi nema zvezdica
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f, DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;


    private float timeOfAnimationScore;

    /// <summary>
    /// Public and serialized, so slikaZaHint and buttonZaHint can be wired in the Inspector.
    /// </summary>
    public GameObject slikaZaHint;
    public Button buttonZaHint;
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    /// <summary>
    /// The current 0.12 lies inside the stated range.
    /// </summary>
    private const float KASNJENJE_ZVEZDICE = 0.12f; //mora biti u rasponu 0.03-0.2f
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
    /// <summary>
    /// A public serialized int whose default, 0, is also the first valid index into the per-entry
    /// arrays, so 0 on its own does not mark an unset value.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    /// <summary>
    /// ColorBlock is the Unity UI struct of state colours; being public and serialized, its value
    /// can be set in the Inspector.
    /// </summary>
    public ColorBlock theColor;
    public float trenutnoVremePunjenjaHint;
    private float pocetnaPozicijaXHint, pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint, krajnjaPozicijaYHint;
    [System.NonSerializedAttribute]
    public GameObject[] mustraHint;
    private float timeOfAnimationHintTotal; //saberace vreme animiranja svih animacija za hint
    public bool hintUToku;
    /// <summary>
    /// Per the comment on timeOfAnimationHintTotal, the three durations 2, 5 and 7 add up to 14.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
    private GameObject hintHint;

    [System.NonSerializedAttribute]
    public bool animiranjeNadjenogPredmeta;
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// vrednostZumiranja starts at MIN_ZUMIRANJE, so its value is 1 on construction, and 2 is its
    /// upper bound.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f, MAX_ZUMIRANJE = 2f;

    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150, MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000; //deljiv sa 4
    private float timeOfAnimationZoomIn; //za zoom in i za hint
    private float vrednostZumiranja = MIN_ZUMIRANJE;
    public bool zumiranjeUkljuceno;
    /// <summary>
    /// Two distinct public bools whose names differ only in SkrivenaLokacija versus
    /// SkriveneLokacije; setting one leaves the other unchanged.
    /// </summary>
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;
    private float pozadinaCentarXOsaUvecan, pozadinaCentarYOsaUvecan;
    private float skrivenaPozadinaCentarXOsaUvecan, skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Plain floats for the current, old and delta values on each axis; nothing here computes the
    /// delta from the other two.
    /// </summary>
    private float mousePosX, mousePosY, oldMousePosX, oldMousePosY, deltaMousePosX, deltaMousePosY;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa, maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;



    //GameScene 06 - LeaveCurrentLevel 
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0, LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
    /// <summary>
    /// YES and NO mirror across x = 0 at -135 and 135, both on y -160.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135, LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160; //u nivoima
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135, LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160; //u nivoima

    /// <summary>
    /// The title sits at y 150 and the two rows at 30 and -30, 60 apart.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0, LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150; //u nivoima
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0, LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30; //u nivoima
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0, LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30; //u nivoima


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    private float timeOfAnimationLeaveCurrentLevel;


    //GameScene 07 - TimesUp
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f, TIMES_UP_POZADINA_KOORDINATA_Y = 0f; //u nivoima
    /// <summary>
    /// TRY_AGAIN sits at y -190; below the title at 200, the rows fall at 120, 60, -20 and -80,
    /// with gaps of 60, 80 and 60.
    /// </summary>
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0, TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190; //u nivoima

    private const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0, TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200; //u nivoima
    private const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0, TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120; //u nivoima
    private const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0, TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60; //u nivoima
    private const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0, TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20; //u nivoima
    private const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0, TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80; //u nivoima

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp;


    //GameScene 08 - LevelFinished
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f, LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f; //u nivoima
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0, LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200; //u nivoima

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0, LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210; //u nivoima

    /// <summary>
    /// PRVI sits alone at x -210; DRUGI and TRECI mirror at ±460 on y 65, and CETVRTI and PETI do
    /// the same on y 5.
    /// </summary>
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210, LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125; //u nivoima
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460, LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65; //u nivoima
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460, LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65; //u nivoima
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460, LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5; //u nivoima
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460, LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5; //u nivoima

    /// <summary>
    /// Three positions 100 apart on y -75, running left to right as PREDMETI, SRCE and SIDRO.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100, LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75; //u nivoima
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0, LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75; //u nivoima
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100, LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75; //u nivoima

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    private float timeOfAnimationLevelFinished;


    //GameScene 10 - WatchOut
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f, WATCH_OUT_POZADINA_KOORDINATA_Y = 50f; //u nivoima
    private const float WATCH_OUT_OK_KOORDINATA_X = 687, WATCH_OUT_OK_KOORDINATA_Y = -140; //u nivoima
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697, WATCH_OUT_STRELICA_KOORDINATA_Y = 420; //u nivoima
    /// <summary>
    /// A speed of 10 and an amplitude of 20; the trenutnaPozicija fields hold the runtime values,
    /// starting at 0.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10, AMPLITUDA_STRELICE = 20; //u nivoima
    private float trenutnaPozicijaXWatchOutStrelica, trenutnaPozicijaYWatchOutStrelica;

    private float timeOfAnimationStrelica;

    /// <summary>
    /// The title is at y 240, then rows at 160, 100, 40 and -20: an 80 gap followed by steps of 60.
    /// </summary>
    private const float WATCH_OUT_NASLOV_KOORDINATA_X = 687, WATCH_OUT_NASLOV_KOORDINATA_Y = 240; //u nivoima
    private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687, WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160; //u nivoima
    private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687, WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100; //u nivoima
    private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687, WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40; //u nivoima
    private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687, WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20; //u nivoima


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    private float timeOfAnimationWatchOut;

    /// <summary>
    /// Public and serialized, so an Inspector value replaces its false default.
    /// </summary>
    public bool watchOutJeAktiviran;






    //GameScene 13 - RelaxedMode
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f, RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f; //u nivoima
    private const float RELAXED_MODE_OK_KOORDINATA_X = 597, RELAXED_MODE_OK_KOORDINATA_Y = -210; //u nivoima
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487, RELAXED_MODE_TOGLE_KOORDINATA_Y = -120; //u nivoima

    /// <summary>
    /// The y values run 290, 200, 140, 60, 0 and -80, with gaps of 90, 60, 80, 60 and 80.
    /// </summary>
    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597, RELAXED_MODE_NASLOV_KOORDINATA_Y = 290; //u nivoima
    private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597, RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200; //u nivoima
    private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597, RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140; //u nivoima
    private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597, RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60; //u nivoima
    private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597, RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0; //u nivoima
    private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657, RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80; //u nivoima


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    private float timeOfAnimationRelaxedMode;


    /// <summary>
    /// Both on y 125, 75 apart on x, from 130 to 205.
    /// </summary>
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130, LEVEL_COMPLETED_KOORDINATA_Y = 125; //u nivoima
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205, TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125; //u nivoima

    /// <summary>
    /// All three ZVEZDICA pairs are (-200, 250), so they name one point.
    /// </summary>
    private const float ZVEZDICA1_KOORDINATA_X = -200, ZVEZDICA1_KOORDINATA_Y = 250; //u nivoima
    private const float ZVEZDICA2_KOORDINATA_X = -200, ZVEZDICA2_KOORDINATA_Y = 250; //u nivoima
    private const float ZVEZDICA3_KOORDINATA_X = -200, ZVEZDICA3_KOORDINATA_Y = 250; //u nivoima

    /// <summary>
    /// The three text labels share x -200 on rows at y 125, 65 and 5, 60 apart; the BROJ values sit
    /// at x 255.
    /// </summary>
    private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200, TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125; //u nivoima

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200, TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65; //u nivoima
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255, TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65; //u nivoima

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200, TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5; //u nivoima
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255, TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5; //u nivoima

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = .5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// 4000 is ten times 400; BROJ_POENA_ZA_JEDNU_SEKUNDU is 1.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    private const float UVECANJE_ZVEZDICE123 = 1.1f;

    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1; //ovo je koliko vremena treba da se odhajka polako, prozirno, kada je ispisan broj level completed za broj nadjenih srca i sidra
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = .5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = .5f; //ovo je koliko vremena treba da se odhajka polako, prozirno, kada je ispisan broj level completed za broj nadjenih os zvezdica

    /// <summary>
    /// Private ints that start at 0; the IzTimedMode and IzRelaxedMode counts are separate fields,
    /// with no link among them declared here.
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
    /// 0.01 corresponds to 100 per second.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;
    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
    private bool cekamoPrikazPoena;

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    /// <summary>
    /// Equal to SCORE_KOORDINATA (-697, 544), and the TIME pair below equals TIME_KOORDINATA (697,
    /// 544).
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697, POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544; //u nivoima

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697, POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544; //u nivoima


    /// <summary>
    /// indexZaCekanje is an int starting at 0, alongside this limit of 20000.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;


    /// <summary>
    /// A 0.4 duration, with size and alpha both starting at 0.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = .4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
    /// <summary>
    /// A plain pair and a SkriveneLokacije pair, mirrored by klikUPrazno and
    /// klikUPraznoSkriveneLokacije below.
    /// </summary>
    private float klikUPraznoKoordinataX, klikUPraznoKoordinataY, klikUPraznoSkriveneLokacijeKoordinataX, klikUPraznoSkriveneLokacijeKoordinataY;
    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno;


    /// <summary>
    /// Most mustra fields are NonSerialized. The exceptions are
    /// mustraZvezdiceZaPortDoSkrivenePozadine, mustraZoomIn, mustraBackToMainMenu,
    /// mustraAlbumZivotinja, mustraAlbumBrodova and the mustraPodlogaZaPrikazZivotinja and
    /// mustraZivotinje groups, and only those can come from the Inspector.
    /// </summary>
    [System.NonSerializedAttribute]
    public GameObject mustraPozadina, mustraPodlogaZaHint, mustraPodlogaZaImenaPredmeta;
    [System.NonSerializedAttribute]
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    [System.NonSerializedAttribute]
    public GameObject mustraSkrivenaPozadina, mustraOkvirSkrivenePozadine;
    public GameObject[] mustraZoomIn, mustraBackToMainMenu, mustraAlbumZivotinja, mustraAlbumBrodova;
    [System.NonSerializedAttribute]
    public GameObject[] mustraPredmeti, mustraPredmetiCeli;
    [System.NonSerializedAttribute]
    public GameObject mustraPodlogaZaPrikazPredmeta, mustraZvezdicaZaHint;

    [System.NonSerializedAttribute]
    public GameObject mustraScore, mustraTime, mustraKrugZaVaranje, mustraKrugZaVaranjeSrce, mustraKrugZaVaranjeSidro;

    [System.NonSerializedAttribute]
    public GameObject[] mustraPrikazPoena;
    [System.NonSerializedAttribute]
    public GameObject mustraZvezdicaPoen;

    [System.NonSerializedAttribute]
    public GameObject[] mustraSrce, mustraSrceCelo, mustraSidro, mustraSidroCelo;

    [System.NonSerializedAttribute]
    public GameObject[] mustraPrikazSidraZaBrodove, mustraZivotinje, mustraBrodovi;



    [System.NonSerializedAttribute]
    public GameObject mustraLeaveCurrentLevelPozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraLeaveCurrentLevelYes, mustraLeaveCurrentLevelNo;

    [System.NonSerializedAttribute]
    public GameObject mustraTimesUpPozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraTimesUpTryAgain;

    [System.NonSerializedAttribute]
    public GameObject mustraLevelFinishedPozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraLevelFinishedContinue;
    [System.NonSerializedAttribute]
    public GameObject[] mustraLevelFinishedZvezdica;

    [System.NonSerializedAttribute]
    public GameObject mustraWatchOutPozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraWatchOutOK;

    [System.NonSerializedAttribute]
    public GameObject mustraWatchOutStrelica;

    [System.NonSerializedAttribute]
    public GameObject mustraRelaxedModePozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraRelaxedModeOK;
    [System.NonSerializedAttribute]
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    [System.NonSerializedAttribute]
    public GameObject mustraZvezdicaScore, mustraZvezdicaTime, mustraKlikUPrazno;


    /// <summary>
    /// Private references that start null; many have a SkrivenaLokacija twin, so a change to one
    /// object in a pair may need the same change in the other.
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

    /// <summary>
    /// levelFinished has no SkrivenaLokacija twins; instead each of the three Ghost fields pairs
    /// with a plain field of the same suffix.
    /// </summary>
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

    [System.NonSerializedAttribute]
    public GameObject slikaZaLevelTimedRelaxedMode;
    [System.NonSerializedAttribute]
    public Toggle levelTimedRelaxedModeToggle;
    [System.NonSerializedAttribute]
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;


    [System.NonSerializedAttribute]
    public GameObject levelFinishedSlikaZaPrikazSlike;
    [System.NonSerializedAttribute]
    public Text levelFinishedIspisTextaYouGotAPicture;
    /// <summary>
    /// OK at x 307 and text at x -332 share y -178.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307, LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178; //u nivoima
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332, LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178; //u nivoima

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = .3f;
    private float timeOfAnimationLevelFinishedDobijenaSlika;
    [System.NonSerializedAttribute]
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina, mustraLevelFinishedDobijenaSlikaOK;
    private GameObject levelFinishedDobijenaSlikaPozadina, levelFinishedDobijenaSlikaOK;




    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// A 20 second span; PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE below is 0.02.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    /// <summary>
    /// Sizes every pp array that follows at ten slots, indexes 0 to 9;
    /// ppZvezdiceZaPortDoSkrivenePozadine holds ten null references until filled.
    /// </summary>
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO]; //u nivoima
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO], PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];



    private const float MAX_OSVETLJENJE = 1f, MIN_OSVETLJENJE = 0f;

    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330; //deljiv sa 4
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// UKUPAN_BROJ_NIVOA (120) is exactly two of these.
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    /// <summary>
    /// PREVIOUS and NEXT mirror at ±870 on y 0, and BACK sits at (-5, -500); the BRODOVI constants
    /// below use identical values.
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870, ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0; //u nivoima
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870, ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0; //u nivoima
    private const int ZIVOTINJE_BACK_POZICIJA_X = -5, ZIVOTINJE_BACK_POZICIJA_Y = -500; //u nivoima
    /// <summary>
    /// 180 / 18 = 10 with no remainder, so BROJ_LISTOVA_ZIVOTINJA is exactly 10.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0, POMERAJ_IMENA_ZIVOTINJE_Y = -140; //u nivoima

    private const float UVECANJE_ZIVOTINJE = 1f; //pri ispisu animirane zivotinje u albumu
    /// <summary>
    /// Eighteen slots form two 3 by 3 grids: the left columns are at x -700, -450 and -200, the
    /// right at 190, 440 and 690, and the rows at y 340, 40 and -260, 300 apart. Z0 to Z8 fill the
    /// left grid row by row, and Z9 to Z17 the right.
    /// </summary>
    private const int POZ_X_Z0 = -700, POZ_Y_Z0 = 340;
    private const int POZ_X_Z1 = POZ_X_Z0 + 250, POZ_Y_Z1 = 340;
    private const int POZ_X_Z2 = POZ_X_Z1 + 250, POZ_Y_Z2 = 340;
    private const int POZ_X_Z3 = -700, POZ_Y_Z3 = 40;
    private const int POZ_X_Z4 = POZ_X_Z3 + 250, POZ_Y_Z4 = 40;
    private const int POZ_X_Z5 = POZ_X_Z4 + 250, POZ_Y_Z5 = 40;
    private const int POZ_X_Z6 = -700, POZ_Y_Z6 = -260;
    private const int POZ_X_Z7 = POZ_X_Z6 + 250, POZ_Y_Z7 = -260;
    private const int POZ_X_Z8 = POZ_X_Z7 + 250, POZ_Y_Z8 = -260;
    private const int POZ_X_Z9 = 190 * 1, POZ_Y_Z9 = 340;
    private const int POZ_X_Z10 = POZ_X_Z9 + 250, POZ_Y_Z10 = 340;
    private const int POZ_X_Z11 = POZ_X_Z10 + 250, POZ_Y_Z11 = 340;
    private const int POZ_X_Z12 = 190 * 1, POZ_Y_Z12 = 40;
    private const int POZ_X_Z13 = POZ_X_Z12 + 250, POZ_Y_Z13 = 40;
    private const int POZ_X_Z14 = POZ_X_Z13 + 250, POZ_Y_Z14 = 40;
    private const int POZ_X_Z15 = 190 * 1, POZ_Y_Z15 = -260;
    private const int POZ_X_Z16 = POZ_X_Z15 + 250, POZ_Y_Z16 = -260;
    private const int POZ_X_Z17 = POZ_X_Z16 + 250, POZ_Y_Z17 = -260;
    /// <summary>
    /// Each array has one entry per index up to UKUPAN_BROJ_SVIH_ZIVOTINJA (180);
    /// zivotinjaJeNadjena starts all false.
    /// </summary>
    private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA], pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA]; //u nivoima
    private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    private int aktivnaStranicaZivotinje;

    private float timeOfAnimationPrikazZivotinja;

    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious, mustraZivotinjeStrelicaNext, mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum, mustraZivotinjeAlbumSilueta;


    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;
    /// <summary>
    /// 180 null references in each array until filled.
    /// </summary>
    private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA], zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    public GameObject slikaZaIspisImenaZivotinja;
    /// <summary>
    /// Public and serialized, so once Unity loads saved Inspector data for this component, that
    /// array replaces the 18-slot array built by the initializer.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400; //deljiv sa 4
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870, BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0; //u nivoima
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870, BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0; //u nivoima
    private const int BRODOVI_BACK_POZICIJA_X = -5, BRODOVI_BACK_POZICIJA_Y = -500; //u nivoima

    /// <summary>
    /// 60 / 12 = 5, so BROJ_LISTOVA_BRODOVA is exactly 5.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;
    private const int POMERAJ_IMENA_BRODOVA_X = 0, POMERAJ_IMENA_BRODOVA_Y = -140; //u nivoima

    private const float UVECANJE_BRODOVA = 1f; //pri ispisu animiranog broda u albumu
    /// <summary>
    /// Twelve slots: the left columns are at x -650 and -250, the right at 240 and 640, and the
    /// rows at y 330, 30 and -270, 300 apart.
    /// </summary>
    private const int POZ_X_B0 = -650, POZ_Y_B0 = 330;
    private const int POZ_X_B1 = POZ_X_B0 + 400, POZ_Y_B1 = 330;
    private const int POZ_X_B2 = -650, POZ_Y_B2 = 30;
    private const int POZ_X_B3 = POZ_X_B2 + 400, POZ_Y_B3 = 30;
    private const int POZ_X_B4 = -650, POZ_Y_B4 = -270;
    private const int POZ_X_B5 = POZ_X_B4 + 400, POZ_Y_B5 = -270;
    private const int POZ_X_B6 = 240, POZ_Y_B6 = 330;
    private const int POZ_X_B7 = POZ_X_B6 + 400, POZ_Y_B7 = 330;
    private const int POZ_X_B8 = 240, POZ_Y_B8 = 30;
    private const int POZ_X_B9 = POZ_X_B8 + 400, POZ_Y_B9 = 30;
    private const int POZ_X_B10 = 240, POZ_Y_B10 = -270;
    private const int POZ_X_B11 = POZ_X_B10 + 400, POZ_Y_B11 = -270;
    private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA], pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA]; //u nivoima
    private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];

    private int aktivnaStranicaBrodova;


    private float timeOfAnimationPrikazBrodova;

    [System.NonSerializedAttribute]
    public GameObject mustraPodlogaZaPrikazBrodova;
    [System.NonSerializedAttribute]
    public GameObject[] mustraBrodoviStrelicaPrevious, mustraBrodoviStrelicaNext, mustraBrodoviBack;
    [System.NonSerializedAttribute]
    public GameObject[] mustraBrodoviAlbum, mustraBrodoviAlbumSilueta;


    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;
    /// <summary>
    /// 60 null references in each array until filled.
    /// </summary>
    private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA], brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];

    [System.NonSerializedAttribute]
    public GameObject slikaZaIspisImenaBrodova;
    /// <summary>
    /// Like ispisImenaZivotinja, this serialized array is replaced by saved Inspector data, here
    /// over an initializer of 12 slots.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];

    //GameScene 22 - ObjasnjenjePrviNivo
    private const float OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_X = 0f, OBJASNJENJE_PRVI_NIVO_POZADINA_KOORDINATA_Y = 130f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_X = 0f, OBJASNJENJE_PRVI_NIVO_OK_KOORDINATA_Y = -60f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_X = 0f, OBJASNJENJE_PRVI_NIVO_STRELICA_KOORDINATA_Y = -270f; //u nivoima
    /// <summary>
    /// Only a speed of 10 is given; unlike WATCH_OUT, there is no amplitude constant.
    /// </summary>
    private const float OBJASNJENJE_PRVI_NIVO_BRZINA_STRELICE = 10; //u nivoima
    private float trenutnaPozicijaXObjasnjenjePrviNivoStrelica, trenutnaPozicijaYObjasnjenjePrviNivoStrelica;

    private float timeOfAnimationObjasnjenjePrviNivoStrelica;

    /// <summary>
    /// The title is at y 330, then rows at 240, 180, 120 and 60: a 90 gap followed by steps of 60.
    /// </summary>
    private const float OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_X = 0, OBJASNJENJE_PRVI_NIVO_NASLOV_KOORDINATA_Y = 330f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_X = 0, OBJASNJENJE_PRVI_NIVO_PRVI_RED_KOORDINATA_Y = 240f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_X = 0, OBJASNJENJE_PRVI_NIVO_DRUGI_RED_KOORDINATA_Y = 180f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_X = 0, OBJASNJENJE_PRVI_NIVO_TRECI_RED_KOORDINATA_Y = 120f; //u nivoima
    private const float OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_X = 0, OBJASNJENJE_PRVI_NIVO_CETVRTI_RED_KOORDINATA_Y = 60f; //u nivoima


    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_OBJASNJENJE_PRVI_NIVO = 0.25f;

    private float timeOfAnimationObjasnjenjePrviNivo;

    [System.NonSerializedAttribute]
    public GameObject mustraObjasnjenjePrviNivoPozadina;
    [System.NonSerializedAttribute]
    public GameObject[] mustraObjasnjenjePrviNivoOK;
    [System.NonSerializedAttribute]
    public GameObject mustraObjasnjenjePrviNivoStrelica;

    /// <summary>
    /// Private references that start null.
    /// </summary>
    private GameObject objasnjenjePrviNivoPozadina;
    private GameObject objasnjenjePrviNivoOK;
    private GameObject objasnjenjePrviNivoStrelica;

}
