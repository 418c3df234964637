using UnityEngine;
using UnityEngine.UI;


public partial class Level06 : MonoBehaviour {
	
	public static string docpath;

	/// <summary>
	/// The hidden background is drawn by this separate camera, which looks at a region placed far
	/// from the main scene so the two never overlap on screen.
	/// </summary>
	public Camera kameraZaSkrivenuPozadinu;			// Da bi se omogucio prikaz skrivene pozadine u Hide & Seek modu pomocu posebne kamere


	#region PROMENLJIVE KOJE SE DEFINISU INDIREKTNO U OKVIRU UNITY-A (PUBLIC & naravno OSTALE STATICKE PROMENLJIVE)
	
	
	// Promenljive za vrednost dimenzija ekrana
	public const float SIRINA_EKRANA = 2048f;
	public const float VISINA_EKRANA = 1152f;

	/// <summary>
	/// The hidden background is 1024 x 768, exactly half the screen width. At 768 it is taller than
	/// half the screen height (576), so it needs its own camera and cannot be shown as a half-size
	/// tile.
	/// </summary>
	public const float VISINA_SKRIVENE_POZADINE = 768f;
	public const float SIRINA_SKRIVENE_POZADINE = 1024f;



	/// <summary>
	/// The hidden background's camera sits at x = 10000. The main scene spans only ±1024 around the
	/// origin (2048 / 2), so nothing from it can enter this camera's view.
	/// </summary>
	public const float POZICIJA_X_KAMERE_ZA_SKRIVENU_POZADINU = 10000;
	public const float POZICIJA_Y_KAMERE_ZA_SKRIVENU_POZADINU = 0;
	
	/// <summary>
	/// The hidden camera's current position, kept apart from the POZICIJA constants so it can be
	/// moved (for example while zoomed) and then returned to them.
	/// </summary>
	public float trenutnaPozicijaXKamereZaSkrivenuPozadinu;
	public float trenutnaPozicijaYKamereZaSkrivenuPozadinu;










	public GameObject slikaZaIspisPredmeta;																 // Promenljiva za referencu na sliku za ispis slike predmeta koji se trazi

	public GameObject slikaZaIspisPredmetaKadaPadaju;												     // Promenljiva za referencu na sliku za ispis slike predmeta koji padaju

	public GameObject slikaZaIspisPreostalogBrojaPredmeta;										         // Promenljiva za referencu na sliku za ispis preostalog broja predmeta koji se trazi

	public GameObject slikaZaOstaleTextoveULevelu;										                 // Promenljiva za referencu na sliku za ispis svih ostalih textova

	public Text textScore;				                 												 // Promenljiva za referencu na text za ispis score u current play

	public Text textTime;				                 												 // Promenljiva za referencu na text za ispis score u current play


	
	public GameObject slikaZaTextLevelCompleted;											             // Promenljiva za referencu na text slike Level Completed

	public Text textLevelCompletedPoints;						                         				 // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice

	public Text textLevelCompletedTextPoints;					                         				 // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice

	public Text textLevelCompletedBrojNadjenihSrcaText;			                                         // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice
	
	public Text textLevelCompletedBrojNadjenihSrcaBroj;					                                 // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice
	
	public Text textLevelCompletedBrojNadjenihSidraText;				                                 // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice
	
	public Text textLevelCompletedBrojNadjenihSidraBroj;						                         // Promenljiva za referencu na text u Level Completed kada se osvoje zvezdice

	
	
	

	public GameObject slikaZaMenijeULevelu;																// Promenljiva za referencu na sliku za ispis opcija u toku osnovnog rebusa, ali samo za hidden po pozadinama pa ovo ne ucitava poslednje 3 dugmeta

	public GameObject slikaZaMenijeULeveluSkrivenaLokacija;								                // Promenljiva za referencu na sliku za ispis opcija u toku rebusa u okviru skrivene lokacije
	


	public Image[] images;																				// Promenljiva za referencu na sliku koja zajedno sa podlogom za nju ispisuje loading message

	/// <summary>
	/// Holds every collider under the pointer, so overlapping items can be tested in order rather
	/// than only the top one.
	/// </summary>
	private RaycastHit2D[] hits;																		// Promenljiva za referencu na niz svih folija koji se nalaze tamo gde se desio klik misa








	#endregion




	#region CONSTANTNE PROMENLJIVE KOJE SE DEFINISU INDIREKTNO U OKVIRU UNITY-A DRUGE promenljive


	
	/// <summary>
	/// Fixed size of each player's progress record. Records are laid out back to back, so changing
	/// this moves every later player's data.
	/// </summary>
	const int BROJ_BAJTOVA_PODATAKA_O_PROGRESU_IGRACA = 8000;							// Promenljiva za cuvanje konstantu za broj zauzetih bajtova za progress svakog od igraca u igri

	/// <summary>
	/// Matches VISINA_EKRANA (1152). Keep the two equal so world units map one-to-one to canvas
	/// pixels.
	/// </summary>
	const int VISINA_KAMERE = 1152;												 	    // Promenljiva za visinu kamere

	/// <summary>
	/// Two maps of UKUPAN_BROJ_LEVELA_U_MAPI levels each: 60 + 60 = 120.
	/// </summary>
	const int UKUPAN_BROJ_NIVOA = 120;														// Promenljiva za broj nivoa u rebusu (60 + 60)

	/// <summary>
	/// This must equal the main-scene count plus the hidden-scene count (30 + 10 = 40). Change all
	/// three together.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA = 40;													// Promenljiva za broj ukupnog broja predmeta u rebusu (30 + 10), svi koji se nalaze u slikama
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_GLAVNOJ_SLICI = 30;						// Promenljiva za broj ukupnog broja predmeta u rebusu (30 + 10), svi koji se nalaze u glavnoj slici
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_NALAZE_U_DRUGOJ_SLICI = 10;						// Promenljiva za broj ukupnog broja predmeta u rebusu (30 + 10), svi koji se nalaze u drugoj slici

	/// <summary>
	/// This must equal hearts plus anchors plus animals (3 + 3 + 9 = 15). It must also equal the
	/// main-scene count plus the hidden-scene count below (12 + 3 = 15).
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;										// Promenljiva za konstantu za ukupan broj objekata koji se traze (3 srca + 3 sidra + 9 zivotinja)
	/// <summary>
	/// Only this many searched items are listed at once, out of the 15 to be found. The rest wait
	/// until a listed one is found.
	/// </summary>
	const int UKUPAN_BROJ_PREDMETA_KOJI_MOGU_DA_SE_TRAZE = 6;								// Promenljiva za promenljivu za ukupan broj objekata koji mogu da se traze (2 srca + 2 sidra + 2 zivotinje)
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_GLAVNOJ_SLICI = 12;						// Promenljiva za promenljivu za ukupan broj objekat (2 srca + 2 sidra + 2 zivotinje)
	const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE_U_DRUGOJ_SLICI = 3;						// Promenljiva za promenljivu za ukupan broj objekat (1 srca + 1 sidra + 1 zivotinje)

	const int UKUPAN_BROJ_REDOVA_U_MENIJU = 10;												// Promenljiva za promenljivu za maksimalan broj redova koji moze da se pojavi u meniju




	public string stringZaIspisYouGotAPicture;												// Promenljiva koja predstavlja string koji se ispisuje u odgovarajucem delu kada se prikaze dobijena slika

	public string stringZaLokalizacijuOff;													// Promenljiva koja predstavlja string za lokalizaciju OFF

	public string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;                        // Promenljiva koja predstavlja string za lokalizaciju prikaza / u okviru prikaza broja predmeta

	public string stringZaLokalizacijuHiljada;												// Promenljiva koja predstavlja string za lokalizaciju tacka razmak





	public string stringTimeDveTacke;														// Promenljiva koja predstavlja string za lokalizaciju za TIME text u okviru Current Play


	
	public string stringRELAXED;															// Promenljiva koja predstavlja string za lokalizaciju za RELAXED text u okviru Current Play

	
	public string stringITEMS;																// Promenljiva koja predstavlja string za lokalizaciju za ITEMS text u okviru Current Play

	#endregion




	#region CONSTANTNE PROMENLJIVE - KOORDINATE - neke od promenljivih sadrze i sirinu ili visinu elementa na koji se odnose u koordinatnim promenljivim

	// Konstantne promenljive za koordinate pozadine, obojene kao sto je data na skici, odnosi se na sirinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int POZADINA_KOORDINATA_X = 0;
	private const int POZADINA_KOORDINATA_Y = 0;

	// Konstantne promenljive za koordinate za podlogu za hint, obojene kao sto je data na skici, odnosi se na sirinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int PODLOGA_ZA_HINT_KOORDINATA_X = -923;
	private const int PODLOGA_ZA_HINT_KOORDINATA_Y = -485;

	// Konstantne promenljive za koordinate za podlogu za predmete koji se traze, obojene kao sto je data na skici, odnosi se na sirinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_X = 0;
	private const int PODLOGA_ZA_PREDMETE_KOORDINATA_Y = -483;






	// Konstantne promenljive za koordinate za dugme za dobijanje hint, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int HINT_KOORDINATA_X = -923;
	private const int HINT_KOORDINATA_Y = -485;

	// Konstantne promenljive za koordinate za dugme za povratak na glavni meni, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int BACK_TO_MAIN_MENU_KOORDINATA_X = 928;
	private const int BACK_TO_MAIN_MENU_KOORDINATA_Y = -531;

	// Konstantne promenljive za koordinate za dugme za zooming izabrane zivotinje, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int ZOOM_IN_KOORDINATA_X = 928;
	private const int ZOOM_IN_KOORDINATA_Y = -460;

	// Konstantne promenljive za koordinate za broj poena, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int SCORE_KOORDINATA_X = -697;
	private const int SCORE_KOORDINATA_Y = 544;

	// Konstantne promenljive za koordinate za vreme koje je preostalo, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const int TIME_KOORDINATA_X = 697;
	private const int TIME_KOORDINATA_Y = 544;

	#endregion




	#region GLOBALNE PROMENLJIVE



	float pozadinaCentarXOsa;
	float pozadinaCentarYOsa;

	float skrivenaPozadinaCentarXOsa;
	float skrivenaPozadinaCentarYOsa;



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

	/// <summary>
	/// True while the hidden background is on screen. Input and zoom use this flag to choose which
	/// scene a click belongs to.
	/// </summary>
	public bool skrivenaPozadinaAktivna;



    const float MAX_BRZINA_UDALJAVANJA_ZVEZDICE_DO_SKRIVENE_POZADINE = 30;		    // Promenljiva za konstantu za maksimalnu brzinu udaljavanja zvezdice do skrivene pozadine
	const int MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE = 30;								// Promenljiva za konstantu za maksimalni broj zvezdica koji moze da se iscrta u jednom trenutku
	/// <summary>
	/// Each star lives 1.5 s. With fading starting at 1.0 s, the alpha falls over the last 0.5 s.
	/// </summary>
	const float TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE = 1.5f;							// Promenljiva za konstantu za maksimalno trajanje zvezdice od momanta pocetka do kraja
	/// <summary>
	/// Must stay below TRAJANJE_ZVEZDICA_SKRIVENE_POZADINE, or the star disappears before any fade
	/// is visible.
	/// </summary>
	const float VREME_KADA_POCINJE_GASENJE_ZVEZDICE = 1.0f;							// Promenljiva za konstantu za vreme konjenje od momenta pocetka nova počev od koga moze da se radi neumanjivanje alpha odnosno da se zvezdica giasi
	/// <summary>
	/// The gap between two stars is drawn from [0.05, 0.1] s, so about 10 to 20 stars are released
	/// per second. Together with the 1.5 s lifetime, this keeps the count under
	/// MAX_BROJ_ZVEZDICA_SKRIVENE_POZADINE (30).
	/// </summary>
	const float MIN_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.05f;				// Promenljiva za konstantu za minimalno cekanje u sekundama izmedju ispustanja svake dve zvezdice
	const float MAX_CEKANJE_NA_SLEDECU_ZVEZDICU_SKRIVENE_POZADINE = 0.1f;				// Promenljiva za konstantu za maksimalno cekanje u sekundama izmedju ispustanja svake dve zvezdice

	/// <summary>
	/// Star scale is picked from [0.35, 0.55] of the prefab's full size.
	/// </summary>
	const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;						// Promenljiva za konstantu za minimalan faktor umanjivanja zvezdice u odnosu na scale 1
	const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;						// Promenljiva za konstantu za maksimalan faktor umanjivanja zvezdice u odnosu na scale 1

	const float MIN_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 3.0f;						// Promenljiva za konstantu za minimalan pomeraj svake zvezdice u svakom frejmu
	const float MAX_POMERAJ_ZVEZDICE_SKRIVENE_POZADINE = 2.0f;						// Promenljiva za konstantu za maksimalan pomeraj svake zvezdice u svakom frejmu

	/// <summary>
	/// New stars start within ±5 units of the pointer on each axis.
	/// </summary>
	const float POCETNA_MAX_UDALJENOST_ZVEZDICE_SKRIVENE_POZADINE_OD_MISA = 5f;		// Promenljiva za konstantu za maksimalnu udaljenost jedne zvezdice od po oba kraja x i y ose u vezi sa pozicijom misa

	
	
	
	public bool animacijaUTokuBarJedneZvezdiceSkrivenePozadine;						// Promenljiva za znak da li je animacija u toku ili ne


	float protekloVremeOdPrethodneIspusteneZvezdice;								// Promenljiva za vreme proteklo od prethodne ispustene zvezdice
	float vremeCekanjaDoNaredneZvezdice;											// Promenljiva za vreme cekanja na narednu zvezdicu

	
	
	int currentPlayerBrojPoena;     												// Promenljiva za broj poena u celoj scoping
	public int currentPlayerPreostaloVreme;                         				// Promenljiva za broj preostalog vremena u celoj scoping
	/// <summary>
	/// A float copy of the remaining time so sub-second frame deltas accumulate. The int field
	/// beside it is the whole-second value that gets displayed.
	/// </summary>
	float currentPlayerFloatPreostaloVreme;							    			// Promenljiva za broj preostalog vremena u celoj scoping
    /// <summary>
    /// 0 means timed, 1 means relaxed. No other value is handled by the names here.
    /// </summary>
    public int currentPlayerTimedRelaxedMode;                        				// Promenljiva za broji na osnovu koga se odlucuje da li je timed (0), ili relaxed (1) mode

	/// <summary>
	/// Item names are fitted into 420 units. At 22 units per letter this holds about 19 letters
	/// (420 / 22 ≈ 19.1), so longer names need scaling or wrapping.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_PREDMETA = 420.0f; 					// Promenljiva kojoj se dodeljuje konstanta koja definise sirinu prostora u okviru koga se ispisuje ime predmeta kada se padne na predmet
	private const float PROSECNA_SIRINA_SLOVA = 22f;								// Promenljiva za konstantu za prosecnu sirinu jednog slova u ipsisu imena predmeta


	const float STANDARDNA_SIRINA_ZA_ISPIS_PREDMETA = 1f;			 				// Promenljiva kojoj se dodeljuje konstanta koja definise standardnu sirinu slike predmeta koji je pogodjen
	
	
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN = 0.25f;							// Promenljiva za ukupno vreme fade o animacije
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_SKRIVENA_POZADINA = 0.25f;			// Promenljiva za ukupno vreme fade o animacije

    /// <summary>
    /// Shared by the short UI fades; most pop-up durations below also use 0.25 s, so they appear in
    /// step.
    /// </summary>
    const float TOTAL_TIME_OF_ANIMATION = 0.25f;									// Promenljiva za ukupno trajanje animacije u currentplay
	float timeOfAnimationFadeIn;

	float timeOfAnimationFadeInSkrivenaPozadina;



	const float UKUPNO_VREME_ANIMACIJE_FADE_IN_TABLE_SA_NATPISOM = 0.3f;			// Konstantna promenljiva za animiranje table sa textom
	

	
	const int UKUPAN_BROJ_SRCA = 3;													// Promenljiva za konstantu za ukupan broj srca u igri
	const int UKUPAN_BROJ_SIDRA = 3;												// Promenljiva za konstantu za ukupan broj sidra u igri
	const int UKUPAN_BROJ_ZIVOTINJA = 9;											// Promenljiva za konstantu za ukupan broj zivotinja u igri
	const int UKUPAN_BROJ_BRODOVA = 3;												// Promenljiva za konstantu za ukupan broj brodova u igri



	int brojNadjenihPredmetaUOvomLevelu;											// Promenljiva koja predstavlja koliko je predmeta nadjeno u okviru jednog nivoa

	int brojNadjenihSrcaUOvomLevelu;												// Promenljiva koja predstavlja koliko je srca nadjeno u okviru jednog nivoa

	int brojAnimiranihZivotinjaUOvomLevelu;											// Promenljiva koja predstavlja koliko je animirano zivotinja u okviru jednog nivoa

	int brojNadjenihSidraUOvomLevelu;												// Promenljiva koja predstavlja koliko je sidra nadjeno u okviru jednog nivoa




	// Konstantne promenljive za koordinate za dugme za povratak na glavni meni, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const float ZIVOTINJA_KOORDINATA_X = -735;
	private const float ZIVOTINJA_KOORDINATA_Y = -500;

	// Konstantne promenljive za koordinate za dugme za povratak na glavni meni, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const float ALBUM_ZIVOTINJA_KOORDINATA_X = -735;
	private const float ALBUM_ZIVOTINJA_KOORDINATA_Y = -493;

	// Konstantne promenljive za koordinate za dugme za povratak na glavni meni, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const float BROD_KOORDINATA_X = 735;
	private const float BROD_KOORDINATA_Y = -500;

	// Konstantne promenljive za koordinate za dugme za povratak na glavni meni, obojene kao sto je data na skici, odnosi se na sirinu i visinu -- SIRINA U BROJU PIXELA ZA MUSTRU KOJA SE UCITAVA
	private const float ALBUM_BROD_KOORDINATA_X = 734;
	private const float ALBUM_BROD_KOORDINATA_Y = -492;



	/// <summary>
	/// In units per second. At 1200, a number moves across the full 2048-wide screen in about 1.7
	/// s.
	/// </summary>
	const float BRZINA_POMERANJA_POENA_SRCE_SIDRO = 1200;											// Promenljiva za konstantu za brzinu pomeranja poena
	
	const int MAX_BROJ_ZVEZDICA_PO_POENU_SRCE_SIDRO = 100;											// Promenljiva za konstantu za maksimalni broj zvezdica po poenu
	
	const float MIN_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.3f;											// Promenljiva za konstantu za minimalan faktor umanjivanja zvezdice u odnosu na scale 1
	
	const float MAX_SCALE_ZVEZDICA_POEN_SRCE_SIDRO = 0.6f;											// Promenljiva za konstantu za maksimalan faktor umanjivanja zvezdice u odnosu na scale 1


	/// <summary>
	/// The animal animation runs in three phases: 0.3 s in, 2 s hold, 0.3 s out, for 2.6 s in
	/// total.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_1 = 0.3f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera

	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_2 = 2f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera

	const float UKUPNO_VREME_ANIMIRANJA_ZIVOTINJA_3 = 0.3f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera


	/// <summary>
	/// One flag per ship animation phase. The phases have the same 0.3 / 2 / 0.3 s durations as the
	/// animals.
	/// </summary>
	bool animacija1BrodovaUToku;
	
	bool animacija2BrodovaUToku;

	bool animacija3BrodovaUToku;



	/// <summary>
	/// Set once a ship animation has begun, so the same find does not start it a second time.
	/// </summary>
	bool otpoceloAnimiranjeBroda;



	float timeOfAnimation1Brodova;
	
	float timeOfAnimation2Brodova;

	float timeOfAnimation3Brodova;



	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_1 = 0.3f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera

	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_2 = 2f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera
									
	const float UKUPNO_VREME_ANIMIRANJA_BRODOVA_3 = 0.3f;											// Promenljiva za konstantu za maksimalno ukupno trajanje playera




	const int SCORE_VELICINA_FONTA = 40;															// Promenljiva za konstantnu vrednost velicine fonta za score text

	const int TIME_VELICINA_FONTA = 40;																// Promenljiva za konstantnu vrednost velicine fonta za time text




	/// <summary>
	/// The score text is offset from its board's centre by (190, 53), putting the number at about
	/// (-507, 597) for a board at (-697, 544).
	/// </summary>
	const int SCORE_TEXT_POMERAJ_X = 190;															// Promenljiva za odstupanje text od slike table na x osi u odnosu na koordinate slike

	const int SCORE_TEXT_POMERAJ_Y = 53;															// Promenljiva za odstupanje text od slike table na x osi u odnosu na koordinate slike


	/// <summary>
	/// The time text sits at (697 + 110, 544 + 53) = (807, 597).
	/// </summary>
	const int TIME_TEXT_POMERAJ_X = 110;															// Promenljiva za odstupanje text od slike table na x osi u odnosu na koordinate slike

	const int TIME_TEXT_POMERAJ_Y = 53;																// Promenljiva za odstupanje text od slike table na x osi u odnosu na koordinate slike






	const float BRZINA_POMERANJA_POENA = 1200;														// Promenljiva za konstantu za brzinu pomeranja poena izmedju 0 i celog nabrojanog broja poena
	

	const float UKUPNO_VREME_ANIMIRANJA_SCORE = 0.5f;												// Promenljiva za konstantnu vrednost za vreme animiranja za score

	
	const int MAX_BROJ_ZVEZDICA_PO_POENU = 100;														// Promenljiva za konstantu za maksimalni broj zvezdica po poenu
	
	const float MIN_SCALE_ZVEZDICA_POEN = 0.3f;														// Promenljiva za konstantu za minimalan faktor umanjivanja zvezdice u odnosu na scale 1
	
	const float MAX_SCALE_ZVEZDICA_POEN = 0.6f;														// Promenljiva za konstantu za maksimalan faktor umanjivanja zvezdice u odnosu na scale 1



    public bool animiranjePoena;
	public bool animiranjeScore;
	public bool animiranjeZvezdicaPoen;
	
	


	/// <summary>
	/// All stars for one point fall over 2 s. A release pause of at least 0.003 s means one point
	/// can release up to about 666 stars. MAX_BROJ_ZVEZDICA_PO_POENU (100) caps that.
	/// </summary>
	const float VREME_ANIMIRANJA_ZVEZDICA_POEN = 2f;												// Promenljiva za konstantu za vreme padanja svih zvezdica na black screenu za jedan poen
	
	const float MINIMALNA_VREDNOST_PAUZA_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.003f;					// Promenljiva za konstantu za najmanju vrednost pauze izmedju ispustanja dve susedne zvezdice pri novom poenu
	const float DELTA_TIME_IZMEDJU_SUSEDNIH_ZVEZDICA_POEN = 0.03f;									// Promenljiva za vrednost delta time izmedju svakog narednog ispustanja prethodne i naredne zvezdice
	
	/// <summary>
	/// The total spread is 20, so each star lands within ±10 of the point's position on this axis.
	/// </summary>
	const float DELTA_POZICIJA_X_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;								// Promenljiva za duzinu intervala u odnousu na ppoziciju koji je cija polovina u plusu, a cija polovina u minusu i time definise ostupanje pozicije od pozicije poena u odnosu na x osu
	const float DELTA_POZICIJA_Y_U_ODNOSU_NA_POENZVEZDICA_POEN = 20f;								 // Promenljiva za duzinu intervala u odnousu na ppoziciju koji je cija polovina u plusu, a cija polovina u minusu i time definise ostupanje pozicije od pozicije poena u odnosu na y osu
	
	const float BRZINA_PADANA_ZVEZDICA_POEN = 10f;													// Promenljiva za brzinu padanja zvezdica koje se ispustaju kad dobije poen

	
	
	float timeOfAnimationScore;					// Promenljiva u koju se smesta vreme proteklo od pocetka animacije
	
	

	public GameObject slikaZaHint;																							// Promenljiva za referencu slicicu broja za hint
	
	public Button buttonZaHint;																								// Promenljiva za referencu dugmeta za dobijanje hint
	
	public ColorBlock theColor;																								// Promenljiva za referencu na boju dugmeta
	


	/// <summary>
	/// The hint stars circle around this prefab's position. The circle radius is
	/// POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT.
	/// </summary>
	public GameObject[] mustraHint;																							// Promenljiva za mustru hint koja sluzi kao krug za kretanje zvezdica oko mesta pojavljivanja hint

	GameObject hintHint;																									// Promenljiva u koju se smesta referenca na mustru hint



	/// <summary>
	/// The 8 hint stars start 0.12 s apart, so the last one leaves 0.84 s after the first.
	/// </summary>
	const int BROJ_ZVEZDICA_ZA_HINT = 8;																					// Promenljiva za konstantu za broj zvezdica za HINT

	const float KASNJENJE_ZVEZDICE = 0.12f;																					// Promenljiva za conststantu za kanjenje narednih zvezdica da ne bi sve krenule u jednom trenutku	

	const float POLUPRECNIK_KRUGA_ROTACIJE_ZVEZDICA_ZA_HINT = 50f;															// Promenljiva za duzinu polupreccnika kruga rotacije zvezdica za hint u svakom kvadrantu



	/// <summary>
	/// Index into the currently listed searched items, not into all items in the level.
	/// </summary>
	public int redniBrojPredmetaNaKojiPokazujeHint;																			// Promenljiva za redni broj predmeta koji je trazen i to prvi, drugi ili treci
	
	/// <summary>
	/// Time since the hint was last used. The hint button is usable again once this refill
	/// completes.
	/// </summary>
	public float trenutnoVremePunjenjaHint;																					// Promenljiva za trenutno vreme punjenja hint
	

	
	float pocetnaPozicijaXHint;																								// Promenljiva za pocetnu poziciju x ose
	float pocetnaPozicijaYHint;																								// Promenljiva za pocetnu poziciju y ose
	
	float krajnjaPozicijaXHint;																								// Promenljiva za krajnju poziciju x ose
	float krajnjaPozicijaYHint;																								// Promenljiva za krajnju poziciju y ose
	

	
	/// <summary>
	/// Running time across all three hint phases: 2 s + 5 s + 7 s = 14 s. Phase ends are found by
	/// subtracting earlier phase lengths.
	/// </summary>
	float timeOfAnimationHintTotal;																							// Promenljiva koja je u intervalu za hint od vremena pokretanja sa tim da mozemo da pobrojimo i da oduzmemo da bismo dobili tacnu vrednost za ukupno vreme animacije hint
	
	public bool hintUToku;																									// Promenljiva za vrednost hint animation u toku
	
	
	const float UKUPNO_VREME_ANIMACIJE_HINT1 = 2f;																			// Promenljiva sa konstantnom vrednosti za vreme trajanja hint animacije 1
	const float UKUPNO_VREME_ANIMACIJE_HINT2 = 5f;																			// Promenljiva za sa konstantnom vrednoscu za vreme kretanja zvezdica po putanjama oko predmeta
	/// <summary>
	/// A star turns half a circle in 0.38 s, so one full circle takes 0.76 s. Over the 5 s phase
	/// that is about 6.6 circles.
	/// </summary>
	const float VREME_OKRETANJA_ZVEZDICE_HINT2 = 0.38f;																		// Promenljiva sa vreme trajanja pravca da prede 180 stepeni	
	const float UKUPNO_VREME_ANIMACIJE_HINT3 = 7f;																			// Promenljiva za konstantu za ukupno animaciju za isticanje predmeta koji se trazi
	
	public bool animiranjeNadjenogPredmeta;																					// Promenljiva koja govori da li je animacija aktivna



	
	const float UKUPNO_VREME_ANIMACIJE_ZOOM_IN = 0.5f;																		// Promenljiva za vrednost konstante za ukupno vreme animacije za zoom in
	
	/// <summary>
	/// Zoom goes between 1x and 2x. At 2x only half of each axis is visible, so panning must stay
	/// within half the scene size from the centre.
	/// </summary>
	const float MIN_ZUMIRANJE = 1f; 																						//  Promenljiva za konstantu za minimalnu vrednost umanjivanja
	const float MAX_ZUMIRANJE = 2f; 																						//  Promenljiva za konstantu za maksimalnu vrednost umanjivanja
	
	
	
	/// <summary>
	/// When the hinted item is off screen while zoomed, the view pans until the item is at least
	/// 150 units inside the visible edge.
	/// </summary>
	const float MAX_UDALJENOST_OD_IVICE_X_OSE_HINT_JURI_EKRAN = 150f;														// Promenljiva za konstantu za maksimalnu udaljenost od ivice x ose u slucaju da hintScript juri ekran
	const float MAX_UDALJENOST_OD_IVICE_Y_OSE_HINT_JURI_EKRAN = 150f;														// Promenljiva za konstantu za maksimalnu udaljenost od ivice x ose u slucaju da hintScript juri ekran




	/// <summary>
	/// Caps the pan distance covered while chasing a hint, so one jump cannot leave the scene
	/// bounds.
	/// </summary>
	const float MAX_POMERAJ_JURENJA_HINTA = 1000f;																			// Promenljiva za konstanu za maksimalna pomeraja u koordinatama pri jurenju hinta

	
	float timeOfAnimationZoomIn;
	float vrednostZumiranja = MIN_ZUMIRANJE;		// Promenljiva za trenutnu vrednost zumiranja, od MIN_ZUMIRANJE do MAX_ZUMIRANJE
	
	public bool zumiranjeUkljuceno;
    public bool zumiranjeUkljucenoSkrivenaLokacija;															            // Promenljiva za aktivan zoom in u skrivenoj lokaciji
    public bool zumiranjeUkljucenoSkriveneLokacije;



	/// <summary>
	/// Scene centres while zoomed in. They are kept separate from the unzoomed centres so zooming
	/// out can restore the original position.
	/// </summary>
	float pozadinaCentarXOsaUvecan;
	float pozadinaCentarYOsaUvecan;

	float skrivenaPozadinaCentarXOsaUvecan;
	float skrivenaPozadinaCentarYOsaUvecan;
	
	
	

	/// <summary>
	/// Pointer positions from this frame and the last. Their difference (delta) drives panning
	/// while zoomed.
	/// </summary>
	float mousePosX;
	float mousePosY;
	float oldMousePosX;
	float oldMousePosY;
	float deltaMousePosX;
	float deltaMousePosY;


    /// <summary>
    /// Upper bounds on how far the view may move toward the hinted item on each axis. They depend
    /// on the zoom level at the time.
    /// </summary>
    float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintXOsa;
	float maxRastojanjeOdCentraEkranaDoObjektaNaKojiPokazujeHintYOsa;

	
	
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_POZADINA_KOORDINATA_Y = 0;
	
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_X = -135;
	const float LEAVE_CURRENT_LEVEL_YES_KOORDINATA_Y = -160;
	
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_X = 135;
	const float LEAVE_CURRENT_LEVEL_NO_KOORDINATA_Y = -160;
	
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_NASLOV_KOORDINATA_Y = 150;
	
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_PRVI_RED_KOORDINATA_Y = 30;
	
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float LEAVE_CURRENT_LEVEL_MENI_DRUGI_RED_KOORDINATA_Y = -30;
	
	
	
	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEAVE_CURRENT_LEVEL = 0.25f;
	float timeOfAnimationLeaveCurrentLevel;



	
	
	const float TIMES_UP_POZADINA_KOORDINATA_X = 0;
	const float TIMES_UP_POZADINA_KOORDINATA_Y = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_X = 0;
	const float TIMES_UP_TRY_AGAIN_KOORDINATA_Y = -190;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_NASLOV_KOORDINATA_Y = 200;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_PRVI_RED_KOORDINATA_Y = 120;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_DRUGI_RED_KOORDINATA_Y = 60;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_TRECI_RED_KOORDINATA_Y = -20;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_X = 0;
	const float TIMES_UP_MENI_CETVRTI_RED_KOORDINATA_Y = -80;
	

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_TIMES_UP = 0.25f;
	float timeOfAnimationTimesUp;


	
	
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_POZADINA_KOORDINATA_Y = 0;

	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_CONTINUE_KOORDINATA_Y = -200;

	const float LEVEL_FINISHED_NASLOV_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_NASLOV_KOORDINATA_Y = 210;

	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_X = -210;
	const float LEVEL_FINISHED_PRVI_RED_KOORDINATA_Y = 125;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_DRUGI_RED_KOORDINATA_Y = 65;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_TRECI_RED_KOORDINATA_Y = 65;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_X = -460;
	const float LEVEL_FINISHED_CETVRTI_RED_KOORDINATA_Y = 5;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_X = 460;
	const float LEVEL_FINISHED_PETI_RED_KOORDINATA_Y = 5;
	
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100;
	const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_Y = -75;
	
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_X = 0;
	const float LEVEL_FINISHED_ZVEZDICA_SRCE_KOORDINATA_Y = -75;
	
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_X = 100;
	const float LEVEL_FINISHED_ZVEZDICA_SIDRO_KOORDINATA_Y = -75;
	

	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_LEVEL_FINISHED = 0.25f;
	float timeOfAnimationLevelFinished;


	
	
	const float WATCH_OUT_POZADINA_KOORDINATA_X = 687;
	const float WATCH_OUT_POZADINA_KOORDINATA_Y = 50;
	
	const float WATCH_OUT_OK_KOORDINATA_X = 687;
	const float WATCH_OUT_OK_KOORDINATA_Y = -140;
	
	const float WATCH_OUT_STRELICA_KOORDINATA_X = 697;
	const float WATCH_OUT_STRELICA_KOORDINATA_Y = 420;
	
	/// <summary>
	/// The warning arrow bobs ±20 units around y = 420 at this rate, so it stays above the item it
	/// points to.
	/// </summary>
	const float WATCH_OUT_BRZINA_STRELICE = 10;
	const float AMPLITUDA_STRELICE = 20;
	
	float trenutnaPozicijaXWatchOutStrelica;
	float trenutnaPozicijaYWatchOutStrelica;
	
	/// <summary>
	/// Drives the arrow's bobbing. It is kept apart from the pop-up fade timer so the arrow keeps
	/// moving after the fade ends.
	/// </summary>
	float timeOfAnimationStrelica;
	
	const float WATCH_OUT_NASLOV_KOORDINATA_X = 687;
	const float WATCH_OUT_NASLOV_KOORDINATA_Y = 240;
	
	const float WATCH_OUT_PRVI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_PRVI_RED_KOORDINATA_Y = 160;
	
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_DRUGI_RED_KOORDINATA_Y = 100;
	
	const float WATCH_OUT_TRECI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_TRECI_RED_KOORDINATA_Y = 40;
	
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_X = 687;
	const float WATCH_OUT_CETVRTI_RED_KOORDINATA_Y = -20;


	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_WATCH_OUT = 0.25f;
	float timeOfAnimationWatchOut;

	
	
	/// <summary>
	/// True while the warning pop-up is shown. While it is set, the level should not react to
	/// normal clicks.
	/// </summary>
	public bool watchOutJeAktiviran;


	
	
	
	const float RELAXED_MODE_POZADINA_KOORDINATA_X = 597;
	const float RELAXED_MODE_POZADINA_KOORDINATA_Y = 50;
	
	const float RELAXED_MODE_OK_KOORDINATA_X = 597;
	const float RELAXED_MODE_OK_KOORDINATA_Y = -210;
	
	const float RELAXED_MODE_TOGLE_KOORDINATA_X = 487;
	const float RELAXED_MODE_TOGLE_KOORDINATA_Y = -120;
	
	const float RELAXED_MODE_NASLOV_KOORDINATA_X = 597;
	const float RELAXED_MODE_NASLOV_KOORDINATA_Y = 290;
	
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_X = 597;
	const float RELAXED_MODE_PRVI_RED_KOORDINATA_Y = 200;
	
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_X = 597;
	const float RELAXED_MODE_DRUGI_RED_KOORDINATA_Y = 140;
	
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_X = 597;
	const float RELAXED_MODE_TRECI_RED_KOORDINATA_Y = 60;
	
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_X = 597;
	const float RELAXED_MODE_CETVRTI_RED_KOORDINATA_Y = 0;
	
	const float RELAXED_MODE_PETI_RED_KOORDINATA_X = 657;
	const float RELAXED_MODE_PETI_RED_KOORDINATA_Y = -80;








	const float UKUPNO_VREME_TRAJANJA_ANIMACIJE_RELAXED_MODE = 0.25f;
	float timeOfAnimationRelaxedMode;
	











	/// <summary>
	/// The Level Completed text positions are relative to the pop-up's centre, not the screen.
	/// </summary>
	const float LEVEL_COMPLETED_KOORDINATA_X = 130;
	const float LEVEL_COMPLETED_KOORDINATA_Y = 125;

	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_X = 205;
	const float TEXT_LEVEL_COMPLETED_POINTS_KOORDINATA_Y = 125;

	const float ZVEZDICA1_KOORDINATA_X = -200;
	const float ZVEZDICA1_KOORDINATA_Y = 250;
	
	const float ZVEZDICA2_KOORDINATA_X = -200;
	const float ZVEZDICA2_KOORDINATA_Y = 250;
	
	const float ZVEZDICA3_KOORDINATA_X = -200;
	const float ZVEZDICA3_KOORDINATA_Y = 250;


	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_TEXT_POINTS_KOORDINATA_Y = 125;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_TEXT_KOORDINATA_Y = 65;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_X = 255;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SRCA_BROJ_KOORDINATA_Y = 65;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_X = -200;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_TEXT_KOORDINATA_Y = 5;
	
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_X = 255;
	const float TEXT_LEVEL_COMPLETED_BROJ_NADJENIH_SIDRA_BROJ_KOORDINATA_Y = 5;

	
	/// <summary>
	/// Score and time stars never fade below half opacity while they travel.
	/// </summary>
	const float MINIMALNA_ALPHA_ZVEZDICE_SCORE_TIME = 0.5f;																						// Promenljiva za minimalnu vrednost alpha za zvezdice za score i time
	
	const float AMPLITUDA_PUTANJE_ZVEZDICE_SCORE_TIME = 500f;																					// Promenljiva za konstantnu veicinu amplitude pomeranja zvezdice po putanji
	
	const float UKUPNO_VREME_ANIMIRANJA_JEDNE_ZVEZDICE_SCORE_TIME = 1.5f;																		// Promenljiva za konstantu za ukupno vreme trajanja jedne zvezdice za score i time
	const float VREME_IZMEDJU_SUSEDNIH_ZVEZDICA = 0.1f;																							// Promenljiva za konstantu za vreme izmedju susednih zvezdica
	

	
	
	/// <summary>
	/// In timed mode, each remaining second is converted to score at the end. The two constants
	/// below set how many points and how much time are taken away on each step.
	/// </summary>
	const int BROJ_POENA_ZA_JEDNU_SEKUNDU = 1;																									// Promenljiva za konstantu za broj poena koji se dobija sa svakih deset vremenskih jedinica u timed modu
	
	/// <summary>
	/// For example, 40 s left would be drained 400 time units at a time while score is added in
	/// step. The two displays stay in sync through the shared counters below.
	/// </summary>
	const int BROJ_POENA_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 4000;																					// Promenljiva za broj poen kojeg skidam za preostalih sekundi
	const int VREME_KOJE_SKIDAMO_ZA_JEDNU_SEKUNDU = 400;																						// Promenljiva za odstupanje vremena preostalog od vremena kada treba da se skine

	/// <summary>
	/// The stars for items, hearts and anchors pulse to 1.1x and down to 0.5 alpha over 0.5 s each
	/// cycle.
	/// </summary>
	const float UVECANJE_ZVEZDICE123 = 1.1f;																								// Promenljiva za konstantnu vrednost uvecanja zvezdice
	const float MIN_ALPHA_ZVEZDICE123 = 0.5f;																								// Promenljiva za minimalnu vrednost alpha
	
	const float UKUPNO_VREME_ANIMIRANJA_ZVEZDICA123 = 0.5f;																					// Promenljiva za vreme animiranja
	
	/// <summary>
	/// The heart and anchor count texts take 1.0 s, then the numbers take 0.5 s more. A change to
	/// one delays everything that follows.
	/// </summary>
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_TEXT_SRCE_SIDRO = 1.0f;				// Promenljiva za ukupno vreme animiranja u kojem prikazujemo koliko je nadjeno srca, odnosno koliko je antidjo sidra, a to je text
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_NADJENIH_PREDMETA_BROJ_SRCE_SIDRO = 0.5f;				// Promenljiva za ukupno vreme animiranja u kojem prikazujemo koliko je nadjeno srca, odnosno koliko je antidjo sidra, a to je broj
	
	const float UKUPNO_VREME_ANIMIRANJA_PRIKAZA_BROJA_OSVOJENIH_ZVEZDICA = 0.5f;							// Promenljiva za ukupno vreme animiranja u kojem prikazujemo koliko je osvojeno zvezdica
	
	
	

    int brojPoenaIgracaLevelCompleted;					// Promenljiva za cuvanje broja poena koje je igrac u ovom nivou osvojio
	int brojPoenaIgracaLevelCompletedIzTimedMode;		// Promenljiva za cuvanje broja poena koje je igrac u ovom nivou osvojio IZ VREMENSKOG DELA
	int brojPoenaIgracaLevelCompletedIzRelaxedMode;		// Promenljiva za cuvanje broja poena koje je igrac u ovom nivou osvojio IZ RELAXED DELA
	

	/// <summary>
	/// When there are more points than stars allowed, each star carries several points. This holds
	/// the leftover so the final total is still exact. For example, 1000 points over 300 stars
	/// leaves 100 points to add after 3 per star.
	/// </summary>
	int ukupanPrebaceniBrojPoena;						// Promenljiva u koju se smesta ukupan broj prebacenog broja poena, ona se puni u slucaju ako je broj ispustenih zvezdica veci od maksimalnog broja zvezdica, u odnosu na to koliko zvezdica pretice, pozicija se dolazi imenioca, posle toga se mnozi brojiocem

	
	
	/// <summary>
	/// A single counter for score and time, so both tallies advance in the same frames and finish
	/// together.
	/// </summary>
	int brojPoenaKojiSePrikazujuUScore;                 // Promenljiva u koju se smesta koliko je prikazanih poena i u score i u time promenljiva je ovde jedna da bi sinhronizovali prikaz
	int vremeKojeSePrikazujeUTime;						// Promenljiva u koju se smesta koliko je prikazanih poena i u score i u time promenljiva je ovde jedna da bi sinhronizovali prikaz
	
	
	
	
	int brojPoenaIgracaIzScore;																						// Promenljiva u koju se smesta broj poena koji se prikazuju na table score
	int brojPoenaIgracaIzTime;                                                                                      // Promenljiva u koju se smesta broj poena koji se prikazuju na table time
	
	

	
	/// <summary>
	/// The point-transfer loop releases a new star only after at least 0.01 s has built up. This
	/// limits releases to about 100 per second whatever the frame rate.
	/// </summary>
	const float MIN_PROTEKLO_VREME_ZA_NOVU_FRAME_OBRADU_PREBACIVANJA_POENA = 0.01f;                                 // Promenljiva za vrednost proteklog vremena za gornenje sve while petlje u animiranju prebacivanja poena koja govori da imamo potrebu da se ispusti nova zvezdica
	float ukupnoProtekloVremeOdPrethodnogPrebacivanjaPoena;   														// Promenljiva u kojoj se smesta proteklo vreme od prethodnog ispustanja zvezdice
															


	int indexPoslednjeIspusteneZvezdiceScore;																	     // Promenljiva u koju se smesta index poslednje ispustene zvezdice
														
    int indexPoslednjeIspusteneZvezdiceTime;                                                                    // Promenljiva u koju se smesta index poslednje ispustene zvezdice
	
	
	bool animiranjeUTokuIzScore;																					// Promenljiva za vrednost da li je animiranje u toku ili ne 
    bool animiranjeUTokuIzTime;                                                                                 // Promenljiva za vrednost da li je animiranje u toku ili ne 

	float timeOfAnimationPrikazBrojaNadjenihSrcaTextToZero;													        // Promenljiva za verme koje je proteklo od trenutka pocetka animacije zvezdica123, za prkazan text i broj nadjenih srca i sidra 
	float timeOfAnimationPrikazBrojaNadjenihSrcaBrojToZero;													        // Promenljiva za verme koje je proteklo od trenutka pocetka animacije zvezdica123, za prkazan text i broj nadjenih srca i sidra 
	float timeOfAnimationPrikazBrojaNadjenihSidraTextToZero;												        // Promenljiva za verme koje je proteklo od trenutka pocetka animacije zvezdica123, za prkazan text i broj nadjenih srca i sidra 
	float timeOfAnimationPrikazBrojaNadjenihSidraBrojToZero;												        // Promenljiva za verme koje je proteklo od trenutka pocetka animacije zvezdica123, za prkazan text i broj nadjenih srca i sidra 
	float timeOfAnimationPrikazBrojaOsvojenihZvezdicaToZero;														// Promenljiva za verme koje je proteklo od trenutka pocetka animacije zvezdica123, za prkazan text i broj osvojenih zvezdica 
	

	/// <summary>
	/// Set when the Level Completed texts have finished animating. Only then do the point stars
	/// start to move.
	/// </summary>
	bool cekamoPrikazPoena;																							// Promenljiva za proveru da li smo dosli do kraja animacije da bismo znali da je sledeci korak da obradimo zvezdice za poene
	
	
	float preostaloVremeDoIzpustanjaSledeceZvezdiceTime;															// Promenljiva za preostalo vreme koje nam je posle prikaza tekstova zvezdica123 potrebno za pustanje prve zvezdice
	
	
	

	/// <summary>
	/// Up to 300 stars from score and 1000 from time. With more points than this, each star stands
	/// for several points (see ukupanPrebaceniBrojPoena).
	/// </summary>
	const int MAX_BROJ_ZVEZDICA_IZ_SCORE_LEVEL_COMPLETED = 300;														// Promenljiva za konstantu za maksimalan broj zvezdica iz score u Level Completed


	
	/// <summary>
	/// Must match SCORE_KOORDINATA so the stars appear to leave the score board itself.
	/// </summary>
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_X = -697;												// Promenljiva za koordinatu x ose za pocetne pozicije zvezdice
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_SCORE_KOORDINATA_Y = 544;												// Promenljiva za koordinatu y ose za pocetne pozicije zvezdice
	
	

	const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;														// Promenljiva za konstantu za maksimalan broj zvezdica iz time u Level Completed

	/// <summary>
	/// Must match TIME_KOORDINATA, so the stars start from the time board.
	/// </summary>
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_X = 697;												// Promenljiva za koordinatu x ose za pocetne pozicije zvezdice
	const float POCETNA_POZICIJA_ZVEZDICE_IZ_TIME_KOORDINATA_Y = 544;												// Promenljiva za koordinatu y ose za pocetne pozicije zvezdice
	
	
	/// <summary>
	/// Upper limit on frames spent waiting in the completion sequence. The wait always ends, even
	/// at very low frame rates.
	/// </summary>
	const int MAX_BROJ_FREJMOVA_ZA_CEKANJE = 20000;																             // Promenljiva za maksimalan broj frejmova za cekanje zbog fpsova u do
	int indexZaCekanje;	            																				            // Promenljiva za konstantu za ukupan broj frejmova za cekanje
	
	
	

	/// <summary>
	/// A click on empty space grows from size 0 and alpha 0 over 0.4 s. A click on the hidden scene
	/// uses separate coordinates because it is seen through the other camera.
	/// </summary>
	const float UKUPNO_VREME_ANIMACIJE_KLIK_U_PRAZNO = 0.4f;														// Promenljiva za konstantu za ukupno vreme animacije 
	
	const float POCETNA_VELICINA_KLIK_U_PRAZNO = 0f;																// Promenljiva za konstantu za pocetne velicine 
	
	const float POCETNA_ALPHA_KLIK_U_PRAZNO = 0f;																	// Promenljiva za konstantu za pocetne alpha vrednosti 


	float klikUPraznoKoordinataX;																					// Promenljiva za vrednost koodinata x ose klik u prazno
	float klikUPraznoKoordinataY;																					// Promenljiva za vrednost koodinata y ose klik u prazno
	
	/// <summary>
	/// Kept apart from the main-scene click position because the hidden scene lies about 10000
	/// units away in world space.
	/// </summary>
	float klikUPraznoSkriveneLokacijeKoordinataX;																	// Promenljiva za vrednost koodinata x ose klik u prazno
	float klikUPraznoSkriveneLokacijeKoordinataY;																	// Promenljiva za vrednost koodinata y ose klik u prazno
	

	float timeOfAnimationKlikUPrazno;																				// Promenljiva koa predstavlja okvirnu vrednost za vreme animacije klik u prazno
	
	bool animacijaUTokuKlikUPrazno;																					// Promenljiva za vrednost aktivnosti animacije klik u prazno
	

	
	
	
	public GameObject mustraPozadina;																				// Promenljiva za referencu na mustru pozadine
	
	public GameObject mustraPodlogaZaHint;																			// Promenljiva za referencu na mustru podloge za hint
	public GameObject mustraPodlogaZaImenaPredmeta;																	// Promenljiva za referencu na mustru podloge za ispis imena pogodjenih predemta


	public GameObject[] mustraPortDoSkrivenePozadine;																	// Promenljiva za referencu na mustru port do skrivene pozadine

	
	public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;															// Promenljiva za referencu na mustru zvezdice  za port do skrivene pozadine

	public GameObject mustraSkrivenaPozadina;																		// Promenljiva za referencu na mustru sakrivene pozadine
	public GameObject mustraOkvirSkrivenePozadine;																	// Promenljiva za referencu na mustru ivice sakrivene pozadine


	public GameObject[] mustraZoomIn;																					// Promenljiva za referencu na mustru zoom in za pnoavljanje u level in

	public GameObject[] mustraBackToMainMenu;																			// Promenljiva za referencu na mustru povratka aplikacije na menu
	public GameObject[] mustraAlbumZivotinja;																			// Promenljiva za referencu na mustru povratka aplikacije u album zivotinja
	public GameObject[] mustraAlbumBrodova;																				// Promenljiva za referencu na mustru povratka aplikacije u album brodova

	
	public GameObject[] mustraPredmeti;																				// Promenljiva za referencu na mustre svih predmeta koji se traze i padaju
	
	public GameObject[] mustraPredmetiCeli;																			// Promenljiva za referencu na mustre svih predmeta koji se traze i padaju
	
	
	public GameObject mustraPodlogaZaPrikazPredmeta;																// Promenljiva za referencu na mustru okvira za predmet




	public GameObject mustraZvezdicaZaHint;																			// Promenljiva za referencu na zvezdicu koju koristimo tokom animacije hint

	public GameObject mustraScore;																					// Promenljiva za referencu na mustru za score
	public GameObject mustraTime;																					// Promenljiva za referencu na mustru za time
	
	public GameObject mustraKrugZaVaranje;																			// Promenljiva za referencu na mustru za varanje
	public GameObject mustraKrugZaVaranjeSrce;																		// Promenljiva za referencu na mustru za varanje
	public GameObject mustraKrugZaVaranjeSidro;																		// Promenljiva za referencu na mustru za varanje


	public GameObject[] mustraPrikazPoena;																			// Promenljiva za referencu svih mustri brojeva kako bismo mogli da menjamo brojeve koji su za prikaz za score level completed
	
	public GameObject mustraZvezdicaPoen;																			// Promenljiva za referencu zvezdice koju koristimo tokom prikaza poena u Level Completed
	
	
	public GameObject[] mustraSrce;																					// Promenljiva za referencu svih mustri srca sa predstavljenim brojem nadjenih srca u jednom nivou
	
	public GameObject[] mustraSrceCelo;																				// Promenljiva za referencu svih mustri srca sa predstavljenim brojem nadjenih srca u jednom nivou
	

	public GameObject[] mustraSidro;																				// Promenljiva za referencu svih mustri sidra sa predstavljenim brojem nadjenih sidra u jednom nivou

	public GameObject[] mustraSidroCelo;																			// Promenljiva za referencu svih mustri sidra sa predstavljenim brojem nadjenih sidra u jednom nivou

	
	public GameObject[] mustraPrikazSidraZaBrodove;																	// Promenljiva za referencu na mustre sa svim mogucim formatima prikaza sidra za brodove
	
	
	
	public GameObject[] mustraZivotinje;																			// Promenljiva za referencu na mustre svih zivotinja
	public GameObject[] mustraBrodovi;																				// Promenljiva za referencu na mustre svih brodova

	

	
	public GameObject mustraLeaveCurrentLevelPozadina;																// Promenljiva za referencu na mustru podloge za izlazak iz nivoa
	
	public GameObject[] mustraLeaveCurrentLevelYes;																	// Promenljiva za referencu na mustru dugmeta za dobijanje animacije zoom in out gde se nalazi znak plus
	
	public GameObject[] mustraLeaveCurrentLevelNo;																	// Promenljiva za referencu na mustru dugmeta za dobijanje animacije zoom in out gde se nalazi znak minus
	



	public GameObject mustraTimesUpPozadina;																			// Promenljiva za referencu na mustru podloge za izlazak iz nivoa
	
	public GameObject[] mustraTimesUpTryAgain;																		// Promenljiva za referencu na mustru dugmeta za dobijanje animacije zoom in out gde se nalazi znak plus
	
	



	public GameObject mustraLevelFinishedPozadina;																	// Promenljiva za referencu na mustru podloge za prikaz poruke da je level zavrsen

	public GameObject[] mustraLevelFinishedContinue;																	// Promenljiva za referencu na mustru dugmeta za dobijanje animacije zoom in out gde se nalazi znak plus

	
	public GameObject[] mustraLevelFinishedZvezdica;																	// Promenljiva za referencu na mustru zvezdice u Level Completed

	
	
	
	public GameObject mustraWatchOutPozadina;																		// Promenljiva za referencu na mustru podloge za dobijanje poruke sa upozorenje

	public GameObject[] mustraWatchOutOK;																				// Promenljiva za referencu na mustru dugmeta za izlazak iz poruke za upozorenje

	public GameObject mustraWatchOutStrelica;																		// Promenljiva za referencu na mustru strelice koja stoji iznad predmeta






	public GameObject mustraRelaxedModePozadina;																	// Promenljiva za referencu na mustru podloge za dobijanje poruke za relaxed mod

	public GameObject[] mustraRelaxedModeOK;																			// Promenljiva za referencu na mustru dugmeta za izlazak iz poruke za relaxed mod

	public GameObject[] mustraRelaxedModeToggleSkrivenaLokacija; 													// Promenljiva za referencu na mustru toggle-a za izlazak iz poruke za relaxed mod
	



	public GameObject mustraZvezdicaScore;																			// Promenljiva za referencu na mustru zvezdica za score
	
	public GameObject mustraZvezdicaTime;																			// Promenljiva za referencu na mustru zvezdica za time

	
	
	public GameObject mustraKlikUPrazno;																			// Promenljiva za referencu na mustru klik u prazno






	GameObject pozadina;																							// Promenljiva u koje se smesta referenca na mustru pozadine

	GameObject podlogaZaHint;																						// Promenljiva u koje se smesta referenca na mustru podloge za hint

	GameObject podlogaZaImenaPredmeta;                                                                              // Promenljiva u koje se smesta referenca na mustru podloge za ispis imena predmeta kada se pogodi predmet




	GameObject zoomIn;                                                                                              // Promenljiva u koje se smesta referenca na mustru zoom in i out dugmeta
    GameObject zoomInSkrivenaLokacija;                                                                              // Promenljiva u koje se smesta referenca na mustru zoom in i out dugmeta

	GameObject backToMainMenu;                                                                                      // Promenljiva u koje se smesta referenca na mustru dugmeta za povratak na glavni meni 
	GameObject albumZivotinja;                                                                                      // Promenljiva u koje se smesta referenca na mustru dugmeta za povratak na glavni meni 
	GameObject albumBrodova;                                                                                        // Promenljiva u koje se smesta referenca na mustru dugmeta za povratak na glavni meni 


	GameObject score;	                                                                                            // Promenljiva u koje se smesta referenca na mustru score okvira
	
	GameObject time;	                                                                                            // Promenljiva u koje se smesta referenca na mustru time okvira



	GameObject portDoSkrivenePozadine;	                                                                            // Promenljiva u koje se smesta referenca na mustru porta do skrivene pozadine
	
	GameObject krugZaVaranjePortaSkrivenePozadine;																	// Promenljiva u koje se smesta referenca na mustru kruga za varanje boja porta do skrivene pozadine
	
	GameObject skrivenaPozadina;	                                                                                // Promenljiva u koje se smesta referenca na mustru skrivene pozadine
	GameObject okvirSkrivenePozadine;                                                                				// Promenljiva u koje se smesta referenca na mustru ivice skrivene pozadine
	
	
	GameObject leaveCurrentLevelPozadina;                                                                           // Promenljiva u koje se smesta referenca na mustru pozadine za poslednje dugmice 
	/// <summary>
	/// Each pop-up has a second copy for the hidden location, drawn for the hidden camera. Both
	/// copies must be created and destroyed together.
	/// </summary>
	GameObject leaveCurrentLevelPozadinaSkrivenaLokacija;                                                             // Promenljiva u koje se smesta referenca na mustru pozadine za poslednje dugmice

	GameObject leaveCurrentLevelYes;                                                                                // Promenljiva u koje se smesta referenca na mustru poslednjih yes dugmica
	GameObject leaveCurrentLevelYesSkrivenaLokacija;                                                                  // Promenljiva u koje se smesta referenca na mustru poslednjih yes dugmica
	
	GameObject leaveCurrentLevelNo;                                                                                 // Promenljiva u koje se smesta referenca na mustru poslednjih no dugmica
	GameObject leaveCurrentLevelNoSkrivenaLokacija;                                                                   // Promenljiva u koje se smesta referenca na mustru poslednjih no dugmica

	
	


	GameObject timesUpPozadina;                                                                                     // Promenljiva u koje se smesta referenca na mustru pozadine za poslednje dugmice 
	GameObject timesUpPozadinaSkrivenaLokacija;                                                                       // Promenljiva u koje se smesta referenca na mustru pozadine za poslednje dugmice

	GameObject timesUpTryAgain;                                                                                     // Promenljiva u koje se smesta referenca na mustru poslednjih yes dugmica
	GameObject timesUpTryAgainSkrivenaLokacija;                                                                       // Promenljiva u koje se smesta referenca na mustru poslednjih yes dugmica

	
	
	
	GameObject levelFinishedPozadina;                                                                               // Promenljiva u koje se smesta referenca na mustru pozadine za poruku da je level zavrsen


	GameObject levelFinishedZvezdicaPredmetiGhost;																	// Promenljiva u koje se smesta referenca na ghost mustru zvezdice iznad predmeta
	GameObject levelFinishedZvezdicaSrceGhost;																		// Promenljiva u koje se smesta referenca na ghost mustru zvezdice iznad srca
	GameObject levelFinishedZvezdicaSidroGhost;																		// Promenljiva u koje se smesta referenca na ghost mustru zvezdice iznad sidra
	
	GameObject levelFinishedZvezdicaPredmeti;																		// Promenljiva u koje se smesta referenca na mustru zvezdice iznad srca
	GameObject levelFinishedZvezdicaSrce;																			// Promenljiva u koje se smesta referenca na mustru zvezdice iznad srca
	GameObject levelFinishedZvezdicaSidro;																			// Promenljiva u koje se smesta referenca na mustru zvezdice iznad sidra


	GameObject levelFinishedContinue;                                                                               // Promenljiva u koje se smesta referenca na mustru poslednjih ok dugmica

	
	GameObject watchOutPozadina;                                                                                    // Promenljiva u koje se smesta referenca na mustru pozadine za poruku za upozorenje
	GameObject watchOutPozadinaSkrivenaLokacija;                                                                      // Promenljiva u koje se smesta referenca na mustru pozadine za poruku za upozorenje

	
	GameObject watchOutOK;                                                                                          // Promenljiva u koje se smesta referenca na mustru ok dugmica za poruku za upozorenje
	GameObject watchOutOKSkrivenaLokacija;                                                                            // Promenljiva u koje se smesta referenca na mustru ok dugmica za poruku za upozorenje

	
	GameObject watchOutStrelica;                                                                                    // Promenljiva u koje se smesta referenca na mustru strelice iznad trazenog predmeta
	GameObject watchOutStrelicaSkrivenaLokacija;                                                                      // Promenljiva u koje se smesta referenca na mustru strelice iznad trazenog predmeta

	
	
	GameObject relaxedModePozadina;                                                                                 // Promenljiva u koje se smesta referenca na mustru pozadine za poruku za relaxed mode
	GameObject relaxedModePozadinaSkrivenaLokacija;                                                                   // Promenljiva u koje se smesta referenca na mustru pozadine za poruku za upozorenje relaxed mode
	
	
	GameObject relaxedModeOK;                                                                                       // Promenljiva u koje se smesta referenca na mustru ok dugmica za dobivanje poruke za relaxed mod
	GameObject relaxedModeOKSkrivenaLokacija;                                                                         // Promenljiva u koje se smesta referenca na mustru ok dugmica za dobivanje poruke za relaxed mod

	GameObject relaxedModeToggleSkrivenaLokacija;																	 // Promenljiva u koje se smesta referenca na mustru ok toggle-a za dobivanje poruke za relaxed mod
	



	
	
	public GameObject slikaZaLevelTimedRelaxedMode;													                 // Promenljiva za referencu na sliku za toggle koji se pojavljuje tokom pocetnog stanja
	
	
	public Toggle levelTimedRelaxedModeToggle;														                 // Promenljiva u koje se smesta referenca na mustru toggle-a koji je namenjen za odabir Timed i Relaxed moda

	/// <summary>
	/// Holds the timed/relaxed choice. currentPlayerTimedRelaxedMode should be set from it before
	/// the level starts.
	/// </summary>
	public LevelTimedRelaxedModeScript levelTimedRelaxedModeScript;													 // Promenljiva u koje se smesta referenca na mustru toggle-a koji je namenjen za odabir Timed i Relaxed moda
	







	GameObject klikUPrazno;                                                                                         // Promenljiva u koje se smesta referenca na mustru klikUPrazno
	GameObject klikUPraznoSkriveneLokacije;                                                                           // Promenljiva u koje se smesta referenca na mustru klikUPrazno




	public GameObject levelFinishedSlikaZaPrikazSlike;															     // Promenljiva za promenljivu u koju se smesta referenca na mustru table u okviru koje se prikazuje string za broj osvojenih zvezdica
	public Text levelFinishedIspisTextaYouGotAPicture;												                 // Promenljiva koja predstavlja referencu na text dobijene slike
	




	#endregion




	#region CONSTANTE PROMENLJIVE - KOORDINATE - LEVEL FINISHED


	
	
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_X = 307;															     // Promenljiva za konstantnu vrednost koordinata na x osi u odnosu na menu za prikaz pobednicke poruke, za dugme OK
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_OK_KOORDINATA_Y = -178;			                                     // Promenljiva za konstantnu vrednost koordinata na y osi u odnosu na menu za prikaz pobednicke poruke, za dugme OK
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_X = -332;			                                     // Promenljiva za konstantnu vrednost koordinata na x osi u odnosu na menu za prikaz pobednicke poruke, za text POBEDNICKE PORUKE
	
	const float LEVEL_FINISHED_DOBIJENA_SLIKA_TEXT_KOORDINATA_Y = -178;			                                     // Promenljiva za konstantnu vrednost koordinata na y osi u odnosu na menu za prikaz pobednicke poruke, za text POBEDNICKE PORUKE
	
	
	const float UKUPNO_VREME_ANIMACIJE_LEVEL_FINISHED_DOBIJENA_SLIKA_ZOOM_IN_OUT = 0.3f;						     // Promenljiva za konstantnu vrednost ukupnog vreme animacije 1
	
	float timeOfAnimationLevelFinishedDobijenaSlika;											                     // Promenljiva za vreme animacije za prikaz poruke o kraju levela
	
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaPozadina;								                     // Promenljiva za referencu na mustru pozadine za prikaz dobijene slike
	
	public GameObject[] mustraLevelFinishedDobijenaSlikaOK;										                     // Promenljiva za referencu na mustru dugmeta OK za prikaz dobijene slike

	GameObject levelFinishedDobijenaSlikaPozadina;										                             // Promenljiva u lokalni koju smestamo referencu na pozadinu za level finished
	GameObject levelFinishedDobijenaSlikaOK;		// Promenljiva u lokalni koju smestamo referencu na dugme OK za level finished
	

	#endregion










	#region PP - POZADINE PARAMETRI



	
	
	bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine;															// Promenljiva za znak da je animacija za jednu zvezdicu od pozadine do centra ekrana bilo kojom putanjom i sa bilo kojim brojem frejmova

	/// <summary>
	/// The hidden-background portal flashes its stars 20 s after the previous showing. Ten stars
	/// are released 0.02 s apart, so one burst takes 0.2 s.
	/// </summary>
	const float PP_VREME_NAKON_KOGA_POKAZUJEMO_SKRIVENU_POZADINU = 20f;												// Promenljiva za konstantu nakon koliko vremena se pojavljuje prikaz skrivene pozadine
	const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;														// Promenljiva za konstantu za vreme cekanja do naredne zvezdice u onglobnih petlji koja oznacava kada pustimo zvezdice za skrivene pozadine
	
	const int PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO = 10;	                                                                // Promenljiva za broj zvezdica koje u jednom prikazu skrivener pozadine istovremeno puštamo od jednom

	float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine;											// Promenljiva za proteklo vreme od pocetka prethodnog prikazivanja skrivene pozadine 
	GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];	// Promenljiva za zvezdice oko porta do skrivene pozadine
	bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];		// Promenljiva koja govori da li se zvezdica animira
	float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];		// Promenljiva za vreme animiranja svake zvezdice
	float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];	// Promenljiva za vreme do pocetka animiranja svake zvezdice
	float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];	// Promenljiva za trenutnu poziciju svake zvezdice
	float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	float[] ppPomerajXZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];			// Promenljiva za pomeraj svake zvezdice
	float[] ppPomerajYZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	float[] ppAlphaZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];				// Promenljiva za alpha svake zvezdice
	float[] ppScaleZvezdiceSkrivenePozadine = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];				// Promenljiva za scale svake zvezdice
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];	// Promenljiva za koordinate svake zvezdice, obicne i kad je zumirano
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[PP_BROJ_ZVEZDICA_KOJE_ISPUSTAMO];
	
	
	
	
	/// <summary>
	/// Lighting is kept within [0, 1] and used as a colour or alpha factor.
	/// </summary>
	const float MAX_OSVETLJENJE = 1f;																				// Promenljiva za maksimalnu vrednost osveljenja
	const float MIN_OSVETLJENJE = 0f;																				// Promenljiva za minimalnu vrednost osveljenja
	
	#endregion

	
	
	
	#region ŽIVOTINJE I BRODOVI

	
	
    #region ŽIVOTINJE

	/// <summary>
	/// 330 / 20 = 16.5, so about 16 letters of an animal name fit before adjustment is needed.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330.0f; 													// Promenljiva za konstantu za sirinu za ispis imena zivotinje
	private const float PROSECNA_SIRINA_SLOVA_ZIVOTINJE = 20f;														// Promenljiva za konstantnu prosecnu vrednost sirine slova
		
	
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_ZIVOTONJA = 0.25f;													// Promenljiva za konstantnu jednaku ukupnom vremenu animiranja fade in zivotinja
	

	const int UKUPAN_BROJ_LEVELA_U_MAPI = 60;																		// Promenljiva za konstantnu jednaku ukupnom broju nivoa u mapi
	
	
	
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int ZIVOTINJE_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_X = 870;
	const int ZIVOTINJE_STRELICA_NEXT_POZICIJA_Y = 0;

	const int ZIVOTINJE_BACK_POZICIJA_X = -5;
	const int ZIVOTINJE_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 18 animals per page over 10 pages gives 180. Keep these three constants consistent.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
	const int BROJ_ZIVOTINJA_PO_STRANICI = 18;
	const int BROJ_LISTOVA_ZIVOTINJA = 10;


	/// <summary>
	/// The name label sits 140 units below each album picture.
	/// </summary>
	const int POMERAJ_IMENA_ZIVOTINJE_X = 0;
	const int POMERAJ_IMENA_ZIVOTINJE_Y = -140;

	const float UVECANJE_ZIVOTINJE = 1f;
	/// <summary>
	/// The 18 animal slots form two 3 x 3 blocks, left (x = -700..-200) and right (x = 190..690).
	/// Columns are 250 apart and rows 300 apart.
	/// </summary>
	const int POZ_X_Z0 = -700, POZ_Y_Z0 = 340;
	const int POZ_X_Z1 = -450, POZ_Y_Z1 = 340;
	const int POZ_X_Z2 = -200, POZ_Y_Z2 = 340;
	const int POZ_X_Z3 = -700, POZ_Y_Z3 = 040;
	const int POZ_X_Z4 = -450, POZ_Y_Z4 = 040;
	const int POZ_X_Z5 = -200, POZ_Y_Z5 = 040;
	const int POZ_X_Z6 = -700, POZ_Y_Z6 = -260;
	const int POZ_X_Z7 = -450, POZ_Y_Z7 = -260;
	const int POZ_X_Z8 = -200, POZ_Y_Z8 = -260;
	const int POZ_X_Z9 = 190, POZ_Y_Z9 = 340;
	const int POZ_X_Z10 = 440, POZ_Y_Z10 = 340;
	const int POZ_X_Z11 = 690, POZ_Y_Z11 = 340;
	const int POZ_X_Z12 = 190, POZ_Y_Z12 = 040;
	const int POZ_X_Z13 = 440, POZ_Y_Z13 = 040;
	const int POZ_X_Z14 = 690, POZ_Y_Z14 = 040;
	const int POZ_X_Z15 = 190, POZ_Y_Z15 = -260;
	const int POZ_X_Z16 = 440, POZ_Y_Z16 = -260;
	const int POZ_X_Z17 = 690, POZ_Y_Z17 = -260;
	
	
	
	int aktivnaStranicaZivotinje;
	float timeOfAnimationPrikazZivotinja;										// Promenljiva za ukupno vreme animiranja
	
	public GameObject mustraPodlogaZaPrikazZivotinja;															// Promenljiva za referencu na mustru podloge za ispis nadjenog predmeta

	public GameObject[] mustraZivotinjeStrelicaPrevious;					 					// Promenljiva za referencu na mustru strelice za predhodnu stranicu
	public GameObject[] mustraZivotinjeStrelicaNext;						 					// Promenljiva za referencu na mustru strelice za narednu stranicu
	public GameObject[] mustraZivotinjeBack;								 					// Promenljiva za referencu na mustru dugmeta za povretak u menu
	
	public GameObject[] mustraZivotinjeAlbum;												 					// Svi albumi
	public GameObject[] mustraZivotinjeAlbumSilueta;										 					// Sve silute
	
	
	
	GameObject podlogaZaPrikazZivotinja;														// Promenljiva u koje se smesta referenca na mustru podloge za nadjenu zivotinju
	
	
	GameObject zivotinjeStrelicaPrevious;										// Promenljiva u koje se smesta referenca na mustru strelice za predhodnu stranicu
	GameObject zivotinjeStrelicaNext;											// Promenljiva u koje se smesta referenca na mustru strelice za narednu stranicu
	GameObject zivotinjeBack;													// Promenljiva u koje se smesta referenca na mustru dugmeta za povratak u menu
	
	
	
	
	public GameObject slikaZaIspisImenaZivotinja;								// Promenljiva za referencu na sliku za ispis imena zivotinje
	public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];	// Promenljiva za referencu na textove za ispis imena zivotinja

	string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];				// Promenljiva za imena svih zivotinja
	bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];				// Promenljiva koja govori da li je zivotinja nadjena
	int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];					// Promenljiva za poziciju svake zivotinje u albumu
	int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
	GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];			// Promenljiva u koje se smestaju reference na sve zivotinje u albumu
	GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];	// Promenljiva u koje se smestaju reference na sve siluete u albumu

	#endregion



	
	
    #region BRODOVI

	/// <summary>
	/// 400 / 20 = 20 letters of a ship name fit at the average letter width.
	/// </summary>
	private const float SIRINA_ZA_ISPIS_IMENA_BRODOVA = 400.0f; 													// Promenljiva za konstantu za sirinu za ispis imena zivotinje
	private const float PROSECNA_SIRINA_SLOVA_BRODOVA = 20f;														// Promenljiva za konstantnu prosecnu vrednost sirine slova
	const float UKUPNO_VREME_ANIMIRANJA_FADE_IN_BRODOVA = 0.25f;													// Promenljiva za konstantnu jednaku ukupnom vremenu animiranja fade in zivotinja
	
	
	
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_X = -870;
	const int BRODOVI_STRELICA_PREVIOUS_POZICIJA_Y = 0;

	const int BRODOVI_STRELICA_NEXT_POZICIJA_X = 870;
	const int BRODOVI_STRELICA_NEXT_POZICIJA_Y = 0;

	const int BRODOVI_BACK_POZICIJA_X = -5;
	const int BRODOVI_BACK_POZICIJA_Y = -500;

	/// <summary>
	/// 12 ships per page over 5 pages gives 60.
	/// </summary>
	const int UKUPAN_BROJ_SVIH_BRODOVA = 60;
	const int BROJ_BRODOVA_PO_STRANICI = 12;
	const int BROJ_LISTOVA_BRODOVA = 5;

	const int POMERAJ_IMENA_BRODOVA_X = 0;
	const int POMERAJ_IMENA_BRODOVA_Y = -140;

	const float UVECANJE_BRODOVA = 1f;
	/// <summary>
	/// The 12 ship slots form two 2 x 3 blocks. Columns are 400 apart and rows 300 apart.
	/// </summary>
	const int POZ_X_B0 = -650, POZ_Y_B0 = 330;
	const int POZ_X_B1 = -250, POZ_Y_B1 = 330;
	const int POZ_X_B2 = -650, POZ_Y_B2 = 30;
	const int POZ_X_B3 = -250, POZ_Y_B3 = 30;
	const int POZ_X_B4 = -650, POZ_Y_B4 = -270;
	const int POZ_X_B5 = -250, POZ_Y_B5 = -270;
	const int POZ_X_B6 = 240, POZ_Y_B6 = 330;
	const int POZ_X_B7 = 640, POZ_Y_B7 = 330;
	const int POZ_X_B8 = 240, POZ_Y_B8 = 30;
	const int POZ_X_B9 = 640, POZ_Y_B9 = 30;
	const int POZ_X_B10 = 240, POZ_Y_B10 = -270;
	const int POZ_X_B11 = 640, POZ_Y_B11 = -270;

	
	
	int aktivnaStranicaBrodova;
	float timeOfAnimationPrikazBrodova;											// Promenljiva za ukupno vreme animiranja
	
	
	public GameObject mustraPodlogaZaPrikazBrodova;																// Promenljiva za referencu na mustru podloge za ispis nadjenog predmeta

	public GameObject[] mustraBrodoviStrelicaPrevious;					 					// Promenljiva za referencu na mustru strelice za predhodnu stranicu
	public GameObject[] mustraBrodoviStrelicaNext;						 					// Promenljiva za referencu na mustru strelice za narednu stranicu
	public GameObject[] mustraBrodoviBack;								 					// Promenljiva za referencu na mustru dugmeta za povretak u menu
	
	public GameObject[] mustraBrodoviAlbum;												 					// Svi albumi
	public GameObject[] mustraBrodoviAlbumSilueta;										 					// Sve silute
	
	
	
	GameObject podlogaZaPrikazBrodova;														// Promenljiva u koje se smesta referenca na mustru podloge za nadjenog brod
	
	
	GameObject brodoviStrelicaPrevious;										// Promenljiva u koje se smesta referenca na mustru strelice za predhodnu stranicu
	GameObject brodoviStrelicaNext;											// Promenljiva u koje se smesta referenca na mustru strelice za narednu stranicu
	GameObject brodoviBack;													// Promenljiva u koje se smesta referenca na mustru dugmeta za povratak u menu
	
	
	
	
	public GameObject slikaZaIspisImenaBrodova;								// Promenljiva za referencu na sliku za ispis imena zivotinje
	public Text[] ispisImenaBrodova = new Text[BROJ_BRODOVA_PO_STRANICI];		// Promenljiva za referencu na textove za ispis imena brodova

	string[] imenaBrodova = new string[UKUPAN_BROJ_SVIH_BRODOVA];					// Promenljiva za imena svih brodova
	int[] pozicijaBrodaX = new int[UKUPAN_BROJ_SVIH_BRODOVA];						// Promenljiva za poziciju svakog broda u albumu
	int[] pozicijaBrodaY = new int[UKUPAN_BROJ_SVIH_BRODOVA];
	GameObject[] brodoviAlbum = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];				// Promenljiva u koje se smestaju reference na sve brodove u albumu
	GameObject[] brodoviAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_BRODOVA];		// Promenljiva u koje se smestaju reference na sve siluete u albumu

	#endregion
	
	
	#endregion
}
