/*
 * Declares the state of a Unity MonoBehaviour for one level screen: layout coordinates in a 2048
 * by 1152 unit frame, timing limits for short animations, prefabs assigned in the Unity inspector,
 * and fields that hold the objects, timers and flags in use. Because the class is partial, every
 * field here is visible to the other parts of Level15, which read and write them as one shared
 * state. Public fields are serialized by Unity, so a value set in the scene replaces the
 * initializer written here. Regions group the declarations by screen element: score and time,
 * hint, dialogs, the level-finished tally, the hidden location and the two albums.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level15 : MonoBehaviour
{
    /// <summary>
    /// Static, so a single value is shared by every Level15 instance and is not reset when a new
    /// instance is created; it stays null until something assigns it.
    /// </summary>
    public static string docpath;

    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// Same value as VISINA_EKRANA (1152f) further down, but as an int; a change to one leaves the
    /// other as it was.
    /// </summary>
    private const int VISINA_KAMERE = 1152;

    /// <summary>
    /// Twice UKUPAN_BROJ_LEVELA_U_MAPI (60).
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// Equals the sum of the two per-picture counts below: 30 + 10 = 40.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;

    /// <summary>
    /// The expression folds at compile time to 20 × 0 + 10 × 1 × 1 = 10.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 20 * 0 + 10 * 1 * 1;

    /// <summary>
    /// Evaluates to 15, which matches 12 in the main picture plus 3 in the second picture.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 5 + 10;

    /// <summary>
    /// Evaluates to 6.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 5 + 1;

    /// <summary>
    /// Evaluates to 5 + 4 + 3 = 12.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 5 + 4 + 3;

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// These display strings get no value in this file; as public fields they take whatever the
    /// scene or other code assigns.
    /// </summary>
    public string stringZaIspisYouGotAPicture;

    public string stringZaLokalizacijuOff;

    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

    public string stringZaLokalizacijuHiljada;

    public string stringTimeDveTacke;

    public string stringRELAXED;

    public string stringITEMS;

    /// <summary>
    /// Serialized reference; it stays null until it is set in the scene or assigned in code.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// A 2048 by 1152 frame, a 16 : 9 ratio; with the origin at its center it spans x from -1024 to
    /// 1024 and y from -576 to 576, the range most coordinates in this file fall within.
    /// </summary>
    public const float SIRINA_EKRANA = 2048f;

    public const float VISINA_EKRANA = 1152f;

    /// <summary>
    /// The hidden background is 1024 by 768, a 4 : 3 ratio: half the screen width and two thirds of
    /// its height.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768f;

    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    /// <summary>
    /// A 1024-wide view centered at x 10000 spans 9488 to 10512, far outside the -1024 to 1024
    /// range of the main screen, so the two areas never share coordinates.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;

    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;

    /// <summary>
    /// Current camera position, kept apart from the fixed POZICIJA constants above so it can move
    /// while those stay put.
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
    /// Null until an array is assigned to it.
    /// </summary>
    private RaycastHit2D[] hits;



    private const int POZADINA_KOORDINATA_X = 0;
    private const int POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// Evaluates to -264 - 659 = -923; together with HINT_KOORDINATA below, the hint and its base
    /// share the point (-923, -485).
    /// </summary>
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -264-659;
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    private const int HINT_KOORDINATA_X = -264 - 659;
    private const int HINT_KOORDINATA_Y = -485;

    /// <summary>
    /// Back-to-menu and zoom-in share x 928 and sit 71 units apart vertically (-531 and -460).
    /// </summary>
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

    private const int ZOOM_IN_KOORDINATA_X = 928;
    private const int ZOOM_IN_KOORDINATA_Y = -460;


    /// <summary>
    /// Score and time mirror each other at x ±697; y 544 is 32 units below the top edge at 576.
    /// </summary>
    private const int SCORE_KOORDINATA_X = -697;
    private const int SCORE_KOORDINATA_Y = 544;

    private const int TIME_KOORDINATA_X = 697;
    private const int TIME_KOORDINATA_Y = 544;



    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float skrivenaPozadinaCentarXOsa;
    private float skrivenaPozadinaCentarYOsa;

    /// <summary>
    /// Upper case like the constants but plain fields, so they start at 0 and get their values at
    /// run time.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;




    /// <summary>
    /// Also plain fields despite the upper-case name; they start at 0.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;



    /// <summary>
    /// Current position of the hidden background, beside the start position below; both start at 0.
    /// </summary>
    private float aktuelnaPozicijaXSkrivenePozadine;
    private float aktuelnaPozicijaYSkrivenePozadine;





    private float pocetnaPozicijaXSkrivenePozadine;
    private float pocetnaPozicijaYSkrivenePozadine;




    /// <summary>
    /// A mutable field despite the upper-case name, with the default 0.
    /// </summary>
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;


    /// <summary>
    /// Public, so the scene can override the false initializer.
    /// </summary>
    public bool skrivenaPozadinaAktivna = false;


    /// <summary>
    /// Upper bound only; the field holds no current speed.
    /// </summary>
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;


    /// <summary>
    /// Together with the waits below, 30 stars at 0.05 to 0.1 s apart take between 1.5 and 3 s to
    /// release.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;

    /// <summary>
    /// A star lasts 1.5 s and fading begins at 1 s, which leaves 0.5 s for the fade.
    /// </summary>
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;

    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;


    /// <summary>
    /// The gap between stars lies between these two bounds, giving 10 to 20 stars a second.
    /// </summary>
    const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;

    const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;


    /// <summary>
    /// Star scale bounds, 0.35 up to 0.55.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;


    /// <summary>
    /// Distance bounds for a star's movement; the MIN value here is the larger of the pair.
    /// </summary>
    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;

    /// <summary>
    /// Starting distance bound, 5 units, between a new star and the mouse.
    /// </summary>
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;

    /// <summary>
    /// Public and starts false.
    /// </summary>
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    /// <summary>
    /// Time since the previous star and the wait chosen for the next one; both start at 0.
    /// </summary>
    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;




    #region Score i Time


    private int currentPlayerBrojPoena;
    /// <summary>
    /// The remaining time is kept twice: the int holds whole seconds, while the float keeps the
    /// fraction that an int cannot hold.
    /// </summary>
    public int currentPlayerPreostaloVreme;
    private float currentPlayerFloatPreostaloVreme;
    /// <summary>
    /// An int, not a bool; this file gives no meaning to its values.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;



    /// <summary>
    /// At an average of 22 units per letter, the 420-unit width fits about 420 / 22 ≈ 19 letters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;

    const float PROSECNA_SIRINA_SLOVA = 22;

    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    /// <summary>
    /// All three fade times are 0.25 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;

    const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    /// <summary>
    /// Both timers start at 0.
    /// </summary>
    float timeOfAnimationFadeIn = 0f;

    float timeOfAnimationFadeInSkrivenaPozadina = 0f;

    /// <summary>
    /// The label panel fades in over 0.3 s, slightly longer than the 0.25 s fades above.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    /// <summary>
    /// Three hearts, three anchors, nine animals and three ships.
    /// </summary>
    const int UKUPAN_BROJ_SRCA = 3;

    const int UKUPAN_BROJ_SIDRA = 3;

    const int UKUPAN_BROJ_ZIVOTINJA = 9;

    const int UKUPAN_BROJ_BRODOVA = 3;

    /// <summary>
    /// These counters start at zero for each new Level15 instance.
    /// </summary>
    int brojNadjenihPredmetaUOvomLevelu = 0;

    int brojNadjenihSrcaUOvomLevelu = 0;

    int brojAnimiranihZivotinjaUOvomLevelu = 0;

    int brojNadjenihSidraUOvomLevelu = 0;




    /// <summary>
    /// The animal sits at (-735, -500) and its album icon 7 units higher at (-735, -493).
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_X = -735f;
    const float ZIVOTINJA_KOORDINATA_Y = -500f;

    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735f;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493f;


    /// <summary>
    /// The ship side mirrors the animal side across x = 0: (735, -500) for the ship and (734, -492)
    /// for its album icon.
    /// </summary>
    const float BROD_KOORDINATA_X = 735f;
    const float BROD_KOORDINATA_Y = -500f;

    const float ALBUM_BROD_KOORDINATA_X = 734f;
    const float ALBUM_BROD_KOORDINATA_Y = -492f;

    /// <summary>
    /// Same value as BRZINA_POMERANJA_POENA further down.
    /// </summary>
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

    /// <summary>
    /// Upper bound of 100 stars, scaled between 0.3 and 0.6.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// The three animal phases last 0.3 + 2 + 0.3 = 2.6 s in all.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;

    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;

    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// One flag and one timer per ship phase; the timers start at 0.
    /// </summary>
    bool animacija1BrodovaUToku;

    bool animacija2BrodovaUToku;

    bool animacija3BrodovaUToku;

    bool otpoceloAnimiranjeBroda;

    float timeOfAnimation1Brodova = 0f;

    float timeOfAnimation2Brodova = 0f;

    float timeOfAnimation3Brodova = 0f;

    /// <summary>
    /// The ship phases match the animal ones: 0.3 + 2 + 0.3 = 2.6 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;

    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;

    const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;


    /// <summary>
    /// Score and time use the same font size, 40.
    /// </summary>
    const int SCORE_VELICINA_FONTA = 40;
    const int TIME_VELICINA_FONTA = 40;


    /// <summary>
    /// The label offsets differ only in x, 190 for score and 110 for time; both use y 53.
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;
    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;














    /// <summary>
    /// Star counts and scales match the heart and anchor constants above: at most 100, scale 0.3 to
    /// 0.6.
    /// </summary>
    const float BRZINA_POMERANJA_POENA = 1200f;

    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;




    /// <summary>
    /// Public flags, all false at start.
    /// </summary>
    public bool animiranjePoena = false;

    public bool animiranjeScore = false;

    public bool animiranjeZvezdicaPoen = false;




    /// <summary>
    /// Star timing for points: a 2 s run, a 0.03 s step between neighbours, never below 0.003 s.
    /// </summary>
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;

    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;

    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;


    /// <summary>
    /// A star's start lies within 20 units of the point in each axis.
    /// </summary>
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;

    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;



    /// <summary>
    /// Starts at 0.
    /// </summary>
    float timeOfAnimationScore = 0f;


    #endregion








    #region Hint

    //Hint

    public GameObject slikaZaHint;

    /// <summary>
    /// Button and color set from the scene; ColorBlock is a struct, so this field holds its own
    /// copy of the values.
    /// </summary>
    public Button buttonZaHint;

    public ColorBlock theColor;

    /// <summary>
    /// Prefab array for the hint; hintHint below holds the object in use and is null until
    /// assigned.
    /// </summary>
    public GameObject[] mustraHint;

    private GameObject hintHint;

    /// <summary>
    /// Eight stars; if each starts KASNJENJE_ZVEZDICE after the previous, the eighth trails the
    /// first by 7 × 0.12 = 0.84 s.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;

    private const float KASNJENJE_ZVEZDICE = 0.12f;

    /// <summary>
    /// Radius of 50 units for the circle of hint stars.
    /// </summary>
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;


    /// <summary>
    /// Public int that starts at 0, which is also a valid first index.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;

    public float trenutnoVremePunjenjaHint;


    /// <summary>
    /// Start and end points for the hint's movement; all four start at 0.
    /// </summary>
    float pocetnaPozicijaXHint;

    float pocetnaPozicijaYHint;


    float krajnjaPozicijaXHint;

    float krajnjaPozicijaYHint;


    /// <summary>
    /// Total hint time so far, separate from the fixed durations below.
    /// </summary>
    float timeOfAnimationHintTotal;

    public bool hintUToku = false;

    /// <summary>
    /// Hint phases take 2, 5 and 7 s; within the 5 s phase a 0.38 s turn repeats about 13 times.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;

    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;

    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;


    /// <summary>
    /// Public and starts false.
    /// </summary>
    public bool animiranjeNadjenogPredmeta = false;

    /// <summary>
    /// Zoom moves between 1 and 2 over 0.5 s, so at full zoom every distance is doubled.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    const float MIN_ZUMIRANJE = 1;

    const float MAX_ZUMIRANJE = 2;

    /// <summary>
    /// Margins of 150 units from the edges and a 1000-unit cap on the movement.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;

    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;

    const float MAX_POMERAJ_JURENJA_HINTA = 1000f;


    /// <summary>
    /// Starts at 0.
    /// </summary>
    float timeOfAnimationZoomIn = 0f;

    /// <summary>
    /// The current zoom, from MIN_ZUMIRANJE to MAX_ZUMIRANJE. The level starts unzoomed.
    /// </summary>
    float vrednostZumiranja = MIN_ZUMIRANJE;

    /// <summary>
    /// Three separate flags; the last two differ only in SkrivenaLokacija versus SkriveneLokacije,
    /// so check the spelling before touching either.
    /// </summary>
    public bool zumiranjeUkljuceno = false;

    public bool zumiranjeUkljucenoSkrivenaLokacija = false;

    public bool zumiranjeUkljucenoSkriveneLokacije = false;

    /// <summary>
    /// Zoomed centers, all 0 at start, kept apart from the unzoomed centers declared above.
    /// </summary>
    float pozadinaCentarXOsaUvecan = 0;
    float pozadinaCentarYOsaUvecan = 0;

    float skrivenaPozadinaCentarXOsaUvecan = 0;
    float skrivenaPozadinaCentarYOsaUvecan = 0;

    /// <summary>
    /// Current and previous mouse positions plus a pair of delta fields, all 0 at start.
    /// </summary>
    float mousePosX;
    float mousePosY;
    float oldMousePosX;
    float oldMousePosY;

    float deltaMousePosX;
    float deltaMousePosY;


    /// <summary>
    /// Largest distances from the screen center in each axis; both start at 0.
    /// </summary>
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    #endregion








    #region Leave Current Level

    /// <summary>
    /// The dialog is centered at the origin, with Yes and No mirrored at x ±135 on y -160.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;




    /// <summary>
    /// Title at y 150, then two rows 60 units apart at 30 and -30.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X =  0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;




    /// <summary>
    /// The dialog animates over 0.25 s; its timer starts at 0.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel = 0f;

    #endregion









    #region Time's up

    /// <summary>
    /// Centered at the origin, with the Try Again button 190 units below center.
    /// </summary>
    const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;




    /// <summary>
    /// Title at 200 and four rows at 120, 60, -20 and -80, so the third row leaves an 80-unit gap
    /// instead of 60.
    /// </summary>
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200f;

    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120f;

    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60f;

    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20f;

    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80f;




    /// <summary>
    /// Same 0.25 s as the other dialogs.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    float timeOfAnimationTimesUp = 0f;

    #endregion








    #region Level Finished

    /// <summary>
    /// Centered at the origin; Continue sits 200 units below, the title 210 above.
    /// </summary>
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;




    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;




    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;




    /// <summary>
    /// The first row is alone at y 125; rows two and three share y 65 at x -460 and 460, and rows
    /// four and five share y 5 the same way.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;

    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;

    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;

    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;

    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;




    /// <summary>
    /// Three stars on y -75 spaced 100 apart, at x -100, 0 and 100.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;






    /// <summary>
    /// The dialog animates over 0.25 s; its timer starts at 0.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    float timeOfAnimationLevelFinished = 0f;

    #endregion








    #region Watch out

    /// <summary>
    /// Panel at x 687 and OK 190 units below its center at y -140.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;




    const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140f;




    /// <summary>
    /// The arrow sits 10 units right of the panel at (697, 420).
    /// </summary>
    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    /// <summary>
    /// Arrow speed 10 and amplitude 20, which bounds its swing to 20 units either side.
    /// </summary>
    const float WATCH_OUT_BRZINA_STRELICE = 10f;

    const float AMPLITUDA_STRELICE = 20f;

    /// <summary>
    /// Current arrow position and time; all start at 0.
    /// </summary>
    float trenutnaPozicijaXWatchOutStrelica; 

    float trenutnaPozicijaYWatchOutStrelica; 


    float timeOfAnimationStrelica;




    /// <summary>
    /// Title at 240 and four rows spaced 60 apart at 160, 100, 40 and -20.
    /// </summary>
    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240f;

    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160f;

    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100f;


    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40f;

    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20f;



    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    float timeOfAnimationWatchOut = 0f;


    /// <summary>
    /// Public, so a value set in the scene replaces the true initializer.
    /// </summary>
    public bool watchOutJeAktiviran = true;

    #endregion



    #region Relaxed mode


    /// <summary>
    /// Panel center at x 597; the OK button sits 260 units below it.
    /// </summary>
    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;


    const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;




    /// <summary>
    /// The toggle sits 110 units left of the panel center at (487, -120).
    /// </summary>
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;

    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;




    /// <summary>
    /// Title at 290 and rows at 200, 140, 60 and 0; the fifth row moves 60 units right, to x 657.
    /// </summary>
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290f;


    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200f;

    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140f;


    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60f;

    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0f;

    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;

    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80f;


    /// <summary>
    /// Same 0.25 s as the other dialogs; the timer starts at 0.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    float timeOfAnimationRelaxedMode = 0f;











    #region Prikaz brojeva osvojenih predmeta srca i sidara


    /// <summary>
    /// The completion label at (130, 125) and the points number 75 units right of it share one row.
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;


    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;




    /// <summary>
    /// All three stars use the same point, (-200, 250).
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200f;
    const float ZVEZDICA1_KOORDINATA_Y = 250f;

    const float ZVEZDICA2_KOORDINATA_X = -200f;
    const float ZVEZDICA2_KOORDINATA_Y = 250f;

    const float ZVEZDICA3_KOORDINATA_X = -200f;
    const float ZVEZDICA3_KOORDINATA_Y = 250f;





    /// <summary>
    /// Labels start at x -200 and their numbers at x 255; each heart and anchor label shares its
    /// row with its number, y 65 for hearts and y 5 for anchors.
    /// </summary>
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







    /// <summary>
    /// Stars fly out along a path of amplitude 500 and never go below half alpha.
    /// </summary>
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;

    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;

    /// <summary>
    /// One star lasts 1.5 s and the next follows 0.1 s later, so about 15 stars overlap at once.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;

    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;



    /// <summary>
    /// Points per second and the rates of removal; 4000 points against 400 time units is a ratio of
    /// 10 to 1.
    /// </summary>
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;

    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;

    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;



    /// <summary>
    /// Stars grow to 1.1 times their size and fade no lower than 0.5 alpha over 0.5 s.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;

    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;




    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;


    /// <summary>
    /// The label animation takes 1 s, while the number and star animations take 0.5 s each.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;

    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;



    /// <summary>
    /// Totals for the completed level, with separate ones for timed and relaxed mode.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted;
    private int brojPoenaIgracaLevelCompletedIzTimedMode;
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    /// <summary>
    /// Amount moved so far, starting at 0.
    /// </summary>
    int ukupanPrebaceniBrojPoena = 0;

    /// <summary>
    /// Values displayed in the score and time fields, each starting at 0.
    /// </summary>
    int brojPoenaKojiSePrikazujuUScore = 0;
    int vremeKojeSePrikazujeUTime = 0;
    /// <summary>
    /// Totals taken from the score and from the time; both start at 0.
    /// </summary>
    int brojPoenaIgracaIzScore;

    int brojPoenaIgracaIzTime;








    /// <summary>
    /// Minimum step of 0.01 s between frame updates.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

    /// <summary>
    /// Starts at 0.11, already above the 0.01 minimum step.
    /// </summary>
    float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0.11f;







    /// <summary>
    /// Index of the last released star for each source; both start at 0.
    /// </summary>
    int indexPoslednjeIspusteneZvezdiceScore = 0;

    int indexPoslednjeIspusteneZvezdiceTime = 0;




    /// <summary>
    /// One flag for each source, score and time.
    /// </summary>
    bool animiranjeUTokuIzScore = false;

    bool animiranjeUTokuIzTime = false;


    /// <summary>
    /// Timers for the hearts, anchors and stars; all start at 0.
    /// </summary>
    float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0.0f;

    float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0.0f;

    float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0.0f;

    float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0.0f;

    float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0.0f;



    /// <summary>
    /// Starts false.
    /// </summary>
    bool cekamoPrikazPoena = false;

    /// <summary>
    /// Time left before the next star from the time field.
    /// </summary>
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;


    /// <summary>
    /// Score stars start at (-697, 544), the same point as SCORE_KOORDINATA, with at most 300 of
    /// them.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;

    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;



    /// <summary>
    /// Time stars start at (697, 544), matching TIME_KOORDINATA, with at most 1000 of them.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;



    /// <summary>
    /// A limit of 20000 frames; the counter indexZaCekanje starts at 0.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;

    int indexZaCekanje;

    #endregion





    /// <summary>
    /// The feedback for a click on empty space grows from size 0 and alpha 0 over 0.4 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;

    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    /// <summary>
    /// One coordinate pair for the main screen and one for the hidden location; both start at 0.
    /// </summary>
    float klikUPraznoKoordinataX;

    float klikUPraznoKoordinataY;


    float klikUPraznoSkriveneLokacijeKoordinataX;

    float klikUPraznoSkriveneLokacijeKoordinataY;

    /// <summary>
    /// Timer and flag for that animation, starting at 0 and false.
    /// </summary>
    float timeOfAnimationKlikUPrazno = 0f;

    bool animacijaUTokuKlikUPrazno = false;


    #endregion








    #region Prikaz predmeta koji su pali i koje igrac treba pronaci


    //Mustre

    public GameObject mustraPozadina;
    public GameObject mustraPodlogaZaHint;
    public GameObject mustraPodlogaZaImenaPredmeta;

    /// <summary>
    /// Arrays of prefabs; their length comes from the scene, not from this file.
    /// </summary>
    public GameObject[] mustraPortDoSkrivenePozadine;
    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
    public GameObject mustraSkrivenaPozadina;
    public GameObject mustraOkvirSkrivenePozadine;

    public GameObject[] mustraZoomIn;



    public GameObject[] mustraBackToMainMenu;

    public GameObject[] mustraAlbumZivotinja;

    public GameObject[] mustraAlbumBrodova;






    /// <summary>
    /// Two parallel prefab arrays for the items, with a separate base prefab.
    /// </summary>
    public GameObject[] mustraPredmeti;

    public GameObject[] mustraPredmetiCeli;

    public GameObject mustraPodlogaZaPrikazPredmeta;



    /// <summary>
    /// Single prefabs for the hint star, score, time and the three circles.
    /// </summary>
    public GameObject mustraZvezdicaZaHint;

    public GameObject mustraScore;

    public GameObject mustraTime;

    public GameObject mustraKrugZaVaranje;

    public GameObject mustraKrugZaVaranjeSrce;

    public GameObject mustraKrugZaVaranjeSidro;





    /// <summary>
    /// Arrays of prefabs for the points; the star prefab is single.
    /// </summary>
    public GameObject[] mustraPrikazPoena;

    public GameObject mustraZvezdicaPoen;




    /// <summary>
    /// Hearts and anchors each come as two prefab arrays, a plain one and a Celo one.
    /// </summary>
    public GameObject[] mustraSrce;

    public GameObject[] mustraSrceCelo;



    public GameObject[] mustraSidro;

    public GameObject[] mustraSidroCelo;



    public GameObject[] mustraPrikazSidraZaBrodove;



    public GameObject[] mustraZivotinje; //Uspravljene


    public GameObject[] mustraBrodovi; //Uspravljene






    /// <summary>
    /// Prefabs for the leave-level dialog: one background and arrays for Yes and No.
    /// </summary>
    public GameObject mustraLeaveCurrentLevelPozadina;

    public GameObject[] mustraLeaveCurrentLevelYes;

    public GameObject[] mustraLeaveCurrentLevelNo;







    /// <summary>
    /// Prefabs for the time's-up dialog.
    /// </summary>
    public GameObject mustraTimesUpPozadina;

    public GameObject[] mustraTimesUpTryAgain;






    /// <summary>
    /// Prefabs for the level-finished dialog, with an array for the stars.
    /// </summary>
    public GameObject mustraLevelFinishedPozadina;

    public GameObject[] mustraLevelFinishedContinue;





    public GameObject[] mustraLevelFinishedZvezdica;





    /// <summary>
    /// Prefabs for the watch-out dialog, including its arrow.
    /// </summary>
    public GameObject mustraWatchOutPozadina;

    public GameObject[] mustraWatchOutOK;

    public GameObject mustraWatchOutStrelica;

    public GameObject mustraRelaxedModePozadina;

    public GameObject[] mustraRelaxedModeOK;

    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;




    /// <summary>
    /// Single prefabs for score stars, time stars and the click on empty space.
    /// </summary>
    public GameObject mustraZvezdicaScore;

    public GameObject mustraZvezdicaTime;

    public GameObject mustraKlikUPrazno;








    /// <summary>
    /// The objects in use, kept separate from the prefabs above; as private fields they are null
    /// until assigned.
    /// </summary>
    GameObject pozadina;
    GameObject podlogaZaHint;
    GameObject podlogaZaImenaPredmeta;

    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;

    GameObject backToMainMenu;

    GameObject albumZivotinja;

    GameObject albumBrodova;

    GameObject score;

    GameObject time;

    GameObject portDoSkrivenePozadine;
    GameObject krugZaVaranjePortaSkrivenePozadine;
    GameObject skrivenaPozadina;
    GameObject okvirSkrivenePozadine;

    /// <summary>
    /// Pairs of fields, the second with the SkrivenaLokacija suffix; they are separate references,
    /// so setting one leaves the other unchanged.
    /// </summary>
    GameObject leaveCurrentLevelPozadina;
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
    /// Each level-finished star has a Ghost field alongside its plain one, giving six separate
    /// references.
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

    /// <summary>
    /// The relaxed-mode toggle has a hidden-location field only, with no plain pair.
    /// </summary>
    GameObject relaxedModePozadina;
    GameObject relaxedModePozadinaSkrivenaLokacija;

    GameObject relaxedModeOK;
    GameObject relaxedModeOKSkrivenaLokacija;

    GameObject relaxedModeToggleSkrivenaLokacija;


    /// <summary>
    /// Set from the scene; all three are null until assigned.
    /// </summary>
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;

    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;



    /// <summary>
    /// One object on the main screen and one on the hidden location.
    /// </summary>
    GameObject klikUPrazno;
    GameObject klikUPraznoSkriveneLokacije;

    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;


    /// <summary>
    /// OK evaluates to (307, -178); the text at (-332, -178) shares that row.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = - 420f + 727f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -420f + 242f;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -420f + 242f;

    float timeOfAnimationLevelFinishedDobijenaSlika = 0;

    /// <summary>
    /// Zoom in and out over 0.3 s; the timer starts at 0.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;


    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;




    #endregion




    #region Prikaz retke stranice


    /// <summary>
    /// Starts false.
    /// </summary>
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    /// <summary>
    /// Wait of 20 s; the elapsed-time field below starts at 0.
    /// </summary>
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;

    /// <summary>
    /// Ten stars 0.02 s apart; if released in turn, the tenth follows the first by 9 × 0.02 = 0.18
    /// s.
    /// </summary>
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;


    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;


    /// <summary>
    /// One entry per star of a burst, PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO in all. The stars are
    /// created in Start and stay hidden until a burst shows them.
    /// </summary>
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

    /// <summary>
    /// Parallel arrays, all PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO long and indexed by star number; a
    /// change to that count resizes every one of them.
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
    /// Each star's position unzoomed and at double zoom, kept in the 1 : 2 ratio.
    /// </summary>
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];


    #endregion




    #region Prikaz zivotinja


    /// <summary>
    /// Public array whose length the scene decides.
    /// </summary>
    public Image[] images;    



/// <summary>
/// Light bounds from 0 to 1.
/// </summary>
const float MAX_OSVETLJENJE = 1f;

    const float MIN_OSVETLJENJE = 0f;


    /// <summary>
    /// At 20 units per letter, 330 units fit about 16 letters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;

    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// Half of UKUPAN_BROJ_NIVOA (120).
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;


    /// <summary>
    /// The arrows mirror each other at x ±870, and Back sits at (-5, -500).
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 180 animals at 18 a page give 180 / 18 = 10 pages, which matches BROJ_LISTOVA_ZIVOTINJA; a
    /// change to any one of the three breaks that equality.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

    const int BROJ_LISTOVA_ZIVOTINJA = 10;

    /// <summary>
    /// Each name sits 140 units below its animal.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;


    const float UVECANJE_ZIVOTINJE = 1f;


    /// <summary>
    /// Slots 0 to 8 form a 3 × 3 grid on the left at x -700, -450 and -200, with rows 300 apart at
    /// y 340, 40 and -260.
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




    /// <summary>
    /// Slots 9 to 17 repeat that grid on the right at x 190, 440 and 690.
    /// </summary>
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
    /// Page index and animation timer; both start at 0.
    /// </summary>
    int aktivnaStranicaZivotinje = 0;

    float timeOfAnimationPrikazZivotinja = 0f;








    /// <summary>
    /// Prefabs for the album; all are set from the scene.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazZivotinja;

    public GameObject[] mustraZivotinjeStrelicaPrevious;

    public GameObject[] mustraZivotinjeStrelicaNext;

    public GameObject[] mustraZivotinjeBack;

    public GameObject[] mustraZivotinjeAlbum;

    public GameObject[] mustraZivotinjeAlbumSilueta;






    /// <summary>
    /// The objects in use for the album; all are null until assigned.
    /// </summary>
    GameObject podlogaZaPrikazZivotinja;

    GameObject zivotinjeStrelicaPrevious;

    GameObject zivotinjeStrelicaNext;

    GameObject zivotinjeBack;

    /// <summary>
    /// One entry per animal of the album, UKUPAN_BROJ_SVIH_ZIVOTINJA in all.
    /// </summary>
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    /// <summary>
    /// Names default to null, one per animal.
    /// </summary>
    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    /// <summary>
    /// All false by default.
    /// </summary>
    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    /// <summary>
    /// Each animal has two separate slots, one for the picture and one for the silhouette, and both
    /// start null.
    /// </summary>
    GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];




    public GameObject slikaZaIspisImenaZivotinja;

    /// <summary>
    /// A public array, so the serialized array from the scene replaces this 18-element initializer.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];


    #endregion




    #region Prikaz brodova


    /// <summary>
    /// At 20 units per letter, 400 units fit 20 letters.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;

    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;


    /// <summary>
    /// Same arrow and Back positions as the animal album.
    /// </summary>
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;

    /// <summary>
    /// 60 ships at 12 a page give 60 / 12 = 5 pages, which matches BROJ_LISTOVA_BRODOVA.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    const int BROJ_BRODOVA_PO_STRANICI = 12;

    const int BROJ_LISTOVA_BRODOVA = 5;

    /// <summary>
    /// Each name sits 140 units below its ship.
    /// </summary>
    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;


    const float UVECANJE_BRODOVA = 1f;


    /// <summary>
    /// Slots 0 to 5 form a 2 × 3 grid on the left at x -650 and -250, with rows 300 apart at y 330,
    /// 30 and -270.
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




    /// <summary>
    /// Slots 6 to 11 repeat it on the right at x 240 and 640.
    /// </summary>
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
    /// Page index and timer; both start at 0.
    /// </summary>
    int aktivnaStranicaBrodova = 0;

    float timeOfAnimationPrikazBrodova = 0f;








    /// <summary>
    /// Prefabs for the ship album; all are set from the scene.
    /// </summary>
    public GameObject mustraPodlogaZaPrikazBrodova;

    public GameObject[] mustraBrodoviStrelicaPrevious;

    public GameObject[] mustraBrodoviStrelicaNext;

    public GameObject[] mustraBrodoviBack;

    public GameObject[] mustraBrodoviAlbum;

    public GameObject[] mustraBrodoviAlbumSilueta;






    /// <summary>
    /// The objects in use for the ship album; all are null until assigned.
    /// </summary>
    GameObject podlogaZaPrikazBrodova;

    GameObject brodoviStrelicaPrevious;

    GameObject brodoviStrelicaNext;

    GameObject brodoviBack;

    /// <summary>
    /// One entry per ship of the album, UKUPAN_BROJ_SVIH_BRODOVA in all.
    /// </summary>
    int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];

    /// <summary>
    /// Names default to null; unlike the animals, ships have no array of found flags.
    /// </summary>
    string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];

    GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];




    /// <summary>
    /// Set from the scene.
    /// </summary>
    public GameObject slikaZaIspisImenaBrodova;

    /// <summary>
    /// A public array, so the serialized array from the scene replaces this 12-element initializer.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];


    #endregion
}
