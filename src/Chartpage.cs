using Microsoft.Xna.Framework;

namespace German101
{
    class Chartpage
    {
        private int[] Y = new int[10];

        public void settestvalues(int q, int w, int e, int r, int t, int y, int u, int i, int o, int p)
        {
            Y[0] = q;
            Y[1] = w;
            Y[2] = e;
            Y[3] = r;
            Y[4] = t;
            Y[5] = y;
            Y[6] = u;
            Y[7] = i;
            Y[8] = o;
            Y[9] = p;
        }

        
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
                default:
                    return new Vector2(0, 0);
            }
        }
    }
}
