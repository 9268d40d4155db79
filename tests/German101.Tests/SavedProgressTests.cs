using System;
using System.IO;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace German101.Tests
{
    public class SavedProgressTests
    {
        static readonly Keys[] answerkeys = { Keys.None, Keys.X, Keys.A, Keys.B };

        [Fact]
        public void TheFullVersionSavesAtQuitAndLoadsItAtTheNextStart()
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "storage");
            string save = Path.Combine(folder, "German101", "save0002.sav");
            Environment.SetEnvironmentVariable("GERMAN101_STORAGE", folder);
            if (!Player.child && Directory.Exists(folder))
                Directory.Delete(folder, true);

            Player.Play(play =>
            {
                Guide.SimulateTrialMode = false;
                play.ToMenu()
                    .Then(() =>
                    {
                        Assert.True(File.Exists(save));
                        Assert.Equal(0m, play.Data.lifetimetotal);
                    })
                    .Press(Keys.A)
                    .Until(() => play.State == 2 && !play.Get<bool>("startforward"))
                    .Press(Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.A)
                    .Until(() => !play.Get<bool>("isanimating"))
                    .Press(() => answerkeys[play.Get<int>("rightanswer")])
                    .Press(Keys.Enter, Keys.Down, Keys.A)
                    //marks word 2 in All, and leaving the list saves the mark
                    .Press(Keys.Down, Keys.A, Keys.Down, Keys.Down, Keys.Down, Keys.Down, Keys.A, Keys.Down, Keys.Y, Keys.B);
                play.Run();
                Assert.True(play.finished);
            });
            string saved = File.ReadAllText(save);
            Assert.Contains("<lifetimecorrect>1</lifetimecorrect>", saved);

            Player.Play(play =>
            {
                Guide.SimulateTrialMode = false;
                MasterWordList words = null;
                play.ToMenu()
                    .Then(() =>
                    {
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
