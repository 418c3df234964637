/*
 * Declares the state of the Level17 MonoBehaviour as fields only. Public Camera, GameObject, Text,
 * Image, Button, Toggle and ColorBlock fields are serialized by Unity and set in the inspector,
 * and public GameObject arrays hold several alternatives each. Private GameObject fields sit
 * alongside bool flags, int counters and float timers. Compile-time constants give layout
 * coordinates, counts, durations, scales and byte sizes. Every array created in an initializer
 * takes its length from a count constant, so changing such a constant resizes all arrays built
 * from it together.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level17 : MonoBehaviour
{
    /// <summary>
    /// Static, so the one value is shared by all Level17 instances, and Unity neither serializes it
    /// nor shows it in the inspector.
    /// </summary>
    public static string docpath = "";

    /// <summary>
    /// A public field, so it is serialized and normally assigned in the inspector; it stays null if
    /// nothing is assigned there.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    #region UTILITIES

    /// <summary>
    /// Declared without an initializer, so it is null until some code assigns an array. The element
    /// type holds the results of Physics2D raycasts.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// As a const it is inlined wherever it is used at compile time. Changing it therefore means
    /// recompiling, and it does not change any data already stored at another size.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// 2048 by 1152 is a 16:9 frame. Both constants are float, so any division by them stays in
    /// floating point instead of truncating as int division would.
    /// </summary>
    public const float SIRINA_EKRANA = 2048; //spram globalnih pozicija
    public const float VISINA_EKRANA = 1152; //spram globalnih pozicija
    /// <summary>
    /// Same number as VISINA_EKRANA but typed int, so arithmetic with it alone stays integral.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    /// <summary>
    /// 1024 by 768 is a 4:3 frame. It is exactly half of SIRINA_EKRANA wide and two thirds of
    /// VISINA_EKRANA high (768 / 1152).
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;

    /// <summary>
    /// 10000 is almost five times SIRINA_EKRANA away from the origin along X. A point there lies
    /// far outside a 2048-wide frame centred on 0.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

    /// <summary>
    /// Public mutable floats with no initializer, so they start at 0 unless the inspector sets
    /// them. Unlike the POZICIJA_*_KAMERE_ZA_SKRIVENU_POZADINU constants, they can change at run
    /// time.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    private const int UKUPAN_BROJ_NIVOA = 120;
    private const int UKUPAN_BROJ_PREDMETA = 40;

    /// <summary>
    /// 30 + 10 = 40, which equals UKUPAN_BROJ_PREDMETA. The compiler does not enforce this, so
    /// changing one of the three alone breaks the equality.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// 15 is the sum of UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI (12) and
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI (3). The relation is kept by hand, not by
    /// the compiler.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// Public strings like this one and those below are serialized, so their text is whatever the
    /// inspector holds, not a literal in code.
    /// </summary>
    public string stringZaIspisYouGotAPicture; //English: Congrats!\nYou got a picture;

    //English: OFF
    public string stringZaLokalizacijuOff;
    //English: /
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    //English: K
    public string stringZaLokalizacijuHiljada;

    //English: Time:
    public string stringTimeDveTacke;

    //English: RELAXED
    public string stringRELAXED;

    //English: ITEMS
    public string stringITEMS;

    /// <summary>
    /// The class-level int and float fields here start at 0. currentPlayerTimedRelaxedMode is an
    /// int, not a bool, so it can hold more than two values.
    /// </summary>
    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    /// <summary>
    /// A float next to the public int currentPlayerPreostaloVreme. Nothing in these declarations
    /// links the two, so code that changes one has to update the other itself.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    #endregion

    #region SLIKA ZA ISPIS PREDMETA

    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;

    /// <summary>
    /// 420 / 22 ≈ 19.1, the ratio of this width to PROSECNA_SIRINA_SLOVA. The animal and ship pairs
    /// give 330 / 20 = 16.5 and 400 / 20 = 20.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;

    private const float PROSECNA_SIRINA_SLOVA = 22;

    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    /// <summary>
    /// Three separate constants share 0.25f, so each can be retuned without affecting the others.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    /// <summary>
    /// Both timers start at 0 as instance fields.
    /// </summary>
    private float timeOfAnimationFadeIn;
    private float timeOfAnimationFadeInSkrivenaPozadina;

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    #endregion

    #region SRCA, SIDRA, ZIVOTINJE I BRODOVI
    /// <summary>
    /// Three, three, nine and three. These counts are separate constants, unrelated to the album
    /// totals UKUPAN_BROJ_SVIH_ZIVOTINJA and UKUPAN_BROJ_SVIH_BRODOVA.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// Per-level int counters that start at 0 when the component is created.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;

    /// <summary>
    /// Mirrors BROD_KOORDINATA_X: -735 here and 735 there, both at Y -500.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_X = -735;
    private const float ZIVOTINJA_KOORDINATA_Y = -500;

    /// <summary>
    /// Offset from the ZIVOTINJA pair only in Y: -493 is 7 above -500, while X is identical at
    /// -735.
    /// </summary>
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;

    /// <summary>
    /// Offset from the BROD pair by 1 in X (734 against 735) and 8 in Y (-492 against -500).
    /// </summary>
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    /// <summary>
    /// Same values as BRZINA_POMERANJA_POENA (1200), MAX_BROJ_ZVEZDICA_PO_POENU (100) and the 0.3
    /// to 0.6 scale range of the _POEN constants. They are separate constants, so they can diverge.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// Three numbered phases of 0.3, 2 and 0.3, adding to 2.6. The ship constants further down use
    /// the same three values.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Three separate flags and three separate timers, one per numbered phase, plus
    /// otpoceloAnimiranjeBroda. All start false or 0.
    /// </summary>
    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;
    private bool otpoceloAnimiranjeBroda;

    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
    #endregion

    #region SLIKA ZA ISPIS OSTALIH TEXTOVA U LEVELU

    public GameObject slikaZaOstaleTextoveULevelu;

    /// <summary>
    /// UnityEngine.UI Text components set in the inspector. Assigning to their text property
    /// changes what they display.
    /// </summary>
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
    /// Private floats with no initializer, all 0 until assigned.
    /// </summary>
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    #region SKRIVENA POZADINA
    /// <summary>
    /// Written in upper case like constants, yet declared as mutable private instance fields. They
    /// therefore start at 0 and can be given values at run time, which a const could not.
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
    /// Also an upper-case mutable field rather than a const, so its value is set at run time.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;

    /// <summary>
    /// The caps of 30 for speed and 30 for count are unrelated constants that happen to match.
    /// </summary>
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    /// <summary>
    /// VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1) is 0.5 below this 1.5.
    /// </summary>
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1;
    /// <summary>
    /// Bounds of 0.05 and 0.1, against the fixed 0.02 of PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE
    /// further down.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// Scale range 0.35 to 0.55.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2;
    /// <summary>
    /// A bound of 5 on initial distance, stated in the same units as the coordinate constants.
    /// </summary>
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

    /// <summary>
    /// Public, so the inspector shows it and other components can read or set it.
    /// </summary>
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;
    #endregion

    /// <summary>
    /// POZADINA_KOORDINATA at (0, 0), the origin of the coordinate frame used by these constants.
    /// </summary>
    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// Same point as HINT_KOORDINATA, (-923, -485).
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// X of 0 places this on the vertical centre line. Y of -483 is 2 above the -485 of
    /// PODLOGA_ZA_HINT_KOORDINATA_Y.
    /// </summary>
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// BACK_TO_MAIN_MENU and ZOOM_IN share X 928. They are 71 apart in Y, at -531 and -460.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// SCORE and TIME mirror each other at X -697 and 697. Both use Y 544, which is 32 below half
    /// of VISINA_EKRANA (576). POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE and _IZ_TIME repeat these points.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;

    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// 1 + 1 + 4 + 4 = 10 bytes for the four items. Four bytes is the size of a C# int or float.
    /// </summary>
    private const int BROJ_BAJTOVA_ZA_PAM_LEVEL_INDEX = 1;
    private const int BROJ_BAJTOVA_ZA_BROJ_ZIVOTA = 1;
    private const int BROJ_BAJTOVA_ZA_BROJ_POENA = 4;
    private const int BROJ_BAJTOVA_ZA_VREME_PREOSTALO_ZA_LEVEL = 4;

    /// <summary>
    /// A public array, so its length and elements come from the inspector.
    /// </summary>
    public Image[] images;

    #region SCORE I TIME
    /// <summary>
    /// Font sizes of 40 for both texts. The horizontal offsets differ (190 and 110), while the
    /// vertical offsets are both 53.
    /// </summary>
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;

    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;

    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    private const float BRZINA_POMERANJA_POENA = 1200;
    /// <summary>
    /// 0.5 for the score animation, with MAX_BROJ_ZVEZDICA_PO_POENU at 100 and scales between 0.3
    /// and 0.6.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// Three public flags, all false at start.
    /// </summary>
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2;
    /// <summary>
    /// DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN (0.03) is ten times this 0.003.
    /// </summary>
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    /// <summary>
    /// Equal offsets of 20 in X and Y.
    /// </summary>
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
    #endregion

    #region LEAVE CURRENT LEVEL
    /// <summary>
    /// LEAVE_CURRENT_LEVEL layout: the background is at the origin. YES and NO mirror each other at
    /// X -135 and 135 on Y -160. The title is at Y 150, and the two rows sit at 30 and -30,
    /// symmetric about 0 and 60 apart.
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    #region ANIMACIJA LEAVE CURRENT LEVEL

    /// <summary>
    /// Starts at 0. It is the only timer declared for this group, beside its 0.25 constant.
    /// </summary>
    private float timeOfAnimationLeaveCurrentLevel;

    #endregion
    #endregion

    #region TIMES UP
    /// <summary>
    /// TIMES_UP layout is centred on X 0. The title is at Y 200, and the rows are at 120, 60, -20
    /// and -80, gaps of 60, 80 and 60. TRY_AGAIN is at -190.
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
    #region ANIMACIJA TIMES UP

    private float timeOfAnimationTimesUp;

    #endregion
    #endregion

    #region LEVEL FINISHED
    /// <summary>
    /// LEVEL_FINISHED layout: the background is at the origin, the title at Y 210 and CONTINUE at
    /// -200. The second and third rows pair at X -460 and 460 on Y 65, and the fourth and fifth on
    /// Y 5. The first row alone sits at (-210, 125).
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
    /// Three star points 100 apart on one line at Y -75: X -100, 0 and 100.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    #region ANIMACIJA LEVEL FINISHED

    private float timeOfAnimationLevelFinished;

    #endregion
    #endregion

    #region WATCH OUT
    /// <summary>
    /// WATCH_OUT layout uses X 687 for all but STRELICA, at 697, the same as TIME_KOORDINATA_X.
    /// Rows run at Y 160, 100, 40 and -20, 60 apart, with the title at 240.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140;

    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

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

    /// <summary>
    /// A speed of 10 and an amplitude of 20.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10;
    private const float AMPLITUDA_STRELICE = 20;
    /// <summary>
    /// Current position as mutable floats, starting at 0.
    /// </summary>
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;

    /// <summary>
    /// Public, so it shows in the inspector and is reachable from other components.
    /// </summary>
    public bool watchOutJeAktiviran;
    #region ANIMACIJA WATCH OUT
    /// <summary>
    /// Two separate timers, both starting at 0.
    /// </summary>
    private float timeOfAnimationWatchOut;
    private float timeOfAnimationStrelica;

    #endregion
    #endregion

    #region RELAXED MODE
    /// <summary>
    /// RELAXED_MODE layout mostly uses X 597. TOGLE is at 487 (597 - 110) and PETI_RED at 657 (597
    /// + 60). Rows fall at Y 200, 140, 60 and 0, so the gap between the second and third rows is 80
    /// rather than 60.
    /// </summary>
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    private const float RELAXED_MODE_OK_KOORDINATA_X = 597;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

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
    #region ANIMACIJA RELAXED MODE
    private float timeOfAnimationRelaxedMode;

    #endregion
    #endregion

    #region LEVEL COMPLETED
    /// <summary>
    /// The TEXT_*_BROJ_* X value of 255 is 50 right of TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X
    /// (205). The TEXT_*_TEXT_* labels share X -200 on Y 125, 65 and 5, 60 apart.
    /// </summary>
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
    private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
    private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

    /// <summary>
    /// All three ZVEZDICA constants hold the same point, (-200, 250). They are separate constants,
    /// so each can be moved alone.
    /// </summary>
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

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f; //veca je za level completed, a manja je za level finished

    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500; //500 je za level completed, a 1200 je za level finished

    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f; //1.5 je za level completed, a 2f je za level finished

    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f; //0.1 je za level completed, 0.12 je za animaciju prikaza predmeta u bodu C

    /// <summary>
    /// BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (4000) is ten times
    /// VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU (400).
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// A factor of 1.1 above 1 and a minimum alpha of 0.5 on a 0 to 1 scale, over 0.5.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    /// <summary>
    /// Three private int totals, all starting at 0.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    #region ANIMIRANJE POENA
    /// <summary>
    /// Private ints that start at 0 when the component is created.
    /// </summary>
    private int ukupanPrebaceniBrojPoena;
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;

    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;

    /// <summary>
    /// A threshold of 0.01 for the float on the next line.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    
    /// <summary>
    /// Starting at 0, which is also the first valid index of any array.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;
    
    /// <summary>
    /// Two flags, false at start.
    /// </summary>
    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;

    #endregion

    #region ANIMIRANJE BROJA NADJENIH PREDMETA I SIDRA I SRCA
    /// <summary>
    /// Durations of 1.0, 0.5 and 0.5. Each has its own constant, so the pairs can be changed
    /// separately.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

    /// <summary>
    /// Five timers, one per value shown, all starting at 0.
    /// </summary>
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
    #endregion

    /// <summary>
    /// Caps of 300 here and MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED of 1000 further down.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697; //animacija za animaciju zvezdice u bodu A
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544; //animacija za animaciju zvezdice u bodu A

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697; //animacija za animaciju zvezdice u bodu A
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544; //animacija za animaciju zvezdice u bodu A



    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime; //animacija za animaciju zvezdice u bodu B

    #region ANIMACIJA ZVEZDICA IZ BODA C
    /// <summary>
    /// A cap of 20000, with indexZaCekanje starting at 0 on the next line.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;
    #endregion

    /// <summary>
    /// Starts false.
    /// </summary>
    private bool cekamoPrikazPoena;
    #region ANIMACIJA ZVEZDICA SCORE TIME
    private float timeOfAnimationScore;
    #endregion
    #endregion
    #endregion

    #region HINT
    /// <summary>
    /// Public references set in the inspector.
    /// </summary>
    public GameObject slikaZaHint;
    public Button buttonZaHint;

    /// <summary>
    /// Eight with KASNJENJE_ZVEZDICE of 0.12 give 8 × 0.12 = 0.96.
    /// POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT is 50.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;

    private const float KASNJENJE_ZVEZDICE = 0.12f;

    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

    /// <summary>
    /// ColorBlock is the UnityEngine.UI struct holding the tint colours a Selectable uses for its
    /// normal, highlighted, pressed and disabled states, plus a colour multiplier and fade
    /// duration. As a public field it is edited in the inspector.
    /// </summary>
    public ColorBlock theColor;
    public GameObject[] mustraHint;
    /// <summary>
    /// A private single GameObject, null until assigned.
    /// </summary>
    private GameObject hintHint;

    /// <summary>
    /// Public int and float that start at 0 and show in the inspector.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;
    #region ANIMACIJA HINT1
    /// <summary>
    /// Start and end points as floats, all 0 until set.
    /// </summary>
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;

    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;

    /// <summary>
    /// UKUPNO_VREME_ANIMACIJE_HINT3 (7) equals this 2 plus UKUPNO_VREME_ANIMACIJE_HINT2 (5). Each
    /// is its own constant, so changing one does not adjust the others.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2;
    #region ANIMACIJA HINT2
    private float timeOfAnimationHintTotal;

    public bool hintUToku;

    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5;

    /// <summary>
    /// 0.38, set apart from the 5 of UKUPNO_VREME_ANIMACIJE_HINT2.
    /// </summary>
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    #region ANIMACIJA HINT3
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7;
    #endregion

    /// <summary>
    /// Public bool, false at start.
    /// </summary>
    public bool animiranjeNadjenogPredmeta;

    #region ZOOM IN
    /// <summary>
    /// 0.5 for ZOOM_IN, with MIN_ZUMIRANJE and MAX_ZUMIRANJE of 1 and 2 on the next lines.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = .5f;
    private const float MIN_ZUMIRANJE = 1.0f;
    private const float MAX_ZUMIRANJE = 2.0f; //ovde 2.0f za 12:9 aspect ratio, a za manja se postavlja na 1.0f

    /// <summary>
    /// Margins of 150 in both axes and a cap of 1000. A cap this size exceeds half of SIRINA_EKRANA
    /// (1024) only slightly.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000;

    private float timeOfAnimationZoomIn;
    /// <summary>
    /// The current zoom, from MIN_ZUMIRANJE to MAX_ZUMIRANJE. The level starts unzoomed.
    /// </summary>
    private float vrednostZumiranja = MIN_ZUMIRANJE;

    /// <summary>
    /// Three separate public bools, all false at start.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Both kinds of centre coordinates start at 0 as floats.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;
    
    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Current, old and delta mouse values as floats. All start at 0 until assigned.
    /// </summary>
    private float mousePosX;
    private float mousePosY;

    private float oldMousePosX;
    private float oldMousePosY;

    private float deltaMousePosX;
    private float deltaMousePosY;
    #endregion

    /// <summary>
    /// Two fields declared in one statement, both floats starting at 0.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa, maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    #endregion

    #region KLIK U PRAZNO
    /// <summary>
    /// Starting size and alpha are both 0, over 0.4.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0;

    /// <summary>
    /// Separate coordinate pairs, all starting at 0.
    /// </summary>
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;

    #region ANIMACIJA KLIK U PRAZNO
    /// <summary>
    /// A timer at 0 and a flag at false.
    /// </summary>
    private float timeOfAnimationKlikUPrazno;
    private bool animacijaUTokuKlikUPrazno;
    #endregion
    #endregion
    #endregion
    #endregion

    #region MUSTRA

    #region PRIKAZ OSTALIH TEXTOVA U LEVELU
    /// <summary>
    /// Public GameObject prefabs and prefab arrays assigned in the inspector. An array's length is
    /// whatever was saved there.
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

    /// <summary>
    /// Arrays of GameObject and a single GameObject, set in the inspector.
    /// </summary>
    public GameObject[] mustraPrikazPoena;
    public GameObject mustraZvezdicaPoen;

    /// <summary>
    /// Paired arrays: plain and Celo for srce and sidro. Each array's length comes from the
    /// inspector, not from UKUPAN_BROJ_SRCA or UKUPAN_BROJ_SIDRA.
    /// </summary>
    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;
    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;
    public GameObject[] mustraPrikazSidraZaBrodove;
    public GameObject[] mustraZivotinje;
    public GameObject[] mustraBrodovi;

    //LEAVE CURRENT LEVEL
    public GameObject mustraLeaveCurrentLevelPozadina;
    public GameObject[] mustraLeaveCurrentLevelYes; //prvo ide obicna pa PS slova, pa ruska i japanska
    public GameObject[] mustraLeaveCurrentLevelNo; //prvo ide obicna pa PS slova, pa ruska i japanska

    //TIMES UP
    public GameObject mustraTimesUpPozadina;
    public GameObject[] mustraTimesUpTryAgain; //prvo ide obicna pa PS slova, pa ruska i japanska

    //LEVEL FINISHED
    public GameObject mustraLevelFinishedPozadina;
    public GameObject[] mustraLevelFinishedContinue; //prvo ide obicna pa PS slova, pa ruska i japanska

    public GameObject[] mustraLevelFinishedZvezdica;

    //WATCH OUT
    public GameObject mustraWatchOutPozadina;
    public GameObject[] mustraWatchOutOK; //prvo ide obicna pa PS slova, pa ruska i japanska

    public GameObject mustraWatchOutStrelica;

    //RELAXED MODE
    public GameObject mustraRelaxedModePozadina;
    public GameObject[] mustraRelaxedModeOK; //prvo ide obicna pa PS slova, pa ruska i japanska
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    /// <summary>
    /// Two distinct fields, so the score and time stars can use different GameObjects.
    /// </summary>
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;

    #endregion

    #region ZA SIRENJE I GASENJE POZADINE
    /// <summary>
    /// Private GameObject fields with no initializer, null until assigned.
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

    /// <summary>
    /// A single GameObject, while mustraPortDoSkrivenePozadine above is an array.
    /// </summary>
    private GameObject portDoSkrivenePozadine;

    private GameObject krugZaVaranjePortaSkrivenePozadine;

    private GameObject skrivenaPozadina;
    private GameObject okvirSkrivenePozadine;

    //LEAVE CURRENT LEVEL
    private GameObject leaveCurrentLevelPozadina;
    /// <summary>
    /// Each plain field here has a SkrivenaLokacija twin, kept as a separate reference.
    /// </summary>
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;

    //TIMES UP
    private GameObject timesUpPozadina;
    private GameObject timesUpPozadinaSkrivenaLokacija;
    private GameObject timesUpTryAgain;
    private GameObject timesUpTryAgainSkrivenaLokacija;

    //LEVEL FINISHED
    private GameObject levelFinishedPozadina;
    /// <summary>
    /// Three Ghost fields beside three plain fields of the same kinds, each separately null until
    /// set.
    /// </summary>
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;
    private GameObject levelFinishedContinue;

    //WATCH OUT
    private GameObject watchOutPozadina;
    private GameObject watchOutPozadinaSkrivenaLokacija;
    private GameObject watchOutOK;
    private GameObject watchOutOKSkrivenaLokacija;
    private GameObject watchOutStrelica;
    private GameObject watchOutStrelicaSkrivenaLokacija;

    //RELAXED MODE
    private GameObject relaxedModePozadina;
    private GameObject relaxedModePozadinaSkrivenaLokacija;
    private GameObject relaxedModeOK;
    private GameObject relaxedModeOKSkrivenaLokacija;
    private GameObject relaxedModeToggleSkrivenaLokacija;

    //ZA PRIKAZIVANJE NA LEVEL COMPLETED
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    /// <summary>
    /// Two separate references, both null until assigned.
    /// </summary>
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;
    #endregion

    #region ANIMACIJE KOJE SE ODIGRAVAJU PRE ZA SIRENJEM POZADINE
    #region PP - PLAY PREPORUKE
    /// <summary>
    /// A flag at false and a float at 0.
    /// </summary>
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    /// <summary>
    /// 20.0 for PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU. With 10 stars and a 0.02 wait, 10
    /// × 0.02 = 0.2 elapses across one burst.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
    /// <summary>
    /// One entry per star of a burst. The stars are created in Start and stay hidden until a burst
    /// shows them.
    /// </summary>
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// Each parallel array has PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10) slots, indexed 0 to 9. An entry
    /// at the same index across them belongs to the same star. The bool array starts all false and
    /// the float arrays all 0.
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
    /// Each star's position unzoomed and at double zoom, kept in the 1 : 2 ratio.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// All four coordinate arrays are sized by the same constant, so one index addresses one star
    /// in every array.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    #endregion
    #endregion

    #region ZA DOBIJANJE SLIKE KADA SE ZAVRSI LEVEL
    /// <summary>
    /// Public references for the picture display, assigned in the inspector.
    /// </summary>
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    /// <summary>
    /// OK and TEXT share Y -178 and sit at X 307 and -332.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    private float timeOfAnimationLevelFinishedDobijenaSlika;

    /// <summary>
    /// A range of 0 to 1, the same range as a Unity Color channel.
    /// </summary>
    private const float MAX_OSVETLJENJE = 1;
    private const float MIN_OSVETLJENJE = 0;

    /// <summary>
    /// Public arrays from the inspector, with private fields further down holding single
    /// GameObjects.
    /// </summary>
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;
    #endregion

    #region ZA PRIKAZ ZIVOTINJA
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;

    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// 60, exactly half of UKUPAN_BROJ_NIVOA (120).
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    #region PRIKAZ ZIVOTNJA NA SVOJE MESTO U ALBUMU

    /// <summary>
    /// Previous and next mirror each other at X -870 and 870 on Y 0. The back position is at (-5,
    /// -500).
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// Both are int constants, so the division is integral: 180 / 18 = 10. Any total not divisible
    /// by the per-page count drops the remainder.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;

    /// <summary>
    /// An offset of 0 in X and -140 in Y.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    //Pozicije za sve male slike unutar ovog prozora
    private const float UVECANJE_ZIVOTINJE = 1;

    /// <summary>
    /// POZ_X_Z0 to POZ_Y_Z17 give 18 points, matching BROJ_ZIVOTINJA_PO_STRANICI. Z0 to Z8 form a 3
    /// by 3 block at X -700, -450 and -200. For example, POZ_X_Z2 = -700 + 250 + 250 = -200.
    /// </summary>
    private const int POZ_X_Z0 = -700;
    private const int POZ_Y_Z0 = 340;

    private const int POZ_X_Z1 = POZ_X_Z0 + 250;
    private const int POZ_Y_Z1 = POZ_Y_Z0;

    private const int POZ_X_Z2 = POZ_X_Z1 + 250;
    private const int POZ_Y_Z2 = POZ_Y_Z1;

    /// <summary>
    /// Rows step down from Y 340 to 40, then to 40 - 300 = -260 for Z6 to Z8.
    /// </summary>
    private const int POZ_X_Z3 = POZ_X_Z0;
    private const int POZ_Y_Z3 = 40;

    private const int POZ_X_Z4 = POZ_X_Z1;
    private const int POZ_Y_Z4 = POZ_Y_Z3;

    private const int POZ_X_Z5 = POZ_X_Z2;
    private const int POZ_Y_Z5 = POZ_Y_Z4;

    private const int POZ_X_Z6 = POZ_X_Z3;
    private const int POZ_Y_Z6 = POZ_Y_Z3 - 300;

    private const int POZ_X_Z7 = POZ_X_Z4;
    private const int POZ_Y_Z7 = POZ_Y_Z6;

    private const int POZ_X_Z8 = POZ_X_Z5;
    private const int POZ_Y_Z8 = POZ_Y_Z7;

    /// <summary>
    /// Z9 to Z17 form a second 3 by 3 block at X 190, 440 and 690. They reuse the three Y rows of
    /// the first block, so the blocks are 390 apart between X -200 and 190.
    /// </summary>
    private const int POZ_X_Z9 = 190;
    private const int POZ_Y_Z9 = POZ_Y_Z0;

    private const int POZ_X_Z10 = POZ_X_Z9 + 250;
    private const int POZ_Y_Z10 = POZ_Y_Z9;

    private const int POZ_X_Z11 = POZ_X_Z10 + 250;
    private const int POZ_Y_Z11 = POZ_Y_Z10;

    private const int POZ_X_Z12 = POZ_X_Z9;
    private const int POZ_Y_Z12 = POZ_Y_Z3;

    private const int POZ_X_Z13 = POZ_X_Z10;
    private const int POZ_Y_Z13 = POZ_Y_Z12;

    private const int POZ_X_Z14 = POZ_X_Z11;
    private const int POZ_Y_Z14 = POZ_Y_Z13;

    private const int POZ_X_Z15 = POZ_X_Z12;
    private const int POZ_Y_Z15 = POZ_Y_Z6;

    private const int POZ_X_Z16 = POZ_X_Z13;
    private const int POZ_Y_Z16 = POZ_Y_Z15;

    private const int POZ_X_Z17 = POZ_X_Z14;
    private const int POZ_Y_Z17 = POZ_Y_Z16;
    #endregion

    /// <summary>
    /// Starts at 0 as an int.
    /// </summary>
    private int aktivnaStranicaZivotinje;

    #region ANIMACIJA ZA PRELAZAK NA SIRENJE POZADINE KADA SE PRIKAZUJU ZIVOTINJE
    private float timeOfAnimationPrikazZivotinja;
    #endregion

    /// <summary>
    /// Public prefab references. Each array's length is set in the inspector.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazZivotinja;
    public GameObject[] mustraZivotinjeStrelicaPrevious; //prvo ide obicna pa PS slova
    public GameObject[] mustraZivotinjeStrelicaNext; //prvo ide obicna pa PS slova
    public GameObject[] mustraZivotinjeBack; //prvo ide obicna pa PS slova
    public GameObject[] mustraZivotinjeAlbum; //prvo ide obicna pa PS slova
    public GameObject[] mustraZivotinjeAlbumSilueta; //prvo ide obicna pa PS slova

    /// <summary>
    /// Private GameObject fields, null until assigned.
    /// </summary>
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;

    /// <summary>
    /// One entry per animal of the album, UKUPAN_BROJ_SVIH_ZIVOTINJA in all.
    /// </summary>
    private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    /// <summary>
    /// Like pozicijaZivotinjeX, each of these arrays has UKUPAN_BROJ_SVIH_ZIVOTINJA (180) slots, so
    /// one index addresses the same animal in all of them. zivotinjaJeNadjena starts all false, and
    /// the string and GameObject arrays start all null.
    /// </summary>
    private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    public GameObject slikaZaIspisImenaZivotinja;
    /// <summary>
    /// The initializer creates 18 null slots. Unity replaces serialized public fields with the
    /// values saved in the inspector, so the array present at run time is the saved one.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];
    #endregion

    #region ZA PRIKAZ BRODOVA
    /// <summary>
    /// Width 400 and letter width 20 give 400 / 20 = 20.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;

    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    #region PRIKAZ BRODOVA NA SVOJE MESTO U ALBUMU

    /// <summary>
    /// The same layout values as the animal album: arrows at X -870 and 870, back at (-5, -500).
    /// </summary>
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// Integer division gives 60 / 12 = 5.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;

    /// <summary>
    /// The same offset as for animals: 0 in X and -140 in Y.
    /// </summary>
    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    //Pozicije za sve male slike unutar ovog prozora
    private const float UVECANJE_BRODOVA = 1;

    #region POZICIJE BRODOVA
    /// <summary>
    /// POZ_X_B0 to POZ_Y_B11 give 12 points, matching BROJ_BRODOVA_PO_STRANICI. The left block has
    /// columns at X -650 and -250, and the right block at 240 and 640. Three rows fall at Y 330, 30
    /// and -270, 300 apart.
    /// </summary>
    private const int POZ_X_B0 = -650;
    private const int POZ_Y_B0 = 330;

    private const int POZ_X_B1 = -250;
    private const int POZ_Y_B1 = 330;

    private const int POZ_X_B2 = POZ_X_B0;
    private const int POZ_Y_B2 = 30;

    private const int POZ_X_B3 = POZ_X_B1;
    private const int POZ_Y_B3 = 30;

    private const int POZ_X_B4 = POZ_X_B0;
    private const int POZ_Y_B4 = -270;

    private const int POZ_X_B5 = POZ_X_B1;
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
    #endregion

    private int aktivnaStranicaBrodova;

    #region ANIMACIJA ZA PRELAZAK NA SIRENJE POZADINE KADA SE PRIKAZUJU BRODOVI
    private float timeOfAnimationPrikazBrodova;
    #endregion

    /// <summary>
    /// Public prefab references from the inspector.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazBrodova;
    public GameObject[] mustraBrodoviStrelicaPrevious; //prvo ide obicna pa PS slova
    public GameObject[] mustraBrodoviStrelicaNext; //prvo ide obicna pa PS slova
    public GameObject[] mustraBrodoviBack; //prvo ide obicna pa PS slova
    public GameObject[] mustraBrodoviAlbum; //prvo ide obicna pa PS slova
    public GameObject[] mustraBrodoviAlbumSilueta; //prvo ide obicna pa PS slova

    /// <summary>
    /// Private GameObject fields, null until assigned.
    /// </summary>
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;

    /// <summary>
    /// One entry per ship of the album, UKUPAN_BROJ_SVIH_BRODOVA in all.
    /// </summary>
    private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    /// <summary>
    /// Like pozicijaBrodaX, each array has UKUPAN_BROJ_SVIH_BRODOVA (60) slots, so one index
    /// addresses the same ship in all of them. The string and GameObject arrays start all null.
    /// </summary>
    private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
    private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];

    public GameObject slikaZaIspisImenaBrodova;
    /// <summary>
    /// The initializer creates 12 null slots, but Unity overwrites this serialized public field
    /// with the array saved in the inspector.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
    #endregion
    #endregion
    #endregion
}
