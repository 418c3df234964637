using UnityEngine;


using UnityEngine.UI;

public partial class Level19 : MonoBehaviour {

	public static string docpath; //izvdojena vrednsot se nalazi u AssemblyCsharpFirstpass, static promenljiva u php sluzi da prosledimo promenljivu i da se ne izgubi nakon sto se izadje iz funckije

	/// <summary>
	/// //////////////////////////DODATO SKRIVENA LOKACIJA/////////////////////////////////////
	/// </summary>

	public Camera kameraZaSkrivenuPozadinu;

	/// <summary>
	/// The whole level layout is written in a fixed 2048 x 1152 reference space (16:9). Every
	/// coordinate constant below is an offset from the centre, so x runs from -1024 to 1024 and y
	/// from -576 to 576.
	/// </summary>
	public const float SIRINA_EKRANA = 2048.0f;
	public const float VISINA_EKRANA = 1152.0f;

	/// <summary>
	/// The hidden area measures 1024 x 768, which is exactly half the width of the main screen.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768.0f; // visina slike je 800px a legenda obuhvata 32.0f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024.0f;

	/// <summary>
	/// The camera for the hidden area sits at x 10000, far outside the 2048-wide main scene, so
	/// nothing from the main scene is ever seen in its view.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000.0f;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0.0f;

	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;

	public GameObject slikaZaIspisPredmeta; //SpritePozadine u levelu

	public GameObject slikaZaIspisPredmetaKadaPadaju;

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;

	public GameObject slikaZaOstaleTextoveULevelu;

	public Text textScore;
	public Text textTime;

	public GameObject slikaZaTextLevelCompleted; //SpritePozadineULevelCompleted

	public Text textLevelCompletedPoints;
	public Text textLevelCompletedTextPoints;

	// dodao ispod u SpritePozadineULevelCompleted

	public Text textLevelCompletedBrojNadjenihSrcaText;
	public Text textLevelCompletedBrojNadjenihSrcaBroj;

	public Text textLevelCompletedBrojNadjenihSidraText;
	public Text textLevelCompletedBrojNadjenihSidraBroj;

	public GameObject slikaZaMenijeULevelu;

	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;

	private RaycastHit2D[] hits; 

	public Image[] images;

	//////////////////// za setovanje promenljive koja oznacava da je prosao neki level u card scroll map///////////////////////////////////////////

	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = (4000 + 4000); //8000 //4* 1000 + 4* 1000, obe su inicijalizovane na 0, prva promenljiva sluzi za world map, a druga za timed relaxed mode

	/// <summary>
	/// This is the reference height only. The camera's real height is set later, depending on
	/// whether the screen is wide.
	/// </summary>
	const int VISINA_KAMERE = 1152; //1152 je visina ekrana i onog sto cu pretpostaviti da je kamera. NE MOZE vise visina da se definise ovde zato sto se na kraju u programu postavlja novi visinski za kameru u odnosu da li je wide ili nije. 

	/// <summary>
	///CONTROL LISTA BROJEVA
	/// </summary>
	const int UKUPAN_BROJ_NIVOA = 120; //UKUPAN BROJ POT NIVOA: full version 156 // p p version 102
	/// <summary>
	/// The total is the sum of the next two constants, 30 + 10 = 40. Keep that sum in step if
	/// either part changes.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA = 40;//20u glavnoj + 10 drugoj + 10 u ns drugoj msilm nece da se zakaci po selection objekta
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;//20 u glavnoj + 10 u ns drugoj
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;
	/// <summary>
	/// OVE DVE KONSTANTE SU ZA PRIKAZ LOKOLOZACIJU PREDMETA
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15; //sa 2. slikom
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;

	/// <summary>
	/// PRVOBITNO POSTAVLJANJE BROJEVA I POZICIJA ZA MENI LISTOVE
	/// </summary>
	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;
	/// </summary>
	/// TEXTOVI
	/// </summary>
	//elemnti texta odgovarajuceg levela i odgovarajuceg jezika (po backround odgovarajuceg levela, primera radi)

	public string stringZaIspisYouGotAPicture;

	public string stringZaLokalizacijuOff;

	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;

	public string stringZaLokalizacijuHiljada;

	public string stringTimeDveTacke;

	public string stringRELAXED;

	public string stringITEMS; //ON NADJE PREDMET image 97 i images 98 su odredjene za ovaj tekst, zato sto su ove dve slike lokacije u odnosu na Level9  i one prikazuju ovaj tekst

	/// </summary>
	/// KOORDINATE OBJEKATA
	/// </summary>
	const int POZADINA_KOORDINATA_X = 0;
	const int POZADINA_KOORDINATA_Y = 0;
	//podloga za hint
	const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;
	//podloga za predmete
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;

	//c koordinate od ovde su za hint
	const int HINT_KOORDINATA_X = -923;
	const int HINT_KOORDINATA_Y = -485;
	//c koordinate od ovde su za back to main menu
	const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;
	//c koordinate od ovde su za zoom in
	const int ZOOM_IN_KOORDINATA_X = 928;
	const int ZOOM_IN_KOORDINATA_Y = -460;
	//c koordinate od ovde su za score
	const int SCORE_KOORDINATA_X = -697;
	const int SCORE_KOORDINATA_Y = 544;
	//c koordinate od ovde su za time
	const int TIME_KOORDINATA_X = 697;
	const int TIME_KOORDINATA_Y = 544;


	//pozadina koordinate centra osa
	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;

	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;

	/// </summary>
	/// PROMENLJIVE ZA PORT DO SKRIVENE POZADINE I ZA SKRIVENU POZADINU
	/// </summary>
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_KOORDINATA_Y;
	
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X;
	float PORT_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y;

	float aktuelnaPozicijaXPortaDoSkrivenePozadine;
	float aktuelnaPozicijaYPortaDoSkrivenePozadine;

	float aktuelnaPozicijaXSkrivenePozadine;
	float aktuelnaPozicijaYSkrivenePozadine;

	float pocetnaPozicijaXSkrivenePozadine;
	float pocetnaPozicijaYSkrivenePozadine;

	float KRAJNJA_POZICIJA_X_SKRIVENE_POZADINE;

	public bool skrivenaPozadinaAktivna;

	/// <summary>
	/// Stars for the hidden area drop one at a time, 0.05 to 0.1 s apart, with at most 30 showing
	/// at once. Each lasts 1.5 s and starts fading at 1.0 s, so the fade takes the last 0.5 s.
	/// </summary>
	const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30.0f;
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;
	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;
	/// <summary>
	/// The maximum step is smaller than the minimum step (2.0 vs 3.0). Any code that picks a random
	/// value between these two gets its range reversed, so leave the pair in this order only if
	/// that is intended.
	/// </summary>
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f; //MAKSIMALAN DELTA POMERAJ IZMEDJU ONIH KOJE SU BILE NAJDALJE OD CENTRA


	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5.0f; //MAX UDALJENOST ZVEZDICE SKRIVENE POZADINE OD MISA

	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;

	float protekloVremeOdPrethodneIspusteneZvezdice;
	float vremeCekanjaDoNaredneZvezdice;


	/// </summary>
	/// PROMENLJIVE ZA ANIMIRANJE CELOG OVOG OVDE
	/// </summary>
	int currentPlayerBrojPoena = 0;
	
	public int currentPlayerPreostaloVreme = 0; //dodao sam public zato sto sam hteo da iskoristim ovo kroz drugu skriptu ispod, nisam jos siguran da li moze u drugom scriptu

	float currentPlayerFloatPreostaloVreme = 0.0f;


	public int currentPlayerTimedRelaxedMode = 0;

	/// </summary>
	/// PROMENLJIVE ZA ANIMIRANJE IMENA PREDMETA
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f; //420 je orginalna sretina a za 22 velicine slova. Kad se erduje velicina slova manja drug abroj do nedodje do 420 ili cak treci za 22/2;
	
	const float PROSECNA_SIRINA_SLOVA = 22.0f;
	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1.0f;


	/// </summary>
	/// PROMENLJIVE ZA PREDMETE PRIKAZANE U BONUS SLICI
	/// </summary>

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;
	const float TOTAL_TIME_OF_ANIMATION = 0.25f;
	float timeOfAnimationFadeIn;
	float timeOfAnimationFadeInSkrivenaPozadina;
	
	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f; //DODAO SAM PROMENLJIVU U ODNOSU NA PROMENLJIVU KOJA JE GORE, OVO SLUZI ZA JOS JEDAN EXTRA FADE U ODNOSU NA NORMALAN FADE, ISKORISCENO NEGDE U levelcompleted polju

	/// PROMENLJIVE ZA ANIMIRANJE PRIKAZA BROJA PREDMETA NADJENOG U OVOM LEVELU
	/// </summary>
	const int UKUPAN_BROJ_SRCA = 3;
	const int UKUPAN_BROJ_SIDRA = 3;
	/// <summary>
	/// These totals have to match the number of collectible animals and ships that actually exist
	/// in the level. Update them whenever one is added.
	/// </summary>
	const int UKUPAN_BROJ_ZIVOTINJA = 9; //KAKO GOD CE BITI BROJ, SVAKI PUT KAD SE DODA ZIVOTINJA TREBA MENJATI
	const int UKUPAN_BROJ_BRODOVA = 3; //KAKO GOD CE BITI BROJ, SVAKI PUT KAD SE DODA ZIVOTINJA TREBA MENJATI
	
	int brojNadjenihPredmetaUOvomLevelu;

	int brojNadjenihSrcaUOvomLevelu;

	int brojAnimiranihZivotinjaUOvomLevelu;

	int brojNadjenihSidraUOvomLevelu;

	/// PROMENLJIVE ZA ANIMIRANJE ZIVOTINJE I BROJA NADJENIH ZIVOTINJA U OVOM LEVELU
	/// </summary>
	const float ZIVOTINJA_KOORDINATA_X = -735.0f; 
	const float ZIVOTINJA_KOORDINATA_Y = -500.0f;
	const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735.0f; 
	const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493.0f;

	const float BROD_KOORDINATA_X = 735.0f; 
	const float BROD_KOORDINATA_Y = -500.0f;
	const float ALBUM_BROD_KOORDINATA_X = 734.0f;
	const float ALBUM_BROD_KOORDINATA_Y = -492.0f;


	/// <summary>
	/// This speed is in units per second and gets multiplied by Time.deltaTime, so at 60 fps a
	/// flying point moves 1200 / 60 = 20 units per frame.
	/// </summary>
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200.0f; // * Time.deltatTime ispod

	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;


	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2.0f;
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;
	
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
	/// </summary>
	/// PROMENLJIVE ZA ANIMIRANJE SCORE
	/// </summary>
	const int SCORE_VELICINA_FONTA = 40;
	const int TIME_VELICINA_FONTA = 40;
	const int SCORE_TEXT_POMERAJ_X = 190;
	const int SCORE_TEXT_POMERAJ_Y = 53;
	const int TIME_TEXT_POMERAJ_X = 110;
	const int TIME_TEXT_POMERAJ_Y = 53;
	const float BRZINA_POMERANJA_POENA = 1200.0f; // * Time.deltatTime ispod
	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;
	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;
	public bool animiranjePoena;
	public bool animiranjeScore;
	//c nova animacija za score na levelCompleted:
	public bool animiranjeZvezdicaPoen;
	/// <summary>
	/// The level-completed stars use a gap of 0.03 s between neighbours, with 0.003 s as the lowest
	/// allowed gap. The falling speed is given as a fraction of the 2048-unit screen width.
	/// </summary>
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2.0f;
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f; //inicijalna vrednost iz najpre verzije 4 level completed je bila 0.018f;
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f; //inicijalna vrednost iz najpre verzije 4 level completed je bila 0.006f;
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20.0f;
	/// <summary>
	/// This value is a fraction of the screen width, not a speed in units: 2048 / 10 = 204.8 units.
	/// </summary>
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10.0f; //ovo je razlomak velicine ekra, velicina ekrana je po x : 2048
												  //c kraj nova animacija
	float timeOfAnimationScore;
	/// </summary>
	/// PROMENLJIVE ZA ANIMIRANJE HINT DUGMETA
	/// </summary>
	public GameObject slikaZaHint; //koji inace prikazuje hint, koji je prvo bio deo podloge ispod
	public Button buttonZaHint;
	public ColorBlock theColor;

	public GameObject[] mustraHint; //ovo je fak niz od 9 elemenata, svaki predstavlja po jednu sliku svetla

	GameObject hintHint; //zvezdice koje je prikazuje hint se vrte okolo target level ne obrtanjem objekata nego
	//sa gledanjem u drudko lice uvek

	const int BROJ_ZVEZDICA_ZA_HINT = 8; //treba da bude paran, zato sto je crtez osmica simetrican u dva dela: gore-dole
										//8 je isto broj polja u pravougaoniku koji se stampa pre animacije slova
	const float KASNJENJE_ZVEZDICE = 0.12f;
	/// <summary>
	/// The hint stars circle the target at this radius, in screen units. Each star starts
	/// KASNJENJE_ZVEZDICE = 0.12 s after the one before, so the eighth star starts 7 × 0.12 = 0.84
	/// s after the first.
	/// </summary>
	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50.0f;
	
	public int redniBrojPredmetaNaKojiPokazujeHint = 0;

	public float trenutnoVremePunjenjaHint; //ovo je samo da bi donela vrednost protekloVremeZaOdredjivanjeNighLuga // public da bi ovo kod bio iz drugog skripta

	float pocetnaPozicijaXHint; //c start pozicija hinta
	float pocetnaPozicijaYHint; //c
	float krajnjaPozicijaXHint;
	float krajnjaPozicijaYHint;

	float timeOfAnimationHintTotal;
	public bool hintUToku;

	/// <summary>
	/// The hint runs in phases. The three totals are 2, 5 and 7 seconds, and each is assumed to be
	/// larger than the one before.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2.0f;
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5.0f;
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7.0f;

	/// PROMENLJIVA ZA ANIMIRANJE NADJENOG PREDMETA U BONUS SLICI// i za prelazak na drugaciju sliku
	/// </summary>
	public bool animiranjeNadjenogPredmeta; //ovo pise u drugoj skriptu
	/// PROMENLJIVE ZA ANIMIRANJE ZOOM IN I MAX 
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f; //je 3 puta vece vreme nego fade in zato sto je zoom u principu fade in, a ovo je fade in od preko 300 proc ostalih sprite
	/// <summary>
	/// The zoom factor stays between 1x and 2x. At 2x, only half the scene width (1024 of 2048
	/// units) fits on screen, so the centre position has to be clamped so the image never shows
	/// past its edges.
	/// </summary>
	const float MIN_ZUMIRANJE = 1.0f;
	const float MAX_ZUMIRANJE = 2.0f;
	/// <summary>
	/// When zoomed, the view follows the hint target once it comes within 150 units of a screen
	/// edge. Each follow step moves the view at most 1000 units.
	/// </summary>
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150.0f;
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150.0f;
	const float MAX_POMERAJ_JURENJA_HINTA = 1000.0f; //p preporuceno da bude ov oovako zbog naginjanj
	float timeOfAnimationZoomIn;
	/// <summary>
	/// The current zoom, from MIN_ZUMIRANJE to MAX_ZUMIRANJE. The level starts unzoomed.
	/// </summary>
	float vrednostZumiranja = MIN_ZUMIRANJE;
	
	public bool zumiranjeUkljuceno; //8.0
	public bool zumiranjeUkljucenoSkrivenaLokacija;

	public bool zumiranjeUkljucenoSkriveneLokacije;
	float pozadinaCentarXOsaUvecan;
	float pozadinaCentarYOsaUvecan;

	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan;

	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	float deltaMousePosX;
	float deltaMousePosY;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;
	/// </summary>
	/// PROMENLJIVA ZA ANIMIRANJE LEAVE CURRENT LEVEL EKRANA
	/// </summary>
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0.0f;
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

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	float timeOfAnimationLeaveCurrentLevel;
	/// </summary>
	/// PROMENLJIVA ZA ANIMIRANJE TIMES UP
	/// </summary>
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0.0f;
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
	/// </summary>
	/// PROMENLJIVA ZA ANIMIRANJE LEVEL FINISHED
	/// </summary>
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0.0f;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200.0f;

	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210.0f;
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

	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100.0f;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75.0f;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0.0f;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75.0f;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100.0f;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75.0f;

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	float timeOfAnimationLevelFinished;

	/// </summary>
	/// WATCH OUT KOORDINATE
	/// </summary>
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50.0f;
	const float WATCH_OUT_OK_KOORDINATA_X = 687.0f;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140.0f;

	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697.0f;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420.0f;
	/// <summary>
	/// The watch-out arrow bobs up and down 20 units around y 420. Its phase speed is 10, counted
	/// per frame update.
	/// </summary>
	const float WATCH_OUT_BRZINA_STRELICE = 10.0f; //dato je update 
	const float AMPLITUDA_STRELICE = 20.0f;

	float trenutnaPozicijaXWatchOutStrelica; //koristi se za kretanje strelice
	float trenutnaPozicijaYWatchOutStrelica; //koristi se za kretanje strelice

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

	public bool watchOutJeAktiviran;

	/// </summary>
	/// RELAXED MODE KOORDINATE
	/// </summary>
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597.0f;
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
    /// </summary>
    /// LEVEL COMPLETED KOORDINATE
    /// </summary>
    const float LEVEL_COMPLETED_KOORDINATA_X = 130.0f;
    const float LEVEL_COMPLETED_KOORDINATA_Y = 125.0f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205.0f;
    const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125.0f;

    /// <summary>
    /// All three stars share one position, so they are placed on top of each other.
    /// </summary>
    const float ZVEZDICA1_KOORDINATA_X = -200.0f;
    const float ZVEZDICA1_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA2_KOORDINATA_X = -200.0f;
    const float ZVEZDICA2_KOORDINATA_Y = 250.0f;
    const float ZVEZDICA3_KOORDINATA_X = -200.0f;
    const float ZVEZDICA3_KOORDINATA_Y = 250.0f;

    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125.0f;

    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255.0f;
    const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5.0f;
	/// </summary>
	/// LEVEL COMPLETED TRECI DEO ANIMACIJE SCORE i TIME
	/// </summary>
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500.0f;
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;
	/// <summary>
	/// Timed bonus conversion rates. The time block uses 400 per second of the transfer and the
	/// score block uses 4000 per second.
	/// </summary>
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;
	const float UVECANJE_ZVEZDICE123 = 1.1f;
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;

	int brojPoenaIgracaLevelCompleted = 0;
	int brojPoenaIgracaLevelCompletedIzTimedMode = 0;
	/// <summary>
	/// The timed score and the relaxed score are kept as separate whole-number totals.
	/// </summary>
	int brojPoenaIgracaLevelCompletedIzRelaxedMode = 0; //zavetvljaj ostaju celi, mislim da je mnogo lepse tako, samo treba da se izupdejtuje ponderacija

	int ukupanPrebaceniBrojPoena = 0;
	int brojPoenaKojiSePrikazujuUScore = 0;
	int vremeKojeSePrikazujeUTime = 0;

	int brojPoenaIgracaIzScore = 0;
	int brojPoenaIgracaIzTime = 0;

	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;

	/// <summary>
	/// The accumulator starts at the threshold, not at zero, so the first check already passes and
	/// points begin moving on the very first frame rather than after a 0.01 s delay.
	/// </summary>
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena = MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA;
	
	int indexPoslednjeIspusteneZvezdiceScore = 0;
	int indexPoslednjeIspusteneZvezdiceTime = 0;
	
	bool animiranjeUTokuIzScore = false;
	bool animiranjeUTokuIzTime = false;
	
	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;

	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;

	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;

	bool cekamoPrikazPoena = false;

	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;

	/// <summary>
	/// These caps limit how many stars fly from the score (300) and from the time (1000) on the
	/// level-completed screen. Both fly from the on-screen score and time positions, (-697, 544)
	/// and (697, 544).
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697.0f;

	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544.0f;

	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697.0f;
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544.0f;

	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000; //sa 500 je ukupno vreme za cekanje bilo 14.637913 a za ovog je 579.2048 ... sa 2500 je 73.74202 // @ was 15728 ali sam eksperimentisao sa 200 ipak... razlog je serversko pisanje i game off
	/// <summary>
	/// The wait counter starts at its maximum, so the wait is treated as already run out until
	/// something sets it lower.
	/// </summary>
	int indexZaCekanje = MAX_BROJ_FREJMOVA_ZA_CEKANJE;
	/// </summary>
	/// KLIK U PRAZNO PROMENLJIVE
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0.0f;
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0.0f;

	float klikUPraznoKoordinataX;
	float klikUPraznoKoordinataY;
	float klikUPraznoSkriveneLokacijeKoordinataX;
	float klikUPraznoSkriveneLokacijeKoordinataY;

	float timeOfAnimationKlikUPrazno;
	bool animacijaUTokuKlikUPrazno;
	/// </summary>
	/// OBJEKTI SU PUBLIC I GORE SU KOORDINATE
	/// <summary>
	public GameObject mustraPozadina;
	public GameObject mustraPodlogaZaHint;
	public GameObject mustraPodlogaZaImenaPredmeta;



	/// <summary>
	/// Many prefab fields are arrays, which appear to hold several variants of the same element;
	/// their indices must line up with whatever chooses among them.
	/// </summary>
	public GameObject[] mustraPortDoSkrivenePozadine;
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;
	public GameObject mustraSkrivenaPozadina;
	public GameObject mustraOkvirSkrivenePozadine;

	public GameObject[] mustraZoomIn;

	public GameObject[] mustraBackToMainMenu;

		
	public GameObject[] mustraAlbumZivotinja;

	public GameObject[] mustraAlbumBrodova;


	public GameObject[] mustraPredmeti; //prvobitni png objekti

	public GameObject[] mustraPredmetiCeli; //objekti u svetloj boji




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

	//c nova animacija za score na levelCompleted:

	public GameObject mustraKlikUPrazno;

	//c

	///GameObject za animiranje promenljivih

	//Levels

	private GameObject pozadina;
	private GameObject podlogaZaHint;
	private GameObject podlogaZaImenaPredmeta; //ovo je fora za Russian da se stavi belu boju po podlozi da bi se istakla imena predmeta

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

	public GameObject slikaZaLevelTimedRelaxedMode;

    public Toggle levelTimedRelaxedModeToggle;
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;

	private GameObject klikUPrazno;
	private GameObject klikUPraznoSkriveneLokacije;

	//hintHint je samo deklaracija gore u KOORDINATE IFNORMACIJE ZA SVE OBJEKTE


	//new public 
	public GameObject levelFinishedSlikaZaPrikazSlike;

	public Text levelFinishedIspisTextaYouGotAPicture;


	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;
	
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332; // centralizacija
	private const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;

	private const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;
	private float timeOfAnimationLevelFinishedDobijenaSlika;


	//this is just for play(i was not realize that i need to have this) is for the same picture with OK and pozadina, it is to make from this two in one 

	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;

	private GameObject levelFinishedDobijenaSlikaPozadina;
	private GameObject levelFinishedDobijenaSlikaOK;
	


	/// PROMENLJIVA ZA ANIMIRANJE PERIODICNE POJAVE SKRIVENE POZADINE:
	/// </summary>
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;
	/// <summary>
	/// Every 20 s, a burst of 10 stars draws attention to the hidden area. The stars come 0.02 s
	/// apart, so a burst takes about 0.2 s.
	/// </summary>
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20.0f; //60 i 30 za prvi i drugi led od 20 // za last 180 i 60 inact 17
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;
	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;
	/// <summary>
	/// One entry per star of a burst. The stars are created in Start and stay hidden until a burst
	/// shows them.
	/// </summary>
	GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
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

	const float MAX_OSVETLJENJE = 1;
	const float MIN_OSVETLJENJE = 0;


	/// PROMENLJIVA ZA Z ANIMACIJE ZIVOTINJA:
	/// </summary>
	const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f; //400 je orginalna sretina a za 20 velicine slova. Kad se erduje velicina slova manja drug abroj do nedodje do 420 ili cak treci za 22/2;

	const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20.0f;

	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;

	
	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60; // broj tacaka WTF, ova promenljiva je visak
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;
	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	/// <summary>
	/// Integer division: 180 / 18 gives 10 album pages. If the total stops being a multiple of the
	/// page size, the remainder is silently dropped and the last partial page has no page count of
	/// its own.
	/// </summary>
	const int BROJ_LISTOVA_ZIVOTINJA = UKUPAN_BROJ_SVIH_ZIVOTINJA / BROJ_ZIVOTINJA_PO_STRANICI;
	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;
	const float UVECANJE_ZIVOTINJE = 1.0f; //ovde sam ostavio 1.0f  // i razmisljao da to stavim 300/250 maybe ali nisam sudbnicno odlucio, zeleo bih da vidim kako ce izgledati 
	int aktivnaStranicaZivotinje = 0;
	float timeOfAnimationPrikazZivotinja;


	//i zivotinje pozicije
	const int POZ_X_Z0 = -700; const int POZ_Y_Z0 = 340; 
	const int POZ_X_Z1 = -450; const int POZ_Y_Z1 = 340;
	const int POZ_X_Z2 = -200; const int POZ_Y_Z2 = 340;
	const int POZ_X_Z3 = -700; const int POZ_Y_Z3 = 40;
	const int POZ_X_Z4 = -450; const int POZ_Y_Z4 = 40;
	const int POZ_X_Z5 = -200; const int POZ_Y_Z5 = 40;
	const int POZ_X_Z6 = -700; const int POZ_Y_Z6 = -260;
	const int POZ_X_Z7 = -450; const int POZ_Y_Z7 = -260;
	const int POZ_X_Z8 = -200; const int POZ_Y_Z8 = -260;
	const int POZ_X_Z9 = 190; const int POZ_Y_Z9 = 340;
	const int POZ_X_Z10 = 440; const int POZ_Y_Z10 = 340;
	const int POZ_X_Z11 = 690; const int POZ_Y_Z11 = 340;
	const int POZ_X_Z12 = 190; const int POZ_Y_Z12 = 40;
	const int POZ_X_Z13 = 440; const int POZ_Y_Z13 = 40;
	const int POZ_X_Z14 = 690; const int POZ_Y_Z14 = 40;
	const int POZ_X_Z15 = 190; const int POZ_Y_Z15 = -260;
	const int POZ_X_Z16 = 440; const int POZ_Y_Z16 = -260;
	const int POZ_X_Z17 = 690; const int POZ_Y_Z17 = -260;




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

	/// <summary>
	/// One entry per animal of the album, UKUPAN_BROJ_SVIH_ZIVOTINJA in all.
	/// </summary>
	int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];

	public GameObject slikaZaIspisImenaZivotinja; //LevelCompleted background
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];



	/// PROMENLJIVA ZA PRIKAZ BRODOVA U MENIJU:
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
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	const int BROJ_BRODOVA_PO_STRANICI = 12;
	/// <summary>
	/// Integer division: 60 / 12 gives 5 ship album pages. As with the animal album, the total must
	/// stay a multiple of the page size or the leftover ships get no page.
	/// </summary>
	const int BROJ_LISTOVA_BRODOVA = UKUPAN_BROJ_SVIH_BRODOVA / BROJ_BRODOVA_PO_STRANICI;
	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;
	const float UVECANJE_BRODOVA = 1.0f; //ovde sam ostavio 1.0f  // i razmisljao da to stavim 300/250 maybe ali nisam sudbnicno odlucio, zeleo bih da vidim kako ce izgledati 
	int aktivnaStranicaBrodova = 0;
	float timeOfAnimationPrikazBrodova;

    //i zivotinje pozicije
	const int POZ_X_B0 = -650; const int POZ_Y_B0 = 330;
	const int POZ_X_B1 = -250; const int POZ_Y_B1 = 330;
	const int POZ_X_B2 = -650; const int POZ_Y_B2 = 30;
	const int POZ_X_B3 = -250; const int POZ_Y_B3 = 30;
	const int POZ_X_B4 = -650; const int POZ_Y_B4 = -270;
	const int POZ_X_B5 = -250; const int POZ_Y_B5 = -270;
	const int POZ_X_B6 = 240; const int POZ_Y_B6 = 330;
	const int POZ_X_B7 = 640; const int POZ_Y_B7 = 330;
	const int POZ_X_B8 = 240; const int POZ_Y_B8 = 30;
	const int POZ_X_B9 = 640; const int POZ_Y_B9 = 30;
	const int POZ_X_B10 = 240; const int POZ_Y_B10 = -270;
	const int POZ_X_B11 = 640; const int POZ_Y_B11 = -270;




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

	/// <summary>
	/// One entry per ship of the album, UKUPAN_BROJ_SVIH_BRODOVA in all.
	/// </summary>
	int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];
	GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];
	GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];

	public GameObject slikaZaIspisImenaBrodova; //LevelCompleted background
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];
}
