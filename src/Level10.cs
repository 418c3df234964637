/*
 * Declares the data of the Level10 MonoBehaviour: layout coordinates, animation durations and
 * counts as compile-time constants; GameObject, Camera and UI references that Unity fills from the
 * Inspector; and private runtime fields for positions, timers, counters and flags. Members are
 * grouped by screen element, and several menu objects have a second copy whose name ends in
 * SkrivenaLokacija. Most animation groups pair a total-duration constant with a float that holds
 * the elapsed time. Fixed-size arrays take their lengths from the count constants declared beside
 * them, so changing a count also resizes every array built from it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class Level10 : MonoBehaviour 
{
  /// <summary>
  /// Static, so one value is shared by every Level10 instance and keeps its value when scenes are
  /// loaded through SceneManager, until the process ends.
  /// </summary>
  public static string docpath; // putanja do baze podataka


  // za ispis skrivene pozadine
  public Camera kameraZaSkrivenuPozadinu;
  /// <summary>
  /// 2048 by 1152 is a 16:9 ratio (2048 / 1152 = 1.777…). VISINA_KAMERE below repeats the 1152
  /// height, so the two values must be changed together.
  /// </summary>
  public const float SIRINA_EKRANA = 2048f;
  public const float VISINA_EKRANA = 1152f;
  /// <summary>
  /// The 1024 by 768 hidden background is 4:3, exactly half of SIRINA_EKRANA in width and two
  /// thirds of VISINA_EKRANA in height.
  /// </summary>
  public const float VISINA_SKRIVENE_POZADINE = 768f;
  public const float SIRINA_SKRIVENE_POZADINE = 1024f;
  /// <summary>
  /// The camera's x of 10000 is far outside the roughly ±1000 range used by every other x
  /// coordinate declared in this class.
  /// </summary>
  public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
  public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0f;
  /// <summary>
  /// Public, so Unity serializes this field and shows it in the Inspector; any value saved in the
  /// scene replaces the default of 0 when the object loads.
  /// </summary>
  public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
  public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;


  // za ispise koji se odnose na predmete
  public GameObject slikaZaIspisPredmeta;
  public GameObject slikaZaIspisPredmetaKadaPadaju;
  public GameObject slikaZaIspisPreostalogBrojaPredmeta;
  
  // za ispis svih ostalih textova u levelu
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


  // za ispis svega ostalog
  public GameObject slikaZaMenijeULevelu;
  public GameObject slikaZaMenijeULeveluSkrivenaLokacija;
  
   

  /// <summary>
  /// Public array, so its length and elements come from the Inspector, not from code here.
  /// </summary>
  public Image[] images;
  RaycastHit2D[] hits;


  // za pristup bazi podataka
  const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000; 
  /// <summary>
  /// Same value as VISINA_EKRANA, but declared as int rather than float.
  /// </summary>
  const int VISINA_KAMERE = 1152;
  const int UKUPAN_BROJ_NIVOA = 120; // 60 jednih i 60 drugih
  const int UKUPAN_BROJ_PREDMETA = 40; // 30 u jednoj i 10 u drugoj
  /// <summary>
  /// 30 + 10 must equal UKUPAN_BROJ_PREDMETA (40). The two split counts and the total are separate
  /// literals, so editing one without the others breaks that sum.
  /// </summary>
  const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;
  const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
  /// <summary>
  /// 12 + 3 gives these 15, matching the two split counts on the lines below.
  /// UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE (6) is a separate, smaller limit.
  /// </summary>
  const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;
  const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
  const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
  const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;
  const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

  

  // za prevodjenje
  public string stringZaIspisYouGotAPicture;
  public string stringZaLokalizacijuOff;
  public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
  public string stringZaLokalizacijuHiljada;
  public string stringTimeDveTacke;
  public string stringRELAXED;
  public string stringITEMS;


  // ID-evi, koordinate svih slika
  const int POZADINA_KOORDINATA_X = 0;
  const int POZADINA_KOORDINATA_Y = 0;
  /// <summary>
  /// The hint backing and the hint itself (HINT_KOORDINATA_*) share the point (-923, -485), so the
  /// two images are stacked on each other.
  /// </summary>
  const int PODLOGA_ZA_HINT_KOORDINATA_X = -923; 
  const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485; 
  const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
  const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;
  const int HINT_KOORDINATA_X = -923; 
  const int HINT_KOORDINATA_Y = -485; 
  /// <summary>
  /// Back and zoom-in share x = 928 and sit 71 units apart on y (-531 versus -460).
  /// </summary>
  const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928; 
  const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531; 
  const int ZOOM_IN_KOORDINATA_X = 928; 
  const int ZOOM_IN_KOORDINATA_Y = -460;
  /// <summary>
  /// Score and time mirror each other around x = 0 at (-697, 544) and (697, 544). The star start
  /// points POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE/TIME repeat these exact values, so all of them must
  /// move together.
  /// </summary>
  const int SCORE_KOORDINATA_X = -697;
  const int SCORE_KOORDINATA_Y = 544;
  const int TIME_KOORDINATA_X = 697;
  const int TIME_KOORDINATA_Y = 544;


  // za ispis skrivene pozadine, kada je ukljucena 
  float pozadinaCentarXOsa;
  /// <summary>
  /// Centre coordinates of the normal and hidden backgrounds; the "Uvecan" fields further down hold
  /// the matching values for the zoomed state.
  /// </summary>
  float pozadinaCentarYOsa;
  float skrivenaPozadinaCentarXOsa;
  float skrivenaPozadinaCentarYOsa;

   
  /// <summary>
  /// Upper-case like the constants but not const: ordinary instance floats that start at 0 and can
  /// be assigned at run time.
  /// </summary>
  float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
  float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;

  /// <summary>
  /// Zoomed counterpart of the port coordinates above; also a mutable field, not a constant.
  /// </summary>
  float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
  float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;
  

  float aktuelnaPozicijaXPortaDoSkrivenePozadine;
  float aktuelnaPozicijaYPortaDoSkrivenePozadine;
  float aktuelnaPozicijaXSkrivenePozadine;
  float aktuelnaPozicijaYSkrivenePozadine;
  float pocetnaPozicijaXSkrivenePozadine;
  float pocetnaPozicijaYSkrivenePozadine;
  /// <summary>
  /// Not const despite the upper-case name, so it starts at 0 until code assigns it.
  /// </summary>
  float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

  /// <summary>
  /// Public and serialized, so a value saved in the scene overrides the default false at load.
  /// </summary>
  public bool skrivenaPozadinaAktivna;

  /// <summary>
  /// Upper bound on how fast a hidden-background star moves away, used together with the scale and
  /// offset ranges below.
  /// </summary>
  const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30f;
  /// <summary>
  /// At the shortest wait between stars (0.05 s), one 1.5 s lifetime holds 1.5 / 0.05 = 30 stars,
  /// which equals this maximum.
  /// </summary>
  const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
  /// <summary>
  /// Fading starts at VREME_KADA_POCINJE_GASENJE_ZVEZDICE (1 s), so a star spends its last 1.5 - 1
  /// = 0.5 s fading.
  /// </summary>
  const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
  const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1f;
  /// <summary>
  /// A wait between 0.05 s and 0.1 s means 10 to 20 new stars per second.
  /// </summary>
  const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
  const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;


  /// <summary>
  /// Star scale range 0.35 to 0.55. MIN_POMERAJ and MAX_POMERAJ below are 3 and 2, so their bounds
  /// are the other way round from the scale pair.
  /// </summary>
  const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
  const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
  const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3f;
  const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2f;
  /// <summary>
  /// Radius around the pointer, in world units, within which a new hidden-background star starts.
  /// </summary>
  const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;


  /// <summary>
  /// Public and therefore serialized, so it also appears in the Inspector.
  /// </summary>
  public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;
  float protekloVremeOdPrethodneIspusteneZvezdice;
  float vremeCekanjaDoNaredneZvezdice;
 

  // za ispis score-a
  int currentPlayerBrojPoena;

  // za ispis time-a
  public int currentPlayerPreostaloVreme;
  float currentPlayerFloatPreostaloVreme; // mora da bude u ovoj promenljivoj zbog tacnog oduzimanja vremena, a u int promenljivoj za ispis

  // za TimedRelaxedMode
  public int currentPlayerTimedRelaxedMode;


  // za ispis imena predmeta/zivotinje
  const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420f;
  /// <summary>
  /// Declared as 11 × 2 = 22. Dividing SIRINA_ZA_ISPIS_IMENA_PREDMETA (420) by it gives about 19.1.
  /// </summary>
  const float PROSECNA_SIRINA_SLOVA = 11f * 2;
  const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;


  // animiranje pri ispisu podloge za ispis imena predmeta
  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
  /// <summary>
  /// Same 0.25 s as UKUPNO_VREME_ANIMIRANJA_FADE_IN and TOTAL_TIME_OF_ANIMATION, but kept separate,
  /// so each can be changed on its own.
  /// </summary>
  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
  const float TOTAL_TIME_OF_ANIMATION = 0.25f;
  float timeOfAnimationFadeIn;
  float timeOfAnimationFadeInSkrivenaPozadina;


  /// <summary>
  /// Slightly longer, at 0.3 s, than the 0.25 s fades declared above.
  /// </summary>
  const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;
  

  // za animaciju po zavrsetku levela kada prebacujem poene iz score-a i time-a u current poene
  const int UKUPAN_BROJ_SRCA = 3;
  /// <summary>
  /// Three hearts, three anchors and three ships, but nine animals.
  /// </summary>
  const int UKUPAN_BROJ_SIDRA = 3;
  const int UKUPAN_BROJ_ZIVOTINJA = 9;
  const int UKUPAN_BROJ_BRODOVA = 3;

  /// <summary>
  /// Per-level counters; as private ints they start at 0 for each new component instance.
  /// </summary>
  int brojNadjenihPredmetaUOvomLevelu;
  int brojNadjenihSrcaUOvomLevelu;
  int brojAnimiranihZivotinjaUOvomLevelu;
  int brojNadjenihSidraUOvomLevelu;


  // za animiranje levela - srce, sidro, zivotinja i brod
  const float ZIVOTINJA_KOORDINATA_X = -735;
  /// <summary>
  /// The animal image and its album button differ by 7 units on y (-500 versus -493) and share x =
  /// -735.
  /// </summary>
  const float ZIVOTINJA_KOORDINATA_Y = -500;
  const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
  const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;
  /// <summary>
  /// Mirror of the animal position across x = 0: (735, -500) against (-735, -500). The album ship
  /// differs from it by 1 on x and 8 on y.
  /// </summary>
  const float BROD_KOORDINATA_X = 735;
  const float BROD_KOORDINATA_Y = -500;
  const float ALBUM_BROD_KOORDINATA_X = 734;
  const float ALBUM_BROD_KOORDINATA_Y = -492;

  /// <summary>
  /// Same speed as BRZINA_POMERANJA_POENA (1200) for score points, but declared separately.
  /// </summary>
  const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200f;

  const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100; // 300 je suvise za prodjem 1800;
  const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
  const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

  /// <summary>
  /// Three animal phases, 0.3, 2 and 0.3 s, matching the three ship phases
  /// UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 to _3.
  /// </summary>
  const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
  const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;
  const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;


  /// <summary>
  /// Each of the three ship phases has its own in-progress flag and elapsed-time float
  /// (timeOfAnimation1Brodova to 3).
  /// </summary>
  bool animacija1BrodovaUToku;
  bool animacija2BrodovaUToku;
  bool animacija3BrodovaUToku;
  bool otpoceloAnimiranjeBroda;
  float timeOfAnimation1Brodova;
  float timeOfAnimation2Brodova;
  float timeOfAnimation3Brodova;
  const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
  const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;
  const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;



  /// <summary>
  /// Score and time text share one font size, 40. Their x offsets differ (190 versus 110) while
  /// their y offsets match (53).
  /// </summary>
  const int SCORE_VELICINA_FONTA = 40;
  const int TIME_VELICINA_FONTA = 40;
  const int SCORE_TEXT_POMERAJ_X = 190; 
  const int SCORE_TEXT_POMERAJ_Y = 53;
  const int TIME_TEXT_POMERAJ_X = 110; 
  const int TIME_TEXT_POMERAJ_Y = 53;


  // za animiranje score
  const float BRZINA_POMERANJA_POENA = 1200f;
  /// <summary>
  /// A 0.5 s score animation, kept apart from the 2 s lifetime of VREME_ANIMIRANJA_ZVEZDICA_POEN.
  /// </summary>
  const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
  const int MAX_BROJ_ZVEZDICA_PO_POENU = 100; // 300 je suvise za prodjem 1800;
  const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
  const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;


  /// <summary>
  /// Three public flags, so each is serialized and visible in the Inspector, and each starts false
  /// unless the scene stores another value.
  /// </summary>
  public bool animiranjePoena;
  public bool animiranjeScore;
  public bool animiranjeZvezdicaPoen;

  const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;
  /// <summary>
  /// Two separate spacings between point stars: a 0.003 s minimum and a 0.03 s step, a factor of 10
  /// apart.
  /// </summary>
  const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;
  const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;
  /// <summary>
  /// Each point star starts at most 20 units away from the point's centre on each axis, per the
  /// existing comment.
  /// </summary>
  const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f; // pomeraj od centra poena u kome zvezdica krene
  const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;
  const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;


  float timeOfAnimationScore;
  

  // za prikaz hinta
  public GameObject slikaZaHint;
  public Button buttonZaHint;

  /// <summary>
  /// ColorBlock is a struct, so this field holds its own copy of the colour values and is not a
  /// reference to a button's colours.
  /// </summary>
  public ColorBlock theColor;

  /// <summary>
  /// Public array filled in the Inspector; hintHint is the single private GameObject declared next
  /// to it.
  /// </summary>
  public GameObject[] mustraHint;
  GameObject hintHint;
  /// <summary>
  /// 8 stars, each 0.12 s behind the last, spread over 8 × 0.12 = 0.96 s, on a circle of radius 50.
  /// </summary>
  const int BROJ_ZVEZDICA_ZA_HINT = 8;
  const float KASNJENJE_ZVEZDICE = 0.12f;
  const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;


  /// <summary>
  /// Public index of the item the hint points at. Nothing here limits its range; the item counts
  /// above are 40 in total and 15 searched.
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
  /// Three hint durations of 2, 5 and 7 s, plus a 0.38 s star-turn time for the second phase.
  /// </summary>
  const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;
  const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;
  const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;

  const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;

  /// <summary>
  /// Public flag, so its serialized value also shows in the Inspector.
  /// </summary>
  public bool animiranjeNadjenogPredmeta;


  // za zumiranje
  const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;

  // ovo je za zumiranje
  const float MIN_ZUMIRANJE = 1f;
  /// <summary>
  /// Zoom spans 1× to 2×. vrednostZumiranja starts at MIN_ZUMIRANJE, so a new instance begins
  /// unzoomed.
  /// </summary>
  const float MAX_ZUMIRANJE = 2f;
  // trenutno zumiranje, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
  float vrednostZumiranja = MIN_ZUMIRANJE;
  /// <summary>
  /// A 150-unit margin on each axis, with MAX_POMERAJ_JURENJA_HINTA capping the chase offset at
  /// 1000.
  /// </summary>
  const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;
  const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;

  const float MAX_POMERAJ_JURENJA_HINTA = 1000f;

  float timeOfAnimationZoomIn;
  /// <summary>
  /// Three distinct public flags. zumiranjeUkljucenoSkrivenaLokacija and
  /// zumiranjeUkljucenoSkriveneLokacije differ only in their word endings, so check which one a
  /// line uses before changing it.
  /// </summary>
  public bool zumiranjeUkljuceno;
  public bool zumiranjeUkljucenoSkrivenaLokacija;
  public bool zumiranjeUkljucenoSkriveneLokacije;

  float pozadinaCentarXOsaUvecan;
  float pozadinaCentarYOsaUvecan;
  float skrivenaPozadinaCentarXOsaUvecan;
  float skrivenaPozadinaCentarYOsaUvecan;

  /// <summary>
  /// The current and previous pointer positions, plus the per-axis differences between them in
  /// deltaMousePosX/Y.
  /// </summary>
  float mousePosX, mousePosY, oldMousePosX, oldMousePosY;
  float deltaMousePosX, deltaMousePosY;

  /// <summary>
  /// Largest distance on each axis from the screen centre to the object the hint points at.
  /// </summary>
  float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
  float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;


  // za animiranje procesa napustanja poene sesije
  const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
  const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;
  /// <summary>
  /// -270 / 2 is evaluated at compile time to -135, so Yes and No (+135) sit 270 units apart,
  /// symmetric about x = 0, at the same y of -160.
  /// </summary>
  const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -270f / 2;
  const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;
  const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 270f / 2;
  const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;
  const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
  const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;
  const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
  const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;
  const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
  const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

 
  /// <summary>
  /// The leave, times-up, level-finished, watch-out and relaxed-mode animations all use 0.25 s.
  /// </summary>
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;

  float timeOfAnimationLeaveCurrentLevel;



  // za animiranje procesa kada se gubi vreme u levelu
  const float TIMES_UP_POZADINA_KOORDINATA_X = 0f;
  const float TIMES_UP_POZADINA_KOORDINATA_Y = 0f;
  /// <summary>
  /// The times-up rows run down the centre column (x = 0) at y 200, 120, 60, -20 and -80, with the
  /// try-again button lowest at -190.
  /// </summary>
  const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0f;
  const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190f;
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
  

 
  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;

  float timeOfAnimationTimesUp;



  // za animiranje kada se zavrsava level
  const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0f;
  const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0f;
  const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0f;
  const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200f;
  const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0f;
  const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210f;
  /// <summary>
  /// The first row starts at x = -210. Rows two to five alternate between -460 and +460 at y 65 and
  /// 5, the same y values used by the heart and anchor text rows of the completed screen.
  /// </summary>
  const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210f;
  const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125f;
  /// <summary>
  /// -460 / 1f is float division and gives -460f. The / 1f changes neither the type nor the value
  /// of the constant.
  /// </summary>
  const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460 / 1f;
  const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65f;
  const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460 / 1f;
  const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65f;
  const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460 / 1f;
  const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5f;
  const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460 / 1f;
  const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5f;


  /// <summary>
  /// Three result stars for items, hearts and anchors, 100 units apart at x -100, 0 and 100 on the
  /// shared y of -75.
  /// </summary>
  const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
  const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;
  const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
  const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;
  const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
  const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;


  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
  float timeOfAnimationLevelFinished;



  // za Watch Out
  const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
  /// <summary>
  /// The watch-out panel column is x = 687. Its rows fall from 240 to -20, 80 units below the title
  /// and then 60 apart, with OK at -140.
  /// </summary>
  const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;
  const float WATCH_OUT_OK_KOORDINATA_X = 687f;
  const float WATCH_OUT_OK_KOORDINATA_Y = -140f;
  /// <summary>
  /// The arrow's x of 697 equals TIME_KOORDINATA_X, not the 687 of the rest of the watch-out panel.
  /// </summary>
  const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
  const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;
  /// <summary>
  /// The arrow animation has a speed of 10 and an amplitude of 20 units;
  /// trenutnaPozicija*WatchOutStrelica and timeOfAnimationStrelica hold its running state.
  /// </summary>
  const float WATCH_OUT_BRZINA_STRELICE = 10f;
  const float AMPLITUDA_STRELICE = 20f;
  float trenutnaPozicijaXWatchOutStrelica;
  float trenutnaPozicijaYWatchOutStrelica;
  float timeOfAnimationStrelica;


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

  float timeOfAnimationWatchOut;
  /// <summary>
  /// Public flag; a value saved in the scene overrides the default false.
  /// </summary>
  public bool watchOutJeAktiviran;



  // za Relaxed Mode
  const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597f;
  /// <summary>
  /// The relaxed-mode column is x = 597, with rows at y 290, 200, 140, 60 and 0. The toggle sits
  /// 110 units left of the column at 487, and the fifth row 60 units right at 657.
  /// </summary>
  const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50f;
  const float RELAXED_MODE_OK_KOORDINATA_X = 597f;
  const float RELAXED_MODE_OK_KOORDINATA_Y = -210f;
  const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487f;
  const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120f;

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

  const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;

  float timeOfAnimationRelaxedMode;



  // za animiranje ispisa Level Completed - animiranje ispisa svih poena na kraju levela i prebacivanje vremena iz Time brojaca u poene
  const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
  /// <summary>
  /// The "level completed" label (130, 125) and its points number (205, 125) share one y and sit 75
  /// units apart.
  /// </summary>
  const float LEVEL_COMPLETED_KOORDINATA_Y = 125f;

  const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205f;
  const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125f;

  /// <summary>
  /// All three star constants hold the same point, (-200, 250).
  /// </summary>
  const float ZVEZDICA1_KOORDINATA_X = -200f;
  const float ZVEZDICA1_KOORDINATA_Y = 250f;
  const float ZVEZDICA2_KOORDINATA_X = -200f;
  const float ZVEZDICA2_KOORDINATA_Y = 250f;
  const float ZVEZDICA3_KOORDINATA_X = -200f;
  const float ZVEZDICA3_KOORDINATA_Y = 250f;

  /// <summary>
  /// The points label, the heart row and the anchor row share x = -200 and step down 60 at a time:
  /// y 125, 65, 5. The matching numbers sit at x = 255.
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

  const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
  /// <summary>
  /// Each score/time star lives 1.5 s with a new one every 0.1 s, so up to 1.5 / 0.1 = 15 can be in
  /// flight at once.
  /// </summary>
  const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
  const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
  const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

  /// <summary>
  /// 4000 / 400 = 10, so for the two per-second rates below, the points removed are ten times the
  /// time removed. BROJ_POENA_ZA_JEDNU_SEKUNDU is 1.
  /// </summary>
  const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
  const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
  const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

  /// <summary>
  /// Stars grow to 1.1× and drop to half alpha over 0.5 s.
  /// </summary>
  const float UVECANJE_ZVEZDICE123 = 1.1f;
  const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
  const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
  /// <summary>
  /// Text fades run for 1 s and number fades for 0.5 s, for both hearts and anchors.
  /// </summary>
  const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1f;
  const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;

  const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

  /// <summary>
  /// Separate point totals for timed and relaxed mode, next to running transfer and display values.
  /// All are private ints that start at 0.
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
  /// Point transfer takes a new step only after at least 0.01 s have built up in
  /// ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena.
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


  /// <summary>
  /// A wait flag together with the time left until the next time star is released.
  /// </summary>
  bool cekamoPrikazPoena;
  float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;



  /// <summary>
  /// Limits of 300 stars from score and 1000 from time.
  /// </summary>
  const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
  /// <summary>
  /// Identical to SCORE_KOORDINATA_X/Y (-697, 544).
  /// </summary>
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697f;
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544f;


  const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
  /// <summary>
  /// Identical to TIME_KOORDINATA_X/Y (697, 544).
  /// </summary>
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697f;
  const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544f;

   
  /// <summary>
  /// A frame-count limit, with indexZaCekanje as the counter next to it.
  /// </summary>
  const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;
  int indexZaCekanje;



  // za animiranje klika u prazno zona
  const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
  /// <summary>
  /// The empty-click effect starts at size 0 and alpha 0 and runs for 0.4 s.
  /// </summary>
  const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;
  const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;


  /// <summary>
  /// Empty-click coordinates kept twice, once for the main view and once for the SkrivenaLokacija
  /// view.
  /// </summary>
  float klikUPraznoKoordinataX;
  float klikUPraznoKoordinataY;
  float klikUPraznoSkriveneLokacijeKoordinataX;
  float klikUPraznoSkriveneLokacijeKoordinataY;
  float timeOfAnimationKlikUPrazno;
  bool animacijaUTokuKlikUPrazno;



  /// <summary>
  /// Public references set in the Inspector. The private fields from pozadina onward are separate
  /// GameObject variables that start null.
  /// </summary>
  public GameObject mustraPozadina;
  public GameObject mustraPodlogaZaHint;
  public GameObject mustraPodlogaZaImenaPredmeta;
  /// <summary>
  /// Array references whose lengths come from the Inspector; nothing here ties them to the count
  /// constants.
  /// </summary>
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
  
  GameObject leaveCurrentLevelPozadina;
  /// <summary>
  /// Most leave, times-up, watch-out and relaxed-mode objects have a second field ending in
  /// SkrivenaLokacija, so changes to one copy usually need the same change to the other.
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
  /// Each result star has a Ghost field and a plain field, six GameObjects in total.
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
  /// Public UI references for the timed/relaxed mode panel, set in the Inspector.
  /// </summary>
  public GameObject slikaZaLevelTimedRelaxedMode;
  public Toggle levelTimedRelaxedModeToggle;
  public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;


  GameObject klikUPrazno;
  GameObject klikUPraznoSkriveneLokacije;


  
  public GameObject levelFinishedSlikaZaPrikazSlike;
  public Text levelFinishedIspisTextaYouGotAPicture;

  /// <summary>
  /// The OK button and the text of the received-picture panel share y = -178, at x 307 and -332.
  /// </summary>
  const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307f;
  const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178f;

  const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332f;
  const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178f;

  /// <summary>
  /// Zoom in or out over 0.3 s, with timeOfAnimationLevelFinishedDobijenaSlika as its elapsed-time
  /// field.
  /// </summary>
  const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
  float timeOfAnimationLevelFinishedDobijenaSlika;

  public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
  public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

  GameObject levelFinishedDobijenaSlikaPozadina;
  GameObject levelFinishedDobijenaSlikaOK;



//============================================================================================================


  bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
  /// <summary>
  /// 20 s threshold for the pp star sequence.
  /// ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine holds the time counted against
  /// it.
  /// </summary>
  const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
  /// <summary>
  /// 10 stars, 0.02 s apart, are all released within 10 × 0.02 = 0.2 s.
  /// </summary>
  const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
  const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
  float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
  // po jedna vrednost za svaku od PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO zvezdica
  GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
  /// <summary>
  /// Every pp array has length PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO, so one index from 0 to 9 selects
  /// the same star in each array, and changing the constant resizes them all together.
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
  /// Arrays with upper-case names are still mutable instance fields; readonly is absent, so their
  /// elements can be written at run time.
  /// </summary>
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
  float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];



  /// <summary>
  /// Brightness ranges from 0 to 1.
  /// </summary>
  const float MAX_OSVETLJENJE = 1f;
  const float MIN_OSVETLJENJE = 0f;



  // za zivotinje stranicu
  const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;
  /// <summary>
  /// 10 × 2 = 20 units per letter; 330 / 20 = 16.5.
  /// </summary>
  const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 10f * 2;
  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;
  /// <summary>
  /// 60 levels per map; UKUPAN_BROJ_NIVOA is 120 = 2 × 60.
  /// </summary>
  const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;
  /// <summary>
  /// The previous and next arrows mirror each other at x = ±870, y = 0. Back sits at (-5, -500).
  /// </summary>
  const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
  const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
  const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
  const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
  const int ZIVOTINJE_BACK_POZICIJA_X = -5;
  const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
  /// <summary>
  /// 180 = 18 per page × 10 pages. The three constants are independent literals, so keep that
  /// product equal to the total.
  /// </summary>
  const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
  const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
  const int BROJ_LISTOVA_ZIVOTINJA = 10;
  const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
  const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
  const float UVECANJE_ZIVOTINJE = 1f;
  /// <summary>
  /// The animal slots form two 3 × 3 grids. The left grid uses x -700, -450 and -200, 250 apart;
  /// the y values 340, 40 and -260 are 300 apart.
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
  /// The right grid repeats the 250 spacing at x 190, 440 and 690, with the same y rows as the left
  /// grid.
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
  /// Index of the animal page being shown, from 0; BROJ_LISTOVA_ZIVOTINJA gives 10 pages.
  /// </summary>
  int aktivnaStranicaZivotinje;
  float timeOfAnimationPrikazZivotinja;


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
  // svake zivotinje
  string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
  /// <summary>
  /// These six arrays have length 180 and are indexed in parallel, so index i refers to the same
  /// animal in each.
  /// </summary>
  bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
  int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
  int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
  GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
  GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];


  /// <summary>
  /// Public reference set in the Inspector. Because ispisImenaZivotinja below is public, Unity
  /// serializes it, and a length saved in the scene replaces its initializer.
  /// </summary>
  public GameObject slikaZaIspisImenaZivotinja;
  // imena zivotinja na stranici
  public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];



  //-----------------------------------------------------za animiranje prikaza brodova
  const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400f;
  /// <summary>
  /// 10 × 2 = 20 units per letter; 400 / 20 = 20.
  /// </summary>
  const float PROSECNA_SIRINA_SLOVA_BRODOVA = 10f * 2;
  const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;
  const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
  const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;
  const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
  const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;
  const int BRODOVI_BACK_POZICIJA_X = -5;
  const int BRODOVI_BACK_POZICIJA_Y = -500;
  /// <summary>
  /// 60 = 12 per page × 5 pages; keep the three constants consistent with each other.
  /// </summary>
  const int UKUPAN_BROJ_SVIH_BRODOVA = 60; 
  const int BROJ_BRODOVA_PO_STRANICI = 12;
  const int BROJ_LISTOVA_BRODOVA = 5;
  const int POMERAJ_IMENA_BRODOVA_X = 0;
  const int POMERAJ_IMENA_BRODOVA_Y = -140;
  const float UVECANJE_BRODOVA = 1f;
  /// <summary>
  /// The ship slots form two 2 × 3 grids. The left grid uses x -650 and -250, 400 apart, with y
  /// rows 330, 30 and -270, 300 apart.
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
  /// The right ship grid uses x 240 and 640, again 400 apart, on the same y rows.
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
  /// Index of the ship page being shown, from 0; BROJ_LISTOVA_BRODOVA gives 5 pages.
  /// </summary>
  int aktivnaStranicaBrodova;
  float timeOfAnimationPrikazBrodova;
  
  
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
  // svakog broda
  string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
  /// <summary>
  /// Length 60 and indexed in parallel with the other ship arrays.
  /// </summary>
  int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
  int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
  GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
  GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];


  /// <summary>
  /// Public reference set in the Inspector; the ispisImenaBrodova array below holds one Text per
  /// ship slot on a page.
  /// </summary>
  public GameObject slikaZaIspisImenaBrodova;
  // imena brodova na stranici
  public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];



//============================================================================================================

}
