using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.UI;

//Kada je tacka TOUCH nalazis se u nivou 05
public partial class Level05 : MonoBehaviour
{
//PUBLIC PROMENLJIVE

    public static string docpath;//String koji cuva path do podataka

    public Camera kameraZaSkrivenuPozadinu;

    /// <summary>
    /// The main scene is laid out on a 2048 x 1152 design canvas (16:9), and the layout coordinates
    /// below are offsets from its centre. For example, SCORE at -697 and TIME at +697 sit mirrored
    /// about the vertical middle.
    /// </summary>
    public const float SIRINA_EKRANA = 2048;
    public const float VISINA_EKRANA = 1152;

//KONSTANTE ZA KAMERU ZA SKRIVENU POZADINU

    public const float VISINA_SKRIVENE_POZADINE = 768f;
    public const float SIRINA_SKRIVENE_POZADINE = 1024f;

    /// <summary>
    /// The hidden scene's camera sits at x = 10000, far to the right of the main scene at the
    /// origin. This keeps the two scenes from overlapping, so each camera only renders its own
    /// objects.
    /// </summary>
    public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
    public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;
    /// <summary>
    /// These hold where the hidden-scene camera currently is. They start from the constants above
    /// and can move away from them while the hidden scene is zoomed.
    /// </summary>
    public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
    public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

    public GameObject slikaZaIspisPredmeta;//Slika za ispis imena predmeta
    public GameObject slikaZaIspisPredmetaKadaPadaju;//Slika za ispis imena predmeta kada padaju kao zvezde
    public GameObject slikaZaIspisPreostalogBrojaPredmeta;//Slika u kojoj se ispisuje preostali broj nepronadjenih predmeta ovog nivoa
    public GameObject slikaZaOstaleTextoveULevelu;//Objedinjuje ostale texte redom: score, time, I got a picture, level completed
    public Text textScore;//Tekst za ispis score
    public Text textTime;//Tekst za ispis time u ovom nivou
    public GameObject slikaZaTextLevelCompleted;//Objedinjuje sve texte za ispis u tabli LEVEL COMPLETED

    public Text textLevelCompletedPoints;//Tekst u levelCompleted - points koji se cita ispod tabele sa tekstom levelCompleted datog nivoa
    public Text textLevelCompletedTextPoints;//Tekst u levelCompleted - points koji se cita iz tabele sa tekstom levelCompleted datog nivoa

    public Text textLevelCompletedBrojNadjenihSrcaText;//Tekst u levelCompleted koji nam govori koliko smo srca nadjeli u ovom nivou
    public Text textLevelCompletedBrojNadjenihSrcaBroj;//Tekst u levelCompleted koji nam govori koliko smo srca nadjeli u ovom nivou

    public Text textLevelCompletedBrojNadjenihSidraText;//Tekst u levelCompleted koji nam govori koliko smo sidra nadjeli u ovom nivou
    public Text textLevelCompletedBrojNadjenihSidraBroj;//Tekst u levelCompleted koji nam govori koliko smo sidra nadjeli u ovom nivou

    public GameObject slikaZaMenijeULevelu;//Slika za meni koji se prikazuje u svakom od levela
    public GameObject slikaZaMenijeULeveluSkrivenaLokacija;//Slika za meni koji se prikazuje u skrivenim levelima
    public Image[] images;

    private RaycastHit2D[] hits;//Lista objekata koji su "cvrtnuti" od strane raycasta
    
    /// <summary>
    /// This is the fixed size, in bytes, of the player progress data. Any read or write of that
    /// data has to agree on this length.
    /// </summary>
    private const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;//Broj bajtova podataka o progresu igraca
    private const int VISINA_KAMERE = 1152;//Visina kamere

    private const int UKUPAN_BROJ_NIVOA = 120;//Ukupan broj nivoa u igrici
    /// <summary>
    /// The 40 items per level are the 30 in the main picture plus the 10 in the hidden picture.
    /// Keep this total equal to the sum of the two constants below.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA = 40;//Ukupan broj objekata u jednom nivou

    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;//Ukupan broj predmeta u jednom nivou koji se nalaze u glavnom (30 predmeta)
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;//Ukupan broj predmeta u jednom nivou koji se nalaze u drugoj slici (10 predmeta)

    /// <summary>
    /// The 15 items the player has to find are 12 from the main picture plus 3 from the hidden
    /// picture, matching the two constants below. If either of those changes, this has to change
    /// too.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;//Ukupan broj predmeta koji se treba napisati sa strane
    /// <summary>
    /// This many names from the list of items being searched are shown at a time.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;

    /// <summary>
    /// 12 of the 30 items in the main picture are picked for the search. This must not exceed
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;//Ukupan broj predmeta koji se trazi od ukupnog broja nadjenih predmeta koji se nalaze u glavnonj slici
    /// <summary>
    /// 3 of the 10 items in the hidden picture are picked for the search. This must not exceed
    /// UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;//Ukupan broj predmeta koji se trazi od ukupnog broja nadjenih predmeta koji se nalaze u drugoj slici

    private const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;

    public string stringZaIspisYouGotAPicture;//String za prikaz you got a pictureure
    public string stringZaLokalizacijuOff;//String za prikaz OFF ukoliko prikazivanje prelaza preko predmeta nije ukljuceno
    public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;//String za prikaz brojeva odvojenih kosom crtom koji pokazuje koliko predmeta treba da nadjemo i uvek je isti i koliko smo ukupno nadjeli predmeta
    public string stringZaLokalizacijuHiljada;//String za prikaz hiljade
    public string stringTimeDveTacke;//String za prikaz time::
    public string stringRELAXED;//String za prikaz relaxed
    public string stringITEMS;//String za prikaz items

//KOORDINATE LOCIRANJA GameObject-A

    //POZADINA
    private const int POZADINA_KOORDINATA_X = 0;//Koordinata po X osi gde je centriran GameObject POZADINA
    private const int POZADINA_KOORDINATA_Y = 0;//Koordinata po Y osi gde je centriran GameObject POZADINA

    //PODLOGA ZA HINT
    private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;//Koordinata po X osi gde je centriran GameObject PODLOGA ZA HINT
    private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;//Koordinata po Y osi gde je centriran GameObject PODLOGA ZA HINT

    //PODLOGA ZA PREDMETE
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;//Koordinata po X osi gde je centriran GameObject PODLOGA ZA PREDMETE
    private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;//Koordinata po Y osi gde je centriran GameObject PODLOGA ZA PREDMETE

    //HINT
    private const int HINT_KOORDINATA_X = -923;//Koordinata po X osi gde je centriran GameObject HINT
    private const int HINT_KOORDINATA_Y = -485;//Koordinata po Y osi gde je centriran GameObject HINT

    //BACK_TO_MAIN_MENU
    private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;//Koordinata po X osi gde je centriran GameObject BACK TO MAIN MENU
    private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;//Koordinata po Y osi gde je centriran GameObject BACK TO MAIN MENU

    //ZOOM IN
    private const int ZOOM_IN_KOORDINATA_X = 928;//Koordinata po X osi gde je centriran GameObject ZOOM IN
    private const int ZOOM_IN_KOORDINATA_Y = -460;//Koordinata po Y osi gde je centriran GameObject ZOOM IN

    //SCORE
    private const int SCORE_KOORDINATA_X = -697;//Koordinata po X osi gde je centriran GameObject SCORE
    private const int SCORE_KOORDINATA_Y = 544;//Koordinata po Y osi gde je centriran GameObject SCORE

    //TIME
    private const int TIME_KOORDINATA_X = 697;//Koordinata po X osi gde je centriran GameObject TIME
    private const int TIME_KOORDINATA_Y = 544;//Koordinata po Y osi gde je centriran GameObject TIME


//KONSTANTE ZA AKTUELNU POZICIJU GameObject-A NA EKRANU

    //POZADINA
    float pozadinaCentarXOsa;//Centar pozadine po X osi
    float pozadinaCentarYOsa;//Centar pozadine po Y osi

    //SKRIVENA POZADINA
    float skrivenaPozadinaCentarXOsa;//Pozicija skrivene pozadine po X osi
    float skrivenaPozadinaCentarYOsa;//Pozicija skrivene pozadine po Y osi

    //PORT DO SKRIVENE POZADINE
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;//Fiksna koordinata X port do skrivene pozadine, u odnosu na prvi (kuci) port do skrivene pozadine
    private float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;//Fiksna koordinata Y port do skrivene pozadine, u odnosu na prvi (kuci) port do skrivene pozadine

    /// <summary>
    /// These give the port position in the zoomed view. They are used instead of the plain pair
    /// above while zoom is on.
    /// </summary>
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;//Fiksna koordinata X port do skrivene pozadine, u odnosu na uvecani (kuci) port do skrivene pozadine
    private float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;//Fiksna koordinata Y port do skrivene pozadine, u odnosu na uvecani (kuci) port do skrivene pozadine

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;//Koordinata aktuelne pozicije port do skrivene pozadine X osa
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;//Koordinata aktuelne pozicije port do skrivene pozadine Y osa
	
	private float aktuelnaPozicijaXSkrivenePozadine;//Koordinata aktuelne pozicije skrivene pozadine X osa
    private float aktuelnaPozicijaYSkrivenePozadine;//Koordinata aktuelne pozicije skrivene pozadine Y osa

    private float pocetnaPozicijaXSkrivenePozadine;//Koordinata pocetne pozicije skrivene pozadine X osa
    private float pocetnaPozicijaYSkrivenePozadine;//Koordinata pocetne pozicije skrivene pozadine Y osa

    /// <summary>
    /// This is the end X of the hidden background's slide. The move runs from pocetnaPozicija
    /// toward this value.
    /// </summary>
    private float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;//Koordinata krajnje pozicije skrivene pozadine X osa

    /// <summary>
    /// While this is false, the dust leading to the hidden scene is not shown and the player cannot
    /// cross over to it.
    /// </summary>
    public bool skrivenaPozadinaAktivna = false;//Ukoliko je aktivna, pokazujemo prasinu do skrivene pozadine i dozvoljavamo prelazak do nje


//ANIMACIJE

    //ANIMACIJE PORTA DO SKRIVENE POZADINE
    private const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;//Konstanta koja predstavlja koliko brzo se udaljava zvezdica od port do skrivene pozadine
    private const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;//Konstanta koja predstavlja maksnimalan broj zvezdica koja se ispustaju do skrivene pozadine
    private const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;//Predstavlja trajanje animacije zvezdice do skrivene pozadine

    /// <summary>
    /// Stars from the port last 1.5 s and start fading at 1.0 s. That leaves 0.5 s of fade, so this
    /// value must stay below TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    private const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;//Kada zvezdice pocnu da se gase (zbog toga sto su potekle od port do skrivene pozadine

    /// <summary>
    /// After each star, the pause before the next one is picked between 0.05 and 0.1 s. That gives
    /// roughly 10 to 20 stars per second, up to MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE.
    /// </summary>
    private const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
    private const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;

    private const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    private const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;

    private const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
    private const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;

    private const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;//Pocetna koordinata porta do skrivene pozadine se odnosi na max udaljenost zvezdice skrivene pozadine od kursora misa

    public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;//Govori da li je animacija u toku, samo za prvu zvezdicu

    private float protekloVremeOdPrethodneIspusteneZvezdice;//Govori koliko je proslo vremena od poslednje ispustene zvezdice
    /// <summary>
    /// This is kept as a field because the wait is chosen once per star and then counted down
    /// across several frames.
    /// </summary>
    private float vremeCekanjaDoNaredneZvezdice;//Govori nakon koliko vremena se ispusta zvezdica, posto se ovo stalno ponavlja, moramo da definisemo globalno promenljivu

    private int currentPlayerBrojPoena;//Trenutni broj poena za trenutnog igraca
    /// <summary>
    /// This is the whole-second copy of the remaining time, used for display and for other scripts.
    /// The float below carries the fractions between frames.
    /// </summary>
    public int currentPlayerPreostaloVreme;//Trenutno preostalo vreme za trenutnog igraca, predstavlja javnu promenljivu, da bi setLeveleTimes mogao da postavi vrednost
    /// <summary>
    /// Time is taken off this float every frame. Without it, sub-second decrements would be lost
    /// when rounding to the int field above.
    /// </summary>
    private float currentPlayerFloatPreostaloVreme;//Trenutno preostalo vreme za trenutnog igraca, float, koji dozvoljava da se skida vreme u odnosu na brzinu godrenja
    public int currentPlayerTimedRelaxedMode;//Da li je currentPlayer bio u timed modu, ili je bio u relaxed modu (OVO ZNAMO IZ SCENE LEVELS

    //ANIMACIJE IZADJI IZ NIVOA, WATCH OUT, TIMES UP, IZBORI NOVI LEVEL, LEVEL FINISHED
    public GameObject slikaZaLevelTimedRelaxedMode;
    public Toggle levelTimedRelaxedModeToggle;

    public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

    //VERIFIKACIJA DA LI CE STAMPATI CELO IME ILI SKRATITI IME PREDMETA NA SLICI
    private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f;//Predstavlja max sirinu koju ima text za ispis imena predmeta
    private const float PROSECNA_SIRINA_SLOVA = 22.0f;//Predstavlja prosecnu sirinu natpisa. Gledamo velika i mala slova korisceci ovu promenljivu
	private const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;

    //ANIMACIJE FADE IN
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
    private const float TOTAL_TIME_OF_ANIMATION = 0.25f;

    private float timeOfAnimationFadeIn = 0f;
    private float timeOfAnimationFadeInSkrivenaPozadina = 0f;

    private const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;

    //PRBOJ NADJENIH PREDMETA, ZIVOTINJA I BRODOVA U OVOM LEVELU
    //UKUPAN BROJ
        private const int UKUPAN_BROJ_SRCA = 3;
        private const int UKUPAN_BROJ_SIDRA = 3;
        private const int UKUPAN_BROJ_ZIVOTINJA = 9;
        private const int UKUPAN_BROJ_BRODOVA = 3;

    //UKUPAN BROJ NADJENIH
        private int brojNadjenihPredmetaUOvomLevelu;//Broj nadjenih predmeta u ovom levelu
        private int brojNadjenihSrcaUOvomLevelu;//Broj nadjenih srca u ovom levelu
        private int brojAnimiranihZivotinjaUOvomLevelu;//Broj animiranih zivotinja u ovom levelu
        private int brojNadjenihSidraUOvomLevelu;//Broj nadjenih sidra u ovom levelu
    
    //PRIKAZ NADJENIH ZIVOTINJA, BRODOVA, SRCA, SIDRA KOD DOBIJENE SLIKE U LEVELU
    private const float ZIVOTINJA_KOORDINATA_X = -735;
    private const float ZIVOTINJA_KOORDINATA_Y = -500;

    private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
    private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

    private const float BROD_KOORDINATA_X = 735;
    private const float BROD_KOORDINATA_Y = -500;

    private const float ALBUM_BROD_KOORDINATA_X = 734;
    private const float ALBUM_BROD_KOORDINATA_Y = -492;

    //PRIKAZ NADJENIH SRCA, SIDRA KAKO ZURE KA SCORE, TIME
    private const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f;
    /// <summary>
    /// At most 100 stars fly from a found heart or anchor toward score or time, each scaled
    /// randomly between 0.3 and 0.6.
    /// </summary>
    private const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
    private const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;

    //ANIMACIJA PRVA ZIVOTINJE PREMA ALBUMU, VRACANJE U POCETNU POZICIJU
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;

    //ANIMACIJA PRVA BRODA PREMA ALBUMU, VRACANJE U POCETNU POZICIJU
    private bool animacija1BrodovaUToku = false;//Da kada zavrsimo prvi deo animacije prelazimo na drugi
    private bool animacija2BrodovaUToku = false;//Da kada zavrsimo drugi deo animacije prelazimo na treci
    private bool animacija3BrodovaUToku = false;
    private bool otpoceloAnimiranjeBroda = false;
    private float timeOfAnimation1Brodova = 0.0f;
    private float timeOfAnimation2Brodova = 0.0f;
    private float timeOfAnimation3Brodova = 0.0f;

    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;

    //ANIMACIJE TEXTA SCORE, TEXTA TIME, ZVEZDA KOJE PRELAZE DO TEXTA SCORE I TIME PRET SVAKIM BRANJEM PODATAAKA O TOME DA LI JE DOLAZILO DO POVECANJA ILI SMANJENJA SCORE/TIME
    //SCORE VELICINA FONTA I POMERAJ ZA SVAKU SLOVO NAZIVA, TIME VELICINA FONTA I POMERAJ ZA SVAKO SLOVO NAZIVA
    private const int SCORE_VELICINA_FONTA = 40;
    private const int TIME_VELICINA_FONTA = 40;
    /// <summary>
    /// These are the pixel offsets that place the number next to the SCORE and TIME labels. They
    /// suit a 40-point font, so they need to change together with the font sizes above.
    /// </summary>
    private const int SCORE_TEXT_POMERAJ_X = 190;
    private const int SCORE_TEXT_POMERAJ_Y = 53;
    private const int TIME_TEXT_POMERAJ_X = 110;
    private const int TIME_TEXT_POMERAJ_Y = 53;

    private const float BRZINA_POMERANJA_POENA = 1200.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;

    private const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
    
    private const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
    private const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;

    /// <summary>
    /// This flag covers both the score and the time animations. animiranjeScore below narrows it to
    /// score only.
    /// </summary>
    public bool animiranjePoena = false;//Govori da li je u toku animacija dodavanja poena u score ili time
    public bool animiranjeScore = false;//Govori da li je u toku animacija dodavanja poena u score
    public bool animiranjeZvezdicaPoen = false;//Govori da li je u toku animacija zvezdica poena

    private float timeOfAnimationScore = 0.0f;//Predstavlja vreme animacije zvezdice poen

	/// <summary>
	/// All point stars are let out within 2 s. The pause before each next star is worked out from
	/// the stars that remain, in the same way as the stars to the hidden scene.
	/// </summary>
	private const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;//Predstavlja vreme u okviru kojeg izlecu sve zvezdice poen. Pre svakog sledeceg ispustanja zvezdica poena, racunamo kolika pauza treba da se napravi od poslednje izbacene do sledece zvezdice poen, analogno sa ispustanjem zvezdice do skrivene pozadine
	/// <summary>
	/// This 0.003 s floor is shorter than one frame at common frame rates, so several point stars
	/// can be released in the same frame.
	/// </summary>
	private const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;//Predstavlja min vrednost pauze izmedju ispustanja sledece zvezdice poen za score i time (ovde namerno veruje da se ispusaju unutar istog frejma)
    private const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;//Delta time sa kojom se ispusta svaka sledeca zvezdica poen odvojeno za score i time

	private const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;//Max pomeraj po X osi od pocetne pozicije zvezdice poen koji se ispusta bilo na polje score bilo na vreme time
	private const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;//Max pomera po Y osi od pocetne pozicije zvezdice poen koji se ispusta bilo na polje score bilo na vreme time
	private const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f;//Predstavlja brzinu padanja zvezdice poena

    //HINT
    public GameObject slikaZaHint;
    public Button buttonZaHint;
    public ColorBlock theColor;
    public GameObject[] mustraHint;
    /// <summary>
    /// This is the hint object that is live in the scene at the moment, made from mustraHint.
    /// </summary>
    private GameObject hintHint;

    /// <summary>
    /// Eight hint stars circle on a 50-unit radius, each 0.12 s behind the one before. The last one
    /// therefore starts about 0.84 s after the first.
    /// </summary>
    private const int BROJ_ZVEZDICA_ZA_HINT = 8;
    private const float KASNJENJE_ZVEZDICE = 0.12f;
    private const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;

    public int redniBrojPredmetaNaKojiPokazujeHint;//Redni broj predmeta na koji pokazuje hint
    /// <summary>
    /// This is how long the hint has been charging. The hint button becomes usable again once it is
    /// full.
    /// </summary>
    public float trenutnoVremePunjenjaHint;//Trenutno vreme punjenja hinta

    private float pocetnaPozicijaXHint;
    private float pocetnaPozicijaYHint;
    private float krajnjaPozicijaXHint;
    private float krajnjaPozicijaYHint;

    private float timeOfAnimationHintTotal;
    public bool hintUToku;

    /// <summary>
    /// The hint plays in three phases whose lengths are 2, 5 and 7 s. timeOfAnimationHintTotal is
    /// measured against them.
    /// </summary>
    private const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
    private const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
    private const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

    public bool animiranjeNadjenogPredmeta;

    //ZOOM IN
    private const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;
    /// <summary>
    /// Zoom switches between 1x and 2x over 0.5 s. At 2x only half the picture fits on screen in
    /// each direction, so the view can be panned.
    /// </summary>
    private const float MIN_ZUMIRANJE = 1.0f;
    private const float MAX_ZUMIRANJE = 2.0f;

    /// <summary>
    /// When zoomed, the view moves so the hinted item comes within 150 units of the screen edge. A
    /// single move is capped at 1000 units.
    /// </summary>
    private const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
    private const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
    private const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f;

    private float timeOfAnimationZoomIn;
    private float vrednostZumiranja = MIN_ZUMIRANJE;//Trenutno uvecanje pozadine, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
    /// <summary>
    /// There are separate zoom flags for the main scene and the hidden location, because each has
    /// its own camera and its own zoom button.
    /// </summary>
    public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;
    public bool zumiranjeUkljucenoSkriveneLokacije;

    /// <summary>
    /// These are the centres of the backgrounds while zoomed. They change as the player drags, and
    /// the unzoomed centres above stay fixed.
    /// </summary>
    private float pozadinaCentarXOsaUvecan;//Centar uvecane pozadine po X osi
    private float pozadinaCentarYOsaUvecan;//Centar uvecane pozadine po Y osi

    private float skrivenaPozadinaCentarXOsaUvecan;//Centar uvecane skrivene pozadine po X osi
    private float skrivenaPozadinaCentarYOsaUvecan;//Centar uvecane skrivene pozadine po Y osi

    /// <summary>
    /// The current and previous mouse positions give the drag delta for each frame, and that delta
    /// pans the zoomed background.
    /// </summary>
    private float mousePosX;
    private float mousePosY;
    private float oldMousePosX;
    private float oldMousePosY;
    private float deltaMousePosX;
    private float deltaMousePosY;

    /// <summary>
    /// These limits clamp how far the zoomed view may be dragged when following the hint.
    /// </summary>
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
    private float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

    //LEAVE CURRENT LEVEL
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0f;

    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135f;
    private const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135f;
    private const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160f;

    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150f;

    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30f;

    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0f;
    private const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
    private float timeOfAnimationLeaveCurrentLevel;

    //TIMES UP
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
    private float timeOfAnimationTimesUp;

    //LEVEL FINISHED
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

    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;
    private const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0f;
    private const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75f;

    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100f;
    private const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75f;

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
    private float timeOfAnimationLevelFinished;

    //WATCH OUT
    private const float WATCH_OUT_POZADINA_KOORDINATA_X = 687f;
    private const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50f;

    private const float WATCH_OUT_OK_KOORDINATA_X = 687f;
    private const float WATCH_OUT_OK_KOORDINATA_Y = -140f;

    private const float WATCH_OUT_STRELICA_KOORDINATA_X = 697f;
    private const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420f;

    /// <summary>
    /// The arrow bobs with an amplitude of 20 units at speed 10. timeOfAnimationStrelica drives
    /// that motion.
    /// </summary>
    private const float WATCH_OUT_BRZINA_STRELICE = 10f;
    private const float AMPLITUDA_STRELICE = 20f;

    private float trenutnaPozicijaXWatchOutStrelica;
    private float trenutnaPozicijaYWatchOutStrelica;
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
    private float timeOfAnimationWatchOut;

    /// <summary>
    /// This is set while the watch-out dialog is open.
    /// </summary>
    public bool watchOutJeAktiviran;

    //RELAXED MODE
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

    private const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
    private float timeOfAnimationRelaxedMode;

    //LEVEL COMPLETED
    private const float LEVEL_COMPLETED_KOORDINATA_X = 130f;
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

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5f;

    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255f;
    private const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5f;

    private const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
    private const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;
    private const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
    private const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;

    /// <summary>
    /// At level end each remaining second is worth 1 point. In each step of the transfer, up to
    /// 4000 points and 400 seconds are moved into the totals.
    /// </summary>
    private const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
    private const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
    private const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;

    private const float UVECANJE_ZVEZDICE123 = 1.1f;
    private const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;

    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
    private const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

//PROMENLJIVE

    //POENI I BROJ VREMENA KOJI SE PRIKAZUJU U SCORE I TIME
    private int brojPoenaKojiSePrikazujuUScore;//Predstavlja broj poena koji se prikazuje u score
    private int vremeKojeSePrikazujeUTime;//Predstavlja broj vremena koji se prikazuje u time

    /// <summary>
    /// This is the level-end total, made from the score and time parts below. The timed and relaxed
    /// totals are kept apart, and which one is used depends on currentPlayerTimedRelaxedMode.
    /// </summary>
    private int brojPoenaIgracaLevelCompleted = 0;//Koristi se na kraju levela da se izracuna ukupan broj poena ovog nivoa
    private int brojPoenaIgracaLevelCompletedIzTimedMode = 0;//Koristi se na kraju levela da se izracuna ukupan broj poena ovog nivoa, ali za TIMED LEVEL
    private int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0;//Koristi se na kraju levela da se izracuna ukupan broj poena ovog nivoa, ali za RELAXED LEVEL

    private int brojPoenaIgracaIzScore = 0;
    private int brojPoenaIgracaIzTime = 0;

    /// <summary>
    /// This is a running count of points already moved into the score and time fields. The transfer
    /// is finished when it reaches the total.
    /// </summary>
    private int ukupanPrebaceniBrojPoena=0;//Ukupan broj poena koji je prebacen u polja score i time do sada

	/// <summary>
	/// The point transfer only advances after at least 0.01 s has built up. This keeps the transfer
	/// rate the same whatever the frame rate.
	/// </summary>
	private const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;//Koliko min proteklog vremena da bi dosli do nove frejm obrade animiranja prebacivanja poena
	private float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = 0;//Koliko vremena je proslo od prethodne prejm obrade prebacivanja poena
    private int indexPoslednjeIspusteneZvezdiceScore = 0;
    private int indexPoslednjeIspusteneZvezdiceTime = 0;

    private bool animiranjeUTokuIzScore = false;
    private bool animiranjeUTokuIzTime = false;

    //ANIMACIJE NADJENI SRCE, NADJEN SIDRO
    private float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero = 0f;
    private float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero = 0f;

    private float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero = 0f;
    private float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero = 0f;

    private float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero = 0f;

    //ANIMACIJE CEKANJE
    private bool cekamoPrikazPoena = false;//Ukoliko se napravi duza pauza, samo je kod prikaza Poena score i time
    private float preostaloVremeDoIzpustanjaSledeceZvezdiceTime = 0f;//Preostalo vreme do ispustanja sledece zvezdice time

    //ZVEZDA SCORE U LEVEL COMPLETED
    private const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;

    //ZVEZDA TIME U LEVEL COMPLETED
    private const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;
    private const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;

    /// <summary>
    /// This frame counter is a fallback. If the wait lasts 20000 frames, the animation goes ahead
    /// anyway.
    /// </summary>
    private const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;//Konstanta koja govori koliko max frejmova mozemo da prodjemo pre nego sto odradimo animaciju
    private int indexZaCekanje = 0;//Koliko frejmova smo prosli, kad dostignemo MAX_BROJ_FREJMOVA_ZA_CEKANJE, idemo na odradjivanje animacije

    //ANIMACIJA I PROMENLJIVE KLIK U PRAZNO O LEVEL05
    private const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
    private const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
    private const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

    float klikUPraznoKoordinataX;
    float klikUPraznoKoordinataY;

    float klikUPraznoSkriveneLokacijeKoordinataX;
    float klikUPraznoSkriveneLokacijeKoordinataY;

    float timeOfAnimationKlikUPrazno = 0.0f;
    bool animacijaUTokuKlikUPrazno = false;

    //PREFABOVI PROMENLJIVE
        public GameObject mustraPozadina;
        public GameObject mustraPodlogaZaHint;
        public GameObject mustraPodlogaZaImenaPredmeta;

        public GameObject[] mustraPortDoSkrivenePozadine;
        public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

        public GameObject mustraSkrivenaPozadina;
        public GameObject mustraOkvirSkrivenePozadine;

        public GameObject[] mustraZoomIn;//Pored standardne, imamo i drugu mustru koja je bazirana na pronalasku skrivene lokacije
        public GameObject[] mustraBackToMainMenu;

        public GameObject[] mustraAlbumZivotinja;
        public GameObject[] mustraAlbumBrodova;

        public GameObject[] mustraPredmeti;
        /// <summary>
        /// Each item has a small and a large copy. The small one is shown and the large one is
        /// drawn behind it, and both must always move together.
        /// </summary>
        public GameObject[] mustraPredmetiCeli;//Ovde se pojavljuju sada dva predmeta, jedan je manji, i prikazivacemo se umesto malog preko private klase
                                               //dok se veliki crta iza mene. Obe slike moraju da se krecu cele vreme sinhronizovano

        public GameObject mustraPodlogaZaPrikazPredmeta;//Podloga za prikaz imena predmeta koji su upravo dobijeni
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

        public GameObject mustraLeaveCurrentLevelPozadina;//Mustra leave current level dijalog (pozadina)

        public GameObject[] mustraLeaveCurrentLevelYes;
        public GameObject[] mustraLeaveCurrentLevelNo;//Pored standardne, imamo i drugu mustru koja je bazirana na pronalasku skrivene lokacije

        public GameObject mustraTimesUpPozadina;//Mustra times up dijalog (pozadina)
        public GameObject[] mustraTimesUpTryAgain;

        public GameObject mustraLevelFinishedPozadina;//Mustra RESIME dijalog (pozadina)
        public GameObject[] mustraLevelFinishedContinue;

        /// <summary>
        /// There is one level-completed star for each found item, so this array needs at least
        /// UKUPAN_BROJ_PREDMETA (40) entries.
        /// </summary>
        public GameObject[] mustraLevelFinishedZvezdica;//Mustra zvezdice U LEVEL COMPLETED za svaki od nadjenih predmeta (MAX 40 zvezdica)

	    public GameObject mustraWatchOutPozadina;//Mustra watch out dijalog (pozadina)
        public GameObject[] mustraWatchOutOK;

        public GameObject mustraWatchOutStrelica;//Strelica koja pokazuje na podlogu sa imenima predmeta koji se trenutno traze

        public GameObject mustraRelaxedModePozadina;//Mustra relaxed mode dijalog (pozadina)
        public GameObject[] mustraRelaxedModeOK;
        /// <summary>
        /// In the main level the toggle lives on slikaZaLevelTimedRelaxedMode. Only the hidden
        /// location makes its toggle from this array.
        /// </summary>
        public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija;//Direktno je vezano za slikaZaLevelTimedRelaxedMode prefab na kom se nalazi ovakav toggle

        public GameObject mustraZvezdicaScore;//Prilikom prikaza nadjenog predmeta "leti" ka polju score i time uvecava se vrednost ovog polja, ili postavlja na nulu
        public GameObject mustraZvezdicaTime;

        public GameObject mustraKlikUPrazno;//Znak uzvicnika koji se prikazuje ukoliko igrac klikne mimo slike na beli ekran u toku igrice koja je nevalidan pokusaj pronalazenja slike

    //INSTANCIRANE PROMENLJIVE
        private GameObject pozadina;

        private GameObject podlogaZaHint;
        private GameObject podlogaZaImenaPredmeta;

        private GameObject zoomIn;//Pored standardnog tipa, imamo i skriveni tip postavljen u okviru levels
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

        private GameObject leaveCurrentLevelPozadina;//Objekat alert/leave current level (pozadina)
        /// <summary>
        /// Each dialog has a second instance for the hidden location, so it can be shown at that
        /// scene's camera position.
        /// </summary>
        private GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;//Mesto gde je pozicioniran popUpInfo i iz levela i iz skrivene lokacije

        private GameObject leaveCurrentLevelYes;//Dugme YES u alert/leave
        private GameObject leaveCurrentLevelYesSkrivenaLokacija;

        private GameObject leaveCurrentLevelNo;//Dugme NO u alert/leave
        private GameObject leaveCurrentLevelNoSkrivenaLokacija;

        private GameObject timesUpPozadina;//Objekat times up (pozadina)
        private GameObject timesUpPozadinaSkrivenaLokacija;//Mesto gde je pozicioniran popUpInfo i iz levela i iz skrivene lokacije

        private GameObject timesUpTryAgain;//Dugme YES u times up
        private GameObject timesUpTryAgainSkrivenaLokacija;

        private GameObject levelFinishedPozadina;//Objekat level finished (pozadina)

        private GameObject levelFinishedZvezdicaPredmetiGhost;
        private GameObject levelFinishedZvezdicaSrceGhost;
        private GameObject levelFinishedZvezdicaSidroGhost;

        private GameObject levelFinishedZvezdicaPredmeti;//Zvezdica uz texture broja nadjenih predmeta
        private GameObject levelFinishedZvezdicaSrce;//Zvezdica uz broja nadjenih srca
        private GameObject levelFinishedZvezdicaSidro;//Zvezdica uz broja nadjenih sidra

        private GameObject levelFinishedContinue;//Dugme YES u level finished

        private GameObject watchOutPozadina;//Objekat watch out (pozadina)
        private GameObject watchOutPozadinaSkrivenaLokacija;//Mesto gde je pozicioniran popUpInfo iz skrivene lokacije (i iz levela i iz skrivenih...)

        private GameObject watchOutOK;//Dugme ok u watch out
        private GameObject watchOutOKSkrivenaLokacija;

        private GameObject watchOutStrelica;//Strelica koja se videla u watch out i pokazivala gde se nalazi varanje
        private GameObject watchOutStrelicaSkrivenaLokacija;

        private GameObject relaxedModePozadina;//Objekat relax mode (pozadina)
        private GameObject relaxedModePozadinaSkrivenaLokacija;//Mesto gde je pozicioniran popUpInfo iz skrivene lokacije (i iz levela i iz skrivenih...)

        private GameObject relaxedModeOK;//Dugme ok u relaxed mode
        private GameObject relaxedModeOKSkrivenaLokacija;

        private GameObject relaxedModeToggleSkrivenaLokacija;//U skrivenoj lokaciji toggle (u levelu se nalazi na slikaZaLevelTimedRelaxedMode, koji je direktno vezan za ovaj prefab)

        private GameObject klikUPrazno;//Prikazuje se ukoliko klik u prazno
        private GameObject klikUPraznoSkriveneLokacije;

//PUBLIC PROMENLJIVE       

    //LEVEL_FINISHED_YES_YOU_GOT_A_PICTURE_DOBIJENA_SLIKA
    public GameObject levelFinishedSlikaZaPrikazSlike;
    public Text levelFinishedIspisTextaYouGotAPicture;//Definise text koji se ispisuje na ekranu Yes You got a Picture!

    //OBJEKTI ANIMACIJA IZ LEVEL_FINISHED_YES_YOU_GOT_A_PICTURE_DOBIJENA_SLIKA
        private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
        private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;

        private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;
        private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

        private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
        private float timeOfAnimationLevelFinishedDobijenaSlika;

    //MUSTRE
        public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
        public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

    //INSTANCIRANI OBJEKTI
        private GameObject levelFinishedDobijenaSlikaPozadina;
        private GameObject levelFinishedDobijenaSlikaOK;

    //ANIMACIJA ZVEZDICE IZ PPa PREMA NADJENOM PREDMETU
    private bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    //PROMENLJIVE I KONSTANTE
        private const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;
        private const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
        private const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;

        private float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

    //ZVEZDICE IZ PPa (instancirane iz mustraZvezdiceZaPortDoSkrivenePozadine), PO JEDAN ELEMENT ZA SVAKU ISPUSTENU ZVEZDICU
        private GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

        private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
        private float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];

    //=======================================================================================
    //=======================================================================================
    //==========================================DODATO 28.04.2015 - OSVETLJENJE PORTA DO SKRIVENE POZADINE KADA NE KLIKNES LEPO NA NJEGA
    //=======================================================================================
        private const float MAX_OSVETLJENJE = 1.0f;
        private const float MIN_OSVETLJENJE = 0.0f;
    //=======================================================================================


//========================================================
//========================================================
//=========================DODATO===28.04.2015. ZIVOTINJE
//========================================================
    private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f;//Predstavlja max sirinu koju ima text za ispis imena zivotinje
    private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;//Predstavlja prosecnu sirinu natpisa. Gledamo velika i mala slova korisceci ovu promenljivu

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

    //VEZANO ZA STRANICE ZIVOTINJA
    private const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;

    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = +0;

    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = +870;
    private const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = +0;

    private const int ZIVOTINJE_BACK_POZICIJA_X = -5;
    private const int ZIVOTINJE_BACK_POZICIJA_Y = -500;


    /// <summary>
    /// 180 animals at 18 per page gives 10 album pages. BROJ_LISTOVA_ZIVOTINJA has to equal this
    /// quotient.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    private const int BROJ_ZIVOTINJA_PO_STRANICI = 18;

    private const int BROJ_LISTOVA_ZIVOTINJA = 10;//180 zivotinja / 18 zivotinja po stranici



    private const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
    private const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
    private const float UVECANJE_ZIVOTINJE = 1.0f;

    /// <summary>
    /// The 18 animal slots are two 3 x 3 grids. Slots 0-8 are on the left half (x -700 to -200) and
    /// slots 9-17 on the right (x +190 to +690), with rows at y 340, 40 and -260.
    /// </summary>
    private const int POZ_X_Z0 = -700;
    private const int POZ_Y_Z0 = +340;

    private const int POZ_X_Z1 = -450;
    private const int POZ_Y_Z1 = +340;

    private const int POZ_X_Z2 = -200;
    private const int POZ_Y_Z2 = +340;


    private const int POZ_X_Z3 = -700;
    private const int POZ_Y_Z3 = +40;

    private const int POZ_X_Z4 = -450;
    private const int POZ_Y_Z4 = +40;

    private const int POZ_X_Z5 = -200;
    private const int POZ_Y_Z5 = +40;


    private const int POZ_X_Z6 = -700;
    private const int POZ_Y_Z6 = -260;

    private const int POZ_X_Z7 = -450;
    private const int POZ_Y_Z7 = -260;

    private const int POZ_X_Z8 = -200;
    private const int POZ_Y_Z8 = -260;


    private const int POZ_X_Z9 = +190;
    private const int POZ_Y_Z9 = +340;

    private const int POZ_X_Z10 = +440;
    private const int POZ_Y_Z10 = +340;

    private const int POZ_X_Z11 = +690;
    private const int POZ_Y_Z11 = +340;


    private const int POZ_X_Z12 = +190;
    private const int POZ_Y_Z12 = +40;

    private const int POZ_X_Z13 = +440;
    private const int POZ_Y_Z13 = +40;

    private const int POZ_X_Z14 = +690;
    private const int POZ_Y_Z14 = +40;


    private const int POZ_X_Z15 = +190;
    private const int POZ_Y_Z15 = -260;

    private const int POZ_X_Z16 = +440;
    private const int POZ_Y_Z16 = -260;

    private const int POZ_X_Z17 = +690;
    private const int POZ_Y_Z17 = -260;

    private int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];//Pozicija svake zivotinje u albumu, po X osi
    private int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];//Pozicija svake zivotinje u albumu, po Y osi

    /// <summary>
    /// Page numbers start at 0, so the first animal on page p has index p * 18. For example,
    /// page 1 starts at 18.
    /// </summary>
    private int aktivnaStranicaZivotinje = 0;//Predstavlja broj otvorene strane

    //ANIMACIJE
    private float timeOfAnimationPrikazZivotinja = 0.0f;//Predstavlja vreme animacije prikaza zivotinja

    //RESOURCES
    public GameObject mustraPodlogaZaPrikazZivotinja;

    public GameObject[] mustraZivotinjeStrelicaPrevious;
    public GameObject[] mustraZivotinjeStrelicaNext;
    public GameObject[] mustraZivotinjeBack;
    public GameObject[] mustraZivotinjeAlbum;
    public GameObject[] mustraZivotinjeAlbumSilueta;//Predstavlja sive zivotinje aktivne strane, koje ce postati poznate u samom adventure procesu

    //INSTANCE
    private GameObject podlogaZaPrikazZivotinja;
    private GameObject zivotinjeStrelicaPrevious;
    private GameObject zivotinjeStrelicaNext;
    private GameObject zivotinjeBack;

    public GameObject slikaZaIspisImenaZivotinja;//Umesto mustra vista, ovde se sluzim instanciranim objektima. Ovim ispisujem (ili preskacem) imena zivotinja

//========================================================
//========================================================
//=========================DODATO===26.12.2015. BRODOVI
//========================================================
    private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f;//Predstavlja max sirinu koju ima text za ispis imena brodova
    private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20.0f;//Predstavlja prosecnu sirinu natpisa. Gledamo velika i mala slova korisceci ovu promenljivu

    private const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;

    //VEZANO ZA STRANICE BRODOVA
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
    private const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = +0;

    private const int BRODOVI_STRELICA_NEXT_POZICIJA_X = +870;
    private const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = +0;

    private const int BRODOVI_BACK_POZICIJA_X = -5;
    private const int BRODOVI_BACK_POZICIJA_Y = -500;


    /// <summary>
    /// 60 ships at 12 per page gives 5 album pages. BROJ_LISTOVA_BRODOVA has to equal this
    /// quotient.
    /// </summary>
    private const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
    private const int BROJ_BRODOVA_PO_STRANICI = 12;

    private const int BROJ_LISTOVA_BRODOVA = 5;//60 brodova / 12 brodova po stranici



    private const int POMERAJ_IMENA_BRODOVA_X = 0;
    private const int POMERAJ_IMENA_BRODOVA_Y = -140;

    private const float UVECANJE_BRODOVA = 1.0f;

    /// <summary>
    /// The 12 ship slots are two 2 x 3 grids. Slots 0-5 are on the left (x -650 and -250) and slots
    /// 6-11 on the right (x +240 and +640), with rows at y 330, 30 and -270.
    /// </summary>
    private const int POZ_X_B0 = -650;
    private const int POZ_Y_B0 = +330;

    private const int POZ_X_B1 = -250;
    private const int POZ_Y_B1 = +330;

    private const int POZ_X_B2 = -650;
    private const int POZ_Y_B2 = +30;

    private const int POZ_X_B3 = -250;
    private const int POZ_Y_B3 = +30;

    private const int POZ_X_B4 = -650;
    private const int POZ_Y_B4 = -270;

    private const int POZ_X_B5 = -250;
    private const int POZ_Y_B5 = -270;


    private const int POZ_X_B6 = +240;
    private const int POZ_Y_B6 = +330;

    private const int POZ_X_B7 = +640;
    private const int POZ_Y_B7 = +330;

    private const int POZ_X_B8 = +240;
    private const int POZ_Y_B8 = +30;

    private const int POZ_X_B9 = +640;
    private const int POZ_Y_B9 = +30;

    private const int POZ_X_B10 = +240;
    private const int POZ_Y_B10 = -270;

    private const int POZ_X_B11 = +640;
    private const int POZ_Y_B11 = -270;

    /// <summary>
    /// Page numbers start at 1, so the first ship on page p has index (p - 1) * 12.
    /// </summary>
    private int aktivnaStranicaBrodova = 1;//Predstavlja broj otvorene strane
    
    //ANIMACIJE
    private float timeOfAnimationPrikazBrodova = 0.0f;//Predstavlja vreme animacije prikaza brodova

    //RESOURCES
    public GameObject mustraPodlogaZaPrikazBrodova;

    public GameObject[] mustraBrodoviStrelicaPrevious;
    public GameObject[] mustraBrodoviStrelicaNext;
    public GameObject[] mustraBrodoviBack;
    public GameObject[] mustraBrodoviAlbum;
    public GameObject[] mustraBrodoviAlbumSilueta;//Predstavlja sive brodove aktivne strane, koje ce postati poznate u samom adventure procesu

    //INSTANCE
    private GameObject podlogaZaPrikazBrodova;
    private GameObject brodoviStrelicaPrevious;
    private GameObject brodoviStrelicaNext;
    private GameObject brodoviBack;

    public GameObject slikaZaIspisImenaBrodova;//Umesto mustra vista, ovde se sluzim instanciranim objektima. Ovim ispisujem (ili preskacem) imena brodova
}
