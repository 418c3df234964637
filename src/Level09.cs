/*
 * Holds the state that the other parts of the partial Level09 MonoBehaviour share: layout
 * coordinates, timing and count constants, per-level counters and animation timers, and the
 * prefab, text and UI references that Unity fills from the Inspector through the public fields. No
 * methods appear here. Each value is a compile-time constant, a field initializer, or the C#
 * default (zero, false or null) until other code sets it. Most coordinates come in X/Y pairs
 * within ±1024 and ±576, half of 2048 by 1152, which fits a space centred on the screen.
 * Fixed-size arrays take their lengths from the count constants, so changing a count also resizes
 * every array built from it.
 */
using UnityEngine;
using UnityEngine.UI;









public partial class Level09 : MonoBehaviour
{
	// /////////////////////////////////////////////////////////// SHRINKING PART 1 - CLASS ATTRIBUTES START /////////////////////////////////////////////////////////
	
	// DOXYGEN DOCUMENTATION ATTRIBUTES PART START ///////////////////////////////////////////////////////////////////////////////////////
	
	/*!
	 * @var	string	docpath
	 * @brief	String for doxygen documentation into Doxygen/Doc.
	 * @see	Level09
	 */
	public static string		docpath			=		"Doxygen/Doc/";
	
	// DOXYGEN DOCUMENTATION ATTRIBUTES PART END ///////////////////////////////////////////////////////////////////////////////////

    public Camera kameraZaSkrivenuPozadinu;
    /// <summary>
    /// 2048 by 1152 is a 16:9 frame (2048 / 1152 = 1.777…), and VISINA_KAMERE below repeats the
    /// same 1152 height. Every layout constant in this class is measured against this frame.
    /// </summary>
    public const float SIRINA_EKRANA = 2048.0f;
    public const float VISINA_EKRANA = 1152.0f;
    /// <summary>
    /// The second background is 1024 by 768, a 4:3 area that is half the screen width and two
    /// thirds of its height (768 / 1152). It therefore fits inside the main frame with 512 units to
    /// spare on each side horizontally.
    /// </summary>
    public const float VISINA_SKRIVENE_POZADINE = 768.0f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;
    /// <summary>
    /// At X = 10000 this camera position lies almost five screen widths (10000 / 2048 ≈ 4.9) from
    /// the origin, far outside the 2048-wide frame around it, while Y stays at 0.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    /// <summary>
    /// Unlike the constants above, these two are public instance fields. Unity serializes them, so
    /// a value saved in the Inspector replaces the default of 0 before any code reads them.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    // TEXTOVI
    public GameObject slikaZaIspisPredmeta;
    /// <summary>
    /// Public GameObject references. Unity assigns these from the scene or the Inspector, and they
    /// stay null if left empty there.
    /// </summary>
    public GameObject slikaZaIspisPredmetaKadaPadaju;
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;
    public GameObject slikaZaOstaleTextoveULevelu;
	
 /*
  * promenljive za Score i Time
  */
    public Text textScore;
    public Text textTime;

    /// <summary>
    /// The level-completed texts come in Text/Broj pairs for hearts and anchors, a label field and
    /// a number field. Their layout constants further down share a Y value for each pair, 65 and 5.
    /// </summary>
    public GameObject slikaZaTextLevelCompleted;
    public Text textLevelCompletedPoints;
    public Text textLevelCompletedTextPoints;
    public Text textLevelCompletedBrojNadjenihSrcaText;
    public Text textLevelCompletedBrojNadjenihSrcaBroj;
    public Text textLevelCompletedBrojNadjenihSidraText;
    public Text textLevelCompletedBrojNadjenihSidraBroj;

    /// <summary>
    /// Both menu images are separate Inspector references, so each one must be assigned on its own.
    /// </summary>
    public GameObject slikaZaMenijeULevelu;

    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

    /// <summary>
    /// No length is given here, so the array's size is whatever the Inspector holds.
    /// </summary>
    public Image[] images;

    /// <summary>
    /// Private and without [SerializeField], so Unity never serializes this array. It stays null
    /// until code in the class assigns it.
    /// </summary>
    RaycastHit2D[] hits;

    /// <summary>
    /// A byte count held as a constant, 8000.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;

    // trenutan setup je da je dimenzija kamere 2048x1152, i da pozadinska slika ima dimenziju 2048x1152

	// /////////////////////////////////////////////////////////// CONSTANTS ///////////////////////////////////////////////////////////
	
    private const int VISINA_KAMERE = 1152;
	
	/// <summary>
	/// 120 is exactly twice UKUPAN_BROJ_LEVELA_U_MAPI (60), defined near the end of this
	/// declaration block.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	
	/// <summary>
	/// The 40 items split as the 30 and 10 counted on the next two constants (30 + 10 = 40).
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	
	/// <summary>
	/// The 15 items sought split the same way as the items above, 12 in the main picture and 3 in
	/// the other (12 + 3 = 15). Each share is smaller than its pool of 30 and 10.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	
	/// <summary>
	/// A separate count of 6, smaller than both 12 and 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	
	/// <summary>
	/// A row count for the menu, fixed at 10.
	/// </summary>
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10; 
	
	/// <summary>
	/// These strings are public and serialized, so Inspector values replace the empty initializers.
	/// Code that needs them filled must not rely on the defaults.
	/// </summary>
	public string stringZaIspisYouGotAPicture = "";
	public string stringZaLokalizacijuOff = "";
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = " - "; // nije iz lokalizacije ali ostavljam radi doslednosti.
	/// <summary>
	/// The initializer starts with a space before the digits.
	/// </summary>
	public string stringZaLokalizacijuHiljada = " 1000";
	public string stringTimeDveTacke = "";
	public string stringRELAXED = "";
	public string stringITEMS = "";
	
	// BACKGROUND
	private const int POZADINA_KOORDINATA_X =                0;
	private const int POZADINA_KOORDINATA_Y =                0;
	
	// PODLOGA ZA HINT
	private const int PODLOGA_ZA_HINT_KOORDINATA_X =          -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y =          -485;
	
	// PODLOGA ZA PREDMETE
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X =       0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y =       -483;

	// HINT
	private const int HINT_KOORDINATA_X =                      -923;
	private const int HINT_KOORDINATA_Y =                      -485;

	// BACK TO MAIN MENU
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X =         928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y =         -531;
	
	// ZOOM_IN
	private const int ZOOM_IN_KOORDINATA_X =                   928;
	private const int ZOOM_IN_KOORDINATA_Y =                   -460;

	// SCORE
	private const int SCORE_KOORDINATA_X =                     -697;
	private const int SCORE_KOORDINATA_Y =                     544;
	
	// TIME
	private const int TIME_KOORDINATA_X =                      697;
	private const int TIME_KOORDINATA_Y =                      544;
	
	// ///////////////////////////// ELEMENTS DEFINE ////////////////////////////////
	
	//BACKGROUND
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
	/// <summary>
	/// Although named in upper case like constants, these PORT_DO_SKRIVENE_POZADINE fields and
	/// their _UVECAN_ counterparts are ordinary mutable instance fields. They are not const or
	/// readonly, start at 0, and can change at runtime.
	/// </summary>
	private float	PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	private float	PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

	private float	PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	private float	PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	private float	aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float	aktuelnaPozicijaYPortaDoSkrivenePozadine;

	private float	aktuelnaPozicijaXSkrivenePozadine;
	private float	aktuelnaPozicijaYSkrivenePozadine;
	
	private float	pocetnaPozicijaXSkrivenePozadine;
	private float	pocetnaPozicijaYSkrivenePozadine;

	/// <summary>
	/// Another upper-case name on a writable field, defaulting to 0.
	/// </summary>
	private float	KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;
	
	/// <summary>
	/// Public and serialized, so the Inspector's value decides its state before any code runs.
	/// </summary>
	public  bool	skrivenaPozadinaAktivna;
	
	/// <summary>
	/// The star constants for the second background. Each star lasts 1.5 s and starts fading at 1.0
	/// s, leaving a 0.5 s fade. Waits between stars range from 0.05 to 0.10 s, which is 10 to 20
	/// stars per second. At the shortest wait, 1.5 / 0.05 = 30 stars are alive at once, the same
	/// figure as MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE.
	/// </summary>
	private const float	MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	private const int		MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	private const float	TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	private const float	VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
	private const float	MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	private const float	MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.10f;
	/// <summary>
	/// Star scales lie between 0.35 and 0.55 of the prefab's size.
	/// </summary>
	private const float	MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	private const float	MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	private const float	MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
	private const float	MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;
	/// <summary>
	/// An initial distance limit of 5 units, on the same 2048 by 1152 scale as the layout
	/// constants.
	/// </summary>
	private const float	POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f;

	/// <summary>
	/// Both timers start at 0, so the first comparison between them happens with neither yet set.
	/// </summary>
	private float	protekloVremeOdPrethodneIspusteneZvezdice;
	private float	vremeCekanjaDoNaredneZvezdice;	//ovo ostavljam da bude u svakom frejmu novi broj
	
	
	/// <summary>
	/// Public, so also settable from the Inspector.
	/// </summary>
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	// ///////////////////////////////////
	//
	//  SCORE PART
	//
	// ///////////////////////////////////												
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	private float currentPlayerFloatPreostaloVreme;
	/// <summary>
	/// An int, so a mode is told apart by number rather than by a bool.
	/// </summary>
	public int currentPlayerTimedRelaxedMode;
	
	/// <summary>
	/// At an average of 22 units per letter, the 420-unit name area holds about 19 characters (420
	/// / 22 ≈ 19.1).
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f;
	private const float PROSECNA_SIRINA_SLOVA = 22.0f;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;
	
	/// <summary>
	/// All three fade and animation durations are a quarter of a second.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;			
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;			
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
		
	private float timeOfAnimationFadeIn;
	private float timeOfAnimationFadeInSkrivenaPozadina;
	
	/// <summary>
	/// Slightly longer than the 0.25 s fades above, at 0.3 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	
	/// <summary>
	/// Three hearts, three anchors and three ships are counted, against nine animals.
	/// </summary>
	private const int	UKUPAN_BROJ_SRCA							= 3;					// U 1. dobijanju srca  
	private const int	UKUPAN_BROJ_SIDRA						= 3;					// U 2. dobijanju srca  
	private const int	UKUPAN_BROJ_ZIVOTINJA					= 9;					// U 3. dobijanju srca  
	private const int	UKUPAN_BROJ_BRODOVA						= 3;					// U 4. dobijanju srca  
	
	/// <summary>
	/// Per-level counters. They start at 0 with each new component instance.
	/// </summary>
	private int	brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	private int brojNadjenihSidraUOvomLevelu;  
	
	/// <summary>
	/// The animal and its album sit at the same X, -735. The album is 7 units higher (-493 against
	/// -500).
	/// </summary>
	private const float ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ZIVOTINJA_KOORDINATA_Y = -500.0f;  
	
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;  
	
	/// <summary>
	/// Mirrors the animal position across the vertical centre line. The album is one unit left of
	/// it (734) and 8 units higher (-492).
	/// </summary>
	private const float BROD_KOORDINATA_X = 735.0f;
	private const float BROD_KOORDINATA_Y = -500.0f;  
	
	private const float ALBUM_BROD_KOORDINATA_X = 734.0f;
	private const float ALBUM_BROD_KOORDINATA_Y = -492.0f;  

	/// <summary>
	/// Same speed as BRZINA_POMERANJA_POENA, 1200 units per second. At that speed the 1152-unit
	/// screen height is crossed in under a second.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
	private const int	MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	
	/// <summary>
	/// The same 0.3 to 0.6 scale range as the plain point stars further down.
	/// </summary>
	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;
	
	/// <summary>
	/// Three animal phases of 0.3, 2.0 and 0.3 s, 2.6 s in all if run back to back.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	
	/// <summary>
	/// One flag and one timer for each of the three ship phases. They all start as false and 0.
	/// </summary>
	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	
   	private bool otpoceloAnimiranjeBroda;
	
	
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	
	/// <summary>
	/// The ship phases use the same 0.3 / 2.0 / 0.3 s split as the animal phases.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	
	// ########################### za score i time ############################

	private const int	SCORE_VELICINA_FONTA = 40;
	private const int	TIME_VELICINA_FONTA = 40;
	
	private const int	SCORE_TEXT_POMERAJ_X = 190;
	private const int	SCORE_TEXT_POMERAJ_Y = 53;
	
	private const int	TIME_TEXT_POMERAJ_X = 110;
	private const int	TIME_TEXT_POMERAJ_Y = 53;
	
	/// <summary>
	/// Point-star constants. The 2.0 s star time is four times the 0.5 s score animation.
	/// </summary>
	private const float BRZINA_POMERANJA_POENA = 1200.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	private const int	MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	
	/// <summary>
	/// These three are public and serialized, so Inspector values set their starting state.
	/// </summary>
	public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;

	/// <summary>
	/// The minimum pause of 0.003 s is one tenth of the 0.03 s step between neighbouring stars.
	/// </summary>
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f; 
	
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;

	/// <summary>
	/// Neighbouring stars are offset by 20 units on both axes.
	/// </summary>
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;

	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;
	
	/// <summary>
	/// Timer for the score animation, starting at 0.
	/// </summary>
	private float timeOfAnimationScore;
	
	//SLIKA ZA HINT
	public GameObject slikaZaHint;
	
	//HINT
	public  Button		buttonZaHint;
	/// <summary>
	/// ColorBlock is a struct, so this field holds its own copy of the colours rather than a
	/// reference to the button's.
	/// </summary>
	public  ColorBlock	theColor;
	
	/// <summary>
	/// An Inspector-sized array of hint prefabs.
	/// </summary>
	public GameObject[] mustraHint;
	
	/// <summary>
	/// Private and not serialized, so it stays null until code creates or assigns it.
	/// </summary>
	private GameObject	hintHint;
	
	/// <summary>
	/// Eight hint stars with a 0.12 s delay each span 8 × 0.12 = 0.96 s. They turn on a circle of
	/// radius 50, about 314 units around.
	/// </summary>
	private const int		BROJ_ZVEZDICA_ZA_HINT			= 8;
	private const float	KASNJENJE_ZVEZDICE			= 0.12f;
	private const float	POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT		= 50.0f;
	
	/// <summary>
	/// Public and serialized. Its int default of 0 is also a valid first index, so an unset value
	/// cannot be told apart from item 0.
	/// </summary>
	public int			redniBrojPredmetaNaKojiPokazujeHint;
	
	//potrebne parmetre za animaciju - 
	public float			trenutnoVremePunjenjaHint;
	
	//pocetna pozicija
	float			pocetnaPozicijaXHint;
	float			pocetnaPozicijaYHint;
	
	//krajnja pozicija
	float			krajnjaPozicijaXHint;
	float			krajnjaPozicijaYHint;
	
	float			timeOfAnimationHintTotal;
	/// <summary>
	/// Public, so the Inspector can set this flag too.
	/// </summary>
	public bool		hintUToku;

	/// <summary>
	/// Hint phases of 2, 5 and 7 s. A star turn of 0.38 s fits about 13 times into the 5 s phase (5
	/// / 0.38 ≈ 13.2).
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;
	
	public bool animiranjeNadjenogPredmeta;

	/// <summary>
	/// Zoom runs from 1.0 to 2.0 over 0.5 s. vrednostZumiranja starts at the minimum, 1.0.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1.0f;
	private const float MAX_ZUMIRANJE = 2.0f;
	// trenutno zumiranje, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
	private float vrednostZumiranja = MIN_ZUMIRANJE;

	/// <summary>
	/// A 150-unit margin on each axis, against a largest shift of 1000 units.
	/// </summary>
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;

	private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

	private float	timeOfAnimationZoomIn;
    /// <summary>
    /// Three separate public zoom flags with similar names. Each is serialized and set
    /// independently.
    /// </summary>
    public bool		zumiranjeUkljuceno;
    public bool		zumiranjeUkljucenoSkrivenaLokacija;
    public bool		zumiranjeUkljucenoSkriveneLokacije;
	
	/// <summary>
	/// The _Uvecan_ centre fields are separate from the plain centre fields and also start at 0.
	/// </summary>
	private float	pozadinaCentarXOsaUvecan;
	private float	pozadinaCentarYOsaUvecan;

	private float	skrivenaPozadinaCentarXOsaUvecan;
	private float	skrivenaPozadinaCentarYOsaUvecan;

	/// <summary>
	/// Current, previous and delta mouse values are kept as separate floats. None of them is
	/// computed here.
	/// </summary>
	private float	mousePosX;
	private float	mousePosY;
	private float	oldMousePosX;
	private float	oldMousePosY;
	private float	deltaMousePosX;
	private float	deltaMousePosY;
	private float	maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	private float	maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	/// <summary>
	/// The leave-level panel is centred. Yes and No sit symmetrically at ∓135 on Y = -160. The
	/// title is at 150 and the rows at 30 and -30, 60 units apart.
	/// </summary>
	private const float	LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	private const float	LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	private const float	LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	private const float	LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	private const float	LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	private const float	LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;

	private const float	LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	private const float	LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	private const float	LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float	LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	private const float	LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float	LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;

	private const float	UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float	timeOfAnimationLeaveCurrentLevel;

	/// <summary>
	/// The times-up panel is centred, with the try-again button at -190. The title is at 200 and
	/// the rows at 120, 60, -20 and -80: steps of 60 with an 80-unit gap between the second and
	/// third rows.
	/// </summary>
	private const float	TIMES_UP_POZADINA_KOORDINATA_X = 0;
	private const float	TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	private const float	TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	private const float	TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;

	private const float	TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	private const float	TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
	private const float	TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float	TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
	private const float	TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	private const float	TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
	private const float	TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	private const float	TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
	private const float	TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	private const float	TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;

	private const float	UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	private float	timeOfAnimationTimesUp;
	
	/// <summary>
	/// In the level-finished panel the continue button sits at -200. The second and third rows
	/// share Y = 65 at X = ∓460, as do the fourth and fifth at Y = 5, which makes two columns.
	/// </summary>
	private const float	LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	private const float	LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	private const float	LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float	LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	private const float	LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float	LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
	private const float	LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	private const float	LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	private const float	LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	private const float	LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
	private const float	LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float	LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	private const float	LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float	LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
	private const float	LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float	LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	/// <summary>
	/// The three level-finished stars sit on one row at Y = -75, spaced 100 apart (-100, 0, 100).
	/// </summary>
	private const float	LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float	LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	private const float	LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float	LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	private const float	LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	private const float	LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;

	private const float	UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float	timeOfAnimationLevelFinished;
	
	/// <summary>
	/// The watch-out panel sits right of centre at X = 687. Its rows step down by 60 from 160 to
	/// -20.
	/// </summary>
	private const float	WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	private const float	WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	private const float	WATCH_OUT_OK_KOORDINATA_X = 687;
	private const float	WATCH_OUT_OK_KOORDINATA_Y = -140;
	/// <summary>
	/// The arrow's X of 697 matches TIME_KOORDINATA_X, and 420 is 124 units below the time position
	/// at 544. The amplitude is 20 units and the speed constant is 10.
	/// </summary>
	private const float	WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	private const float	WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	private const float	WATCH_OUT_BRZINA_STRELICE = 10f;
	private const float	AMPLITUDA_STRELICE = 20.0f;
	private      float	trenutnaPozicijaXWatchOutStrelica;
	private      float	trenutnaPozicijaYWatchOutStrelica;
	private      float	timeOfAnimationStrelica;
	
	private const float	WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	private const float	WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	private const float	WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	private const float	WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	private const float	WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	private const float	WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
	private const float	WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	private const float	WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	private const float	WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	private const float	WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;
	
	private const float	UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float	timeOfAnimationWatchOut;
	public bool watchOutJeAktiviran;
	
	/// <summary>
	/// The relaxed-mode panel sits at X = 597. Its rows go 200, 140, 60 and 0. The fifth row is
	/// shifted 60 to the right (657) and the toggle 110 to the left (487).
	/// </summary>
	private const float	RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	private const float	RELAXED_MODE_OK_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_OK_KOORDINATA_Y = -210;
	private const float	RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
	private const float	RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	
	private const float	RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	private const float	RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	private const float	RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	private const float	RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	private const float	RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
	private const float	RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	private const float	RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
	private const float	RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	
	private const float	UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float	timeOfAnimationRelaxedMode;

	/// <summary>
	/// Level-completed text positions. The number fields for hearts and anchors share X = 255 and
	/// the labels share X = -200.
	/// </summary>
	private const float	LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float	LEVEL_COMPLETED_KOORDINATA_Y = 125;
	private const float	TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	private const float	TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	/// <summary>
	/// The three star positions hold identical values, (-200, 250).
	/// </summary>
	private const float	ZVEZDICA1_KOORDINATA_X = -200;
	private const float	ZVEZDICA1_KOORDINATA_Y = 250;
	private const float	ZVEZDICA2_KOORDINATA_X = -200;
	private const float	ZVEZDICA2_KOORDINATA_Y = 250;
	private const float	ZVEZDICA3_KOORDINATA_X = -200;
	private const float	ZVEZDICA3_KOORDINATA_Y = 250;
	private const float	TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	private const float	TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	private const float	TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	// ZVEZDICA_SCORE_TIME
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	/// <summary>
	/// Stars 0.1 s apart with a 1.5 s life means up to 15 overlap at once (1.5 / 0.1).
	/// </summary>
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	// ZVEZDICA123
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	
	/// <summary>
	/// The count's text step takes 1.0 s, twice the 0.5 s of its number step.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	
	
	/// <summary>
	/// Level-completed point totals. Timed and relaxed totals are separate ints next to a combined
	/// one, all starting at 0.
	/// </summary>
	private int		brojPoenaIgracaLevelCompleted;
	private int		brojPoenaIgracaLevelCompletedIzTimedMode;
	private int		brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int		ukupanPrebaceniBrojPoena;
	
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;

	/// <summary>
	/// At a 0.01 s threshold, at most about 100 transfer steps fit in a second.
	/// </summary>
	private const	float			MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private		float			ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
  	
  	/// <summary>
  	/// Both indexes start at 0 by default.
  	/// </summary>
  	private int indexPoslednjeIspusteneZvezdiceScore;
  	private int indexPoslednjeIspusteneZvezdiceTime;
	
	/// <summary>
	/// Separate flags for the score and the time sources.
	/// </summary>
	private bool	animiranjeUTokuIzScore;
	private bool	animiranjeUTokuIzTime;
	
	// za prikaz pobrojanih predmeta. 
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	private bool cekamoPrikazPoena;

    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;
    
	

    /// <summary>
    /// The start positions for score and time stars equal SCORE_KOORDINATA and TIME_KOORDINATA,
    /// (∓697, 544). The caps are 300 stars for score and 1000 for time.
    /// </summary>
    private const int    MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float  POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;
    private const float  POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;

    private const  int   MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const  float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
    private const  float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;
	
	
	/// <summary>
	/// 20000 frames is about 333 s at 60 frames per second.
	/// </summary>
	private const  int  MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	
	private int indexZaCekanje;

	// Klik u prazno
 	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	/// <summary>
	/// Separate coordinate pairs are kept for the main and the second location.
	/// </summary>
	private float	klikUPraznoKoordinataX;
	private float	klikUPraznoKoordinataY;
	private float	klikUPraznoSkriveneLokacijeKoordinataX;
	private float	klikUPraznoSkriveneLokacijeKoordinataY;
	private float	timeOfAnimationKlikUPrazno;	
	private bool	animacijaUTokuKlikUPrazno;
  
	// ///////////////////////////// MUSTRA DEFINE //////////////////////////////////
	
   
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
	// ZA HINT
	public GameObject mustraZvezdicaZaHint;
	//SCORE
	public GameObject mustraScore;
	//TIME
	public GameObject mustraTime;
	//krugZaVaranje
	public GameObject mustraKrugZaVaranje;
	//krugZaVaranjeSrce
	public GameObject mustraKrugZaVaranjeSrce;
	//krugZaVaranjeSidro
	public GameObject mustraKrugZaVaranjeSidro;
	//ZVEZDICA SCORE PRIKAZ POENA NAKON SAMOG NIVOA
	public GameObject[] mustraPrikazPoena;
	/// <summary>
	/// One single prefab reference, unlike the array just above it.
	/// </summary>
	public GameObject mustraZvezdicaPoen;
	//SRCA
	public GameObject[] mustraSrce;
	/// <summary>
	/// Hearts and anchors each have a plain prefab array and a Celo array.
	/// </summary>
	public GameObject[] mustraSrceCelo;
	//SIDRA
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	// PRIKAZ SIDRA NAKON LEVELA ZA BRODOVE
	public GameObject[] mustraPrikazSidraZaBrodove;
	// ANIMIRANJE ZIVITINJA
	public GameObject[] mustraZivotinje;
	//ANIMIRANJE BRODOVA
	public GameObject[] mustraBrodovi;
	
	// LEAVE CURRENT LEVEL PANEL
	public GameObject	mustraLeaveCurrentLevelPozadina;
	/// <summary>
	/// Yes and No are arrays, while the panel background is a single reference.
	/// </summary>
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	
	// TIMES UP PANEL
	public	GameObject	mustraTimesUpPozadina;
	/// <summary>
	/// Arrays sized in the Inspector, like the other button prefabs.
	/// </summary>
	public	GameObject[] mustraTimesUpTryAgain;
	
	// LEVEL FINISHED PANEL
	public	GameObject	mustraLevelFinishedPozadina;
	public	GameObject[] mustraLevelFinishedContinue;
	/// <summary>
	/// Stars for the level-finished panel. The private fields further down keep separate Ghost and
	/// plain instances for items, hearts and anchors.
	/// </summary>
	public	GameObject[] mustraLevelFinishedZvezdica;
	
	// WATCH OUT
	public	GameObject	mustraWatchOutPozadina;
	public	GameObject[]	mustraWatchOutOK;
	/// <summary>
	/// A single arrow prefab, alongside the OK button array.
	/// </summary>
	public	GameObject	mustraWatchOutStrelica;

	// RELAXED MODE
	public	GameObject	mustraRelaxedModePozadina;
	public	GameObject[] mustraRelaxedModeOK;
	/// <summary>
	/// The toggle prefab array for relaxed mode.
	/// </summary>
	public	GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	
	// NADJENO
	public GameObject mustraZvezdicaScore;
	/// <summary>
	/// Separate star prefabs for the score and time transfers.
	/// </summary>
	public GameObject mustraZvezdicaTime;

	// KLIK U PRAZNO
	public GameObject mustraKlikUPrazno;

	// ///////////////////////////// ELEMENTS DEFINE ////////////////////////////////

	//BACKGROUND
	private		GameObject		pozadina;
	
	//PODLOGA ZA HINT
	private		GameObject		podlogaZaHint;
	
	//PODLOGA ZA IMENA PREDMETA
	private		GameObject		podlogaZaImenaPredmeta;
	
	//ZOOM_IN
	private		GameObject		zoomIn;
	
	//ZOOM_IN SKRIVENA LOKACIJA
	private		GameObject		zoomInSkrivenaLokacija;
	
	//BACK TO MAIN MENU
	private		GameObject		backToMainMenu;
	
	//ALBUM ZIVOTINJA
	private		GameObject		albumZivotinja;
	
	//ALBUM BRODOVA
	private		GameObject		albumBrodova;
	
	//SCORE
	private		GameObject		score;  
	
	//TIME
	private		GameObject		time;
	
	//PORT DO SKRIVENE POZADINE
	private		GameObject		portDoSkrivenePozadine;
	
	// KRUG ZA VARANJE PORTA ZA SKRIVENU POZADINU
	private GameObject krugZaVaranjePortaSkrivenePozadine;

	//SKRIVENA POZADINA
	private		GameObject		skrivenaPozadina;
	
	//OKVIR SKRIVENE POZADINE
	private		GameObject		okvirSkrivenePozadine;
	
   /// <summary>
   /// The picture animation takes 0.3 s. OK and text share Y = -178, and OK sits at X = 307 against
   /// -332 for the text.
   /// </summary>
   private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
   private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307.0f;
   private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178.0f;
   private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332.0f;
   private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178.0f;
   private float timeOfAnimationLevelFinishedDobijenaSlika;

  public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
  public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
   /// <summary>
   /// Public UI references, assigned in the Inspector.
   /// </summary>
   public GameObject levelFinishedSlikaZaPrikazSlike;
	
  public Text levelFinishedIspisTextaYouGotAPicture;
   
  private GameObject levelFinishedDobijenaSlikaPozadina;
  private	GameObject levelFinishedDobijenaSlikaOK;

	
	//LEAVE CURRENT LEVEL OPTIONS
	private		GameObject		leaveCurrentLevelPozadina;
	/// <summary>
	/// Most panel objects below come in pairs, a plain field and a SkrivenaLokacija field. Each
	/// pair is two independent references that both default to null.
	/// </summary>
	private		GameObject		leaveCurrentLevelPozadinaSkrivenaLokacija;
	private		GameObject		leaveCurrentLevelYes;
	private		GameObject		leaveCurrentLevelYesSkrivenaLokacija;
	private		GameObject		leaveCurrentLevelNo;
	private		GameObject		leaveCurrentLevelNoSkrivenaLokacija;
	
	// TIMES UP PANEL
	private		GameObject		timesUpPozadina;
	private		GameObject		timesUpPozadinaSkrivenaLokacija;
	private		GameObject		timesUpTryAgain;
	private		GameObject		timesUpTryAgainSkrivenaLokacija;

	// LEVEL FINISHED PANEL
	private		GameObject		levelFinishedPozadina;
	/// <summary>
	/// Ghost and plain stars are separate objects for each of the three categories.
	/// </summary>
	private	GameObject		levelFinishedZvezdicaPredmetiGhost;
	private	GameObject		levelFinishedZvezdicaSrceGhost;
	private	GameObject		levelFinishedZvezdicaSidroGhost;
	private	GameObject		levelFinishedZvezdicaPredmeti;
	private	GameObject		levelFinishedZvezdicaSrce;
	private	GameObject		levelFinishedZvezdicaSidro;
	private		GameObject		levelFinishedContinue;

	// WATCH OUT
	private		GameObject		watchOutPozadina;
	private		GameObject		watchOutPozadinaSkrivenaLokacija;
	private		GameObject		watchOutOK;
	private		GameObject		watchOutOKSkrivenaLokacija;
	private		GameObject		watchOutStrelica;
	private		GameObject		watchOutStrelicaSkrivenaLokacija;

	// RELAXED MODE
	private	GameObject		relaxedModePozadina;
	private	GameObject		relaxedModePozadinaSkrivenaLokacija;
	private	GameObject		relaxedModeOK;
	private	GameObject		relaxedModeOKSkrivenaLokacija;
	
	/// <summary>
	/// The toggle below is a UnityEngine.UI Toggle, whose isOn holds its state.
	/// </summary>
	private	GameObject		relaxedModeToggleSkrivenaLokacija;
	public  GameObject		slikaZaLevelTimedRelaxedMode;
	public 	Toggle					levelTimedRelaxedModeToggle;
    /// <summary>
    /// A reference typed to LevelTimedRelaxedModeScript, assigned in the Inspector.
    /// </summary>
    public 	LevelTimedRelaxedModeScript	levelTimedRelaxedModeScript;
	// KLIK U PRAZNO
	private GameObject		klikUPrazno;
	/// <summary>
	/// Matches the separate empty-click coordinates kept for the second location.
	/// </summary>
	private GameObject		klikUPraznoSkriveneLokacije;

   	/// <summary>
   	/// Brightness bounds from 0 to 1, the usual range for colour channels in Unity.
   	/// </summary>
   	const float MIN_OSVETLJENJE = 0.0f;
   	const float MAX_OSVETLJENJE = 1.0f;
   
   
   	/// <summary>
   	/// No access modifier is given, so this bool is private and not serialized.
   	/// </summary>
   	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
   
   	/// <summary>
   	/// After 20 s, 10 stars are released 0.02 s apart, 10 × 0.02 = 0.2 s from first to last.
   	/// </summary>
   	private const float  PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f;
   	private const float  PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
   	private const   int  PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
   
   	/// <summary>
   	/// Private by default, starting at 0.
   	/// </summary>
   	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
   	
   	// po jedna vrednost za svaku od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica
   	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
   	/// <summary>
   	/// Each array below has PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10) slots. Index i refers to the same
   	/// star in every array, so the arrays must keep equal lengths.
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
   	/// These upper-case arrays are writable fields holding 10 coordinates each. They are filled at
   	/// runtime, not at compile time.
   	/// </summary>
   	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
   	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
   	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
   	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
   	
   	/// <summary>
   	/// At 20 units per letter, the 330-unit animal name area holds about 16 characters (330 / 20 =
   	/// 16.5).
   	/// </summary>
   	private  const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;
   	private  const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;
	private  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	/// <summary>
	/// Half of UKUPAN_BROJ_NIVOA (120 / 2 = 60).
	/// </summary>
	private  const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	
	// LEVA STRELICA
	private  const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870; 
	/// <summary>
	/// The previous and next arrows mirror each other at X = ∓870 on Y = 0. The back button sits at
	/// (-5, -500), near the bottom.
	/// </summary>
	private  const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0; 
	// DESNA STRELICA 
	private  const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870; 
	private  const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0; 
	// BACK TO MAIN MENU
	private  const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	private  const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	
	/// <summary>
	/// 180 animals equal 18 per page times 10 pages, so the page count and page size must stay in
	/// step with the total.
	/// </summary>
	private  const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	private  const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	private  const int BROJ_LISTOVA_ZIVOTINJA = 10;
	private  const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// Each name is placed 140 units below its animal.
	/// </summary>
	private  const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	private  const float UVECANJE_ZIVOTINJE = 1;
	/// <summary>
	/// Z0 to Z8 form a 3 × 3 grid in row-major order: X at -700, -450 and -200 (step 250), Y at
	/// 340, 40 and -260 (step 300). For example Z4 is the middle cell, (-450, 40).
	/// </summary>
	private  const int POZ_X_Z0  = -700;
	private  const int POZ_Y_Z0  = 340;
	private  const int POZ_X_Z1  = -450;
	private  const int POZ_Y_Z1  = 340;
	private  const int POZ_X_Z2  = -200;
	private  const int POZ_Y_Z2  = 340;
	private  const int POZ_X_Z3  = -700;
	private  const int POZ_Y_Z3	   = 40;
	private  const int POZ_X_Z4  = -450;
	private  const int POZ_Y_Z4	   = 40;
	private  const int POZ_X_Z5  = -200;
	private  const int POZ_Y_Z5	   = 40;
	private  const int POZ_X_Z6  = -700;
	private  const int POZ_Y_Z6	   = -260;
	private  const int POZ_X_Z7  = -450;
	private  const int POZ_Y_Z7	   = -260;
	private  const int POZ_X_Z8  = -200;
	private  const int POZ_Y_Z8	   = -260;

	/// <summary>
	/// Z9 to Z17 repeat the grid on the right with X at 190, 440 and 690 and the same three Ys.
	/// There are 18 positions in all, matching BROJ_ZIVOTINJA_PO_STRANICI.
	/// </summary>
	private  const int POZ_X_Z9  = 190;
	private  const int POZ_Y_Z9  = 340;
	private  const int POZ_X_Z10 = 440;
	private  const int POZ_Y_Z10 = 340;
	private  const int POZ_X_Z11 = 690;
	private  const int POZ_Y_Z11 = 340;
	private  const int POZ_X_Z12 = 190;
	private  const int POZ_Y_Z12 = 40;
	private  const int POZ_X_Z13 = 440;
	private  const int POZ_Y_Z13 = 40;
	private  const int POZ_X_Z14 = 690;
	private  const int POZ_Y_Z14 = 40;
	private  const int POZ_X_Z15 = 190;
	private  const int POZ_Y_Z15 = -260;
	private  const int POZ_X_Z16 = 440;
	private  const int POZ_Y_Z16 = -260;
	private  const int POZ_X_Z17 = 690;
	private  const int POZ_Y_Z17 = -260;

	/// <summary>
	/// Page index and fade timer for the animal album, both starting at 0.
	/// </summary>
	int aktivnaStranicaZivotinje;

	float timeOfAnimationPrikazZivotinja;
	
	private GameObject		podlogaZaPrikazZivotinja;
	private GameObject		zivotinjeStrelicaPrevious;
	private GameObject		zivotinjeStrelicaNext;
	private GameObject		zivotinjeBack;
	
	// svake zivotinje
	private string[]		imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Five parallel arrays of 180 slots, one per animal. The same index refers to the same animal
	/// in each.
	/// </summary>
	private bool[]			zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[]			pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[]			pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[]	zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[]	zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
 
   	// PODLOGA ZA PRIKAZ
	public GameObject mustraPodlogaZaPrikazZivotinja;
	
   	// LEVA STRELICA
	public GameObject[] mustraZivotinjeStrelicaPrevious;
	
   	// DESNA STRELICA
	public GameObject[] mustraZivotinjeStrelicaNext;
	
   	// BACK TO MAIN MENU
	public GameObject[] mustraZivotinjeBack;
	
   	// ALBUM ZIVOTINJA
	public GameObject[] mustraZivotinjeAlbum;
	
   	// SILUETA ALBUM ZIVOTINJA
	public GameObject[] mustraZivotinjeAlbumSilueta;
 
   	/// <summary>
   	/// The Text array declared below is public. Unity's serialized contents replace its 18-slot
   	/// initializer, so its length in the Inspector is the one that counts.
   	/// </summary>
   	public GameObject slikaZaIspisImenaZivotinja;
   	// imena zivotinja na stranici
   	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];
	
   
	/// <summary>
	/// At 20 units per letter, the 400-unit ship name area holds 20 characters.
	/// </summary>
	private  const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;
   	private  const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;
	private  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
   
   	/// <summary>
   	/// Arrow and back positions repeat the animal album's values: ∓870 on Y = 0, and (-5, -500).
   	/// </summary>
   	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870; 
   	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0; 

   	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870; 
   	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0; 

   	private const int BRODOVI_BACK_POZICIJA_X = -5;
   	private const int BRODOVI_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 60 ships equal 12 per page times 5 pages.
	/// </summary>
	private  const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private  const int BROJ_BRODOVA_PO_STRANICI = 12;
	private  const int BROJ_LISTOVA_BRODOVA = 5;
	private  const int POMERAJ_IMENA_BRODOVA_X = 0;
	private  const int POMERAJ_IMENA_BRODOVA_Y = -140;
	private  const float UVECANJE_BRODOVA = 1;
	/// <summary>
	/// B0 to B5 form a two-column, three-row grid: X at -650 and -250 (step 400), Y at 330, 30 and
	/// -270 (step 300), filled two per row.
	/// </summary>
	private  const int POZ_X_B0  = -650;
	private  const int POZ_Y_B0  = 330;
	private  const int POZ_X_B1  = -250;
	private  const int POZ_Y_B1  = 330;
	private  const int POZ_X_B2  = -650;
	private  const int POZ_Y_B2		= 30;
	private  const int POZ_X_B3  = -250;
	private  const int POZ_Y_B3	= 30;
	private  const int POZ_X_B4  = -650;
	private  const int POZ_Y_B4  = -270;
	private  const int POZ_X_B5  = -250;
	private  const int POZ_Y_B5  = -270;
	/// <summary>
	/// B6 to B11 repeat that grid on the right at X = 240 and 640. The 12 positions match
	/// BROJ_BRODOVA_PO_STRANICI.
	/// </summary>
	private  const int POZ_X_B6  = 240;
	private  const int POZ_Y_B6  = 330;
	private  const int POZ_X_B7  = 640;
	private  const int POZ_Y_B7  = 330;
	private  const int POZ_X_B8  = 240;
	private  const int POZ_Y_B8	= 30;
	private  const int POZ_X_B9  = 640;
	private  const int POZ_Y_B9	= 30;
	private  const int POZ_X_B10 = 240;
	private  const int POZ_Y_B10 = -270;
	private  const int POZ_X_B11 = 640;
	private  const int POZ_Y_B11 = -270;
	
	/// <summary>
	/// Page index and fade timer for the ship album, starting at 0.
	/// </summary>
	int aktivnaStranicaBrodova;
	float timeOfAnimationPrikazBrodova;
	
	private GameObject		podlogaZaPrikazBrodova;
	private GameObject		brodoviStrelicaPrevious;
	private GameObject		brodoviStrelicaNext;
	private GameObject		brodoviBack;
	
	// svakog broda
	private string[]		imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	private int[]			pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private int[]			pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Four parallel arrays of 60 slots, one per ship. Unlike the animal arrays there is no
	/// found-flag array here.
	/// </summary>
	private GameObject[]	brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[]	brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	
	// PODLOGA ZA PRIKAZ
	public GameObject mustraPodlogaZaPrikazBrodova;
	
   	// LEVA STRELICA
	public GameObject[] mustraBrodoviStrelicaPrevious;
	
   	// DESNA STRELICA
	public GameObject[] mustraBrodoviStrelicaNext;
	
   	// BACK TO MAIN MENU
	public GameObject[] mustraBrodoviBack;
	
   	// ALBUM BRODOVA
	public GameObject[] mustraBrodoviAlbum;
	
   	// SILUETA ALBUM BRODOVA
	public GameObject[] mustraBrodoviAlbumSilueta;
	
	/// <summary>
	/// As with the animal names, the public Text array below gets its length from the Inspector's
	/// serialized contents, not from the 12-slot initializer.
	/// </summary>
	public GameObject slikaZaIspisImenaBrodova;
	// imena brodova na stranici
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
	
	// ///////////////////////////// SHRINKING PART 1 - CLASS ATTRIBUTES END //////////////////////////

}
