// Stand-in for the Xbox 360 controller: a virtual SDL game controller, driven from the keyboard.
// Arrow keys: left thumbstick; A, B, X, Y: buttons; Enter: Start; Escape: Back;
// Page Up / Page Down: left / right shoulder; Space: right trigger, fully pressed.
// MonoGame's GamePad.GetState(PlayerIndex.One) reports it as a connected pad.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace German101
{
    public class VirtualGamePad : GameComponent
    {
        const string sdl = "libSDL2-2.0.so.0";

        [DllImport(sdl)]
        static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);

        [DllImport(sdl)]
        static extern IntPtr SDL_JoystickOpen(int deviceindex);

        [DllImport(sdl)]
        static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);

        [DllImport(sdl)]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        //SDL's game controller buttons in order: A, B, X, Y, Back, Guide, Start, left stick, right stick, left shoulder, right shoulder
        static readonly Keys[] buttonkeys = { Keys.A, Keys.B, Keys.X, Keys.Y, Keys.Escape, Keys.None, Keys.Enter, Keys.None, Keys.None, Keys.PageUp, Keys.PageDown };

        IntPtr joystick;

        public VirtualGamePad(Game game)
            : base(game)
        {
        }

        public override void Initialize()
        {
            //type 1 is SDL_JOYSTICK_TYPE_GAMECONTROLLER: 6 axes, 15 buttons, no hats
            joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(1, 6, 15, 0));
            base.Initialize();
        }

        public override void Update(GameTime gameTime)
        {
            KeyboardState keys = Keyboard.GetState();
            for (int button = 0; button < buttonkeys.Length; button++)
                SDL_JoystickSetVirtualButton(joystick, button, (byte)(keys.IsKeyDown(buttonkeys[button]) ? 1 : 0));

            //axes: left X, left Y (down is positive), right X, right Y, left trigger, right trigger (at rest at the minimum)
            SDL_JoystickSetVirtualAxis(joystick, 0, stick(keys, Keys.Left, Keys.Right));
            SDL_JoystickSetVirtualAxis(joystick, 1, stick(keys, Keys.Up, Keys.Down));
            SDL_JoystickSetVirtualAxis(joystick, 4, short.MinValue);
            SDL_JoystickSetVirtualAxis(joystick, 5, keys.IsKeyDown(Keys.Space) ? short.MaxValue : short.MinValue);
            base.Update(gameTime);
        }

        static short stick(KeyboardState keys, Keys negative, Keys positive)
        {
            if (keys.IsKeyDown(negative))
                return short.MinValue;
            if (keys.IsKeyDown(positive))
                return short.MaxValue;
            return 0;
        }
    }
}
