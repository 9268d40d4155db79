/*
 * Runs a German vocabulary flashcard game for XNA on a gamepad, with the integer gamestate picking
 * which screen Update handles and Draw renders. Each frame, Update reads the chosen player's pad
 * and compares it with the previous frame so that a held button acts only once. It moves a menu
 * cursor (menuoptions plus the arrowxy offset), advances sprite-sheet animations with millisecond
 * counters, and scores quiz answers that masterwordlist checks. Saved progress lives in the
 * GameData struct: word scores and marks are copied out of masterwordlist before each save and
 * pushed back in through Setupwords, and a ten-entry chart history feeds chartpage. Storage goes
 * through the Guide device selector, whose callback FindStorageDevice dispatches to SaveGame or
 * LoadGame, and operationPending keeps a second request from starting while one is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using System.IO;
using System.Xml.Serialization;


namespace German101
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>

    public class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Requests a 1280x720 full-screen back buffer in the constructor. The viewport it produces
        /// sizes backgroundRectangle, and every layout in Draw is measured from that rectangle.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// One batch for the whole frame: Draw calls Begin once at the start and End once at the
        /// end, and every screen draws into it between the two.
        /// </summary>
        SpriteBatch spriteBatch;
        /// <summary>
        /// Flashcard image. Draw mostly uses its Width and Height as layout offsets for text on
        /// many screens. The animated card on the quiz screen comes from animate instead.
        /// </summary>
        Texture2D texture;
        /// <summary>
        /// Card-flip sprite sheet for the quiz screen: 5 columns by 5 rows of 600x450 cells,
        /// selected through currentFrame.
        /// </summary>
        Texture2D animate;
        /// <summary>
        /// Tally-mark strip sliced by currentFrame2 for the first 50 counted answers. marks2 loads
        /// the same asset and is sliced by currentFrame3 for later answers.
        /// </summary>
        Texture2D marks;
        Texture2D marks2;
        Texture2D menu;
        Texture2D chartboard;
        Texture2D desk;
        Texture2D quota;
        Texture2D notebook;
        Texture2D stickerpage;
        Texture2D quotalay;
        Texture2D arrow;
        Texture2D line;
        Texture2D unopened;
        Texture2D vocabulary;
        Texture2D practicehelp;
        Texture2D unopenedhelp;
        Texture2D vocabularyhelp;
        Texture2D classroom;
        Texture2D rightimage;
        Texture2D wrongimage;
        Texture2D marker;
        Texture2D buttonb;
        Texture2D indexcard;
        /// <summary>
        /// In the drawing code shown, only the size of this texture is used: it is the layout
        /// reference for placing every sticker on the progress screen and in the popups.
        /// </summary>
        Texture2D stickerbanana;
        Texture2D stickerapple;
        Texture2D stickerblueberry;
        Texture2D stickerbananabunch;
        Texture2D stickerlemon;
        Texture2D stickerlime;
        Texture2D stickerorange;
        Texture2D stickerpeach;
        Texture2D stickerstrawberry;
        Texture2D stickerwatermelon;
        /// <summary>
        /// Achievement sticker images. oneper is for a perfect quota result. fifty, onehundred,
        /// twofifty, fivehundred and onethousand are for the vocabulary-folder milestones of the
        /// same counts.
        /// </summary>
        Texture2D oneper;
        Texture2D fifty;
        Texture2D onehundred;
        Texture2D twofifty;
        Texture2D fivehundred;
        Texture2D onethousand;
        /// <summary>
        /// Button glyphs. On the quiz screen x, a and b sit beside the left, middle and right
        /// answer slots. a, b and y also label the quit and purchase prompts.
        /// </summary>
        Texture2D x;
        Texture2D a;
        Texture2D b;
        Texture2D y;
        /// <summary>
        /// Strip of 11 frames, each 70x70. It plays once, through isanimatingx, each time X swaps
        /// the German and English columns on the word list.
        /// </summary>
        Texture2D xarrows;
        Texture2D start;
        Texture2D stickerquota;
        Texture2D titlescreen;
        Texture2D intro;
        Texture2D controllerimage;
        Texture2D minimenu;
        Texture2D minimenu2;

        /// <summary>
        /// Fonts loaded in LoadContent. scoreFont also sets the size of the three answer texts that
        /// DrawCentered places on the quiz screen.
        /// </summary>
        SpriteFont scoreFont;
        SpriteFont questionFont;
        SpriteFont chalkboardFont;
        SpriteFont writingFont;
        SpriteFont titleFont;


        #region XACT Sound Effect Code

        /// <summary>
        /// XACT audio objects. Update calls audioEngine.Update once per frame so that cues keep
        /// advancing. soundBank plays every effect by cue name.
        /// </summary>
        AudioEngine audioEngine;
        WaveBank waveBank;
        SoundBank soundBank;
        /// <summary>
        /// Background music cue. It stays null until a quiz starts with music on. That is why each
        /// Stop, Pause and Resume call first checks it for null.
        /// </summary>
        Cue trackCue;

        #endregion


        /// <summary>
        /// Active screen: 0 title, 1 main menu, 2 quiz setup, 3 quiz, 4 pause, 5 word-list folders,
        /// 6 word list, 7 progress chart, 10 erase confirmation, 11 settings, 12 quit confirmation,
        /// 13 purchase refused. The Back and B handlers send 8 and 9 back to the main menu.
        /// </summary>
        int gamestate = 0;
        /// <summary>
        /// Question direction used only when questionoption is 3. A new value is drawn with
        /// getnewrandom(1, 3) for every card.
        /// </summary>
        int randomshow = 1;
        /// <summary>
        /// Answer outcome passed from the button handlers to the scoring blocks later in Update: 1
        /// right, 2 wrong, 3 idle. Each scoring block sets it back to 3 in the same frame, so each
        /// answer is scored once.
        /// </summary>
        int iscorrect = 0;
        /// <summary>
        /// Which answer slot holds the correct word: 1 left, 2 middle, 3 right. After scoring it
        /// also chooses which answer text is copied into lastanswer.
        /// </summary>
        int rightanswer = 0;
        /// <summary>
        /// Position in masterwordlist of the word being asked. It is drawn with getnewrandom(0,
        /// wordlist), so the chosen quiz size limits which words can come up.
        /// </summary>
        public int wordindex;
        /// <summary>
        /// Session tallies shown on the quiz screen and the quota overlay. They are reset when a
        /// quiz starts and when Continue is chosen on the quota overlay.
        /// </summary>
        int correct = 0;
        int incorrect = 0;
        string question = "Ready?";
        string answer1 = "";
        string answer2 = "Start!";
        string answer3 = "";
        /// <summary>
        /// Decimal, so that correct / totalcards divides without integer truncation. For 7 right
        /// out of 9, the ratio times 100 is 77.78, which Math.Round turns into 78.
        /// </summary>
        decimal totalcards = 0;
        decimal percent = 0;
        /// <summary>
        /// Question and correct answer of the card just scored, shown in grey under the card as
        /// feedback.
        /// </summary>
        string lastquestion = "";
        string lastanswer = "";
        /// <summary>
        /// Score that masterwordlist holds for the current word. A value of 10 adds the vocabulary
        /// badge beside the question.
        /// </summary>
        int easyscore = 0;
        /// <summary>
        /// Settings flags, switched with the stick on the settings screen. musicon is read when
        /// music starts or resumes, soundon only gates the quiz result sounds, and vibrateon gates
        /// the rumble on wrong answers.
        /// </summary>
        bool musicon = true;
        bool soundon = true;
        bool vibrateon = true;
        bool loadthisbitch = false;
        /// <summary>
        /// Set to true by cleardata and to false after a save or load finishes. The erase screen
        /// runs cleardata again only while this is false, or in trial mode.
        /// </summary>
        bool hascleared = true;
        /// <summary>
        /// False until the first A press on the quiz screen draws a card. Until then the
        /// Ready?/Start! placeholders show, and X and B do not call checkrightanswer.
        /// </summary>
        bool ready = false;
        /// <summary>
        /// Set when the daily quota is reached. While it is true, the quiz ignores answer buttons
        /// and the Continue / View Progress / Quit overlay takes A and stick input instead.
        /// </summary>
        bool updatequota = false;
        /// <summary>
        /// Number of counted correct answers, counted only while charting is on, that completes one
        /// chart entry. For example, with 100 the 100th counted answer opens the quota overlay.
        /// </summary>
        int setdailyquota = 100;
        /// <summary>
        /// Question direction chosen on the settings screen: 1 German, 2 English, 3 random per
        /// card. Values 1 and 2 go to nextword as its last argument. For 3, randomshow goes
        /// instead.
        /// </summary>
        int questionoption = 1;
        /// <summary>
        /// Cursor row on whichever menu is showing. It is set back to 0 on screen changes, so a row
        /// index from one menu never carries into another.
        /// </summary>
        int menuoptions = 0;
        /// <summary>
        /// How many words the quiz draws from. The stick changes it in steps of 10 and the
        /// shoulders in steps of 50. It stays between 10 and 100 in trial mode, or between 10 and
        /// 1000 otherwise.
        /// </summary>
        int wordlist = 50;
        /// <summary>
        /// String switch holding "Yes" or "No". When a quiz starts it becomes the true or false
        /// passed to filllist, which decides whether marked words enter the pool.
        /// </summary>
        string marked = "Yes";
        bool ismarked = false;
        /// <summary>
        /// Offset of the chalk cursor from the screen centre. chartpage.getarrow gives the starting
        /// offset for each screen. Stick moves then shift Y by that menu's row spacing: 35, 30, 40
        /// or 50 pixels.
        /// </summary>
        Vector2 arrowxy;
        /// <summary>
        /// When "Yes", correct answers add to dailyquota and advance the tally strips, and reaching
        /// setdailyquota records a chart entry.
        /// </summary>
        string chart = "Yes";
        /// <summary>
        /// Feedback image for the previous answer: 1 draws the right image, 2 the wrong image, 3
        /// neither. It is set to 3 when a quiz starts.
        /// </summary>
        int right = 3;
        int dailyquota = 0;
        /// <summary>
        /// Entries 0 to 5 each flag a sticker popup on screen, one per achievement. Entry 6 is set
        /// together with any of them and blocks quiz input and the quota menu until an A press
        /// clears all seven.
        /// </summary>
        bool[] newsticker = new bool[7];
        /// <summary>
        /// Horizontal offsets of the German and English columns on the word list. Draw sets them
        /// from showgerman every frame, swapping 110 and 390.
        /// </summary>
        int germanposition = 0;
        int englishposition = 0;
        bool showgerman = true;

        Chartpage chartpage = new Chartpage();
        /// <summary>
        /// Chart points for the progress screen. Only Y is filled, from chartpage.getgraphpoint.
        /// Horizontal placement comes from the fixed 50-pixel step between segments.
        /// </summary>
        Point[] mypoint = new Point[10];
        /// <summary>
        /// Per-segment rise and angle, recomputed from mypoint on every progress-screen frame
        /// before the lines are drawn.
        /// </summary>
        double[] pointheight = new double[10];
        double[] pointangle = new double[10];
        /// <summary>
        /// Zero-based index of the highlighted word-list row. The nine displayword slots hold the
        /// rows from two above it to six below it.
        /// </summary>
        int displaywordnum = 0;
        /// <summary>
        /// Filled by Draw on each word-list frame. Update reads displayword3 and displayword4 from
        /// the last frame drawn to decide what Y marks and whether the list can scroll down.
        /// </summary>
        Word displayword1 = new Word();
        Word displayword2 = new Word();
        Word displayword3 = new Word();
        Word displayword4 = new Word();
        Word displayword5 = new Word();
        Word displayword6 = new Word();
        Word displayword7 = new Word();
        Word displayword8 = new Word();
        Word displayword9 = new Word();

        /// <summary>
        /// Each animation keeps three Points: cell size in pixels, current cell (column X, row Y)
        /// and sheet size in cells. The source rectangle is the current cell times the cell size.
        /// </summary>
        Point frameSize = new Point(600, 450);
        Point currentFrame = new Point(0, 0);
        Point sheetSize = new Point(5, 5);


        /// <summary>
        /// Title sheet of 2 columns by 10 rows. It steps down each column in turn, so it plays 20
        /// cells of 500x100.
        /// </summary>
        Point titleframeSize = new Point(500, 100);
        Point titlecurrentFrame = new Point(0, 0);
        Point titlesheetSize = new Point(2, 10);


        /// <summary>
        /// Transition sheet of 3x10 cells, each 640x360. It is drawn at scale 2, which exactly
        /// fills the 1280x720 screen.
        /// </summary>
        Point introframeSize = new Point(640, 360);
        Point introcurrentFrame = new Point(0, 0);
        Point introsheetSize = new Point(3, 10);


        /// <summary>
        /// Swap-arrow strip: 11 cells in a single row, stepped along X.
        /// </summary>
        Point frameSizex = new Point(70, 70);
        Point currentFramex = new Point(0, 0);
        Point sheetSizex = new Point(11, 1);

        /// <summary>
        /// Tally strips of 50 rows, each 300x30. Each counted correct answer moves one row down on
        /// one of the two strips.
        /// </summary>
        Point frameSize2 = new Point(300, 30);
        Point currentFrame2 = new Point(0, 0);
        Point sheetSize2 = new Point(1, 50);

        Point frameSize3 = new Point(300, 30);
        Point currentFrame3 = new Point(0, 0);
        Point sheetSize3 = new Point(1, 50);

        /// <summary>
        /// Blinking start prompt: 10 rows of 255x40, looped every 100 ms while the prompt shows.
        /// </summary>
        Point startframeSize = new Point(255, 40);
        Point startcurrentFrame = new Point(0, 0);
        Point startsheetSize = new Point(1, 10);

        /// <summary>
        /// True while the card flip plays. During that time the question text and button hints are
        /// hidden and X, A (for answering), B and Y are ignored on the quiz screen.
        /// </summary>
        bool isanimating = false;
        bool isanimatingx = false;
        /// <summary>
        /// Repeat timer shared by held stick moves and the Back button, compared against
        /// millisecondsperFrame. timeFrameerase times the Erased! message separately.
        /// </summary>
        int timeFrame = 0;
        int timeFrameerase = 0;


        /// <summary>
        /// Minimum milliseconds between repeated moves while the stick is held. The right trigger
        /// lowers it on quiz setup and on the word list, and it returns to 200 when the trigger is
        /// released.
        /// </summary>
        float millisecondsperFrame = 200;
        /// <summary>
        /// Milliseconds since the last rumble started. setvibrate turns on the counting that later
        /// switches the motors off.
        /// </summary>
        int vibrate = 0;
        bool setvibrate = false;

        /// <summary>
        /// Set when loading has finished. It stops the title animation and its drawing, so only the
        /// transition sheet shows.
        /// </summary>
        bool endtitle = false;
        /// <summary>
        /// startbackup plays the intro sheet forwards into the main menu, and startforward plays it
        /// backwards into quiz setup. While either is true, menu stick input and the menu's A, B
        /// and Back handling are ignored.
        /// </summary>
        bool startbackup = false;
        bool startforward = false;
        /// <summary>
        /// Frame timer shared by the title, card-flip and transition animations. title2timeframe
        /// times the blinking start prompt on its own.
        /// </summary>
        int titletimeframe = 0;
        int title2timeframe = 0;
        /// <summary>
        /// Ensures the intro cue starts only on the first title-screen frame.
        /// </summary>
        bool playintromusic = true;
        /// <summary>
        /// Becomes true when the title animation reaches its last cell. From then on, any pad
        /// pressing A or Start chooses the controlling player, and that press also confirms the
        /// title.
        /// </summary>
        bool showstart = false;
        int myindex = 0;
        /// <summary>
        /// Words available: 1000, or 100 in trial mode, set again at the top of every Update.
        /// Initialize sizes the save arrays while it is still 1000, so loops bounded by this value
        /// stay inside them.
        /// </summary>
        int numberofflashcards = 1000;
        bool erased = false;
        /// <summary>
        /// Label shown beside the quiz size on the setup screen. masterwordlist.getdifficulty
        /// refreshes it whenever wordlist changes; in trial mode it reads "Trial mode".
        /// </summary>
        string difficulty = "Intermediate";
        string tip = "";
        /// <summary>
        /// Word count of the folder being listed. It limits paging forward by 50 on the word list;
        /// "All" uses a fixed 1000.
        /// </summary>
        int wordsinlist = 1000;

        /// <summary>
        /// Pad number 1 to 4 whose input drives the game. It starts at 1 and changes when another
        /// pad presses A or Start while the start prompt shows.
        /// </summary>
        int player = 1;
        bool checkplayer = true;

        /// <summary>
        /// The same choice as player, kept as a PlayerIndex for the stick reads, the vibration
        /// calls and the purchase check.
        /// </summary>
        PlayerIndex playerindex = PlayerIndex.One;

        /// <summary>
        /// True once the storage selector has returned a device. From then on, saves go straight to
        /// storageDevice2 and the selector is not shown again.
        /// </summary>
        bool deviceselected = false;
        StorageDevice storageDevice2;

        /// <summary>
        /// Set by the confirming press on the title. Once 700 ms have passed and no Guide dialog is
        /// open, it ends the title and starts the transition into the menu.
        /// </summary>
        bool finishedloading = false;
        int loadingtimeFrame=0;
        /// <summary>
        /// Set by the same press. After 100 ms it triggers loaddata, except in trial mode.
        /// </summary>
        bool startload = false;
        int startloadtimeFrame = 0;
        /// <summary>
        /// Counts milliseconds after the first A on the start prompt. Past 700 it sets attempt1;
        /// after that the next A on the title starts the transition directly, and the "no save
        /// device" hint can appear.
        /// </summary>
        int cancelwaittime = 0;
        bool cancelwait = false;

        bool hassaved = false;
        bool hasloaded = false;
        bool attempt1 = false;

        bool wordsareset = false;

        Wordlistmenu wordlistmenu = new Wordlistmenu();
        MasterWordList masterwordlist = new MasterWordList();

        /// <summary>
        /// Saved progress, serialized to XML. It is a struct, so all changes go through this one
        /// field, and loading replaces it as a whole, arrays included.
        /// </summary>
        GameData gameData;

        /// <summary>
        /// Guards the storage selector and file access. It is set before a request starts and
        /// cleared by SaveGame, LoadGame or FindStorageDevice when the request ends, so a new
        /// request is not started meanwhile.
        /// </summary>
        bool operationPending;

        public readonly string WordListFilename = "wordlist.lst";
        Word word = new Word();


        /// <summary>
        /// Sets up the full-screen 1280x720 device and registers the gamer-services component.
        /// Guide, the storage selector and the signed-in gamer lookup depend on that component.
        /// </summary>
        public Game1()
        {

            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            graphics.IsFullScreen = true;

            Components.Add(new GamerServicesComponent(this));

        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // In XNA, base.Initialize also calls LoadContent, so textures, fonts and sounds are
            // loaded before the code below runs.
            base.Initialize();

            // Starting cursor offset for the main menu; it is replaced whenever a screen change
            // calls getarrow again.
            arrowxy = chartpage.getarrow(1);
            // Fresh chart history of ten zeros. LoadGame replaces it if a save file is found.
            gameData.chart = new int[10];
            for (int i = 0; i < 10; i++)
            {
                mypoint[i] = new Point();

                gameData.chart[i] = 0;
            }

            gameData.sticker1 = false;
            gameData.sticker2 = false;
            gameData.sticker3 = false;
            gameData.sticker4 = false;
            gameData.sticker5 = false;
            gameData.sticker6 = false;

            // Prepares the master word list before any scores or marks are pushed into it by
            // Setupwords or a quiz start.
            masterwordlist.initilize();

           // Sized for all 1000 words even in trial mode, because numberofflashcards is only
           // lowered later in Update.
           gameData.wordscore = new int[numberofflashcards];
            gameData.wordmarked = new bool[numberofflashcards];



        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            // Asset names are relative to Content.RootDirectory. If an asset is missing,
            // Content.Load throws and startup stops.
            buttonb = Content.Load<Texture2D>("images/ButtonB");

            marker = Content.Load<Texture2D>("images/marker");


            line = Content.Load<Texture2D>("images/line");//line



            chartboard = Content.Load<Texture2D>("images/chart");
            

            texture = Content.Load<Texture2D>("Images/Flashcard");

            indexcard = Content.Load<Texture2D>("images/indexcard");

            menu = Content.Load<Texture2D>("Images/classroomzoomin");

            intro = Content.Load<Texture2D>("Images/intro3");

            classroom = Content.Load<Texture2D>("Images/classroomzoomout");

            arrow = Content.Load<Texture2D>("Images/chalk");

            marks = Content.Load<Texture2D>("Images/marks");

            // The same tally asset loaded a second time, so the second strip has its own field to
            // draw from.
            marks2 = Content.Load<Texture2D>("Images/marks");

            notebook = Content.Load<Texture2D>("Images/notepad");

            stickerpage = Content.Load<Texture2D>("Images/Stickerpage");

            unopened = Content.Load<Texture2D>("Images/unopened");

            vocabulary = Content.Load<Texture2D>("Images/vocabulary");


            stickerbanana = Content.Load<Texture2D>("Images/stickers/Banana");

            stickerapple = Content.Load<Texture2D>("Images/stickers/apple");

            stickerbananabunch = Content.Load<Texture2D>("Images/stickers/bananabunch");

            stickerblueberry = Content.Load<Texture2D>("Images/stickers/blueberry");

            stickerlemon = Content.Load<Texture2D>("Images/stickers/lemon");

            stickerlime = Content.Load<Texture2D>("Images/stickers/lime");

            stickerorange = Content.Load<Texture2D>("Images/stickers/orange");

            stickerpeach = Content.Load<Texture2D>("Images/stickers/peach");

            stickerstrawberry = Content.Load<Texture2D>("Images/stickers/strawberry");

            stickerwatermelon = Content.Load<Texture2D>("Images/stickers/watermelon");

            oneper = Content.Load<Texture2D>("Images/stickers/100%");

            fifty = Content.Load<Texture2D>("Images/stickers/50");

            onehundred = Content.Load<Texture2D>("Images/stickers/100");

            twofifty = Content.Load<Texture2D>("Images/stickers/250");

            fivehundred = Content.Load<Texture2D>("Images/stickers/500");

            onethousand = Content.Load<Texture2D>("Images/stickers/1000");

            quotalay = Content.Load<Texture2D>("Images/quotalay");

            desk = Content.Load<Texture2D>("Images/deskscene");

            titlescreen = Content.Load<Texture2D>("Images/titlescreen");

            quota = Content.Load<Texture2D>("Images/quota");

            stickerquota = Content.Load<Texture2D>("Images/stickerquota");


            rightimage = Content.Load<Texture2D>("Images/right");

            wrongimage = Content.Load<Texture2D>("Images/wrong");

            
            // Fonts: chalkboardFont for menu labels, titleFont for screen headings, questionFont
            // for the quiz question, writingFont for notebook text and scoreFont for small print
            // and the answers.
            chalkboardFont = Content.Load<SpriteFont>(@"font\Chalkboard");

            titleFont = Content.Load<SpriteFont>("font\\titleFont");

            questionFont = Content.Load<SpriteFont>("font\\Question");

            writingFont = Content.Load<SpriteFont>("font\\writingFont");

            scoreFont = Content.Load<SpriteFont>("font\\scoreFont");



            // Helper images for the practice, unopened and vocabulary folders. The drawing code
            // shown does not draw them.
            practicehelp = Content.Load<Texture2D>("Images/helper/practice");

            unopenedhelp = Content.Load<Texture2D>("Images/helper/unopened");

            vocabularyhelp = Content.Load<Texture2D>("Images/helper/vocabulary");





            x = Content.Load<Texture2D>("Images/x");

            a = Content.Load<Texture2D>("Images/a");

            b = Content.Load<Texture2D>("Images/b");

            y = Content.Load<Texture2D>("Images/y");

            start = Content.Load<Texture2D>("Images/start");



            xarrows = Content.Load<Texture2D>("Images/xarrowrotate");

            controllerimage = Content.Load<Texture2D>("Images/controllerimage");

            minimenu = Content.Load<Texture2D>("Images/minimenu");
            minimenu2 = Content.Load<Texture2D>("Images/minimenu2");

          
            // Card-flip sheet drawn on the quiz screen, sliced by currentFrame and frameSize.
            animate = Content.Load<Texture2D>("Images/Flashcardsheet");

                      

            #region XACT Sound Effect Code


            // Create the audio engine.
            audioEngine = new AudioEngine(@"Content\Audio\GameAudio.xgs");
            // Load the wave bank into memory.
            waveBank = new WaveBank(audioEngine, @"Content\Audio\Wave Bank.xwb");
            // Load the sound bank into memory.
            soundBank = new SoundBank(audioEngine, @"Content\Audio\Sound Bank.xsb");

            #endregion

            // Full-viewport rectangle. Its Right/2 and Bottom/2 serve as the screen centre in
            // every Draw layout; at 1280x720 that centre is (640, 360).
            backgroundRectangle = new Rectangle(0, 0, graphics.GraphicsDevice.Viewport.Width, graphics.GraphicsDevice.Viewport.Height);
            
        }



        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>

        private GamePadState currentState;
        Rectangle backgroundRectangle;

        protected override void Update(GameTime gameTime)
        {
            // Trial status can change while the game runs, so the word count is recomputed every
            // frame.
            if (!Guide.IsTrialMode)
            {
                numberofflashcards = 1000;
            }
            else
                numberofflashcards = 100;
            // Keeps last frame's pad state before reading the new one. Each button handler below
            // acts only on a fresh press (Pressed now, Released before), so holding a button fires
            // it once.
            GamePadState lastState = currentState;

            // Until a player is chosen, all four pads are polled without edge detection. The first
            // pad, in order One to Four, found pressing A or Start becomes the controlling player.
            if (showstart)
            {

                if ((GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed)
                    || (GamePad.GetState(PlayerIndex.One).Buttons.Start == ButtonState.Pressed))
                {
                    player = 1;


                }
                else if ((GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed)
                         || (GamePad.GetState(PlayerIndex.Two).Buttons.Start == ButtonState.Pressed))
                {
                    player = 2;

                }
                else if ((GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed)
                    || (GamePad.GetState(PlayerIndex.Three).Buttons.Start == ButtonState.Pressed))
                {
                    player = 3;
                }
                else if ((GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed)
                    || (GamePad.GetState(PlayerIndex.Four).Buttons.Start == ButtonState.Pressed))
                {
                    player = 4;
                }

            }
            // Reads only the chosen player's pad into currentState. The stick handlers below call
            // GamePad.GetState(playerindex) directly instead.
            if (player == 1)
            {
                currentState = GamePad.GetState(PlayerIndex.One);
                playerindex = PlayerIndex.One;
            }
            else if (player == 2)
            {
                currentState = GamePad.GetState(PlayerIndex.Two);
                playerindex = PlayerIndex.Two;
            }
            else if (player == 3)
            {
                currentState = GamePad.GetState(PlayerIndex.Three); playerindex = PlayerIndex.Three;
            }
            else if (player == 4)
            {
                currentState = GamePad.GetState(PlayerIndex.Four);
                playerindex = PlayerIndex.Four;
            }


            // On quiz setup and the word list, the right trigger speeds up held stick moves:
            // interval = (1 - trigger) * 80 + 20 ms. A half pull gives 60 ms and a full pull 20
            // ms. It applies only while the cursor is on row 0.
            if ((gamestate == 6) || (gamestate == 2))
            {
                if ((currentState.Triggers.Right > 0) && (menuoptions == 0))
                {
                    millisecondsperFrame = ((1.0f - currentState.Triggers.Right) * 80.0f) + 20.0f;
                }
                if (currentState.Triggers.Right == 0)
                {
                    millisecondsperFrame = 200;
                }
            }

            // Back steps back through the screens, mostly like B below. It acts only if the repeat
            // timer, with this frame's time added, is already past millisecondsperFrame.
            if ((currentState.Buttons.Back == ButtonState.Pressed) && (lastState.Buttons.Back == ButtonState.Released))
            {


                timeFrame = timeFrame + gameTime.ElapsedGameTime.Milliseconds;

                if (timeFrame > millisecondsperFrame)
                {
                    timeFrame = 0;



                    // From the main menu, Back opens the quit confirmation, but only when no
                    // transition is running.
                    if ((gamestate == 1)  && (!startbackup)&&(!startforward))
                    {
                        gamestate = 12;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if ((gamestate == 2) && (!startbackup) && (!startforward))
                    {
                        // Leaving quiz setup replays the intro sheet forwards from cell (0,0) into
                        // the main menu.
                        gamestate = 1;
                        startbackup = true;
                        introcurrentFrame.X = 0;
                        introcurrentFrame.Y = 0;
                        soundBank.PlayCue("chalkback");
                        menuoptions = 0;


                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if ((gamestate == 3) && (!updatequota) && (!newsticker[6]) && (!isanimating))
                    {
                        gamestate = 4;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 5)
                    {
                        gamestate = 1;
                        soundBank.PlayCue("chalkback");
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 6)
                    {
                        gamestate = 5;
                        soundBank.PlayCue("chalkback");
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 7)
                    {
                        gamestate = 1;
                        soundBank.PlayCue("chalkback");
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 8)
                    {
                        gamestate = 1;
                        soundBank.PlayCue("chalkback");
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 9)
                    {
                        gamestate = 1;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 10)
                    {
                        gamestate = 11;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                    else if (gamestate == 11)
                    {
                        gamestate = 1;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    } else if(gamestate == 13)
                    {
                        gamestate = 1;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                }

            }



            // Right shoulder pages the word list forward by 50 rows, or raises the quiz size by 50
            // on quiz setup.
            if ((currentState.Buttons.RightShoulder == ButtonState.Pressed) && (lastState.Buttons.RightShoulder == ButtonState.Released))
            {


                if (gamestate == 6)
                {
                    if(!Guide.IsTrialMode)
                    {
                        // Pages forward only while a full page of 50 remains. With 120 words,
                        // displaywordnum goes 0, 50, 100 and stops, because 100 is not below 70.
                        if (displaywordnum < (wordsinlist-50))
                    {
                        displaywordnum = displaywordnum + 50;
                        soundBank.PlayCue("cllick");
                    }


                    }
                    else
                    {
                        // In trial mode, paging depends on the entry 50 rows ahead: the page moves
                        // only when wordlistmenu reports an index above 50 for it.
                        if (wordlistmenu.getnextword(displaywordnum+50).index>50)
                        {
                            displaywordnum = displaywordnum + 50;
                            soundBank.PlayCue("cllick");
                        }
                    }

                }

                if(gamestate ==2)
                {
                    // Raises the quiz size by 50 up to numberofflashcards. With 1000 words, 950
                    // steps to 1000, but 960 stays because it is not below 951.
                    if (wordlist < (numberofflashcards-49))
                    {
                        wordlist = wordlist+50;
                        soundBank.PlayCue("cllick");

                    }
                    // Recomputed after every shoulder press, even when the size did not change.
                    difficulty = masterwordlist.getdifficulty(wordlist);
                }
                
            }

            if ((currentState.Buttons.LeftShoulder == ButtonState.Pressed) && (lastState.Buttons.LeftShoulder == ButtonState.Released))
            {


                if (gamestate == 6)
                {
                    // Pages back by 50 only when a full page exists above, so the index never goes
                    // below 0.
                    if (displaywordnum >= 50)
                    {
                        displaywordnum = displaywordnum - 50;
                        soundBank.PlayCue("cllick");
                    }
                }

                if (gamestate == 2)
                {
                    // Lowers the quiz size by 50 while it is above 50. For example, 60 becomes 10,
                    // and 50 stays.
                    if (wordlist > 50)
                    {
                        wordlist = wordlist-50;
                        soundBank.PlayCue("cllick");

                    }
                    difficulty = masterwordlist.getdifficulty(wordlist);
                }
                
            }

            // X answers with the left slot on the quiz screen, and swaps the German and English
            // columns on the word list.
            if ((currentState.Buttons.X == ButtonState.Pressed) && (lastState.Buttons.X == ButtonState.Released))
            {

                // Answering is refused while the quota overlay, a sticker popup or the card flip
                // is up.
                if ((gamestate == 3) && (!updatequota) && (!newsticker[6]) && (!isanimating))
                {

                    if (ready == true)
                        iscorrect = masterwordlist.checkrightanswer(1);

                    // Adds one to the lifetime total shown on the progress screen.
                    gameData.lifetimetotal++;
                }

                if (gamestate == 6)
                {
                    if (showgerman)
                        showgerman = false;
                    else
                        showgerman = true;
                    // Starts the swap-arrow animation, which Update advances one cell per frame.
                    isanimatingx = true;
                    soundBank.PlayCue("cllick");

                }

            }


            // A confirms. Its meaning depends on gamestate. After the switch, the same press also
            // drives the quota overlay and then dismisses sticker popups, in that order.
            if ((currentState.Buttons.A == ButtonState.Pressed) && (lastState.Buttons.A == ButtonState.Released))
            {



                switch (gamestate)
                {
                    case 0://The Title Screen

                        // Trial mode caps the word count even on the title screen.
                        if (Guide.IsTrialMode)
                        {
                            numberofflashcards = 100;
                        }
                        // Once the fallback timer has set attempt1, A starts the transition into
                        // the menu directly, without waiting for loading.
                        if (attempt1)
                        {
                            
                            startbackup = true;
                        }
                        // First confirmation on the start prompt. It resets the timers so loading
                        // starts 100 ms later and the transition waits at least 700 ms with no
                        // Guide dialog open. cancelwait starts the fallback timer that sets
                        // attempt1.
                        if (showstart)
                        {
                            cancelwait = true;
                            cancelwaittime = 0;

                            loadingtimeFrame = 0;
                            finishedloading = true;
                            startloadtimeFrame = 0;
                            startload = true;
                        }
                        

                        break;

                    case 1:  //the Menu screen
                        // Main-menu rows: 0 quiz setup through the reverse transition, 1 word-list
                        // folders, 2 progress, 3 settings. Nothing happens while a transition is
                        // still running.
                        if ((startbackup==false)&&(startforward==false))
                        {


                            if (menuoptions == 0)
                            {
                                startforward = true;
                                // The reverse transition starts on the last intro cell (2,9) and
                                // counts down to (0,0) before quiz setup appears.
                                introcurrentFrame.X = 2;
                                introcurrentFrame.Y = 9;
                                gamestate = 2;
                                ready = false;


                                arrowxy = chartpage.getarrow(2);



                                // Picks a fresh tip for the setup screen each time it is entered
                                // from the menu.
                                tip = masterwordlist.gettip();

                                if(Guide.IsTrialMode)
                                {
                                    difficulty = "Trial mode";
                                }

                            }
                            if (menuoptions == 1)
                            {
                                gamestate = 5;
                                arrowxy = chartpage.getarrow(5);

                            }
                            if (menuoptions == 2)
                            {
                                gamestate = 7;
                                arrowxy = chartpage.getarrow(7);

                            }
                            if (menuoptions == 3)
                            {
                                gamestate = 11;
                                arrowxy = chartpage.getarrow(11);
                            }
                            

                            // Set back to the first row for whichever screen was just opened.
                            menuoptions = 0;



                            soundBank.PlayCue("chalkforward");

                            // Every main-menu choice first reloads saved scores, marks and chart
                            // history into masterwordlist and chartpage, so the next screen shows
                            // current data.
                            Setupwords();
                        }

                        break;
                    case 2://the Options menu



                        // Only the Start row (menuoptions 4) begins a quiz. Rows 0 to 2 are
                        // changed with the stick, and A does nothing on them.
                        if (menuoptions == 4)
                        {
                            // A new quiz starts from zero: session tallies, quota count, tally
                            // strips and the placeholder Ready?/Start! card.
                            correct = 0;
                            incorrect = 0;
                            totalcards = 0;
                            percent = 0;
                            easyscore = 0;
                            dailyquota = 0;
                            gamestate = 3;
                            menuoptions = 0;
                            ismarked = false;
                            ready = false;
                            right = 3;
                            lastquestion = "";
                            lastanswer = "";
                            currentFrame2.Y = 0;
                            currentFrame3.Y = 0;
                            question = "Ready?";
                            answer1 = "";
                            answer2 = "Start!";
                            answer3 = "";
                            // Pushes the saved scores and marks into the word list before filllist
                            // builds this quiz's pool, with or without marked words.
                            for (int p = 0; p < numberofflashcards; p++)
                            {

                                masterwordlist.setupwords(p, gameData.wordscore[p], gameData.wordmarked[p]);

                            }
                            if (marked == "Yes")
                                masterwordlist.filllist(true);
                            else if (marked == "No")
                                masterwordlist.filllist(false);


                            // Music starts only here and on resume from pause, so trackCue stays
                            // null while music is off.
                            if (musicon == true)
                            {
                                trackCue = soundBank.GetCue("daydreaming");
                                trackCue.Play();
                            }

                            if (soundon == true)
                                soundBank.PlayCue("chalkforward");




                        }



                        break;
                    case 3://the Quiz!!!!!!

                        // The first A on the quiz draws the first card. Later A presses answer
                        // with the middle slot, once no overlay, popup or flip is in the way.
                        if (ready == false && !newsticker[6])
                        {
                            ready = true;

                            // Picks the word, the slot that will hold the right answer and, for
                            // random mode, the question direction. nextword is then asked for the
                            // question (1) and for the three slot texts (2, 3, 4).
                            wordindex = masterwordlist.getnewrandom(0, wordlist);

                            rightanswer = masterwordlist.getnewrandom(1, 4);
                            randomshow = masterwordlist.getnewrandom(1, 3);


                            if (questionoption < 3)
                            {
                                question = masterwordlist.nextword(1, wordindex, rightanswer, questionoption);
                                answer1 = masterwordlist.nextword(2, wordindex, rightanswer, questionoption);
                                answer2 = masterwordlist.nextword(3, wordindex, rightanswer, questionoption);
                                answer3 = masterwordlist.nextword(4, wordindex, rightanswer, questionoption);
                            }
                            else
                            {
                                question = masterwordlist.nextword(1, wordindex, rightanswer, randomshow);
                                answer1 = masterwordlist.nextword(2, wordindex, rightanswer, randomshow);
                                answer2 = masterwordlist.nextword(3, wordindex, rightanswer, randomshow);
                                answer3 = masterwordlist.nextword(4, wordindex, rightanswer, randomshow);
                            }

                            easyscore = masterwordlist.getscore(wordindex);
                            ismarked = masterwordlist.getmarked(wordindex);
                            // Starts the card flip. The text drawn above stays hidden until the
                            // flip ends.
                            if (!isanimating)
                                isanimating = true;



                            // Leaves the outcome idle, so the scoring blocks below do nothing this
                            // frame.
                            iscorrect = 3;

                        }
                        else if ((ready == true) && (!updatequota) && (!newsticker[6])&&(!isanimating))
                        {
                            // Middle slot answer. The result is scored later in this same Update
                            // call.
                            iscorrect = masterwordlist.checkrightanswer(2);

                            gameData.lifetimetotal++;

                        }

                        break;

                    case 4://Pause
                        // Pause rows: 0 resumes the quiz; 1 quits to the main menu, stopping the
                        // music and saving progress.
                        if (menuoptions == 0)
                            gamestate = 3;
                        if (menuoptions == 1)
                        {
                            gamestate = 1;
                            arrowxy = chartpage.getarrow(1);
                            if (trackCue != null)
                                trackCue.Stop(AudioStopOptions.Immediate);

                            // Save sequence used throughout this code. It is skipped while a Guide
                            // dialog is open or a request is pending. Otherwise it copies every
                            // word's score and mark out of masterwordlist into gameData, then
                            // opens the device selector the first time or saves straight to the
                            // known device.
                            if ((!Guide.IsVisible) && (operationPending == false))
                            {
                                operationPending = true;
                                for (int i = 0; i < numberofflashcards; i++)
                                {
                                    gameData.wordscore[i] = masterwordlist.getlistscore(i,true);
                                    gameData.wordmarked[i] = masterwordlist.getlistmarked(i);
                                }
                                if (deviceselected == false)
                                {
                                    Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                                }
                                else
                                {
                                    SaveGame(storageDevice2);
                                }
                            }

                        }
                        menuoptions = 0;

                        soundBank.PlayCue("chalkforward");
                        break;

                    case 5:
                        // Folder rows: 0 unopened, 1 practice, 2 vocabulary, 3 marked, 4 all. The
                        // chosen folder loads into wordlistmenu, and wordsinlist sets the paging
                        // limit; "All" uses 1000.
                        wordlistmenu.setuplist();
                        switch (menuoptions)
                        {
                            case 0:
                                
                                wordlistmenu.getlist("unopened",numberofflashcards);
                                wordsinlist = masterwordlist.gettotalfolder("unopened");
                                break;
                            case 1:
                                
                                wordlistmenu.getlist("practice", numberofflashcards);
                                wordsinlist = masterwordlist.gettotalfolder("practice");
                                break;
                            case 2:
                                
                                wordlistmenu.getlist("vocabulary", numberofflashcards);
                                wordsinlist = masterwordlist.gettotalfolder("vocabulary");
                                break;
                            case 3:
                                
                                wordlistmenu.getlist("marked", numberofflashcards);
                                wordsinlist = masterwordlist.gettotalfolder("marked");
                                break;
                            case 4:
                                
                                wordlistmenu.getlist("all", numberofflashcards);
                                wordsinlist = 1000;
                                break;
                        }


                        // Opens the list at its first word with the page-turn sound.
                        gamestate = 6;
                        menuoptions = 0;
                        displaywordnum = 0;
                        soundBank.PlayCue("pageturn");
                        break;
                    case 10:
                        // Yes erases. cleardata runs only if data was saved or loaded since the
                        // last clear, or in trial mode. Either way Erased! shows for about 500 ms,
                        // and then Update returns to settings.
                        if (menuoptions == 0)
                        {
                            if (!hascleared || Guide.IsTrialMode)
                            {
                                cleardata();
                                wordlistmenu.getlist("all", numberofflashcards);
                                erased = true;
                            }
                            else
                            {
                                erased = true;
                            }
                        }
                        // Go Back returns to the settings screen.
                        if (menuoptions == 1)
                        {
                            gamestate = 11;
                            menuoptions = 0;
                            arrowxy = chartpage.getarrow(11);
                        }
                        break;
                    case 11:

                        // Settings rows 0 to 3 are changed with the stick, so A on them returns to
                        // the main menu. Row 4 (Erase all) opens the erase confirmation.
                        if (menuoptions <4)
                        {
                            gamestate = 1;
                            menuoptions = 0;
                            arrowxy = chartpage.getarrow(1);
                        }
                        else
                        {
                            gamestate = 10;
                            menuoptions = 0;
                            arrowxy = chartpage.getarrow(10);
                        }

                        break;
                    
                    case 12://the Quit screen
                        // Quit confirmed: ends the game loop.
                        this.Exit();
                        break;
                }
                // Quota overlay choices, handled only when no sticker popup is up: 0 Continue
                // resets the session and stays in the quiz, 1 View Progress, 2 Quit. All three
                // close the overlay and then save.
                if (updatequota && !newsticker[6])
                {
                    if (menuoptions == 0)
                    {
                        correct = 0;
                        incorrect = 0;
                        totalcards = 0;
                        dailyquota = 0;
                        percent = 0;
                        gamestate = 3;
                        // Both tally strips restart at their first row for the next quota round.
                        currentFrame2.Y = 0;
                        currentFrame3.Y = 0;

                    }
                    if (menuoptions == 1)
                    {
                        gamestate = 7;
                        arrowxy = chartpage.getarrow(7);
                        // Leaving the quiz for the progress screen or the menu stops the music at
                        // once.
                        if (trackCue != null)
                            trackCue.Stop(AudioStopOptions.Immediate);

                    }

                    if (menuoptions == 2)
                    {
                        gamestate = 1;
                        arrowxy = chartpage.getarrow(1);
                        if (trackCue != null)
                            trackCue.Stop(AudioStopOptions.Immediate);
                    }
                    menuoptions = 0;
                    updatequota = false;
                    soundBank.PlayCue("chalkforward");
                    if ((!Guide.IsVisible) && (operationPending == false))
                    {
                        operationPending = true;
                        for (int i = 0; i < numberofflashcards; i++)
                        {
                            gameData.wordscore[i] = masterwordlist.getlistscore(i,true);
                            gameData.wordmarked[i] = masterwordlist.getlistmarked(i);
                        }
                        if (deviceselected == false)
                        {
                            Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                        }
                        else
                        {
                            SaveGame(storageDevice2);
                        }
                    }
                }

                // Clears every sticker popup and the blocking flag. This runs after the quota
                // block, so when a sticker and the quota overlay appear together, the first A only
                // closes the sticker and the second A acts on the quota menu.
                for (int i = 0; i < 6; i++)
                {
                    if (newsticker[i] == true)
                    {
                        newsticker[i] = false;
                        newsticker[6]= false;
                   }
                    
                }


            }
            // B goes back or cancels on most screens. On the quiz it answers with the right slot.
            if ((currentState.Buttons.B == ButtonState.Pressed) && (lastState.Buttons.B == ButtonState.Released))
            {
                

                // From the main menu, B opens the quit confirmation, as Back does.
                if ((gamestate == 1) && (!startbackup) && (!startforward))
                {
                    
                    gamestate = 12;
                    arrowxy = chartpage.getarrow(gamestate);
                }

                else if ((gamestate == 2) && (!startbackup) && (!startforward))
                {


                    gamestate = 1;
                    startbackup = true;
                    introcurrentFrame.X = 0;
                    introcurrentFrame.Y = 0;
                    soundBank.PlayCue("chalkback");
                    menuoptions = 0;


                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if ((gamestate == 3) && (!updatequota) && (!newsticker[6])&&(!isanimating))
                {
                    // Right slot answer, scored later in this Update call. It also counts toward
                    // the lifetime total.
                    if (ready == true)
                    {
                        iscorrect = masterwordlist.checkrightanswer(3);
                        gameData.lifetimetotal++;
                        menuoptions = 0;
                        arrowxy = chartpage.getarrow(gamestate);
                    }
                }
                else if (gamestate == 5)
                {
                    gamestate = 1;
                    soundBank.PlayCue("chalkback");
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 6)
                {
                    // Leaving the word list saves only the marks, since Y can change them there
                    // but scores cannot change. In trial mode nothing is saved, and the pending
                    // flag is cleared at once.
                    gamestate = 5;
                    soundBank.PlayCue("pageturn");
                    menuoptions = 0;
                    if ((!Guide.IsVisible) && (operationPending == false))
                    {
                        operationPending = true;
                        for (int i = 0; i < numberofflashcards; i++)
                        {

                            gameData.wordmarked[i] = masterwordlist.getlistmarked(i);
                        }
                        if (!Guide.IsTrialMode)
                        {
                            if (deviceselected == false)
                            {
                                Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                            }
                            else
                            {
                                SaveGame(storageDevice2);
                            }
                        }
                        else
                            operationPending = false;
                    }
                    // Cursor offset for the folder menu being returned to.
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 7)
                {
                    gamestate = 1;
                    soundBank.PlayCue("chalkback");
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 8)
                {
                    gamestate = 1;
                    soundBank.PlayCue("chalkback");
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 9)
                {
                    gamestate = 1;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 10)
                {
                    gamestate = 11;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
                else if (gamestate == 11)
                {
                    gamestate = 1;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                    soundBank.PlayCue("chalkback");
                }
                else if (gamestate == 12)
                {
                    gamestate = 1;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
               else if (gamestate == 13)
                {
                    gamestate = 1;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(gamestate);
                }
            }
            // Start confirms the title screen, or toggles pause during a quiz.
            if ((currentState.Buttons.Start == ButtonState.Pressed) && (lastState.Buttons.Start == ButtonState.Released))
            {
                // Same effect as the first A on the start prompt, but it does not start the
                // fallback timer, and it works only before attempt1 is set.
                if ((gamestate == 0)&&(startbackup==false)&&(startforward==false) && showstart && !attempt1)
                {
                    loadingtimeFrame = 0;
                    finishedloading = true;
                    startloadtimeFrame = 0;
                    startload = true;
                }
                else if ((gamestate == 3) && ((!newsticker[0]) && (!newsticker[1]) && (!newsticker[2]) && (!newsticker[3]) && (!newsticker[4]) && (!newsticker[5]) && (!updatequota)))
                {
                    gamestate = 4;
                    soundBank.PlayCue("chalkforward");

                    arrowxy = chartpage.getarrow(4);

                    
                    // Pauses rather than stops the music, so Resume can pick it up where it left
                    // off.
                    if (trackCue != null)
                        trackCue.Pause();
                    
                    menuoptions = 0;
                }
                else if (gamestate == 4)
                {
                    gamestate = 3;
                    soundBank.PlayCue("chalkback");
                    
                    // Resumes the music if it was paused. Otherwise, when music is on and no cue
                    // is playing, it starts a new cue; for example, music switched on before a
                    // quiz has none yet.
                    if (trackCue != null && trackCue.IsPaused)
                        trackCue.Resume();
                    else if (musicon && (trackCue == null || trackCue.IsStopped))
                    {
                        trackCue = soundBank.GetCue("daydreaming");
                        trackCue.Play();
                    }

                }

            }

            // Shared repeat timer for held stick directions. Each move below needs timeFrame to
            // reach millisecondsperFrame and then resets it to 0, so holding the stick repeats
            // once per interval, every 200 ms by default.
            timeFrame = timeFrame + gameTime.ElapsedGameTime.Milliseconds;

            // Stick up moves the cursor one row up on the active menu. Each menu has its own row
            // spacing in pixels, and no move happens during a transition.
            if ((GamePad.GetState(playerindex).ThumbSticks.Left.Y > 0) && (!startforward)&&(!startbackup))
            {

                if (timeFrame >= millisecondsperFrame)
                {
                    timeFrame = 0;
                    if (gamestate == 1)
                    {
                        // Main menu rows are 35 pixels apart, and row 0 is the top limit.
                        if (menuoptions > 0)//gets menu position for movement
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 35;
                            soundBank.PlayCue("Chalk");
                        }
                    }

                    // Quiz-setup rows are 0, 1, 2 and 4 (Start), with nothing at 3. Moving up from
                    // 4 steps twice, skipping the empty row and moving 60 pixels.
                    if (gamestate == 2)//gets menu position for movement
                    {
                        millisecondsperFrame = 200;
                        if (menuoptions > 0)
                        {
                            if (menuoptions == 4)
                            {
                                menuoptions--;
                                arrowxy.Y = arrowxy.Y - 30;
                            }
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 30;
                            soundBank.PlayCue("Chalk");
                        }

                    }



                    // Pause has only two rows, Resume (0) and Quit (1), 30 pixels apart.
                    if (gamestate == 4)//pause menu
                    {
                        if (menuoptions == 1)
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 30;
                            soundBank.PlayCue("cllick");
                        }
                    }
                    if (gamestate == 5)//gets menu position for movement words
                    {
                        if (menuoptions > 0)
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 50;
                            soundBank.PlayCue("cllick");
                        }
                    }
                    // On the word list, up scrolls the highlight one word back and stops at the
                    // first word.
                    if (gamestate == 6)//gets menu position for movement words
                    {
                        if (displaywordnum > 0)
                        {
                            displaywordnum--;
                            soundBank.PlayCue("cllick");

                        }
                    }

                    // The quota overlay handles the stick over the quiz screen, with rows 40
                    // pixels apart. The same press can also move a quiz-screen cursor below it.
                    if (updatequota)
                    {
                        if (menuoptions > 0)
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 40;
                            soundBank.PlayCue("cllick");
                        }
                    }

                    if (gamestate == 10)//erasedata
                    {
                        if (menuoptions > 0)
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 40;
                            soundBank.PlayCue("cllick");
                        }

                    }
                    if (gamestate == 11)//wordlistsize
                    {
                        if (menuoptions > 0)
                        {
                            menuoptions--;
                            arrowxy.Y = arrowxy.Y - 50;
                            soundBank.PlayCue("cllick");
                        }

                    }
                    

                }

            }

            // Stick down moves the cursor one row down, with the same spacings, up to each menu's
            // last row.
            if ((GamePad.GetState(playerindex).ThumbSticks.Left.Y < 0) && (!startforward) && (!startbackup))
            {

                if (timeFrame >= millisecondsperFrame)
                {
                    timeFrame = 0;
                    if (gamestate == 1)
                    {
                        // Main menu has four rows, 0 to 3.
                        if (menuoptions < 3)//gets menu position for movement
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 35;
                            soundBank.PlayCue("Chalk");
                        }
                    }

                    // Moving down from row 2 also steps twice, landing on Start (4). The bound
                    // menuoptions < 3 keeps the cursor from moving past Start.
                    if (gamestate == 2)//gets menu position for movement
                    {
                        millisecondsperFrame = 200;
                        if (menuoptions < 3)
                        {
                            if (menuoptions == 2)
                            {
                                menuoptions++;
                                arrowxy.Y = arrowxy.Y + 30;
                            }
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 30;
                            soundBank.PlayCue("Chalk");
                        }

                    }
                    if (gamestate == 4)//pause menu
                    {
                        if (menuoptions == 0)
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 30;
                            soundBank.PlayCue("cllick");
                        }
                    }

                    if (gamestate == 5)//gets menu position for movement words
                    {
                        if (menuoptions < 4)
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 50;
                            soundBank.PlayCue("cllick");
                        }
                    }
                    // Scrolls only while the row below the highlight holds a word. getnextword
                    // marks a missing entry with "null" in german, and in trial mode scrolling
                    // also stops at an empty string.
                    if (gamestate == 6)//gets menu position for movement words
                    {
                        if (displayword4.german != "null")
                        {
                            if ((Guide.IsTrialMode) && (displayword4.german != ""))
                            {
                                displaywordnum++;
                                soundBank.PlayCue("cllick");
                            }
                            else if (!Guide.IsTrialMode)
                            {
                                displaywordnum++;
                                soundBank.PlayCue("cllick");
                            }
                        }

                    }

                    // Quota overlay rows 0 to 2: Continue, View Progress, Quit.
                    if (updatequota)
                    {
                        if (menuoptions < 2)
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 40;
                            soundBank.PlayCue("cllick");
                        }
                    }
                    if (gamestate == 10)//erasedata
                    {
                        if (menuoptions < 1)
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 40;
                            soundBank.PlayCue("cllick");
                        }

                    }
                    // Settings rows 0 to 4: music, sound effects, vibrate, show, erase all.
                    if (gamestate == 11)//wordlistsize
                    {
                        if (menuoptions < 4)
                        {
                            menuoptions++;
                            arrowxy.Y = arrowxy.Y + 50;
                            soundBank.PlayCue("cllick");
                        }

                    }
                }
            }



            // Stick left lowers the quiz size by 10 (not below 10) or picks "Yes" on setup. On
            // settings it turns an option on, or moves Show one step toward German.
            if ((GamePad.GetState(playerindex).ThumbSticks.Left.X < 0) && (!startforward) && (!startbackup))
            {
                if (timeFrame > millisecondsperFrame)
                {
                    timeFrame = 0;

                    if (gamestate == 2)//gets menu position for movement
                    {
                        if (menuoptions == 0)
                        {
                            // For example, 20 steps to 10, and 10 stays. The difficulty label is
                            // refreshed even when nothing moved.
                            if (wordlist>10)
                            {
                                wordlist = wordlist - 10;
                                soundBank.PlayCue("cllick");
                            }
                            difficulty = masterwordlist.getdifficulty(wordlist);
                        }
                        if (menuoptions == 1)
                        {
                            if (marked == "No")
                            {
                                marked = "Yes";
                                soundBank.PlayCue("cllick");
                            }


                        }
                        if (menuoptions == 2)
                        {
                            if (chart == "No")
                            {
                                chart = "Yes";
                                soundBank.PlayCue("cllick");
                            }


                        }

                    }
                    if (gamestate == 11)//gets menu position for movement words
                    {
                        if (menuoptions == 0)
                        {

                            if (musicon == false)
                            {
                                musicon = true;
                                soundBank.PlayCue("cllick");
                            }
                        }
                        if (menuoptions == 1)
                        {
                            if (soundon == false)
                            {
                                soundon = true;
                                soundBank.PlayCue("cllick");
                            }


                        }
                        if (menuoptions == 2)
                        {
                            if (vibrateon == false)
                            {
                                vibrateon = true;
                                soundBank.PlayCue("cllick");
                            }


                        } if (menuoptions == 3)
                        {
                            // Show runs 1 German, 2 English, 3 Random; left stops at German.
                            if(questionoption>1)
                            {
                                questionoption--;
                                soundBank.PlayCue("cllick");
                            }


                        } 

                    }
                }

            }
            // Stick right raises the quiz size by 10 or picks "No" on setup. On settings it turns
            // an option off, or moves Show toward Random.
            if ((GamePad.GetState(playerindex).ThumbSticks.Left.X > 0) && (!startforward) && (!startbackup))
            {
                if (timeFrame > millisecondsperFrame)
                {
                    timeFrame = 0;

                    if (gamestate == 2)//gets menu position for movement
                    {
                        if (menuoptions == 0)
                        {
                            if (Guide.IsTrialMode)
                            {
                                // Capped at 100 in trial mode: 90 steps to 100, and 100 stays. The
                                // full game caps at 1000 the same way with 991.
                                if (wordlist < 91)
                                {
                                    wordlist = wordlist + 10;
                                    soundBank.PlayCue("cllick");
                                }
                                difficulty = masterwordlist.getdifficulty(wordlist);
                            }
                            else
                            {
                                if (wordlist < 991)
                                {
                                    wordlist = wordlist + 10;
                                    soundBank.PlayCue("cllick");

                                }
                                difficulty = masterwordlist.getdifficulty(wordlist);
                            }

                        }
                        if (menuoptions == 1)
                        {
                            if (marked == "Yes")
                            {
                                marked = "No";
                                soundBank.PlayCue("cllick");
                            }

                        }

                        if (menuoptions == 2)
                        {
                            if (chart == "Yes")
                            {
                                chart = "No";
                                soundBank.PlayCue("cllick");
                            }


                        }

                    }
                    if (gamestate == 11)//gets menu position for movement words
                    {
                        if (menuoptions == 0)
                        {

                            if (musicon == true)
                            {
                                musicon = false;
                                soundBank.PlayCue("cllick");
                            }
                        }
                        if (menuoptions == 1)
                        {
                            if (soundon == true)
                            {
                                soundon = false;
                                soundBank.PlayCue("cllick");
                            }




                        }
                        if (menuoptions == 2)
                        {
                            if (vibrateon == true)
                            {
                                vibrateon = false;
                                soundBank.PlayCue("cllick");
                            }


                        }
                        if (menuoptions == 3)
                        {
                            // Stops at Random (3), the last Show choice.
                            if (questionoption < 3)
                            {
                                questionoption++;
                                soundBank.PlayCue("cllick");
                            }

                        } 

                    }
                }

            }

            // Y buys the game in trial mode from the main menu or the quit screen. It marks the
            // current word in the quiz and the highlighted word in the word list.
            if ((currentState.Buttons.Y == ButtonState.Pressed) && (lastState.Buttons.Y == ButtonState.Released))
            {

                if (gamestate == 1 && Guide.IsTrialMode)
                {
                    // Opens the marketplace only if the signed-in profile on this pad may
                    // purchase; otherwise the purchase-refused screen shows.
                    if (CanPlayerBuyGame(playerindex))
                    {
                        Guide.ShowMarketplace(playerindex);
                    }
                    else
                    {
                        gamestate = 13;
                    }

                }
                if ((gamestate == 3) && (!updatequota) && (!newsticker[6])&&(!isanimating))
                {
                    

                    // markword returns the word's new marked state, which updates the marker on
                    // the card.
                    ismarked = masterwordlist.markword(wordindex);
                }

                if ((gamestate == 6) && (displayword3.german != "null"))
                {
                    // Marks by the highlighted row's word index, as read during the last frame
                    // drawn.
                    masterwordlist.markwordwordlist(displayword3.index);


                }
                if (gamestate == 12)
                {
                    if (CanPlayerBuyGame(playerindex))
                    {
                        Guide.ShowMarketplace(playerindex);
                    }
                    else
                    {
                        gamestate = 13;
                    }

                }

            }

            // Card flip: one cell every 40 ms across the 5x5 sheet, row by row. After the 25th
            // cell it rewinds to (0,0) and clears isanimating, about one second in all.
            if (gamestate == 3)
            {

                titletimeframe = titletimeframe + gameTime.ElapsedGameTime.Milliseconds;
                if (titletimeframe > (40))
                {
                    titletimeframe = 0;
                    if (isanimating)
                    {
                        currentFrame.X++;
                        if (currentFrame.X >= sheetSize.X)
                        {

                            currentFrame.X = 0;
                            currentFrame.Y++;
                            if (currentFrame.Y >= sheetSize.Y)
                            {
                                currentFrame.Y = 0;
                                isanimating = false;
                            }

                        }
                    }
                }
            }

            // The swap arrows advance one cell per Update call rather than per elapsed time. After
            // all 11 cells they stop on cell 0.
            if (gamestate == 6)
            {

                    if (isanimatingx)
                    {
                        currentFramex.X++;
                        if (currentFramex.X >= sheetSizex.X)
                        {

                            currentFramex.X = 0;
                            isanimatingx = false;
                        }
                    }
            }

            // Correct answer. It updates session and lifetime tallies, handles the quota, records
            // the card just answered, draws the next card at once and checks the sticker
            // milestones.
            if (iscorrect == 1)
            {
                correct++;
                totalcards++;
                // Decimal division: for example, 45 right out of 50 gives 90.
                percent = Math.Round((correct / (totalcards) * 100), 0);
                if (chart == "Yes")
                    dailyquota = dailyquota + 1;



                gameData.lifetimecorrect++;
                if (soundon)
                soundBank.PlayCue("right");
                // Quota reached: the chart history shifts left, dropping chart[0], and this
                // session's percent goes into chart[9]. The overlay then opens with the cursor at
                // the position getarrow gives for 8.
                if ((chart == "Yes") && (dailyquota == setdailyquota))
                {
                    chartpage.setgraphpoint((int)percent);

                    for (int i = 0; i < 9; i++)
                    {
                        gameData.chart[i] = gameData.chart[(i + 1)];
                    }

                    gameData.chart[9]=(int)percent;
                    menuoptions = 0;
                    
                    updatequota = true;

                    if (soundon)
                    soundBank.PlayCue("schoolbell");
                    arrowxy = chartpage.getarrow(8);
                    if (percent > gameData.highestpercent)
                        gameData.highestpercent = percent;

                    // Perfect-score sticker. It is checked only at the moment the quota is reached
                    // and awarded once, through its GameData flag.
                    if ((percent == 100) && (!gameData.sticker1))
                    {
                        gameData.sticker1 = true;
                        newsticker[0] = true;
                        newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                    }

                }

                // Shows the right-answer image beside the card until the next answer.
                right = 1;
                lastquestion = question;
                if (rightanswer == 1)
                    lastanswer = answer1;
                if (rightanswer == 2)
                    lastanswer = answer2;
                if (rightanswer == 3)
                    lastanswer = answer3;



                // updatescore gets the answered word's index before wordindex is replaced by the
                // next card.
                myindex = masterwordlist.getindex(wordindex);
                masterwordlist.updatescore(wordindex, 1);

                wordindex = masterwordlist.getnewrandom(0, wordlist);
                rightanswer = masterwordlist.getnewrandom(1, 4);
                // Tally marks: the first 50 counted answers advance the first strip and later ones
                // the second. dailyquota is already incremented here, so the 51st counted answer
                // is the first on the second strip.
                if (chart == "Yes")
                {
                    if (dailyquota > 50)
                    {
                        currentFrame3.Y++;
                    }
                    else
                    {
                        currentFrame2.Y++;
                    }
                }
                randomshow = masterwordlist.getnewrandom(1, 3);
                if (questionoption < 3)
                {
                    question = masterwordlist.nextword(1, wordindex, rightanswer, questionoption);
                    answer1 = masterwordlist.nextword(2, wordindex, rightanswer, questionoption);
                    answer2 = masterwordlist.nextword(3, wordindex, rightanswer, questionoption);
                    answer3 = masterwordlist.nextword(4, wordindex, rightanswer, questionoption);
                }
                else
                {
                    question = masterwordlist.nextword(1, wordindex, rightanswer, randomshow);
                    answer1 = masterwordlist.nextword(2, wordindex, rightanswer, randomshow);
                    answer2 = masterwordlist.nextword(3, wordindex, rightanswer, randomshow);
                    answer3 = masterwordlist.nextword(4, wordindex, rightanswer, randomshow);
                }
                easyscore = masterwordlist.getscore(wordindex);//EasyScore
                ismarked = masterwordlist.getmarked(wordindex);

                // Restarts the flip from cell (0,0) unless a flip is still running.
                if (!isanimating)
                {
                    isanimating = true;
                    currentFrame.Y = 0;
                    currentFrame.X = 0;
                }
                iscorrect = 3;


                // Vocabulary milestones at 50, 100, 250, 500 and 1000 words. They are checked
                // after every correct answer and each is awarded once through its GameData flag.
                // Several can fire on one answer, each raising its own popup.
                if (masterwordlist.gettotalfolder("vocabulary") >= 50 && !gameData.sticker2)
                {

                    gameData.sticker2 = true;
                    newsticker[1] = true;
                    newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                }

                if (masterwordlist.gettotalfolder("vocabulary") >= 100 && !gameData.sticker3)
                {

                    gameData.sticker3 = true;
                    newsticker[2] = true;
                    newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                }
                if (masterwordlist.gettotalfolder("vocabulary") >= 250 && !gameData.sticker4)
                {

                    gameData.sticker4 = true;
                    newsticker[3] = true;
                    newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                }

                if (masterwordlist.gettotalfolder("vocabulary") >= 500 && !gameData.sticker5)
                {

                    gameData.sticker5 = true;
                    newsticker[4] = true;
                    newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                }

                if (masterwordlist.gettotalfolder("vocabulary") >= 1000 && !gameData.sticker6)
                {

                    gameData.sticker6 = true;
                    newsticker[5] = true;
                    newsticker[6] = true;
                        soundBank.PlayCue("crowdright");
                }
            }
            // Wrong answer: the same bookkeeping as a right one, without the quota or stickers. It
            // plays the buzzer and, if enabled, rumbles the pad.
            if (iscorrect == 2)
            {
                incorrect++;
                totalcards++;
                // Percent still counts only correct answers. For example, 6 right out of 8 gives
                // 75.
                percent = Math.Round((correct / (totalcards) * 100), 0);

                gameData.lifetimeincorrect++;

                if (soundon)
                soundBank.PlayCue("Buzzer");

                lastquestion = question;
                if (rightanswer == 1)
                    lastanswer = answer1;
                if (rightanswer == 2)
                    lastanswer = answer2;
                if (rightanswer == 3)
                    lastanswer = answer3;
                
                myindex = masterwordlist.getindex(wordindex);

                masterwordlist.updatescore(wordindex, 2);
                wordindex = masterwordlist.getnewrandom(0, wordlist);
                rightanswer = masterwordlist.getnewrandom(1, 4);
                right = 2;
                randomshow = masterwordlist.getnewrandom(1, 3);

                if (questionoption < 3)
                {
                    question = masterwordlist.nextword(1, wordindex, rightanswer, questionoption);
                    answer1 = masterwordlist.nextword(2, wordindex, rightanswer, questionoption);
                    answer2 = masterwordlist.nextword(3, wordindex, rightanswer, questionoption);
                    answer3 = masterwordlist.nextword(4, wordindex, rightanswer, questionoption);
                }
                else
                {
                    question = masterwordlist.nextword(1, wordindex, rightanswer, randomshow);
                    answer1 = masterwordlist.nextword(2, wordindex, rightanswer, randomshow);
                    answer2 = masterwordlist.nextword(3, wordindex, rightanswer, randomshow);
                    answer3 = masterwordlist.nextword(4, wordindex, rightanswer, randomshow);
                }

                easyscore = masterwordlist.getscore(wordindex);
                ismarked = masterwordlist.getmarked(wordindex);
                if (!isanimating)
                {
                    isanimating = true;
                    currentFrame.Y = 0;
                    currentFrame.X = 0;
                }
                iscorrect = 3;

                // Rumbles both motors at half strength. The block below switches them off once 500
                // ms have passed.
                if (vibrateon == true)
                {
                    GamePad.SetVibration(playerindex, .5f, .5f);
                    setvibrate = true;
                    vibrate = 0;

                }


            }
            // Each time the counter passes 500 ms, the motors are set to zero and the counter
            // restarts.
            if (setvibrate == true)
            {
                vibrate = vibrate + gameTime.ElapsedGameTime.Milliseconds;
                if (vibrate > 500)
                {
                    vibrate = 0;
                    GamePad.SetVibration(playerindex, 0, 0);


                }
            }
            //Title Screen
            if (gamestate == 0)
            {
                // Starts the intro cue on the first title-screen frame only.
                if (playintromusic==true)
                {
                    soundBank.PlayCue("intro");
                    playintromusic = false;
                }
                // The title plays down each column of the 2x10 sheet, one cell every 130 ms. After
                // the last cell it holds on (1,9) and turns on the start prompt.
                if (endtitle == false)
                {
                    titletimeframe = titletimeframe + gameTime.ElapsedGameTime.Milliseconds;
                    if (titletimeframe > (130))
                    {
                        titletimeframe = 0;


                        titlecurrentFrame.Y++;
                        if (titlecurrentFrame.Y >= titlesheetSize.Y)
                        {
                            titlecurrentFrame.Y = 0;
                            titlecurrentFrame.X++;
                            if (titlecurrentFrame.X >= titlesheetSize.X)
                            {
                                titlecurrentFrame.X = 1;
                                titlecurrentFrame.Y = 9;
                                showstart = true;
                            }

                        }

                    }
                }

                // Loops the blinking start prompt through its 10 rows every 100 ms.
                if (showstart == true)
                {
                    title2timeframe = title2timeframe + gameTime.ElapsedGameTime.Milliseconds;
                    if (title2timeframe > (100))
                    {
                        title2timeframe = 0;
                        startcurrentFrame.Y++;
                        if (startcurrentFrame.Y >= startsheetSize.Y)
                        {
                            startcurrentFrame.Y = 0;

                        }

                    }
                }
            }

            //Animation for the first transition, fades in
            if (startbackup)
            {
                // Forward transition: one cell every 20 ms through the 3x10 intro sheet, down each
                // column, roughly 600 ms for the whole sheet. After (2,9) it holds that cell and
                // lands on the main menu.
                titletimeframe = titletimeframe + gameTime.ElapsedGameTime.Milliseconds;
                if (titletimeframe > (20))
                {
                    titletimeframe = 0;
                    introcurrentFrame.Y++;
                    if (introcurrentFrame.Y >= introsheetSize.Y)
                    {
                        introcurrentFrame.Y = 0;
                        introcurrentFrame.X++;
                        if (introcurrentFrame.X >= introsheetSize.X)
                        {
                            introcurrentFrame.X = 2;
                            introcurrentFrame.Y = 9;
                            gamestate = 1;
                            startbackup = false;
                        }

                    }

                }
            }

            //Animation for the second transition, fades out
            if (startforward)
            {
                // Reverse transition: counts down from (2,9) to (0,0) at the same speed, then
                // opens quiz setup.
                titletimeframe = titletimeframe + gameTime.ElapsedGameTime.Milliseconds;
                if (titletimeframe > (20))
                {
                    titletimeframe = 0;
                    introcurrentFrame.Y--;
                    if (introcurrentFrame.Y < 0)
                    {
                        introcurrentFrame.Y = 9;
                        introcurrentFrame.X--;
                        if (introcurrentFrame.X < 0)
                        {
                            introcurrentFrame.X = 0;
                            introcurrentFrame.Y = 0;

                            gamestate = 2;
                            startforward = false;
                        }

                    }

                }
            }

            //Hides the errase message
            if (erased == true)
            {
                // Keeps Erased! on screen for 500 ms, then returns to settings with the cursor
                // reset.
                timeFrameerase = timeFrameerase + gameTime.ElapsedGameTime.Milliseconds;
                if (timeFrameerase > (500))
                {
                    timeFrameerase = 0;
                    erased = false;
                    gamestate = 11;
                    menuoptions = 0;
                    arrowxy = chartpage.getarrow(11);
                }
            }


            // Loading gate. finishedloading is acted on only once 700 ms have passed since the
            // confirming press and no Guide dialog, such as the storage selector, is open. It then
            // ends the title and starts the transition from cell (0,1).
            loadingtimeFrame = loadingtimeFrame + gameTime.ElapsedGameTime.Milliseconds;

            if (loadingtimeFrame > (700))
            {

                if (!Guide.IsVisible)
                {
                    if (finishedloading == true)
                    {
                        endtitle = true;
                        showstart = false;


                        startbackup = true;
                        introcurrentFrame.X = 0;
                        introcurrentFrame.Y = 1;
                        finishedloading = false;
                    }

                }


            }



            // Loading starts 100 ms after confirmation. In trial mode loaddata is never called,
            // and startload stays set.
            startloadtimeFrame = startloadtimeFrame + gameTime.ElapsedGameTime.Milliseconds;
            if (startloadtimeFrame > (100))
            {
                if ((startload == true) && (!Guide.IsTrialMode))
                {
                    loaddata();
                    startload = false;
                }
            }

            // Fallback timer: 700 ms after the first A, attempt1 lets the next A skip straight
            // into the menu.
            if (cancelwait == true)
            {
                cancelwaittime = cancelwaittime + gameTime.ElapsedGameTime.Milliseconds;
                if(cancelwaittime > 700)
                {
                    attempt1 = true;
                    
                }
            }
            // Lets XACT advance all playing cues; it is called once per frame.
            audioEngine.Update();



            base.Update(gameTime);
        }



        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            // Clears to black each frame before drawing the active screen.
            GraphicsDevice.Clear(Color.Black);



            // Later draws cover earlier ones, so the quota overlay and the sticker popups, drawn
            // near the end, appear on top of the quiz.
            spriteBatch.Begin();

            if (gamestate == 0)//title screen
            {
                if (endtitle == false)
                {
                    spriteBatch.Draw(menu, backgroundRectangle, Color.White);
                    // The title animation is hidden once loaddata has run. Centred 150 pixels
                    // above the middle, its top-left at 1280x720 is (390, 160).
                    if (!hasloaded)
                        spriteBatch.Draw(
                        titlescreen,
                       new Vector2(backgroundRectangle.Right / 2 - titleframeSize.X / 2, backgroundRectangle.Bottom / 2 - (titleframeSize.Y / 2)-150),
                       new Rectangle(titlecurrentFrame.X * titleframeSize.X, titlecurrentFrame.Y * titleframeSize.Y, titleframeSize.X, titleframeSize.Y),
                       Color.White,
                        0f,
                        Vector2.Zero,
                        1.0f,
                        SpriteEffects.None,
                        0f);

                    // The start prompt is hidden once confirmation has set finishedloading.
                    if ((showstart == true)&&(!finishedloading))
                    {

                        spriteBatch.Draw(
                            start,
                         new Vector2(backgroundRectangle.Right / 2 - startframeSize.X / 2, backgroundRectangle.Bottom / 2 - (startframeSize.Y / 2)),
                         new Rectangle(startcurrentFrame.X * startframeSize.X, startcurrentFrame.Y * startframeSize.Y, startframeSize.X, startframeSize.Y),
                         Color.White,
                          0f,
                          Vector2.Zero,
                          1.0f,
                          SpriteEffects.None,
                          0f);

                    }
                    if(startload)
                    {
                        masterwordlist.DrawCentered("Loading...", backgroundRectangle.Right / 2 + 635 + 3, backgroundRectangle.Bottom / 2 - 70 + 60, Color.Gray, writingFont, spriteBatch);
                    }

                    // Shown only after the fallback timer, while no transition has begun and
                    // loading has not been confirmed.
                    if((startbackup==false)&&(attempt1==true)&&(introcurrentFrame.Y==0)&&(!finishedloading))
                    {
                        masterwordlist.DrawCentered("No save device selected. Press A to continue", backgroundRectangle.Right / 2 + 635 + 3, backgroundRectangle.Bottom / 2 - 70 + 60, Color.Gray, writingFont, spriteBatch);
                    }
                }


                // The transition sheet covers the whole screen at scale 2, from the top-left
                // corner.
                if (startbackup)
                {

                    spriteBatch.Draw(
                        intro,
                       new Vector2(0, 0),
                       new Rectangle(introcurrentFrame.X * introframeSize.X, introcurrentFrame.Y * introframeSize.Y, introframeSize.X, introframeSize.Y),
                       Color.White,
                        0f,
                        Vector2.Zero,
                        2.0f,
                        SpriteEffects.None,
                        0f);
                }



            }


            if (gamestate == 1)//Menu
            {
                if ((startbackup == false) && (startforward == false))
                {
                    spriteBatch.Draw(classroom, backgroundRectangle, Color.White);

                    spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), Color.White);


                    // Trial mode adds a Y "Purchase" hint on the main menu, matching the Y handler
                    // in Update.
                    if (Guide.IsTrialMode)
                    {

                       

                        spriteBatch.Draw(y, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+625, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 250), Color.White);
                        spriteBatch.DrawString(chalkboardFont, "Purchase", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 242), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }




                }


                if (startbackup)
                {

                    spriteBatch.Draw(
                        intro,
                       new Vector2(0, 0),
                       new Rectangle(introcurrentFrame.X * introframeSize.X, introcurrentFrame.Y * introframeSize.Y, introframeSize.X, introframeSize.Y),
                       Color.White,
                        0f,
                        Vector2.Zero,
                        2.0f,
                        SpriteEffects.None,
                        0f);
                }
            }

            if (gamestate == 2)//Options
            {
                if ((startbackup == false) && (startforward == false))
                {
                    spriteBatch.Draw(menu, backgroundRectangle, Color.White);

                    // The Start row is shorter, so the cursor is drawn at normal width and 120
                    // pixels further right. On other rows it is stretched to twice its width.
                    if (menuoptions > 3)
                        spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X + 120, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), null, Color.White, 0f, Vector2.Zero, new Vector2(1, 1), SpriteEffects.None, 0f);
                    else
                        spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), null, Color.White, 0f, Vector2.Zero, new Vector2(2, 1), SpriteEffects.None, 0f);

                    spriteBatch.DrawString(chalkboardFont, "Options", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 220, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 140), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(chalkboardFont, "Word List Size:       " + wordlist, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 100, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 210), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(chalkboardFont, difficulty, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 600, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 210), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                    spriteBatch.DrawString(chalkboardFont, "Include Marked?: ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 100, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                    spriteBatch.DrawString(chalkboardFont, "Chart Progress?: ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 100, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                    masterwordlist.DrawCentered("Tip: "+ tip, backgroundRectangle.Right / 2 + 635, backgroundRectangle.Bottom / 2 - 250, Color.Gray, scoreFont, spriteBatch);

                    spriteBatch.Draw(minimenu2, new Vector2(backgroundRectangle.Right / 2 - minimenu.Width / 2 + 60, backgroundRectangle.Bottom / 2 - minimenu.Height / 2 + 210), Color.White);









                    // The current choice is drawn in white and the other in grey; the same pattern
                    // is used for the chart option below.
                    if (marked == "Yes")
                    {
                        spriteBatch.DrawString(chalkboardFont, "Yes ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 450, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(chalkboardFont, "No", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 525, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else
                    {
                        spriteBatch.DrawString(chalkboardFont, "Yes ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 450, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(chalkboardFont, "No", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 525, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    if (chart == "Yes")
                    {
                        spriteBatch.DrawString(chalkboardFont, "Yes ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 450, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(chalkboardFont, "No", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 525, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }
                    else
                    {
                        spriteBatch.DrawString(chalkboardFont, "Yes ", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 450, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                        spriteBatch.DrawString(chalkboardFont, "No", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 525, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    }

                    // Start label for row 4, the only row on which A begins a quiz.
                    spriteBatch.DrawString(chalkboardFont, "Start", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 330), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);



                }


                if (startforward)
                {
                    spriteBatch.Draw(
                        intro,
                       new Vector2(0, 0),
                       new Rectangle(introcurrentFrame.X * introframeSize.X, introcurrentFrame.Y * introframeSize.Y, introframeSize.X, introframeSize.Y),
                       Color.White,
                        0f,
                        Vector2.Zero,
                        2.0f,
                        SpriteEffects.None,
                        0f);
                }
            }



            // Quiz screen: desk, notebook, the card flip, two tally strips, feedback for the last
            // answer, session totals and, once the flip ends, the current card.
            if (gamestate == 3)//The Quiz Screen
            {
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);

                // Notebook image centred horizontally, 400 pixels below the centre of the screen.
                spriteBatch.Draw(notebook, new Vector2(backgroundRectangle.Right / 2 - notebook.Width / 2, backgroundRectangle.Bottom / 2 - notebook.Height / 2 + 400), Color.White);//print notebook

                spriteBatch.Draw(
                   animate,
                   new Vector2(backgroundRectangle.Right / 2 - frameSize.X / 2, backgroundRectangle.Bottom / 2 - (frameSize.Y / 2) - 150),
                   new Rectangle(currentFrame.X * frameSize.X, currentFrame.Y * frameSize.Y, frameSize.X, frameSize.Y),
                   Color.White,
                    0f,
                    Vector2.Zero,
                    1.0f,
                    SpriteEffects.None,
                    0f);

                // Each strip shows the row currentFrame2 or currentFrame3 has reached, so the
                // marks grow as answers are counted.
                spriteBatch.Draw(
                   marks,
                   new Vector2(backgroundRectangle.Right / 2 - frameSize2.X / 2, backgroundRectangle.Bottom / 2 - (frameSize2.Y / 2) + 225),
                   new Rectangle(currentFrame2.X * frameSize2.X, currentFrame2.Y * frameSize2.Y, frameSize2.X, frameSize2.Y),
                   Color.White,
                    0f,
                    Vector2.Zero,
                    1.0f,
                    SpriteEffects.None,
                    0f);
                spriteBatch.Draw(
                  marks2,
                  new Vector2(backgroundRectangle.Right / 2 - frameSize3.X / 2, backgroundRectangle.Bottom / 2 - (frameSize3.Y / 2) + 275),
                  new Rectangle(currentFrame3.X * frameSize3.X, currentFrame3.Y * frameSize3.Y, frameSize3.X, frameSize3.Y),
                  Color.White,
                   0f,
                   Vector2.Zero,
                   1.0f,
                   SpriteEffects.None,
                   0f);



                // Right/wrong feedback only after the first card has been drawn.
                if ((right == 1) && (ready == true))
                {
                    spriteBatch.Draw(rightimage, new Vector2(backgroundRectangle.Right / 2 + 270, backgroundRectangle.Bottom / 2 + 20), Color.White);
                }
                if ((right == 2) && (ready == true))
                {
                    spriteBatch.Draw(wrongimage, new Vector2(backgroundRectangle.Right / 2 + 270, backgroundRectangle.Bottom / 2 + 20), Color.White);
                }
                spriteBatch.DrawString(writingFont, "Last Question: " + lastquestion, new Vector2(backgroundRectangle.Right / 2 - 170, backgroundRectangle.Bottom / 2 + 30), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Last Answer: " + lastanswer, new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 + 70), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(writingFont, "Total cards: " + totalcards, new Vector2(backgroundRectangle.Right / 2 - 320, backgroundRectangle.Bottom / 2 + 170), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Correct: " + correct, new Vector2(backgroundRectangle.Right / 2 - 75, backgroundRectangle.Bottom / 2 + 170), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Incorrect: " + incorrect, new Vector2(backgroundRectangle.Right / 2 + 150, backgroundRectangle.Bottom / 2 + 170), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, percent + "%", new Vector2(backgroundRectangle.Right / 2 - 300, backgroundRectangle.Bottom / 2 + 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                // Question, answers and button hints are hidden while the card flips, so new text
                // appears only when the animation ends.
                if (!isanimating)
                {
                    spriteBatch.DrawString(questionFont, question, new Vector2(backgroundRectangle.Right / 2 - 180, backgroundRectangle.Bottom / 2 - 250), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    // Answer slots from left to right match the X, A and B hints, the same order
                    // passed to checkrightanswer (1, 2, 3).
                    masterwordlist.DrawCentered(answer1, backgroundRectangle.Right / 2+360+30, backgroundRectangle.Bottom / 2 - 90+10, Color.Black, scoreFont, spriteBatch);
                    masterwordlist.DrawCentered(answer2, backgroundRectangle.Right / 2 +635+3, backgroundRectangle.Bottom / 2 - 70+10, Color.Black, scoreFont, spriteBatch);
                    masterwordlist.DrawCentered(answer3, backgroundRectangle.Right  / 2 + 925-30, backgroundRectangle.Bottom / 2 - 90+10, Color.Black, scoreFont, spriteBatch);


                    spriteBatch.Draw(x, new Vector2(backgroundRectangle.Right / 2 - 155+15, backgroundRectangle.Bottom / 2 - 125+5+10), Color.White);


                    spriteBatch.Draw(a, new Vector2(backgroundRectangle.Right / 2 - 15, backgroundRectangle.Bottom / 2 - 100+10), Color.White);


                    spriteBatch.Draw(b, new Vector2(backgroundRectangle.Right / 2 + 125-15, backgroundRectangle.Bottom / 2 - 125+5+10), Color.White);







                    spriteBatch.DrawString(scoreFont, "Word Score: " + easyscore, new Vector2(backgroundRectangle.Right / 2 - 180, backgroundRectangle.Bottom / 2 - 200+5), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                    // Marker and vocabulary badge show the current word's marked state and whether
                    // its score has reached 10.
                    if(ismarked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2+145, backgroundRectangle.Bottom / 2 - marker.Height / 2-233-10), Color.White);

                    if (easyscore == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 185, backgroundRectangle.Bottom / 2 - marker.Height / 2 - 235-10), Color.White);



                }
            }

            // Pause overlay over the classroom image, with the chalk cursor on Resume or Quit.
            if (gamestate == 4)//Pause screen
            {



                spriteBatch.Draw(menu, new Vector2(backgroundRectangle.Right / 2 - menu.Width / 2, backgroundRectangle.Bottom / 2 - menu.Height / 2), Color.White);
                spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), Color.White);
                spriteBatch.DrawString(chalkboardFont, "Paused", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 260, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 140), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(chalkboardFont, "Resume", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 260, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 200), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(chalkboardFont, "Quit", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 260, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 230), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
            }

            // Folder menu: each folder's name with the count that gettotalfolder returns for it.
            if (gamestate == 5)//The Word list menu
            {
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);

                spriteBatch.Draw(notebook, new Vector2(backgroundRectangle.Right / 2 - notebook.Width / 2, backgroundRectangle.Bottom / 2 - notebook.Height / 2 + 100), Color.White);//print notebook

                // The cursor is drawn black and twice as wide here, 70 pixels right of its usual
                // offset.
                spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X+70, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), null, Color.Black, 0f, Vector2.Zero, new Vector2(2, 1), SpriteEffects.None, 0f);


                spriteBatch.DrawString(titleFont, "Word Lists", new Vector2(backgroundRectangle.Right / 2 - 100, backgroundRectangle.Bottom / 2 - 235), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(writingFont, "Unopened (0)", new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Practice (1-9)", new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Vocabulary (10)", new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Marked", new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 + 65), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "All", new Vector2(backgroundRectangle.Right / 2 - 150, backgroundRectangle.Bottom / 2 + 115), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "" + masterwordlist.gettotalfolder("unopened"), new Vector2(backgroundRectangle.Right / 2 + 100, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "" + masterwordlist.gettotalfolder("practice"), new Vector2(backgroundRectangle.Right / 2 + 100, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "" + masterwordlist.gettotalfolder("vocabulary"), new Vector2(backgroundRectangle.Right / 2 + 100, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "" + masterwordlist.gettotalfolder("marked"), new Vector2(backgroundRectangle.Right / 2 + 100, backgroundRectangle.Bottom / 2 + 65), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "" + masterwordlist.gettotalfolder("all"), new Vector2(backgroundRectangle.Right / 2 + 100, backgroundRectangle.Bottom / 2 + 115), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);





            }

            // Word list: nine rows around the highlight, with German and English columns that X
            // can swap.
            if (gamestate == 6)//The Word list
            {
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);

                spriteBatch.Draw(notebook, new Vector2(backgroundRectangle.Right / 2 - notebook.Width / 2, backgroundRectangle.Bottom / 2 - notebook.Height / 2 + 100), Color.White);//print notebook
                // Swaps the two columns: German at 110 and English at 390, or the reverse.
                if (showgerman)
                {
                    germanposition = 110;
                    englishposition = 390;
                }
                else
                {
                    germanposition = 390;
                    englishposition = 110;
                }
                spriteBatch.DrawString(titleFont, "#", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 - 250), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(titleFont, "German", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 - 250), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(titleFont, "English", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 - 250), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(titleFont, "Score", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 600, backgroundRectangle.Bottom / 2 - 250), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.Draw(xarrows, new Vector2(backgroundRectangle.Right / 2 - frameSizex.X / 2 - 20, backgroundRectangle.Bottom / 2 - frameSizex.Y / 2 - 230), new Rectangle(currentFramex.X * frameSizex.X, currentFramex.Y * frameSizex.Y, frameSizex.X, frameSizex.Y), Color.White, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 0);

                spriteBatch.Draw(minimenu, new Vector2(backgroundRectangle.Right / 2 - minimenu.Width / 2, backgroundRectangle.Bottom / 2 - minimenu.Height / 2 + 300), Color.White);

                // Rows above the highlight are fetched only when displaywordnum leaves room for
                // them. Otherwise the old values remain, and the row checks below skip them.
                if (displaywordnum > 1)
                    displayword1 = wordlistmenu.getnextword(displaywordnum - 2);
                if (displaywordnum > 0)
                    displayword2 = wordlistmenu.getnextword(displaywordnum - 1);
                displayword3 = wordlistmenu.getnextword(displaywordnum - 0);
                displayword4 = wordlistmenu.getnextword(displaywordnum + 1);
                displayword5 = wordlistmenu.getnextword(displaywordnum + 2);
                displayword6 = wordlistmenu.getnextword(displaywordnum + 3);
                displayword7 = wordlistmenu.getnextword(displaywordnum + 4);
                displayword8 = wordlistmenu.getnextword(displaywordnum + 5);
                displayword9 = wordlistmenu.getnextword(displaywordnum + 6);
                
                
                // In trial mode, a notice appears once the highlight reaches word 97.
                if ((Guide.IsTrialMode)&&(displaywordnum>=96))
                {
                    spriteBatch.DrawString(writingFont, "Some words are locked in Trial mode", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+110, backgroundRectangle.Bottom / 2+215-50-0), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }

                // Row labels are 1-based: the highlighted row shows displaywordnum + 1, and this
                // row shows displaywordnum - 1.
                if ((displaywordnum > 1) && (displayword1.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum - 1), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 -185), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword1.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 -185), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword1.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 -185), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword1.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 - 185), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword1.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 -170), Color.White);

                    if (displayword1.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2 -300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 -160-10), Color.White);
                }
                if ((displaywordnum > 0) && (displayword2.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword2.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword2.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword2.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword2.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 -120), Color.White);

                    if (displayword2.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2-110-10), Color.White);

                }
                // The highlighted row is drawn in green; Y marks this word.
                if (displayword3.german != "null")
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 1), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword3.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 - 85), Color.Green, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword3.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 - 85), Color.Green, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword3.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 - 85), Color.Green, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword3.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 - 70), Color.White);

                    if (displayword3.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 -60-10), Color.White);
                }
                // Rows below are limited both by numberofflashcards and by the "null" marker from
                // getnextword.
                if ((displaywordnum < (numberofflashcards-1)) && (displayword4.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 2), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 - 35 ), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword4.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword4.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword4.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword4.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 -20), Color.White);

                    if (displayword4.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 -10-10), Color.White);
                }
                if ((displaywordnum < (numberofflashcards-2)) && (displayword5.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 3), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2+65  - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword5.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 +65 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword5.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + englishposition, backgroundRectangle.Bottom / 2 +65 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword5.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 + 65 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword5.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 + 85-55), Color.White);

                    if (displayword5.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 + 90-60), Color.White);
                }
                if ((displaywordnum < (numberofflashcards-3)) && (displayword6.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 4), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 + 115 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword6.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 + 115 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword6.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 + 115 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword6.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 + 115 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword6.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 + 135-55), Color.White);

                    if (displayword6.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 + 140-60), Color.White);
                }
                if ((displaywordnum < (numberofflashcards-4)) && (displayword7.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 5), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 + 165 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword7.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 + 165 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword7.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 + 165 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword7.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 + 165 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword7.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 + 185-55), Color.White);

                    if (displayword7.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 + 190-60), Color.White);
                }
                if ((displaywordnum < (numberofflashcards-5)) && (displayword8.german != "null"))
                {

                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 6), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 + 215 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword8.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ germanposition, backgroundRectangle.Bottom / 2 +215 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword8.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 + 215 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword8.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 + 215 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword8.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 + 235-55), Color.White);

                    if (displayword8.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 + 240-60), Color.White);
                }
                if ((displaywordnum < (numberofflashcards-6)) && (displayword9.german != "null"))
                {
                    spriteBatch.DrawString(writingFont, "" + (displaywordnum + 7), new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2, backgroundRectangle.Bottom / 2 + 265 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword9.german, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+germanposition, backgroundRectangle.Bottom / 2 +265 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, displayword9.english, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+ englishposition, backgroundRectangle.Bottom / 2 + 265 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "" + displayword9.score, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 660, backgroundRectangle.Bottom / 2 + 265 - 50), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    if (displayword9.marked)
                        spriteBatch.Draw(marker, new Vector2(backgroundRectangle.Right / 2 - marker.Width / 2 + 310, backgroundRectangle.Bottom / 2 - marker.Height / 2 + 285-55), Color.White);

                    if (displayword9.score == 10)
                        spriteBatch.Draw(vocabulary, new Vector2(backgroundRectangle.Right / 2 - vocabulary.Width / 2-300+60, backgroundRectangle.Bottom / 2 - vocabulary.Height / 2 + 290-60), Color.White);
                }


                // The empty-list message checks all words in the full game, or the first 100 in
                // trial mode.
                if (!Guide.IsTrialMode)
                {
                    if (wordlistmenu.checkallempty(numberofflashcards))
                        spriteBatch.DrawString(chalkboardFont, "There are no words in this list.", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 50, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 180), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else
                {

                    if (wordlistmenu.checkallempty(100))
                        spriteBatch.DrawString(chalkboardFont, "There are no words in this list.", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 50, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 180), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                }





            }


            // Progress screen: the chart of the last ten quota percents, folder counts, lifetime
            // totals and earned stickers.
            if (gamestate == 7)//The Score menu
            {
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);


                spriteBatch.Draw(chartboard, new Vector2(backgroundRectangle.Right / 2 - chartboard.Width / 2, backgroundRectangle.Bottom / 2 - chartboard.Height / 2 + 50), Color.White);



                spriteBatch.DrawString(titleFont, "Progress", new Vector2(backgroundRectangle.Right / 2 - 100, backgroundRectangle.Bottom / 2 - 300), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                mypoint[0].Y = chartpage.getgraphpoint(0);
                mypoint[1].Y = chartpage.getgraphpoint(1);
                mypoint[2].Y = chartpage.getgraphpoint(2);
                mypoint[3].Y = chartpage.getgraphpoint(3);
                mypoint[4].Y = chartpage.getgraphpoint(4);
                mypoint[5].Y = chartpage.getgraphpoint(5);
                mypoint[6].Y = chartpage.getgraphpoint(6);
                mypoint[7].Y = chartpage.getgraphpoint(7);
                mypoint[8].Y = chartpage.getgraphpoint(8);
                mypoint[9].Y = chartpage.getgraphpoint(9);


                // Each segment spans 50 pixels horizontally. For a rise h, the angle is -atan(h /
                // 50) and the length is sqrt(2500 + h²). Example: h = 30 gives about -0.54 rad and
                // 58.3 pixels, halved to 29.15 as the line texture's horizontal scale.
                for (int i = 0; i < 9; i++)
                {
                    pointheight[i] = mypoint[i].Y - mypoint[(i + 1)].Y;
                    pointangle[i] = Math.Atan(pointheight[i] / 50) * -1;
                }


                int pointpos = 0;
                int linepos = 0;
                while(pointpos<9)
                {
                    // Nine segments join the ten points. They start at x = 432 and step 50 pixels,
                    // and each begins 163 pixels below its point's chart value.
                    linepos = 432+50*pointpos;
                    spriteBatch.Draw(line, new Vector2(linepos, mypoint[pointpos].Y + 163), null, Color.Black, (float)(pointangle[pointpos]), new Vector2(0, 0), new Vector2((float)(Math.Sqrt(2500 + (Math.Pow(pointheight[pointpos], 2)))) / 2, 1), SpriteEffects.None, 0);
                    pointpos++;
                }


                spriteBatch.DrawString(scoreFont, "Unopened: " + masterwordlist.gettotalfolder("unopened"), new Vector2(backgroundRectangle.Right / 2 + 50, backgroundRectangle.Bottom / 2 + 5), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Practice: " + masterwordlist.gettotalfolder("practice"), new Vector2(backgroundRectangle.Right / 2 + 50, backgroundRectangle.Bottom / 2 + 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Vocabulary: " + masterwordlist.gettotalfolder("vocabulary"), new Vector2(backgroundRectangle.Right / 2 + 50, backgroundRectangle.Bottom / 2 + 65), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Marked: " + masterwordlist.gettotalfolder("marked"), new Vector2(backgroundRectangle.Right / 2 + 50, backgroundRectangle.Bottom / 2 + 95), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "All: " + masterwordlist.gettotalfolder("all"), new Vector2(backgroundRectangle.Right / 2 + 50, backgroundRectangle.Bottom / 2 + 125), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);







                spriteBatch.DrawString(scoreFont, "Total Cards: " + gameData.lifetimetotal, new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 5), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Correct: " + gameData.lifetimecorrect, new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Incorrect: " + gameData.lifetimeincorrect, new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 65), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                // Guarded against dividing by zero before any answer. Decimal division makes 30
                // correct of 40 show as 75%.
                if (gameData.lifetimetotal > 0)
                    spriteBatch.DrawString(scoreFont, "Percent: " + Math.Round((gameData.lifetimecorrect / (gameData.lifetimetotal) * 100), 0) + "%", new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 95), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                else
                    spriteBatch.DrawString(scoreFont, "Percent: 0%", new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 95), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Highest Percent: " + gameData.highestpercent + "%", new Vector2(backgroundRectangle.Right / 2 - 250, backgroundRectangle.Bottom / 2 + 125), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                // Earned stickers in a row along the bottom of the chart board, in milestone order
                // from left to right.
                if (gameData.sticker1)
                    spriteBatch.Draw(oneper, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 - 250 - 20, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 20), Color.White);

                if (gameData.sticker2)
                    spriteBatch.Draw(fifty, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 - 130 - 10, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 25), Color.White);

                if (gameData.sticker3)
                    spriteBatch.Draw(onehundred, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 - 20, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 20), Color.White);

                if (gameData.sticker4)
                    spriteBatch.Draw(twofifty, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 + 120 - 10, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 30), Color.White);

                if (gameData.sticker5)
                    spriteBatch.Draw(fivehundred, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 + 240 - 10, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 30), Color.White);

                if (gameData.sticker6)
                    spriteBatch.Draw(onethousand, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2 + 360 - 5, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 290 - 25), Color.White);











            }
            // Quota overlay: this session's result with Continue, View Progress and Quit rows,
            // drawn over the quiz.
            if (updatequota == true)
            {
                spriteBatch.Draw(quota, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);
                spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y-10), Color.Black);

                masterwordlist.DrawCentered("Your results have been charted", backgroundRectangle.Right / 2 +635, backgroundRectangle.Bottom / 2 - 135, Color.Black, chalkboardFont, spriteBatch);

                spriteBatch.DrawString(writingFont, percent + "%", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 400, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 200), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "correct: " + correct, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 100, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 200), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "incorrect: " + incorrect, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 100, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 240), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Continue", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 280), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "View Progress", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 320), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(scoreFont, "Quit", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 360), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
            }

            // Sticker popups: each flagged entry draws the panel with its own message and sticker.
            // Several can be drawn in one frame, and the last one drawn shows on top.
            for (int i = 0; i < 6; i++)
            {
                if (newsticker[i] == true)
                {
                    spriteBatch.Draw(quota, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);

                    spriteBatch.Draw(quotalay, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);
                    spriteBatch.DrawString(chalkboardFont, "You unlocked a new sticker!", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 +75, backgroundRectangle.Bottom / 2 - texture.Height / 2 +150), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);


                    if (i == 0)
                    {
                        masterwordlist.DrawCentered("For getting a perfect score, 100%", backgroundRectangle.Right / 2 + +590, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(oneper, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2  - stickerbanana.Height / 2 +40), Color.White);
                    }

                    if (i == 1)
                    {
                        masterwordlist.DrawCentered("For mastering 50 words", backgroundRectangle.Right / 2 + +590, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(fifty, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 +40), Color.White);
                    }


                    if (i == 2)
                    {

                        masterwordlist.DrawCentered("For mastering 100 words", backgroundRectangle.Right / 2 + +590, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(onehundred, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 +40), Color.White);

                    }

                    if (i == 3)
                    {
                        masterwordlist.DrawCentered("For mastering 250 words", backgroundRectangle.Right / 2 + +590, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(twofifty, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 + 50), Color.White);
                    }

                    if (i == 4)
                    {
                        masterwordlist.DrawCentered("For mastering 500 words", backgroundRectangle.Right / 2 + +590, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(fivehundred, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2+40), Color.White);
                    }

                    if (i == 5)
                    {
                        masterwordlist.DrawCentered("For mastering all 1000 words!", backgroundRectangle.Right / 2 +  +580, backgroundRectangle.Bottom / 2 - 80, Color.Black, scoreFont, spriteBatch);

                        spriteBatch.Draw(onethousand, new Vector2(backgroundRectangle.Right / 2 - stickerbanana.Width / 2, backgroundRectangle.Bottom / 2 - stickerbanana.Height / 2 +40), Color.White);
                    }

                }
            }


            // Erase confirmation with Yes and Go Back rows 40 pixels apart, plus the short Erased!
            // notice.
            if (gamestate == 10)//erasedata
            {
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);


                spriteBatch.Draw(notebook, new Vector2(backgroundRectangle.Right / 2 - chartboard.Width / 2, backgroundRectangle.Bottom / 2 - chartboard.Height / 2 + 100), Color.White);
                spriteBatch.Draw(quota, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);

                spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), Color.Black);



                spriteBatch.DrawString(chalkboardFont, "Erase all info, are you sure?", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 90, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 150), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(chalkboardFont, "Yes", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 260), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(chalkboardFont, "Go Back", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 230, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 300), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                if (erased == true)
                    spriteBatch.DrawString(chalkboardFont, "Erased!", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 250, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 200), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
            }

            //Options 2
            if (gamestate == 11)//wordlistsize
            {
                // Settings screen: on/off pairs for music, sound and vibration, the three-way Show
                // choice, and Erase all as row 4.
                spriteBatch.Draw(desk, backgroundRectangle, Color.White);

                spriteBatch.Draw(notebook, new Vector2(backgroundRectangle.Right / 2 - notebook.Width / 2, backgroundRectangle.Bottom / 2 - notebook.Height / 2 + 100), Color.White);//print notebook

                spriteBatch.Draw(arrow, new Vector2(backgroundRectangle.Right / 2 - arrow.Width / 2 + arrowxy.X, backgroundRectangle.Bottom / 2 - arrow.Height / 2 + arrowxy.Y), Color.Black);

                spriteBatch.DrawString(titleFont, "Options", new Vector2(backgroundRectangle.Right / 2 - 100, backgroundRectangle.Bottom / 2 - 235), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(writingFont, "Music:", new Vector2(backgroundRectangle.Right / 2 - 100 - 150, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Sound Effects:", new Vector2(backgroundRectangle.Right / 2 - 100 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Vibrate:", new Vector2(backgroundRectangle.Right / 2 - 100 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(writingFont, "Show:", new Vector2(backgroundRectangle.Right / 2 - 100 - 150, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.Draw(controllerimage, new Vector2(backgroundRectangle.Right / 2 - controllerimage.Width / 2 + 150, backgroundRectangle.Bottom / 2 - controllerimage.Height / 2 + 180), Color.White);


                // The active setting is drawn black and the inactive one grey.
                if (musicon == true)
                {
                    spriteBatch.DrawString(writingFont, "On  ", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 135), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.DrawString(writingFont, "On  ", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 135), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 135), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }

                if (soundon == true)
                {
                    spriteBatch.DrawString(writingFont, "On", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.DrawString(writingFont, "On", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 85), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }

                if (vibrateon == true)
                {
                    spriteBatch.DrawString(writingFont, "On", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else
                {
                    spriteBatch.DrawString(writingFont, "On", new Vector2(backgroundRectangle.Right / 2 + 180 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Off", new Vector2(backgroundRectangle.Right / 2 + 240 - 150, backgroundRectangle.Bottom / 2 - 35), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }

                // Show highlights German, English or Random to match questionoption 1, 2 or 3.
                if (questionoption == 1)
                {
                    spriteBatch.DrawString(writingFont, "German  ", new Vector2(backgroundRectangle.Right / 2 + 40 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "English  ", new Vector2(backgroundRectangle.Right / 2 + 180 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Random", new Vector2(backgroundRectangle.Right / 2 + 320 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else if (questionoption == 2)
                {
                    spriteBatch.DrawString(writingFont, "German  ", new Vector2(backgroundRectangle.Right / 2 + 40 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "English  ", new Vector2(backgroundRectangle.Right / 2 + 180 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Random", new Vector2(backgroundRectangle.Right / 2 + 320 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                else if (questionoption == 3)
                {
                    spriteBatch.DrawString(writingFont, "German  ", new Vector2(backgroundRectangle.Right / 2 + 40 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "English  ", new Vector2(backgroundRectangle.Right / 2 + 180 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Gray, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.DrawString(writingFont, "Random", new Vector2(backgroundRectangle.Right / 2 + 320 - 100, backgroundRectangle.Bottom / 2 + 15), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                }
                spriteBatch.DrawString(writingFont, "Erase all", new Vector2(backgroundRectangle.Right / 2 - 100 - 150, backgroundRectangle.Bottom / 2 + 65), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);




            }


            // Quit confirmation: A quits, B goes back, and in trial mode Y purchases.
            if (gamestate == 12)//the Quit screen
            {
                spriteBatch.Draw(classroom, backgroundRectangle, Color.White);
                spriteBatch.Draw(quota, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);



                spriteBatch.DrawString(chalkboardFont, "Are you sure you want to exit?", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2+50, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 150), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.Draw(a, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 200, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 280), Color.White);
                spriteBatch.Draw(b, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 200, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 315), Color.White);

                spriteBatch.DrawString(chalkboardFont, "Quit", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 250, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 270), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(chalkboardFont, "Go Back", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 250, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 305), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                if (Guide.IsTrialMode)
                {

                    spriteBatch.DrawString(chalkboardFont, "Purchase", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 250, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 340), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                    spriteBatch.Draw(y, new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 +200, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 350), Color.White);

                }
            }


            // Shown when the profile may not purchase; only B or Back leaves it.
            if (gamestate == 13)//purchase not allowed
            {
                spriteBatch.Draw(classroom, backgroundRectangle, Color.White);
                spriteBatch.Draw(quota, new Vector2(backgroundRectangle.Right / 2 - quota.Width / 2, backgroundRectangle.Bottom / 2 - quota.Height / 2), Color.White);





                spriteBatch.DrawString(chalkboardFont, "Sorry, you are not authorized", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 50, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 150), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

                spriteBatch.DrawString(chalkboardFont, "to make purchases", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 130, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 195), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);
                spriteBatch.DrawString(chalkboardFont, "Please press B to go back", new Vector2(backgroundRectangle.Right / 2 - texture.Width / 2 + 90, backgroundRectangle.Bottom / 2 - texture.Height / 2 + 370), Color.Black, 0f, Vector2.Zero, 1.0f, SpriteEffects.None, 1);

            } 

            // Ends the single batch opened at the top of Draw; everything is submitted here.
            spriteBatch.End();








            base.Draw(gameTime);
        }



        /// <summary>
        /// Callback of BeginShowStorageDeviceSelector. The first time, it ends the selector and
        /// keeps the device; later calls reuse storageDevice2. The AsyncState string given when the
        /// selector was opened chooses SaveGame or LoadGame; without a device, it only clears the
        /// pending flag.
        /// </summary>
        void FindStorageDevice(IAsyncResult result)
        {
            if (deviceselected == false)
            {
                storageDevice2 = Guide.EndShowStorageDeviceSelector(result);
                deviceselected = (storageDevice2 != null);
            }
            if (storageDevice2 != null)
            {
                operationPending = true;
                if ((string)result.AsyncState == "saveRequest")
                    SaveGame(storageDevice2);
                else if ((string)result.AsyncState == "loadRequest")
                    LoadGame(storageDevice2);
            }
            else operationPending = false;
        }

        /// <summary>
        /// Writes gameData as XML to save0002.sav in the German101 container, replacing any earlier
        /// file. Trial mode or a disconnected device skips the write. operationPending is cleared
        /// in every case, ending the request.
        /// </summary>
        void SaveGame(StorageDevice storageDevice)
        {
            if ((!Guide.IsTrialMode) && (storageDevice.IsConnected))
            {
                // Open a storage container.
                StorageContainer container = storageDevice.OpenContainer("German101");

                // Get the path of the save game.
                string filename = Path.Combine(container.Path, "save0002.sav");

                // Open the file, creating it if necessary.
                FileStream stream = File.Open(filename, FileMode.Create);

                // Convert the object to XML data and put it in the stream.
                XmlSerializer serializer = new XmlSerializer(typeof(GameData));
                // XmlSerializer writes each public field of GameData, including the word and chart
                // arrays.
                serializer.Serialize(stream,gameData);

                // Close the file.
                stream.Close();
                // Dispose the container, to commit changes.
                container.Dispose();
                // A save exists now, so the erase screen may run cleardata again.
                hascleared = false;
            }
            operationPending = false;
        }

        /// <summary>
        /// Replaces gameData from the save file, or resets it with cleardata when no file exists.
        /// cleardata's own save attempt is skipped here, because FindStorageDevice has already set
        /// operationPending.
        /// </summary>
        private void LoadGame(StorageDevice storageDevice)
        {
            loadthisbitch = true;
            if ((!Guide.IsTrialMode) && (storageDevice.IsConnected))
            {
                // Open a storage container.
                StorageContainer container = storageDevice.OpenContainer("German101");

                // Get the path of the save game.
                string filename = Path.Combine(container.Path, "save0002.sav");

                // Check to see whether the save exists.
                if (File.Exists(filename))
                {
                    // Open the file.
                    FileStream stream = File.Open(filename, FileMode.Open);

                    // Read the data from the file.
                    XmlSerializer serializer = new XmlSerializer(typeof(GameData));
                    // Deserialization replaces the whole struct, so the array lengths come from
                    // the file.
                    gameData = (GameData)serializer.Deserialize(stream);

                    // Close the file.
                    stream.Close();
                }
                else
                {
                    cleardata();
                }
                container.Dispose();
                // A load or reset has happened, so the erase screen may clear again.
                hascleared = false;
            }
            operationPending = false;
        }

        /// <summary>
        /// Save format: XmlSerializer writes and reads these public fields by name, so renaming or
        /// retyping one changes the XML the save file holds.
        /// </summary>
        public struct GameData
        {
            /// <summary>
            /// Decimals so that the lifetime percent divides without integer truncation.
            /// </summary>
            public decimal lifetimetotal;
            public decimal lifetimecorrect;
            public decimal highestpercent;
            public int lifetimeincorrect;
            /// <summary>
            /// One entry per word, indexed as in masterwordlist, and 1000 long from Initialize.
            /// </summary>
            public int[] wordscore;
            public bool[] wordmarked;
            /// <summary>
            /// Ten most recent quota percents, oldest first. Each new result shifts the others left
            /// and goes into the last slot.
            /// </summary>
            public int[] chart;
            /// <summary>
            /// sticker1 is the perfect-score sticker; sticker2 to sticker6 are the 50, 100, 250,
            /// 500 and 1000 vocabulary milestones.
            /// </summary>
            public bool sticker1;
            public bool sticker2;
            public bool sticker3;
            public bool sticker4;
            public bool sticker5;
            public bool sticker6;
        }

         /// <summary>
         /// Resets all progress to zero and tries to save the blank state. It then pushes the zeros
         /// into masterwordlist and chartpage so every screen reflects them.
         /// </summary>
         private void cleardata()
        {

            gameData.lifetimetotal = 0;
          gameData.lifetimecorrect=0;
          gameData.highestpercent=0;
          gameData.lifetimeincorrect=0;
             
                    gameData.sticker1 = false;
            gameData.sticker2 = false;
            gameData.sticker3 = false;
            gameData.sticker4 = false;
            gameData.sticker5 = false;
            gameData.sticker6 = false;
             

            //erase all word info.
            for (int i = 0; i < numberofflashcards; i++)
            {
                gameData.wordscore[i] = 0;
                gameData.wordmarked[i] = false;
            }
            for (int i = 0; i < 10; i++)
            {
                gameData.chart[i] = 0;
            }


            // Saves the cleared data through the usual selector-or-direct path, unless a Guide
            // dialog is open or a request is already pending.
            if ((!Guide.IsVisible) && (operationPending == false))
            {
                operationPending = true;
                if (deviceselected == false)
                {
                    Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");
                }
                else
                {
                    SaveGame(storageDevice2);
                }
            }

            // Pushes the zeroed scores and marks back into masterwordlist.
            for (int i = 0; i < numberofflashcards; i++)
            {
                masterwordlist.setupwords(i, gameData.wordscore[i], gameData.wordmarked[i]);

            }

            // One call per chart slot, matching the ten entries of gameData.chart.
            for (int i = 0; i < 10; i++)
            {
                chartpage.setgraphpoint(0);

            }

            operationPending = false;
            // Marks the data as cleared, so the erase screen will not run this again until a save
            // or load happens.
            hascleared = true;
        }
        /// <summary>
        /// Opens the storage selector with a load request; FindStorageDevice then runs LoadGame
        /// with the chosen device. hasloaded hides the title animation from then on.
        /// </summary>
        public void loaddata()
        {



            if ((!Guide.IsVisible) && (operationPending == false))
            {
                operationPending = true;

                Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "loadRequest");

                hasloaded = true;

            }
            if ((!Guide.IsVisible) && (operationPending == false))
            {
                operationPending = true;
                if (deviceselected == false)
                {
                    Guide.BeginShowStorageDeviceSelector(FindStorageDevice, "saveRequest");

                    hassaved = true;
                }
                else
                {
                    SaveGame(storageDevice2);
                    hassaved = true;
                }
                hassaved = true;
            }
        }
        /// <summary>
        /// Copies the saved per-word scores and marks into masterwordlist and the ten chart values
        /// into chartpage. It runs on each main-menu choice so screens show what gameData holds.
        /// </summary>
        public void Setupwords()
        {
            for (int i = 0; i < numberofflashcards; i++)
            {
                masterwordlist.setupwords(i, gameData.wordscore[i], gameData.wordmarked[i]);
            }

            chartpage.settestvalues(gameData.chart[0], gameData.chart[1], gameData.chart[2], gameData.chart[3], gameData.chart[4], gameData.chart[5], gameData.chart[6], gameData.chart[7], gameData.chart[8], gameData.chart[9]);

            wordsareset = true;

        }
        /// <summary>
        /// A pad with no signed-in profile yields null and cannot buy; otherwise the profile's
        /// purchase privilege decides.
        /// </summary>
        public static bool CanPlayerBuyGame(PlayerIndex player)
        {
            SignedInGamer gamer = Gamer.SignedInGamers[player];
            //if the gamer is null, then they can't buy games

            if (gamer == null)
                return false;

            return gamer.Privileges.AllowPurchaseContent;
        }
    }
}
