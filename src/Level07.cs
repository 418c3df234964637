/*
 * Declares the state of the Level07 MonoBehaviour, with no methods. Constants fix layout positions
 * inside a 2048 by 1152 frame, along with animation durations, star counts and scale ranges.
 * Public fields hold prefab, UI and camera references that Unity serializes and the Inspector
 * fills. Private fields hold runtime objects, timers, flags and small parallel arrays. Many
 * constants only make sense together: item counts add up to totals, and album page counts come
 * from integer division. Many overlay objects also have a SkrivenaLokacija twin, so a change to
 * one usually needs the same change to the other.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Level07 : MonoBehaviour
{
	/// <summary>
	/// Static, so one value is shared by all Level07 instances. Unity does not serialize it, so it
	/// never appears in the Inspector and is not saved with the scene.
	/// </summary>
	public static string docpath;

	/////////////////Skrivena pozadina promenljive//////////////////
	public Camera kameraZaSkrivenuPozadinu;
	public const float SIRINA_EKRANA = 2048;
	/// <summary>
	/// Main frame size in canvas units: 2048 by 1152 is 16:9. Every layout coordinate constant
	/// below falls within half of these extents, for example the score at (-697, 544) lies inside
	/// ±1024 by ±576.
	/// </summary>
	public const float VISINA_EKRANA = 1152;
	public const float VISINA_SKRIVENE_POZADINE = 768;
	/// <summary>
	/// Hidden background size: 1024 by 768 is 4:3, exactly half the main width and two thirds of
	/// its height (768 / 1152).
	/// </summary>
	public const float SIRINA_SKRIVENE_POZADINE = 1024;
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
	/// <summary>
	/// Mutable counterparts of the two constants above. Being public, they are serialized with the
	/// scene, and a saved Inspector value is loaded in place of the default 0.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;
	///////////////////////////////////////////////////////////////
	
	public GameObject slikaZaIspisPredmeta;
	public GameObject slikaZaIspisPredmetaKadaPadaju;
	public GameObject slikaZaIspisPreostalogBrojaPredmeta;
	
	public GameObject slikaZaOstaleTextoveULevelu;

	public Text textScore;
	public Text textTime;
	
	//Slika za kraj levela
	public GameObject slikaZaTextLevelCompleted;		public Text textLevelCompletedPoints;		public Text textLevelCompletedTextPoints;
	public Text textLevelCompletedBrojNadjenihSrcaText;	public Text textLevelCompletedBrojNadjenihSrcaBroj;
	public Text textLevelCompletedBrojNadjenihSidraText;	public Text textLevelCompletedBrojNadjenihSidraBroj;
	public GameObject slikaZaMenijeULevelu;
	//Slika za menije u slucaju skrivene lokacije
	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	public Image[] images;
	/// <summary>
	/// Private and not serialized, so it stays null until code assigns an array to it.
	/// </summary>
	private RaycastHit2D[] hits;

	private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;
	/// <summary>
	/// The same 1152 as VISINA_EKRANA, but declared separately as an int. Changing one constant
	/// does not change the other, so both must be edited together.
	/// </summary>
	private const int VISINA_KAMERE = 1152;
	/// <summary>
	/// 120 is twice UKUPAN_BROJ_LEVELA_U_MAPI (60), but it is written as a literal and does not
	/// follow that constant.
	/// </summary>
	private const int UKUPAN_BROJ_NIVOA = 120;
	/// <summary>
	/// Must equal the two constants below added together: 30 in the main picture plus 10 in the
	/// second picture gives 40.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA = 40;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// Must equal the sum of the two constants below it: 12 searched in the main picture plus 3 in
	/// the second gives 15.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	/// <summary>
	/// 12 of the 30 main-picture items and 3 of the 10 second-picture items, the same share (2 in
	/// 5) of each group.
	/// </summary>
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
	private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

	//Lokalizovani stringovi
	public string stringZaIspisYouGotAPicture;
	public string stringZaLokalizacijuOff;
	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
	public string stringZaLokalizacijuHiljada;
	public string stringTimeDveTacke;
	public string stringRELAXED;
	public string stringITEMS;

	//Pozadina
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	//Podloga za Hint
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = 0 - 1290 + 367;
	/// <summary>
	/// Both expressions are folded at compile time, to x = 0 - 1290 + 367 = -923 and y = 0 - 1140 +
	/// 655 = -485.
	/// </summary>
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = 0 - 1140 + 655;
	
	//Podloga za predmete
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	/// <summary>
	/// Evaluates to y = 0 - 1140 + 657 = -483, two units above the hint pad's -485, with x at 0.
	/// </summary>
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = 0 - 1140 + 657;

	//Hint
	private const int HINT_KOORDINATA_X = 0 - 1290 + 367;
	/// <summary>
	/// Evaluates to the same (-923, -485) as the hint pad. These are separate constants, so moving
	/// one position does not move the other.
	/// </summary>
	private const int HINT_KOORDINATA_Y = 0 - 1140 + 655;
	
	//Back to Main menu
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	/// <summary>
	/// Evaluates to (928, -531). The zoom button below sits in the same column at y -460, 71 units
	/// higher.
	/// </summary>
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = 0 - 1140 + 609;
	
	//Zoom in
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = 0 - 1140 + 680;
	
	//Score
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;
	
	//Time
	private const int TIME_KOORDINATA_X = 697;
	/// <summary>
	/// Mirrors the score position across x = 0: (-697, 544) against (697, 544).
	/// </summary>
	private const int TIME_KOORDINATA_Y = 544;
	
	//promenljive za pozadinu
	private float pozadinaCentarXOsa;
	private float pozadinaCentarYOsa;
	//promenljive za skrivenu pozadinu
	private float skrivenaPozadinaCentarXOsa;
	private float skrivenaPozadinaCentarYOsa;
	
	//KONSTANTE I PROMENLJIVE ZA PORT DO SKRIVENE POZADINE
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X = 0;
	/// <summary>
	/// Upper-case like a constant but declared as a mutable instance field initialized to 0, so
	/// code can reassign it. The same holds for the three fields that follow.
	/// </summary>
	private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y = 0;
	
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = 0;
	private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = 0;
	
	private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	private float aktuelnaPozicijaYPortaDoSkrivenePozadine;
	
	private float aktuelnaPozicijaXSkrivenePozadine;
	private float aktuelnaPozicijaYSkrivenePozadine;
	private float pocetnaPozicijaXSkrivenePozadine = 0;
	private float pocetnaPozicijaYSkrivenePozadine = 0;
	/// <summary>
	/// Mutable field with no initializer, so it starts at 0 until assigned.
	/// </summary>
	private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	/// <summary>
	/// Public and serialized, so a value saved in the scene replaces this false initializer when
	/// the object loads.
	/// </summary>
	public bool skrivenaPozadinaAktivna = false;
	
	//Promenljive za animaciju pozadine
	private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
	private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	
	private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	
	/// <summary>
	/// 1 s is two thirds of the 1.5 s in TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, leaving 0.5 s after
	/// it.
	/// </summary>
	private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
	
	private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	/// <summary>
	/// With bounds of 0.05 s and 0.1 s, between 10 and 20 such waits fit into one second.
	/// </summary>
	private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	
	private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	/// <summary>
	/// Scale bounds 0.35 and 0.55: the largest star is about 1.57 times the smallest.
	/// </summary>
	private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	
	private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
	private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
	
	private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;
	
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;
	private float protekloVremeOdPrethodneIspusteneZvezdice;
	private float vremeCekanjaDoNaredneZvezdice;	
	
	//promenljve za session brojanje poena za svaki level
	private int currentPlayerBrojPoena;
	public int currentPlayerPreostaloVreme;
	/// <summary>
	/// Float companion to the public int above. An int field alone cannot accumulate fractions,
	/// because adding 0.016 to an int and truncating gives 0.
	/// </summary>
	private float currentPlayerFloatPreostaloVreme;
	public int currentPlayerTimedRelaxedMode;
	
	//promenljve za ispis imena predmeta
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420;
	/// <summary>
	/// Width 420 divided by an average letter width of 22 is about 19.1, so roughly 19 letters fit.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA = 22;
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	private const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	private float timeOfAnimationFadeIn;
	/// <summary>
	/// Private float timers that default to 0. The matching UKUPNO_VREME constants above are both
	/// 0.25 s.
	/// </summary>
	private float timeOfAnimationFadeInSkrivenaPozadina;

	private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
	private const int UKUPAN_BROJ_SRCA = 3;
	private const int UKUPAN_BROJ_SIDRA = 3;
	private const int UKUPAN_BROJ_ZIVOTINJA = 9;
	/// <summary>
	/// Per-level collectible counts: 3 hearts, 3 anchors, 9 animals and 3 ships.
	/// </summary>
	private const int UKUPAN_BROJ_BRODOVA = 3;
	//Promenljive za predmete koje smo nasli u nekom levelu
	private int brojNadjenihPredmetaUOvomLevelu;
	private int brojNadjenihSrcaUOvomLevelu;
	private int brojAnimiranihZivotinjaUOvomLevelu;
	/// <summary>
	/// Private counters that start at 0 for each new Level07 instance.
	/// </summary>
	private int brojNadjenihSidraUOvomLevelu;

	private const float ZIVOTINJA_KOORDINATA_X = -735;
	private const float ZIVOTINJA_KOORDINATA_Y = -500;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	/// <summary>
	/// Animal icon at (-735, -500). Its album counterpart sits 7 units higher, at (-735, -493).
	/// </summary>
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
	private const float BROD_KOORDINATA_X = 735;
	private const float BROD_KOORDINATA_Y = -500;
	private const float ALBUM_BROD_KOORDINATA_X = 734;
	/// <summary>
	/// Ship icon at (735, -500) mirrors the animal icon. Its album counterpart is offset by -1 on x
	/// and +8 on y, at (734, -492).
	/// </summary>
	private const float ALBUM_BROD_KOORDINATA_Y = -492;
	
	private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;
	private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
	/// <summary>
	/// The three phases sum to 0.3 + 2 + 0.3 = 2.6 s. The ship constants below use the same three
	/// values.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

	private bool animacija1BrodovaUToku;
	private bool animacija2BrodovaUToku;
	private bool animacija3BrodovaUToku;
	/// <summary>
	/// Four independent flags that all start false. Nothing in the declarations keeps them mutually
	/// exclusive.
	/// </summary>
	private bool otpoceloAnimiranjeBroda;
		
	private float timeOfAnimation1Brodova;
	private float timeOfAnimation2Brodova;
	private float timeOfAnimation3Brodova;
	
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
	/// <summary>
	/// Same 0.3 + 2 + 0.3 = 2.6 s total as the animal phases, but declared separately, so they can
	/// diverge.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;
	
	//Score i Time VELICINA FONTA
	private const int SCORE_VELICINA_FONTA = 40;
	private const int TIME_VELICINA_FONTA = 40;

	private const int SCORE_TEXT_POMERAJ_X = 190;
	private const int SCORE_TEXT_POMERAJ_Y = 53;
	
	private const int TIME_TEXT_POMERAJ_X = 110;
	/// <summary>
	/// Score and time text use the same y offset (53) but different x offsets (190 against 110).
	/// </summary>
	private const int TIME_TEXT_POMERAJ_Y = 53;

	private const float BRZINA_POMERANJA_POENA = 1200;
	/// <summary>
	/// 0.5 s total. At a speed of 1200 units per second, that is 600 units of travel.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	
	private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;

	private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

	public bool animiranjePoena = false;
	public bool animiranjeScore = false;
	/// <summary>
	/// No initializer, so it starts false, and as a public field it takes any value saved in the
	/// scene.
	/// </summary>
	public bool animiranjeZvezdicaPoen;

	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
	/// <summary>
	/// 0.03 s is ten times the 0.003 s minimum above. Over the 2 s of
	/// VREME_ANIMIRANJA_ZVEZDICA_POEN, 0.03 s steps give about 66 intervals.
	/// </summary>
	private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20;
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10;
	private float timeOfAnimationScore;
	
	//KONSTANTE ZA HINT
	public GameObject slikaZaHint;
	public Button buttonZaHint;
	/// <summary>
	/// ColorBlock is a struct, so this public field is serialized by value with the scene rather
	/// than holding a reference.
	/// </summary>
	public ColorBlock theColor; //Za podesavanje boje
	
	public GameObject[] mustraHint;
	private GameObject hintHint;
	private const int BROJ_ZVEZDICA_ZA_HINT = 8;
	private const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// Eight consecutive delays of 0.12 s add up to 0.96 s. The radius is 50 units.
	/// </summary>
	private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;
	
	public int redniBrojPredmetaNaKojiPokazujeHint;
	/// <summary>
	/// Public fields, so their current values are visible and editable in the Inspector while the
	/// game runs.
	/// </summary>
	public float trenutnoVremePunjenjaHint;
	
	//promenljive za hint
	private float pocetnaPozicijaXHint;
	private float pocetnaPozicijaYHint;
	private float krajnjaPozicijaXHint;
	private float krajnjaPozicijaYHint;
	private float timeOfAnimationHintTotal;
	public bool hintUToku = false;
	
	private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
	private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
	private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	/// <summary>
	/// Durations of 2 s, 5 s and 7 s, each longer than the one before. The 0.38 s constant above is
	/// much shorter than any of them.
	/// </summary>
	private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;
	
	public bool animiranjeNadjenogPredmeta = false;
	
	//promenljive za zoom in
	private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
	private const float MIN_ZUMIRANJE = 1f;
	private const float MAX_ZUMIRANJE = 2f;
	private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150;
	private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150;
	/// <summary>
	/// The 150-unit edge margins are much smaller than the 1000-unit maximum shift.
	/// </summary>
	private const float MAX_POMERAJ_JURENJA_HINTA = 1000;
	
	private float timeOfAnimationZoomIn;
	//trenutna vrednost zumiranja, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
	private float vrednostZumiranja = MIN_ZUMIRANJE;
	public bool zumiranjeUkljuceno = false;
	public bool zumiranjeUkljucenoSkrivenaLokacija = false;
	/// <summary>
	/// Differs from zumiranjeUkljucenoSkrivenaLokacija above only by the ending -e instead of -a.
	/// These are two separate flags, so check which one a change is meant to touch.
	/// </summary>
	public bool zumiranjeUkljucenoSkriveneLokacije = false;
	
	private float pozadinaCentarXOsaUvecan;
	private float pozadinaCentarYOsaUvecan;
	private float skrivenaPozadinaCentarXOsaUvecan;
	private float skrivenaPozadinaCentarYOsaUvecan;
	
	private float mousePosX;
	private float mousePosY;
	private float oldMousePosX;
	private float oldMousePosY;
	private float deltaMousePosX;
	private float deltaMousePosY;
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	/// <summary>
	/// Private floats with no initializer, so all of them start at 0.
	/// </summary>
	private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	
	//promenljive i konstante za leaveCurrentLevel
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	/// <summary>
	/// Yes at (-135, -160) and No at (135, -160), mirrored across x = 0 and 270 units apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	/// <summary>
	/// Title at y 150, first row at 30 and second row at -30, giving rows 60 apart.
	/// </summary>
	private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	private float timeOfAnimationLeaveCurrentLevel;
	
	//promenljive i konstante za timesUp
	private const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	private const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	
	private const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	/// <summary>
	/// All elements share x = 0. From the title down, y steps 200, 120, 60, -20, -80, with the
	/// button at -190.
	/// </summary>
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
	
	//promenljive i konstante za levelFinished
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;
	
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;
	
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;
	
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	/// <summary>
	/// The first row is shifted to x -210. The next four rows form two columns at x -460 and 460,
	/// on rows y 65 and 5.
	/// </summary>
	private const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;

	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	private const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;

	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	private const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;

	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;

	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	/// <summary>
	/// Three stars on one row at y -75, at x -100, 0 and 100, spaced 100 apart.
	/// </summary>
	private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	private float timeOfAnimationLevelFinished;
	
	//promenljive i konstante za WatchOut
	private const float WATCH_OUT_POZADINA_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	
	/// <summary>
	/// Evaluates to 124 + 563 = 687, the same x as the watch-out panel, title and rows.
	/// </summary>
	private const float WATCH_OUT_OK_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	
	private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	/// <summary>
	/// Arrow at x 697, 10 units right of the 687 column and 420 up. 697 is also TIME_KOORDINATA_X.
	/// </summary>
	private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	
	private const float WATCH_OUT_BRZINA_STRELICE = 10;
	/// <summary>
	/// Amplitude 20 and speed 10, stored as plain floats with no unit attached.
	/// </summary>
	private const float AMPLITUDA_STRELICE = 20;
	private float trenutnaPozicijaXWatchOutStrelica;
	private float trenutnaPozicijaYWatchOutStrelica;
	private float timeOfAnimationStrelica;
	
	private const float WATCH_OUT_NASLOV_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
	
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 124 + 563;
	private const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	private float timeOfAnimationWatchOut;
	/// <summary>
	/// Public and serialized, so a saved scene value replaces the false initializer.
	/// </summary>
	public bool watchOutJeAktiviran = false;
	
	//promenljive i konstante za RelaxedMode
	private const float RELAXED_MODE_POZADINA_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	
	private const float RELAXED_MODE_OK_KOORDINATA_X = 492 + 105;
	/// <summary>
	/// Panel and OK use x = 492 + 105 = 597, with OK at y -210.
	/// </summary>
	private const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	
	private const float RELAXED_MODE_TOGLE_KOORDINATA_X = 492 - 5;
	/// <summary>
	/// Evaluates to 492 - 5 = 487, 110 units left of the 597 column.
	/// </summary>
	private const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	
	private const float RELAXED_MODE_NASLOV_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 492 + 105;
	private const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 492 + 165;
	/// <summary>
	/// The fifth row evaluates to 492 + 165 = 657, 60 units right of the other rows. The rows run
	/// down y 290, 200, 140, 60, 0, -80.
	/// </summary>
	private const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;
	
	private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	private float timeOfAnimationRelaxedMode;
	
	/////////////////////LEVEL COMPLETED KONSTANTE/////////////////////
	private const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	private const float LEVEL_COMPLETED_KOORDINATA_Y = 125;
	
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	/// <summary>
	/// Text at (205, 125), 75 units right of LEVEL_COMPLETED at (130, 125) on the same row.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;
	
	private const float ZVEZDICA1_KOORDINATA_X = -200;
	private const float ZVEZDICA1_KOORDINATA_Y = 250;
	
	private const float ZVEZDICA2_KOORDINATA_X = -200;
	private const float ZVEZDICA2_KOORDINATA_Y = 250;
	
	private const float ZVEZDICA3_KOORDINATA_X = -200;
	/// <summary>
	/// All three star positions are identical, (-200, 250).
	/// </summary>
	private const float ZVEZDICA3_KOORDINATA_Y = 250;
	
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	/// <summary>
	/// Labels sit at x -200 and numbers at x 255, on rows y 125, 65 and 5, which are 60 apart.
	/// </summary>
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	//promenljive za LEVEL_COMPLETED ANIMACIJU
	private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	
	private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500;
	/// <summary>
	/// Each star runs 1.5 s over a 500-unit amplitude. Stars are spaced 0.1 s apart, so 15 stars
	/// overlap at once.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	
	private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	
	private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	/// <summary>
	/// Three integer rates: 1 point per second, and 4000 and 400 per second for the other two.
	/// </summary>
	private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	
	private const float UVECANJE_ZVEZDICE123 = 1.1f;
	private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	/// <summary>
	/// Scale 1.1 and alpha 0.5 over 0.5 s.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	/// <summary>
	/// Durations of 1 s for the text and 0.5 s for the numbers and stars.
	/// </summary>
	private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;
	private int brojPoenaIgracaLevelCompleted;
	private int brojPoenaIgracaLevelCompletedIzTimedMode;
	private int brojPoenaIgracaLevelCompletedIzRelaxedMode;
	private int ukupanPrebaceniBrojPoena;
	private int brojPoenaKojiSePrikazujuUScore;
	private int vremeKojeSePrikazujeUTime;
	private int brojPoenaIgracaIzScore;
	private int brojPoenaIgracaIzTime;
	/// <summary>
	/// 0.01 s is the threshold. At 60 frames per second (about 0.0167 s per frame), each frame
	/// exceeds it.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;
	
	private int indexPoslednjeIspusteneZvezdiceScore = 0; //oznacavamo koja je sledeca zvezdicaScore za aktiviranje
	/// <summary>
	/// Time counterpart of the score index above, also starting at 0.
	/// </summary>
	private int indexPoslednjeIspusteneZvezdiceTime = 0;
	
	private bool animiranjeUTokuIzScore = false;
	private bool animiranjeUTokuIzTime = false;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;
	/// <summary>
	/// Private timers with no initializer, so they start at 0.
	/// </summary>
	private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;
	
	//DODATNE PROMENLJIVE ZA USPORAVANJE PRIKAZIVANJA POENA
	bool cekamoPrikazPoena = true;
	/// <summary>
	/// Float starting at 0, so a check of whether it is at or below 0 holds from the first frame.
	/// </summary>
	private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0;
	
	//KONSTANTE ZA ZVEZDICE SCORE
	private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
	/// <summary>
	/// Equal to SCORE_KOORDINATA (-697, 544), but a separate constant, so they do not move
	/// together.
	/// </summary>
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;
	//KONSTANTE ZA ZVEZDICE TIME
	private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
	private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;
	
	/// <summary>
	/// At 60 frames per second, 20000 frames last about 333 s, roughly 5.5 minutes.
	/// </summary>
	private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
	private int indexZaCekanje = 0;

	//KLIK U PRAZNO
	private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
	/// <summary>
	/// Size and alpha both start at 0, over a 0.4 s animation.
	/// </summary>
	private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;
	
	private float klikUPraznoKoordinataX;
	private float klikUPraznoKoordinataY;
	
	private float klikUPraznoSkriveneLokacijeKoordinataX;
	/// <summary>
	/// Private floats that default to 0. The main view and the hidden location each keep their own
	/// pair.
	/// </summary>
	private float klikUPraznoSkriveneLokacijeKoordinataY;
	
	private float timeOfAnimationKlikUPrazno;
	/// <summary>
	/// Starts false.
	/// </summary>
	private bool animacijaUTokuKlikUPrazno = false;

	//MUSTRE
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;
	/// <summary>
	/// Public GameObject fields and arrays in this block are serialized and assigned in the
	/// Inspector. Array lengths come from the Inspector, not from the code.
	/// </summary>
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	//Polja za skrivenu pozadinu
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;
	public GameObject[] mustraZoomIn;
	public GameObject[] mustraBackToMainMenu;
	public GameObject[] mustraAlbumZivotinja;
	public GameObject[] mustraAlbumBrodova;
	public GameObject[] mustraPredmeti;
	public GameObject[] mustraPredmetiCeli;
	public GameObject mustraPodlogaZaPrikazPredmeta;
	//Ostale mustre
	public GameObject mustraZvezdicaZaHint;
	public GameObject mustraScore;
	public GameObject mustraTime;
	public GameObject mustraKrugZaVaranje;
	public GameObject mustraKrugZaVaranjeSrce;
	public GameObject mustraKrugZaVaranjeSidro;
	//Mustre za animaciju
	public GameObject[] mustraPrikazPoena;
	public GameObject mustraZvezdicaPoen;
	public GameObject[] mustraSrce;
	public GameObject[] mustraSrceCelo;
	public GameObject[] mustraSidro;
	public GameObject[] mustraSidroCelo;
	public GameObject[] mustraPrikazSidraZaBrodove;
	public GameObject[] mustraZivotinje;
	public GameObject[] mustraBrodovi;
	//Mustre za levelCompleted, TimesUp, leaveCurrentLevel, watchOut i RelaxedMode
	public GameObject mustraLeaveCurrentLevelPozadina;
	public GameObject[] mustraLeaveCurrentLevelYes;
	public GameObject[] mustraLeaveCurrentLevelNo;
	
	public GameObject mustraTimesUpPozadina;
	public GameObject[] mustraTimesUpTryAgain;
	
	//MUSTRE ZA PRIKAZIVANJE LEVEL FINISHED
	public GameObject mustraLevelFinishedPozadina;
	public GameObject[] mustraLevelFinishedContinue;
	public GameObject[] mustraLevelFinishedZvezdica;

	//MUSTRE ZA PRIKAZIVANJE WATCH OUT
	public GameObject mustraWatchOutPozadina;
	public GameObject[] mustraWatchOutOK;
	public GameObject mustraWatchOutStrelica;
	
	//MUSTRE ZA PRIKAZIVANJE RELAXED MODE
	public GameObject mustraRelaxedModePozadina;
	public GameObject[] mustraRelaxedModeOK;
	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;
	

	//MUSTRE ZA PRIKAZIVANJE POENA
	public GameObject mustraZvezdicaScore;
	public GameObject mustraZvezdicaTime;
	public GameObject mustraKlikUPrazno;
	
	//Dinamicke promenljive
	private GameObject pozadina;
	/// <summary>
	/// Private, so Unity neither serializes nor shows these fields. They stay null until code
	/// assigns them.
	/// </summary>
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta;
	
	private GameObject zoomIn;
	private GameObject zoomInSkrivenaLokacija;
	
	/// <summary>
	/// Five private fields declared on one line, all null until assigned.
	/// </summary>
	private GameObject backToMainMenu;	private GameObject albumZivotinja;	private GameObject albumBrodova;	private GameObject score;	private GameObject time;
	private GameObject portDoSkrivenePozadine;
	private GameObject krugZaVaranjePortaSkrivenePozadine;
	private GameObject skrivenaPozadina;
	private GameObject okvirSkrivenePozadine;
	
	private GameObject leaveCurrentLevelPozadina;
	private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;
	private GameObject leaveCurrentLevelYes;
	private GameObject leaveCurrentLevelYesSkrivenaLokacija;
	private GameObject leaveCurrentLevelNo;
	/// <summary>
	/// Each leave-current-level object has a SkrivenaLokacija twin: background, Yes and No.
	/// </summary>
	private GameObject leaveCurrentLevelNoSkrivenaLokacija;
	
	private GameObject timesUpPozadina;
	private GameObject timesUpPozadinaSkrivenaLokacija;
	
	private GameObject timesUpTryAgain;
	/// <summary>
	/// Background and Try Again each have a SkrivenaLokacija twin.
	/// </summary>
	private GameObject timesUpTryAgainSkrivenaLokacija;
	
	private GameObject levelFinishedPozadina;
	private GameObject levelFinishedZvezdicaPredmetiGhost;
	private GameObject levelFinishedZvezdicaSrceGhost;
	private GameObject levelFinishedZvezdicaSidroGhost;

	private GameObject levelFinishedZvezdicaPredmeti;
	private GameObject levelFinishedZvezdicaSrce;
	/// <summary>
	/// Private references null until assigned. The Ghost fields above are separate objects with
	/// matching names.
	/// </summary>
	private GameObject levelFinishedZvezdicaSidro;
	
	private GameObject levelFinishedContinue;

	private GameObject watchOutPozadina;
	private GameObject watchOutPozadinaSkrivenaLokacija;
	private GameObject watchOutOK;
	private GameObject watchOutOKSkrivenaLokacija;
	private GameObject watchOutStrelica;
	/// <summary>
	/// Background, OK and arrow each have a SkrivenaLokacija twin.
	/// </summary>
	private GameObject watchOutStrelicaSkrivenaLokacija;

	private GameObject relaxedModePozadina;
	private GameObject relaxedModePozadinaSkrivenaLokacija;
	private GameObject relaxedModeOK;
	private GameObject relaxedModeOKSkrivenaLokacija;
	/// <summary>
	/// Only relaxedModeToggleSkrivenaLokacija exists for the toggle. There is no main-view toggle
	/// field.
	/// </summary>
	private GameObject relaxedModeToggleSkrivenaLokacija;
	public GameObject slikaZaLevelTimedRelaxedMode;
	public Toggle levelTimedRelaxedModeToggle;
	/// <summary>
	/// Public, so the Inspector can hold a reference to this component.
	/// </summary>
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;
	
	//KLIK U PRAZNO
	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	//Promenljive za level finished dobijenu sliku
	public GameObject levelFinishedSlikaZaPrikazSlike;

	public Text levelFinishedIspisTextaYouGotAPicture;

	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	/// <summary>
	/// OK at (307, -178) and text at (-332, -178) share the same row.
	/// </summary>
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;
	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	/// <summary>
	/// 0.3 s animation, and the timer starts at 0.
	/// </summary>
	private float timeOfAnimationLevelFinishedDobijenaSlika;

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;
	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	
	private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// 20 s. With a 0.02 s wait between stars, the 10 stars are released within 0.2 s.
	/// </summary>
	private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
	private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	//svaka od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica oko porta do skrivene pozadine
	private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	/// <summary>
	/// Parallel arrays: index i in each of these arrays refers to the same star, so every array
	/// must keep length PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO (10). Elements start as false, 0 or null.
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
	/// Upper-case names, but these are mutable arrays of 10 zeros filled at runtime, not constants.
	/// </summary>
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	
	/////////////////////KONSTANTE ZA ALBUM ZIVOTINJA//////////////////
	private const float MAX_OSVETLJENJE = 1f;
	/// <summary>
	/// Range 0 to 1, from MIN_OSVETLJENJE to MAX_OSVETLJENJE.
	/// </summary>
	private const float MIN_OSVETLJENJE = 0f;

	//Konstante za tekstualnu sliku koja se ispisuje kada se prikaze album zivotinja
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330;
	/// <summary>
	/// 330 divided by 20 is 16.5, so about 16 letters fit.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20;
	
	//Konstante za zivotinje
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
	/// <summary>
	/// 60 here is typed independently of the 60s in UKUPAN_BROJ_SVIH_ZIVOTINJA and
	/// UKUPAN_BROJ_SVIH_BRODOVA.
	/// </summary>
	private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = 0 - 870;
	private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 0 + 870;
	private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int ZIVOTINJE_BACK_POZICIJA_X = 0 - 5;
	private const int ZIVOTINJE_BACK_POZICIJA_Y = 0 - 500;
	/// <summary>
	/// 60 * 3 = 180, written with a literal 60, so changing UKUPAN_BROJ_LEVELA_U_MAPI does not
	/// change it.
	/// </summary>
	private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 60 * 3;
	private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	/// <summary>
	/// Integer division: 180 / 18 = 10 pages. A total that is not a multiple of 18 would drop the
	/// remainder, for example 190 / 18 = 10.
	/// </summary>
	private const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;
	private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	/// <summary>
	/// Names sit 140 units below each animal.
	/// </summary>
	private const int POMERAJ_IMENA_ZIVOTINJE_Y = 0 - 140;
    private const float UVECANJE_ZIVOTINJE = 1f;
    //KONSTANTE ZA POZICIJE 18 ZIVOTINJA NA STRANICI ALBUMA
    private const int POZ_X_Z0 = 0 - 700;
    /// <summary>
    /// C# has no octal literals, so 040 below is forty. The 18 positions form two 3 by 3 grids: the
    /// left grid at x -700, -450, -200 and the right grid at 190, 440, 690, with rows at y 340, 40,
    /// -260 (columns 250 apart, rows 300 apart).
    /// </summary>
    private const int POZ_Y_Z0 = 0 + 340;
    private const int POZ_X_Z1 = 0 - 450;
    private const int POZ_Y_Z1 = 0 + 340;
    private const int POZ_X_Z2 = 0 - 200;
    private const int POZ_Y_Z2 = 0 + 340;
    private const int POZ_X_Z3 = 0 - 700;
    private const int POZ_Y_Z3 = 0 + 040;
    private const int POZ_X_Z4 = 0 - 450;
    private const int POZ_Y_Z4 = 0 + 040;
    private const int POZ_X_Z5 = 0 - 200;
    private const int POZ_Y_Z5 = 0 + 040;
    private const int POZ_X_Z6 = 0 - 700;
    private const int POZ_Y_Z6 = 0 - 260;
    private const int POZ_X_Z7 = 0 - 450;
    private const int POZ_Y_Z7 = 0 - 260;
    private const int POZ_X_Z8 = 0 - 200;
    private const int POZ_Y_Z8 = 0 - 260;
    
    /// <summary>
    /// The right grid starts 390 units right of the left grid's last column (-200 to 190).
    /// </summary>
    private const int POZ_X_Z9 = 0 + 190;
    private const int POZ_Y_Z9 = 0 + 340;
    private const int POZ_X_Z10 = 0 + 440;
    private const int POZ_Y_Z10 = 0 + 340;
    private const int POZ_X_Z11 = 0 + 690;
    private const int POZ_Y_Z11 = 0 + 340;
    private const int POZ_X_Z12 = 0 + 190;
    private const int POZ_Y_Z12 = 0 + 040;
    private const int POZ_X_Z13 = 0 + 440;
    private const int POZ_Y_Z13 = 0 + 040;
    private const int POZ_X_Z14 = 0 + 690;
    private const int POZ_Y_Z14 = 0 + 040;
    private const int POZ_X_Z15 = 0 + 190;
    private const int POZ_Y_Z15 = 0 - 260;
    private const int POZ_X_Z16 = 0 + 440;
    private const int POZ_Y_Z16 = 0 - 260;
    private const int POZ_X_Z17 = 0 + 690;
    private const int POZ_Y_Z17 = 0 - 260;

	//Promenljiva za trenutnu stranicu zivotinja
	private int aktivnaStranicaZivotinje = 0;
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
	
	public GameObject slikaZaIspisImenaZivotinja;
	/// <summary>
	/// Public and serialized. The 18 null slots from this initializer are replaced by the array
	/// saved in the Inspector when one exists.
	/// </summary>
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];

	//svake zivotinje u albumu
	private string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	/// <summary>
	/// Arrays of 180, one slot per animal: false, 0, null or a null string until filled.
	/// </summary>
	private bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	private GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

	//~~~~~~~~~~~~~KONSTANTE ZA PRIKAZ BRODOVA~~~~~~~~~~~~~
	
	//Konstante za tekstualnu sliku koja se ispisuje kada se prikaze album brodova
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400;
	/// <summary>
	/// 400 divided by 20 is 20 letters.
	/// </summary>
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20;
	
	private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = 0 - 870;
	private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 0 + 870;
	private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
	private const int BRODOVI_BACK_POZICIJA_X = 0 - 5;
	private const int BRODOVI_BACK_POZICIJA_Y = 0 - 500;
	private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	private const int BROJ_BRODOVA_PO_STRANICI = 12;
	/// <summary>
	/// Integer division: 60 / 12 = 5 pages.
	/// </summary>
	private const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;
	private const int POMERAJ_IMENA_BRODOVA_X = 0;
	private const int POMERAJ_IMENA_BRODOVA_Y = 0 - 140;
	private const float UVECANJE_BRODOVA = 1f;
	//KONSTANTE ZA POZICIJE 12 BRODOVA NA STRANICI ALBUMA
	private const int POZ_X_B0 = 0 - 650;
	/// <summary>
	/// 030 is decimal thirty. The 12 positions form two 2 by 3 grids: the left grid at x -650, -250
	/// and the right grid at 240, 640 (400 apart), with rows at y 330, 30, -270 (300 apart).
	/// </summary>
	private const int POZ_Y_B0 = 0 + 330;
	private const int POZ_X_B1 = 0 - 250;
	private const int POZ_Y_B1 = 0 + 330;
	private const int POZ_X_B2 = 0 - 650;
	private const int POZ_Y_B2 = 0 + 030;
	private const int POZ_X_B3 = 0 - 250;
	private const int POZ_Y_B3 = 0 + 030;
	private const int POZ_X_B4 = 0 - 650;
	private const int POZ_Y_B4 = 0 - 270;
	private const int POZ_X_B5 = 0 - 250;
	private const int POZ_Y_B5 = 0 - 270;
	
	private const int POZ_X_B6 = 0 + 240;
	private const int POZ_Y_B6 = 0 + 330;
	private const int POZ_X_B7 = 0 + 640;
	private const int POZ_Y_B7 = 0 + 330;
	private const int POZ_X_B8 = 0 + 240;
	private const int POZ_Y_B8 = 0 + 030;
	private const int POZ_X_B9 = 0 + 640;
	private const int POZ_Y_B9 = 0 + 030;
	private const int POZ_X_B10 = 0 + 240;
	private const int POZ_Y_B10 = 0 - 270;
	private const int POZ_X_B11 = 0 + 640;
	private const int POZ_Y_B11 = 0 - 270;
	
	//Promenljiva za trenutnu stranicu brodova
	private int aktivnaStranicaBrodova = 0;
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
	
	public GameObject slikaZaIspisImenaBrodova;
	/// <summary>
	/// Serialized like ispisImenaZivotinja. Its initial 12 null slots come from
	/// BROJ_BRODOVA_PO_STRANICI.
	/// </summary>
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];

	//svakog broda u albumu
	private string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	/// <summary>
	/// Arrays of 60, one slot per ship: 0 or null until filled.
	/// </summary>
	private int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	private GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
}
