/*
 * Plays Game1 from its title through the menu, quiz, word lists, progress, options, erase, quit
 * and purchase screens, pressing keys that the virtual pad turns into buttons. Each test hands
 * Player.Play a job that chains Press, Until and Then into a queue of steps. play.Run starts the
 * game, and Player's Update works through the queue in order, so a Then lambda sees the game only
 * after every earlier press and wait is done. The checks read and write Game1's fields by name
 * through Get, Set and Data, so a renamed field or a changed type fails at run time, not at build.
 * Play runs each job in a child process of its own, and the test method runs there too, so lines
 * outside the job run once in the parent and again in each child.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace German101.Tests
{
    // One run of the game a job, from the start, driven by keys as a player would: the trial,
    // but for saved progress, which only the full version keeps.
    public class JobTests
    {
        //the button that answers each place on the card: X left, A middle, B right
        static readonly Keys[] answerkeys = { Keys.None, Keys.X, Keys.A, Keys.B };

        /// <summary>
        /// Waits through the title with no key pressed, then expects player to be 1 once A comes
        /// from pad one, and hasloaded to be false.
        /// </summary>
        [Fact]
        public void TitleAnimatesThenAGoesOnToTheMenuWithThatPad()
        {
            // The job runs only in the child process that Play starts for it; here Play waits for
            // that child and fails with its printed output when it exits with a nonzero code.
            Player.Play(play =>
            {
                // The steps are only queued here; each Until holds the queue until its condition
                // is true, and Player throws a timeout after 1200 Update calls spent waiting.
                play.Until(() => play.Get<bool>("showstart"))
                    .Then(() => Assert.Equal(0, play.State))
                    .Press(Keys.A)
                    .Until(() => play.Get<bool>("startbackup"))
                    .Until(() => play.State == 1 && !play.Get<bool>("startbackup"))
                    .Then(() =>
                    {
                        // Waiting for startbackup to go true and then false again lets the fade
                        // into the menu finish before state 1 and its fields are checked.
                        Assert.Equal(1, play.Get<int>("player"));
                        Assert.False(play.Get<bool>("hasloaded"));
                    });
                // Run blocks until the game exits; an assertion or timeout thrown in a step
                // escapes from it, and the child then prints the exception and exits with 1.
                play.Run();
                // finished is set only when Player ran out of steps and exited the game itself, so
                // an exit that comes from the game's own Quit leaves it false.
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void MenuArrowMovesOverItsFourPlacesAndOpensThem()
        {
            Player.Play(play =>
            {
                // top holds the arrow's Y on the first place, read once the menu is shown.
                float top = 0;
                play.ToMenu()
                    .Then(() => top = play.Get<Vector2>("arrowxy").Y)
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down)
                    .Then(() =>
                    {
                        // The fourth Down is expected to leave the arrow on place 3, so it stops
                        // at the last of the four places instead of wrapping back to the first.
                        Assert.Equal(3, play.Get<int>("menuoptions"));
                        // Three steps down from the first place put the arrow 105 pixels below
                        // top.
                        Assert.Equal(top + 105, play.Get<Vector2>("arrowxy").Y);
                    })
                    .Press(Keys.Up, Keys.A)
                    .Then(() => Assert.Equal(7, play.State))
                    .Press(Keys.B, Keys.Down, Keys.A)
                    .Then(() => Assert.Equal(5, play.State))
                    .Press(Keys.B, Keys.Escape)
                    .Then(() => Assert.Equal(12, play.State));
                // Up from place 3 opens state 7; after B, one Down and A open state 5, the same
                // place a single Down from the top opens in the word-list test, so B comes back
                // with the arrow on the first place; Escape on the menu reaches state 12.
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void QuizOptionsKeepTheTrialTo100WordsAndStartTheQuizWithMusic()
        {
            Player.Play(play =>
            {
                // Enter, which the pad shows as Start, leaves the title here instead of A.
                play.Until(() => play.Get<bool>("showstart"))
                    .Press(Keys.Enter)
                    .Until(() => play.State == 1 && !play.Get<bool>("startbackup"))
                    .Press(Keys.A)
                    .Until(() => play.State == 2 && !play.Get<bool>("startforward"))
                    .Then(() => Assert.NotEqual("", play.Get<string>("tip")))
                    .Press(Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.PageDown)
                    .Then(() =>
                    {
                        // Six Rights and the right shoulder push the word count up again and
                        // again, and the test expects it held at 100 with the difficulty reading
                        // Trial mode.
                        Assert.Equal(100, play.Get<int>("wordlist"));
                        Assert.Equal("Trial mode", play.Get<string>("difficulty"));
                    })
                    .Press(Keys.PageUp, Keys.Left)
                    .Then(() => Assert.Equal(40, play.Get<int>("wordlist")))
                    .Press(Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Left)
                    .Then(() =>
                    {
                        // One Right on the row below, then a Right undone by a Left on the row
                        // after that, are expected to leave these two settings at No and Yes.
                        Assert.Equal("No", play.Get<string>("marked"));
                        Assert.Equal("Yes", play.Get<string>("chart"));
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        // Down and A on the last row start the quiz, state 3, with the track
                        // already playing because no option switched the music off in this run.
                        Assert.Equal(3, play.State);
                        Assert.True(play.Get<Cue>("trackCue").IsPlaying);
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void QuizScoresTheRightAndTheWrongAnswerAndMarksTheWord()
        {
            Player.Play(play =>
            {
                // first and second are places in the static MasterWordList.wordlist, so score and
                // marked can be checked on the words themselves.
                int first = 0, second = 0;
                string question = "", answer = "";
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Then(() =>
                    {
                        MasterWordList words = play.Get<MasterWordList>("masterwordlist");
                        int card = play.Get<int>("wordindex");
                        // rightanswer is the card place, 1 to 3, that holds the English word, and
                        // answerkeys turns it into the button for that place.
                        int place = play.Get<int>("rightanswer");
                        first = words.getindex(card);
                        question = play.Get<string>("question");
                        answer = play.Get<string>("answer" + place);
                        Assert.Equal(MasterWordList.wordlist[first].german, question);
                        Assert.Equal(MasterWordList.wordlist[first].english, answer);
                    })
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Then(() =>
                    {
                        // After one right answer correct and right are both 1 and the word's score
                        // is 1, so percent is 1 of 1, 100.
                        Assert.Equal(1, play.Get<int>("correct"));
                        Assert.Equal(1, play.Get<int>("right"));
                        Assert.Equal(1, MasterWordList.wordlist[first].score);
                        Assert.Equal(100m, play.Get<decimal>("percent"));
                        Assert.Equal(question, play.Get<string>("lastquestion"));
                        Assert.Equal(answer, play.Get<string>("lastanswer"));
                        // Read right after the first answer, so second is the word on the card
                        // that Y then marks.
                        second = play.Get<MasterWordList>("masterwordlist").getindex(play.Get<int>("wordindex"));
                    })
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(Keys.Y)
                    .Then(() =>
                    {
                        // Y marks the card on screen; both the quiz's ismarked and the word's own
                        // marked flag are expected to be set.
                        Assert.True(play.Get<bool>("ismarked"));
                        Assert.True(MasterWordList.wordlist[second].marked);
                    })
                    .Press(() => answerkeys[play.Get<int>("rightanswer") % 3 + 1])
                    .Then(() =>
                    {
                        // The press before picks rightanswer % 3 + 1, the next place round the
                        // card: 1 gives 2, 2 gives 3, 3 gives 1, never the right one. right counts
                        // every answer, so it is 2 and percent is 1 of 2, 50, while the wrongly
                        // answered word's score stays 0.
                        Assert.Equal(1, play.Get<int>("incorrect"));
                        Assert.Equal(2, play.Get<int>("right"));
                        Assert.Equal(0, MasterWordList.wordlist[second].score);
                        Assert.Equal(50m, play.Get<decimal>("percent"));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void HundredAnswersChartThePercentAndThePerfectStickerComesOnce()
        {
            Player.Play(play =>
            {
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Then(() => ninetyninegiven(play))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Then(() =>
                    {
                        // With correct, totalcards and dailyquota at 99 just before, this right
                        // answer completes a quota of 100: updatequota is set, the first sticker
                        // is newly won and kept in gameData, and 100 is charted in chart's place
                        // 9.
                        Assert.True(play.Get<bool>("updatequota"));
                        Assert.True(play.Get<bool[]>("newsticker")[0]);
                        Assert.True(play.Data.sticker1);
                        Assert.Equal(100, play.Data.chart[9]);
                        // The chart is expected to draw 100 percent at graph point 0; the progress
                        // test expects 80 at 20.
                        Assert.Equal(0, play.Get<Chartpage>("chartpage").getgraphpoint(9));
                    })
                    .Press(Keys.A)
                    .Then(() => Assert.False(play.Get<bool[]>("newsticker")[0]))
                    .Press(Keys.A)
                    .Then(() => Assert.Equal(0, play.Get<int>("correct")))
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Then(() => ninetyninegiven(play))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Then(() =>
                    {
                        // The first A dismissed the sticker and the second started a new quota
                        // with correct back at 0; a second full quota sets updatequota again but
                        // shows no new first sticker, since sticker1 is already won.
                        Assert.True(play.Get<bool>("updatequota"));
                        Assert.False(play.Get<bool[]>("newsticker")[0]);
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        // Down and A then leave for state 7, which is expected to clear
                        // updatequota.
                        Assert.Equal(7, play.State);
                        Assert.False(play.Get<bool>("updatequota"));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        //99 right answers of the 100 that the quota counts, given before this card
        static void ninetyninegiven(Player play)
        {
            // Set writes by reflection, so each value must have the field's exact type: totalcards
            // takes a decimal, hence 99m, and a plain int there would throw.
            play.Set("correct", 99);
            play.Set("totalcards", 99m);
            play.Set("dailyquota", 99);
        }

        [Fact]
        public void StartPausesAndResumesTheQuizAndItsMusicAndQuitGoesToTheMenu()
        {
            Player.Play(play =>
            {
                Cue track = null;
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    //a pause from Back leaves the music on, and Start goes on with that one track
                    .Then(() => track = play.Get<Cue>("trackCue"))
                    .Press(Keys.Escape)
                    .Then(() => Assert.Equal(4, play.State))
                    .Press(Keys.Enter)
                    .Then(() =>
                    {
                        // Assert.Same checks that resuming kept the very Cue object, not a new one
                        // started over.
                        Assert.Equal(3, play.State);
                        Assert.Same(track, play.Get<Cue>("trackCue"));
                    })
                    .Press(Keys.Enter)
                    .Then(() =>
                    {
                        // A pause from Start, unlike one from Back, is expected to pause the
                        // track.
                        Assert.Equal(4, play.State);
                        Assert.True(play.Get<Cue>("trackCue").IsPaused);
                    })
                    .Press(Keys.Enter)
                    .Then(() =>
                    {
                        Assert.Equal(3, play.State);
                        Assert.False(play.Get<Cue>("trackCue").IsPaused);
                        Assert.True(play.Get<Cue>("trackCue").IsPlaying);
                    })
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        // Quit is one Down from the pause screen's first place; leaving by it
                        // stops the track and returns to state 1.
                        Assert.Equal(1, play.State);
                        Assert.True(play.Get<Cue>("trackCue").IsStopped);
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void WordListsCountTheFoldersAndOpenTheOneUnderTheArrow()
        {
            Player.Play(play =>
            {
                MasterWordList words = null;
                play.ToMenu()
                    .Then(() =>
                    {
                        //a word in practice, as a saved game holds it
                        play.Data.wordscore[5] = 3;
                        words = play.Get<MasterWordList>("masterwordlist");
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        Assert.Equal(5, play.State);
                        // The one word with a score counts in practice and no longer in unopened:
                        // of the 1000 words that the All list holds in the next test, 999 stay
                        // unopened.
                        Assert.Equal(1, words.gettotalfolder("practice"));
                        Assert.Equal(999, words.gettotalfolder("unopened"));
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        Assert.Equal(6, play.State);
                        Assert.Equal(1, play.Get<int>("wordsinlist"));
                        // The second folder is expected to list just that word, whose German reads
                        // wir.
                        Assert.Equal("wir", play.Get<Wordlistmenu>("wordlistmenu").getnextword(0).german);
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void WordListScrollsSwapsMarksAndLocksThePastTheTrialsHundredWords()
        {
            Player.Play(play =>
            {
                // Down and A open the word lists, and four Downs and A open the fifth folder,
                // which holds all 1000 words. Holding the right trigger should make the scroll
                // repeat every 20 ms instead of 200, and letting it go should bring it back to
                // 200. The right shoulder jumps 50 words, from 1 to 51, and a second press goes no
                // further than 51.
                play.ToMenu()
                    .Press(Keys.Down, Keys.A, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A)
                    .Then(() => Assert.Equal(1000, play.Get<int>("wordsinlist")))
                    .Press(Keys.Down)
                    .Then(() => Assert.Equal(1, play.Get<int>("displaywordnum")))
                    .Down(Keys.Space)
                    .Then(() => Assert.Equal(20f, play.Get<float>("millisecondsperFrame")))
                    .Up(Keys.Space)
                    .Then(() => Assert.Equal(200f, play.Get<float>("millisecondsperFrame")))
                    .Press(Keys.PageDown)
                    .Then(() => Assert.Equal(51, play.Get<int>("displaywordnum")))
                    .Press(Keys.PageDown)
                    .Then(() => Assert.Equal(51, play.Get<int>("displaywordnum")))
                    .Press(Keys.PageUp, Keys.X, Keys.Y)
                    .Then(() =>
                    {
                        // PageUp returns to 1, X turns showgerman off and Y marks word 1, the word
                        // under the arrow.
                        Assert.Equal(1, play.Get<int>("displaywordnum"));
                        Assert.False(play.Get<bool>("showgerman"));
                        Assert.True(MasterWordList.wordlist[1].marked);
                        // Set moves the arrow near the trial's end without 96 presses; from 97 the
                        // third Down is expected to stay on 99.
                        play.Set("displaywordnum", 97);
                    })
                    .Press(Keys.Down, Keys.Down, Keys.Down)
                    .Then(() => Assert.Equal(99, play.Get<int>("displaywordnum")))
                    .Press(Keys.B)
                    .Then(() => Assert.Equal(5, play.State))
                    .Press(Keys.Down, Keys.Down, Keys.A)
                    .Then(() => Assert.True(play.Get<Wordlistmenu>("wordlistmenu").checkallempty(100)))
                    .Press(Keys.Y, Keys.B)
                    .Then(() => Assert.Equal(5, play.State));
                // B returns to state 5; the third folder is expected to pass checkallempty(100),
                // and Y then B there still return to state 5.
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void ProgressShowsTheLifetimeFiguresAndTheChart()
        {
            Player.Play(play =>
            {
                // Each of the two quizzes gets one right answer and is left by Start, Down and A,
                // the pause screen's Quit.
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    //after a Quit from pause, a mark in All and a second quiz's answer are kept
                    .Press(Keys.Down, Keys.A, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.Down, Keys.Y, Keys.B, Keys.B)
                    .StartQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    //the last quota charted at 80 percent, as a saved game holds it
                    .Then(() => play.Data.chart[9] = 80)
                    .Press(Keys.Down, Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        // Both right answers are expected in the lifetime figures and in the word
                        // scores, summed over the whole list because the two answers may fall on
                        // one word or on two. Chart place 9, set to 80 just before, is expected at
                        // graph point 20.
                        Assert.Equal(7, play.State);
                        Assert.Equal(2m, play.Data.lifetimetotal);
                        Assert.Equal(2m, play.Data.lifetimecorrect);
                        Assert.Equal(0, play.Data.lifetimeincorrect);
                        Assert.Equal(20, play.Get<Chartpage>("chartpage").getgraphpoint(9));
                        Assert.True(MasterWordList.wordlist[1].marked);
                        Assert.Equal(2, MasterWordList.wordlist.Sum(word => word.score));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void OptionsSwitchSoundVibrateAndWhatTheQuizShows()
        {
            Player.Play(play =>
            {
                play.ToMenu()
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.A)
                    .Then(() => Assert.Equal(11, play.State))
                    .Press(Keys.Right, Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Down, Keys.Right)
                    .Then(() =>
                    {
                        // One Right on each of the four rows turns off music, sound and vibrate
                        // and moves questionoption to 2.
                        Assert.False(play.Get<bool>("musicon"));
                        Assert.False(play.Get<bool>("soundon"));
                        Assert.False(play.Get<bool>("vibrateon"));
                        Assert.Equal(2, play.Get<int>("questionoption"));
                    })
                    .Press(Keys.Right, Keys.Left, Keys.Up, Keys.Left)
                    .Then(() =>
                    {
                        // Right then Left leaves questionoption at 2, and a Left on the row above
                        // switches vibrate back on.
                        Assert.Equal(2, play.Get<int>("questionoption"));
                        Assert.True(play.Get<bool>("vibrateon"));
                    })
                    .Press(Keys.B)
                    .StartQuiz()
                    //with the music off, neither the quiz nor a pause and its end starts the track
                    .Press(Keys.A, Keys.Enter, Keys.Enter)
                    .Then(() =>
                    {
                        // With the music off trackCue is never made, and questionoption 2 puts the
                        // English word in the question.
                        Assert.Equal(3, play.State);
                        Assert.Null(play.Get<Cue>("trackCue"));
                        MasterWordList words = play.Get<MasterWordList>("masterwordlist");
                        Assert.Equal(words.getenglishword(play.Get<int>("wordindex")), play.Get<string>("question"));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void EraseAllClearsTheScoresAndFiguresAndGoBackKeepsThem()
        {
            Player.Play(play =>
            {
                int first = 0;
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Then(() => first = play.Get<MasterWordList>("masterwordlist").getindex(play.Get<int>("wordindex")))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A)
                    .Then(() => Assert.Equal(10, play.State))
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        // From the options, four Downs and A open state 10, and Down and A there
                        // go back to 11 with the word's score kept.
                        Assert.Equal(11, play.State);
                        Assert.Equal(1, MasterWordList.wordlist[first].score);
                    })
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.A)
                    .Then(() => Assert.True(play.Get<bool>("erased")))
                    .Until(() => play.State == 11)
                    .Then(() =>
                    {
                        // Four Downs, A, and A again erase: erased is set and the game returns to
                        // 11 by itself, with the lifetime figures, the saved word scores and the
                        // word list's own scores all at 0.
                        Assert.Equal(0m, play.Data.lifetimetotal);
                        Assert.Equal(0m, play.Data.lifetimecorrect);
                        Assert.Equal(0, play.Data.wordscore[first]);
                        Assert.Equal(0, MasterWordList.wordlist[first].score);
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void QuitScreenEndsTheGameWithAAndGoesBackWithB()
        {
            Player.Play(play =>
            {
                play.ToMenu()
                    .Press(Keys.B)
                    .Then(() => Assert.Equal(12, play.State))
                    .Press(Keys.B)
                    .Then(() => Assert.Equal(1, play.State))
                    .Press(Keys.Escape)
                    .Then(() => Assert.Equal(12, play.State))
                    .Press(Keys.A)
                    .Then(() => Assert.Fail("the game went on after Quit"));
                // Assert.Fail sits after A so that the test fails if any step still runs after the
                // game's own Quit; Run returns when the game ends, and finished stays false.
                play.Run();
                Assert.False(play.finished);
            });
        }

        [Fact]
        public void PurchaseInTheTrialSaysNobodyIsAuthorized()
        {
            Player.Play(play =>
            {
                // From the menu, B opens state 12 as in the quit test, and Y from there is
                // expected to reach state 13 as well; B from 13 comes back to the menu each time.
                play.ToMenu()
                    .Press(Keys.Y)
                    .Then(() => Assert.Equal(13, play.State))
                    .Press(Keys.B)
                    .Then(() => Assert.Equal(1, play.State))
                    .Press(Keys.B, Keys.Y)
                    .Then(() => Assert.Equal(13, play.State))
                    .Press(Keys.B)
                    .Then(() => Assert.Equal(1, play.State));
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void TheFullVersionSavesAtQuitAndLoadsItAtTheNextStart()
        {
            // The storage folder sits under the test binary's folder. GERMAN101_STORAGE points
            // StorageDevice there; set before Play, it passes on to the child processes, and each
            // child also sets it when it runs this method.
            string folder = Path.Combine(AppContext.BaseDirectory, "storage");
            string save = Path.Combine(folder, "German101", "save0002.sav");
            Environment.SetEnvironmentVariable("GERMAN101_STORAGE", folder);
            // Only the parent clears the folder: the children run these lines too, and the second
            // child must find the save that the first one wrote.
            if (!Player.child && Directory.Exists(folder))
                Directory.Delete(folder, true);

            Player.Play(play =>
            {
                // Set inside the job, so it changes only the child process that plays this game,
                // and before Run starts the game.
                Guide.SimulateTrialMode = false;
                play.ToMenu()
                    .Then(() =>
                    {
                        // A full-version start has written the save by the time the menu shows,
                        // with nothing counted in it yet.
                        Assert.True(File.Exists(save));
                        Assert.Equal(0m, play.Data.lifetimetotal);
                    })
                    .StartQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    //marks word 2 in All, and leaving the list saves the mark
                    .Press(Keys.Down, Keys.A, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.Down, Keys.Y, Keys.B);
                play.Run();
                Assert.True(play.finished);
            });
            // This also runs in each child; by then the first child has saved, so the file is
            // there in every process that reads it.
            string saved = File.ReadAllText(save);
            Assert.Contains("<lifetimecorrect>1</lifetimecorrect>", saved);

            Player.Play(play =>
            {
                Guide.SimulateTrialMode = false;
                MasterWordList words = null;
                play.ToMenu()
                    .Then(() =>
                    {
                        // The second game is expected to load what the first saved: the lifetime
                        // figure, the mark on word 1, and the right answer's word in practice.
                        Assert.Equal(1m, play.Data.lifetimecorrect);
                        Assert.True(play.Data.wordmarked[1]);
                        words = play.Get<MasterWordList>("masterwordlist");
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
                        Assert.Equal(1, words.gettotalfolder("practice"));
                        Assert.True(MasterWordList.wordlist[1].marked);
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }
    }
}
