/*
 * Holds the fields and constants of a Unity level component and declares no methods. Position
 * constants place UI elements in a 2048 by 1152 coordinate space. Separate constants and a Camera
 * reference cover a 1024 by 768 background. Public fields are serialized by Unity and get their
 * references from the Inspector when the scene loads. Private GameObject fields are not
 * serialized, so they stay null until code assigns them. The fixed-size arrays at the end are
 * allocated when each instance is built, sized by the constants above them, and docpath is the
 * only static field, shared by every instance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Level04 : MonoBehaviour
{
    /// <summary>
    /// Static, so this one string is shared by every Level04 instance and is not serialized by
    /// Unity. It starts null and keeps its value across scene reloads that destroy and recreate the
    /// component.
    /// </summary>
    public static String docpath;

    /// <summary>
    /// Public and serialized, so the reference comes from the Inspector. It is null if nothing was
    /// assigned there.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// 2048 / 1152 ≈ 1.778, a 16:9 space. Public consts are inlined into every caller at compile
    /// time, so a change only reaches code that is rebuilt.
    /// </summary>
    public const float SIRINA_EKRANA = 2048f;
    public const float VISINA_EKRANA = 1152f;
    /// <summary>
    /// 1024 by 768 is 4:3, exactly half the width and two thirds of the height of the 2048 by 1152
    /// constants above.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;
    /// <summary>
    /// x = 10000 lies far beyond the ±1024 half-width of the 2048-wide space. The layout constants
    /// below stay between -923 and 928 on x, so this point is well clear of all of them.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
    /// <summary>
    /// These are plain serialized floats that start at 0 or at their Inspector value, not at the
    /// 10000 and 0 constants. Anything that needs those values has to copy them in.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
    public GameObject slikaZaIspisPredmeta;
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
    /// <summary>
    /// UnityEngine.UI Text references for the two readouts, assigned in the Inspector.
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
    /// images is sized in the Inspector. hits is private and has no initializer, so it stays null
    /// until code allocates or assigns an array.
    /// </summary>
    public Image[] images;
    private RaycastHit2D[] hits;

    /// <summary>
    /// A plain private int constant. Its use cannot be read from these declarations.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Equal to VISINA_EKRANA (1152) but declared separately as an int. Changing one of the two
    /// does not change the other.
    /// </summary>
    private const int VISINA_KAMERE = 1152;
    /// <summary>
    /// 120 is twice UKUPAN_BROJ_LEVELA_U_MAPI (60), declared further down.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;
    private const int UKUPAN_BROJ_PREDMETA = 40;

    /// <summary>
    /// 30 + 10 = 40, which equals UKUPAN_BROJ_PREDMETA. The three values are independent constants,
    /// so keeping that sum is up to whoever edits them.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;

    /// <summary>
    /// 12 + 3 = 15, the same split pattern as the 30 + 10 pair above.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;


    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

   

    /// <summary>
    /// Serialized localization strings. Their text comes from the Inspector and they are empty or
    /// null until set there.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public String stringTimeDveTacke;
    public String stringRELAXED;
    public String stringITEMS;

    //pozadina
    private const int POZADINA_KOORDINATA_X = 0; //OVI PODACI SE NEMAJU ZASEBNO BACKUP-OVATI BAS ZATO STO SU X i Y DEFAULTNO FIKSNI. TO SE MOZE I MENJATI : )
    /// <summary>
    /// Together with the X constant above, the background sits at the origin (0, 0).
    /// </summary>
    private const int POZADINA_KOORDINATA_Y = 0;
    /// <summary>
    /// The hint pad and the hint itself (HINT_KOORDINATA_X/Y below) share the point (-923, -485).
    /// The item pad sits 2 units higher, at (0, -483).
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -923;
    private const int HINT_KOORDINATA_Y = -485;
    /// <summary>
    /// The back and zoom-in elements share x = 928, so they form one column 71 units apart: -531
    /// and -460.
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// Score and time mirror each other at x = ±697 on the same y. If the 2048 by 1152 space is
    /// centred on the origin, y = 544 is 32 units below the top edge at 576.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;
    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;
    /// <summary>
    /// Private floats keep their value between frames. They start at 0 until code sets them.
    /// </summary>
    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Upper-case like constants, but these are ordinary mutable fields. They start at 0 and can be
    /// reassigned at any time.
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
    /// Also a mutable field despite its constant-style name, with a default of 0.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

    /// <summary>
    /// Serialized. It is false at start unless the Inspector or code sets it.
    /// </summary>
    public bool skrivenaPozadinaAktivna;

    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;

    /// <summary>
    /// At the shortest wait of 0.05 s, a 1.5 s lifetime spans 1.5 / 0.05 = 30 waits, which equals
    /// this limit of 30.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    /// <summary>
    /// 1 s is below the 1.5 s TRAJANJE constant above it, leaving 0.5 s between the two values.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
    /// <summary>
    /// The wait range 0.05 to 0.1 corresponds to 1 / 0.1 = 10 up to 1 / 0.05 = 20 steps per second.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
    /// <summary>
    /// Scales run from 0.35 to 0.55, both below 1.
    /// </summary>
    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// Both timers start at 0 in a new instance.
    /// </summary>
    private float protekloVremeOdPrethodneIspusteneZvezdice;
    private float vremeCekanjaDoNaredneZvezdice;

    /// <summary>
    /// Points stay private. The remaining time is kept both as a serialized int and as a private
    /// float, and the two can differ until code syncs them.
    /// </summary>
    private int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;

    /// <summary>
    /// 420 / 22 ≈ 19.1, so about 19 average-width letters fit in the name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
    private const float PROSECNA_SIRINA_SLOVA = 22;
    private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1;

    /// <summary>
    /// Three separate constants that all equal 0.25. Changing one leaves the other two unchanged.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25F;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25F;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
    private float timeOfAnimationFadeIn;
    private float timeOfAnimationFadeInSkrivenaPozadina;

    /// <summary>
    /// 0.3, slightly longer than the 0.25 fade values above.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;


    /// <summary>
    /// Per-level totals of 3, 3, 9 and 3.
    /// </summary>
    private const int UKUPAN_BROJ_SRCA = 3;
    private const int UKUPAN_BROJ_SIDRA = 3;
    private const int UKUPAN_BROJ_ZIVOTINJA = 9;
    private const int UKUPAN_BROJ_BRODOVA = 3;
    /// <summary>
    /// Per-level counters. They start at 0 and are not serialized.
    /// </summary>
    private int brojNadjenihPredmetaUOvomLevelu;
    private int brojNadjenihSrcaUOvomLevelu;
    private int brojAnimiranihZivotinjaUOvomLevelu;
    private int brojNadjenihSidraUOvomLevelu;



    /// <summary>
    /// The animal element at x = -735 and the ship element at x = 735 mirror each other on the same
    /// y of -500.
    /// </summary>
    private const float ZIVOTINJA_KOORDINATA_X = -735;
    private const float ZIVOTINJA_KOORDINATA_Y = -500;
    /// <summary>
    /// The album animal sits 7 units above the animal point: -493 against -500.
    /// </summary>
    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;
    /// <summary>
    /// The album ship sits 1 unit left and 8 units above the ship point: (734, -492) against (735,
    /// -500).
    /// </summary>
    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    /// <summary>
    /// Same value (1200) as BRZINA_POMERANJA_POENA below, but declared separately.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The three animal time constants add up to 0.3 + 2 + 0.3 = 2.6.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3F;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2F;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3F;
    /// <summary>
    /// Three flags with three matching timers, one pair per ship phase. All start false or 0.
    /// </summary>
    private bool animacija1BrodovaUToku;
    private bool animacija2BrodovaUToku;
    private bool animacija3BrodovaUToku;
    private bool otpoceloAnimiranjeBroda;
    private float timeOfAnimation1Brodova;
    private float timeOfAnimation2Brodova;
    private float timeOfAnimation3Brodova;

    /// <summary>
    /// Same 0.3, 2 and 0.3 values as the animal constants above, summing to 2.6, but declared
    /// separately.
    /// </summary>
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3F;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2F;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3F;





    /// <summary>
    /// Score and time both use font size 40. The X offsets differ (190 and 110) while the Y offsets
    /// match at 53.
    /// </summary>
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    /// <summary>
    /// 1200 matches BRZINA_POMERANJA_POENA_SRCE_SIDRO above.
    /// </summary>
    private const float BRZINA_POMERANJA_POENA = 1200;
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5F;

    /// <summary>
    /// Same limit of 100 and the same 0.3 to 0.6 scale range as the SRCE_SIDRO constants above.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// Three serialized flags, false at start unless set in the Inspector.
    /// </summary>
    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    /// <summary>
    /// 0.003 is one tenth of the 0.03 DELTA_TIME constant below.
    /// </summary>
    private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

    /// <summary>
    /// Equal 20-unit offsets on x and y.
    /// </summary>
    private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    private const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationScore;

    //*************************************************************ANIMACIJA HINT-A*****************************************************
    public GameObject slikaZaHint;
    /// <summary>
    /// ColorBlock is a struct, so theColor holds a value, never a null reference. It comes from the
    /// Inspector.
    /// </summary>
    public Button buttonZaHint;
    public ColorBlock theColor;
    /// <summary>
    /// Serialized array, sized in the Inspector.
    /// </summary>
    public GameObject[] mustraHint;

    /// <summary>
    /// Private and unserialized, so it is null until code assigns it.
    /// </summary>
    private GameObject hintHint;

    /// <summary>
    /// 8 stars at a 0.12 step span 7 × 0.12 = 0.84 from the first star to the last. Spread evenly
    /// round a circle of radius 50, the stars would sit 360 / 8 = 45 degrees apart.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    /// <summary>
    /// Serialized int that starts at 0 unless the Inspector sets it.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;

    public float trenutnoVremePunjenjaHint;

    /// <summary>
    /// The start and end coordinate pairs begin at 0.
    /// </summary>
    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;

    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;

    private float timeOfAnimationHintTotal;
    /// <summary>
    /// Serialized flag, false at start.
    /// </summary>
    public bool hintUToku;

    //*************************************************************ANIMACIJA NADJENOG PREDMETA*****************************************************
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
    /// <summary>
    /// 5 / 0.38 ≈ 13.2, so about thirteen turns of 0.38 fit into 5.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
    public bool animiranjeNadjenogPredmeta;

    //*************************************************************ZOOM-IN*****************************************************
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5F;

    /// <summary>
    /// The range 1 to 2 means the largest zoom is double the smallest.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1f;
    private const float MAX_ZUMIRANJE = 2f;

    /// <summary>
    /// 150-unit margins on both axes and a 1000-unit cap. 1000 is just under the 1024 half-width of
    /// the 2048 space.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationZoomIn;
    //trenutna vrednost zumiranja, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
    private float vrednostZumiranja = MIN_ZUMIRANJE;
    /// <summary>
    /// Three separate serialized flags with near-identical names. Setting one never changes the
    /// others.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Zoomed centre values for the main and the hidden background, all 0 at start.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;
    private float pozadinaCentarYOsaUvecan;

    private float skrivenaPozadinaCentarXOsaUvecan;
    private float skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Current, previous and delta mouse values are instance fields, so they carry over from one
    /// frame to the next.
    /// </summary>
    private float mousePosX;
    private float mousePosY;

    private float oldMousePosX;
    private float oldMousePosY;

    private float deltaMousePosX;
    private float deltaMousePosY;

    /// <summary>
    /// Both start at 0.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //**********************************************OVDE POCINJU PODACI KOJI SE TICU LEAVE CURRENT LEVEL*************************************************************


    //**********************************Koordinate iznad slike svake komponente koje se pojavljuju u Leave Current Level
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// Yes and No mirror each other at x = ±135 on y = -160.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    /// <summary>
    /// Title at y = 150, with rows at y = 30 and y = -30, 60 apart and symmetric about 0.
    /// </summary>
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25F;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationLeaveCurrentLevel;

    //**********************************************OVDE POCINJU PODACI KOJI SE TICU TIMES UP*************************************************************


    //**********************************Koordinate iznad slike svake komponente koje se pojavljuju u Time's Up
    private const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// Centred at x = 0, with Try Again 190 units below the origin.
    /// </summary>
    private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    private const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;

    /// <summary>
    /// Rows at 120, 60, -20 and -80: 60 apart within each pair, with an 80 gap between the second
    /// and third.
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25F;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationTimesUp;


    //**********************************************OVDE POCINJU PODACI KOJI SE TICU LEVEL_FINISHED*************************************************************


    //**********************************Koordinate iznad slike svake komponente koje se pojavljuju u Level_Finished
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    /// <summary>
    /// Continue sits 200 units below the origin and the title 210 above.
    /// </summary>
    private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;

    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;

    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    /// <summary>
    /// Rows two to five form two columns at x = ±460, paired on y = 65 and y = 5, 60 apart.
    /// </summary>
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;

    /// <summary>
    /// Three points at x = -100, 0 and 100 on y = -75, evenly 100 apart.
    /// </summary>
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;



    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25F;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationLevelFinished;


    //********************************************OVDE POCINJU PODACI KOJI SE TICE WATCH OUT**************************************************
    //*******************koordinate desno od pozadine u svim slucajevima(nalazi se u grafickom okviru)*********************
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    /// <summary>
    /// Background and OK share x = 687, 190 units apart on y: 50 and -140.
    /// </summary>
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    /// <summary>
    /// The arrow sits 10 units right of the panel column, at x = 697, and high at y = 420.
    /// </summary>
    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    private const float WATCH_OUT_BRZINA_STRELICE = 10f;
    private const float AMPLITUDA_STRELICE = 20F;

    /// <summary>
    /// The arrow position and its timer start at 0.
    /// </summary>
    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;

    private float timeOfAnimationStrelica;

    //**********************************Koordinate iznad slike svake komponente koje se pojavljuju u WatchOut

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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25F;

    private float timeOfAnimationWatchOut;

    /// <summary>
    /// Serialized flag, false at start.
    /// </summary>
    public bool watchOutJeAktiviran;
    //**********************************************OVDE POCINJU PODACI KOJI SE TICU RELAXED MODE*************************************************************


    //**********************************Koordinate iznad slike svake komponente koje se pojavljuju u Relaxed Mode
    private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    /// <summary>
    /// Panel column at x = 597. The toggle is 110 units to the left (487) and the fifth row is 60
    /// units to the right (657).
    /// </summary>
    private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
    private const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
    private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

    private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;

    /// <summary>
    /// Row y values are 200, 140, 60, 0 and -80, with gaps of 60, 80, 60 and 80.
    /// </summary>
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25F;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationRelaxedMode;

    //**********************************************OVDE POCINJU PODACI KOJI SE TICU ANIMIRANJA LEVEL_COMPLETED_ZVEZDICA_SCORE_TIME_VARIJABLE**************************
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    /// <summary>
    /// The two point texts share y = 125 and sit 75 units apart on x: 130 and 205.
    /// </summary>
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
    /// <summary>
    /// The heart and anchor text and number pairs are 60 units apart on y (65 and 5). Texts sit at
    /// x = -200 and numbers at x = 255.
    /// </summary>
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;


    /// <summary>
    /// Alpha 0.5 is half of full opacity 1.
    /// </summary>
    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

    /// <summary>
    /// A 500-unit amplitude. Each star uses 1.5 and the stars are spaced 0.1 apart, so 1.5 / 0.1 =
    /// 15 spacings fit into one star's duration.
    /// </summary>
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// Three independent int constants: 1, 4000 and 400.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    /// <summary>
    /// 1.1 is a 10 percent enlargement. Alpha 0.5 and 0.5 durations match the values used elsewhere
    /// in this block.
    /// </summary>
    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
    //************************************ANIMIRANJE POENA (SA EFEKTOM PADANJA ZVEZDICE ZA SVAKI POEN KOJI SE PREBACUJE)
    private int brojPoenaIgracaLevelCompleted;
    /// <summary>
    /// Point counters for the result screen. All are private ints that start at 0.
    /// </summary>
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    private int ukupanPrebaceniBrojPoena;
    private int brojPoenaKojiSePrikazujuUScore;
    private int vremeKojeSePrikazujeUTime;
    private int brojPoenaIgracaIzScore;
    private int brojPoenaIgracaIzTime;
    /// <summary>
    /// 0.01 is 1/100 of a second.
    /// </summary>
    private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
    private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
    /// <summary>
    /// Both indexes start at 0, and both flags start false.
    /// </summary>
    private int indexPoslednjeIspusteneZvezdiceScore;
    private int indexPoslednjeIspusteneZvezdiceTime;
    private bool animiranjeUTokuIzScore;
    private bool animiranjeUTokuIzTime;

    //*************************************************ANIMACIJA PRIKAZIVANJA BROJA OSVOJENIH ARTIFAKATA*****************************
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    /// <summary>
    /// Timers for the heart, anchor and star displays. All start at 0.
    /// </summary>
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;



    /// <summary>
    /// Starts false. The time counter starts at 0.
    /// </summary>
    private bool cekamoPrikazPoena;
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    /// <summary>
    /// Up to 300 stars from score and 1000 from time.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// These alias the score constants, so the start point is (-697, 544). Moving
    /// SCORE_KOORDINATA_X/Y moves this point too, with the int turned into float at compile time.
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = SCORE_KOORDINATA_X;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = SCORE_KOORDINATA_Y;

    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// Likewise aliases the time constants, giving (697, 544).
    /// </summary>
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = TIME_KOORDINATA_X;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = TIME_KOORDINATA_Y;



    /// <summary>
    /// At 60 frames per second, 20000 frames is about 333 seconds.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    private int indexZaCekanje;

    //**********************************************************ANIMACIJA KLIK U PRAZNO*********************
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4F;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    /// <summary>
    /// One coordinate pair for the main layout and one for the hidden-background layout. All start
    /// at 0.
    /// </summary>
    private float klikUPraznoKoordinataX;
    private float klikUPraznoKoordinataY;

    private float klikUPraznoSkriveneLokacijeKoordinataX;
    private float klikUPraznoSkriveneLokacijeKoordinataY;


    /// <summary>
    /// Starts at 0, and the flag below starts false.
    /// </summary>
    private float timeOfAnimationKlikUPrazno;

    private bool animacijaUTokuKlikUPrazno;

    //**********************promenljive koje se tiu mustra GameObjects****************
    public GameObject mustraPozadina;
    /// <summary>
    /// Serialized references, mostly GameObject arrays, assigned in the Inspector. The array
    /// lengths come from the scene, not from code.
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
    //**********************Game Objects koji se iscrtavaju za trenutnu skrivenu lokaciju**************
    private GameObject pozadina;
    /// <summary>
    /// Private and unserialized, so every one of these starts null. Several come in pairs with a
    /// SkrivenaLokacija twin, one for each background.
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
    /// Serialized references: an image, a UnityEngine.UI Toggle and a LevelTimedRelaxedModeScript.
    /// Each is null if left unassigned.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
    /// <summary>
    /// Null until code assigns them, one for each background.
    /// </summary>
    private GameObject klikUPrazno;
    private GameObject klikUPraznoSkriveneLokacije;

    //**************************LEVEL FINISHED deo

    public GameObject levelFinishedSlikaZaPrikazSlike;
    /// <summary>
    /// Serialized Text, assigned in the Inspector.
    /// </summary>
    public Text levelFinishedIspisTextaYouGotAPicture;
    //*********Koordinate za prikaz objekata u level finished karticama**
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
    /// <summary>
    /// OK and text share y = -178, at x = 307 and x = -332.
    /// </summary>
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;
    //********Promenljive koje se koriste za animaciju level finished***
    private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float timeOfAnimationLevelFinishedDobijenaSlika;

    /// <summary>
    /// Serialized arrays sized in the Inspector. The two private fields below stay null until code
    /// sets them.
    /// </summary>
    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    private GameObject levelFinishedDobijenaSlikaPozadina;
    private GameObject levelFinishedDobijenaSlikaOK;

    //********************ANIMACIJA SKRIVENE POZADINE KOJA SE AKTIVIRA PRE NEGO STO SAMA PORUKE LEVEL FINISHED DOBIJENA SLIKA********************
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    /// <summary>
    /// 10 stars at a 0.02 step span 10 × 0.02 = 0.2. The 20 value is 100 times that step.
    /// </summary>
    private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
    private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    /// <summary>
    /// Starts at 0.
    /// </summary>
    private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;

    //svaka od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica oko porta do skrivene pozadine
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// Parallel arrays, all sized by PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10). Index i refers to the
    /// same star in each array, and changing the constant resizes them all together when each
    /// instance is built.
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
    //koordinate zvezdica, obicne i kad je zumirano
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    /// <summary>
    /// Upper-case names, but these are mutable arrays whose references and contents can both
    /// change. The elements start at 0.
    /// </summary>
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

    //*********************************ANIMACIJE ZA PRIKAZ REDOSLEDA ZIVOTINJA IZ KOJIH JE FORMIRAN NIZ ILI NIZOVI*************************
    private const float MAX_OSVETLJENJE = 1.0f;
    /// <summary>
    /// Brightness range 0 to 1.
    /// </summary>
    private const float MIN_OSVETLJENJE = 0.0f;
    /// <summary>
    /// 330 / 20 = 16.5, so about sixteen average-width letters fit in the animal name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25F;

    /// <summary>
    /// 60 is half of UKUPAN_BROJ_NIVOA (120).
    /// </summary>
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    /// <summary>
    /// Previous and next mirror each other at x = ±870 on y = 0. Back sits at (-5, -500).
    /// </summary>
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 18 per page × 10 pages = 180, which equals the total. All three are independent constants.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    private const int BROJ_LISTOVA_ZIVOTINJA = 10;

    /// <summary>
    /// The name offset is 140 units straight down.
    /// </summary>
    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    private const float UVECANJE_ZIVOTINJE = 1f;


    /// <summary>
    /// The 18 slots form two 3-by-3 blocks: x of -700, -450 and -200 for slots 0 to 8, and 190, 440
    /// and 690 for slots 9 to 17, in 250 steps. The y rows are 340, 40 and -260, in 300 steps. A
    /// literal like 040 is decimal forty, because C# has no octal literals.
    /// </summary>
    private const int POZ_X_Z0 = -700; //prva ikonica na strani prikaza
    private const int POZ_Y_Z0 = 340;
    private const int POZ_X_Z1 = -450;
    private const int POZ_Y_Z1 = 340;
    private const int POZ_X_Z2 = -200;
    private const int POZ_Y_Z2 = 340;
    private const int POZ_X_Z3 = -700;
    private const int POZ_Y_Z3 = 040;
    private const int POZ_X_Z4 = -450;
    private const int POZ_Y_Z4 = 040;
    private const int POZ_X_Z5 = -200;
    private const int POZ_Y_Z5 = 040;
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
    private const int POZ_Y_Z12 = 040;
    private const int POZ_X_Z13 = 440;
    private const int POZ_Y_Z13 = 040;
    private const int POZ_X_Z14 = 690;
    private const int POZ_Y_Z14 = 040;
    private const int POZ_X_Z15 = 190;
    private const int POZ_Y_Z15 = -260;
    private const int POZ_X_Z16 = 440;
    private const int POZ_Y_Z16 = -260;
    private const int POZ_X_Z17 = 690;
    private const int POZ_Y_Z17 = -260; //poslednja ikonica na strani prikaza


    /// <summary>
    /// Page index and timer start at 0.
    /// </summary>
    private int aktivnaStranicaZivotinje;
    private float timeOfAnimationPrikazZivotinja;


    //**********Musters za animaciju ispisivanja imena životinja***********
    public GameObject mustraPodlogaZaPrikazZivotinja;
    /// <summary>
    /// Serialized arrays, sized in the Inspector.
    /// </summary>
    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;
    //*********GameObject iz scene koje crtamo za trenutni level********
    private GameObject podlogaZaPrikazZivotinja;
    /// <summary>
    /// Null until code assigns them.
    /// </summary>
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;


    public GameObject slikaZaIspisImenaZivotinja;
    /// <summary>
    /// The initializer makes 18 slots, but for a serialized field Unity applies the Inspector array
    /// during deserialization. The scene's array therefore decides the length the component holds.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

    //svake zivotinje u albumu
    private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    /// <summary>
    /// Parallel arrays of 180, where index i is one animal in every array. Names start null, flags
    /// false, positions 0 and objects null.
    /// </summary>
    private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    /// <summary>
    /// 400 / 20 = 20, so about twenty average-width letters fit in the ship name width.
    /// </summary>
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25F;

    /// <summary>
    /// Same arrow and back positions as the animal page: x = ±870 and (-5, -500).
    /// </summary>
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 12 per page × 5 pages = 60, which equals the total.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;
    private const int BROJ_LISTOVA_BRODOVA = 5;

    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1f;


    /// <summary>
    /// The 12 slots form two blocks of 2 columns by 3 rows. x is -650 and -250 for slots 0 to 5,
    /// and 240 and 640 for slots 6 to 11, in 400 steps. The y rows are 330, 30 and -270, in 300
    /// steps, and 030 is decimal thirty.
    /// </summary>
    private const int POZ_X_B0 = -650; //prva ikonica na strani prikaza
    private const int POZ_Y_B0 = 330;
    private const int POZ_X_B1 = -250;
    private const int POZ_Y_B1 = 330;
    private const int POZ_X_B2 = -650;
    private const int POZ_Y_B2 = 030;
    private const int POZ_X_B3 = -250;
    private const int POZ_Y_B3 = 030;
    private const int POZ_X_B4 = -650;
    private const int POZ_Y_B4 = -270;
    private const int POZ_X_B5 = -250;
    private const int POZ_Y_B5 = -270;
    private const int POZ_X_B6 = 240;
    private const int POZ_Y_B6 = 330;
    private const int POZ_X_B7 = 640;
    private const int POZ_Y_B7 = 330;
    private const int POZ_X_B8 = 240;
    private const int POZ_Y_B8 = 030;
    private const int POZ_X_B9 = 640;
    private const int POZ_Y_B9 = 030;
    private const int POZ_X_B10 = 240;
    private const int POZ_Y_B10 = -270;
    private const int POZ_X_B11 = 640;
    private const int POZ_Y_B11 = -270;


    /// <summary>
    /// Page index and timer start at 0.
    /// </summary>
    private int aktivnaStranicaBrodova;
    private float timeOfAnimationPrikazBrodova;

    //**********Musters za animaciju ispisivanja imena brodova***********
    public GameObject mustraPodlogaZaPrikazBrodova;
    /// <summary>
    /// Serialized arrays sized in the Inspector. The private objects below stay null until code
    /// sets them.
    /// </summary>
    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;
    //*********GameObject iz scene koje crtamo za trenutni level********
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;


    public GameObject slikaZaIspisImenaBrodova;
    /// <summary>
    /// As with the animal name texts, the Inspector array replaces the 12-slot initializer for this
    /// serialized field.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];

    //svakog broda u albumu
    private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
    /// <summary>
    /// Parallel arrays of 60, where index i is one ship in every array. Names start null, positions
    /// 0 and objects null.
    /// </summary>
    private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
}
