/*
 * Checks how MasterWordList scores, deals, quizzes, grades, counts and marks words, how
 * Wordlistmenu gathers a folder into slots, and how Chartpage shifts its chart. xUnit builds a new
 * RuleTests for each fact, so initilize runs before every one. Each fact then sets scores and
 * marks with setupwords before calling the method it checks. Word state is read back through the
 * static MasterWordList.wordlist. The difficulty fact changes the static Guide trial flag and
 * restores it.
 */
using System.Linq;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace German101.Tests
{
    // The rules the jobs rest on: scoring, dealing, answers, difficulty, folders, marks and the chart.
    public class RuleTests
    {
        readonly MasterWordList words = new MasterWordList();

        public RuleTests()
        {
            words.initilize();
        }

        [Fact]
        public void ScoreRisesByOneUpToTenAndFallsByTwoDownToZero()
        {
            // The second argument 1 is a right answer; eleven of them run past the cap, which
            // holds at 10.
            words.filllist(false);
            for (int i = 0; i < 11; i++)
                words.updatescore(0, 1);
            Assert.Equal(10, MasterWordList.wordlist[0].score);
            // A wrong answer, 2, takes two off, so 10 becomes 8.
            words.updatescore(0, 2);
            Assert.Equal(8, MasterWordList.wordlist[0].score);
            words.setupwords(0, 1, false);
            // From 1 a wrong answer would give -1, so the score is held at 0, and a second wrong
            // answer leaves it there.
            words.updatescore(0, 2);
            Assert.Equal(0, MasterWordList.wordlist[0].score);
            words.updatescore(0, 2);
            Assert.Equal(0, MasterWordList.wordlist[0].score);
        }

        [Fact]
        public void FilllistDealsMarkedPracticeUnopenedThenMasteredWords()
        {
            // Word 7 is marked at score 0, word 3 is in practice at 4 and word 2 is mastered at
            // 10.
            words.setupwords(7, 0, true);
            words.setupwords(3, 4, false);
            words.setupwords(2, 10, false);

            words.filllist(true);
            // With true the marked word leads, then the practice word, then unopened words in
            // index order, and the mastered word comes last at 999.
            Assert.Equal(new[] { 7, 3, 0, 1, 4 }, Enumerable.Range(0, 5).Select(words.getindex));
            Assert.Equal(2, words.getindex(999));

            words.filllist(false);
            // With false the marked word loses its lead and drops behind the mastered word, to the
            // last place.
            Assert.Equal(new[] { 3, 0, 1, 4 }, Enumerable.Range(0, 4).Select(words.getindex));
            Assert.Equal(2, words.getindex(998));
            Assert.Equal(7, words.getindex(999));
        }

        [Fact]
        public void NextwordPutsTheRightAnswerAtTheDealtPlaceAndCheckrightanswerAgrees()
        {
            words.filllist(false);
            for (int show = 1; show <= 2; show++)
                for (int place = 1; place <= 3; place++)
                {
                    // Slot 1 holds the question for word 5: show 1 asks in German, show 2 in
                    // English.
                    Assert.Equal(show == 1 ? "wir" : "we", words.nextword(1, 5, place, show));
                    // The answer goes on slot place plus one, and checkrightanswer gives 1 for
                    // that button and 2 for each other.
                    Assert.Equal(show == 1 ? "we" : "wir", words.nextword(place + 1, 5, place, show));
                    for (int button = 1; button <= 3; button++)
                        Assert.Equal(button == place ? 1 : 2, words.checkrightanswer(button));
                }
            //random: each card's question and answers are in the one language that its question drew
            for (int card = 0; card < 20; card++)
                Assert.Equal(words.nextword(1, 5, 2, 3) == "wir" ? "we" : "wir", words.nextword(3, 5, 2, 3));
            // Button 0 is graded 3, apart from the 1 and 2 of the answer buttons.
            Assert.Equal(3, words.checkrightanswer(0));
        }

        [Fact]
        public void GetdifficultyNamesEachBandAndTheTrial()
        {
            Assert.Equal("Trial mode", words.getdifficulty(50));
            Guide.SimulateTrialMode = false;
            try
            {
                string[] names = new[] { 10, 50, 100, 250, 500, 750 }.Select(words.getdifficulty).ToArray();
                Assert.Equal(new[] { "Easy", "Intermediate", "Hard", "Pro", "Expert", "Fluent" }, names);
            }
            finally
            {
                // Runs even when an assert fails, so later facts still see trial mode.
                Guide.SimulateTrialMode = true;
            }
        }

        [Fact]
        public void SetgraphpointShiftsTheChartLeftAndPutsTheNewPercentLast()
        {
            Chartpage chart = new Chartpage();
            chart.settestvalues(10, 20, 30, 40, 50, 60, 70, 80, 90, 100);
            chart.setgraphpoint(55);
            // Each point reads back as 100 minus its percent: 10 drops off, 20 to 100 move left as
            // 80 to 0, and 55 enters last as 45.
            Assert.Equal(new[] { 80, 70, 60, 50, 40, 30, 20, 10, 0, 45 }, Enumerable.Range(0, 10).Select(chart.getgraphpoint));
        }

        [Fact]
        public void GetlistGathersEachFolderAndLeavesEmptySlotsAtItsEnd()
        {
            // Words 0 to 4 are ich, du, er, sie and es.
            words.setupwords(0, 3, false);
            words.setupwords(1, 10, false);
            words.setupwords(2, 0, true);
            Wordlistmenu menu = new Wordlistmenu();
            menu.setuplist();

            menu.getlist("practice", 5);
            Assert.Equal(new[] { "ich", "null", "null", "null", "null" }, german(menu));
            menu.getlist("vocabulary", 5);
            Assert.Equal(new[] { "du", "null", "null", "null", "null" }, german(menu));
            menu.getlist("marked", 5);
            Assert.Equal(new[] { "er", "null", "null", "null", "null" }, german(menu));
            menu.getlist("unopened", 5);
            // A marked word at score 0 still counts as unopened, so er is in both folders.
            Assert.Equal(new[] { "er", "sie", "es", "null", "null" }, german(menu));
            menu.getlist("all", 5);
            Assert.Equal(new[] { "ich", "du", "er", "sie", "es" }, german(menu));
            Assert.Equal("", menu.getnextword(5).german);
        }

        static string[] german(Wordlistmenu menu)
        {
            return Enumerable.Range(0, 5).Select(i => menu.getnextword(i).german).ToArray();
        }

        [Fact]
        public void CheckallemptyTellsAnEmptyFolderFromOneWithAWord()
        {
            Wordlistmenu menu = new Wordlistmenu();
            menu.setuplist();
            menu.getlist("vocabulary", 100);
            Assert.True(menu.checkallempty(100));
            // A word in the hundredth slot is enough to make the folder non-empty.
            words.setupwords(99, 10, false);
            menu.getlist("vocabulary", 100);
            Assert.False(menu.checkallempty(100));
        }

        [Fact]
        public void GettotalfolderCountsEachFolder()
        {
            words.setupwords(0, 3, false);
            words.setupwords(1, 10, true);
            words.setupwords(2, 0, true);
            string[] folders = { "unopened", "practice", "vocabulary", "marked", "all" };
            // A marked word also counts in its score folder, so unopened is 1000 less words 0 and
            // 1.
            Assert.Equal(new[] { 998, 1, 1, 2, 1000 }, folders.Select(words.gettotalfolder));
        }

        [Fact]
        public void MarkwordAndMarkwordwordlistToggleTheWordsMark()
        {
            words.filllist(false);
            // Each call flips the mark and returns the new value.
            Assert.True(words.markword(0));
            Assert.True(MasterWordList.wordlist[0].marked);
            Assert.False(words.markword(0));
            Assert.False(MasterWordList.wordlist[0].marked);

            Assert.True(words.markwordwordlist(5));
            Assert.True(words.getlistmarked(5));
            Assert.False(words.markwordwordlist(5));
            Assert.False(words.getlistmarked(5));
        }
    }
}
