/*
 * Holds the application's process-wide state as static members that any code can read or replace.
 * This covers the two SQLite connections, the ArrayList collections that query helpers fill and
 * screens read, the signed-in user ids, sync flags, font settings, calendar and tab selections,
 * references to the synoVo forms, and parameters for automatic entry. Both connections start with
 * no connection string, so one must be assigned and opened before helpers such as getCardUseAmount
 * call CreateCommand on db.
 */
using System.Collections;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing.Text;
using System;

public static class MyGlobal
{
    public const string DbKey = "YOUR_DB_KEY";

    static private int _globalValue = 0;

    /// <summary>
    /// Can be Set from anywhere.
    /// </summary>
    public static int GlobalValue
    {
        get { return _globalValue; }
        set { _globalValue = value; }
    }

    ///////////////////////////////////////////////////////////////
    public static bool GlobalBoolean = false;

    ///////////////////////////////////////////////////////////////
    static private SQLiteConnection _SQLite3Con = new SQLiteConnection();

    /// <summary>
    /// The MyFunc queries all use this connection. Replacing it through the setter redirects every
    /// later CreateCommand call, and the setter does not close the previous connection.
    /// </summary>
    static public SQLiteConnection db
    {
        set { _SQLite3Con = value; }
        get { return _SQLite3Con; }
    }

    ///////////////////////////////////////////////////////////////
    static private SQLiteConnection _SQLite3Con2 = new SQLiteConnection();

    /// <summary>
    /// This second connection is separate from db and is likewise created without a connection
    /// string.
    /// </summary>
    static public SQLiteConnection db2
    {
        set { _SQLite3Con2 = value; }
        get { return _SQLite3Con2; }
    }

    ///////////////////////////////////////////////////////////////
    static private ArrayList _booksList = new ArrayList();

    static public ArrayList booksList
    {
        set { _booksList = value; }
        get { return _booksList; }
    }
    /// <summary>
    /// Starts at -1, outside any valid ArrayList index, until other code assigns a position; the
    /// other index_ fields follow the same convention.
    /// </summary>
    public static int index_booksList = -1;

    ///////////////////////////////////////////////////////////////
    static private ArrayList _booksSubList = new ArrayList();

    /// <summary>
    /// Receives Books entries from getCardUseAmount and getCardItemUseAmount when they run with
    /// isList true. Those methods only append, so the code that reads the list decides when to
    /// clear or replace it.
    /// </summary>
    static public ArrayList booksSubList
    {
        set { _booksSubList = value; }
        get { return _booksSubList; }
    }

    ///////////////////////////////////////////////////////////////
    static private ArrayList _booksFixedList = new ArrayList();

    static public ArrayList booksFixedList
    {
        set { _booksFixedList = value; }
        get { return _booksFixedList; }
    }

    ///////////////////////////////////////////////////////////////
    static private ArrayList _booksRepeatList = new ArrayList();

    static public ArrayList booksRepeatList
    {
        set { _booksRepeatList = value; }
        get { return _booksRepeatList; }
    }

    static private ArrayList _booksInstList = new ArrayList();

    static public ArrayList booksInstList
    {
        set { _booksInstList = value; }
        get { return _booksInstList; }
    }
    public static int index_booksInstList = -1;

    ///////////////////////////////////////////////////////////////
    static private ArrayList _assetsInstList = new ArrayList();

    static public ArrayList assetsInstList
    {
        set { _assetsInstList = value; }
        get { return _assetsInstList; }
    }
    public static int index_assetsInstList = -1;

    ///////////////////////////////////////////////////////////////
    static private ArrayList _statsItemlyList = new ArrayList();

    static public ArrayList statsItemlyList
    {
        set { _statsItemlyList = value; }
        get { return _statsItemlyList; }
    }

    ///////////////////////////////////////////////////////////////
    static private ArrayList _statsItemMonthlyList = new ArrayList();

    static public ArrayList statsItemMonthlyList
    {
        set { _statsItemMonthlyList = value; }
        get { return _statsItemMonthlyList; }
    }

    ///////////////////////////////////////////////////////////////
    static private ArrayList _userList = new ArrayList();

    static public ArrayList userList
    {
        set { _userList = value; }
        get { return _userList; }
    }
    public static long iUserId = -1;
    public static string username;

    static private ArrayList _user2List = new ArrayList();

    static public ArrayList user2List
    {
        set { _user2List = value; }
        get { return _user2List; }
    }
    public static long iUser2Id = -1;
    public static string user2name;

    public static ArrayList searchList = new ArrayList();

    ///////////////////////////////////////////////////////////////
    public static int withStartil_mbpUser;
    public static int startil_mbpUser;
    public static int dotmoney_mbpUser;

    public static bool isLogin = false;
    public static bool isLoginSetting = false;
    public static string userid = "";
    public static string passwd = "";

    public static string dbpath;
    public static string dbtemp;

    public static int fontSize = 10;
    /// <summary>
    /// fontName and font2Name hold font family names. privateFont starts as an empty collection and
    /// holds fonts only once other code adds them.
    /// </summary>
    public static string fontName = "윤고딕320";
    public static string font2Name = "맑은 고딕";
    public static PrivateFontCollection privateFont = new PrivateFontCollection();

    public static bool isSync = true;
    public static bool isSync1Ing = false;
    public static bool isSync2Ing = false;
    public static bool isSyncData = false;
    public static bool isAutoData = false;
    public static bool isSyncLog = false;
    public static bool isSyncBackupJob = false;
    public static bool isAutoBooksChange = true;
    public static bool isCheckEnv = false;
    public static int iProduct = 0;
    public static bool isAD = false;
    public static bool isAutoSync = false;
    public static int iLen = 50;
    /// <summary>
    /// syncid forms the last path segment of both backup DELETE URLs, so removeBackup targets
    /// whatever value is set here.
    /// </summary>
    public static string syncid = "";
    public static string syncver = "";
    public static bool isDotMoney = false;

    public static int iCalYear;
    public static int iCalMonth;

    /// <summary>
    /// These year and month fields are plain ints that stay 0 until assigned; a year-month pair
    /// like this is what getCardUseAmount takes.
    /// </summary>
    public static int iCardYear;
    public static int iCardMonth;
	public static int iCardReqYear;
	public static int iCardReqMonth;

    public static string items = "";

    /// <summary>
    /// A single shared Random, seeded by its parameterless constructor when this class is first
    /// used, so every caller draws from one sequence.
    /// </summary>
    public static System.Random r = new System.Random();

    /// <summary>
    /// These form references stay null until other code assigns them, so readers must check for
    /// null before use.
    /// </summary>
    public static synoVo.Login login;
    public static synoVo.BooksMain booksMain;
    public static synoVo.BooksSearch booksSearch;
    public static synoVo.BooksStats booksStats;
    public static synoVo.BooksImport booksImport;

    public static synoVo.CardMain cardMain;
    public static synoVo.CardStats cardStats;

    public static synoVo.BudgetMain budgetMain;

    public static synoVo.AssetsMain assetsMain;
    public static synoVo.AssetsSub assetsSub;
	public static synoVo.AssetsStats assetsStats;

    public static synoVo.SettingMain settingMain;

    public static synoVo.BooksEdit booksEdit;
    public static synoVo.ItemSub itemSub;

    public static long new_iBooksId;

    public static synoVo.Main main;
    public static string itemCaller;
    public static string itemSubCaller;
    public static string assetsCaller;

	public static int iSettingMenu = 0;

    public static bool isCalHide = false;
    public static int iSelYear;
    public static int iSelMonth;
    public static int iSelDay;
    public static int iCardTab;
	public static int iCardReq;
    public static int iAssetsTab;
    public static int iAssetsPeriod;

    public static int iSettleHeader;
    public static int iSettleTab;
    public static int iSettleMonth;
    public static int iSettleMode;

    public static int iBudgetTab;

    public static int iBooksHeader;

	public static int iBooksStatsTab;
	public static int iBooksStatsMonth;
	public static int iBooksStatsMode;

	public static int iAssetsHeader;
	public static int iAssetsStatsTab;
	public static int iAssetsStatsMonth;

	public static int iCardHeader;
	public static int iCardStatsTab;
	public static int iCardStatsMonth;
	public static int iCardStatsMode;

    public static bool isDbUse = false;
    public static bool isAutoSyncExist = false;

	// 자동입력 파라미터
	public static string card_SMS = "";
	public static string owner_SMS = "";
	public static string ilja_SMS = "";
	public static string sigan_SMS = "";
	/// <summary>
	/// amount_SMS and the currency amounts below are doubles that start at 0, the same type MyFunc
	/// uses for its amount sums.
	/// </summary>
	public static double amount_SMS = 0;
	public static string name_SMS = "";
	public static int installment_SMS = 0;
	public static bool ishservice_SMS = false;
	public static long assetskindid_SMS = 0;
	public static double amount_USD = 0;
	public static double amount_EUR = 0;
	public static double amount_AUD = 0;
	public static double amount_JPY = 0;
	public static bool isipgum_SMS = false;
	public static int iInstMode = 0;

	public static bool isRestoreDB = false;
}
