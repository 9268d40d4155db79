using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace German101.Tests
{
    // Plays Game1 as the start does, with the controller stand-in: each key goes in as an SDL key
    // event, so the game sees it through the virtual pad and GamePad, as a player's key press.
    // MonoGame runs one game a process, so each play runs in a process of its own: this test
    // program started again with the test's name, which then plays that one game.
    class Player : GameComponent
    {
        /// <summary>
        /// Shared by every Play in the process. Parallelization is off for the assembly, so the
        /// test runner runs one test at a time and counts from two tests never interleave.
        /// </summary>
        static string playing, lasttest;
        static int played;

        /// <summary>
        /// Play runs this as dotnet &lt;this assembly&gt; &lt;type&gt; &lt;method&gt;
        /// &lt;index&gt;. It runs the whole test method, and Play plays only the game whose index
        /// matches. 0 passes; the parent fails on anything else.
        /// </summary>
        static int Main(string[] args)
        {
            // For example "T", "M", "1" gives "T.M.1", the name Play builds for the second play in
            // M.
            playing = args[0] + "." + args[1] + "." + args[2];
            try
            {
                Type tests = typeof(Player).Assembly.GetType(args[0]);
                tests.GetMethod(args[1]).Invoke(Activator.CreateInstance(tests), null);
                return 0;
            }
            catch (Exception e)
            {
                // Invoke wraps what the test threw in a TargetInvocationException; the inner one
                // is what the parent shows.
                Console.WriteLine(e.InnerException ?? e);
                return 1;
            }
        }

        //true in the process that plays one game for a test
        public static bool child
        {
            get { return playing != null; }
        }

        //plays the job in a process of its own and fails with what failed there
        public static void Play(Action<Player> job)
        {
            // The caller must be the test method itself, since its type and name are what the
            // child is started with.
            MethodBase test = new StackFrame(1).GetMethod();
            if (lasttest != test.DeclaringType.FullName + "." + test.Name)
                played = 0;
            lasttest = test.DeclaringType.FullName + "." + test.Name;
            // Counted in call order, so a test must call Play in the same order on every run for
            // the child to reach the same job.
            string name = lasttest + "." + played++;
            if (playing == name)
                job(new Player());
            // In the child every other play is skipped, and no further process is started.
            if (playing != null)
                return;
            ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            // played has already moved on, so this play's index is played - 1. ArgumentList quotes
            // each argument itself.
            foreach (string arg in new[] { typeof(Player).Assembly.Location, test.DeclaringType.FullName, test.Name, "" + (played - 1) })
                start.ArgumentList.Add(arg);
            using (Process process = Process.Start(start))
            {
                // Read to the end before waiting: a child that fills the pipe would block while
                // the parent waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, output);
            }
        }

        /// <summary>
        /// The SDL library the game loads on Linux, so pushed events land in the game's own event
        /// queue.
        /// </summary>
        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_PushEvent(byte[] sdlevent);

        /// <summary>
        /// SDL_KEYDOWN and SDL_KEYUP.
        /// </summary>
        const int keydown = 0x300, keyup = 0x301;

        readonly Queue<Action> steps = new Queue<Action>();
        Func<bool> until;
        /// <summary>
        /// wait counts Update calls still to skip; waited counts Update calls the current condition
        /// has failed.
        /// </summary>
        int wait, waited;

        public readonly Game1 game;
        public bool finished;

        public Player()
            : base(new Game1())
        {
            game = (Game1)Game;
            game.Components.Add(new VirtualGamePad(game));
            game.Components.Add(this);
        }

        //each key goes down until the game's event pump has seen it, then up; the press is over when
        //the pad has shown it to the game and let it go, however many Update calls a frame runs, and
        //then it waits past the game's 200 ms stick repeat. A late frame runs several Update calls on
        //one pump; the press ends that frame's catch-up, so the stick is seen once, not repeated
        public Player Press(params Keys[] keys)
        {
            foreach (Keys key in keys)
                Press(() => key);
            return this;
        }

        //a key chosen when its turn comes, from what the game shows then
        public Player Press(Func<Keys> choose)
        {
            Keys key = Keys.None;
            // key is shared by these closures: it is chosen when the first step runs, and the
            // later steps check and release that same key.
            return Then(() => push(keydown, key = choose())).Until(() => Keyboard.GetState().IsKeyDown(key))
                .Then(() => push(keyup, key)).Until(() => onpad(key)).Then(Game.ResetElapsedTime)
                .Until(() => !onpad(key)).Then(() => wait = 14);
        }

        //held until the game has seen it on the pad
        public Player Down(Keys key)
        {
            return Then(() => push(keydown, key)).Until(() => onpad(key));
        }

        public Player Up(Keys key)
        {
            return Then(() => push(keyup, key)).Until(() => !onpad(key)).Then(() => wait = 14);
        }

        public Player Until(Func<bool> condition)
        {
            // Setting the condition is itself a queued step, so its count starts when its turn
            // comes, and each condition gets its own 1200 calls.
            steps.Enqueue(() => { until = condition; waited = 0; });
            return this;
        }

        public Player Then(Action action)
        {
            steps.Enqueue(action);
            return this;
        }

        //from the start: the title animation, "start", A, and the fade into the menu
        public Player ToMenu()
        {
            return Until(() => Get<bool>("showstart")).Press(Keys.A).Until(() => State == 1 && !Get<bool>("startbackup"));
        }

        public Player ToQuiz()
        {
            return ToMenu().StartQuiz();
        }

        //from the menu with the arrow on Quiz: A, the fade into the quiz options, then Start
        public Player StartQuiz()
        {
            return Press(Keys.A).Until(() => State == 2 && !Get<bool>("startforward"))
                .Press(Keys.Down, Keys.Down, Keys.Down, Keys.A).Until(() => State == 3);
        }

        public int State
        {
            get { return Get<int>("gamestate"); }
        }

        public T Get<T>(string field)
        {
            // GetField gives null for a name Game1 lacks, so a misspelt field throws here. T must
            // be the field's own type, since a boxed value unboxes only to that type.
            return (T)typeof(Game1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(game);
        }

        public void Set(string field, object value)
        {
            typeof(Game1).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(game, value);
        }

        public Game1.GameData Data
        {
            get { return Get<Game1.GameData>("gameData"); }
        }

        public void Run()
        {
            // Disposes the game even when a step throws, as the timeout does, which leaves Run and
            // fails the child.
            using (game)
                game.Run();
        }

        //the steps go on in one Update call until one waits, so a wait starts in the frame that set it
        public override void Update(GameTime gameTime)
        {
            while (true)
            {
                if (until != null)
                {
                    if (!until())
                    {
                        // 1200 Update calls; at 60 a second that is 20 s.
                        if (++waited > 1200)
                            throw new TimeoutException("the game did not get there in 20 s; gamestate " + State);
                        return;
                    }
                    until = null;
                }
                if (wait > 0)
                {
                    wait--;
                    return;
                }
                if (steps.Count == 0)
                {
                    // Exit ends Run after this frame; finished tells the test that every step ran.
                    finished = true;
                    Game.Exit();
                    return;
                }
                // A step that only sets until or wait comes back to the loop, where the check runs
                // at once, so a condition already true costs no frame.
                steps.Dequeue()();
            }
        }

        static void push(int type, Keys key)
        {
            // SDL_Event is 56 bytes: the type at offset 0 and, for a key event, keysym.sym at 20.
            // The rest, scancode and modifiers included, stays zero.
            byte[] sdlevent = new byte[56];
            BitConverter.GetBytes(type).CopyTo(sdlevent, 0);
            BitConverter.GetBytes(keycode(key)).CopyTo(sdlevent, 20);
            SDL_PushEvent(sdlevent);
        }

        //whether the pad shows the key's button, as the game read it in this Update call
        static bool onpad(Keys key)
        {
            return GamePad.GetState(PlayerIndex.One).IsButtonDown(button(key));
        }

        //the button that the controller stand-in makes of the key
        static Buttons button(Keys key)
        {
            switch (key)
            {
                case Keys.A: return Buttons.A;
                case Keys.B: return Buttons.B;
                case Keys.X: return Buttons.X;
                case Keys.Y: return Buttons.Y;
                case Keys.Enter: return Buttons.Start;
                case Keys.Escape: return Buttons.Back;
                case Keys.Space: return Buttons.RightTrigger;
                case Keys.PageUp: return Buttons.LeftShoulder;
                case Keys.PageDown: return Buttons.RightShoulder;
                case Keys.Right: return Buttons.LeftThumbstickRight;
                case Keys.Left: return Buttons.LeftThumbstickLeft;
                case Keys.Down: return Buttons.LeftThumbstickDown;
                // Keys.Up lands here, as does any key not listed.
                default: return Buttons.LeftThumbstickUp;
            }
        }

        //SDL's key codes: letters are lower-case characters, the arrows and pages scan codes | 1 << 30
        static int keycode(Keys key)
        {
            switch (key)
            {
                case Keys.Enter: return 13;
                case Keys.Escape: return 27;
                case Keys.Space: return 32;
                // For example PageUp is scan code 75 with bit 30 set: 0x4000004B.
                case Keys.PageUp: return 75 | 1 << 30;
                case Keys.PageDown: return 78 | 1 << 30;
                case Keys.Right: return 79 | 1 << 30;
                case Keys.Left: return 80 | 1 << 30;
                case Keys.Down: return 81 | 1 << 30;
                case Keys.Up: return 82 | 1 << 30;
                // Only letters should reach here: Keys.X is 88, so 'a' + 23 = 'x'.
                default: return 'a' + (key - Keys.A);
            }
        }
    }
}
