/*
 * Builds a quiz deck from the master word list and serves it by position. setuplist fills all 1000
 * slots with fresh Word objects. getlist then copies the first maxlist master words that pass the
 * chosen list's test to the front of the array, and fills the rest of the slots up to maxlist with
 * a shared placeholder from the back. Callers read cards with getnextword and use checkallempty to
 * detect a deck that holds only the placeholder.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

//The Wordlistmenu class builds the list of flashcards used in the quiz and hands them out one at a time
namespace German101
{
    class Wordlistmenu
    {
        /// <summary>
        /// Matches the length of organizedlist, and getnextword uses it as its upper bound.
        /// </summary>
        int numberofflashcards = 1000;

        //flashcards being used in quiz
        Word[] organizedlist = new Word[1000];

        //placeholder for slots without a flashcard
        Word emptyword = new Word();

        /// <summary>
        /// Gives each slot its own Word, so checkallempty and getnextword find an object in every
        /// slot before getlist has run.
        /// </summary>
        public void setuplist()
        {
            //flashcards being practiced
            for (int x = 0; x < numberofflashcards; x++)
            {
                organizedlist[x] = new Word();
            }
        }

        public void getlist(string list, int maxlist) //maxlist is the max number of cards
        {
            //flashcards
            int y = 0;
            int x = 0;

            // The placeholder is marked by the text "null" and index -1, and checkallempty
            // recognizes it by the German text; every slot that gets the placeholder refers to
            // this one instance.
            emptyword.english = "null";
            emptyword.german = "null";
            emptyword.index = -1;

            // x places matches from the front and k places placeholders from the back, so the two
            // meet after maxlist steps. For example, maxlist 4 with scores 0,3,0,10 under
            // "unopened" gives word0, word2, placeholder, placeholder. maxlist must be at most
            // 1000, the array length.
            int k = maxlist - 1;

            //unopened quiz
            if (list == "unopened")
            {
                for (int j = 0; j < maxlist; j++)
                {
                    if (MasterWordList.getword(y).score == 0)
                    {
                        organizedlist[x] = MasterWordList.getword(y);
                        x++;
                    }
                    else
                    {
                        organizedlist[k] = emptyword;
                        k--;
                    }
                    y++;
                }
            }

            //practice quiz
            if (list == "practice")
            {
                for (int j = 0; j < maxlist; j++)
                {
                    // Scores 1 to 9 count as practice; 0 belongs to unopened and 10 to vocabulary.
                    if (MasterWordList.getword(y).score > 0 && MasterWordList.getword(y).score < 10)
                    {
                        organizedlist[x] = MasterWordList.getword(y);
                        x++;
                    }
                    else
                    {
                        organizedlist[k] = emptyword;
                        k--;
                    }
                    y++;
                }
            }

            //vocabulary quiz
            if (list == "vocabulary")
            {
                for (int j = 0; j < maxlist; j++)
                {
                    if (MasterWordList.getword(y).score == 10)
                    {
                        organizedlist[x] = MasterWordList.getword(y);
                        x++;
                    }
                    else
                    {
                        organizedlist[k] = emptyword;
                        k--;
                    }
                    y++;
                }
            }

            //marked quiz
            if (list == "marked")
            {
                for (int j = 0; j < maxlist; j++)
                {
                    if (MasterWordList.getword(y).marked == true)
                    {
                        organizedlist[x] = MasterWordList.getword(y);
                        x++;
                    }
                    else
                    {
                        organizedlist[k] = emptyword;
                        k--;
                    }
                    y++;
                }
            }

            //all words
            if (list == "all")
            {
                // No filter is applied, so no placeholders are written.
                for (int j = 0; j < maxlist; j++)
                {
                    organizedlist[x] = MasterWordList.getword(y);
                    x++;
                    y++;
                }
            }
        }

        //lets other methods request the next word
        public Word getnextword(int index)
        {
            // Indices of 1000 or more get the placeholder instead of going out of range.
            if (index < numberofflashcards)
                return organizedlist[index];

            return emptyword;
        }

        //checks that the entire flashcard list is empty
        public bool checkallempty(int maxwords)
        {
            // Returns false when maxwords is 0 because the loop never runs; otherwise it returns
            // true only after every slot holds the placeholder text.
            bool empty = false;

            for (int x = 0; x < maxwords; x++)
            {
                if (organizedlist[x].german != "null")
                    return false;

                empty = true;
            }

            return empty;
        }
    }
}
