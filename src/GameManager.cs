/*
 * Runs the game's front end as one numeric state machine: the main menu with its player, settings,
 * how-to-play and exit dialogs, then the map with its views and level explanations, ending in a
 * scene load for the chosen level. The state lives in the static stanjeIgreGameManager, and each
 * Update runs at most one case of a switch on it. Most cases either step a MenuScript or Mapa fade
 * until it reports done, or hit-test the cursor and act only when a press and a release land on
 * the same button. InitGame prepares menus, map and text tables once, and InicijalizujStringove
 * fills the tables the dialogs receive.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Audio;

/// <summary>
/// Expected to sit on the same GameObject as AdjustScreen, MenuScript and Mapa, since Awake fetches
/// all three with GetComponent. Much of the state is static, so values such as
/// stanjeIgreGameManager and indexAktivnogIgraca keep their values when another scene is loaded.
/// The Color fields, pressed-button fields and instance string arrays belong to each GameManager
/// object.
/// </summary>
public class GameManager : MonoBehaviour
{
    private AsyncOperation async = null;
    /// <summary>
    /// Guards the scene-load cases at the end of Update: 0 lets the next 1xx000 state call
    /// SceneManager.LoadScene, and 1 blocks further calls. It is set to 1 right before loading and
    /// put back to 0 only when the player picks continue or restart in state 95110. The path
    /// through state 95030 does not reset it, so that path loads a scene only while it is still 0.
    /// </summary>
    private int ucitanaNovaScena = 0;
    /// <summary>
    /// Awake stores the first GameManager that wakes here; any later one that finds a different
    /// instance already set destroys its own GameObject.
    /// </summary>
    public static GameManager instance = null;              //Static instance of GameManager which allows it to be accessed by any other script.
    public static string datapath;
    public static string docpath;

    /// <summary>
    /// Overwritten in Awake by GetComponent, so whatever the Inspector holds is replaced. If no
    /// AdjustScreen sits on this GameObject the field ends up null and InitGame throws a
    /// NullReferenceException at InicijalizujPodatke.
    /// </summary>
    public AdjustScreen adjustScreenScript;
    /// <summary>
    /// Also filled by GetComponent in Awake. Every menu state from 1 to 990 and the add-player
    /// prompt call into it, and map actions read the active player index from it, so a missing
    /// MenuScript stops InitGame at its first InitMenu call.
    /// </summary>
    public MenuScript menuScript;
    /// <summary>
    /// Filled by GetComponent in Awake; InitGame initialises and hides the map through it, and
    /// every state from 95000 upward drives it.
    /// </summary>
    public Mapa mapaScript;
    
    /// <summary>
    /// Must be assigned in the Inspector: InitGame blanks it and every Update writes the current
    /// state number into it, so the label always shows which switch case is running.
    /// </summary>
    public Text dbgText;

    /// <summary>
    /// Of the four background clips, this class hands only backgroundMusicMenu to SoundManager,
    /// once in InitGame; the others are held here as public fields.
    /// </summary>
    public AudioClip backgroundMusicMenu;
    public AudioClip backgroundMusicTalk;
    public AudioClip backgroundMusicLevel;
    public AudioClip backgroundMusicMiniGame;

    /// <summary>
    /// fxMenuPressedButton is the one effect this class plays, once per accepted click in every
    /// interactive state; the other effect clips are held here as public fields.
    /// </summary>
    public AudioClip fxMenuPressedButton;
    public AudioClip fxNadjenPredmet;
    public AudioClip fxLetPapagaja;
    public AudioClip fxZoomInZoomOut;
    public AudioClip fxSubLevelCompleted;
    public AudioClip fxZamenaMestaUSlagalici;
    public AudioClip fxNijeMogucaZamenaMestaUSlagalici;
    public AudioClip fxResenaSlagalica;


    /// <summary>
    /// Row count of every ten-line text table below: valid indexes are 0 to 9, and
    /// InicijalizujStringove writes all ten rows of each table it fills, so none of those rows
    /// stays null.
    /// </summary>
    private const int MAX_BROJ_REDOVA_MENIJA = 10;
    /// <summary>
    /// Eleven rows, indexes 0 to 10, used only for stringoviZaPodMeniCredits. Writing index 10 into
    /// any of the ten-row tables would throw IndexOutOfRangeException instead of growing the array.
    /// </summary>
    private const int MAX_BROJ_REDOVA_MENIJA_HOW_TO_PLAY = 11;

    /// <summary>
    /// Font sizes come in NASLOV and TEXT pairs that are passed together, next to the dialog's
    /// string array, to its activation call. For example settings passes 90 and 72, while the exit
    /// dialogs pass 60 and 60.
    /// </summary>
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV          = 60;
    private const int FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT            = 60;
    private const int FONT_SIZE_POD_MENI_SETTINGS_NASLOV            = 90;
    private const int FONT_SIZE_POD_MENI_SETTINGS_TEXT              = 72;
    private const int FONT_SIZE_POD_MENI_PLAYERS                    = 90;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV  = 60;
    private const int FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT    = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_NASLOV  = 60;
    private const int FONT_SIZE_POD_POD_MENI_DELETE_PLAYERS_TEXT    = 60;
    private const int FONT_SIZE_POD_MENI_CREDITS_NASLOV             = 60;
    private const int FONT_SIZE_POD_MENI_CREDITS_TEXT               = 48;
    private const int FONT_SIZE_POD_MENI_EXIT_NASLOV                = 60;
    private const int FONT_SIZE_POD_MENI_EXIT_TEXT                  = 60;
    /// <summary>
    /// Passed with stringoviZaMapa to MapaAktivirajProgresIgraca when the saved-game dialog is
    /// opened from state 95020 or 95503.
    /// </summary>
    private const int FONT_SIZE_MAPA_NASLOV                         = 72;
    private const int FONT_SIZE_MAPA_TEXT                           = 48;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_NASLOV          = 60;
    private const int FONT_SIZE_LEAVE_CURRENT_LEVEL_TEXT            = 48;
    private const int FONT_SIZE_TIMES_UP_NASLOV                     = 60;
    private const int FONT_SIZE_TIMES_UP_TEXT                       = 48;
    private const int FONT_SIZE_ROUND_FINISHED_NASLOV               = 60;
    private const int FONT_SIZE_ROUND_FINISHED_TEXT                 = 48;
    private const int FONT_SIZE_WATCH_OUT_NASLOV                    = 60;
    private const int FONT_SIZE_WATCH_OUT_TEXT                      = 48;
    private const int FONT_SIZE_RELAXED_MODE_NASLOV                 = 60;
    private const int FONT_SIZE_RELAXED_MODE_TEXT                   = 48;
    /// <summary>
    /// FONT_SIZE_OBJASNJEN_LEVEL_TEXT is what VratiVelicinuFontaTeksta returns for the level
    /// explanation panel. The title size there comes from FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV,
    /// which has the same value of 60.
    /// </summary>
    private const int FONT_SIZE_OBJASNJEN_LEVEL_NASLOV              = 60;
    private const int FONT_SIZE_OBJASNJEN_LEVEL_TEXT                = 48;

    /// <summary>
    /// Instance arrays created by the field initialisers and then overwritten row by row in
    /// InicijalizujStringove. They are handed whole to MenuScript or Mapa, and since arrays are
    /// reference types the receiver gets the same array object, not a copy.
    /// </summary>
    public string[] stringoviZaPodMeniAddPlayer = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaPodMeniSettings = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaPodPodMeniAddPlayers = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaPodPodMeniDeletePlayers = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// Single title string passed with FONT_SIZE_POD_MENI_PLAYERS when main-menu button 1 opens the
    /// player list.
    /// </summary>
    public string stringZaPodMeniPlayers;
    public string[] stringoviZaPodMeniCredits = new string[MAX_BROJ_REDOVA_MENIJA_HOW_TO_PLAY];
    public string[] stringoviZaPodMeniExit = new string[MAX_BROJ_REDOVA_MENIJA];
    public string[] stringoviZaMapa = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// From here on the tables are static: each exists once for the whole program, keeps its
    /// contents across scene loads and can be read as GameManager.stringoviZa... without an
    /// instance. They hold only nulls until some GameManager runs InicijalizujStringove.
    /// </summary>
    public static string[] stringoviZaLeaveCurrentLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaTimesUp = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaTimesUpMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaRoundFinished = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaRoundFinishedMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaWatchOut = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaWatchOutMiniGames = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaRelaxedMode = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjePrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame01PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame02PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame04PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame05PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenjeMiniGame06PrviNivo = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaSkip = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// A selector rather than a text table: VratiStringoveOdgovajajucegLevela points it by
    /// reference at one of stringoviZaObjasnjenLevel01 to 20 before state 95500 hands it to the
    /// map, so writing into it writes into the chosen level's own array. Its initial value is a
    /// separate array of ten nulls.
    /// </summary>
    public static string[] stringoviZaObjasnjenLevel = new string[MAX_BROJ_REDOVA_MENIJA];
    /// <summary>
    /// Twenty per-level tables, chosen by the map's selected level divided by two, so levels 0 and
    /// 1 share Level01 and levels 38 and 39 share Level20.
    /// </summary>
    public static string[] stringoviZaObjasnjenLevel01 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel02 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel03 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel04 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel05 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel06 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel07 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel08 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel09 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel10 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel11 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel12 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel13 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel14 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel15 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel16 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel17 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel18 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel19 = new string[MAX_BROJ_REDOVA_MENIJA];
    public static string[] stringoviZaObjasnjenLevel20 = new string[MAX_BROJ_REDOVA_MENIJA];

    /// <summary>
    /// Short texts for counters and labels, all assigned in InicijalizujStringove. The spaces
    /// inside values such as stringTimeDveTacke and stringRELAXED are part of the value.
    /// </summary>
    public static string stringZaObjasnjenjeRedosledaCitanja;
    public static string stringZaIspisYouGotAPicture;
    public static string stringZaLokalizacijuOff;
    public static string stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta;
    public static string stringZaLokalizacijuHiljada;
    public static string stringTimeDveTacke;
    
    public static string stringRELAXED;
    public static string stringITEMS;
    public static string stringPairsFound;

    /// <summary>
    /// Components of COLOR_MENI_NASLOV in the 0 to 1 range Unity's Color uses: red at 0.8, no green
    /// or blue, fully opaque.
    /// </summary>
    public const float MENI_NASLOV_RED = 0.8f;
    public const float MENI_NASLOV_GREEN = 0.0f;
    public const float MENI_NASLOV_BLUE = 0.0f;
    public const float MENI_NASLOV_ALPHA = 1.0f;

    /// <summary>
    /// All four components at 1, so COLOR_MENI_TEXT is opaque white; it is the colour passed to
    /// nearly every menu fade in this class.
    /// </summary>
    public const float MENI_TEXT_RED = 1.0f;
    public const float MENI_TEXT_GREEN = 1.0f;
    public const float MENI_TEXT_BLUE = 1.0f;
    public const float MENI_TEXT_ALPHA = 1.0f;

    /// <summary>
    /// Feed COLOR_MENI_NASLOV_OBJASNJEN_LEVEL, the title colour the level explanation panel fades
    /// with in states 95501 and 95503.
    /// </summary>
    public const float NASLOV_OBJASNJEN_LEVEL_RED = 0.3125f; /* 80 / 256 */
    public const float NASLOV_OBJASNJEN_LEVEL_GREEN = 0.15625f; /* 40 / 256 */
    public const float NASLOV_OBJASNJEN_LEVEL_BLUE = 0.0391f; /* 10 / 256 */
    public const float NASLOV_OBJASNJEN_LEVEL_ALPHA = 1.0f;

    /// <summary>
    /// Same four values as the NASLOV_OBJASNJEN_LEVEL set, so title and text of the level
    /// explanation panel come out in one colour.
    /// </summary>
    public const float TEXT_OBJASNJEN_LEVEL_RED = 0.3125f; /* 80 / 256 */
    public const float TEXT_OBJASNJEN_LEVEL_GREEN = 0.15625f; /* 40 / 256 */
    public const float TEXT_OBJASNJEN_LEVEL_BLUE = 0.0391f; /* 10 / 256 */
    public const float TEXT_OBJASNJEN_LEVEL_ALPHA = 1.0f;

    /// <summary>
    /// Instance fields rather than const because C# allows const only for built-in types and
    /// strings, not for a struct like Color. Each is built once, when the component is created,
    /// from the float constants above.
    /// </summary>
    public Color COLOR_MENI_NASLOV = new Color(GameManager.MENI_NASLOV_RED, GameManager.MENI_NASLOV_GREEN, GameManager.MENI_NASLOV_BLUE, GameManager.MENI_NASLOV_ALPHA);
    public Color COLOR_MENI_TEXT = new Color(GameManager.MENI_TEXT_RED, GameManager.MENI_TEXT_GREEN, GameManager.MENI_TEXT_BLUE, GameManager.MENI_TEXT_ALPHA);
    public Color COLOR_MENI_NASLOV_OBJASNJEN_LEVEL = new Color(GameManager.NASLOV_OBJASNJEN_LEVEL_RED, GameManager.NASLOV_OBJASNJEN_LEVEL_GREEN, GameManager.NASLOV_OBJASNJEN_LEVEL_BLUE, GameManager.NASLOV_OBJASNJEN_LEVEL_ALPHA);
    public Color COLOR_MENI_TEXT_OBJASNJEN_LEVEL = new Color(GameManager.NASLOV_OBJASNJEN_LEVEL_RED, GameManager.NASLOV_OBJASNJEN_LEVEL_GREEN, GameManager.NASLOV_OBJASNJEN_LEVEL_BLUE, GameManager.NASLOV_OBJASNJEN_LEVEL_ALPHA);
   
    /// <summary>
    /// Index of the active player as MenuScript reports it. Main-menu button 2 and map buttons 201,
    /// 211, 212 and 213 refresh it before the map loads or shows that player's data.
    /// </summary>
    public static int indexAktivnogIgraca = 0;
    public static int currentPlayerTalk = 0;

    public static bool cheatOn = false;
    /// <summary>
    /// Set back to 0 when the player picks continue or restart in the saved-game dialog of state
    /// 95110.
    /// </summary>
    public static int cheatOnSwitch = 0;

    private const int UKUPAN_BROJ_PREDMETA_NIVOA                     = 40;
    private const int UKUPAN_BROJ_PREDMETA_NIVOA_OD_TRECEG_NIVOA     = 40;
    /// <summary>
    /// Number of level buttons on the map. In state 95020 a clicked id from 0 to 119 selects a
    /// level, while the map's other buttons use 201, 209, 211, 212 and 213, so the two ranges do
    /// not overlap.
    /// </summary>
    private const int UKUPAN_BROJ_NIVOA                              = 120;

    /// <summary>
    /// One above the level selected on the map, set when the player commits to play. It becomes the
    /// scene-load state 100000 + 1000 × value, so level 0 gives 1 and state 101000, and level 119
    /// gives 120 and state 220000.
    /// </summary>
    public static int currentPlayerNextLevelToPlayFromMap = 0;
    /// <summary>
    /// Read from MenuScript for the active player when main-menu button 2 is accepted.
    /// </summary>
    public static int currentPlayerStanjeIgre = 0;
    public static int currentPlayerMaksimalniOdigraniLevel = 0;
    
    /// <summary>
    /// True when the player chose continue in the saved-game dialog, false after restart or when no
    /// saved data exists. It is set before the scene-load state is entered, and being public static
    /// it stays readable after the new scene loads.
    /// </summary>
    public static bool currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;

    public static int UKUPNO_VREME_PUNJENJA_HINT = 30;
    public static int CURRENT_PLAYER_VREME_AKTIVIRANJA_WATCH_OUT = 41;

    /// <summary>
    /// Updated only in windowed mode, and only on frames where AdjustScreen.UpdateData reports a
    /// change, so they hold the size from the last change rather than from the current frame.
    /// </summary>
    public int lastScreenWidth = 0;
    public int lastScreenHeight = 0;

    /// <summary>
    /// Frames since the window size last changed: incremented on every Update and set to 0 when
    /// AdjustScreen reports new data; in fullscreen it only grows.
    /// </summary>
    public int count = 0;
    public int countGamePlay = 0;
    
    /// <summary>
    /// Press and release pairs. The Down field keeps the button id found under the cursor on the
    /// frame the mouse went down, across later frames, and the Up field gets the id on release; an
    /// action runs only when both match, so pressing one button and releasing over another does
    /// nothing. For the menu dialogs 0 means no button.
    /// </summary>
    public int mainMenuPressedButtonDown = 0;
    public int mainMenuPressedButtonUp = 0;
    public int podMeniIfThisIsNotYouPressedButtonDown = 0;
    public int podMeniIfThisIsNotYouPressedButtonUp = 0;
    public int podPodMeniDeletePlayerPressedButtonDown = 0;
    public int podPodMeniDeletePlayerPressedButtonUp = 0;
    public int podPodMeniAddPlayerPressedButtonDown = 0;
    public int podPodMeniAddPlayerPressedButtonUp = 0;
    public int podMeniPlayPressedButtonDown = 0;
    public int podMeniPlayPressedButtonUp = 0;
    public int podMeniSettingsPressedButtonDown = 0;
    public int podMeniSettingsPressedButtonUp = 0;
    public int podMeniHowToPlayPressedButtonDown = 0;
    public int podMeniHowToPlayPressedButtonUp = 0;
    public int podMeniExitPressedButtonDown = 0;
    public int podMeniExitPressedButtonUp = 0;
    public int podMeniGPBackToMainMenuPressedButtonDown = 0;
    public int podMeniGPBackToMainMenuPressedButtonUp = 0;
    public int podMeniGPLevelCompletePressedButtonDown = 0;
    public int podMeniGPLevelCompletePressedButtonUp = 0;
    public int podMeniGPLevelFailedPressedButtonDown = 0;
    public int podMeniGPLevelFailedPressedButtonUp = 0;
    public int stripPressedButtonDown = 0;
    public int stripPressedButtonUp = 0;
    public int mapaProgresIgracaPressedButtonDown = 0;
    public int mapaProgresIgracaPressedButtonUp = 0;
    public int podMeniExitIzMapePressedButtonDown = 0;
    public int podMeniExitIzMapePressedButtonUp = 0;
    public int prikazZivotinjaPressedButtonUp = 0;
    public int prikazZivotinjaPressedButtonDown = 0;
    public int prikazBrodovaPressedButtonUp = 0;
    public int prikazBrodovaPressedButtonDown = 0;
    public int prikazSlikaPressedButtonUp = 0;
    public int prikazSlikaPressedButtonDown = 0;
    public int objasnjenLevelPressedButtonDown = 0;
    public int objasnjenLevelPressedButtonUp = 0;
    /// <summary>
    /// Map pairs start at -10 instead of 0 because 0 is a valid map button id, the first level. -10
    /// is the no-button value in state 95020 and is restored after each accepted map click.
    /// </summary>
    public int mapaPressedButtonDown = -10;
    public int mapaPressedButtonUp = -10;
    public int levelPressedButtonDown = -10;
    public int levelPressedButtonUp = -10;
    public int talkPressedButtonDown = 0;
    public int talkPressedButtonUp = 0;
    public int leaveCurrentLevelPressedButtonDown = 0;
    public int leaveCurrentLevelPressedButtonUp = 0;
    public int watchOutPressedButtonDown = 0;
    public int watchOutPressedButtonUp = 0;
    public int relaxedModePressedButtonDown = 0;
    public int relaxedModePressedButtonUp = 0;
    public int timesUpPressedButtonDown = 0;
    public int timesUpPressedButtonUp = 0;
    public int levelFinishedPressedButtonDown = 0;
    public int levelFinishedPressedButtonUp = 0;
    public int objasnjenjePrviNivoPressedButtonDown = 0;
    public int objasnjenjePrviNivoPressedButtonUp = 0;
    public int skipPressedButtonDown = 0;
    public int skipPressedButtonUp = 0;
    public int levelPressedButtonDownVanPredmeta = -10;
    public int levelPressedButtonUpVanPredmeta = -10;
    public int miniGamePressedButtonDown = 0;
    public int miniGamePressedButtonUp = 0;

    /// <summary>
    /// The value the switch in Update runs on. Being static, it keeps its value when a scene
    /// reloads, and InitGame asks MenuScript for a starting state only while it is 0.
    /// </summary>
    public static int stanjeIgreGameManager = 0;

    /// <summary>
    /// Copied from Screen.fullScreen at the top of every Update and used there to skip window-size
    /// tracking in fullscreen.
    /// </summary>
    public static bool fullscreen = false;

    private const float MAX_OSVETLJENJE = 1.0f;
    private const float VREDNOST_ZATAMNJENJA_DA_SE_VIDI_NESTO = 0.3f;
    private const float TOTALNO_ZATAMNJENJE = 0.0f;

    private Vector3 pocetnaPozicijaMisa;
    private Vector3 krajnjaPozicijaMisa;

    private const float MAX_RASTOJANJE_AKO_SE_MIS_NIJE_POMERAO = 25f; // Ako je mis pomeren za manje od 5f-a po osama X i Y, onda nije bio pomeren
    private bool misSePomerao = false;

    /// <summary>
    /// Shared buffer for the states that store their raycast result here (1, 95020, 95110, 95210,
    /// 95310, 95410 and 95502); the other interactive states use a local array. Each of those
    /// states refills it at the start of its case, so hits from an earlier frame are never reused.
    /// </summary>
    private RaycastHit2D[] hits;

    /// <summary>
    /// Runs before Start; registers the singleton and fetches the sibling components. Destroy only
    /// takes effect at the end of the frame, so a duplicate still runs the GetComponent lines below
    /// before it is gone.
    /// </summary>
    void Awake()
    {
        if (GameManager.instance == null)
        {
            GameManager.instance = this;
        } 
        else if ( GameManager.instance != this)
        {
            // Removes the duplicate's whole GameObject, including any MenuScript, Mapa and
            // AdjustScreen on it, so the registered instance keeps its own components.
            Destroy(gameObject);
        }

        //Get a component reference to AdjustScreen attached to this object, store in adjustScreenScript variable  
        adjustScreenScript = GetComponent<AdjustScreen>();
        // Both calls return null when the component is missing from this GameObject, and the later
        // calls through menuScript or mapaScript would then throw.
        menuScript = GetComponent<MenuScript>();
        mapaScript = GetComponent<Mapa>();
    }

    /// <summary>
    /// Start runs once, after Awake and before the first Update, so everything InitGame prepares is
    /// in place before the state machine first polls.
    /// </summary>
    void Start()
    {
        InitGame();
    }

    /// <summary>
    /// Order matters here. MenuScript is initialised first because its result can set the starting
    /// state, the map is set up and hidden so it stays out of view until state 95000, and the text
    /// tables are filled before the add-player prompt below receives stringoviZaPodMeniAddPlayer.
    /// </summary>
    void InitGame()
    {
        // Blanked once; from the first Update on, the state number replaces it every frame.
        dbgText.text = " ";

        // 0 is the only value that takes the state from InitMenu. Any other value is a state an
        // earlier GameManager left in the static field, and it is kept; InitMenu still runs so the
        // menu objects are built, but its return value is not used.
        if (GameManager.stanjeIgreGameManager == 0)
        {
            GameManager.stanjeIgreGameManager = menuScript.InitMenu();
        }
        else
        {
            int _mainMenuID = menuScript.InitMenu();
            _mainMenuID++;
            _mainMenuID--;
        }

        // Menu music starts whatever state the static field holds.
        SoundManager.instance.PlayBackground(backgroundMusicMenu);
        // InicijalizujPodatke runs here, before the first Update calls UpdateData on the same
        // AdjustScreen.
        adjustScreenScript.InicijalizujPodatke();
        // The map is initialised but deactivated at once; states 95000 and 95005 activate it
        // later.
        mapaScript.MapaInit();
        mapaScript.MapaDeaktiviraj();

        // Also rewrites the static tables, so any change made to them at runtime is reset whenever
        // a GameManager runs InitGame.
        InicijalizujStringove();

        // State 10 is the add-player prompt. It is activated with its animation time at zero and
        // the ten-row table and 60/60 font sizes, and AddPlayerZatamni is called before case 10 in
        // Update starts its fade-in.
        if (stanjeIgreGameManager == 10)
        {
            menuScript.AddPlayerSetTimeOfAnimationToZero();
            menuScript.AddPlayerAktiviraj(stringoviZaPodMeniAddPlayer, FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, FONT_SIZE_POD_MENI_ADD_PLAYER_TEXT);
            menuScript.AddPlayerZatamni();
        }
    }

    /// <summary>
    /// Fills every text table with fixed English text. Rows a dialog leaves unused are set to
    /// string.Empty, so the receivers get non-null rows. The tables have fixed sizes, so adding a
    /// row past the last index throws IndexOutOfRangeException instead of growing the array.
    /// </summary>
    public void InicijalizujStringove()
    {
        // Set to an empty string rather than left null, so string operations on it do not throw.
        stringZaObjasnjenjeRedosledaCitanja = string.Empty;
        stringZaIspisYouGotAPicture = "You've got a picture!";
        stringZaLokalizacijuOff = " of ";
        stringZaLokalizacijuPrikazaKoseCrteZaBrojPredmeta = " / ";
        stringZaLokalizacijuHiljada = ".";
        stringTimeDveTacke = "Time:   ";

        stringRELAXED = "  RELAXED";
        stringITEMS = "ITEMS";
        stringPairsFound = "Pairs found";

        // The prompt sits in row 0 and the other nine rows are empty. This table and
        // stringoviZaPodPodMeniAddPlayers hold the same text but are separate arrays, passed to
        // the state 10 prompt in InitGame and to the player-list add dialog respectively.
        stringoviZaPodMeniAddPlayer[0] = "Enter your name, please.";
        stringoviZaPodMeniAddPlayer[1] = string.Empty;
        stringoviZaPodMeniAddPlayer[2] = string.Empty;
        stringoviZaPodMeniAddPlayer[3] = string.Empty;
        stringoviZaPodMeniAddPlayer[4] = string.Empty;
        stringoviZaPodMeniAddPlayer[5] = string.Empty;
        stringoviZaPodMeniAddPlayer[6] = string.Empty;
        stringoviZaPodMeniAddPlayer[7] = string.Empty;
        stringoviZaPodMeniAddPlayer[8] = string.Empty;
        stringoviZaPodMeniAddPlayer[9] = string.Empty;

        // Seven labelled rows for the settings dialog; MenuScript receives the whole array with
        // the 90 and 72 font sizes when main-menu button 3 is accepted.
        stringoviZaPodMeniSettings[0] = "Settings";
        stringoviZaPodMeniSettings[1] = "Music";
        stringoviZaPodMeniSettings[2] = "Sfx";
        stringoviZaPodMeniSettings[3] = "Mute";
        stringoviZaPodMeniSettings[4] = "Full Screen";
        stringoviZaPodMeniSettings[5] = "Timed Mode";
        stringoviZaPodMeniSettings[6] = "Relaxed Mode";
        stringoviZaPodMeniSettings[7] = string.Empty;
        stringoviZaPodMeniSettings[8] = string.Empty;
        stringoviZaPodMeniSettings[9] = string.Empty;

        stringZaPodMeniPlayers = "Players";

        stringoviZaPodPodMeniAddPlayers[0] = "Enter your name, please.";
        stringoviZaPodPodMeniAddPlayers[1] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[2] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[3] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[4] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[5] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[6] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[7] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[8] = string.Empty;
        stringoviZaPodPodMeniAddPlayers[9] = string.Empty;

        // The delete confirmation spreads one question over rows 0 and 1.
        stringoviZaPodPodMeniDeletePlayers[0] = "Are you sure you want";
        stringoviZaPodPodMeniDeletePlayers[1] = "to delete player?";
        stringoviZaPodPodMeniDeletePlayers[2] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[3] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[4] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[5] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[6] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[7] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[8] = string.Empty;
        stringoviZaPodPodMeniDeletePlayers[9] = string.Empty;

        // The only eleven-row table; rows 9 and 10 hold one sentence broken across two rows, which
        // is why it is sized with MAX_BROJ_REDOVA_MENIJA_HOW_TO_PLAY.
        stringoviZaPodMeniCredits[0] = "How to play";
        stringoviZaPodMeniCredits[1] = "Find all the listed objects";
        stringoviZaPodMeniCredits[2] = "Find all hearts to explore hidden animals";
        stringoviZaPodMeniCredits[3] = "Find all GPS icons to explore island map";
        stringoviZaPodMeniCredits[4] = "Open the second location";
        stringoviZaPodMeniCredits[5] = "Open the album with animals";
        stringoviZaPodMeniCredits[6] = "Open the album with islands maps";
        stringoviZaPodMeniCredits[7] = "Open the album with collected photos";
        stringoviZaPodMeniCredits[8] = "Shows one unfound object";
        stringoviZaPodMeniCredits[9] = "Zoom in. Press the left button in the scene and";
        stringoviZaPodMeniCredits[10] = "drag the mouse to move around the location";

        // Shared by both exit dialogs: the main-menu one opened by button 5 and the map one opened
        // by map button 209.
        stringoviZaPodMeniExit[0] = "Are you sure you want to quit?";
        stringoviZaPodMeniExit[1] = string.Empty;
        stringoviZaPodMeniExit[2] = string.Empty;
        stringoviZaPodMeniExit[3] = string.Empty;
        stringoviZaPodMeniExit[4] = string.Empty;
        stringoviZaPodMeniExit[5] = string.Empty;
        stringoviZaPodMeniExit[6] = string.Empty;
        stringoviZaPodMeniExit[7] = string.Empty;
        stringoviZaPodMeniExit[8] = string.Empty;
        stringoviZaPodMeniExit[9] = string.Empty;

        // Text for the saved-game dialog the map opens when PostojeSnimljeniPodaciOIgriUFileu
        // reports saved data; that dialog's buttons are handled in state 95110.
        stringoviZaMapa[0] = "Game In Progress ";
        stringoviZaMapa[1] = "Click 'Continue' to resume";
        stringoviZaMapa[2] = "your saved game.";
        stringoviZaMapa[3] = "Click 'Restart' to";
        stringoviZaMapa[4] = "begin the round again.";
        stringoviZaMapa[5] = string.Empty;
        stringoviZaMapa[6] = string.Empty;
        stringoviZaMapa[7] = string.Empty;
        stringoviZaMapa[8] = string.Empty;
        stringoviZaMapa[9] = string.Empty;

        // Three text rows followed by seven empty ones; filled rows first and empty rows after is
        // the layout of every ten-row table here except stringoviZaRoundFinished.
        stringoviZaLeaveCurrentLevel[0] = "Leave Current Game?";
        stringoviZaLeaveCurrentLevel[1] = "Your game will be saved";
        stringoviZaLeaveCurrentLevel[2] = "if you leave.";
        stringoviZaLeaveCurrentLevel[3] = string.Empty;
        stringoviZaLeaveCurrentLevel[4] = string.Empty;
        stringoviZaLeaveCurrentLevel[5] = string.Empty;
        stringoviZaLeaveCurrentLevel[6] = string.Empty;
        stringoviZaLeaveCurrentLevel[7] = string.Empty;
        stringoviZaLeaveCurrentLevel[8] = string.Empty;
        stringoviZaLeaveCurrentLevel[9] = string.Empty;

        stringoviZaTimesUp[0] = "Time's Up!";
        stringoviZaTimesUp[1] = "You run out of time looking";
        stringoviZaTimesUp[2] = "for the hidden objects.";
        stringoviZaTimesUp[3] = "Now try again with a";
        stringoviZaTimesUp[4] = "different set of hidden objects.";
        stringoviZaTimesUp[5] = string.Empty;
        stringoviZaTimesUp[6] = string.Empty;
        stringoviZaTimesUp[7] = string.Empty;
        stringoviZaTimesUp[8] = string.Empty;
        stringoviZaTimesUp[9] = string.Empty;

        stringoviZaTimesUpMiniGames[0] = "Time's Up!";
        stringoviZaTimesUpMiniGames[1] = "You run out of time.";
        stringoviZaTimesUpMiniGames[2] = "Now try again.";
        stringoviZaTimesUpMiniGames[3] = string.Empty;
        stringoviZaTimesUpMiniGames[4] = string.Empty;
        stringoviZaTimesUpMiniGames[5] = string.Empty;
        stringoviZaTimesUpMiniGames[6] = string.Empty;
        stringoviZaTimesUpMiniGames[7] = string.Empty;
        stringoviZaTimesUpMiniGames[8] = string.Empty;
        stringoviZaTimesUpMiniGames[9] = string.Empty;

        // Row 3 is left empty between two labelled rows, so this is the table where an empty row
        // sits in the middle rather than only at the end.
        stringoviZaRoundFinished[0] = "Congratulations!";
        stringoviZaRoundFinished[1] = "Points:";
        stringoviZaRoundFinished[2] = "Hearts found:   ";
        stringoviZaRoundFinished[3] = string.Empty;
        stringoviZaRoundFinished[4] = "GPS found:   ";
        stringoviZaRoundFinished[5] = string.Empty;
        stringoviZaRoundFinished[6] = string.Empty;
        stringoviZaRoundFinished[7] = string.Empty;
        stringoviZaRoundFinished[8] = string.Empty;
        stringoviZaRoundFinished[9] = string.Empty;

        stringoviZaRoundFinishedMiniGames[0] = "Congratulations!";
        stringoviZaRoundFinishedMiniGames[1] = "Points:";
        stringoviZaRoundFinishedMiniGames[2] = string.Empty;
        stringoviZaRoundFinishedMiniGames[3] = string.Empty;
        stringoviZaRoundFinishedMiniGames[4] = string.Empty;
        stringoviZaRoundFinishedMiniGames[5] = string.Empty;
        stringoviZaRoundFinishedMiniGames[6] = string.Empty;
        stringoviZaRoundFinishedMiniGames[7] = string.Empty;
        stringoviZaRoundFinishedMiniGames[8] = string.Empty;
        stringoviZaRoundFinishedMiniGames[9] = string.Empty;

        // The timed-game texts come in pairs, a hidden-object version and a MiniGames version with
        // shorter text, for TimesUp, RoundFinished and WatchOut.
        stringoviZaWatchOut[0] = "Watch Out!";
        stringoviZaWatchOut[1] = "Your time is almost up.";
        stringoviZaWatchOut[2] = "Find the remaining";
        stringoviZaWatchOut[3] = "items quickly,";
        stringoviZaWatchOut[4] = "before it's too late.";
        stringoviZaWatchOut[5] = string.Empty;
        stringoviZaWatchOut[6] = string.Empty;
        stringoviZaWatchOut[7] = string.Empty;
        stringoviZaWatchOut[8] = string.Empty;
        stringoviZaWatchOut[9] = string.Empty;

        stringoviZaWatchOutMiniGames[0] = "Watch Out!";
        stringoviZaWatchOutMiniGames[1] = "Your time is almost up.";
        stringoviZaWatchOutMiniGames[2] = "Finish the mini game";
        stringoviZaWatchOutMiniGames[3] = "before it's too late.";
        stringoviZaWatchOutMiniGames[4] = string.Empty;
        stringoviZaWatchOutMiniGames[5] = string.Empty;
        stringoviZaWatchOutMiniGames[6] = string.Empty;
        stringoviZaWatchOutMiniGames[7] = string.Empty;
        stringoviZaWatchOutMiniGames[8] = string.Empty;
        stringoviZaWatchOutMiniGames[9] = string.Empty;

        stringoviZaRelaxedMode[0] = "Relaxed Mode";
        stringoviZaRelaxedMode[1] = "You can play with no time limit";
        stringoviZaRelaxedMode[2] = "by selecting relaxed mode.";
        stringoviZaRelaxedMode[3] = "You can change this setting";
        stringoviZaRelaxedMode[4] = "at any time in the Settings Screen.";
        stringoviZaRelaxedMode[5] = "turn on Relaxed mode";
        stringoviZaRelaxedMode[6] = string.Empty;
        stringoviZaRelaxedMode[7] = string.Empty;
        stringoviZaRelaxedMode[8] = string.Empty;
        stringoviZaRelaxedMode[9] = string.Empty;

        // Each PrviNivo table starts with a heading row followed by up to six instruction rows;
        // MiniGame03 has two extra tables, PowerElementi and WrongClick, with their own headings.
        stringoviZaObjasnjenjePrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjePrviNivo[1] = "To complete the level, find and click";
        stringoviZaObjasnjenjePrviNivo[2] = "on these objects hidden in the picture.";
        stringoviZaObjasnjenjePrviNivo[3] = "To explore hidden animals and map of islands";
        stringoviZaObjasnjenjePrviNivo[4] = "find and click on all hearts and GPS icons.";
        stringoviZaObjasnjenjePrviNivo[5] = string.Empty;
        stringoviZaObjasnjenjePrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjePrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjePrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjePrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame01PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[1] = "Connect the path";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[2] = "from one end to the other.";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[3] = "Click selections to turn them.";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[4] = "When selections are connected to the ends";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[5] = "they will change the color to green.";
        stringoviZaObjasnjenjeMiniGame01PrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame01PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame01PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame01PrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame02PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[1] = "Click on the puzzle piece";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[2] = "to select it. DRAG the puzzle piece";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[3] = "to the correct position.";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[4] = "When you want to drop the puzzle piece";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[5] = "RELEASE the mouse button.";
        stringoviZaObjasnjenjeMiniGame02PrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame02PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame02PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame02PrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame03PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame03PrviNivo[1] = "Click on groups of two or more";
        stringoviZaObjasnjenjeMiniGame03PrviNivo[2] = "objects of the same type.";
        stringoviZaObjasnjenjeMiniGame03PrviNivo[3] = "GOAL: Explode all of the wooden tiles";
        stringoviZaObjasnjenjeMiniGame03PrviNivo[4] = "to complete the game.";
        stringoviZaObjasnjenjeMiniGame03PrviNivo[5] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[0] = "Bonus objects";
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[1] = "Click this bonus objects to remove";
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[2] = "even more wooden tiles!";
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[3] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[4] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[5] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoPowerElementi[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[0] = "Hint!";
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[1] = "Remember, click on groups of two";
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[2] = "or more objects that are next to,";
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[3] = "above or below each other.";
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[4] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[5] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame03PrviNivoWrongClick[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame04PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[1] = "Click and drag to select all";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[2] = "the images in each series of";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[3] = "animals from the list on the left.";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[4] = "Series of animals may be placed";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[5] = "forwards, backwards, up, down,";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[6] = "across and diagonally.";
        stringoviZaObjasnjenjeMiniGame04PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame04PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame04PrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame05PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame05PrviNivo[1] = "Find two matching objects";
        stringoviZaObjasnjenjeMiniGame05PrviNivo[2] = "and click on them to remove";
        stringoviZaObjasnjenjeMiniGame05PrviNivo[3] = "them from the playing field.";
        stringoviZaObjasnjenjeMiniGame05PrviNivo[4] = string.Empty;
        stringoviZaObjasnjenjeMiniGame05PrviNivo[5] = string.Empty;
        stringoviZaObjasnjenjeMiniGame05PrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame05PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame05PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame05PrviNivo[9] = string.Empty;

        stringoviZaObjasnjenjeMiniGame06PrviNivo[0] = "How To Play";
        stringoviZaObjasnjenjeMiniGame06PrviNivo[1] = "Click to rotate the pieces";
        stringoviZaObjasnjenjeMiniGame06PrviNivo[2] = "to see next location.";
        stringoviZaObjasnjenjeMiniGame06PrviNivo[3] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[4] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[5] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[6] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[7] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[8] = string.Empty;
        stringoviZaObjasnjenjeMiniGame06PrviNivo[9] = string.Empty;

        stringoviZaSkip[0] = "Skip Game";
        stringoviZaSkip[1] = "Do you want to skip";
        stringoviZaSkip[2] = "this round and immediately";
        stringoviZaSkip[3] = "go to next round?";
        stringoviZaSkip[4] = string.Empty;
        stringoviZaSkip[5] = string.Empty;
        stringoviZaSkip[6] = string.Empty;
        stringoviZaSkip[7] = string.Empty;
        stringoviZaSkip[8] = string.Empty;
        stringoviZaSkip[9] = string.Empty;

        // Level tables, chosen by map level divided by two through
        // VratiStringoveOdgovajajucegLevela: map level 5 gives 5 / 2 = 2 and so
        // stringoviZaObjasnjenLevel03. Row 0 is the heading, and the body takes from seven to nine
        // rows, so some tables use all ten slots.
        stringoviZaObjasnjenLevel01[0] = "VENICE";
        stringoviZaObjasnjenLevel01[1] = "Let us begin our Mediterranean adventure from Venice,";
        stringoviZaObjasnjenLevel01[2] = "the city of visual delights, which fires up your imagination.";
        stringoviZaObjasnjenLevel01[3] = "You simply let yourself be overwhelmed by its rich history,";
        stringoviZaObjasnjenLevel01[4] = "the colors, the canals, the bridges, the cathedrals. We start";
        stringoviZaObjasnjenLevel01[5] = "our journey by cruising on the Venice Canals, an experience";
        stringoviZaObjasnjenLevel01[6] = "that will never evaporate. We pass the Rialto Bridge and we";
        stringoviZaObjasnjenLevel01[7] = "reach San Marco square to have our rest with the most fresh";
        stringoviZaObjasnjenLevel01[8] = "espresso.";
        stringoviZaObjasnjenLevel01[9] = string.Empty;

        stringoviZaObjasnjenLevel02[0] = "BARCELONA";
        stringoviZaObjasnjenLevel02[1] = "Our next destination is the magical city of Barcelona.";
        stringoviZaObjasnjenLevel02[2] = "Its first most famous landmark, The National Art museum,";
        stringoviZaObjasnjenLevel02[3] = "was established in 19th century. The collection of the museum";
        stringoviZaObjasnjenLevel02[4] = "is by far one of the largest in the world. The second landmark,";
        stringoviZaObjasnjenLevel02[5] = "located in the Carmel Hill, represents one of the masterpieces";
        stringoviZaObjasnjenLevel02[6] = "of famous architecture Gaudi. It is Guell public park, which";
        stringoviZaObjasnjenLevel02[7] = "represents a unique symbiosis of architecture and gardens.";
        stringoviZaObjasnjenLevel02[8] = string.Empty;
        stringoviZaObjasnjenLevel02[9] = string.Empty;

        stringoviZaObjasnjenLevel03[0] = "SANTORINI";
        stringoviZaObjasnjenLevel03[1] = "Welcome to the dreamy volcanic island of Cyclades, Santorini,";
        stringoviZaObjasnjenLevel03[2] = "famous for its blue and white combination of colors. Historically,";
        stringoviZaObjasnjenLevel03[3] = "this island hosted an important ancient Minoan civilization by";
        stringoviZaObjasnjenLevel03[4] = "showing naturalistic landscapes. Having climbed the ancient";
        stringoviZaObjasnjenLevel03[5] = "steps, which lead to the picturesque village, you are stunned with";
        stringoviZaObjasnjenLevel03[6] = "the breathtaking view from the top. Santorini is also famous for";
        stringoviZaObjasnjenLevel03[7] = "its small tiny churches and you can visit one in the southern";
        stringoviZaObjasnjenLevel03[8] = "part of Thira.";
        stringoviZaObjasnjenLevel03[9] = string.Empty;

        stringoviZaObjasnjenLevel04[0] = "SAINT TROPEZ";
        stringoviZaObjasnjenLevel04[1] = "What comes next is the most popular place in Cote D’Azur,";
        stringoviZaObjasnjenLevel04[2] = "a fascinating little town of Saint Tropez. Check out one of";
        stringoviZaObjasnjenLevel04[3] = "the world most famous resorts by walking down the";
        stringoviZaObjasnjenLevel04[4] = "promenade of the Old Port and get back to the 60s and 70s.";
        stringoviZaObjasnjenLevel04[5] = "You would feel like you are in one of those James Bond's";
        stringoviZaObjasnjenLevel04[6] = "movies. Take a boat tour around the calm French Riviera";
        stringoviZaObjasnjenLevel04[7] = "and enjoy the sunset.";
        stringoviZaObjasnjenLevel04[8] = string.Empty;
        stringoviZaObjasnjenLevel04[9] = string.Empty;

        stringoviZaObjasnjenLevel05[0] = "ROME";
        stringoviZaObjasnjenLevel05[1] = "Where better to find the perfect balance between the ancient";
        stringoviZaObjasnjenLevel05[2] = "history and modern living than in Rome. Just hire a Vespa";
        stringoviZaObjasnjenLevel05[3] = "and begin your tour around the city in a Roman style. Begin";
        stringoviZaObjasnjenLevel05[4] = "your sightseeing from ancient Colosseum, Roman Forum,";
        stringoviZaObjasnjenLevel05[5] = "the Spanish steps, the Pantheon, Piazza Navona and finish it";
        stringoviZaObjasnjenLevel05[6] = "with throwing a coin in the famous Trevi fountain, one of 11";
        stringoviZaObjasnjenLevel05[7] = "ancient Rome’s aqueducts. Spend some quality time in Vatican";
        stringoviZaObjasnjenLevel05[8] = "and admire its most famous attraction, St. Peter's Basilica.";
        stringoviZaObjasnjenLevel05[9] = string.Empty;

        stringoviZaObjasnjenLevel06[0] = "BRAC";
        stringoviZaObjasnjenLevel06[1] = "Take a cruise with a catamaran from Split and discover";
        stringoviZaObjasnjenLevel06[2] = "the best kept secrets of the green Croatian island of Brac";
        stringoviZaObjasnjenLevel06[3] = "in the Adriatic Sea. Take a coffee break in the local village";
        stringoviZaObjasnjenLevel06[4] = "and hire a bike. Your first stop will be Necujam Bay,";
        stringoviZaObjasnjenLevel06[5] = "the largest bay on the island. Then visit the ancient";
        stringoviZaObjasnjenLevel06[6] = "restored castle, which has been turned into a hotel.";
        stringoviZaObjasnjenLevel06[7] = "Finish the day by going to the Blue Lagoon.";
        stringoviZaObjasnjenLevel06[8] = string.Empty;
        stringoviZaObjasnjenLevel06[9] = string.Empty;

        stringoviZaObjasnjenLevel07[0] = "ATHENS";
        stringoviZaObjasnjenLevel07[1] = "Get inspired by Greek mythology by visiting a former temple";
        stringoviZaObjasnjenLevel07[2] = "dedicated to Goddess Athena, the Parthenon on the Acropolis.";
        stringoviZaObjasnjenLevel07[3] = "It represents the most important preserved building of the";
        stringoviZaObjasnjenLevel07[4] = "Hellenic period. Next, visit the Academy of Athens, as one of";
        stringoviZaObjasnjenLevel07[5] = "the major landmarks of Athens. The building, whose design";
        stringoviZaObjasnjenLevel07[6] = "was inspired by ancient Erechtheion at the Acropolis, was";
        stringoviZaObjasnjenLevel07[7] = "established in 1926 in a neoclassical style. At the end of the day,";
        stringoviZaObjasnjenLevel07[8] = "blend in vivid Mediterranean colors on the Piraeus port Riviera.";
        stringoviZaObjasnjenLevel07[9] = string.Empty;

        stringoviZaObjasnjenLevel08[0] = "MALTA";
        stringoviZaObjasnjenLevel08[1] = "Take a journey to the island of Malta, exploring its rich";
        stringoviZaObjasnjenLevel08[2] = "Roman and Moors history, numerous fortresses, temples,";
        stringoviZaObjasnjenLevel08[3] = "churches. Do not hesitate to visit its capital city, Valletta,";
        stringoviZaObjasnjenLevel08[4] = "and admire its landmark, the painting - \"The Beheading";
        stringoviZaObjasnjenLevel08[5] = "of the John the Baptist\", considered one of Caravaggio’s";
        stringoviZaObjasnjenLevel08[6] = "masterpieces, in the St. John’s cathedral. Walk through";
        stringoviZaObjasnjenLevel08[7] = "the gorgeous Barracca gardens for a striking view on the";
        stringoviZaObjasnjenLevel08[8] = "Marsaxlokk Grand Harbor.";
        stringoviZaObjasnjenLevel08[9] = string.Empty;

        stringoviZaObjasnjenLevel09[0] = "FLORENCE";
        stringoviZaObjasnjenLevel09[1] = "Make the most of your time in a Tuscany city of Florence, rich";
        stringoviZaObjasnjenLevel09[2] = "in history of the Medici family and artwork of Michelangelo.";
        stringoviZaObjasnjenLevel09[3] = "Start at Duomo - Santa Maria del Fiore, a medieval cathedral";
        stringoviZaObjasnjenLevel09[4] = "famous for its red dome, which represents a masterpiece of a";
        stringoviZaObjasnjenLevel09[5] = "famous Gothic architect Giotto di Bondone. Pass Ponte Vecchio,";
        stringoviZaObjasnjenLevel09[6] = "a picturesque Roman stone arch bridge surrounded with jewelry";
        stringoviZaObjasnjenLevel09[7] = "and gift shops, and finish it with a nice traditional meal at";
        stringoviZaObjasnjenLevel09[8] = "Piazza Signoria, the historic center of the city.";
        stringoviZaObjasnjenLevel09[9] = string.Empty;

        stringoviZaObjasnjenLevel10[0] = "SYMI";
        stringoviZaObjasnjenLevel10[1] = "Explore the island of Symi, one of the Dodecanese Greek";
        stringoviZaObjasnjenLevel10[2] = "islands. Feel free to \"drop the anchor\" at the picturesque";
        stringoviZaObjasnjenLevel10[3] = "village of Gialos, where all the houses painted in different";
        stringoviZaObjasnjenLevel10[4] = "colors are built on a hillside. Enjoy in swimming and having";
        stringoviZaObjasnjenLevel10[5] = "a lazy day in one of the famous Bays. Don’t forget to visit";
        stringoviZaObjasnjenLevel10[6] = "one of taverns overlooking the harbor and try out the local";
        stringoviZaObjasnjenLevel10[7] = "specialties such as saganaki, tomato fritters, grilled fish";
        stringoviZaObjasnjenLevel10[8] = "and spaghetti with sea food.";
        stringoviZaObjasnjenLevel10[9] = string.Empty;

        // Uses all ten rows, so this table has no free slot; more text here would need shorter
        // lines or a larger MAX_BROJ_REDOVA_MENIJA, which resizes every ten-row table.
        stringoviZaObjasnjenLevel11[0] = "MARSEILLE";
        stringoviZaObjasnjenLevel11[1] = "Located between Montpeiller and Toulon in France, on the";
        stringoviZaObjasnjenLevel11[2] = "west coast of the Mediterranean Sea, Marseille was founded";
        stringoviZaObjasnjenLevel11[3] = "in the 6th century. Begin the exploration from the";
        stringoviZaObjasnjenLevel11[4] = "impressive Old Port, the natural harbor of the city,";
        stringoviZaObjasnjenLevel11[5] = "formerly known as Lacydon. Proceed to the magnificent";
        stringoviZaObjasnjenLevel11[6] = "Palais Longchamp, initially created to celebrate the";
        stringoviZaObjasnjenLevel11[7] = "construction of the Canal de Marseille. Designed by the";
        stringoviZaObjasnjenLevel11[8] = "architect Henri-Jacques Esperandieu, it is mostly famous";
        stringoviZaObjasnjenLevel11[9] = "for its stunning fountain known as the \"water castle\".";

        stringoviZaObjasnjenLevel12[0] = "CORFU";
        stringoviZaObjasnjenLevel12[1] = "Next on the list is the Greek island influenced by the Venetian,";
        stringoviZaObjasnjenLevel12[2] = "the French and the English culture, surrounded by the Ionian";
        stringoviZaObjasnjenLevel12[3] = "Sea, the well-travelled island of Corfu. Famous for its green";
        stringoviZaObjasnjenLevel12[4] = "scenery, and one of the best sandy beaches, Corfu offers different";
        stringoviZaObjasnjenLevel12[5] = "attractions to visit and explore starting from a seaside village";
        stringoviZaObjasnjenLevel12[6] = "of Lakones, its traditional houses, local cuisine and famous";
        stringoviZaObjasnjenLevel12[7] = "spices. Spend your time there by enjoying a great sea view and";
        stringoviZaObjasnjenLevel12[8] = "walking down the beach.";
        stringoviZaObjasnjenLevel12[9] = string.Empty;

        stringoviZaObjasnjenLevel13[0] = "DUBROVNIK";
        stringoviZaObjasnjenLevel13[1] = "Visit an amazing Croatian old city of Dubrovnik. Walk down";
        stringoviZaObjasnjenLevel13[2] = "the Old Town Stradun to its famous square, and organize";
        stringoviZaObjasnjenLevel13[3] = "to meet at the Onorfio Fountain, built in 1438. Act like locals";
        stringoviZaObjasnjenLevel13[4] = "by taking a walk in one of those famous narrow alleys and";
        stringoviZaObjasnjenLevel13[5] = "climbing long stairs to reach the top, where you will enjoy";
        stringoviZaObjasnjenLevel13[6] = "in one of those inspirational views at the nearby pear";
        stringoviZaObjasnjenLevel13[7] = "on Dubrovnik west harbor’s Blackwater Bay. Finish the day";
        stringoviZaObjasnjenLevel13[8] = "by sitting at one of the restaurants at the main square";
        stringoviZaObjasnjenLevel13[9] = "to take pleasure in tasting local seafood.";

        stringoviZaObjasnjenLevel14[0] = "PAROS";
        stringoviZaObjasnjenLevel14[1] = "Book your ferry ticket on time since you are about to hop";
        stringoviZaObjasnjenLevel14[2] = "on one of the most popular Greek islands, Paros. Start from";
        stringoviZaObjasnjenLevel14[3] = "the charming village of Naousa to experience genuine";
        stringoviZaObjasnjenLevel14[4] = "vintage wanders. Walk along the old port to the small";
        stringoviZaObjasnjenLevel14[5] = "Venetian Castle, originally constructed in the 15th century";
        stringoviZaObjasnjenLevel14[6] = "as a watchtower. Take a break at one of the many local";
        stringoviZaObjasnjenLevel14[7] = "taverns and indulge yourself in the local food. Take a bus tour";
        stringoviZaObjasnjenLevel14[8] = "to the small village of Lefkes in the mountains and visit the";
        stringoviZaObjasnjenLevel14[9] = "main square and local church of Agia Triada founded in 1830.";

        stringoviZaObjasnjenLevel15[0] = "SEVILLE";
        stringoviZaObjasnjenLevel15[1] = "Fall in love with the traditional Andalusian city of Seville and";
        stringoviZaObjasnjenLevel15[2] = "explore it in a traditional way on horse carriage starting from";
        stringoviZaObjasnjenLevel15[3] = "Real Alcazar – the magnificent palace and garden, then go to";
        stringoviZaObjasnjenLevel15[4] = "the Museum of Popular Arts and Traditions, originally built";
        stringoviZaObjasnjenLevel15[5] = "for the Iberian - American Exposition in 1929. Don’t miss the";
        stringoviZaObjasnjenLevel15[6] = "live performance of the flamenco dancers at Plaza de Espana.";
        stringoviZaObjasnjenLevel15[7] = "In the evening, sit in one of the rooftop terraces overlooking";
        stringoviZaObjasnjenLevel15[8] = "the main square and try to resist the local specialties like";
        stringoviZaObjasnjenLevel15[9] = "cheese risotto and tapas.";

        stringoviZaObjasnjenLevel16[0] = "CRETE";
        stringoviZaObjasnjenLevel16[1] = "Get ready for a quick getaway to the most amiable Greek island";
        stringoviZaObjasnjenLevel16[2] = "of Crete. Enjoy your morning frappe in one of the cafes at the";
        stringoviZaObjasnjenLevel16[3] = "coast of Chania old port. Then, take a stroll to the charming";
        stringoviZaObjasnjenLevel16[4] = "lighthouse, built in the 19th century. Buy some souvenirs at";
        stringoviZaObjasnjenLevel16[5] = "the Municipal market and hire a horse-drawn carriage. Enjoy";
        stringoviZaObjasnjenLevel16[6] = "the ride and take some pictures of the typical Venetian houses";
        stringoviZaObjasnjenLevel16[7] = "at the old town of Chania. Take a swim on the Kalogeros beach";
        stringoviZaObjasnjenLevel16[8] = "and explore the famous Caves in Marble. After that, you can";
        stringoviZaObjasnjenLevel16[9] = "enjoy Cretan cuisine.";

        stringoviZaObjasnjenLevel17[0] = "LISBON";
        stringoviZaObjasnjenLevel17[1] = "Stimulate all your senses by discovering one of the most";
        stringoviZaObjasnjenLevel17[2] = "entertaining capital cities - Lisbon. Get yourself a tram ticket";
        stringoviZaObjasnjenLevel17[3] = "and start from the most fascinating Rossio main square, then";
        stringoviZaObjasnjenLevel17[4] = "explore the City Hall, a monumental neoclassical building.";
        stringoviZaObjasnjenLevel17[5] = "Use the elevator to get to St George’s castle to have the";
        stringoviZaObjasnjenLevel17[6] = "panoramic view of the whole city. What better way to finish";
        stringoviZaObjasnjenLevel17[7] = "the day than to taste the local custard tarts - Pastel De Nata";
        stringoviZaObjasnjenLevel17[8] = "and be acquainted with the art of Fado music.";
        stringoviZaObjasnjenLevel17[9] = string.Empty;

        stringoviZaObjasnjenLevel18[0] = "SICILY";
        stringoviZaObjasnjenLevel18[1] = "Come to Sicily and explore the remains of the Roman Empire,";
        stringoviZaObjasnjenLevel18[2] = "classical architecture and natural surroundings. Have an";
        stringoviZaObjasnjenLevel18[3] = "unforgettable experience in exploring the Ancient theatre";
        stringoviZaObjasnjenLevel18[4] = "of Concordia in Agrigento. Visit the birthplace of Archimedes,";
        stringoviZaObjasnjenLevel18[5] = "Syracuse, and go sightseeing the Roman Amphitheatre,";
        stringoviZaObjasnjenLevel18[6] = "the Temple of Apollo, the Cathedral of Syracuse and Neapolis.";
        stringoviZaObjasnjenLevel18[7] = "Enjoy the rest of the day by tasting local gastronomical";
        stringoviZaObjasnjenLevel18[8] = "specialties in one of the restaurants in the port of Palermo.";
        stringoviZaObjasnjenLevel18[9] = string.Empty;

        stringoviZaObjasnjenLevel19[0] = "CEPHALONIA";
        stringoviZaObjasnjenLevel19[1] = "Start your next adventure by landing in Cephalonia, the Greek";
        stringoviZaObjasnjenLevel19[2] = "Ionian island. Explore the village of Assos on the west coast";
        stringoviZaObjasnjenLevel19[3] = "of the island and visit Assos’s castle built as a military fortress";
        stringoviZaObjasnjenLevel19[4] = "to protect the island from the pirates. You can't get fresher fish";
        stringoviZaObjasnjenLevel19[5] = "than the one just caught by the local fishermen in the Fiscardo";
        stringoviZaObjasnjenLevel19[6] = "Bay. All you have to do is just sit and relax in one of the";
        stringoviZaObjasnjenLevel19[7] = "restaurants overlooking the harbor and indulge yourself.";
        stringoviZaObjasnjenLevel19[8] = "Check out the setting of the film \"Captain Corelli’s Mandolin\"";
        stringoviZaObjasnjenLevel19[9] = "at the village of Sami, and enjoy in the natural surroundings.";

        stringoviZaObjasnjenLevel20[0] = "MONACO";
        stringoviZaObjasnjenLevel20[1] = "Monaco is one of the most charming European cities, famous";
        stringoviZaObjasnjenLevel20[2] = "for its royalty, glamour and style. Have the firsthand experience";
        stringoviZaObjasnjenLevel20[3] = "of the 13th century Princess Palace and make sure that the flag";
        stringoviZaObjasnjenLevel20[4] = "is down, which means the Prince is not there. Inside, explore";
        stringoviZaObjasnjenLevel20[5] = "the gallery, Blue Room, Throne Room and Palatine Chapel.";
        stringoviZaObjasnjenLevel20[6] = "Watch a race at the Formula One Monaco Grand Prix. Visit";
        stringoviZaObjasnjenLevel20[7] = "the main harbor and have a snack while you are admiring";
        stringoviZaObjasnjenLevel20[8] = "the magnificent view on the French Riviera.";
        stringoviZaObjasnjenLevel20[9] = string.Empty;
    }

    /// <summary>
    /// Runs every frame: window tracking first, then the debug label, then one case of the state
    /// switch. Interactive cases share one scheme: raycast under the cursor, update hover, record
    /// the button id on mouse down, compare it on mouse up and act only on a matching pair.
    /// Transition cases call a fade method every frame until it returns true.
    /// </summary>
    void Update()
    {
        count++;

        fullscreen = Screen.fullScreen;

        // Window size is tracked only outside fullscreen; lastScreenWidth and lastScreenHeight are
        // refreshed only on frames where UpdateData returns true.
        if (!fullscreen)
        {
            bool dataAreChanged = adjustScreenScript.UpdateData();
            if (dataAreChanged)
            {
                lastScreenWidth = adjustScreenScript.VratiSirinuEkrana();
                lastScreenHeight = adjustScreenScript.VratiVisinuEkrana();
                count = 0;
            }
        }

        // Converted every frame, so dbgText always shows the state the switch below is about to
        // run.
        dbgText.text = Convert.ToString(stanjeIgreGameManager);

        // State numbers group by screen: 1 main menu, 10 to 12 the add-player prompt, 100 to 190
        // the player list with 120 to 122 add and 130 to 132 delete, 300s settings, 400s
        // how-to-play, 900s exit, 95000 to 95990 the map, 101000 to 220000 scene loads. Within a
        // group, x00 fades in, x10 waits for clicks and x90 fades out. A value with no case does
        // nothing that frame.
        switch (stanjeIgreGameManager)
        {

            // Main menu: buttons 1 to 5 open the player list, the map, settings, how-to-play and
            // the exit dialog.
            case (1):

                // Zero-length ray from the cursor's world position: RaycastAll with Vector2.zero
                // returns the 2D colliders overlapping that point, and an empty array when there
                // are none.
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool mainMenuMouseIsOverThisRPG = false;

                // Stops asking MenuScript once one collider reports hover, so with overlapping
                // colliders only the first recognised one is highlighted.
                for (int i = 0; i < hits.Length; i++)
                {
                    if (!mainMenuMouseIsOverThisRPG)
                    {
                        if (hits[i].collider != null)
                        {
                            mainMenuMouseIsOverThisRPG = menuScript.GlavniMeniMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                // Clears hover when nothing under the cursor is a main-menu button, including when
                // hits is empty.
                if (!mainMenuMouseIsOverThisRPG)
                {
                    menuScript.GlavniMeniMouseNotOver();
                }

                // These locals start at 0 every frame, so an action can fire only on the frame of
                // the release; the press itself is remembered in mainMenuPressedButtonDown.
                int naziviMainMenuPrviPut = 0;
                int naziviMainMenuDrugiPut = 0;
                int naziviMainMenuProveriDaLiJeIstoPressedButton = 0;

                // Takes the first hit for which GlavniMeniPritisnutoDugme returns a non-zero id
                // and skips the rest. With no collider under the cursor the stored id keeps its
                // old value; if every hit returns 0 it becomes 0.
                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (naziviMainMenuPrviPut == 0)
                        {
                            naziviMainMenuPrviPut = menuScript.GlavniMeniPritisnutoDugme(hits[i].collider.gameObject);
                            mainMenuPressedButtonDown = naziviMainMenuPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (naziviMainMenuDrugiPut == 0)
                        {
                            // Worked example: press on button 3 and release on button 3 gives Down
                            // 3 and Up 3, so the local becomes 3 and button 3 fires this frame;
                            // press on 3 and release on 5 leaves the local at 0 and nothing
                            // happens.
                            naziviMainMenuDrugiPut = menuScript.GlavniMeniPritisnutoDugme(hits[i].collider.gameObject);
                            mainMenuPressedButtonUp = naziviMainMenuDrugiPut;
                            if (mainMenuPressedButtonUp == mainMenuPressedButtonDown)
                            {
                                naziviMainMenuProveriDaLiJeIstoPressedButton = mainMenuPressedButtonUp;
                            }
                        }
                    }

                    // A release over no main-menu button clears both stored ids, so a later
                    // release over a button cannot pair with a press made long before.
                    if (naziviMainMenuDrugiPut == 0)
                    {
                        mainMenuPressedButtonUp = 0;
                        mainMenuPressedButtonDown = 0;
                    }
                }

                // 0 means no accepted click this frame and matches no case.
                switch (naziviMainMenuProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        // Player list: hover is cleared, the submenu is prepared and activated
                        // with its title, PodMeniIfThisIsNotYouZatamni is called, and state 100
                        // then fades it in.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.GlavniMeniMouseNotOver();
                        menuScript.PodMeniIfThisIsNotYouSetTimeOfAnimationToZero();
                        menuScript.PodMeniIfThisIsNotYouUpdate();
                        menuScript.PodMeniIfThisIsNotYouAktiviraj(stringZaPodMeniPlayers, FONT_SIZE_POD_MENI_PLAYERS);
                        menuScript.PodMeniIfThisIsNotYouZatamni(0.0f, 0.0f, COLOR_MENI_TEXT);
                        stanjeIgreGameManager = 100;
                        break;
                    case 2:
                        // Map: reads the active player's index and game state from MenuScript and
                        // loads that player's data into Mapa before state 95000 fades the main
                        // menu out.
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.GlavniMeniMouseNotOver();
                        indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
                        currentPlayerStanjeIgre = menuScript.VratiActivePlayerCurrentStanjeIgre();
                        mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);

                        if (currentPlayerStanjeIgre == 1)
                        {
                            menuScript.GlavniMeniSetTimeOfAnimationToZero();
                            stanjeIgreGameManager = 95000;
                        }
                        else
                        {
                            menuScript.GlavniMeniSetTimeOfAnimationToZero();
                            stanjeIgreGameManager = 95000;
                        }
                        break;
                        // Cases 3, 4 and 5 share one shape: reset the dialog's animation time,
                        // activate it with its table and font sizes, call its Zatamni method, then
                        // enter the dialog's fade-in state 300, 400 or 900.
                        case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.GlavniMeniMouseNotOver();
                        menuScript.PodMeniSettingsPostaviTimeOfAnimationToZero();
                        menuScript.PodMeniSettingsAktiviraj(stringoviZaPodMeniSettings, FONT_SIZE_POD_MENI_SETTINGS_NASLOV, FONT_SIZE_POD_MENI_SETTINGS_TEXT);
                        menuScript.PodMeniSettingsZatamni();
                        stanjeIgreGameManager = 300;
                        break;
                    case 4:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.GlavniMeniMouseNotOver();
                        menuScript.PodMeniHowToPlayPostaviTimeOfAnimationToZero();
                        menuScript.PodMeniHowToPlayAktiviraj(stringoviZaPodMeniCredits, FONT_SIZE_POD_MENI_CREDITS_NASLOV, FONT_SIZE_POD_MENI_CREDITS_TEXT);
                        menuScript.PodMeniHowToPlayZatamni();
                        stanjeIgreGameManager = 400;
                        break;
                    case 5:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.GlavniMeniMouseNotOver();
                        menuScript.PodMeniExitPostaviTimeOfAnimationToZero();
                        menuScript.PodMeniExitAktiviraj(stringoviZaPodMeniExit, FONT_SIZE_POD_MENI_EXIT_NASLOV, FONT_SIZE_POD_MENI_EXIT_TEXT);
                        menuScript.PodMeniExitZatamni();
                        stanjeIgreGameManager = 900;
                        break;
                }
                break;

            // Fades the add-player prompt in; AddPlayerAnimirajFadeInElemenata is called once per
            // frame and returns true when the fade has finished, which moves to state 11.
            case (10):
                bool addPlayerFadeIn = menuScript.AddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (addPlayerFadeIn)
                {
                    stanjeIgreGameManager = 11;
                }

                break;

            case (11):
                bool isEnterKeyPressed = false;
                bool isSubmitMouseButtonPressed = false;
                // Polled on every frame while the prompt is open, before the hover test.
                menuScript.AddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK();

                RaycastHit2D[] addPlayerHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool addPlayerMouseIsOverThisRPG = false;

                for (int i = 0; i < addPlayerHits.Length; i++)
                {
                    if (!addPlayerMouseIsOverThisRPG)
                    {
                        if (addPlayerHits[i].collider != null)
                        {
                            addPlayerMouseIsOverThisRPG = menuScript.AddPlayerMouseOver(addPlayerHits[i].collider.gameObject);
                        }
                    }
                }

                if (!addPlayerMouseIsOverThisRPG)
                {
                    menuScript.AddPlayerMouseNotOver();
                }

                // True on the frame MenuScript accepts the name; hover is then cleared, the
                // animation time reset for the fade-out, and state 12 entered.
                isSubmitMouseButtonPressed = menuScript.AddPlayerUnesiImeIgracaPomocuSubmit();

                if (isEnterKeyPressed || isSubmitMouseButtonPressed)
                {
                    menuScript.AddPlayerMouseNotOver();
                    menuScript.AddPlayerSetTimeOfAnimationToZero();
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    stanjeIgreGameManager = 12;
                }
                break;

            // Fade-out of the prompt; when done, AddPlayerBackToMainMenu restores the main menu
            // and state 1 takes over input.
            case (12):
                bool addPlayerFadeOut = menuScript.AddPlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (addPlayerFadeOut)
                {
                    menuScript.AddPlayerBackToMainMenu();
                    stanjeIgreGameManager = 1;
                }
                break;

            // Player list fade-in, reached from main-menu button 1; state 110 takes input once it
            // reports done.
            case (100):
                bool isFadeInSuccessful = menuScript.PodMeniIfThisIsNotYouAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (isFadeInSuccessful)
                {
                    stanjeIgreGameManager = 110;
                }

                break;

            // Player list: ids 1 to 6 pick a player slot and stay in this state, 11 opens the add
            // dialog, 12 the delete dialog, and 13 goes back to the main menu.
            case (110):
                RaycastHit2D[] podMeniIfThisIsNotYouHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool populateGameMouseIsOverThisRPG = false;

                for (int i = 0; i < podMeniIfThisIsNotYouHits.Length; i++)
                {
                    if (!populateGameMouseIsOverThisRPG)
                    {
                        if (podMeniIfThisIsNotYouHits[i].collider != null)
                        {
                            populateGameMouseIsOverThisRPG = menuScript.PodMeniIfThisIsNotYouMouseOver(podMeniIfThisIsNotYouHits[i].collider.gameObject);
                        }
                    }
                }

                if (!populateGameMouseIsOverThisRPG)
                {
                    menuScript.PodMeniIfThisIsNotYouMouseNotOver();
                }

                // Same press and release pairing as the main menu, with
                // podMeniIfThisIsNotYouPressedButtonDown and Up as the remembered ids.
                int naziviPodMeniIfThisIsNotYouPrviPut = 0;
                int naziviPodMeniIfThisIsNotYouDrugiPut = 0;
                int naziviPodMeniIfThisIsNotYouProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podMeniIfThisIsNotYouHits.Length; i++)
                    {
                        if (naziviPodMeniIfThisIsNotYouPrviPut == 0)
                        {
                            naziviPodMeniIfThisIsNotYouPrviPut = menuScript.PodMeniIfThisIsNotYouPritisnutoDugme(podMeniIfThisIsNotYouHits[i].collider.gameObject);
                            podMeniIfThisIsNotYouPressedButtonDown = naziviPodMeniIfThisIsNotYouPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podMeniIfThisIsNotYouHits.Length; i++)
                    {
                        if (naziviPodMeniIfThisIsNotYouDrugiPut == 0)
                        {
                            naziviPodMeniIfThisIsNotYouDrugiPut = menuScript.PodMeniIfThisIsNotYouPritisnutoDugme(podMeniIfThisIsNotYouHits[i].collider.gameObject);
                            podMeniIfThisIsNotYouPressedButtonUp = naziviPodMeniIfThisIsNotYouDrugiPut;
                            if (podMeniIfThisIsNotYouPressedButtonUp == podMeniIfThisIsNotYouPressedButtonDown)
                            {
                                naziviPodMeniIfThisIsNotYouProveriDaLiJeIstoPressedButton = podMeniIfThisIsNotYouPressedButtonUp;
                            }
                        }
                    }

                    if (naziviPodMeniIfThisIsNotYouDrugiPut == 0)
                    {
                        podMeniIfThisIsNotYouPressedButtonUp = 0;
                        podMeniIfThisIsNotYouPressedButtonDown = 0;
                    }
                }

                switch (naziviPodMeniIfThisIsNotYouProveriDaLiJeIstoPressedButton)
                {
                    // Ids 1 to 6 map to slot index id minus 1, so id 3 selects slot 2; the list
                    // stays open so another slot can be picked.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(0);
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(1);
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(2);
                        break;
                    case 4:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(3);
                        break;
                    case 5:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(4);
                        break;
                    case 6:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PostaviNovogAktivnogIgraca(5);
                        break;
                    // Add dialog: the first fade-in step runs here on the click frame, and state
                    // 120 keeps calling the same method until it reports done.
                    case 11:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniIfThisIsNotYouMouseNotOver();
                        menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();
                        menuScript.PodMeniIfThisIsNotYouPredjiUPodPodMeniAddPlayer(stringoviZaPodPodMeniAddPlayers, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT);
                        menuScript.PodPodMeniAddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);
                        stanjeIgreGameManager = 120;
                        break;
                    // Delete dialog, set up the same way as the add dialog and continued in state
                    // 130.
                    case 12:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniIfThisIsNotYouMouseNotOver();
                        menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();
                        menuScript.PodMeniIfThisIsNotYouPredjiUPodPodMeniDeletePlayer(stringoviZaPodPodMeniDeletePlayers, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_NASLOV, FONT_SIZE_POD_POD_MENI_ADD_DELETE_PLAYERS_TEXT);
                        menuScript.PodPodMeniDeletePlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);
                        stanjeIgreGameManager = 130;
                        break;
                    // Back: hover cleared and animation time reset so state 190 fades the list out
                    // from the start.
                    case 13:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniIfThisIsNotYouMouseNotOver();
                        menuScript.PodMeniIfThisIsNotYouSetTimeOfAnimationToZero();
                        stanjeIgreGameManager = 190;
                        break;
                }
                break;

            // Keeps fading the add dialog in, one step per frame, until it reports done; input
            // starts in 121.
            case (120):
                bool fadeInSuccessful = menuScript.PodPodMeniAddPlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (fadeInSuccessful)
                {
                    stanjeIgreGameManager = 121;
                }

                break;

            // Add dialog input: only a submitted name leaves this state, moving to 122 where the
            // dialog fades out.
            case (121):
                bool isPodPodMeniAddPlayerEnterKeyPressed = false;
                bool isPodPodMeniAddPlayerSubmitMouseButtonPressed = false;
                menuScript.PodPodMeniAddPlayerAkoJeUnetNekiZnakAktivirajDugmeOK();

                RaycastHit2D[] podPodMeniAddPlayerHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podPodMeniAddPlayerMouseIsOverThisRPG = false;

                for (int i = 0; i < podPodMeniAddPlayerHits.Length; i++)
                {
                    if (!podPodMeniAddPlayerMouseIsOverThisRPG)
                    {
                        if (podPodMeniAddPlayerHits[i].collider != null)
                        {
                            podPodMeniAddPlayerMouseIsOverThisRPG = menuScript.PodPodMeniAddPlayerMouseOver(podPodMeniAddPlayerHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podPodMeniAddPlayerMouseIsOverThisRPG)
                {
                    menuScript.PodPodMeniAddPlayerMouseNotOver();
                }

                // True on the frame MenuScript accepts the new name.
                isPodPodMeniAddPlayerSubmitMouseButtonPressed = menuScript.PodPodMeniAddPlayerUnesiImeIgracaPomocuSubmit();

                if (isPodPodMeniAddPlayerEnterKeyPressed || isPodPodMeniAddPlayerSubmitMouseButtonPressed)
                {
                    menuScript.PodPodMeniAddPlayerMouseNotOver();
                    menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    stanjeIgreGameManager = 122;
                }

                // Runs on every frame of this state, including the frame that switches to 122, so
                // the fade-out in 122 starts with the animation time at zero.
                menuScript.PodPodMeniAddPlayerPostaviTimeOfAnimationToZero();

                break;

            // Fade-out of the add dialog; then PodPodMeniAddPlayerBackToPodMeniIfThisIsNotYou
            // restores the player list and state 110 resumes.
            case (122):
                bool podPodMeniAddPlayerFadeOut = menuScript.PodPodMeniAddPlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podPodMeniAddPlayerFadeOut)
                {
                    menuScript.PodPodMeniAddPlayerBackToPodMeniIfThisIsNotYou(COLOR_MENI_TEXT);
                    stanjeIgreGameManager = 110;
                }
                break;

            // Delete confirmation fade-in; input starts in state 131.
            case (130):
                bool podPodMeniDeletePlayerFadeInSuccessful = menuScript.PodPodMeniDeletePlayerAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podPodMeniDeletePlayerFadeInSuccessful)
                {
                    stanjeIgreGameManager = 131;
                }

                break;

            // Delete confirmation: id 1 deletes the player, id 2 cancels; both fade out through
            // state 132 and return to the list.
            case (131):
                RaycastHit2D[] podPodMeniDeletePlayerHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podPodMeniDeletePlayerMouseIsOverThisRPG = false;

                for (int i = 0; i < podPodMeniDeletePlayerHits.Length; i++)
                {
                    if (!podPodMeniDeletePlayerMouseIsOverThisRPG)
                    {
                        if (podPodMeniDeletePlayerHits[i].collider != null)
                        {
                            podPodMeniDeletePlayerMouseIsOverThisRPG = menuScript.PodPodMeniDeletePlayerMouseOver(podPodMeniDeletePlayerHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podPodMeniDeletePlayerMouseIsOverThisRPG)
                {
                    menuScript.PodPodMeniDeletePlayerMouseNotOver();
                }

                int nazivPodPodMeniDeletePlayerPrviPut = 0;
                int nazivPodPodMeniDeletePlayerDrugiPut = 0;
                int nazivPodPodMeniDeletePlayerProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podPodMeniDeletePlayerHits.Length; i++)
                    {
                        if (nazivPodPodMeniDeletePlayerPrviPut == 0)
                        {
                            nazivPodPodMeniDeletePlayerPrviPut = menuScript.PodPodMeniDeletePlayerPritisnutoDugme(podPodMeniDeletePlayerHits[i].collider.gameObject);
                            podPodMeniDeletePlayerPressedButtonDown = nazivPodPodMeniDeletePlayerPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podPodMeniDeletePlayerHits.Length; i++)
                    {
                        if (nazivPodPodMeniDeletePlayerDrugiPut == 0)
                        {
                            nazivPodPodMeniDeletePlayerDrugiPut = menuScript.PodPodMeniDeletePlayerPritisnutoDugme(podPodMeniDeletePlayerHits[i].collider.gameObject);
                            podPodMeniDeletePlayerPressedButtonUp = nazivPodPodMeniDeletePlayerDrugiPut;
                            if (podPodMeniDeletePlayerPressedButtonUp == podPodMeniDeletePlayerPressedButtonDown)
                            {
                                nazivPodPodMeniDeletePlayerProveriDaLiJeIstoPressedButton = podPodMeniDeletePlayerPressedButtonUp;
                            }
                        }
                    }

                    if (nazivPodPodMeniDeletePlayerDrugiPut == 0)
                    {
                        podPodMeniDeletePlayerPressedButtonUp = 0;
                        podPodMeniDeletePlayerPressedButtonDown = 0;
                    }
                }

                switch (nazivPodPodMeniDeletePlayerProveriDaLiJeIstoPressedButton)
                {
                    // The deletion runs on the click frame, so it is done before state 132
                    // restores the player list.
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodPodMeniDeletePlayerMouseNotOver();
                        menuScript.PodPodMeniDeletePlayerOKObrisiPlayera();
                        menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();
                        stanjeIgreGameManager = 132;
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodPodMeniDeletePlayerMouseNotOver();
                        menuScript.PodPodMeniDeletePlayerCancelSamoSeVratiUPodMeniIfThisIsNotYou();
                        menuScript.PodPodMeniDeletePlayerPostaviTimeOfAnimationToZero();
                        stanjeIgreGameManager = 132;
                        break;
                }
                break;

            // Fade-out of the delete dialog, then back to the player list in state 110.
            case (132):
                bool podPodMeniDeletePlayerFadeOut = menuScript.PodPodMeniDeletePlayerAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podPodMeniDeletePlayerFadeOut)
                {
                    menuScript.PodPodMeniDeletePlayerBackToPodMeniIfThisIsNotYou(COLOR_MENI_TEXT);
                    stanjeIgreGameManager = 110;
                }
                break;

            // Fade-out of the player list, then PodMeniIfThisIsNotYouBackToMainMenu and state 1.
            case (190):
                bool podMeniIfThisIsNotYouFadeOutSuccessful = menuScript.PodMeniIfThisIsNotYouAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniIfThisIsNotYouFadeOutSuccessful)
                {
                    menuScript.PodMeniIfThisIsNotYouBackToMainMenu();
                    stanjeIgreGameManager = 1;
                }

                break;

            // Settings fade-in, reached from main-menu button 3.
            case (300):
                bool podMeniSettingsFadeInSuccessful = menuScript.PodMeniSettingsAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniSettingsFadeInSuccessful)
                {
                    stanjeIgreGameManager = 310;
                }

                break;

            // Settings input: ids 1 and 2 both call ActivePlayerTimedRelaxedModeChanged and id 5
            // confirms and leaves, while the music, SFX, mute and fullscreen handlers below run on
            // every frame.
            case (310):
                RaycastHit2D[] podMeniSettingsSendHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podMeniSettingsMouseIsOverSpecificRPG = false;

                for (int i = 0; i < podMeniSettingsSendHits.Length; i++)
                {
                    if (!podMeniSettingsMouseIsOverSpecificRPG)
                    {
                        if (podMeniSettingsSendHits[i].collider != null)
                        {
                            podMeniSettingsMouseIsOverSpecificRPG = menuScript.PodMeniSettingsMouseOver(podMeniSettingsSendHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podMeniSettingsMouseIsOverSpecificRPG)
                {
                    menuScript.PodMeniSettingsMouseNotOver();
                }

                int podMeniSettingsNazivPrviPut = 0;
                bool podMeniSettingsNadjenPrviPut = false;
                int podMeniSettingsNazivDrugiPut = 0;
                bool podMeniSettingsNadjenDrugiPut = false;
                int podMeniSettingsNazivProveriDaLiJeIstoPressedButton = 0;

                // The first non-zero id from PodMeniSettingsPritisnutoDugme becomes the pressed
                // id; later colliders under the cursor are not asked.
                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podMeniSettingsSendHits.Length; i++)
                    {
                        if ((podMeniSettingsNazivPrviPut == 0) && (!podMeniSettingsNadjenPrviPut))
                        {
                            podMeniSettingsNazivPrviPut = menuScript.PodMeniSettingsPritisnutoDugme(podMeniSettingsSendHits[i].collider.gameObject);
                            podMeniSettingsPressedButtonDown = podMeniSettingsNazivPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podMeniSettingsSendHits.Length; i++)
                    {
                        if ((podMeniSettingsNazivDrugiPut == 0) && (!podMeniSettingsNadjenDrugiPut))
                        {
                            podMeniSettingsNazivDrugiPut = menuScript.PodMeniSettingsPritisnutoDugme(podMeniSettingsSendHits[i].collider.gameObject);
                            podMeniSettingsPressedButtonUp = podMeniSettingsNazivDrugiPut;
                            if (podMeniSettingsPressedButtonDown == podMeniSettingsPressedButtonUp)
                            {
                                podMeniSettingsNazivProveriDaLiJeIstoPressedButton = podMeniSettingsPressedButtonUp;
                            }
                        }
                    }

                    if (podMeniSettingsNazivDrugiPut == 0)
                    {
                        podMeniSettingsPressedButtonUp = 0;
                        podMeniSettingsPressedButtonDown = 0;
                    }
                }

                // Called every frame, before and apart from the click dispatch, so these four
                // handlers run while the dialog is open whether or not a button was clicked.
                menuScript.PodMeniSettingsMusicVolumeChanged();
                menuScript.PodMeniSettingsSFXVolumeChanged();
                menuScript.PodMeniSettingsMuteChanged();
                menuScript.PodMeniSettingsFullscreenChanged();

                switch (podMeniSettingsNazivProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.ActivePlayerTimedRelaxedModeChanged();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.ActivePlayerTimedRelaxedModeChanged();
                        break;
                    // Confirm: the timed or relaxed choice is written by
                    // UpisiUFilePromenuModaTimedRelaxedMode before PodMeniSettingsOK runs, then
                    // state 390 fades the dialog out.
                    case 5:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniSettingsMouseNotOver();
                        menuScript.PodMeniSettingsPostaviTimeOfAnimationToZero();
                        menuScript.UpisiUFilePromenuModaTimedRelaxedMode();
                        menuScript.DaBiRadiloNaMAC();
                        menuScript.PodMeniSettingsOK();
                        stanjeIgreGameManager = 390;
                        break;
                }
                break;

            // Settings fade-out, then PodMeniSettingsBackToMainMenu and state 1.
            case (390):
                bool podMeniSettingsFadeOutSuccessful = menuScript.PodMeniSettingsAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniSettingsFadeOutSuccessful)
                {
                    menuScript.PodMeniSettingsBackToMainMenu();
                    stanjeIgreGameManager = 1;
                }

                break;

            // How-to-play fade-in with the eleven-row credits table, reached from main-menu button
            // 4.
            case (400):
                bool podMeniHowToPlayFadeInSuccessful = menuScript.PodMeniHowToPlayAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniHowToPlayFadeInSuccessful)
                {
                    stanjeIgreGameManager = 410;
                }

                break;

            // How-to-play input: id 3 is the only button acted on, and it starts the fade-out in
            // state 490.
            case (410):
                RaycastHit2D[] podMeniHowToPlaySendHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podMeniHowToPlayMouseIsOverSpecificRPG = false;

                for (int i = 0; i < podMeniHowToPlaySendHits.Length; i++)
                {
                    if (!podMeniHowToPlayMouseIsOverSpecificRPG)
                    {
                        if (podMeniHowToPlaySendHits[i].collider != null)
                        {
                            podMeniHowToPlayMouseIsOverSpecificRPG = menuScript.PodMeniHowToPlayMouseOver(podMeniHowToPlaySendHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podMeniHowToPlayMouseIsOverSpecificRPG)
                {
                    menuScript.PodMeniHowToPlayMouseNotOver();
                }

                int podMeniHowToPlayNazivPrviPut = 0;
                bool podMeniHowToPlayNadjenPrviPut = false;
                int podMeniHowToPlayNazivDrugiPut = 0;
                bool podMeniHowToPlayNadjenDrugiPut = false;
                int podMeniHowToPlayNazivProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podMeniHowToPlaySendHits.Length; i++)
                    {
                        if ((podMeniHowToPlayNazivPrviPut == 0) && (!podMeniHowToPlayNadjenPrviPut))
                        {
                            podMeniHowToPlayNazivPrviPut = menuScript.PodMeniHowToPlayPritisnutoDugme(podMeniHowToPlaySendHits[i].collider.gameObject);
                            podMeniHowToPlayPressedButtonDown = podMeniHowToPlayNazivPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podMeniHowToPlaySendHits.Length; i++)
                    {
                        if ((podMeniHowToPlayNazivDrugiPut == 0) && (!podMeniHowToPlayNadjenDrugiPut))
                        {
                            podMeniHowToPlayNazivDrugiPut = menuScript.PodMeniHowToPlayPritisnutoDugme(podMeniHowToPlaySendHits[i].collider.gameObject);
                            podMeniHowToPlayPressedButtonUp = podMeniHowToPlayNazivDrugiPut;
                            if (podMeniHowToPlayPressedButtonDown == podMeniHowToPlayPressedButtonUp)
                            {
                                podMeniHowToPlayNazivProveriDaLiJeIstoPressedButton = podMeniHowToPlayPressedButtonUp;
                            }
                        }
                    }

                    if (podMeniHowToPlayNazivDrugiPut == 0)
                    {
                        podMeniHowToPlayPressedButtonUp = 0;
                        podMeniHowToPlayPressedButtonDown = 0;
                    }
                }

                switch (podMeniHowToPlayNazivProveriDaLiJeIstoPressedButton)
                {
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniSettingsMouseNotOver();
                        menuScript.PodMeniHowToPlayPostaviTimeOfAnimationToZero();
                        stanjeIgreGameManager = 490;
                        break;

                }
                break;

            // How-to-play fade-out, then PodMeniHowToPlayBackToMainMenu and state 1.
            case (490):
                bool podMeniHowToPlayFadeOutSuccessful = menuScript.PodMeniHowToPlayAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniHowToPlayFadeOutSuccessful)
                {
                    menuScript.PodMeniHowToPlayBackToMainMenu();
                    stanjeIgreGameManager = 1;
                }

                break;

            // Exit confirmation fade-in, reached from main-menu button 5.
            case (900):
                bool podMeniExitFadeInSuccessful = menuScript.PodMeniExitAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniExitFadeInSuccessful)
                {
                    stanjeIgreGameManager = 910;
                }

                break;

            // Exit confirmation: id 1 quits, id 2 fades the dialog out through state 990.
            case (910):
                RaycastHit2D[] podMeniExitSendHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podMeniExitMouseIsOverSpecificRPG = false;

                for (int i = 0; i < podMeniExitSendHits.Length; i++)
                {
                    if (!podMeniExitMouseIsOverSpecificRPG)
                    {
                        if (podMeniExitSendHits[i].collider != null)
                        {
                            podMeniExitMouseIsOverSpecificRPG = menuScript.PodMeniExitMouseOver(podMeniExitSendHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podMeniExitMouseIsOverSpecificRPG)
                {
                    menuScript.PodMeniExitMouseNotOver();
                }

                int podMeniExitNazivPrviPut = 0;
                bool podMeniExitNadjenPrviPut = false;
                int podMeniExitNazivDrugiPut = 0;
                bool podMeniExitNadjenDrugiPut = false;
                int podMeniExitNazivProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podMeniExitSendHits.Length; i++)
                    {
                        if ((podMeniExitNazivPrviPut == 0) && (!podMeniExitNadjenPrviPut))
                        {
                            podMeniExitNazivPrviPut = menuScript.PodMeniExitPritisnutoDugme(podMeniExitSendHits[i].collider.gameObject);
                            podMeniExitPressedButtonDown = podMeniExitNazivPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podMeniExitSendHits.Length; i++)
                    {
                        if ((podMeniExitNazivDrugiPut == 0) && (!podMeniExitNadjenDrugiPut))
                        {
                            podMeniExitNazivDrugiPut = menuScript.PodMeniExitPritisnutoDugme(podMeniExitSendHits[i].collider.gameObject);
                            podMeniExitPressedButtonUp = podMeniExitNazivDrugiPut;
                            if (podMeniExitPressedButtonDown == podMeniExitPressedButtonUp)
                            {
                                podMeniExitNazivProveriDaLiJeIstoPressedButton = podMeniExitPressedButtonUp;
                            }
                        }
                    }

                    if (podMeniExitNazivDrugiPut == 0)
                    {
                        podMeniExitPressedButtonUp = 0;
                        podMeniExitPressedButtonDown = 0;
                    }
                }

                switch (podMeniExitNazivProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton); /* Stampam rucno, posto jedino moze brze izgasiti zvuk */

                        SoundManager.instance.musicSource.Stop();              /* Da ne bi zvuk trajao par sekundi posle pritiska na dugme za Izlaz */
                        SoundManager.instance.efxSource.Stop();                /* Da ne bi zvuk trajao par sekundi posle pritiska na dugme za Izlaz */

                        menuScript.PodMeniExitYes();
                        // Application.Quit has no effect in the Unity editor, and the state stays
                        // 910, so in the editor the dialog stays and keeps taking input.
                        Application.Quit();
                        break;
                    // No: hover cleared and animation time reset, then state 990 fades the dialog
                    // out.
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        menuScript.PodMeniExitMouseNotOver();
                        menuScript.PodMeniExitPostaviTimeOfAnimationToZero();
                        stanjeIgreGameManager = 990;
                        break;
                }
                break;

            // When the fade ends PodMeniExitNo restores the main menu and state 1 resumes.
            case (990):
                bool podMeniExitFadeOutSuccessful = menuScript.PodMeniExitAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniExitFadeOutSuccessful)
                {
                    menuScript.PodMeniExitNo();
                    stanjeIgreGameManager = 1;
                }

                break;

            // Fades the main menu out one step per frame. On the frame it finishes, the player
            // data is loaded into Mapa, the menu canvases are turned off, the map is activated,
            // the active player's points are computed, and state 95010 fades the map in.
            case (95000):
                bool glavniMeniFadeOutToZeroActive2 = menuScript.GlavniMeniFadeOutToZero();

                if (glavniMeniFadeOutToZeroActive2)
                {
                    mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);

                    menuScript.GlavniMeniSetTimeOfAnimationToZero();
                    menuScript.GlavniMeniDeaktiviraj();
                    menuScript.DeaktivirajSveKanvase();
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MapaAktiviraj();
                    mapaScript.IzracunajIPostaviBrojBodova(indexAktivnogIgraca);
                    mapaScript.MapaZatamni();
                    stanjeIgreGameManager = 95010;
                }

                break;

            // Same switch to the map as 95000 but without waiting for a fade: GlavniMeniZatamni
            // gets zeros and the menu is replaced within this one frame.
            case (95005):
                mapaScript.UcitajIzFilePotrebnePodatke(indexAktivnogIgraca);

                menuScript.GlavniMeniZatamni(0.0f, 0.0f, 0.0f);
                menuScript.GlavniMeniSetTimeOfAnimationToZero();
                menuScript.GlavniMeniDeaktiviraj();
                menuScript.DeaktivirajSveKanvase();
                mapaScript.MapaSetTimeOfAnimationToZero();
                mapaScript.MapaAktiviraj();
                mapaScript.IzracunajIPostaviBrojBodova(indexAktivnogIgraca);

                mapaScript.MapaZatamni();
                stanjeIgreGameManager = 95010;
                break;


            // Reactivates the main menu and calls GlavniMeniZatamni with zeros in one frame; 95007
            // then fades it in and returns to state 1.
            case (95006):
                menuScript.GlavniMeniAktiviraj();
                menuScript.GlavniMeniZatamni(0.0f, 0.0f, 0.0f);
                stanjeIgreGameManager = 95007;
                break;


            // GlavniMeniFadeIn is stepped every frame until it returns true, and only then does
            // the main menu take input again.
            case (95007):
                bool glavniMeniFadeInActiveCase3 = menuScript.GlavniMeniFadeIn();

                if (glavniMeniFadeInActiveCase3)
                {
                    stanjeIgreGameManager = 1;
                }
                break;

            // Map fade-in; state 95020 takes input when it reports done.
            case (95010):
                bool mapaFadeInSveElementeActive = mapaScript.MapaFadeInSveElemente();
                if (mapaFadeInSveElementeActive)
                {
                    stanjeIgreGameManager = 95020;
                }
                break;

            // Map screen: ids 0 to 119 select a level, 201 plays the selected level, 209 opens the
            // exit dialog, 211 to 213 open the PrikazZivotinja, PrikazBrodova and PrikazSlika
            // views, and the scroll wheel moves the map.
            case (95020):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool MouseIsOver = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!MouseIsOver)
                    {
                        if (hits[i].collider != null)
                        {
                            MouseIsOver = mapaScript.MouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!MouseIsOver)
                {
                    mapaScript.MouseNotOver();
                }

                // -10 is the no-button value here because a return of 0 means the first level.
                int mapaPrviPut = -10;
                int mapaDrugiPut = -10;
                int mapaProveriDaLiJeIstoPressedButton = -10;

                // The loop keeps asking while the result is still -10, so the first hit
                // PritisnutoDugme maps to any other id, 0 included, is taken and any collider it
                // maps to -10 is passed over.
                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrviPut == -10)
                        {
                            mapaPrviPut = mapaScript.PritisnutoDugme(hits[i].collider.gameObject);
                            mapaPressedButtonDown = mapaPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaDrugiPut == -10)
                        {
                            mapaDrugiPut = mapaScript.PritisnutoDugme(hits[i].collider.gameObject);
                            mapaPressedButtonUp = mapaDrugiPut;
                            if (mapaPressedButtonDown == mapaPressedButtonUp)
                            {
                                mapaProveriDaLiJeIstoPressedButton = mapaPressedButtonUp;
                            }
                        }
                    }

                    // No recognised button under the release: both ids go back to -10.
                    if (mapaDrugiPut == -10)
                    {
                        mapaPressedButtonUp = -10;
                        mapaPressedButtonDown = -10;
                    }
                }


                // Wheel up calls PomeriNaGoreEkran and wheel down PomeriNaDoleEkran, each with 50
                // on every frame the wheel moved, whatever the size of the delta.
                float v = Input.mouseScrollDelta.y;
                if (v > 0)
                {
                    mapaScript.PomeriNaGoreEkran(50.0f);
                }
                else
                if (v < 0)
                {
                    mapaScript.PomeriNaDoleEkran(50.0f);
                }

                // Play: before a level loads, the first forty levels may first need their
                // explanation panel.
                if (mapaProveriDaLiJeIstoPressedButton == 201)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();

                    bool daLiJeLevelTrebaPrvoDaObjasniNeZavisnoOdProgresaIgraca = false;
                    // Only levels 0 to 39 are checked; integer division pairs them, so level 7
                    // gives 7 / 2 = 3 and checks the same explanation as level 6. Levels 40 to 119
                    // skip the panel.
                    if (mapaScript.currentPlayerIzabraniLevel < 40)
                    {
                        bool daLiJeLevelObjasnjen = false;
                        int potrebniLevel = mapaScript.currentPlayerIzabraniLevel / 2;

                        daLiJeLevelObjasnjen = mapaScript.DaLiJeObjasnjenLevel(potrebniLevel);

                        // Not yet explained: go to 95500 to show the panel; the saved-game check
                        // below is put off until 95503.
                        if (!daLiJeLevelObjasnjen)
                        {
                            stanjeIgreGameManager = 95500;
                            daLiJeLevelTrebaPrvoDaObjasniNeZavisnoOdProgresaIgraca = true;
                        }
                    }

                    if (!daLiJeLevelTrebaPrvoDaObjasniNeZavisnoOdProgresaIgraca)
                    {

                        // With saved data the continue or restart dialog opens in 95100; without
                        // it the continue flag is cleared and 95030 fades the map out before the
                        // load.
                        bool postojeSnimljeniPodaciOIgri = mapaScript.PostojeSnimljeniPodaciOIgriUFileu();
                        if (postojeSnimljeniPodaciOIgri)
                        {
                            mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
                            mapaScript.MapaAktivirajProgresIgraca(stringoviZaMapa, FONT_SIZE_MAPA_NASLOV, FONT_SIZE_MAPA_TEXT);
                            mapaScript.MapaZatamniProgresIgraca();
                            stanjeIgreGameManager = 95100;
                        }
                        else
                        {
                            currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                            stanjeIgreGameManager = 95030;
                        }

                        // Set on both branches; for example level 13 gives 14, and 95030 or 95110
                        // later turns that into state 114000.
                        currentPlayerNextLevelToPlayFromMap = mapaScript.currentPlayerIzabraniLevel + 1;
                    }
                }

                // Map exit dialog, using the same stringoviZaPodMeniExit table as the main-menu
                // exit; Mapa handles it in states 95900 to 95990.
                if (mapaProveriDaLiJeIstoPressedButton == 209)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MouseNotOver();

                    mapaScript.PodMeniExitPostaviTimeOfAnimationToZero();
                    mapaScript.PodMeniExitAktiviraj(stringoviZaPodMeniExit, FONT_SIZE_POD_MENI_EXIT_NASLOV, FONT_SIZE_POD_MENI_EXIT_TEXT);
                    mapaScript.PodMeniExitZatamni();
                    stanjeIgreGameManager = 95900;
                }

                // A level button only changes the selection, and the map stays in 95020 until
                // button 201. The bounds keep ids 201 and above out, and >= 0 keeps out -10.
                if ((mapaProveriDaLiJeIstoPressedButton >= 0) && (mapaProveriDaLiJeIstoPressedButton < UKUPAN_BROJ_NIVOA))
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;

                    mapaScript.PostaviNoviIzabraniLevel(mapaProveriDaLiJeIstoPressedButton);
                }

                // Buttons 211, 212 and 213 follow one pattern: refresh the active player index,
                // reset the view's animation time, activate the view for that player, call its
                // Zatamni method and enter its fade-in state 95200, 95300 or 95400.
                if (mapaProveriDaLiJeIstoPressedButton == 211)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MouseNotOver();
                    indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
                    mapaScript.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                    mapaScript.MapaAktivirajPrikazZivotinja(indexAktivnogIgraca);
                    mapaScript.MapaZatamniPrikazZivotinja();
                    stanjeIgreGameManager = 95200;
                }

                if (mapaProveriDaLiJeIstoPressedButton == 212)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MouseNotOver();
                    indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
                    mapaScript.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                    mapaScript.MapaAktivirajPrikazBrodova(indexAktivnogIgraca);
                    mapaScript.MapaZatamniPrikazBrodova();
                    stanjeIgreGameManager = 95300;
                }

                if (mapaProveriDaLiJeIstoPressedButton == 213)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MouseNotOver();
                    indexAktivnogIgraca = menuScript.VratiIndexAktivnogIgraca();
                    mapaScript.MapaSetTimeOfAnimationPrikazSlikaToZero();
                    mapaScript.MapaAktivirajPrikazSlika(indexAktivnogIgraca);
                    mapaScript.MapaZatamniPrikazSlika();
                    stanjeIgreGameManager = 95400;
                }

                // Both run on every frame of this state, after any click has been handled.
                mapaScript.PulseAktivniNivo();
                mapaScript.PomeriElementeMape();

                break;

            // Map fade-out before a level starts; when finished the map is deactivated and the
            // state becomes 100000 + 1000 × currentPlayerNextLevelToPlayFromMap, for example
            // 100000 + 1000 × 14 = 114000.
            case (95030):
                bool mapaFadeOutSveElemente = mapaScript.MapaFadeOutSveElemente();
                if (mapaFadeOutSveElemente)
                {
                    mapaScript.MapaSetTimeOfAnimationToZero();
                    mapaScript.MapaDeaktiviraj();
                    mapaScript.MouseNotOver();
                    stanjeIgreGameManager = 100000 + (1000 * currentPlayerNextLevelToPlayFromMap);
                }
                break;

            // Fade-in of the saved-game dialog with COLOR_MENI_NASLOV and COLOR_MENI_TEXT.
            case (95100):
                bool mapaProgresIgracaFadeInSveElemente = mapaScript.MapaFadeInProgresIgraca(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);

                if (mapaProgresIgracaFadeInSveElemente)
                {
                    mapaScript.MouseNotOver();
                    stanjeIgreGameManager = 95110;
                }
                break;

            // Saved-game dialog: 201 continues the saved game and 202 restarts; both go straight
            // to the scene-load state without a map fade-out.
            case (95110):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool MouseIsOverProgresIgraca = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!MouseIsOverProgresIgraca)
                    {
                        if (hits[i].collider != null)
                        {
                            MouseIsOverProgresIgraca = mapaScript.MouseOverProgresIgraca(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!MouseIsOverProgresIgraca)
                {
                    mapaScript.MouseNotOverProgresIgraca();
                }

                // These locals start at 0 rather than the -10 of 95020, since this dialog's
                // buttons are 201 and 202.
                int mapaPrviPutProgresIgraca = 0;
                int mapaDrugiPutProgresIgraca = 0;
                int mapaProveriDaLiJeIstoPressedButtonProgresIgraca = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        // The loop goes on while the result is 0 or negative, so only a positive
                        // id stops it.
                        if (mapaPrviPutProgresIgraca <= 0)
                        {
                            mapaPrviPutProgresIgraca = mapaScript.PritisnutoDugmeProgresIgraca(hits[i].collider.gameObject);
                            mapaProgresIgracaPressedButtonDown = mapaPrviPutProgresIgraca;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaDrugiPutProgresIgraca <= 0)
                        {
                            mapaDrugiPutProgresIgraca = mapaScript.PritisnutoDugmeProgresIgraca(hits[i].collider.gameObject);
                            mapaProgresIgracaPressedButtonUp = mapaDrugiPutProgresIgraca;
                            if (mapaProgresIgracaPressedButtonDown == mapaProgresIgracaPressedButtonUp)
                            {
                                mapaProveriDaLiJeIstoPressedButtonProgresIgraca = mapaProgresIgracaPressedButtonUp;
                            }
                        }
                    }

                    // The reset tests for exactly 0, so a negative result on release leaves the
                    // stored ids in place.
                    if (mapaDrugiPutProgresIgraca == 0)
                    {
                        mapaProgresIgracaPressedButtonUp = 0;
                        mapaProgresIgracaPressedButtonDown = 0;
                    }
                }


                // Continue: the continue flag becomes true, ucitanaNovaScena is cleared so the
                // load case can fire, and the state jumps to 100000 + 1000 × the next level.
                if (mapaProveriDaLiJeIstoPressedButtonProgresIgraca == 201)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    cheatOnSwitch = 0;
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = true;
                    mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
                    mapaScript.MapaDeaktiviraj();
                    stanjeIgreGameManager = 100000 + (1000 * currentPlayerNextLevelToPlayFromMap);
                    ucitanaNovaScena = 0; /* Sada mogu opet da se ucitavaju nove scene */
                }

                // Restart: the same steps as continue, except the flag is false.
                if (mapaProveriDaLiJeIstoPressedButtonProgresIgraca == 202)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    cheatOnSwitch = 0;
                    mapaPressedButtonUp = -10;
                    mapaPressedButtonDown = -10;
                    currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                    mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
                    mapaScript.MapaDeaktiviraj();
                    stanjeIgreGameManager = 100000 + (1000 * currentPlayerNextLevelToPlayFromMap);
                    ucitanaNovaScena = 0; /* Sada mogu opet da se ucitavaju nove scene */
                }

                // PulseAktivniNivo keeps running on every frame while the dialog is open, as it
                // does in 95020.
                mapaScript.PulseAktivniNivo();
                break;

            // Same fade-in as 95100 but without clearing hover; finishing it also leads to 95110.
            case (95120):
                bool mapaProgresIgracaFadeInSveElementeCase27 = mapaScript.MapaFadeInProgresIgraca(COLOR_MENI_NASLOV, COLOR_MENI_TEXT);
                if (mapaProgresIgracaFadeInSveElementeCase27)
                {
                    stanjeIgreGameManager = 95110;
                }
                break;

            // Fade-in of the PrikazZivotinja view opened by map button 211.
            case (95200):
                bool mapaPrikazZivotinjaFadeInSveElemente = mapaScript.PrikazZivotinjaAnimirajFadeInElemenata();
                if (mapaPrikazZivotinjaFadeInSveElemente)
                {
                    stanjeIgreGameManager = 95210;
                }
                break;

            // PrikazZivotinja input: 1 previous, 2 next, 3 close through 95290. PrikazBrodova in
            // 95310 and PrikazSlika in 95410 use the same scheme with their own methods and
            // pressed-button fields.
            case (95210):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool MouseIsOverPrikazZivotinja = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!MouseIsOverPrikazZivotinja)
                    {
                        if (hits[i].collider != null)
                        {
                            MouseIsOverPrikazZivotinja = mapaScript.PrikazZivotinjaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!MouseIsOverPrikazZivotinja)
                {
                    mapaScript.PrikazZivotinjaMouseNotOver();
                }

                // Locals and fields for this view start at 0, and ids 1 to 3 are its buttons.
                int mapaPrvo6PrikazZivotinjaPrviPut = 0;
                int mapaPrvo6PrikazZivotinjaDrugiPut = 0;
                int mapaPrvo6PrikazZivotinjaProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazZivotinjaPrviPut <= 0)
                        {
                            mapaPrvo6PrikazZivotinjaPrviPut = mapaScript.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazZivotinjaPressedButtonDown = mapaPrvo6PrikazZivotinjaPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazZivotinjaDrugiPut <= 0)
                        {
                            mapaPrvo6PrikazZivotinjaDrugiPut = mapaScript.PrikazZivotinjaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazZivotinjaPressedButtonUp = mapaPrvo6PrikazZivotinjaDrugiPut;
                            if (prikazZivotinjaPressedButtonDown == prikazZivotinjaPressedButtonUp)
                            {
                                mapaPrvo6PrikazZivotinjaProveriDaLiJeIstoPressedButton = prikazZivotinjaPressedButtonUp;
                            }
                        }
                    }

                    if (mapaPrvo6PrikazZivotinjaDrugiPut == 0)
                    {
                        prikazZivotinjaPressedButtonUp = 0;
                        prikazZivotinjaPressedButtonDown = 0;
                    }
                }
                switch (mapaPrvo6PrikazZivotinjaProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazZivotinjaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazZivotinjaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazZivotinjaMouseNotOver();
                        mapaScript.MapaSetTimeOfAnimationPrikazZivotinjaToZero();
                        stanjeIgreGameManager = 95290;
                        break;
                }

                break;

            // When the fade-out ends the view is deactivated and the map resumes in 95020 without
            // another map fade-in.
            case (95290):
                bool mapaPrikazZivotinjaFadeOutSveElemente = mapaScript.PrikazZivotinjaAnimirajFadeOutElemenata();
                if (mapaPrikazZivotinjaFadeOutSveElemente)
                {
                    mapaScript.MapaDeaktivirajPrikazZivotinja();
                    stanjeIgreGameManager = 95020;
                }
                break;

            // Fade-in of the PrikazBrodova view opened by map button 212.
            case (95300):
                bool mapaPrikazBrodovaFadeInSveElemente = mapaScript.PrikazBrodovaAnimirajFadeInElemenata();
                if (mapaPrikazBrodovaFadeInSveElemente)
                {
                    stanjeIgreGameManager = 95310;
                }
                break;

            // Same input scheme as 95210: 1 previous, 2 next, 3 close through 95390.
            case (95310):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool MouseIsOverPrikazBrodova = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!MouseIsOverPrikazBrodova)
                    {
                        if (hits[i].collider != null)
                        {
                            MouseIsOverPrikazBrodova = mapaScript.PrikazBrodovaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!MouseIsOverPrikazBrodova)
                {
                    mapaScript.PrikazBrodovaMouseNotOver();
                }

                int mapaPrvo6PrikazBrodovaPrviPut = 0;
                int mapaPrvo6PrikazBrodovaDrugiPut = 0;
                int mapaPrvo6PrikazBrodovaProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazBrodovaPrviPut <= 0)
                        {
                            mapaPrvo6PrikazBrodovaPrviPut = mapaScript.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazBrodovaPressedButtonDown = mapaPrvo6PrikazBrodovaPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazBrodovaDrugiPut <= 0)
                        {
                            mapaPrvo6PrikazBrodovaDrugiPut = mapaScript.PrikazBrodovaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazBrodovaPressedButtonUp = mapaPrvo6PrikazBrodovaDrugiPut;
                            if (prikazBrodovaPressedButtonDown == prikazBrodovaPressedButtonUp)
                            {
                                mapaPrvo6PrikazBrodovaProveriDaLiJeIstoPressedButton = prikazBrodovaPressedButtonUp;
                            }
                        }
                    }

                    if (mapaPrvo6PrikazBrodovaDrugiPut == 0)
                    {
                        prikazBrodovaPressedButtonUp = 0;
                        prikazBrodovaPressedButtonDown = 0;
                    }
                }
                switch (mapaPrvo6PrikazBrodovaProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazBrodovaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazBrodovaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazBrodovaMouseNotOver();
                        mapaScript.MapaSetTimeOfAnimationPrikazBrodovaToZero();
                        stanjeIgreGameManager = 95390;
                        break;
                }

                break;

            // Back to 95020 once the view has faded out and been deactivated.
            case (95390):
                bool mapaPrikazBrodovaFadeOutSveElemente = mapaScript.PrikazBrodovaAnimirajFadeOutElemenata();
                if (mapaPrikazBrodovaFadeOutSveElemente)
                {
                    mapaScript.MapaDeaktivirajPrikazBrodova();
                    stanjeIgreGameManager = 95020;
                }
                break;

            // Fade-in of the PrikazSlika view opened by map button 213.
            case (95400):
                bool mapaPrikazSlikaFadeInSveElemente = mapaScript.PrikazSlikaAnimirajFadeInElemenata();
                if (mapaPrikazSlikaFadeInSveElemente)
                {
                    stanjeIgreGameManager = 95410;
                }
                break;

            // Same input scheme as 95210: 1 previous, 2 next, 3 close through 95490.
            case (95410):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool MouseIsOverPrikazSlika = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!MouseIsOverPrikazSlika)
                    {
                        if (hits[i].collider != null)
                        {
                            MouseIsOverPrikazSlika = mapaScript.PrikazSlikaMouseOver(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!MouseIsOverPrikazSlika)
                {
                    mapaScript.PrikazSlikaMouseNotOver();
                }

                int mapaPrvo6PrikazSlikaPrviPut = 0;
                int mapaPrvo6PrikazSlikaDrugiPut = 0;
                int mapaPrvo6PrikazSlikaProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazSlikaPrviPut <= 0)
                        {
                            mapaPrvo6PrikazSlikaPrviPut = mapaScript.PrikazSlikaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazSlikaPressedButtonDown = mapaPrvo6PrikazSlikaPrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrvo6PrikazSlikaDrugiPut <= 0)
                        {
                            mapaPrvo6PrikazSlikaDrugiPut = mapaScript.PrikazSlikaPritisnutoDugme(hits[i].collider.gameObject);
                            prikazSlikaPressedButtonUp = mapaPrvo6PrikazSlikaDrugiPut;
                            if (prikazSlikaPressedButtonDown == prikazSlikaPressedButtonUp)
                            {
                                mapaPrvo6PrikazSlikaProveriDaLiJeIstoPressedButton = prikazSlikaPressedButtonUp;
                            }
                        }
                    }

                    if (mapaPrvo6PrikazSlikaDrugiPut == 0)
                    {
                        prikazSlikaPressedButtonUp = 0;
                        prikazSlikaPressedButtonDown = 0;
                    }
                }
                switch (mapaPrvo6PrikazSlikaProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazSlikaPrevious();
                        break;
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazSlikaNext();
                        break;
                    case 3:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PrikazSlikaMouseNotOver();
                        mapaScript.MapaSetTimeOfAnimationPrikazSlikaToZero();
                        stanjeIgreGameManager = 95490;
                        break;
                }

                break;

            // Back to 95020 once the view has faded out and been deactivated.
            case (95490):
                bool mapaPrikazSlikaFadeOutSveElemente = mapaScript.PrikazSlikaAnimirajFadeOutElemenata();
                if (mapaPrikazSlikaFadeOutSveElemente)
                {
                    mapaScript.MapaDeaktivirajPrikazSlika();
                    stanjeIgreGameManager = 95020;
                }
                break;

            // Map exit confirmation fade-in, run by Mapa's own exit dialog methods rather than
            // MenuScript's.
            case (95900):
                bool podMeniIfThisIsNotYouFadeInSuccessful900 = mapaScript.PodMeniExitAnimirajFadeInElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (podMeniIfThisIsNotYouFadeInSuccessful900)
                {
                    stanjeIgreGameManager = 95910;
                }

                break;

            // Same yes and no handling as main-menu state 910, done through Mapa.
            case (95910):
                RaycastHit2D[] podMeniExitIzMapeSendHits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool podMeniExitIzMapeMouseIsOverSpecificRPG = false;

                for (int i = 0; i < podMeniExitIzMapeSendHits.Length; i++)
                {
                    if (!podMeniExitIzMapeMouseIsOverSpecificRPG)
                    {
                        if (podMeniExitIzMapeSendHits[i].collider != null)
                        {
                            podMeniExitIzMapeMouseIsOverSpecificRPG = mapaScript.PodMeniExitMouseOver(podMeniExitIzMapeSendHits[i].collider.gameObject);
                        }
                    }
                }

                if (!podMeniExitIzMapeMouseIsOverSpecificRPG)
                {
                    mapaScript.PodMeniExitMouseNotOver();
                }

                // Locals start at 0 every frame as in state 910; the remembered ids are the
                // podMeniExitIzMape fields.
                int podMeniExitIzMapePrviPut = 0;
                int podMeniExitIzMapeDrugiPut = 0;
                int podMeniExitIzMapeNazivProveriDaLiJeIstoPressedButton = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < podMeniExitIzMapeSendHits.Length; i++)
                    {
                        if (podMeniExitIzMapePrviPut == 0)
                        {
                            podMeniExitIzMapePrviPut = mapaScript.PodMeniExitPritisnutoDugme(podMeniExitIzMapeSendHits[i].collider.gameObject);
                            podMeniExitIzMapePressedButtonDown = podMeniExitIzMapePrviPut;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < podMeniExitIzMapeSendHits.Length; i++)
                    {
                        if (podMeniExitIzMapeDrugiPut == 0)
                        {
                            podMeniExitIzMapeDrugiPut = mapaScript.PodMeniExitPritisnutoDugme(podMeniExitIzMapeSendHits[i].collider.gameObject);
                            podMeniExitIzMapePressedButtonUp = podMeniExitIzMapeDrugiPut;
                            if (podMeniExitIzMapePressedButtonDown == podMeniExitIzMapePressedButtonUp)
                            {
                                podMeniExitIzMapeNazivProveriDaLiJeIstoPressedButton = podMeniExitIzMapePressedButtonUp;
                            }
                        }
                    }

                    if (podMeniExitIzMapeDrugiPut == 0)
                    {
                        podMeniExitIzMapePressedButtonUp = 0;
                        podMeniExitIzMapePressedButtonDown = 0;
                    }
                }

                switch (podMeniExitIzMapeNazivProveriDaLiJeIstoPressedButton)
                {
                    case 1:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton); /* Stampam rucno, posto jedino moze brze izgasiti zvuk */

                        SoundManager.instance.musicSource.Stop();              /* Da ne bi zvuk trajao par sekundi posle pritiska na dugme za Izlaz */
                        SoundManager.instance.efxSource.Stop();                /* Da ne bi zvuk trajao par sekundi posle pritiska na dugme za Izlaz */

                        mapaScript.PodMeniExitYes();
                        // Same quit path as state 910; in the editor Application.Quit does nothing
                        // and the state stays 95910.
                        Application.Quit();
                        break;
                    // No: fade-out in 95990, then PodMeniExitDeaktiviraj and back to the map in
                    // 95020.
                    case 2:
                        SoundManager.instance.PlaySingle(fxMenuPressedButton);
                        mapaScript.PodMeniExitMouseNotOver();
                        mapaScript.PodMeniExitPostaviTimeOfAnimationToZero();
                        stanjeIgreGameManager = 95990;
                        break;
                }
                break;

            case (95990):
                bool mapaPodMeniExitFadeOutSuccessful995 = mapaScript.PodMeniExitAnimirajFadeOutElemenata(COLOR_MENI_TEXT, COLOR_MENI_TEXT);

                if (mapaPodMeniExitFadeOutSuccessful995)
                {
                    mapaScript.PodMeniExitDeaktiviraj();
                    stanjeIgreGameManager = 95020;
                }
                break;

            // Prepares the level explanation panel in a single frame: from the selected level
            // divided by two it picks the text table, font sizes, SkalirajPodlogu call and avatar
            // and text placement, then activates the panel and moves to the fade-in.
            case (95500):
                mapaScript.SetTimeOfAnimationObjasnjenLevelToZero();
                mapaScript.ZatamniObjasnjenLevel();

                // Example: selected level 9 gives 9 / 2 = 4, so stringoviZaObjasnjenLevel ends up
                // referring to stringoviZaObjasnjenLevel05.
                int currentPlayerPotrebniLevelBezObzirnaProgres = mapaScript.currentPlayerIzabraniLevel / 2;
                VratiStringoveOdgovajajucegLevela(currentPlayerPotrebniLevelBezObzirnaProgres);

                // Both helpers return 60 for the title and 48 for the text for every level.
                int fontSizeNaslov = VratiVelicinuFontaNaslova(currentPlayerPotrebniLevelBezObzirnaProgres);
                int fontSizeText = VratiVelicinuFontaTeksta(currentPlayerPotrebniLevelBezObzirnaProgres);

                mapaScript.SkalirajPodlogu(currentPlayerPotrebniLevelBezObzirnaProgres);
                mapaScript.PostaviAvatarITextNaOdgovarajuceMesto(currentPlayerPotrebniLevelBezObzirnaProgres);

                // Receives the table picked by VratiStringoveOdgovajajucegLevela above, so that
                // call must stay before this one.
                mapaScript.AktivirajObjasnjenLevel(stringoviZaObjasnjenLevel, fontSizeNaslov, fontSizeText);
                stanjeIgreGameManager = 95501;
                break;

            // Fade-in of the panel in the two OBJASNJEN_LEVEL colours.
            case (95501):
                bool mapaObjasnjenLevelFadeInSveElemente95501 = mapaScript.LevelFadeInObjasnjenLevel(COLOR_MENI_NASLOV_OBJASNJEN_LEVEL, COLOR_MENI_TEXT_OBJASNJEN_LEVEL);
                if (mapaObjasnjenLevelFadeInSveElemente95501)
                {
                    stanjeIgreGameManager = 95502;
                }
                break;

            // Panel input: only id 1 is acted on; it records the explanation in the file and fades
            // the panel out.
            case (95502):
                hits = Physics2D.RaycastAll(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);

                bool objasnjenLevelIsOver95502 = false;

                for (int i = 0; i < hits.Length; i++)
                {
                    if (!objasnjenLevelIsOver95502)
                    {
                        if (hits[i].collider != null)
                        {
                            objasnjenLevelIsOver95502 = mapaScript.MouseOverObjasnjenLevel(hits[i].collider.gameObject);
                        }
                    }
                }

                if (!objasnjenLevelIsOver95502)
                {
                    mapaScript.MouseNotOverObjasnjenLevel();
                }

                int mapaPrviPutObjasnjenLevel95502 = 0;
                int mapaDrugiPutObjasnjenLevel95502 = 0;
                int mapaProveriDaLiJeIstoPressedButtonObjasnjenLevel95502 = 0;

                if (Input.GetMouseButtonDown(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaPrviPutObjasnjenLevel95502 == 0)
                        {
                            mapaPrviPutObjasnjenLevel95502 = mapaScript.PritisnutoDugmeObjasnjenLevel(hits[i].collider.gameObject);
                            objasnjenLevelPressedButtonDown = mapaPrviPutObjasnjenLevel95502;
                        }
                    }
                }

                if (Input.GetMouseButtonUp(0))
                {
                    for (int i = 0; i < hits.Length; i++)
                    {
                        if (mapaDrugiPutObjasnjenLevel95502 == 0)
                        {
                            mapaDrugiPutObjasnjenLevel95502 = mapaScript.PritisnutoDugmeObjasnjenLevel(hits[i].collider.gameObject);
                            objasnjenLevelPressedButtonUp = mapaDrugiPutObjasnjenLevel95502;
                            if (objasnjenLevelPressedButtonDown == objasnjenLevelPressedButtonUp)
                            {
                                mapaProveriDaLiJeIstoPressedButtonObjasnjenLevel95502 = objasnjenLevelPressedButtonUp;
                            }
                        }
                    }

                    if (mapaDrugiPutObjasnjenLevel95502 == 0)
                    {
                        objasnjenLevelPressedButtonUp = 0;
                        objasnjenLevelPressedButtonDown = 0;
                    }
                }


                if (mapaProveriDaLiJeIstoPressedButtonObjasnjenLevel95502 == 1)
                {
                    SoundManager.instance.PlaySingle(fxMenuPressedButton);
                    objasnjenLevelPressedButtonUp = 0;
                    objasnjenLevelPressedButtonDown = 0;
                    mapaScript.SetTimeOfAnimationObjasnjenLevelToZero();
                    mapaScript.MouseNotOverObjasnjenLevel();
                    int currentPlayerPotrebniLevel95502 = mapaScript.currentPlayerIzabraniLevel / 2;
                    // Uses the same level / 2 index that 95020 passes to DaLiJeObjasnjenLevel, and
                    // runs on the click frame, before the fade-out.
                    mapaScript.PostaviUFajluDaJeObjasnjenLevel(currentPlayerPotrebniLevel95502);
                    stanjeIgreGameManager = 95503;
                }
                break;

            // After the fade-out the flow rejoins the play decision from 95020: the saved-game
            // dialog if saved data exists, otherwise the map fade-out in 95030, with the next
            // level set to the selected one plus one.
            case (95503):
                bool mapaObjasnjenLevelFadeOutSveElemente95503 = mapaScript.LevelFadeOutObjasnjenLevel(COLOR_MENI_NASLOV_OBJASNJEN_LEVEL, COLOR_MENI_TEXT_OBJASNJEN_LEVEL);
                if (mapaObjasnjenLevelFadeOutSveElemente95503)
                {
                    mapaScript.DeaktivirajObjasnjenLevel();

                    bool postojeSnimljeniPodaciOIgri = mapaScript.PostojeSnimljeniPodaciOIgriUFileu();
                    if (postojeSnimljeniPodaciOIgri)
                    {
                        mapaScript.MapaSetTimeOfAnimationProgresIgracaToZero();
                        mapaScript.MapaAktivirajProgresIgraca(stringoviZaMapa, FONT_SIZE_MAPA_NASLOV, FONT_SIZE_MAPA_TEXT);
                        mapaScript.MapaZatamniProgresIgraca();
                        stanjeIgreGameManager = 95100;
                    }
                    else
                    {
                        currentPlayerZeliDaNastaviPrethodnoSnimljeniLevelIliMiniGame = false;
                        stanjeIgreGameManager = 95030;
                    }

                    currentPlayerNextLevelToPlayFromMap = mapaScript.currentPlayerIzabraniLevel + 1;
                }
                break;
                

            // Scene-load states, one case for each value from 101000 to 220000 in steps of 1000,
            // reached as 100000 + 1000 × (selected level + 1). SceneManager.LoadScene switches
            // scenes only after this frame while this state stays set, so without the
            // ucitanaNovaScena check each following Update would call it again.
            case 101000:

                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    // Up to 113000 each state loads the build index equal to its thousands count
                    // minus 99, so 101000 gives 2 and 105000 gives 6.
                    SceneManager.LoadScene(2);
                }

                break;

            // Selected level 1 gives 1 + 1 = 2 and state 102000, which loads build index 3.
            case 102000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 103000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(4);
                }
                break;

            case 104000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 105000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(6);
                }
                break;

            case 106000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 107000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(8);
                }
                break;

            case 108000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(9);
                }
                break;

            case 109000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(10);
                }
                break;

            case 110000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

			case 111000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(12);
                }
                break;

            case 112000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

			case 113000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(14);
                }
                break;

            // From here odd thousands step by 2000 and their build index by one, 115000 to 15 up
            // to 139000 to 28, with index 22 left out: 127000 loads 21 and 129000 loads 23.
            case 115000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(15);
                }
                break;

            case 117000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(16);
                }
                break;

            case 119000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(17);
                }
                break;

            case 121000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(18);
                }
                break;

			case 123000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(19);
                }
                break;

            case 125000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(20);
                }
                break;

            case 127000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(21);
                }
                break;

            case 129000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(23);
                }
                break;

            case 131000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(24);
                }
                break;

            case 133000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(25);
                }
                break;

            case 135000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(26);
                }
                break;

            case 137000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(27);
                }
                break;

            case 139000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(28);
                }
                break;

            // Odd states from 141000 to 219000 reuse build indexes already loaded above in a
            // fixed, irregular order; for example 103000, 141000 and 185000 all load 4.
            case 141000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(4);
                }
                break;

            case 143000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(10);
                }
                break;

            case 145000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(12);
                }
                break;

            case 147000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(8);
                }
                break;

            case 149000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(2);
                }
                break;

            case 151000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(6);
                }
                break;

            case 153000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(16);
                }
                break;

            case 155000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(14);
                }
                break;

            case 157000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(17);
                }
                break;

            case 159000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(15);
                }
                break;

            case 161000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(19);
                }
                break;

            case 163000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(24);
                }
                break;

            case 165000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(26);
                }
                break;

            case 167000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(18);
                }
                break;

            case 169000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(28);
                }
                break;

            case 171000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(25);
                }
                break;

            case 173000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(21);
                }
                break;

            case 175000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(20);
                }
                break;

            case 177000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(27);
                }
                break;

            case 179000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(23);
                }
                break;

            case 181000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(15);
                }
                break;

            case 183000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(10);
                }
                break;

            case 185000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(4);
                }
                break;

            case 187000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(2);
                }
                break;

            case 189000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(8);
                }
                break;

            case 191000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(6);
                }
                break;

            case 193000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(17);
                }
                break;

            case 195000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(16);
                }
                break;

            case 197000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(12);
                }
                break;

            case 199000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(14);
                }
                break;

            case 201000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(20);
                }
                break;

            case 203000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(28);
                }
                break;

            case 205000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(18);
                }
                break;

            case 207000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(21);
                }
                break;

            case 209000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(25);
                }
                break;

            case 211000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(27);
                }
                break;

            case 213000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(24);
                }
                break;

            case 215000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(26);
                }
                break;

            case 217000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(23);
                }
                break;

            case 219000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(19);
                }
                break;

            // Even thousands from 114000 on follow a 12000 cycle: every state 114000 + 12000 × k,
            // up to 210000, loads build index 3, as 102000 also does.
            case 114000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 126000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 138000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 150000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 162000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 174000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 186000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 198000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            case 210000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(3);
                }
                break;

            // Every state 116000 + 12000 × k, up to 212000, loads build index 5, as 104000 does.
            case 116000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 128000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 140000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 152000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 164000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 176000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 188000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 200000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            case 212000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(5);
                }
                break;

            // Every state 118000 + 12000 × k, up to 214000, loads build index 7, as 106000 does.
            case 118000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 130000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 142000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 154000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 166000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 178000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 190000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 202000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            case 214000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(7);
                }
                break;

            // Fourth slot of the cycle: 120000 loads 9 as 108000 does, 132000 and 144000 load 22,
            // and 156000 through 216000 load 29.
            case 120000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(9);
                }
                break;

            case 132000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(22);
                }
                break;

            case 144000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(22);
                }
                break;

            case 156000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            case 168000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            case 180000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            case 192000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            case 204000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            case 216000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(29);
                }
                break;

            // Every state 122000 + 12000 × k, up to 218000, loads build index 11, as 110000 does.
            case 122000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 134000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 146000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 158000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 170000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 182000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 194000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 206000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            case 218000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(11);
                }
                break;

            // Every state 124000 + 12000 × k, up to 220000, loads build index 13, as 112000 does.
            case 124000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 136000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 148000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 160000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 172000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 184000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 196000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            case 208000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;

            // 220000 is the highest state the map produces: (119 + 1) × 1000 + 100000.
            case 220000:
                if (ucitanaNovaScena == 0)
                {
                    ucitanaNovaScena = 1; /* Vise da ne mogu da se ucitavaju nove scene */
                    SceneManager.LoadScene(13);
                }
                break;
        }
    }

    /// <summary>
    /// Points stringoviZaObjasnjenLevel at the table for explanation index 0 to 19, Level01 to
    /// Level20, sharing the array rather than copying it. Any other index leaves the field as it
    /// was, so state 95500 would pass on the previous level's table or the initial ten nulls.
    /// </summary>
    public void VratiStringoveOdgovajajucegLevela(int level)
    {
        // The checks are separate ifs rather than else-ifs, but only one can match a given level,
        // so the result is the same.
        if (level == 0)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel01;
        }
        if (level == 1)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel02;
        }
        if (level == 2)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel03;
        }
        if (level == 3)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel04;
        }
        if (level == 4)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel05;
        }
        if (level == 5)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel06;
        }
        if (level == 6)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel07;
        }
        if (level == 7)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel08;
        }
        if (level == 8)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel09;
        }
        if (level == 9)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel10;
        }
        if (level == 10)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel11;
        }
        if (level == 11)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel12;
        }
        if (level == 12)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel13;
        }
        if (level == 13)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel14;
        }
        if (level == 14)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel15;
        }
        if (level == 15)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel16;
        }
        if (level == 16)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel17;
        }
        if (level == 17)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel18;
        }
        if (level == 18)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel19;
        }
        if (level == 19)
        {
            stringoviZaObjasnjenLevel = stringoviZaObjasnjenLevel20;
        }
    }

    /// <summary>
    /// Title font size for the explanation panel; the default and every branch give
    /// FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV, so the result is 60 for any level, inside or outside 0
    /// to 19.
    /// </summary>
    public int VratiVelicinuFontaNaslova(int level)
    {
        int velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;

        if (level == 0)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 1)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 2)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 3)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 4)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 5)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 6)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 7)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 8)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 9)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 10)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 11)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 12)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 13)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 14)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 15)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 16)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 17)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 18)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }
        if (level == 19)
        {
            velicinaNaslova = FONT_SIZE_POD_MENI_ADD_PLAYER_NASLOV;
        }

        return (velicinaNaslova);
    }

    /// <summary>
    /// Same shape as the title helper, returning FONT_SIZE_OBJASNJEN_LEVEL_TEXT, 48, for every
    /// input.
    /// </summary>
    public int VratiVelicinuFontaTeksta(int level)
    {
        int velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;

        if (level == 0)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 1)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 2)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 3)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 4)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 5)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 6)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 7)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 8)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 9)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 10)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 11)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 12)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 13)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 14)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 15)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 16)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 17)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 18)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }
        if (level == 19)
        {
            velicinaTeksta = FONT_SIZE_OBJASNJEN_LEVEL_TEXT;
        }

        return (velicinaTeksta);
    }
}
