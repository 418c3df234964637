using UnityEngine;
using UnityEngine.UI;

public partial class Level13 : MonoBehaviour
{
    /// <summary>
    /// This is shared by all instances because it is static.
    /// </summary>
    public static string docpath;

    private const int UKUPAN_BROJ_NIVOA = 120;

    /// <summary>
    /// The 12 items searched in the main picture plus the 3 searched in the hidden scene.
    /// </summary>
    private const int UKUPAN_BROJ_PREDMETA_KOJI_SE_TRAZE = 15;

    public string stringZaLokalizacijuHiljada;

    public Text textScore;

    public Text textLevelCompletedPoints;


    private float pozadinaCentarXOsa;
    private float pozadinaCentarYOsa;

    private float aktuelnaPozicijaXPortaDoSkrivenePozadine;
    private float aktuelnaPozicijaYPortaDoSkrivenePozadine;


    const float MIN_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.35f;
    const float MAX_SCALE_ZVEZDICE_SKRIVENE_POZADINE = 0.55f;




    #region Score i Time


    const float PROSECNA_SIRINA_SLOVA = 22;

    int brojNadjenihPredmetaUOvomLevelu = 0;

    /// <summary>
    /// The score and level-completed texts split their numbers by this value, 1000.
    /// </summary>
    const int MAX_BROJ_ZVEZDICA_IZ_TIME_LEVEL_COMPLETED = 1000;

    const float LEVEL_FINISHED_ZVEZDICA_PREDMETI_KOORDINATA_X = -100f;

    /// <summary>
    /// The current zoom, from 1 to 2. The level starts unzoomed.
    /// </summary>
    float vrednostZumiranja = 1;


    #endregion




    #region Prikaz predmeta koji su pali i koje igrac treba pronaci


    //Mustre

    public GameObject mustraZvezdiceZaPortDoSkrivenePozadine;

    public GameObject[] mustraZoomIn;

    public GameObject[] mustraBackToMainMenu;

    public GameObject[] mustraAlbumZivotinja;


    GameObject zoomIn;
    GameObject zoomInSkrivenaLokacija;

    GameObject backToMainMenu;

    GameObject albumZivotinja;


    #endregion




    #region Prikaz retke stranice


    bool ppAnimacijaUTokuBarJedneZvezdiceSkrivenePozadine = false;

    /// <summary>
    /// The 10 stars of a burst are released 0.02 s apart.
    /// </summary>
    const float PP_VREME_CEKANJA_DO_NAREDNE_ZVEZDICE = 0.02f;


    float ppProtekloVremeOdPocetkaPrethodnogPrikazivanjaSkrivenePozadine = 0f;

    /// <summary>
    /// One entry per star of a burst. The stars are created in Start and stay hidden until a burst
    /// shows them.
    /// </summary>
    GameObject[] ppZvezdiceZaPortDoSkrivenePozadine = new GameObject[10];

    bool[] ppAnimiranjeUTokuZvezdiceSkrivenePozadine = new bool[10];

    float[] ppVremeAnimiranjaZvezdiceSkrivenePozadine = new float[10];
    float[] ppVremeDoPocetkaAnimiranjaZvezdiceSkrivenePozadine = new float[10];

    float[] ppTrenutnaPozicijaXZvezdiceSkrivenePozadine = new float[10];
    float[] ppTrenutnaPozicijaYZvezdiceSkrivenePozadine = new float[10];

    float[] ppPomerajXZvezdiceSkrivenePozadine = new float[10];
    float[] ppPomerajYZvezdiceSkrivenePozadine = new float[10];

    float[] ppAlphaZvezdiceSkrivenePozadine = new float[10];
    float[] ppScaleZvezdiceSkrivenePozadine = new float[10];

    /// <summary>
    /// Each star's position unzoomed and at double zoom, kept in the 1 : 2 ratio.
    /// </summary>
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_X = new float[10];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_KOORDINATA_Y = new float[10];

    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_X = new float[10];
    float[] PP_ZVEZDICA_PORTA_DO_SKRIVENE_POZADINE_UVECAN_KOORDINATA_Y = new float[10];


    #endregion




    #region Prikaz zivotinja


    public Image[] images;


    /// <summary>
    /// An animal name fits in 330 units.
    /// </summary>
    const float SIRINA_ZA_ISPIS_IMENA_ZIVOTINJE = 330f;

    /// <summary>
    /// 180 animals at 18 per page gives 10 pages.
    /// </summary>
    const int UKUPAN_BROJ_SVIH_ZIVOTINJA = 180;
    const int BROJ_ZIVOTINJA_PO_STRANICI = 18;


    /// <summary>
    /// This is the zero-based index of the animal page on display, ranging from 0 to 9.
    /// </summary>
    int aktivnaStranicaZivotinje = 0;

    float timeOfAnimationPrikazZivotinja = 0f;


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
    /// One entry per animal of the album, UKUPAN_BROJ_SVIH_ZIVOTINJA in all.
    /// </summary>
    int[] pozicijaZivotinjeX = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    int[] pozicijaZivotinjeY = new int[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    string[] imenaZivotinja = new string[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    bool[] zivotinjaJeNadjena = new bool[UKUPAN_BROJ_SVIH_ZIVOTINJA];

    GameObject[] zivotinjeAlbum = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];
    GameObject[] zivotinjeAlbumSilueta = new GameObject[UKUPAN_BROJ_SVIH_ZIVOTINJA];


    public GameObject slikaZaIspisImenaZivotinja;

    public Text[] ispisImenaZivotinja = new Text[BROJ_ZIVOTINJA_PO_STRANICI];


    #endregion




    #region Prikaz brodova


    float timeOfAnimationPrikazBrodova = 0f;


    public GameObject[] mustraBrodoviStrelicaPrevious;

    public GameObject[] mustraBrodoviStrelicaNext;

    public GameObject[] mustraBrodoviBack;


    GameObject podlogaZaPrikazBrodova;

    GameObject brodoviStrelicaPrevious;

    GameObject brodoviStrelicaNext;

    GameObject brodoviBack;

    /// <summary>
    /// 60 ships, 12 on each of 5 pages.
    /// </summary>
    int[] pozicijaBrodaX = new int[60];
    int[] pozicijaBrodaY = new int[60];

    string[] imenaBrodova = new string[60];

    GameObject[] brodoviAlbum = new GameObject[60];
    GameObject[] brodoviAlbumSilueta = new GameObject[60];


    public GameObject slikaZaIspisImenaBrodova;

    public Text[] ispisImenaBrodova = new Text[12];


    #endregion
}
