using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace German101.Tests
{
    // One run of the game a job, from the start, driven by keys as a player would (the trial).
    public class JobTests
    {
        //the button that answers each place on the card: X left, A middle, B right
        static readonly Keys[] answerkeys = { Keys.None, Keys.X, Keys.A, Keys.B };

        [Fact]
        public void TitleAnimatesThenAGoesOnToTheMenuWithThatPad()
        {
            Player.Play(play =>
            {
                play.Until(() => play.Get<bool>("showstart"))
                    .Then(() => Assert.Equal(0, play.State))
                    .Press(Keys.A)
                    .Until(() => play.Get<bool>("startbackup"))
                    .Until(() => play.State == 1 && !play.Get<bool>("startbackup"))
                    .Then(() =>
                    {
                        Assert.Equal(1, play.Get<int>("player"));
                        Assert.False(play.Get<bool>("hasloaded"));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void MenuArrowMovesOverItsFourPlacesAndOpensThem()
        {
            Player.Play(play =>
            {
                float top = 0;
                play.ToMenu()
                    .Then(() => top = play.Get<Vector2>("arrowxy").Y)
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.Down)
                    .Then(() =>
                    {
                        Assert.Equal(3, play.Get<int>("menuoptions"));
                        Assert.Equal(top + 105, play.Get<Vector2>("arrowxy").Y);
                    })
                    .Press(Keys.Up, Keys.A)
                    .Then(() => Assert.Equal(7, play.State))
                    .Press(Keys.B, Keys.Down, Keys.A)
                    .Then(() => Assert.Equal(5, play.State))
                    .Press(Keys.B, Keys.Escape)
                    .Then(() => Assert.Equal(12, play.State));
                play.Run();
                Assert.True(play.finished);
            });
        }

        [Fact]
        public void QuizOptionsKeepTheTrialTo100WordsAndStartTheQuizWithMusic()
        {
            Player.Play(play =>
            {
                play.Until(() => play.Get<bool>("showstart"))
                    .Press(Keys.Enter)
                    .Until(() => play.State == 1 && !play.Get<bool>("startbackup"))
                    .Press(Keys.A)
                    .Until(() => play.State == 2 && !play.Get<bool>("startforward"))
                    .Then(() => Assert.NotEqual("", play.Get<string>("tip")))
                    .Press(Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.Right, Keys.PageDown)
                    .Then(() =>
                    {
                        Assert.Equal(100, play.Get<int>("wordlist"));
                        Assert.Equal("Trial mode", play.Get<string>("difficulty"));
                    })
                    .Press(Keys.PageUp, Keys.Left)
                    .Then(() => Assert.Equal(40, play.Get<int>("wordlist")))
                    .Press(Keys.Down, Keys.Right, Keys.Down, Keys.Right, Keys.Left)
                    .Then(() =>
                    {
                        Assert.Equal("No", play.Get<string>("marked"));
                        Assert.Equal("Yes", play.Get<string>("chart"));
                    })
                    .Press(Keys.Down, Keys.A)
                    .Then(() =>
                    {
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
                int first = 0, second = 0;
                string question = "", answer = "";
                play.ToQuiz()
                    .Press(Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Then(() =>
                    {
                        MasterWordList words = play.Get<MasterWordList>("masterwordlist");
                        int card = play.Get<int>("wordindex");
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
                        Assert.Equal(1, play.Get<int>("correct"));
                        Assert.Equal(1, play.Get<int>("right"));
                        Assert.Equal(1, MasterWordList.wordlist[first].score);
                        Assert.Equal(100m, play.Get<decimal>("percent"));
                        Assert.Equal(question, play.Get<string>("lastquestion"));
                        Assert.Equal(answer, play.Get<string>("lastanswer"));
                        second = play.Get<MasterWordList>("masterwordlist").getindex(play.Get<int>("wordindex"));
                    })
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(Keys.Y)
                    .Then(() =>
                    {
                        Assert.True(play.Get<bool>("ismarked"));
                        Assert.True(MasterWordList.wordlist[second].marked);
                    })
                    .Press(() => answerkeys[play.Get<int>("rightanswer") % 3 + 1])
                    .Then(() =>
                    {
                        Assert.Equal(1, play.Get<int>("incorrect"));
                        Assert.Equal(2, play.Get<int>("right"));
                        Assert.Equal(0, MasterWordList.wordlist[second].score);
                        Assert.Equal(50m, play.Get<decimal>("percent"));
                    });
                play.Run();
                Assert.True(play.finished);
            });
        }
    }
}
