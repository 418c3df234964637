/*
 * Holds the constants, serialized references and mutable state of the Level18 MonoBehaviour; it
 * declares only fields and constants. Public fields are serialized by Unity and can be set in the
 * Inspector. Private and unmarked fields start from their C# initializers when Unity creates the
 * component. Data about entities is mostly kept as parallel arrays that share one length constant,
 * such as UKUPAN_BROJ_PREDMETA (40) or UKUPAN_BROJ_SRCA (3), so one index names the same entity in
 * every array of that group. Each numbered section gathers the layout coordinates, prefab
 * references, durations and timers of one screen element or overlay.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level18 : MonoBehaviour
{
    //STANDARDNI CONST PARAMETRI OVE KLASE ZA SVAKI AKTUELNI LEVEL: (1. POCETAK)
    public static string docpath;

    /// <summary>
    /// Public, so Unity serializes this reference. The constants below put its position at X 10000,
    /// well outside the ±1024 horizontal span that every other layout coordinate in this class
    /// stays within.
    /// </summary>
    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// 2048 by 1152 is a 16:9 frame. Half of each, 1024 and 576, bounds every layout coordinate
    /// declared here except the hidden-background camera offset; for example, SCORE_KOORDINATA_Y
    /// 544 stays under 576.
    /// </summary>
    public const float SIRINA_EKRANA = 2048;
    public const float VISINA_EKRANA = 1152;
    /// <summary>
    /// 1024 by 768 is 4:3: the width is half of SIRINA_EKRANA and the height two thirds of
    /// VISINA_EKRANA.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768;
    public const float SIRINA_SKRIVENE_POZADINE = 1024;
    /// <summary>
    /// X 10000 with Y 0 places this camera's area far to the side of the main background, which
    /// sits at POZADINA_KOORDINATA 0,0.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    /// <summary>
    /// These are public floats, so their starting value comes from the serialized component and is
    /// 0 when nothing is set there.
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
    /// hits is private and has no initializer, so it stays null until an array is assigned to it.
    /// </summary>
    public UnityEngine.UI.Image[] images;
    private RaycastHit2D[] hits;

    /// <summary>
    /// This is a fixed byte count of 8000, kept as an int constant.
    /// </summary>
    const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    /// <summary>
    /// This has the same value as VISINA_EKRANA (1152) but is a separate int constant, so changing
    /// one leaves the other as it is.
    /// </summary>
    const int VISINA_KAMERE = 1152;

    //STANDARDNI CONST PARAMETRI OVE KLASE ZA SVAKI AKTUELNI LEVEL: (1. KRAJ)

    const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// 30 in the main picture plus 10 in the second picture gives the 40 of UKUPAN_BROJ_PREDMETA.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA = 40;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
    /// <summary>
    /// 12 sought in the main picture plus 3 in the second gives the 15 here.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
    /// <summary>
    /// This value of 6 sets the length of the TEXT_PREDMETA_KOORDINATA arrays, so there are six
    /// text slots, indexed 0 to 5.
    /// </summary>
    const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
    const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
    
    /// <summary>
    /// This is a count of 10 menu rows, held as a compile-time constant.
    /// </summary>
    const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    /// <summary>
    /// These strings are public and serialized, so their text comes from the component's saved
    /// data. They are null on a newly added component until a value is given.
    /// </summary>
    public string stringZaIspisYouGotAPicture;
    public string stringZaLokalizacijuOff;
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public string stringZaLokalizacijuHiljada;
    public string stringTimeDveTacke;
    public string stringRELAXED;
    public string stringITEMS;

    //0. POZADINA (1. POCETAK)
    public GameObject mustraPozadina;
    /// <summary>
    /// This is private and starts as null. Its coordinates, POZADINA_KOORDINATA 0,0, are the centre
    /// of the layout frame.
    /// </summary>
    private GameObject pozadina;

    const int POZADINA_KOORDINATA_X = 0;
    const int POZADINA_KOORDINATA_Y = 0;
    //0. POZADINA (1. KRAJ)

    //1. PODLOGA ZA HINT (1. POCETAK)
    public GameObject mustraPodlogaZaHint;
    private GameObject podlogaZaHint;

    /// <summary>
    /// These values are the same as HINT_KOORDINATA_X/Y (-923, -485), so the hint and its pad share
    /// one spot. Moving one without the other separates them.
    /// </summary>
    const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
    const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
    //1. PODLOGA ZA HINT (1. KRAJ)

    //2. PODLOGA ZA IMENA PREDMETA (1. POCETAK)
    public GameObject mustraPodlogaZaImenaPredmeta;
    private GameObject podlogaZaImenaPredmeta;

    /// <summary>
    /// The lengths of these prefab arrays come from the serialized data, not from
    /// UKUPAN_BROJ_PREDMETA, so nothing here forces them to have 40 entries.
    /// </summary>
    public GameObject[] mustraPredmeti;
    public GameObject[] mustraPredmetiCeli;
    public GameObject mustraPodlogaZaPrikazPredmeta;

    const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
    /// <summary>
    /// Y -483 sits 2 units above the hint pad's -485, along the bottom edge of the ±576 frame.
    /// </summary>
    const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

    /// <summary>
    /// Every array from here to aktuelnaPozicijaYPredmeta has UKUPAN_BROJ_PREDMETA (40) entries,
    /// and index i refers to the same item in each one. Resizing one of them alone breaks that
    /// correspondence.
    /// </summary>
    string[] imenaSvihPredmeta = new string[UKUPAN_BROJ_PREDMETA];
    int[] brojPoenaPredmeta = new int[UKUPAN_BROJ_PREDMETA];
    int[] gdeSeNalaziPredmet = new int[UKUPAN_BROJ_PREDMETA];
    /// <summary>
    /// Each item has three coordinate pairs: the plain KOORDINATA pair, the UVECAN pair and the
    /// aktuelnaPozicija pair. Because float arrays are zero-filled, all three start at 0,0 until
    /// they are written.
    /// </summary>
    float[] PREDMET_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] PREDMET_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPredmeta = new float[UKUPAN_BROJ_PREDMETA];
    //2. PODLOGA ZA IMENA PREDMETA (1. KRAJ)

    //3. HINT (1. POCETAK)
    public GameObject slikaZaHint;

    public Button buttonZaHint;

    /// <summary>
    /// ColorBlock is a Unity UI struct, and as a public field it is serialized with its whole set
    /// of colour values.
    /// </summary>
    public ColorBlock theColor;

    const int HINT_KOORDINATA_X = -923;
    const int HINT_KOORDINATA_Y = -485;

	public GameObject[] mustraHint;
    public GameObject mustraZvezdicaZaHint;

    GameObject hintHint;

    /// <summary>
    /// These constants set up a star effect of 8 stars, with a 0.12 s KASNJENJE and a circle radius
    /// of 50.
    /// </summary>
    const int BROJ_ZVEZDICA_ZA_HINT = 8;
    const float KASNJENJE_ZVEZDICE = 0.12f;
    const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;

    /// <summary>
    /// This is a public int that defaults to 0, and 0 is already a valid index into the 40-entry
    /// item arrays. The default cannot be told apart from item 0 by its value alone.
    /// </summary>
    public int redniBrojPredmetaNaKojiPokazujeHint;
    public float trenutnoVremePunjenjaHint;

    /// <summary>
    /// These are private floats without initializers, so both the start and end pairs read 0,0
    /// until they are assigned.
    /// </summary>
    float pocetnaPozicijaXHint;
    float pocetnaPozicijaYHint;
    float krajnjaPozicijaXHint;
    float krajnjaPozicijaYHint;

    float timeOfAnimationHintTotal;

    public bool hintUToku;

    /// <summary>
    /// The three hint animation totals are 2, 5 and 7 seconds. In the second one, a star turn lasts
    /// 0.38 s, about 13 turns in its 5 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
    const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f; 
    const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f; 

    /// <summary>
    /// This is a public bool that starts false unless the serialized data sets it.
    /// </summary>
    public bool animiranjeNadjenogPredmeta;
    //3. HINT (1. KRAJ)

    //4. BACK_TO_MAIN_MENU (1. POCETAK)
    public GameObject[] mustraBackToMainMenu;
    private GameObject backToMainMenu;

    const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
    const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
    //4. BACK_TO_MAIN_MENU (1. KRAJ)

    //5. ZOOM_IN (1. POCETAK)
    public GameObject[] mustraZoomIn;
    /// <summary>
    /// zoomIn has a SkrivenaLokacija twin, like many objects in the later sections. The
    /// main-location and hidden-location versions are separate fields and are set one by one.
    /// </summary>
    private GameObject zoomIn;
    private GameObject zoomInSkrivenaLokacija;

    const int ZOOM_IN_KOORDINATA_X = 928;
    const int ZOOM_IN_KOORDINATA_Y = -460;

    /// <summary>
    /// This is a zoom animation length of 0.5 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

    /// <summary>
    /// The zoom value is kept between 1.0 and 2.0, and vrednostZumiranja starts at MIN_ZUMIRANJE,
    /// which is 1.0.
    /// </summary>
    const float MIN_ZUMIRANJE = 1.0f;
    const float MAX_ZUMIRANJE = 2.0f;

    /// <summary>
    /// These are a distance of 150 units on each axis and a maximum shift of 1000. 150 is about 15%
    /// of the 1024 half-width and 26% of the 576 half-height.
    /// </summary>
    const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;
    const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

    float timeOfAnimationZoomIn;
    float vrednostZumiranja = MIN_ZUMIRANJE;
    public bool zumiranjeUkljuceno;
    /// <summary>
    /// zumiranjeUkljucenoSkrivenaLokacija and zumiranjeUkljucenoSkriveneLokacije differ only in
    /// their last word and are two independent public bools.
    /// </summary>
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// Each background, main and hidden, keeps a centre pair and an UVECAN centre pair. All eight
    /// floats start at 0.
    /// </summary>
    float pozadinaCentarXOsa;
    float pozadinaCentarYOsa;
    float pozadinaCentarXOsaUvecan;
    float pozadinaCentarYOsaUvecan;
    float skrivenaPozadinaCentarXOsa;
    float skrivenaPozadinaCentarYOsa;
    float skrivenaPozadinaCentarXOsaUvecan;
    float skrivenaPozadinaCentarYOsaUvecan;

    /// <summary>
    /// Current, previous and delta mouse coordinates are stored together. The delta pair is held as
    /// its own field beside the positions it relates to.
    /// </summary>
    float mousePosX;
    float mousePosY;
    float oldMousePosX;
    float oldMousePosY;
    float deltaMousePosX;
    float deltaMousePosY;

    /// <summary>
    /// These two per-axis maxima start at 0 because they have no initializer.
    /// </summary>
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
    //5. ZOOM_IN (1. KRAJ)

    //6. LEAVE_CURRENT_LEVEL (1. POCETAK)
    public GameObject[] mustraLeaveCurrentLevelYes;
    /// <summary>
    /// The Yes and No prefabs are arrays whose lengths come from the serialized data.
    /// </summary>
    public GameObject[] mustraLeaveCurrentLevelNo;

    public GameObject mustraLeaveCurrentLevelPozadina;
    /// <summary>
    /// Each part of this overlay, the background, Yes and No, has a main field and a
    /// SkrivenaLokacija field. All six start as null.
    /// </summary>
    private GameObject leaveCurrentLevelPozadina;
    private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;

    private GameObject leaveCurrentLevelYes;
    private GameObject leaveCurrentLevelYesSkrivenaLokacija;
    private GameObject leaveCurrentLevelNo;
    private GameObject leaveCurrentLevelNoSkrivenaLokacija;

    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
    const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;

    /// <summary>
    /// Yes at X -135 and No at X 135 are mirrored about the centre line on the same row, Y -160.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
    const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;

    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
    const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

    /// <summary>
    /// The title and two rows sit on X 0 at Y 150, 30 and -30, so the two rows are 60 apart and the
    /// title 120 above the first row.
    /// </summary>
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

    /// <summary>
    /// This overlay animates over 0.25 s, the same length as the other overlays below.
    /// </summary>
    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

    float timeOfAnimationLeaveCurrentLevel;
    //6. LEAVE_CURRENT_LEVEL (1. KRAJ)

    //7. TIMES_UP (1. POCETAK)
    public GameObject[] mustraTimesUpTryAgain;

    public GameObject mustraTimesUpPozadina;
    /// <summary>
    /// The background and the Try Again object each have a main field and a SkrivenaLokacija field.
    /// </summary>
    private GameObject timesUpPozadina;
    private GameObject timesUpPozadinaSkrivenaLokacija;

    private GameObject timesUpTryAgain;
    private GameObject timesUpTryAgainSkrivenaLokacija;

    const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
    const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;

    const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
    /// <summary>
    /// Try Again sits at Y -190, below the lowest text row at -80, all centred on X 0.
    /// </summary>
    const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

    /// <summary>
    /// The rows are at Y 200, 120, 60, -20 and -80 on X 0, so the gaps between them are 80, 60, 80
    /// and 60.
    /// </summary>
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0f;
    const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

    float timeOfAnimationTimesUp;
    //7. TIMES_UP (1. KRAJ)

    //8. LEVEL_FINISHED (1. POCETAK)
    public GameObject[] mustraLevelFinishedContinue;
    public GameObject[] mustraLevelFinishedZvezdica;

    public GameObject mustraLevelFinishedPozadina;
    private GameObject levelFinishedPozadina;

    const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
    const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

    const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
    /// <summary>
    /// The second and fourth rows sit at X -460 and the third and fifth at X 460, on Y 65 and 5.
    /// This makes two mirrored columns, while the first row is offset to -210.
    /// </summary>
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
    const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460f;
    const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460f;
    const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460f;
    const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460f;
    const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

    /// <summary>
    /// The three finish stars sit on one row at Y -75, at X -100, 0 and 100, 100 units apart.
    /// </summary>
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;

    float timeOfAnimationLevelFinished;      

    //ZA DOBIJENE ZVEZDICE I ZA BROJEVE NADJENIH PREDMETA (1. POCETAK)
    private GameObject levelFinishedZvezdicaPredmetiGhost;
    private GameObject levelFinishedZvezdicaSrceGhost;
    private GameObject levelFinishedZvezdicaSidroGhost;
    
    private GameObject levelFinishedZvezdicaPredmeti;
    private GameObject levelFinishedZvezdicaSrce;
    private GameObject levelFinishedZvezdicaSidro;
    //ZA DOBIJENE ZVEZDICE I ZA BROJEVE NADJENIH PREDMETA (1. KRAJ)

    private GameObject levelFinishedContinue;
    //8. LEVEL_FINISHED (1. KRAJ)

    //9. WATCH_OUT (1. POCETAK)
    public GameObject[] mustraWatchOutOK;

    public GameObject mustraWatchOutPozadina;
    private GameObject watchOutPozadina;
    private GameObject watchOutPozadinaSkrivenaLokacija;

    private GameObject watchOutOK;
    private GameObject watchOutOKSkrivenaLokacija;

    public GameObject mustraWatchOutStrelica;
    private GameObject watchOutStrelica;
    private GameObject watchOutStrelicaSkrivenaLokacija;

    /// <summary>
    /// This section uses a column at X 687. The arrow is 10 to the right at 697 and stands at Y
    /// 420, above the title at 240.
    /// </summary>
    const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
    const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;

    const float WATCH_OUT_OK_KOORDINATA_X = 687;
    const float WATCH_OUT_OK_KOORDINATA_Y = -140;

    const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
    const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;

    /// <summary>
    /// These are the arrow's speed (10) and amplitude (20), with separate float fields for its
    /// current position and animation time.
    /// </summary>
    const float WATCH_OUT_BRZINA_STRELICE = 10.0f;
    const float AMPLITUDA_STRELICE = 20f;
    float trenutnaPozicijaXWatchOutStrelica;
    float trenutnaPozicijaYWatchOutStrelica;
    float timeOfAnimationStrelica;
    
    /// <summary>
    /// The rows are at Y 240, 160, 100, 40 and -20, all on X 687. OK sits below them at -140.
    /// </summary>
    const float WATCH_OUT_NASLOV_KOORDINATA_X = 687f;
    const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687f;
    const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;

    float timeOfAnimationWatchOut;
    /// <summary>
    /// This is a public bool and defaults to false.
    /// </summary>
    public bool watchOutJeAktiviran;
    //9. WATCH_OUT (1. KRAJ)

    //10. RELAXED_MODE (1. POCETAK)
    public GameObject[] mustraRelaxedModeOK;
    /// <summary>
    /// The toggle prefab array is the only one of this section's prefabs that exists just for the
    /// SkrivenaLokacija version.
    /// </summary>
    public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;

    public GameObject mustraRelaxedModePozadina;
    private GameObject relaxedModePozadina;
    private GameObject relaxedModePozadinaSkrivenaLokacija;

    private GameObject relaxedModeOK;
    private GameObject relaxedModeOKSkrivenaLokacija;
    private GameObject relaxedModeToggleSkrivenaLokacija;

    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;
    /// <summary>
    /// This is a public reference to a LevelTimedRelaxedModeScript component and is serialized like
    /// the other public references.
    /// </summary>
    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
    const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;

    const float RELAXED_MODE_OK_KOORDINATA_X = 597;
    const float RELAXED_MODE_OK_KOORDINATA_Y = -210;

    /// <summary>
    /// The toggle sits at X 487, 110 left of the 597 column, at Y -120. OK sits 90 lower at -210.
    /// </summary>
    const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
    const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;

    /// <summary>
    /// The rows run at Y 290, 200, 140, 60 and 0 on X 597. The fifth row is moved to X 657, 60
    /// right of the column, and sits at Y -80.
    /// </summary>
    const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597f;
    const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597f;
    const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657f;
    const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;

    const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

    float timeOfAnimationRelaxedMode;
    //10. RELAXED_MODE (1. KRAJ)

    //11. SCORE (1. POCETAK)
    public GameObject mustraScore;
    private GameObject score;

    /// <summary>
    /// Score at -697,544 and TIME_KOORDINATA at 697,544 mirror each other across the centre, and
    /// both use font size 40.
    /// </summary>
    const int SCORE_KOORDINATA_X = -697;
    const int SCORE_KOORDINATA_Y = 544;

    const int SCORE_VELICINA_FONTA = 40;

    /// <summary>
    /// The text is offset from the score object by 190 across and 53 up. The time text uses 110 and
    /// 53.
    /// </summary>
    const int SCORE_TEXT_POMERAJ_X = 190;
    const int SCORE_TEXT_POMERAJ_Y = 53;

    /// <summary>
    /// These are a movement speed of 1200 and a 0.5 s score animation.
    /// </summary>
    const float BRZINA_POMERANJA_POENA = 1200;
    const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    /// <summary>
    /// Each point gets up to 100 stars, with scales between 0.3 and 0.6.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    public GameObject mustraZvezdicaPoen;

    public bool animiranjePoena;
    public bool animiranjeScore;
    public bool animiranjeZvezdicaPoen;

    /// <summary>
    /// DELTA_TIME_IZMEDJU 0.03 is ten times the minimum pause of 0.003. Stars are offset by 20 on
    /// each axis from their point and fall at speed 10.
    /// </summary>
    const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
    const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
    const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
    const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
    const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;

    /// <summary>
    /// These per-point arrays use the same length of 40 as the item arrays, so a point's index
    /// matches its item's index.
    /// </summary>
    float[] POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA];
    float[] POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaXPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] aktuelnaPozicijaYPoen = new float[UKUPAN_BROJ_PREDMETA];
    float[] vremeAnimiranjaPoena = new float[UKUPAN_BROJ_PREDMETA];

    /// <summary>
    /// The length is UKUPAN_BROJ_PREDMETA × MAX_BROJ_ZVEZDICA_PO_POENU = 40 × 100 = 4000, which
    /// gives room for 100 stars for each of the 40 items in one flat array.
    /// </summary>
    float[] ZVEZDICA_POEN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] ZVEZDICA_POEN_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaXZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];
    float[] aktuelnaPozicijaYZvezdicaPoen = new float[UKUPAN_BROJ_PREDMETA * MAX_BROJ_ZVEZDICA_PO_POENU];

    float timeOfAnimationScore;
    //11. SCORE (1. KRAJ)

    //12. TIME (1. POCETAK)
    public GameObject mustraTime;
    /// <summary>
    /// Inside this class, lowercase time names this GameObject field, while UnityEngine's Time
    /// class keeps its capital T; C# tells the two apart by case.
    /// </summary>
    private GameObject time;

    const int TIME_KOORDINATA_X = 697;
    const int TIME_KOORDINATA_Y = 544;

    const int TIME_VELICINA_FONTA = 40;

    /// <summary>
    /// The time text offset is 110 across and 53 up, against 190 and 53 for the score text.
    /// </summary>
    const int TIME_TEXT_POMERAJ_X = 110;
    const int TIME_TEXT_POMERAJ_Y = 53;
    //12. TIME (1. KRAJ)

    //13. PORT DO SKRIVENE POZADINE (1. POCETAK)
    public GameObject[] mustraPortDoSkrivenePozadine;
    private GameObject portDoSkrivenePozadine;

    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

    /// <summary>
    /// These names are upper case but the fields are plain floats, not const. They can be assigned
    /// at runtime and read 0 until then.
    /// </summary>
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
    float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

    float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    float aktuelnaPozicijaYPortaDoSkrivenePozadine;
    //13. PORT DO SKRIVENE POZADINE (1. KRAJ)

    //14. SKRIVENA POZADINA SA LEPRSAJUCOM MAPOM I KRUZICIMA KOJE BLICAJU (1. POCETAK)
    public GameObject mustraSkrivenaPozadina;
    private GameObject skrivenaPozadina;

    public GameObject mustraOkvirSkrivenePozadine;
    private GameObject okvirSkrivenePozadine;

    /// <summary>
    /// Up to 30 stars move at speeds up to 30. Each lasts 1.5 s, and
    /// VREME_KADA_POCINJE_GASENJE_ZVEZDICE at 1.0 s leaves 0.5 s between that mark and the end.
    /// </summary>
    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
    const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
    const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
    const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;

	/// <summary>
	/// A gap of 0.05 to 0.1 s between consecutive stars corresponds to 20 down to 10 stars per
	/// second.
	/// </summary>
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    /// <summary>
    /// Star scales range from 0.35 to 0.55, and the starting distance from the mouse is at most 5.
    /// </summary>
    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
    const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
    const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
    const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5;

    float aktuelnaPozicijaXSkrivenePozadine;
    float aktuelnaPozicijaYSkrivenePozadine;

    float pocetnaPozicijaXSkrivenePozadine;
    float pocetnaPozicijaYSkrivenePozadine;

    /// <summary>
    /// Like the port coordinates, these are upper-case names on mutable floats that start at 0.
    /// </summary>
    float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
    float KRAJNJA_POZICIJA_Y_SKRIVENE_POZADINE;

    public bool skrivenaPozadinaAktivna;

    /// <summary>
    /// This public bool and the two private timers below start at false and 0.
    /// </summary>
    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
    float protekloVremeOdPrethodneIspusteneZvezdice;
    float vremeCekanjaDoNaredneZvezdice;
    //14. SKRIVENA POZADINA SA LEPRSAJUCOM MAPOM I KRUZICIMA KOJE BLICAJU (1. KRAJ)

    //15. KRUG SA KRUZICIMA KOJI PRIKAZUJE DA SE VARA PORT DO SKRIVENE POZADINE (1. POCETAK)
    public GameObject mustraKrugZaVaranje;
    public GameObject mustraKrugZaVaranjeSrce;
    public GameObject mustraKrugZaVaranjeSidro;

    private GameObject krugZaVaranjePortaSkrivenePozadine;
    //15. KRUG SA KRUZICIMA KOJI PRIKAZUJE DA SE VARA PORT DO SKRIVENE POZADINE (1. KRAJ)

    //16. PRIKAZ POENA (1. POCETAK)
    public GameObject[] mustraPrikazPoena;

    /// <summary>
    /// Remaining time is stored twice, once as a public int and once as a private float. Each has
    /// to be updated on its own.
    /// </summary>
    int currentPlayerBrojPoena;
    public int currentPlayerPreostaloVreme;
    float currentPlayerFloatPreostaloVreme;
    public int currentPlayerTimedRelaxedMode;
    //16. PRIKAZ POENA (1. KRAJ)

    //17. BROJ NADJENIH PREDMETA (1. POCETAK)
    const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
    const float PROSECNA_SIRINA_SLOVA = 22f;
    const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;

    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;

    float[] TEXT_PREDMETA_KOORDINATA_X = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    float[] TEXT_PREDMETA_KOORDINATA_Y = new float[UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE];
    /// <summary>
    /// These two arrays use a literal length of 4, not a named constant.
    /// </summary>
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_X = new float[4];
    float[] TEXT_PREOSTALOG_BROJA_PREDMETA_KOORDINATA_Y = new float[4];

    //18. BROJ NADJENIH PREDMETA (1. KRAJ)

    //19. FADE_IN_SKRIVENA_POZADINA (1. POCETAK)
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    float timeOfAnimationFadeIn;
    float timeOfAnimationFadeInSkrivenaPozadina;
    //19. FADE_IN_SKRIVENA_POZADINA (1. KRAJ)

    //20. TEXT_LEVEL_COMPLETED_I_BROJ_NADJENIH_PREDMETA (1. POCETAK)
    const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;
    /// <summary>
    /// ZVEZDICA1, 2 and 3 all share the same point, -200,250.
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200f;
    const float ZVEZDICA1_KOORDINATA_Y = 250f;
    const float ZVEZDICA2_KOORDINATA_X = -200f;
    const float ZVEZDICA2_KOORDINATA_Y = 250f;
    const float ZVEZDICA3_KOORDINATA_X = -200f;
    const float ZVEZDICA3_KOORDINATA_Y = 250f;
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
    /// This is a 0.3 s fade for the board with the caption.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
    
    int brojNadjenihPredmetaUOvomLevelu;
    //20. TEXT_LEVEL_COMPLETED_I_BROJ_NADJENIH_PREDMETA (1. KRAJ)

    //21. DOBIJANJE SRCA (1. POCETAK)
    const int UKUPAN_BROJ_SRCA = 3;

    int brojNadjenihSrcaUOvomLevelu;

    public GameObject[] mustraSrce;
    public GameObject[] mustraSrceCelo;

    /// <summary>
    /// All seven arrays from here have UKUPAN_BROJ_SRCA (3) entries and share heart indices 0 to 2.
    /// </summary>
    int[] brojPoenaPredmetaSrce = new int[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXSrca = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYSrca = new float[UKUPAN_BROJ_SRCA];

    float[] POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA];
    float[] POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaXPoenSrce = new float[UKUPAN_BROJ_SRCA];
    float[] aktuelnaPozicijaYPoenSrce = new float[UKUPAN_BROJ_SRCA];
    float[] vremeAnimiranjaPoenaSrce = new float[UKUPAN_BROJ_SRCA];

    /// <summary>
    /// The length is 3 × 200 = 600. The 200 is a literal, not MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO
    /// (100), so changing that constant does not resize these arrays.
    /// </summary>
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SRCA * 200];
    float[] ZVEZDICA_POEN_SRCE_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SRCA * 200];
    float[] aktuelnaPozicijaXZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
    float[] aktuelnaPozicijaYZvezdicaPoenSrce = new float[UKUPAN_BROJ_SRCA * 200];
    //21. DOBIJANJE SRCA (1. KRAJ)
 
    //22. DOBIJANJE SIDRA (1. POCETAK)
    const int UKUPAN_BROJ_SIDRA = 3;

    int brojNadjenihSidraUOvomLevelu;

    public GameObject[] mustraSidro;
    public GameObject[] mustraSidroCelo;

    /// <summary>
    /// These have the same values as the score ones (1200, 100, 0.3, 0.6) but are separate
    /// constants that can be tuned apart from them.
    /// </summary>
    const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
    const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    /// <summary>
    /// All Sidro arrays up to POEN_SIDRO have UKUPAN_BROJ_SIDRA (3) entries and line up by anchor
    /// index.
    /// </summary>
    int[] brojPoenaPredmetaSidro = new int[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXSidra = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYSidra = new float[UKUPAN_BROJ_SIDRA];

    float[] POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaXPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    float[] aktuelnaPozicijaYPoenSidro = new float[UKUPAN_BROJ_SIDRA];
    float[] vremeAnimiranjaPoenaSidro = new float[UKUPAN_BROJ_SIDRA];

    /// <summary>
    /// These also hold 3 × 200 = 600 entries, sized by the same literal 200 as the heart star
    /// arrays.
    /// </summary>
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] ZVEZDICA_POEN_SIDRO_UVECAN_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] aktuelnaPozicijaXZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];
    float[] aktuelnaPozicijaYZvezdicaPoenSidro = new float[UKUPAN_BROJ_SIDRA * 200];
    //22. DOBIJANJE SIDRA (1. KRAJ)

    //23. DOBIJANJE ZIVOTINJA (1. POCETAK)
    const int UKUPAN_BROJ_ZIVOTINJA = 9;
    int brojAnimiranihZivotinjaUOvomLevelu;
    //23. DOBIJANJE ZIVOTINJA (1. KRAJ)
 
    //24. DOBIJANJE BRODOVA (1. POCETAK)
    const int UKUPAN_BROJ_BRODOVA = 3;
    //24. DOBIJANJE BRODOVA (1. KRAJ)

    //25. POZICIJA ZIVOTINJE NA LEVEL COMPLETED (1. POCETAK)
    public GameObject[] mustraZivotinje;

    public GameObject[] mustraAlbumZivotinja;
    private GameObject albumZivotinja;

    /// <summary>
    /// The animal sits at -735,-500 and its album at -735,-493, 7 higher. The ship side mirrors
    /// this at 735,-500 with its album at 734,-492.
    /// </summary>
    const float ZIVOTINJA_KOORDINATA_X = -735;
    const float ZIVOTINJA_KOORDINATA_Y = -500;

    const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
    //25. POZICIJA ZIVOTINJE NA LEVEL COMPLETED (1. KRAJ)

    //26. POZICIJA BRODA NA LEVEL COMPLETED (1. POCETAK)
    public GameObject[] mustraBrodovi;

    public GameObject[] mustraAlbumBrodova;
    private GameObject albumBrodova;

    const float BROD_KOORDINATA_X = 735;
    const float BROD_KOORDINATA_Y = -500;

    const float ALBUM_BROD_KOORDINATA_X = 734;
    const float ALBUM_BROD_KOORDINATA_Y = -492;
    //26. POZICIJA BRODA NA LEVEL COMPLETED (1. KRAJ)

    //27. PRIKAZ SIDRA ZA BRODOVE (1. POCETAK)
    public GameObject[] mustraPrikazSidraZaBrodove;
    /// <summary>
    /// These coordinate arrays have UKUPAN_BROJ_SIDRA (3) entries, one per anchor shown.
    /// </summary>
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_X = new float[UKUPAN_BROJ_SIDRA];
    float[] PRIKAZ_SIDRA_ZA_BRODOVE_KOORDINATA_Y = new float[UKUPAN_BROJ_SIDRA];
    //27. PRIKAZ SIDRA ZA BRODOVE (1. KRAJ)

    //29. POMERANJE POENA SRCE SIDRO (1. POCETAK)
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    /// <summary>
    /// Each of the three ship stages has its own bool and its own timer, so one stage can be marked
    /// as running without the others.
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
    //29. POMERANJE POENA SRCE SIDRO (1. KRAJ)

    //30. QUIT (1. POCETAK)
    public GameObject mustraKlikUPrazno;

    /// <summary>
    /// The previous and next arrows are at X -870 and 870 on Y 0, and back is at -5,-500. The ship
    /// screen uses exactly the same values.
    /// </summary>
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
    const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

    const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

    const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
    const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

    const int BRODOVI_BACK_POZICIJA_X = -5;
    const int BRODOVI_BACK_POZICIJA_Y = -500;
    //30. QUIT (1. KRAJ)

 

    //35. SCORE TIME (1. POCETAK)
    public GameObject mustraZvezdicaScore;
    public GameObject mustraZvezdicaTime;
    
    /// <summary>
    /// Taking 4000 points against 400 of time per second is a ratio of 10 to 1.
    /// </summary>
    const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
    
    const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
    
    /// <summary>
    /// Each star animates for 1.5 s, with 0.1 s between neighbouring stars.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
    
    /// <summary>
    /// This is a scale-up of 1.1, a minimum alpha of 0.5 and a 0.5 s animation.
    /// </summary>
    const float UVECANJE_ZVEZDICE123 = 1.1f;
    const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
    
    /// <summary>
    /// The text version lasts 1 s and the number and star-count versions 0.5 s each.
    /// </summary>
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
    
    /// <summary>
    /// The level-completed totals are kept for the timed and relaxed modes apart, next to the
    /// running transfer and display counters.
    /// </summary>
    int brojPoenaIgracaLevelCompleted;
    int brojPoenaIgracaLevelCompletedIzTimedMode;
    int brojPoenaIgracaLevelCompletedIzRelaxedMode;
    int ukupanPrebaceniBrojPoena;
    int brojPoenaKojiSePrikazujuUScore;
    int vremeKojeSePrikazujeUTime;
    
    int brojPoenaIgracaIzScore;
    int brojPoenaIgracaIzTime;
    
    /// <summary>
    /// A minimum of 0.01 s between transfer steps allows at most 100 steps per second.
    /// </summary>
    const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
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
    float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    
    const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    /// <summary>
    /// These repeat SCORE_KOORDINATA (-697,544) as separate constants, so moving the score does not
    /// move this start point. Score stars are capped at 300.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
    
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    /// <summary>
    /// These repeat TIME_KOORDINATA (697,544) the same way, and time stars are capped at 1000.
    /// </summary>
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// This is a cap of 20000 frames, with indexZaCekanje as its counter.
    /// </summary>
    const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
    int indexZaCekanje;

    //35. SCORE TIME (1. KRAJ)

    //36. KLIK U PRAZNO (1. POCETAK)
    const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;

    const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
    const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;
    GameObject klikUPrazno;
    /// <summary>
    /// The main-location and hidden-location versions each have their own object and coordinate
    /// pair.
    /// </summary>
    GameObject klikUPraznoSkriveneLokacije;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno;

    bool animacijaUTokuKlikUPrazno;
    //36. KLIK U PRAZNO (1. KRAJ)
    
    //37. USLIKA PREDMET KADA SE NJEGOVO SLIKANJE PRIKAZUJE NAKON SLAVLJENJA (1. POCETAK)
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;

    /// <summary>
    /// OK at X 307 and the text at X -332 share one row at Y -178.
    /// </summary>
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
    const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

    /// <summary>
    /// This zoom in and out lasts 0.3 s.
    /// </summary>
    const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;

    float timeOfAnimationLevelFinishedDobijenaSlika;

    public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
    public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    GameObject levelFinishedDobijenaSlikaPozadina;
    GameObject levelFinishedDobijenaSlikaOK;
    //37. USLIKA PREDMET KADA SE NJEGOVO SLIKANJE PRIKAZUJE NAKON SLAVLJENJA (1. KRAJ)

    //38. SKRIVENA POZADINA KOJA BLIKA KADA ZASLUZIS SCORE I FADE IN U OTKRIVANE AI KOJI FADING IN IMA I MANJE AI TESKO PRIMETNO UVECANJE (KADA SE AKTIVIRA NEKA PESMA) (1.POCETAK)
    const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;

    /// <summary>
    /// This count of 10 sizes every pp array below, so all of them are indexed by star 0 to 9.
    /// </summary>
    const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;

    /// <summary>
    /// This array is created with 10 null slots, and each slot holds nothing until a GameObject is
    /// stored in it.
    /// </summary>
    private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
    //38. SKRIVENA POZADINA KOJA BLIKA KADA ZASLUZIS SCORE I FADE IN U OTKRIVANE AI KOJI FADING IN IMA I MANJE AI TESKO PRIMETNO UVECANJE (KADA SE AKTIVIRA NEKA PESMA) (1.POCETAK)

    //39. KADA DOBIJES UTOKU PESME SKRIVANJE/OTKRIVANJE SKRIVENA LOKACIJA (1. POCETAK)
    const float MAX_OSVETLJENJE = 1;
    const float MIN_OSVETLJENJE = 0;
    //39. KADA DOBIJES UTOKU PESME SKRIVANJE/OTKRIVANJE SKRIVENA LOKACIJA (1. KRAJ)

    //40. LEVEL IZ CITAVE MAPE (1. POCETAK)
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
    const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    /// <summary>
    /// 60 levels per map is half of UKUPAN_BROJ_NIVOA (120).
    /// </summary>
    const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
    //40. LEVEL IZ CITAVE MAPE (1. KRAJ)

    //41. PRIKAZ ZIVOTINJA (1. POCETAK)
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
    const int BROJ_LISTOVA_ZIVOTINJA = 10;

    /// <summary>
    /// Names sit 140 below each animal slot.
    /// </summary>
    const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

    const float UVECANJE_ZIVOTINJE = 1f;
    
    /// <summary>
    /// The 18 animal slots form two 3×3 blocks. The left block uses X -700, -450 and -200, the
    /// right block X 190, 440 and 690, with 250 between columns. Both use rows at Y 340, 40 and
    /// -260, 300 apart.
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
    /// This starts at 0, the first of the 10 pages.
    /// </summary>
    int aktivnaStranicaZivotinje;

    float timeOfAnimationPrikazZivotinja;

    /// <summary>
    /// These per-animal arrays hold all 180 animals, not one page. They are zero-filled, null or
    /// false until written.
    /// </summary>
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];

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
    /// There is one instance slot and one silhouette slot for each of the 180 animals, all null at
    /// first.
    /// </summary>
    GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    public GameObject slikaZaIspisImenaZivotinja;
    /// <summary>
    /// This public array starts with 18 null entries, one per slot on a page. Unity replaces the
    /// initializer with the serialized array once one is saved.
    /// </summary>
    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];
    //41. PRIKAZ ZIVOTINJA (1. KRAJ)

    //42. LEVEL IZ CITAVE MAPE (1. POCETAK)
    const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
    const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;
    const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
    //42. LEVEL IZ CITAVE MAPE (1. KRAJ)

    //43. PRIKAZ BRODOVA (1. POCETAK)
    const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    const int BROJ_BRODOVA_PO_STRANICI = 12;
    const int BROJ_LISTOVA_BRODOVA = 5;

    const int POMERAJ_IMENA_BRODOVA_X = 0;
    const int POMERAJ_IMENA_BRODOVA_Y = -140;

    const float UVECANJE_BRODOVA = 1f;
    
    /// <summary>
    /// The 12 ship slots form two 2×3 blocks. The left block uses X -650 and -250, the right block
    /// X 240 and 640, 400 apart. The rows are at Y 330, 30 and -270.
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
    /// This starts at 0, the first of the 5 ship pages.
    /// </summary>
    int aktivnaStranicaBrodova;

    float timeOfAnimationPrikazBrodova;

    /// <summary>
    /// These ship arrays hold all 60 ships. Unlike the animal arrays, there is no found-flag array
    /// here.
    /// </summary>
    int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
    string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];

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
    /// There is one instance slot and one silhouette slot for each of the 60 ships, null at first.
    /// </summary>
    GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
    GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	  
    public GameObject slikaZaIspisImenaBrodova;
    /// <summary>
    /// This works like ispisImenaZivotinja: it has 12 null entries by default, and a serialized
    /// array replaces it once one is saved.
    /// </summary>
    public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
    //43. PRIKAZ BRODOVA (1. KRAJ)
}
