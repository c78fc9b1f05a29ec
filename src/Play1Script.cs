/*
 * Runs one round of a falling-tile game. Twenty tile buttons in five rows of four scroll down, the
 * player taps the black tiles, and each completed row plays the sound samples listed in the next
 * entry of the chosen song. Awake loads or restores the sample ids and the lane sequence. Start
 * then picks the song, rewrites it as two-digit sample codes, fixes how many taps each entry needs
 * and lays out the first black tiles. The ButtonNClick handlers judge taps and call ChuyenMau when
 * a row is complete. Update scrolls and recycles rows, enforces the two-tap window and runs the
 * end sequence once KetThuc turns true; scores, diamonds, achievement flags and sample ids persist
 * in PlayerPrefs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Every scene object is reached through GameObject.Find by name: Button1 to Button20, Button100,
/// the five canvases and the texts. A missing name gives null, and the GetComponent call that
/// follows then throws. Rows are Buttons 1–4, 5–8, 9–12, 13–16 and 17–20, and lane n of a row is
/// its nth button.
/// </summary>
public class Play1Script : MonoBehaviour {  
	/// <summary>
	/// Tile states are told apart only by comparing Image.sprite with these references. BlackS
	/// means a tile still to tap, BlueS a tapped tile and WhiteS an empty one. RedS and GreenS
	/// colour the blink and the result image.
	/// </summary>
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;

	GameObject bti;
	GameObject btj;
	
	/// <summary>
	/// Parts of the result panel. ImageGO turns GreenS on a new best and RedS otherwise, EasyGO
	/// shows the best-score line and ScoreGO the score of this round.
	/// </summary>
	GameObject ImageGO;
	GameObject TextGO;
	GameObject EasyGO;
	GameObject HardGO;
	GameObject ScoreGO;
	Image imi;
	Image imj;

	GameObject gox;
	GameObject gox1;
	Image imx;
	Image imx1;

	/// <summary>
	/// Taken in Start from this object's AudioSource components by their order, indices 0 to 3.
	/// </summary>
	private AudioSource ClickS;
	private AudioSource FinishS;
	private AudioSource FailS;
	private AudioSource HSS;
	
	Text textSong;

	float TGChuyenMau;

	/// <summary>
	/// Start shows CanvasPlay and CanvasGuide. The end sequence swaps CanvasPlay for CanvasGO after
	/// tgblink, CanvasWait appears briefly before the interstitial call, and CanvasQuit toggles on
	/// Escape.
	/// </summary>
	Canvas CanGO;
	Canvas CanPlay;
	Canvas CanGuide;
	Canvas CanQuit;
	Canvas CanWait;

	AudioSource[] Au;

	/// <summary>
	/// Set when a tap finishes only part of a two-tap row. TGPhim1 keeps the time of that tap, so
	/// Update can end the round if the row stays unfinished for longer than TGGiuaHaiPhim.
	/// </summary>
	bool KTPhim1;
	float TGPhim1;
	/// <summary>
	/// Makes Update pulse the alpha of the NEW BEST SCORE text.
	/// </summary>
	bool KTHighScore;

	

	int DoDaiMin = 9999 ;

	/// <summary>
	/// Taps needed for each song entry, either 1 or 2, filled by Init so that it has one slot per
	/// entry.
	/// </summary>
	public int[] MotHai;
	public int DoDaiBai;
	/// <summary>
	/// Index of the entry that the next completed row plays, and whose MotHai count the tap
	/// handlers compare against. It wraps to 0 after the last entry, so the song repeats for as
	/// long as the player keeps up.
	/// </summary>
	public int BienChay;

	//Bien blink khi set KetThuc = true
	float DemBlink;
	/// <summary>
	/// Time the round ended. Update measures from it the blink, the wait canvas, the interstitial
	/// call and the switch to the result canvas.
	/// </summary>
	public float BDDemBlink;
	bool KTBlink;
	/// <summary>
	/// Name of the tile that BlinkB flashes, and the sprite it alternates with red. WhiteS marks a
	/// wrong tap and BlackS a missed tile.
	/// </summary>
	public string ButtonBiBlink;
	public Sprite MauBiBlink;

	/// <summary>
	/// Goes up by one for each black tile tapped, so a two-tile row adds 2. At the end it is added
	/// to Diamonds and compared with the stored best.
	/// </summary>
	public int CrScore ;
	/// <summary>
	/// Set only by Button6Click while BienChay is 0. Until then nothing scrolls and taps on other
	/// tiles are ignored.
	/// </summary>
	public bool BatDau;
	/// <summary>
	/// Marks the round as over. Once it is true, the tap handlers stop scoring, Update stops
	/// scrolling and the end sequence runs once.
	/// </summary>
	public bool KetThuc;

	public float TongTG;
	/// <summary>
	/// Raised when a row still holding a black tile falls below Button100. The block after the
	/// scroll loop handles it in the same frame.
	/// </summary>
	public bool KTChuyenNguoc;
	/// <summary>
	/// Longest gap, in seconds, allowed between the two taps of a two-tile row.
	/// </summary>
	float TGGiuaHaiPhim = 0.2f;

	/// <summary>
	/// Song index of the row most recently laid out at the top. It starts at 3 because Start lays
	/// out four single-tile rows itself for entries 0 to 3, and Update raises it before use, so the
	/// first recycled row carries entry 4.
	/// </summary>
	public int BienChayMau = 3;

	/// <summary>
	/// Lane flags for the row being tapped. Kt5 is lane 1 (Buttons 1, 5, 9, 13 and 17), Kt6 lane 2,
	/// Kt7 lane 3 and Kt8 lane 4. A tap handler counts its own tap plus the other three flags, and
	/// ChuyenMau clears them all.
	/// </summary>
	public bool Kt5;
	public bool Kt6;
	public bool Kt7;
	public bool Kt8;

	/// <summary>
	/// Height by which Button20 sits above Button100, set in Awake. A cleared row that drops below
	/// Button100 is lifted by this much.
	/// </summary>
	public float kcc;
	/// <summary>
	/// Lane, from 1 to 4, of each new single-tile row. Its 101 entries are read as a ring through
	/// PosRD.
	/// </summary>
	public int[] RanDArray;
	/// <summary>
	/// Starts at 3 because entries 0 to 3 are the lanes of the rows Start lays out. Update advances
	/// it before each read.
	/// </summary>
	public int PosRD = 3;

	Text textnewbest;


	//Cac bien can thiet
	//camera design all screen 1080x1920
	Vector3 Vt3Tam1;
	Vector3 Vt3Tam;
	/// <summary>
	/// One row step, Button5's height minus Button1's. Every tile is pushed up by this much when a
	/// black tile falls out.
	/// </summary>
	float kc;

	/// <summary>
	/// PlayerPrefs key of the best score for the current mode. Start switches it to HighScorePlay0
	/// when EasyMode is 1.
	/// </summary>
	string HIGHSCORE = "HighScorePlay1";
	Text TextDM = null;

	/// <summary>
	/// Number of Buy1 to Buy19 flags set to 1, used for the random song pick.
	/// </summary>
	int SoBaiUnlock;

	/// <summary>
	/// Limits the interstitial call to once per round.
	/// </summary>
	bool kthienqc = false;

	/// <summary>
	/// Tracks whether CanvasWait is up, so that it is shown once and hidden once.
	/// </summary>
	bool kthiencanwait = false;


	/// <summary>
	/// Mirrors PlayerPrefs EasyMode == 1; set in Awake.
	/// </summary>
	public bool EasyM = false;
	/// <summary>
	/// The chosen song. Start points it at one of the Bai arrays and then rewrites that array's
	/// entries in place as code strings.
	/// </summary>
	string[] BaiDuocChon;
		
	/// <summary>
	/// Seconds after the end before the result canvas replaces the play canvas.
	/// </summary>
	float tgblink = 1.5f;

	/// <summary>
	/// Subject and text of the share message that ShareAndroidText sends.
	/// </summary>
	string subject = "Shawn Mendes Endless Tiles";
	string body = "Get Shawn Mendes Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.shawnmendespianotiles";

	//bai 1
	string TenBai1 = "Stitches";
	/// <summary>
	/// Each entry is one row of the song, read in order. In hard mode, an entry of zero or one
	/// character needs one tap and a longer entry needs two. Each character later becomes one
	/// two-digit CharToNum code, and an empty entry plays nothing. This song is used when BaiChon
	/// is 1 or the random pick lands on Buy1.
	/// </summary>
	string[] Bai1 = {"E" , "", "J", "", "TiH" , "" , "g" , "" , "WJ" , "" , "H" , "" , "tYg" , "" , "D" , "g",  
		"T" , "", "" , "" ,"Ti"  , "" , "" , "" ,"Q"  ,"" ,"" , "",
		"ET" , "" , "D" , "g" , "E" , "" , "D" , "g" , "Ti" , "" , "D" , "g" , "W" , "D" , "" , "S" , "tY" , "D" , "" , "S" ,
		"T" , "" , "" , "" ,"Ti"  , "" , "" , "" ,"Q"  ,"" ,"" , "","ET" , "" , "" , "",
		"E" , "" , "J", "" , "TiH" , "" , "g" , "" , "WJ" , "" , "H" , "" , "tYg" , "" , "D" , "g",  
		"T" , "", "" , "" ,"Ti"  , "" , "" , "" ,"Q"  ,"" ,"" , "","ET" , "S" , "D" , "g" ,
		"ED" , "" , "D" , "D" , "Ti" , "" , "S" , "g" , "WD" , "" , "D" , "S" , "tY" , "" , "D" , "S" ,
		"T" , "" , "" , "" ,"Ti"  , "" , "" , "" ,"Q"  ,"" ,"" , "","" , "" , "" , "" ,


		"$*","","O","P","$*P","P","P","P","%(s","","s","","%(s","P","P","","^q","","O","P","^qP","","P","P","^qs","","s","","^qs","","S","S",
		"$*","","P","P","$*P","","P","P","%(s","","s","","%(s","P","P","","^q","","S","s","^q","P","","","%(","","g","","D","","S","",
		"^qg","H","g","D","^qg","D","D","","%(","","","S","%(D","","S","","*Wg","H","g","D","*Wg","D","D","","$*","","","g","$*D","","S","",
		"^qP","s","","S","^q","H","","g","%(","","","D","%(","","","","$*P","s","","S","$*","H","","g","*W","","","D","*W","","","P","^qg",
		"H","g","D","^qg","D","D","","%(","","","S","%(D","","S","","*Wg","H","g","D","*Wg","D","D","","$*","","","g","$*D","","S","",
		"^qP","s","","S","^q","H","","g","%(","","","D","%(","","","","$*P","s","","S","$*","H","","g","*W","","","D","*W","","","P","^qg","H","g",
		"D","^qg","D","D","","%(","","","S","%(D","","S","","*Wg","H","g","D","*Wg","D","D","","$*","","","g","$*D","",
		"S","","^qP","s","","S","^q","H","","g","%(","","","D","%(","","","","$*P","s","","S","$*","H","","g","*W","","","D","","","","",
	};

	//bai 2
	string TenBai2 = "Treat You Better";
	/// <summary>
	/// Used when BaiChon is 2 or the random pick lands on Buy2. Its first entry has four
	/// characters, but Init forces entries 0 to 3 down to one tap so that they match the single
	/// tiles Start lays out.
	/// </summary>
	string[] Bai2 = {"^ETY" , "i" , "" , "ET" , "" , "", "^ET" , "" , "%WtY" , "" , "", "Wt" , "", "", "%WtT" , "T" , "$QET" , "" , 
		"" , "QE" , "" , "", "$QE" , "","$QE" , "" , "" , "QE" , "T" , "Y" , "%Wt" , "i" , "^ETi" , "" , "" , "ET" , "" , 
		"" , "^ET" , "" , "%WtY" , "" , "" , "Wt" , "" , "" , "%WtT" , "T" , "$QE" , "" , "" , "QE" , "" , "" , "$QE" , 
		"" , "$QE" , "" , "" , "QE" , "" , "T" , "%WTt" , "T" , "^ETY" , "i" , "i" , "ETi" , "O" , "" , "^ET" , "T" , 
		"%WtY" , "Y" , "Y" , "Wti" , "Y" , "" , "%WtT" , "T" , "$QET" , "T" , "T" , "QET" , "T" , "Y" , "$QEi" , "i" , "$QE" ,
		"" , "" , "QE" , "" , "" , "%WTt" , "T" , "^ETY" , "i" , "i" , "ETi" , "O" , "T" , "^E" , "T" , "%WtY" , "Y" , "Wti" , "Y" , 
		"" , "%WTt" , "T" , "$QET" , "T" , "T" , "QET" , "T" , "Y" , "$QEi" , "i" , "$QE" , "" , "" , "ET" , 

		"TS" , "TS" ,"%TS","TS","^TiS","","","qE","4Pg","","^ts","","%tOs","","","(WTS","TSO","","%","","$","","TIS","*Q",
		"YID","","$TIS","","!*","","","*WTi","TS","TS",
		"!*TSi","TS","^TiS","","","qE","iPg","","^ts","","%tOs","","","(WTS","TOS","","%","","$","","TIS","*Q","YID","","$TIS","","!*","","","*WTi","TS","TS",
		"!*TiS","TS","^YPD","","iSg","","qEYPD","","TS","^TiS","TS","%YOD","","isg","","(WYOD","","TS","%TOS","TS","$TOS","","TOS","","*QTOS","","iSg",
		"$","tSg","!*","","","*W","TS","TS",
		"!*TiS","TS","^TiS","","","qE","tPg","","^ts","","%tOs","","","(WTS","TOS","","%","","$P","ig","","*QiPg","","","$","","!*OSH","","ISG","","*WiSg","ISG","","!*iSg","",
		
	};

	//bai 3
	string TenBai3 = "Mercy";
	/// <summary>
	/// Used for BaiChon 3 or a random pick of Buy3. None of its entries is empty, so every
	/// completed row plays at least one sample.
	/// </summary>
	string[] Bai3 = {"owr" , "G" , "f" , "wry" , "a" , "d" , "f" , "f" , "Qry" , "f" , "f" ,  "d" , "foeT" , "G" , "d" , "a" , 
		"owr" , "G" , "f" , "wry" , "a" , "d" , "f" , "f" , "Qry" , "f" , "f" ,  "d" , "foeT" , "G" , "d" , "a" , 
		"owr" , "k" , "k" , "j" , "wry" , "G" , "j" , "j" , "G" , "Qry" , "k" , "j" , "G" , "koeT" , "j" , "G" ,
		"f" , "d" , "owr" , "G" , "G" , "f" , "wry" , "a" , "d" , "f" , "f" , "Qry" , "k" , "k" , "j" , "koeT" , 
		"z" , "C" , "C" , "owrx" , "z" ,  "z" , "k" , "wry" , "C" , "C" , "Qryx" , 
		"z" , "z" , "x" , "x" , "oeT" , "j" , "k" , "z" , "x" , "C" , 
		"owrx" , "z" , "z" , "k" , "wry" , "C" , "C" , "Qryx" , "z" , "z" , "x" , "x" , "oeT" , "j" , 
		"k" , "C" , "C" , "owr" , "x" , "x" , "wry" , "z" , "z" , "Qry" , "C" , "C" , "C" , "oeTx" ,
		"j" , "k" , "C" , "C" , "owr" , "x" , "x" , "wry" , "z" , "z" , "Qry" , "C" , "C" , "C" , "oeTx" ,
	};
	
	//bai 4
	string TenBai4 = "I Know What You Did Last Summer";
	/// <summary>
	/// Used for BaiChon 4 or a random pick of Buy4. Its first entry has a single character, so it
	/// needs one tap in either mode.
	/// </summary>
	string[] Bai4 = {"0", "6s" , "d" , "f" , "d" , "d" , "s" , "p" , "q" , "8", "4s" , "d" , "f" , "d" , "d9" , "s" , "p" , "o" , 
		"9" , "5d" , "9" , "s" , "8" , "w" , "d" , "w" , "8" , "s" , "5" , "9" , "f" , "d" , "s" , "d" , "s" , "p" ,  "48q" , "fj" , "dh" , "sf" ,
		"ad" , "ad" , "59w" , "" , "59w", "fj" , "dh" , "sf" , "ad" , "ps" , "60e" , "" , "60e" , "f" , "d" , "s" , "60e" , "p" , "f" , "d" , "s" , "p" , 
		"60e" , "f" , "d" , "s" , "60e" , "p" , "d" , "s" , "p" , "" , "48q" , "jf" , "dh" , "sf" , "ad" , "ad" , "59w" , "" , "59w", "fj" , "dh" , "sf" , "ad" , 
		"ps" , "60e" , "s" , "d" , "f" , "" , "60es" , "d" , "f" , "30" , "h" , "f" , "j" , "l" , "j" , "z" , "l" , "j" , "60e" , "h" , "d" , "d" , "d" , "d" , "60ed" , 
		"d" , "60es" , "48q" , "h" , "d" , "d" , "d" , "d" , "48qd" , "d" , "48qs" , "59w" , "h" , "d" , "d" , "d" , "d" , "59w" , "d" , "d" , "59ws" , "8wtps" , 
		"8wt" , "ad" , "8wt" , "59wfs" , "59w" , "fj" , "59w" , "fj" , "60e" , "h" , "d" , "d" , "d" , "d" , "60ed" , "d" , "60es" , "48q" , "h" , "d" , "d" , 
		"d" , "d" , "48qd" , "d" , "48qs" , "59w" , "h" , "d" , "d" , "d" , "d" , "59w" , "d" , "d" , "59ws" , "8wtps" , "8wt" , "ad" , "8wt" , "59wfs" , "59w" , "fj" , "59w" , "fj",
	};

	//bai 5
	string TenBai5 = "Like This";
	/// <summary>
	/// Used for BaiChon 5 or a random pick of Buy5. Empty entries still take a tile and a tap; they
	/// just play nothing.
	/// </summary>
	string[] Bai5 = {"wEy" , "" , "P" , "P" , "s" , "(wEd" , "" , "s" , "s" , "" , "P" , "qEyP" , "","wEy" , "" , "P" , "s" , "(wEd" , "" , "s" , "s" , "" , "P" , "qEyP" , 
		"o" , "i", "" , "wEy" , "" , "P" , "s" , "(wEd" , "" , "s" , "s" , "" , "P" , "qEyP" , "s" , "d" , "" ,
		"(wE" , "" , "P" , "P" , "s" , "qeEd" , "" , "s" , "s" , "" , "P" , "9wEP" , "" , "t" , "" , "wEy" , "" , "P" , "s" , "(wEd" , "" , "s" , 
		"s" , "" , "P" , "qEyP" , "" , "i" , "" , "qEy" , "" , "wEy" , "" , "P" , "s" , "(wEd" , "" , "s" , "s" ,
		"" , "P" , "qEyP" , "s" , "d" , "" , "qEyd" , "s" , "P" , "" , "wEy" , "" , "P" , "s" , "(wEd" , "" , "s" , "s" , "" , "P" , "qEyP" , "d" ,
		"" , "qEy" , "" , "(wE" , "" , "o" , "i" , "qeEs" , "" , "s" , "s" , "" , "P" , "9wEP" , "" , "qEy" , "" , "P" , "P" , "qEyg",
		"d" , "d" , "d" , "Qey" , "" , "QeyG" , "d" , "d" , "s" , "d" , "wEy" , "" , "h" , "" , "qEyg" , "" , "d" , "" , "(wEs" ,
		"P" , "P" , "" , "(wE" , "" , "qEy" , "" , "P" , "qEyg" , "d" , "d" , "" , "Qey" , "" ,
		"P" , "Qeyg" , "d" , "d" , "wEy" , "" , "g" , "hqEy" , "g" , "d" , "(wEs" , "P" ,
		"P" , "" , "(wE" , "" , "P" , "d" , "wtYD" , "" , "D" , "qEyd" , "" , "s" , "(wE" , "" , "P" , "wtYD" , "" , "D" ,
		"qEyg" , "" , "d" , "(wEs" , "d" , "s" , "P" , "" , "o" , "P" , "9qE" , "",
	};

	//bai 6
	string TenBai6 = "Ruin";
	/// <summary>
	/// Used for BaiChon 6 or a random pick of Buy6. Digit characters go through CharToNum in the
	/// same way as letters.
	/// </summary>
	string[] Bai6 = {"2y" , "" , "6" , "2" , "r" , "" , "2" , "" , "6e" , "r" , "2y" , "y" , "r" , "" , "5e" , "" , "9" , "5" , "" , "5" , "" , "9" , "5" , 
		"" , "2y" , "" , "6" , "2" , "r" , "" , "2" , "" , "6e" , "r" ,  "2y" , "y" , "r" , "" , "5e" , "" , "9" , "5" , "" , "5" , "" , "9" , "5" , 
		"" , "2y" , "" , "6" , "2I" , "" , "2" , "" , "e" , "6e" , "e" , "2I" , "" , "u" , "u" , "" , "y" , "5y" , "" ,
		"9" , "5" , "" , "5" , "" , "9" , "5" , "" , "2y" , "" , "6" , "2r" , "e" , "" , "2" , "" , "6" , "e" , "2y" , "r" , 
		"" , "r" , "e" , "5" , "" , "9" , "5" , "" , "5" , "" , "9" , "5" , "" , "6T" , "" , "y" , "u" , "" , "y" , "7u" , "" , "y" ,
		"" , "59" , "yI" , "" , "u" , "u" , "" , "y" , "y" , "" , "6T" , "y" , "u" , "y" , "u" , "y" , "7u" , "y" ,
		"u" , "y" , "u" , "y" , "59I" , "" , "yI" , "yI" , "9" , "" , "6T" , "" , "y" , "u" , "" , "y" , "7u" , "" , "y" , 
		"" , "59" , "" , "yI" , "" , "u" , "59u" , "y" , "y" , "" , "6T" , "y" , "u" , "y" , "u" , "y" , "7u" , "y" ,
		"u" , "y" , "u" , "y" , "59I" , "u" , "y" , "" , "u" , "y" , "r" , "59y" , "",
	};

	//bai 7
	string TenBai7 = "Don't Be a Fool";

	/// <summary>
	/// Used for BaiChon 7 or a random pick of Buy7.
	/// </summary>
	string[] Bai7 = {"eT" , "" , "S" , "" , "eTa" , "" , "p" , "" , "I" , "ryp" , "" , "S" , "a" , "S" , "rya" , "p" , "p" , "" , "wr" , "" , "S" , "a" ,
		"S" , "awr" , "" , "p" , "u" , "S" , "eT" , "" , "eT" , "" , "eT" , "" , "S" , "" , "eTa" , "" , "p" , "" , "I" , "ryp" , "" , "S" , "a" ,
		"S" , "rya" , "p" , "p" , "" , "wr" , "" , "S" , "a" , "S" , "wra" , "" , "p" , "u" , "S" , "eT" , "" , "eT" , "" , "ryIa" , "p" , "a" , 
		"a" , "p" , "wrS" , "a" , "p" , "p" , "I" , "u" , "eTp" ,
		"" , "eT" ,"" , "ryIa" , "p" , "a" , "a" , "p" , "wrS" , "a" , "p" , "p" , "I" , "p" , "eT" , "" , "0" , "6" , "" , "G" , "f" , "G" , "60S" ,"" ,"60" ,"" , "G" ,
		"f" , "G" , "7QS" , "a" , "p" , "" ,  "7Q" , "p" , "G" , "f" , "G" , "59S" , "a" , "p" , "p" , "I" , "p" , "59S" , "a" , "p" , "a" , "p" , "S" , "60" , "" , "60" , "" , "G" , 
		"f" , "G" , "60S" , "" , "60" , "" , "G" , "f" , "G" , "7QS" , "a" , "p" , "" , "7Q" , "p" , "G" , "f" , "G" , "59S" , "a" , "p" , "p" , "I" , "p" , "59S" 
		, "a" , "p" , "S" , "a" , "p" , "60" , "p" , "" , "6" , "" , "up" , "" , "0", "6" , "" ,
	};

	//bai 8
	string TenBai8 = "Aftertaste";
	/// <summary>
	/// Used for BaiChon 8 or a random pick of Buy8.
	/// </summary>
	string[] Bai8 = {"qET" , "O" , "P" , "P" , "QETP" , "P" , "P" , "P" , "O" , "*qW" , "P" , "O" ,"P" , "s" , "*qWO" , "*qW" , "*qW", 
		"qET" , "O" , "P" , "P" , "QETP" , "P" , "P" , "P" , "O" , "*qW" , "P" , "O" ,"P" , "s" , "*qWO" , "*qW" , "*qW",
		"T" , "qWtO" , "P" , "P" , "qWtP" , "i" , "QWTi" , "O" , "QWT" , "O" , "Y" , "QWT" , "T" , "T" ,"*qW" , "Y" , "i" ,
		"*qWi" , "*qW" , "*qW" ,"*qW",
		"qET" , "P" , "P" , "P" , "QETP" , "P" , "P" , "P" , "P" , "P" , "O" , "(WT" , "P" , "(QTO" , "P" , "S" , "(WTS" ,
		"(WT" , "D" , "(WT" , "g" , "qET" , "g" , "qET" , "D" , "(Wtg" , "H" , "(Wt" , "g" , "(WtD" , "S" , "QETS" , "D" ,
		"QET" , "qWTS" , "qWT" , "qWT",
		"qET" , "g" , "qET" , "D" , "(Wtg" , "H" , "(Wt" , "g" , "(WtD" , "S" , "QETS" , "D" , "QET" , "qWTg" , "qWT" , "qWTg" , "D" , "S" , "s" ,
		"qETP" , "qETg" , "(WtD" , "(Wt" , "(Wtg" , "D" , "S" , "s" , "QETO" , "QETD" ,
		"qWTS" , "qWT" , "qWTg" , "D" , "S" , "s" , "qETP" , "qETg" , "(WtD" , "(Wt" , "(WtO" , "O" , "QETD" , "QET" , "S" , "qWTS" , "qWT" , "qWT",
	};

	//bai 9
	string TenBai9 = "Life of the party";
	/// <summary>
	/// Used for BaiChon 9 or a random pick of Buy9. An entry of five characters still needs only
	/// two taps, because length only separates entries under 2 characters from the rest.
	/// </summary>
	string[] Bai9 = {"wPJ" , "J" , "J" , "J" , "J" , "Y" , "z" , "EPg" , "" , "g" , "z" , "tl" , "l" , "J" , "wPJ" , "J" , "j" , "J" , "Yj" , 
		"J" , "EPJ" , "" , "z" , "tl" , "l" , "wPJ" , "J" , "J" , "Y" , "c" , "EPc" , "" , "v" , "t" , "J" , "J" , "wPJ" , "J" , "j" , "J" , "Yj" , "J" , 
		"E" , "" , "" , "" , "5wPdJ" , "J" , "J" , "(Y" , "z" , "^Eg" , "" , "g" , "z" , "8tl" , "l" , "J" , "5wPdJ" , "J" , "j" , "J" , "(Yj" , "J" , "^EJ" , "" , "g" , "z" , "8tl" , "l" , "J" ,
		"5wPdJ" , "dJ" , "dJ" , "(Y" , "dc" , "^EPdc" , "d" , "v" , "d" , "8t" , "dJ" , "j" , "5wPdJ" , "dJ" , "dJ" , "(Yj" , "dJ" , "^EPd" , "" , "",
		"" , "J" , "^EiPdz" , "" , "c" , "" , "z" , "z" , "c" , "oPDv" , "(Y" , "c" , "c" , "Pl" , "D" , "(J" , "Yo" ,
		"5woPdz" , "" , "c" , "" , "z" , "z" , "c" , "oDPc" , "(Yv" , "" , "o" , "P" , "D" , "P" , "oJ" , "^EiPdc",
		"c" , "c" , "c" , "c" , "Z" , "z" , "oPDl" , "(Y" , "z" , "" , "" , "o" , "D" , "J" , "5woPdc" ,
		"c" , "c" , "c" , "c" , "Z" , "z" , "oPDl" , "(Y" , "z" , "" , "" , "" , "" , "J" , "^EiPdz" , "" , "c" , "" , "z" , "z" , "c" ,
		"oPDv" , "(Y" , "c" , "c" , "Pl" , "D" , "(J" , "Yo" , "5woPdz" , "" , "c" , "" , "z" , "z" , "c" , "oDPc" , "(Yv" , "" , "o" , "P" ,
		"D" , "P" , "oJ" , "^EiPdc" , "c" , "c" , "c" , 	"c" , "Z" , "z" , "oPDl" , "(Y" , "z" , "" , "" , "o" , "D" , "J" , "5woPdc" , "c" , "c" , "c" , "c" , 
		"Z" , "z" , "oPDl" , "(Y" , "z" , "" , "" , "" ,"" ,
	};
  
	//bai 10
	string TenBai10 = "Something Big";
	/// <summary>
	/// Used for BaiChon 10 or a random pick of Buy10.
	/// </summary>
	string[] Bai10 = {"wyo" , "" , "P" , "P" , "P" , "P" , "P" , "P" , "P" , "o" , "wy" , "" , "" , "wyP" , "P" , "" , "qtP" , "P" , "" , "P" , "P" , 
		"" , "P" , "P" , "P" , "" , "qtP" , "" , "P" , "qts" , "" , "" , "8w" , "" , "P" , "P" , "P" , "" , "os" , "" , "os" , "" , "8w" , "" , "" , "8w" , "P" , "P" , "(EP" , "",
		"Pd" , "" , "Pd" , "" , "" , "" , "qt" , "" , "" , "" , "" , "P" , "P" , "P" , "wyP" , "P" , 
		"P" , "P" , "P" , "P" , "P" , "P" , "P" , "P" , "o" , "wy" , "" , "" , "wy" , "P" , "P" , "qtP" ,
		"" , "P" , "" , "P" , "P" , "4P" , "P" , "P" , "s" , "qt" , "" , "qt" , "" , "8w" , "" , "P" , "P" , "P" , "" , "s" , "" , "s" , "" , "8w" , "" , "" , "9" , 
		"P" , "P" , "(EP" , "" , "Pd" , "" , "(EPd" , "" , "" , "qt" , "" , "d" , "" , "qts" , "P" , "o" ,
		"" , "8(wYP" , "" , "" , "" , "" , "" , "5h" , "" , "9wg" , "" , "5d" , "" ,"9ws" , "" , "5s" , "" , "9wd" , "5s" , "" , "5P" , 
		"9w" , "" , "4h" , "" , "8qg" , "" , "4d" , "" , "8qs" , "" , "4s" , "" , "8q" , "4" , "" , "4" , "8q" , "" , "9h" , "" , "etg" ,
		"" , "9d" , "" , "eys" , "" , "9s" , "" , "eyd" , "9s" , "" , "9P" , "eyo" , "" , "(h" , "" , "EYg" , "" , "(d" , "" , "EYs" ,
		"" , "9s" , "" , "EY" , "" , "9P" , "" , "EY" , "" , "59woh" , "" , "" , "" , "59woh" ,
		"PJ" , "dz" , "" , "" , "59wsl" , "" , "" , "" , "48q" , "" , "" , "" , "48qoh" , "PJ" , "dz" , "" , "gc" , "" , "48qdz" , "sl" , "PJ" , "" , 
		"9eyoh" , "" , "" , "" , "" , "9eyoh" , "PJ" , "dz" , "" , "" , "9eysl" , "" , "" , "" , "(EYd" , "" , "g" , "" , "(EYd" , "" , "g" , "" , "@(d" , "" , 
		"g" , "d" , "4q" , "s" , "P" ,

		"5woh" , "" , "" , "" , "59woh" , "PJ" , "dz" , "" , "" , "59wsl" , "" , "" , "48q" , "" , "" , "" , "48woh" ,
		"PJ" , "dz" , "" , "gc" , "" , "48qdz" , "sl" , "PJ" , "" , 
		"9eyoh" , "" , "" , "" , "" , "9eyoh" , "PJ" , "dz" , "" , "" , "9eysl" , "" , "" , "(EYz" , "" , "c" , "" , "(EYz" , "" , "" , "@(" , "" , "" , "4q",
	};

	//bai 11
	string TenBai11 = "Never Be Alone";
	/// <summary>
	/// Used for BaiChon 11 or a random pick of Buy11.
	/// </summary>
	string[] Bai11 = {"d" , "" , "g" , "" , "hw" , "" , "Ey" , "" , "9h" , "" , "Ey" , "j" , "wh" , "" , "Eyg" , "" , "9d" , "" , 
		"Eyg" , "" , "(h" , "" , "EY" , "" , "wh" , "" , "EY" , "j" ,
		"(h" , "" , "EYg" , "" , "wd" , "" , "EYg" , "" , "Ed" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , 
		"qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , "ed" , "" , "yig" , "" , 
		"wh" , "" , "Ey" , "" , "9h" , "" , "Ey" , "j" , "wh" , "" , "Eyg" , "" , "9d" , "" , "Eyg" , "" ,
		"(h" , "" , "EY" , "" , "wh" , "" , "EY" , "j" , "(h" , "" , "EYg" , "" , "wd" , "" , "Eyg" , "" , "Ed" , "" , "yi" , "" ,
		"qs" , "d" , "yig" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yig" , "" , "E" , "" , "yi" , "" , "qs" , "d" , 
		"yig" , "" , "E" , "" , "yi" , "" , "e" , "" , "yi" , "d" , "wg" , "" , "Eyh" , "" , "9h" , "" , "Eyj" , "", 
		"wh" , "" , "Eyg" , "" , "9d" , "g" , "Ey" , "(" ,"" , "EYh" , "" , "wh" , "" , "EYj" , "h" , "(" , "" , "EYg" , 
		"" , "wd" , "" , "EYs" , "d" , 
		"E" , "" , "yi" , "" , "qs" , "d" , "yig" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , 
		"E" , "" , "yi" , "" , "qs" , "d" , "yig" , "" , "E" , "" , "yi" , "" , 
		"e" , "" , "yip" , "" , "wh" , "" , "Ey" , "h" , "9h" , "j" ,
		"Ey" , "h" , "w" , "" , "Eyg" , "" , "9d" , "g" , "Ey" , "h" , "(" , "" , "EYh" , "" , "wh" , "j" , "EY" , "h" , "(" , "" , "EYg" , "" , 
		"dw" , "s" , 
		"EY" , "d" , "E" , "" , "yi" , "" , "qs" , "d" , "yig" , "" , "E" , "" , 
		"" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , "q" , 
		"" , "Ey" , "" , "(h" , "" , "EY" , "" , "w" , "" , "EY" , "" , "(" , "" , "EY" , "" , "w" , "" , "EY" , 
		"P" , "(h" , "" , "EYh" , "" , "wh" , "" , "EYj" , "" , "(h" , "" , "EYg" , "" , "wd" , "" , "EYg" , "" , "wd" , "" , "Ey" ,
		"" , "9" , "" , "Eys" , "s" , "w" , 
		"" , "Ey" , "" , "9" , "" , "Ey" , "" , "w" , "" , "Ey" , "" , "9" , "" , "Ey" , "" , "w" , "" , "EyP" , "" , "d" , 
		"9" , "9" ,

		"Ey" , "" , "(h" , "" , "EY" , "" , "w" , "" , "EY" , "" , "(" , "" , "EY" , "" , "w" , "" , "EY" , "g" , 
		"(h" , "" , "EYh" , "h" , "w" , "" , "EYj" , "" , "(h" , "" , "EYg" , "d" , "w" , "" , "EYg" , "" , "qd" , "" , "ti" , "" , "e" , 
		"" , "tis" , "s" , "q" , "" , "ti" , "" , "e" , "" , "ti" , "" , "qet" , "" , "" , "" , "" ,
		"" , "^g" , "" , "9qE" , "" , "" , "" , "9qE" , "P" , "^P" , "" , "9qEP" , "" , "P" , "" , "qEyh" , 
		"" , "(" , "" , "wEY" , "" , "" , "" , "wEY" , "P" , "(h" , "" , "wEYg" , "g" , "" , "d" , "(" , "d" , "^" , "" , "9qE" , "" , "" , "" , "9qe" , "P" , "^d" , "" , "9qEd" , "d" , "" , 
		"s" , "^" , "s" , "4" , "" , "8" , "" , "" , "" , "e" , "p" , "$D" , "d" , "9" , "s" , "" , 
		"d" , "e" , "d" , "5" , "s" , "^9wP" , "" , "" , "" , "^9w" , "" , "oP" , "" , "9wE" , "" , "ip" , "" , "9wE" , "" , "(oP" , "" , 
		"wEY" , "" , "" , "" , "EYo" , "P" , "wD" , "d" , "EYo" , "s" , "" , "d" , "EYo" , "P" , "E" , "" , "yi" , "" , "qs" , "d" , 
		"yi" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" , "" , "qs" , "d" , "yi" , "" , "E" , "" , "yi" ,"",
	};

	//bai 12
	string TenBai12 = "Air";
	/// <summary>
	/// Used for BaiChon 12 or a random pick of Buy12.
	/// </summary>
	string[] Bai12 = {"8f" , "w" , "t" , "w" , "u" , "w" , "t" , "w" , "8f" , "wf" , "t" , "wf" , "u" , "wf" , 
		"t" , "wf" , "9d" , "e" , "y" , "e" , "I" , "e" , "ys" , "es" , "9f" , "ef" , "y" , "ef" , "I" , "ef" , "y" , "ef" , 
		"4d" , "8" , "qs" , "8p" , "e" , "8" , "qf" , "8d" , "4" , "8" , "qs" , "8o" , "W" , "8" , "qs" , "8s" , "8" , 
		"w" , "t" , "w" , "u" , "w" , "t" , "w" , "8" , "w" , "t" , "w" , "u" , "w" , "ts" , "w" , "8fh" , "w" , "t" , "w" , "u" , "w" , 
		"t" , "w" , "8fh" , "wfh" , "t" , "wfh" , "u" , "wfh" , "t" , "wfh" , "9dG" , "e" , "y" , "e" , "I" , "e" , 
		"ys" , "es" , "9fh" , "efh" , "y" , "efh" , "I" , "efh" , "y" , "efh" , "4dg" , "8" , "qsf" , "8ps" , "e" , "8" , "qfh" , "8dg" , "4" , "8" , "qsf" , "8os" , 
		"W" , "8" , "qsf" , "8sf" , "8" , "w" , "t" , "w" , "u" , "w" , "t" , "w" , "8" , "w" , "t" , "w" , "u" , "w" , "t" , "" ,

		"e" , "t" , "usf" , "" , "0sf" , "w" , "rsf" , "" , "qsf" , "e" , "tsf" , "" , "" , "" , "ps" , "" , "e" , "t" , "usf" , "sf" , "0sf" , "w" , "rsf" , "" , 
		"qps" , "e" ,"tsf","","fh","","","","e","t","ud","f","0d","ws","rp","o","qp","e","ts","","","","f","","e","t","ud","f","0d","ws","rp","o","qp","e",
		"t","","","","","","e","t","ud","f","0d","ws","rp","o","qp","e","ts","","d","","f","","e","t","ud","f","0d","ws","rp","o","qp","e","t","",
		"","","","","e","t","up","a","s0","wd","rf","h","qg","e","tf","","d","","f","","e","t","ud","s","0d","ws","rd","s",
		"qd","ef","t","","","","","","e","t","ud","f","0d","ws","rp","o","qp","e","ts","","d","","f","","e","t","ud","f","0d",
		"ws","rp","o","q","e","tp","","","","","",
	};

	//bai 13
	string TenBai13 = "There's Nothing Holdin' Me Back";
	/// <summary>
	/// Used for BaiChon 13 or a random pick of Buy13.
	/// </summary>
	string[] Bai13 = {"5" , "9f" , "wf" , "rG" , "yf" , "d" , "a" , "d" , "2f" , "6" , "9" , "Q" , "e" , "" , "" , "" , "6" , "0f" , 
		"ef" , "TG" , "uf" , "d" , "a" , "d" , "6f" , "0" , 
		"ed" , "T" , "u" , "" , "" , "" , "5" , "9f" , "wf" , "rG" , "yf" , "d" , "a" , "d" , "2f" , "6" , "9" , "Q" , "e" , "" , "" , "" , "6" , 
		"0f" , "ef" , "TG" , "uf" , "d" , "a" , "d" , "6f" , "0" , "ed" , "T" , "u" , "" , "" , "a" , "5S" , "9" , "w" , "ra" , "yS" , "" , "" , "a" , "2S" , "6" , "9" , 
		"Qa" , "eS" , "" , "a" , "S" , "6" , "0d" , "e" , "T" , "u" , "" , "a" , "S" , "6" , "0a" , "ep" , "T" , "u" , 
		"" , "" , "a" , "5S" , "9" , "w" , "ra" , "yS" , "" , "" , "a" , "2S" , "6" , "9" , "Qa" , "eS" , "" , "a" , "S" , "6" , 
		"0d" , "e" , "T" , "u" , "" , "a" , "f" , "6" , "0G" , "e" , "Th" , "u" , "G" , 
		"d" , "" , "59w" , "G" , "a" , "59wa" , "d" , "a" ,
		"59wa" , "G" , "269G" , "G" , "a" , "269a" , "d" , "a" , "269a" , "G" , "60eG" , "G" , "a" , "60ea" , 
		"d" , "a" , "60e" , "G" , "60eG" , "G" , "a" , "60ea" , "d" , "f" , "0epG" , "pG" , 
		"59w" , "G" , "a" , "59wa" , "d" , "a" , "59wa" , "G" , "269G" , "G" , "a" , "269a" , "d" , "a" , "269a" , "G" , "60eG" , "G" , 
		"a" , "60ea" , "d" , "a" , "60e" , "G" , "60eG" , "G" , "a" , "60ea" , "d" , "f" , "0epG" , "pG" ,
		"5" , "9" , "wG" , "rf" , "y" , "r" , "wG" , "rf" , "2" , "6" , "9h" , "QG" , "e" , "Qh" , "9" , "QG" , "6" , "0" , "eG" , "Tf" , 
		"u" , "T" , "eG" , "Tf" , "6" , "0GC" , "eak" , "Tak" , "udz" , "Tfx" , "eGC" , "TGC" , 
		"5" , "9" , "wG" , "rf" , "y" , "r" , "wG" , "rf" , "2" , "6" , "9h" , "QG" , "e" , "Qh" , "9" , "QG" , "6" , "0" , "eG" , "Tf" , 
		"u" , "T" , "eG" , 
		"Tf" , "6" , "0GC" , "eak" , "Tak" , "udz" , "Tfx" , "eGC" , "TGC",
	};

	//bai 14
	string TenBai14 = "Imagination";
	/// <summary>
	/// Used for BaiChon 14 or a random pick of Buy14. Long runs of empty entries make runs of
	/// one-tap rows that play no sound.
	/// </summary>
	string[] Bai14 = {"y" , "" , "u" , "" , "i" , "" , "i" , "u" , "" , "y" , "y" , "6" , "" , "8t" , "" , "0" , "" , "t" , "e" , "t" , "" , "e" , "t" , "" , "y" , "" , "4t" , "" , "6" , "" , "8" , "" , "",
		"" , "" , "" , "w" , "" , "t" , "" , "y" , "" , "8u" , "" , "0u" , "" , "w" , "" , "u" , "" , "" , "" , "t" , "" , "t" , "" , "t" , "" , "5u" , "" , "7y" , "" , "9t" , "" , "y" , "" , "",
		"" , "" , "" , "" , "" ,
		"6" , "" , "8o" , "" , "0o" , "" , "o" , "" , "o" , "" , "t" , "" , "t" , "" , "t" , "" , "4" , "" , "6u" , "" , "8u" , "" , "u" , "" , "u" , "" , "y" , "" , "t" , "" , "y" , "" , "8u" , "" , "0y" , "" , "w" , "",
		"" , "" , "" , "t" , "" , "t" , "" , "y" , "" , "5u" , "" , "7u" , "" , "9u" , "" , "i" , "" , "u" , "" , "y" , "" , "t" , "" , "" , "",
		"6t" , "" , "8" , "" , "0t" , "" , "8" , "" , "t" , "" , "e" , "" , "t" , "" , "e" , "" , "4t" , "" , "6" , "" , "8t" , "" , "6" , "" , "t" , "" , "t" , "" , "t" , "" , "u" ,
		"" , "8u" , "" , "0" , "" , "wu" , "" , "" , "" , "u" , "" , "u" , "" , "u" , "" , "y" , "" , "5y" , "" , "7y" , "" , "9y" , "" , "7y" , "" , "i" , "" , "i" , "" , "i" , "" , "u" ,
		"" , "6u" , "" , "8" , "" , "0" , "" , "8o" , "u" , "o" , "" , "u" , "o" , "" , "" , "p" , "" , "4p" , "" , "6" , "" , "8" , "" , "6s" , "" , "s" , "" , "s" , "s" , "s" , "" , "f" , "" , "8f" , "" , "0f" , 
		"f" , "wf" , "" , "0f" , "f" , "f" , "" , "f" , "f" , "f" , "f" , "f" , "d" , "5" , "d" , "7d" , "d" , "9" , "d" , "7" , "" , "" ,
		"" , "s" , "" , "g" , "" , "" , "" , "1sf" , "" , "5" , "" , "8" , "" , "5" , "" , "0" , "" , "5s" , "" , "8g" , "" , 
		"5" , "" , "5af" , "" , "9d" , "" , "w" , "" , "9" , "" , "r" , "" , "9s" , "" , "wd" , 
		"" , "9f" , "" , "4" , "" , "8g" , "" , "qf" , "" , "8g" , "" , "ef" , "" , "8d" , "" , "qs" , "" , "8f" , "" , "5" ,
		"" , "9d" , "" , "w" , "" , "9" , "" , "r" , "" , "9s" , "" , "wg" , 
		"" , "9" , "" , "1sf" , "" , "5" , "" , "8" , "" , "5" , "" , "0" , "" , "5sh" , "" , "8" , "" , "5d" , "s" , "5d" , "" , "9" , 
		"" , "w" , "" , "9" , "" , "r" , "" , "9" , "" , "ws" , "" , 
		"9d" , "" , "4f" , "" , "8f" , "" , "qf" , "" , "8g" , "" , "ef" , "" , "8d" , "" , "qs" , "" , "8d" , "" , "5" , "" , 
		"9" , "" , "w" , "" , "9d" , "s" , "rf" , "" , "9" , "" , "ws" , "" , "9s" , "d" , "4f" ,
		"" , "8f" , "" , "q" , "" , "8f" , "" , "e" , "" , "8d" , "" , "qs" , "" , "8d" , "" , 
		"%" , "" , "d" , "" , "d" , "" , "f" , "" , "d" , "" , "" , "" , "s" ,
		"" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "680s" , "" , "" , "" , "s" , "" , 
		"" , "" , "s" , "" , "p" , "" , "s" , "" , "p" , "" , "468s" , "" , "" , "" , "s" , "" , "" , "" , 
		"s" , "" , "s" ,"" , "s" , "" , "f" , "" , "80wf" , "" , "" , "" , "" , "" ,
		"f" , "" , "f" , "" , "f" , "" , 
		"f" , "" , "d" , "" , "579d" , "" , "d" , "" , "d" , "" , "d" , "" , "g" , "" , "g" , "" , "g" , "" , "g" , "" , 
		"80wf" , "" , "d" , "s" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "" , "",
	};

	//bai 15
	string TenBai15 = "Show You";
	/// <summary>
	/// Used for BaiChon 15 or a random pick of Buy15.
	/// </summary>
	string[] Bai15 = {"9Qey" , "" , "" , "" , "G" , "" , "G" , "" , "G" ,
		"" , "G" , "G" , "" , "G" , "" , "G" , "ETuf" , "" , "" , "d" , "f" , "" , "d" , "f" , "" , "" ,
		"f" , "d" , "f" , "" , "G" , "" , "Qry" , "" , "" , "" , "G" , "" , "f" , "d" , "" , "" , "" , "" , "p" , "" , "a" , "" ,
		"wryd" , "" , "" , "" , "p" , "a" , "" , "" , "d" , "" , "G" , "G" , "G" , "G" , "G" , "G" , "Qey" , "" ,
		"9" , "d" , "QeyG" , "G" , "9f" , "G" , "Qey" , "G" , "9" , "G" , "QeyG" , "" , "9G" , "" , "QETG" ,
		"f" , "*" , "" , "QETf" , "" , "*d" , "" , "QETf" , "" , "*d" , "" , "QETf" , "" , "*G" , "" , 
		"QryG" , "f" , "9" , "d" , "Qry" , "" , "9" , "" , "Qry" , "" , "9" , "" , "Qryp" , "" , "9a" , "" , "wryd" , "" , "9p" , "p" , "wryp" , "" , "9a" , "d" , "wry" , "" , "9" ,
		"" , "wry" , "" , "9" , "" , "QryG" , "f" , "" , "" , "" , "" , "9d" , "" , "d" , "f" , "" , "G" , "G" , "" , "" , "" , 
		"wry" , "" , "" , "" , "" , "j" , "j" , "j" , "9k" , "" , "z" , "" , "z" , "" , "z" , "" , "QeyG" , "" , "9" , "" , 
		"Qeyd" , "" , "9" , "" , "Qeyd" , "" , "9d" , "" , "Qeyd" , "" , "9f" , 
		"S" , "QET" , "" , "*" , "p" , "QETG" , "" , "*G" , "" , "QETh" , "" , "*G" , "" , "QETf" , "" , "*G" , "" , "QryG" , "f" ,
		"9d" , "" , "Qry" , "" , "9" , "" , "Qry" , "" , "9" , "" , "Qryd" , "d" , "9d" , "d" , "wryd" , "" , "9G" , "" , "wryd" , "d" , "9d" , "d" , "wryd" , "" , "9G" , "" , "wry" ,
		"" , "9" , "d" , "QeyG" , "" , "9" , "" , "Qeyd" , "" , "9" , 
		"" , "Qeyd" , "" , "9d" , "" , "Qeyd" , "" , "9f" , "" , "QETS" , "" , "*" , "p" , "QETG" , "" , "*G" , "" , "QETh" , "" , "*G" , 
		"" , "QETf" , "" , "*G" , "" , "QryG" , "f" , "9d" , "" , "Qry" , "" , "9" , "" , "Qry" , "" , "9" , "" , "Qryd" , "d" , 
		"9d" , "d" , "9wryd" , "" , "G" , "" , "d" , "d" , "d" , "d" , "9wryd" , "" , "G" ,
		"" , "" , "" , "" , "" , "Qeyj" , "jk" , "9j" , "G" , 
		"Qeyf" , "j" , "9G" , "" , "Qey" , "" , "9" , "" , "Qey" , "" , "9" , "" , "QETj" , "jk" , "*j" , "G" , "QETf" , "j" , "*G" , "" , "QET" , "j" , "*k" , "L" , "QETk" , "" , "*j" , "" , "Qryj" , "jk" , "9j" , "G" ,
		"Qryf" , "j" , "9G" , "" , "Qry" , "" , "9" , "" , "Qry" , "" , "9" , "" , "wryf" , "G" , "9f" , "d" , "wry" , "" , "9" , "" , "wryd" ,
		"f" , "9G" , "f" , "wry" , "" , "9d" , "" , "d" , "",
	};

	//bai 16
	string TenBai16 = "Lost In Japan";
	/// <summary>
	/// Used for BaiChon 16 or a random pick of Buy16.
	/// </summary>
	string[] Bai16 = {"^","","","","p","o","Ep","Eo","p","","o","","^","","","","8","","o","o","p","o","tp","t","p","","o","","8","9","","","5w","","","","p",
		"o","pw","w","p","","o","","5","","","","(","","","","p","o","Yp","Yo","p","","o","","(o","qp","","","^i","","","","p","o","Ey","E","p",
		"","o","","^","","","","8","","o","o","P","o","tP","to","p","","o","","8","9","","","5","","","","p","o","5p","wo",
		"p","","o","","5","","","","(o","","","","9i","","","","8Y","","","P","","s","","d",
		"qeEy","","d","d","","","","","","","","","","","",
		"P","s","wEtYd","d","","d","","g","","D","","d","","s","","P","","d","9weE","","d","d","","","","","","","","","","","",
		"P","s","wEyd","d","","d","","dg","","D","","d","","s","","P","","d","qeEy","","d","d","","","","","","","","","","","",
		"i","","wEtYp","","i","","p","","i","","p",
		"","i","y","","i","","y","9weE","","d","","d","","d","d","","sd","","s","","","d","(wEy","d","","d","9qetd","",
		"s","","8(wEs","","","","","","","","^","","","","p","o","Ep","Eo","p","","o","","^","","","","8","","o","o","p",
		"o","tp","t","p","","o","","8","9","","","5w","","","","p","o","pw","w","p","","o","","5","","","",
		"(","","","","p","o","Yp","Yo","p","","o","","(o","qp","","","^i","","","","p","o","Ey","E","p","","o","","^",
		"","","","8","","o","o","P","o","tP","to","p","","o","","8","9","","","5","","","","p","o","5p","wo","p",
		"","o","","5","","","","(o","","","","9i","","","","8Y","","","P","","s","","d","qeEy","","d","d",
		"","","","","","","","","","","",
		"P","s","wEtYd","d","","d","","g","","D","","d","","s","","P","","d","9weE","","d","d",
		"","","","","","","","","","","",
		"P","s","wEyd","d","","d","","dg","","D","","d","","s","","P","","d","qeEy","","d","d",
		"","","","","","","","","","","",
		"i","","wEtYp","","i","","p","","i","","p","","i","y","","i","",
		"y","9weE","","d","","d","","d","d","","sd","","s","","","d","(wEy","d","","d","9qetd","","s","","8(wEs","",
		"s","g","","D","","d","^","","d","d","","","E","","E","","","","","",
		"^","","P","s","8d","","","d","","g","t","tD","","d","","s","8","9P","","d","5","","d","d","","","w","w","","","","","",
		"5","","P","s","(d","","","d","","g","Y","YD","","d","","s","(","qP","","d","^","","d","d","","","E","E","","",
		"","","","^","","i","","8p","","i","","p","","ti","t","p","","i","y","8","9i","","y","5","","","d","","d","w",
		"d","d","","s","","5s","","","","(Jz","","","l","9hJ","","","g","8d","","","s","P","","d","","^d",
		"","","","","","E","j","","j","","j","^","","h","J","8","","","","","","t","tJ","","J","",
		"J","8","9","l","j","5","","","","","","w","wj","","j","","j","5","","h","","(Jz","","","jl","hJ","","Y",
		"Yg","d","","","s","(P","q","d","","^d","","","","","","","","","","","","","","",""};


	//bai 17
	string TenBai17 = "In My Blood";
	/// <summary>
	/// Used for BaiChon 17 or a random pick of Buy17.
	/// </summary>
	string[] Bai17 = { "qtis" , "" , "p" , "" , "qt" , "" , "" , "" , "qtip" , "" , "" , "" , "qtp" , "s" , "p" , "id" , "Ey" , "" , "", 
		"s" , "Ey" , "p" , "" , "ip" , "Ey" , "" , "" , "" , "Ey" , "" , "i" , "" , "9eip" , "" , "s" , "" , "9ed" , "" , "f" , 
		"" , "9ed" , "" , "s" , "" , "9ep" , "" , "i" , "" , "Eyip" , "" , "s" , "" , "Eyid" , 
		"" , "" , "" , "Ey" , "i" , "i" , "i" , "Eyi" , "p" ,
		"" , "" , "qtp" , "" , "" , "" , "qy" , "t" , "y" , "t" , "qy" , "t" , "t" , "" , "qy" , "t" , "y" , "t" , "^qy" , "" , 
		"" , "" , "^y" , "t" , "y" , "t" , "^qy" , "t" , "t" , "" , "^qy" , "t" , "y" , 
		"i" , "9e" , "" , "" , "" , "9ey" , "t" , "y" , "t" , "9ey" , "t" , "t" , "" , "9et" , "" , "" , "" , "^qy" , "" , "" , "" , 
		"^qy" , "" , "" , "" , "^qy" , "i" , "i" , "o" , "^qP" , "p" , "o" , "i" , "4o" , "i" , "8" , "" , "4p" , "" , "8" , "" , 
		"4p" , "i" , "i" , "o" , "4P" , "p" , "8o" , "i" , "^yo" , "i" , "q" , "" , "^y" , "" , "q" , "" , "^y" , "i" , "qi" , "o" , 
		"^P" , "p" , "qo" , "i" , "9yo" , "i" , "e" , "" , "9y" , "" , "e" , "" , "9y" , "" , "e" , "" , "9y" , "" , 
		"eo" , "i" , "^yo" , "i" , "q" , "" , "^y" , "" , "q" , "" , "^y" , "" , "q" , "" , "^y" , "" , "q" , "" , 
		"4qis" , "8" , "4p" , "8" , "i" , "4q" , "8p" , "4q" , "8p" , "4i" , "8" , "4p" , "8s" , 
		"4p" , "8id" , "^" , "" , "^" , "qs" , "" , "p" , "" , "qip" , "^" , "" , "" , "q" , "^" , "q" , "i" , "p" , "9p" , "e" , "9s" , "ei" ,
		"9d" , "ei", "9f" , "ei" , "9d" , "ei" , "9s" , "ei" , "9p" , "e" , "9i" , "" , "^p" , "q" , "s" , "q" , "^d" , "q" , "^f" , "q" , "^d" , "qi" , "s" , 
		"q" , "p" , "o" , "i" , "s" , 
		"4" , "8p" , "" , "8" , "Eo" , "8" , "4" , "8" , "ei" , "8" , "" , "8" , "" , "8" , "4i" , "8d" , "^" , "q" , "s" , 
		"qs" , "^" , "p" , "" , "qip" , "^" , "q" , "" , "q" , "^" , "q" , "i" , "q" , "9p" , "e" , "9s" , "ei" , 
		"9d" , "ei" , "9f" , "ei" , "9d" , "ei" , "9s" , "ei" , "9p" , "e" , "9i" , "e" , "^p" , "q" , "s" , "q" , "^d" , "q" , 
		"^" , "q" , "^" , "qig" , "^ig" , "qig" , "^ig" , "qpj" , "^" , "q" , "4tpg" , "q" , "8" , "4Pdh" , "" , "q" , 
		"8" , "4osf" , "8" , "q" , "8" , "4psg" , "8" , "q" , "dg" , "^p" , "" , "q" , "Pdg" , "q" , "E" , "q" , 
		"^odgh" ,"q","E","q","^pdg","q","E","","9pdg","e","y","e","9Pdg","e","y","e","9osf","e","y","e",
		"9pdg","","","","^pdg","q","E","q","^Pdg","q","E","q","osdf","q","E","q","^","","","",
		"48p","","","","48y","t","y","t","48y","t","t","","48y","t","y","t","^qy","","","","^y","t","y","t","^qy","t","t","","^q","t","y",
		"i","9e","","","","9ey","t","y","t","9ey","t","t","","9ei","","i","","^qyo","","o","","^qyp",
		"","","","^qy","i","i","o","^qP","p","o","i",

	};
	// Use this for initialization
	private void Start () {
		AdmobVNTIS._showBanner();
		// Cleared so that Update can make the interstitial call once in this round.
		kthienqc = false;

		// The speed is scaled by Screen.height / 1920. On a 1920-high screen, easy gives 1800 and
		// hard 1600 units a second; on a 960-high screen they give 900 and 800.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			Speed = 1800f * Screen.height / 1920f;
		} else {
			Speed = 1600f * Screen.height / 1920f;
		}


		// Entries 0 to 3 are on screen at the start, and tapping begins with entry 0.
		BienChay = 0;
		BienChayMau = 3;
		// Whitens all twenty tiles; the four black ones are set further down.
		for (int i = 1; i < 21; i++) {
			gox = GameObject.Find ("Button" + i.ToString ());
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}

		// Achievement checks run only once a sign-in has been recorded in DaLogin, and each UnN
		// flag makes its report happen at most once. Awake, which runs before Start, has already
		// counted this play in SoLanPlayNew, so the 11th play is the first to pass > 10.
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			if (PlayerPrefs.GetInt ("Un1") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 10) {
					PlayerPrefs.SetInt ("Un1", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_1", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un2") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 20) {
					PlayerPrefs.SetInt ("Un2", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_2", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un3") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 50) {
					PlayerPrefs.SetInt ("Un3", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_3", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un4") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 100) {
					PlayerPrefs.SetInt ("Un4", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_4", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un5") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 200) {
					PlayerPrefs.SetInt ("Un5", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_5", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un6") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 300) {
					PlayerPrefs.SetInt ("Un6", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_6", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un7") == 0) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") > 500) {
					PlayerPrefs.SetInt ("Un7", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_7", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un8") == 0) {
				// Un8 and Un9 pass on either the easy best or the hard best.
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 300 || PlayerPrefs.GetInt ("HighScorePlay1") > 300) {
					PlayerPrefs.SetInt ("Un8", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_8", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un9") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 600 || PlayerPrefs.GetInt ("HighScorePlay1") > 600) {
					PlayerPrefs.SetInt ("Un9", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_9", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un10") == 0) {
				// These two checks use "<", not ">": Play2's bests are times. A missing key reads
				// as 9999, Play2's "no best yet".
				if (PlayerPrefs.GetInt ("HighScorePlay2", 9999) < 300 || PlayerPrefs.GetInt ("HighScorePlay3", 9999) < 300) {
					PlayerPrefs.SetInt ("Un10", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_10", 100, (bool success) => {});
				}
			}
			if (PlayerPrefs.GetInt ("Un11") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2", 9999) < 200 || PlayerPrefs.GetInt ("HighScorePlay3", 9999) < 200) {
					PlayerPrefs.SetInt ("Un11", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_11", 100, (bool success) => {});
				}
			}
		}

		// Start of the round: only the play and guide canvases are visible.
		CanGO = GameObject.Find ("CanvasGO").GetComponent<Canvas>();
		CanGO.enabled = false;
		CanWait = GameObject.Find ("CanvasWait").GetComponent<Canvas>();
		CanWait.enabled = false;
		CanPlay = GameObject.Find ("CanvasPlay").GetComponent<Canvas>();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find ("CanvasGuide").GetComponent<Canvas>();
		CanGuide.enabled = true;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;


		textSong = GameObject.Find ("TextSong").GetComponent<Text>();

		// Shows the stored diamond total; the end sequence adds this round's score to it.
		TextDM = GameObject.Find ("TextDiamonds").GetComponent<Text>();
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		HardGO = GameObject.Find ("HardGO");
		ScoreGO = GameObject.Find ("ScoreGO");
		// The result image starts red; a new best turns it green.
		Image im = ImageGO.GetComponent<Image> ();
		im.sprite = RedS;

		// The mode label and the best-score key both follow EasyMode, so easy and hard keep
		// separate bests.
		Text text = GameObject.Find ("TextMode").GetComponent<Text>();
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			text.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay1";
		} else {
			HIGHSCORE = "HighScorePlay0";
			text.text = "Tiles Easy";
		}

		Text text2;
		text2 = EasyGO.GetComponent<Text>();
		text2.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();
			
		text2 = ScoreGO.GetComponent<Text>();
		text2.text = "";

		// The order of the AudioSource components decides which sound each of the four fields
		// below gets, and at least four are needed.
		Au = GetComponents<AudioSource> ();

		// Button6, Button11, Button14 and Button20 are lanes 2, 3, 2 and 4 of rows 5–8, 9–12,
		// 13–16 and 17–20. These match RanDArray[0..3] = 2, 3, 2, 4 set in Awake; row 1–4 stays
		// empty.
		GameObject mavua = GameObject.Find ("Button6");
		Image imcc = mavua.GetComponent<Image> ();
		imcc.sprite = BlackS;

		mavua = GameObject.Find ("Button11");
		imcc = mavua.GetComponent<Image> ();
		imcc.sprite = BlackS;

		mavua = GameObject.Find ("Button14");
		imcc = mavua.GetComponent<Image> ();
		imcc.sprite = BlackS;

		mavua = GameObject.Find ("Button20");
		imcc = mavua.GetComponent<Image> ();
		imcc.sprite = BlackS;

		// BaiChon 0 picks at random among the bought songs. The code counts the Buy flags, draws a
		// rank from 1 to that count (the int Random.Range leaves out its maximum), then walks the
		// flags again until it reaches that rank. Example: with Buy2, Buy5 and Buy9 set,
		// SoBaiUnlock is 3, and a draw of 2 picks song 5.
		if (PlayerPrefs.GetInt ("BaiChon") == 0) {
			SoBaiUnlock = 0;
			for (int j = 1; j < 20; j++) {
				if (PlayerPrefs.GetInt ("Buy" + j.ToString ()) == 1) {
					SoBaiUnlock++;
				}
			}
			int BaiKhongLock = Random.Range (1, SoBaiUnlock + 1);
			int DemUnlock = 0;
			for (int j = 1; j < 20; j++) {
				if (PlayerPrefs.GetInt ("Buy" + j.ToString ()) == 1) {
					DemUnlock++;
					if (DemUnlock == BaiKhongLock) {
						if (j == 1) {
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
						} else if (j == 2) {
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
						} else if (j == 3) {
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
						} else if (j == 4) {
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
						} else if (j == 5) {
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
						} else if (j == 6) {
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
						} else if (j == 7) {
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
						} else if (j == 8) {
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
						} else if (j == 9) {
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
						} else if (j == 10) {
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
						} else if (j == 11) {
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
						} else if (j == 12) {
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
						} else if (j == 13) {
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
						} else if (j == 14) {
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
						} else if (j == 15) {
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
						} else if (j == 16) {
							BaiDuocChon = Bai16;
							textSong.text = TenBai16;
						} else if (j == 17) {
							BaiDuocChon = Bai17;
							textSong.text = TenBai17;
						}

					}
				}
			}
		} else if (PlayerPrefs.GetInt ("BaiChon") == 1) {
			BaiDuocChon = Bai1;
			textSong.text = TenBai1;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
			BaiDuocChon = Bai2;
			textSong.text = TenBai2;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
			BaiDuocChon = Bai3;
			textSong.text = TenBai3;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
			BaiDuocChon = Bai4;
			textSong.text = TenBai4;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
			BaiDuocChon = Bai5;
			textSong.text = TenBai5;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
			BaiDuocChon = Bai6;
			textSong.text = TenBai6;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
			BaiDuocChon = Bai7;
			textSong.text = TenBai7;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
			BaiDuocChon = Bai8;
			textSong.text = TenBai8;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
			BaiDuocChon = Bai9;
			textSong.text = TenBai9;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
			BaiDuocChon = Bai10;
			textSong.text = TenBai10;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
			BaiDuocChon = Bai11;
			textSong.text = TenBai11;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
			BaiDuocChon = Bai12;
			textSong.text = TenBai12;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
			BaiDuocChon = Bai13;
			textSong.text = TenBai13;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
			BaiDuocChon = Bai14;
			textSong.text = TenBai14;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
			BaiDuocChon = Bai15;
			textSong.text = TenBai15;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 16) {
			BaiDuocChon = Bai16;
			textSong.text = TenBai16;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 17) {
			BaiDuocChon = Bai17;
			textSong.text = TenBai17;
		}
			


		// Init must run before this loop. It counts taps from the raw characters, and the loop
		// doubles the length of each entry. Example: "E" has length 1, so one tap, and becomes
		// "22"; "TiH" has length 3, so two taps, and becomes "252944".
		Init (BaiDuocChon);
		// BaiDuocChon refers to the same array as the chosen BaiN field, so that field is
		// rewritten too. The fields belong to the instance, and reloading the scene builds them
		// afresh.
		for (int i = 0; i < BaiDuocChon.Length; i++) {
			string temp = "";
			for (int j = 0; j < BaiDuocChon [i].Length; j++) {
				temp += CharToNum (BaiDuocChon [i][j]);
			}
			BaiDuocChon [i] = temp;
		}

		// Indices follow the component order noted above.
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];
	}
	
	/// <summary>
	/// Unity runs Awake before Start, so the sample ids, the lane ring, the row spacing and the
	/// play count set here are ready when Start reads them.
	/// </summary>
	void Awake()
	{
		// Asks Unity for up to 90 frames a second. Scrolling is scaled by deltaTime, so the fall
		// speed does not depend on the frame rate.
		Application.targetFrameRate = 90;

		// Indexed by the two-digit codes from CharToNum. s holds the loaded sample ids and p the
		// value each play call returns.
		s = new int[61];
		p = new int[61];

		// File-name prefix of the samples: "s" unless PlayerPrefs Piano is 0, in which case it is
		// "g".
		string si = "s";
		if (PlayerPrefs.GetInt ("Piano") == 0) {
			si = "g";
		}

		// Samples are loaded into the native pool only once. The returned ids are stored in
		// PlayerPrefs, and later scenes read them back instead of loading again. HomeClick and
		// QuitClick clear the flag, as the pool goes with them. Slot i loads
		// file number i + 1, so slot 0 is prefix + "1.wav".
		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool (16);
			for (int i = 0; i < 61; i++) {
				s [i] = AndroidNativeAudio.load (si + (i + 1).ToString () + ".wav");
				PlayerPrefs.SetInt ("InitSound" + i.ToString (), s [i]);
			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		} else {
			for (int i = 0; i < 61; i++) {
				s [i] = PlayerPrefs.GetInt ("InitSound" + i.ToString ());
			}
		}


		// Copied from PlayerPrefs for quick reading; Init and Start still read EasyMode directly.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			EasyM = true;
		} else {
			EasyM = false;
		}


		// Entries 4 to 100 are drawn from 1 to 4, and each draw is repeated until it differs from
		// the entry before. As a result, two single-tile rows laid out in a row never share a
		// lane.
		RanDArray = new int[101];
		RanDArray [0] = 2;
		RanDArray [1] = 3;
		RanDArray [2] = 2;
		RanDArray [3] = 4;
		PosRD = 3;
		for (int i = 4; i < 101; i++) {
			do{
				RanDArray [i] = Random.Range (1, 5);
			} while(RanDArray[i] == RanDArray[i - 1]);
		}

		// PosRD wraps from 100 to 0, whose lane is 2, so entry 100 must not be 2. Changing it to 1
		// could match entry 99, so when entry 99 is 1, entry 100 becomes 3. Example: 99 = 1 and
		// 100 = 2 turn first into 1 and then into 3.
		if (RanDArray [100] == 2) {
			RanDArray [100] = 1;
		}
		if (RanDArray [99] == 1) {
			RanDArray [100] = 3;
		}

		// kcc is Button20's height minus Button100's, taken before anything moves.
		gox1 = GameObject.Find ("Button100");
		gox = GameObject.Find ("Button20");
		kcc = gox.transform.position.y - gox1.transform.position.y;

		// Button1's starting position. When a black tile falls out, the missed row is put back at
		// this height.
		gox1 = GameObject.Find ("Button1");
		Vt3Day1 = gox1.transform.position;

		// kc is the starting gap between Button5 and Button1, one row step.
		gox = GameObject.Find ("Button5");
		kc = gox.transform.position.y - gox1.transform.position.y;


		if (DoDaiMin > Bai1.Length) {
			DoDaiMin = Bai1.Length;
		}
		if (DoDaiMin > Bai2.Length) {
			DoDaiMin = Bai2.Length;
		}
		if (DoDaiMin > Bai3.Length) {
			DoDaiMin = Bai3.Length;
		}
		if (DoDaiMin > Bai4.Length) {
			DoDaiMin = Bai4.Length;
		}
		if (DoDaiMin > Bai5.Length) {
			DoDaiMin = Bai5.Length;
		}
		if (DoDaiMin > Bai6.Length) {
			DoDaiMin = Bai6.Length;
		}
		if (DoDaiMin > Bai7.Length) {
			DoDaiMin = Bai7.Length;
		}

		// Keeps the screen on during play, since the game is played by taps alone.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Signs in at scene start only if the leaderboard button has been used before (PlayGame)
		// and no sign-in has been recorded yet.
		if (PlayerPrefs.GetInt ("PlayGame") == 1 && PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate	((success) => {
				if (success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		}



		// Counts every start of this scene, replays included; the achievement checks in Start read
		// this count.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt ("SoLanPlayNew") + 1);
	}

	/// <summary>
	/// Maps one character to a two-digit code that indexes s and p: each listed character gets a
	/// code from 00 to 62, and any other character gives "99". ChuyenMau skips "99" because it is
	/// not below 80, and PlayPiano compares with "99" directly. Every code is exactly two
	/// characters long, so a converted entry can be split every two characters.
	/// </summary>
	public string CharToNum(char c){
		string kq = "";
		if (c == '1') {
			kq = "00";
		} else if (c == '!') {
			kq = "01";
		} else if (c == '2') {
			kq = "02";
		} else if (c == '@') {
			kq = "03";
		} else if (c == '3') {
			kq = "04";
		} else if (c == '4') {
			kq = "05";
		} else if (c == '$') {
			kq = "06";
		} else if (c == '5') {
			kq = "07";
		} else if (c == '%') {
			kq = "08";
		} else if (c == '6') {
			kq = "09";
		} else if (c == '^') {
			kq = "10";
		} else if (c == '7') {
			kq = "11";
		} else if (c == '8') {
			kq = "12";
		} else if (c == '*') {
			kq = "13";
		} else if (c == '9') {
			kq = "14";
		} else if (c == '(') {
			kq = "15";
		} else if (c == '0') {
			kq = "16";
		} else if (c == 'q') {
			kq = "17";
		} else if (c == 'Q') {
			kq = "18";
		} else if (c == 'w') {
			kq = "19";
		} else if (c == 'W') {
			kq = "20";
		} else if (c == 'e') {
			kq = "21";
		} else if (c == 'E') {
			kq = "22";
		} else if (c == 'r') {
			kq = "23";
		} else if (c == 't') {
			kq = "24";
		} else if (c == 'T') {
			kq = "25";
		} else if (c == 'y') {
			kq = "26";
		} else if (c == 'Y') {
			kq = "27";
		} else if (c == 'u') {
			kq = "28";
		} else if (c == 'i') {
			kq = "29";
		} else if (c == 'I') {
			kq = "30";
		} else if (c == 'o') {
			kq = "31";
		} else if (c == 'O') {
			kq = "32";
		} else if (c == 'p') {
			kq = "33";
		} else if (c == 'P') {
			kq = "34";
		} else if (c == 'a') {
			kq = "35";
		} else if (c == 's') {
			kq = "36";
		} else if (c == 'S') {
			kq = "37";
		} else if (c == 'd') {
			kq = "38";
		} else if (c == 'D') {
			kq = "39";
		} else if (c == 'f') {
			kq = "40";
		} else if (c == 'g') {
			kq = "41";
		} else if (c == 'G') {
			kq = "42";
		} else if (c == 'h') {
			kq = "43";
		} else if (c == 'H') {
			kq = "44";
		} else if (c == 'j') {
			kq = "45";
		} else if (c == 'J') {
			kq = "46";
		} else if (c == 'k') {
			kq = "47";
		} else if (c == 'l') {
			kq = "48";
		} else if (c == 'L') {
			kq = "49";
		} else if (c == 'z') {
			kq = "50";
		} else if (c == 'Z') {
			kq = "51";
		} else if (c == 'x') {
			kq = "52";
		} else if (c == 'c') {
			kq = "53";
		} else if (c == 'C') {
			kq = "54";
		} else if (c == 'v') {
			kq = "55";
		} else if (c == 'V') {
			kq = "56";
		} else if (c == 'b') {
			kq = "57";
		} else if (c == 'B') {
			kq = "58";
		} else if (c == 'n') {
			kq = "59";
		} else if (c == 'm') {
			kq = "60";
		} else if (c == 'M') {
			kq = "61";
		} else if (c == '?') {
			kq = "62";
		} else {
			kq = "99";
		}
		return kq;
	}

	/// <summary>
	/// Fills MotHai from the raw, unconverted song. In hard mode an entry shorter than 2 characters
	/// needs 1 tap and any other entry 2, and entries 0 to 3 are then forced to 1 because Start
	/// lays those rows out with one tile each. In easy mode every entry needs 1, so Update never
	/// lays out two-tile rows. The song needs at least four entries.
	/// </summary>
	void Init(string[] bdc){
		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];

		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			for(int i = 0; i < DoDaiBai; i++){
				if (bdc [i].Length < 2) {
					MotHai [i] = 1;
				} else {
					MotHai [i] = 2;
				}
			}
			MotHai [0] = 1;
			MotHai [1] = 1;
			MotHai [2] = 1;
			MotHai [3] = 1;
		} else {
			for (int i = 0; i < DoDaiBai; i++) {
				MotHai [i] = 1;
			}
		}
	}

	///////////////////////////////////////////////

	public void Button5Click(){
		// Tap on lane 1 of row 5–8. The tile is looked up by name on every tap; its sprite is the
		// only state it holds.
		gox = GameObject.Find ("Button5");
		imx = gox.GetComponent<Image> ();
		// Taps count only while the round runs. A black tile turns blue and scores; a white or
		// already blue tile ends the round and blinks white.
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				// dem counts this tap plus the lanes already tapped for the current entry.
				// Example: an entry needs 2 taps. The first tap gives 1, so the handler waits; a
				// tap in another lane within 0.2 s gives 2, and the row plays.
				int dem;
				dem = 1;
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				// A match means the row is done: ChuyenMau plays the entry and moves on to the
				// next one.
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					// Otherwise the two-tap timer starts, and Update checks it.
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// Stops the scroll and starts the blink on this tile. PlayFail shows the score,
				// and Update runs the end sequence.
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				PlayFail ();
				KTBlink = true;
			}
		}
		// Even after a correct tap, a black tile in another row that sits lower than this tile
		// means a row was skipped, and the round ends with that lower tile blinking. The loop
		// leaves out Buttons 5–8, this tile's own row.
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button6Click(){
		// Lane 2 of row 5–8, which holds the first black tile Start lays out. This is the only
		// handler that sets BatDau, and only while BienChay is 0, so the round starts with a tap
		// here. A tap here also hides the guide.
		gox = GameObject.Find ("Button6");
		imx = gox.GetComponent<Image> ();
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	public void Button7Click(){
		// Lane 3 of row 5–8. It sets Kt7, and like Button5Click it checks every row other than 5–8
		// for a lower black tile.
		gox = GameObject.Find ("Button7");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button7";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button8Click(){
		// Lane 4 of row 5–8. The steps are the same, with Kt8 as the lane flag.
		gox = GameObject.Find ("Button8");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button8";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button1Click(){
		// Lane 1 of row 1–4. It sets Kt5, the flag shared by every lane-1 tile, so a tap counts
		// toward the current entry whatever row the tile is in.
		gox = GameObject.Find ("Button1");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button1";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						// The KetThuc test keeps the loop from ending the round a second time on
						// another lower tile once one has already ended it.
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button2Click(){
		// Lane 2 of row 1–4, counted through Kt6. The lower-tile check leaves out Buttons 1–4.
		gox = GameObject.Find ("Button2");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button2";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button3Click(){
		// Lane 3 of row 1–4, counted through Kt7.
		gox = GameObject.Find ("Button3");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button3";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button4Click(){
		// Lane 4 of row 1–4, counted through Kt8.
		gox = GameObject.Find ("Button4");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button4";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}	 	
	/// <summary>
	/// Lane 1 of row 9–12, counted through Kt5. The lower-tile check leaves out Buttons 9–12.
	/// </summary>
	public void Button9Click(){
		gox = GameObject.Find ("Button9");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button9";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button10Click(){
		// Lane 2 of row 9–12, counted through Kt6.
		gox = GameObject.Find ("Button10");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button10";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}}
			}
		}
	} 	

	public void Button11Click(){
		// Lane 3 of row 9–12, counted through Kt7. This tile is black at the start of the round.
		gox = GameObject.Find ("Button11");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button11";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button12Click(){
		// Lane 4 of row 9–12, counted through Kt8.
		gox = GameObject.Find ("Button12");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button12";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}	 	 

	public void Button13Click(){
		// Lane 1 of row 13–16, counted through Kt5. The lower-tile check leaves out Buttons 13–16.
		gox = GameObject.Find ("Button13");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button13";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button14Click(){
		// Lane 2 of row 13–16, counted through Kt6. This tile is black at the start of the round.
		gox = GameObject.Find ("Button14");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button14";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button15Click(){
		// Lane 3 of row 13–16, counted through Kt7.
		gox = GameObject.Find ("Button15");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button15";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button16Click(){
		// Lane 4 of row 13–16, counted through Kt8.
		gox = GameObject.Find ("Button16");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button16";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}}
			}
		}
	}

	public void Button17Click(){
		// Lane 1 of row 17–20, counted through Kt5. The lower-tile check leaves out Buttons 17–20.
		gox = GameObject.Find ("Button17");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button17";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button18Click(){
		// Lane 2 of row 17–20, counted through Kt6.
		gox = GameObject.Find ("Button18");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button18";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	public void Button19Click(){
		// Lane 3 of row 17–20, counted through Kt7.
		gox = GameObject.Find ("Button19");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt8 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button19";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	public void Button20Click(){
		// Lane 4 of row 17–20, counted through Kt8. This tile is black at the start of the round,
		// and its height also sets kcc.
		gox = GameObject.Find ("Button20");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int dem;
				dem = 1;
				if (Kt5 == true) {
					dem += 1;
				}
				if (Kt6 == true) {
					dem += 1;
				}
				if (Kt7 == true) {
					dem += 1;
				}
				if (dem == MotHai [BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button20";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (KetThuc == false) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && KetThuc == false) {
							Speed = 0f;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	} 	

	/// <summary>
	/// Plays the current entry, then moves on to the next. The converted entry is read from its
	/// last code pair to its first. A code under 80 indexes s, while "99" from an unknown character
	/// and an empty entry play nothing. Example: "252944" plays codes 44, 29 and 25 in that order.
	/// </summary>
	private void ChuyenMau(){
		for (int i = BaiDuocChon [BienChay].Length / 2 - 1; i >= 0; i--) {
			int so = int.Parse (BaiDuocChon [BienChay].Substring (i * 2, 2));
			if (so < 80) {
				p [so] = AndroidNativeAudio.play (s [so], 1);
			}
		}
		// Clears the lane flags so that the next entry's taps are counted from zero.
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		// Wraps to 0 after the last entry, so the song starts over.
		if (BienChay < DoDaiBai - 1) {
			BienChay++;
		} else {
			BienChay = 0;
		}
	}

	/// <summary>
	/// Writes the final score into ScoreGO and plays samples 10, 20 and 30 together. It does not
	/// end the round itself; every caller sets KetThuc, either directly or through the
	/// KTChuyenNguoc block.
	/// </summary>
	private void PlayFail(){
		Text text;
		text = ScoreGO.GetComponent<Text>();
		text.text = CrScore.ToString();
		p[10] = AndroidNativeAudio.play (s [10], 1);
		p[20] = AndroidNativeAudio.play (s [20], 1);
		p[30] = AndroidNativeAudio.play (s [30], 1);
	}

	/// <summary>
	/// Called on every frame while KTBlink is set. (int)(Time.time * 10) changes every 0.1 s, so
	/// the tile switches between RedS and Colo ten times a second. At 3.27 s the value is 32, which
	/// is even, so the tile shows Colo; at 3.31 s it is 33, so the tile shows RedS.
	/// </summary>
	private void BlinkB(string BtBl, Sprite Colo){
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		if ((int)(Time.time * 10) % 2 == 1) {
			imi.sprite = RedS;
		} else {
			imi.sprite = Colo;
		}
	}

	// Update is called once per frame
	void Update()
	{		


		// The end sequence runs once per round, guarded by KTSetKetThuc. It adds this round's
		// score to Diamonds and then compares it with the stored best. Only a strictly higher
		// score counts as a new best, so a score that ties the best shows the normal result.
		if (this.KetThuc == true && KTSetKetThuc == false) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

			if (CrScore > PlayerPrefs.GetInt (HIGHSCORE)) {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = GreenS;
				PlayerPrefs.SetInt (HIGHSCORE, CrScore);
				textnewbest = EasyGO.GetComponent<Text> ();
				textnewbest.text = "NEW BEST SCORE";
				KTHighScore = true;
				Text text;
				text = ScoreGO.GetComponent<Text> ();
				text.text = CrScore.ToString();

				HSS.Play ();
			} else {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = RedS;

				Text text;
				text = EasyGO.GetComponent<Text>();
				text.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString();

				text = ScoreGO.GetComponent<Text>();
				text.text = CrScore.ToString();

				FailS.Play ();
			}
		}


		// Escape toggles the quit dialog and freezes the game by setting timeScale to 0.
		// ResumeClick undoes this in the same way.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play ();
			if (CanQuit.enabled == false) {
				CanQuit.enabled = true;
				Time.timeScale = 0;
			} else {
				CanQuit.enabled = false;
				Time.timeScale = 1;
			}
		}

		// Runs only while DaNoAds is 0. The wait canvas appears only if a frame falls between 0.8
		// s and 1 s after the end, and hides after 1.5 s. The interstitial call is made once,
		// after 1.3 s.
		if (KetThuc == true && PlayerPrefs.GetInt ("DaNoAds") == 0) {
			if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && kthiencanwait == false) {
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if (Time.time - BDDemBlink > 1.5f && kthiencanwait == true) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}

			if(Time.time - BDDemBlink > 1.3f && kthienqc == false){
				AdmobVNTIS_Interstitial._showInterstitialImmediately();
				kthienqc = true;
			}
		}

		// Blinks the failed tile until tgblink has passed, then shows the result canvas. The next
		// block makes the same switch when the round ends without a blink.
		if (KTBlink == true) {
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}

		if (KetThuc == true && KTBlink == false) {
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}



		// A two-tap row left half done for longer than TGGiuaHaiPhim ends the round. The lowest
		// black tile anywhere is taken as the missed one; if no black tile remains, the default is
		// Button1.
		if (KTPhim1 == true) {
			if (Time.time - TGPhim1 > TGGiuaHaiPhim) {
				Speed = 0f;
				float minoy = 99999 ;
				int soot = 1;
				for (int i = 1; i < 21 ; i++) {
					gox = GameObject.Find ("Button" + i.ToString ());
					imx = gox.GetComponent<Image> ();
					if (imx.sprite == BlackS) {
						if (gox.transform.position.y < minoy) {
							minoy = gox.transform.position.y;
							soot = i;
						}
					}
				}
				KTPhim1 = false;
				ButtonBiBlink = "Button" + soot.ToString ();
				MauBiBlink = BlackS;
				BDDemBlink = Time.time;
				KTBlink = true;
				PlayFail ();
				KetThuc = true;
			}
		}

	

		// While the round runs, every tile moves down by Speed a second; deltaTime is 0 while the
		// quit dialog holds timeScale at 0. A row of four that falls below Button100 ends the round
		// if it still holds a black tile. Otherwise it goes back up by kcc, above the other rows, and
		// shows the next song row: two black tiles where that row needs two taps, else one in lane
		// RanDArray[PosRD].
		if (BatDau && !KetThuc) {
			for (int i = 1; i < 21; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y -= Speed * Time.deltaTime;
				gox.transform.position = Vt3Tam;
			}
			// Rows start at Buttons 1, 5, 9, 13 and 17, and each row's height is read from its
			// first button.
			gox1 = GameObject.Find ("Button100");
			for (int j = 1; j < 21; j += 4) {
				gox = GameObject.Find ("Button" + j.ToString ());
				if (gox.transform.position.y < gox1.transform.position.y) {
					string odenbi = "";
					// If the row holds more than one black tile, the one with the highest button
					// number is chosen to blink.
					for (int i = j; i < j + 4; i++) {
						imx = GameObject.Find ("Button" + i.ToString ()).GetComponent<Image> ();
						if (imx.sprite == BlackS) {
							odenbi = "Button" + i.ToString ();
						}
					}
					// The missed row is passed through NhomBi to the KTChuyenNguoc block below.
					if (odenbi != "") {
						Speed = 0f;
						NhomBi = j;
						ButtonBiBlink = odenbi;
						MauBiBlink = BlackS;
						PlayFail ();
						KTChuyenNguoc = true;
					} else {
						// The song index is advanced first, so the row laid out now carries entry
						// BienChayMau. It wraps in the same way as BienChay.
						if (BienChayMau < DoDaiBai - 1) {
							BienChayMau++;
						} else {
							BienChayMau = 0;
						}
						for (int i = j; i < j + 4; i++) {
							gox = GameObject.Find ("Button" + i.ToString ());
							Vt3Tam = gox.transform.position;
							Vt3Tam.y += kcc;
							gox.transform.position = Vt3Tam;
							gox.GetComponent<Image> ().sprite = WhiteS;
						}
						// An iR of 0 blackens lanes 1 and 3, 1 blackens lanes 1 and 4, and 2
						// blackens lanes 2 and 4. In easy mode MotHai holds only 1s, so this
						// branch never runs.
						if (MotHai [BienChayMau] == 2) {
							// The lane pairs of Play2Script: 1 and 3, 1 and 4, or 2 and 4.
							int iR = Random.Range (0, 3);
							GameObject.Find ("Button" + (iR == 2 ? j + 1 : j).ToString ()).GetComponent<Image> ().sprite = BlackS;
							GameObject.Find ("Button" + (iR == 0 ? j + 2 : j + 3).ToString ()).GetComponent<Image> ().sprite = BlackS;
						} else {
							// PosRD moves before the read and wraps from 100 to 0. Example: with j
							// = 9 and RanDArray[PosRD] = 3, Button11 turns black.
							if (PosRD < 100) {
								PosRD++;
							} else {
								PosRD = 0;
							}
							GameObject.Find ("Button" + (j + RanDArray [PosRD] - 1).ToString ()).GetComponent<Image> ().sprite = BlackS;
						}
					}
				}
			}
		}

		//Hoi nguoc neu click 2 dong cung mau
		if (KTChuyenNguoc == true) {
			// Lifts every tile by one row step, kc, then puts the missed row back at Button1's
			// starting height and whitens it. BlinkB then redraws the missed tile, alternating red
			// and black. On this path, KetThuc and the blink timer are set here.
			for (int j = 1; j < 21; j++) {
				gox = GameObject.Find ("Button" + j.ToString ());
				Vector3 temp = gox.transform.position;
				temp.y += kc;
				gox.transform.position = temp;
			}
			for (int j = NhomBi; j < NhomBi + 4; j++) {
				gox = GameObject.Find ("Button" + j.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image> ();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}

		if (KTHighScore == true) {
			// Alpha follows sin(Time.time * 40), a period of about 0.157 s, for as long as the
			// scene runs after a new best.
			textnewbest.color = new Color (textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin (Time.time * 40f));
		}

	}


	/// <summary>
	/// The share intent is built in a coroutine, after the end of the current frame.
	/// </summary>
	public void ShareClick(){
		ClickS.Play ();
		StartCoroutine(ShareAndroidText());
	}

	/// <summary>
	/// Opens this app's store page.
	/// </summary>
	public void RateClick(){
		ClickS.Play ();
		Application.OpenURL ("market://details?id=obvevik.shawnmendespianotiles");
	}

	/// <summary>
	/// Activates the Play Games platform and sets PlayGame, so that later scenes sign in from
	/// Awake. It then requests sign-in, reports the six stored bests to their leaderboards and
	/// opens the leaderboard view.
	/// </summary>
	public void TopClick(){
		ClickS.Play ();

		// authenticate user:
		GooglePlayGames.PlayGamesPlatform.Activate();

		PlayerPrefs.SetInt("PlayGame", 1);

		Social.localUser.Authenticate ((bool success) => {
			if(success){
				PlayerPrefs.SetInt("DaLogin", 1);
			}
		});

		if (PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate ((bool success) => {
				if (success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		}

		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_1", (bool success) => {			});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_2", (bool success) => {			});

		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_3", (bool success) => {			});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_4", (bool success) => {			});

		Social.ShowLeaderboardUI ();

		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_5", (bool success) => {			});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_6", (bool success) => {			});

		Social.ShowLeaderboardUI ();
		Social.ShowLeaderboardUI ();
	}

	/// <summary>
	/// Plays the sample for one raw song character, skipping any character that CharToNum maps to
	/// "99".
	/// </summary>
	private void PlayPiano(char C){
		string so = CharToNum (C);
		if (so != "99") {
			int i = int.Parse (so);
			p [i] = AndroidNativeAudio.play (s [i], 1);
		}
	}

	/// <summary>
	/// Undoes the Escape pause: restores normal time and hides the quit dialog.
	/// </summary>
	public void ResumeClick(){
		ClickS.Play ();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}

	/// <summary>
	/// Opens the developer's store listing.
	/// </summary>
	public void MoreGameClick(){
		ClickS.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}

	/// <summary>
	/// Frees all 61 loaded samples and the pool, then clears DaLoadSound so that the next Awake
	/// loads them again. timeScale is reset because the quit dialog may have left it at 0.
	/// </summary>
	public void HomeClick(){
		for (int i = 0; i < 61; i++) {
			AndroidNativeAudio.unload (s [i]);
		}
		AndroidNativeAudio.releasePool ();
		PlayerPrefs.SetInt ("DaLoadSound", 0);
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Menu");
	}

	/// <summary>
	/// Reloads this scene without freeing the samples. DaLoadSound stays 1, so Awake reads the ids
	/// back from PlayerPrefs.
	/// </summary>
	public void RePlayClick(){
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Play1");
	}

	/// <summary>
	/// Clears DaLoadSound so that the next launch loads the samples again.
	/// </summary>
	public void QuitClick(){
		PlayerPrefs.SetInt ("DaLoadSound", 0);
		Application.Quit ();
	}

	/// <summary>
	/// Builds an ACTION_SEND intent of type text/plain with subject and body as extras. It wraps
	/// the intent in a chooser titled Share Via and starts it from Unity's current activity.
	/// </summary>
	IEnumerator ShareAndroidText(){
		yield return new WaitForEndOfFrame ();
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
		intentObject.Call<AndroidJavaObject> ("setAction", intentClass.GetStatic<string> ("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject> ("setType", "text/plain");
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject> ("putExtra", intentClass.GetStatic<string> ("EXTRA_TEXT"), body);
		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject> ("currentActivity");
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject> ("createChooser", intentObject, "Share Via");
		currentActivity.Call ("startActivity", jChooser);
	}


	/// <summary>
	/// Guards the end sequence in Update, so that diamonds and the best score are written once per
	/// round.
	/// </summary>
	bool KTSetKetThuc;

	//Vector so sanh
	Vector3 Vt3Day1;

	/// <summary>
	/// Sample ids for codes 0 to 60, loaded or restored in Awake and freed in HomeClick.
	/// </summary>
	public int[] s;//game music
	public int[] p;

	/// <summary>
	/// Fall speed of every tile. Start sets it, and every way of ending the round sets it to 0.
	/// </summary>
	public float Speed;
	public bool KTDiChuyen;
	public int ktint;
	/// <summary>
	/// First button of the row that fell below Button100 while still holding a black tile.
	/// </summary>
	public int NhomBi = 1;
}
