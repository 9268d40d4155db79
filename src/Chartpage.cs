/*
 * Holds a rolling window of ten chart values: settestvalues fills all ten at once, setgraphpoint
 * pushes a new value on at the end, and getgraphpoint reads one back measured down from 100;
 * getarrow returns a fixed offset per screen number.
 */
using Microsoft.Xna.Framework;

namespace German101
{
    class Chartpage
    {
        private int[] Y = new int[10];

        public void settestvalues(int y0, int y1, int y2, int y3, int y4, int y5, int y6, int y7, int y8, int y9)
        {
            Y[0] = y0;
            Y[1] = y1;
            Y[2] = y2;
            Y[3] = y3;
            Y[4] = y4;
            Y[5] = y5;
            Y[6] = y6;
            Y[7] = y7;
            Y[8] = y8;
            Y[9] = y9;
        }

        
        /// <summary>
        /// Drops the oldest value Y[0] by shifting each slot down one, so the newest always sits at
        /// index 9.
        /// </summary>
        public void setgraphpoint(int newY)
        {
            for (int a = 0; a < 9; a++)
            {
                Y[a] = Y[a + 1];
            }
            Y[9] = newY;
        }
        public int getgraphpoint(int pointrequest)
        {
            // Inverts the stored value, e.g. 30 becomes 70; indexes outside 0 to 9 throw.
            return (100-Y[pointrequest]);
        }

        public Vector2 getarrow(int gamescreen)
        {
            switch (gamescreen)
            {
                case 1:
                    return new Vector2(140, -170);
                case 2:
                    return new Vector2(-170, -40);
                case 4:
                    return new Vector2(0, -50);
                case 5:
                    return new Vector2(-150, -60);
                case 7:
                    return new Vector2(0, -55);
                case 8:
                    return new Vector2(-20, 30);
                case 10:
                    return new Vector2(-20, 15);
                case 11:
                    return new Vector2(-165, -110);
                // Screen numbers without a listed case get a zero offset.
                default:
                    return new Vector2(0, 0);
            }
        }
    }
}
