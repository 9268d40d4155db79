/*
 * Plain data record pairing German and English strings with a score, mark flag and index.
 */
namespace German101
{
    class Word
    {
        public string german = "";
        public string english = "";
        public int score = 0;
        public bool marked = false;
        public int index = 0;
    }
}
