/*
 * Holds a fixed list of 1000 German–English word pairs and runs a multiple-choice flashcard drill
 * over it. initilize allocates the static master array, and fill loads each pair with score 0 and
 * its own index. filllist then orders a second static array, the flashcard list, by marked state
 * and score. Most drill methods take a flashcard position and reach the master entry through that
 * stored index. nextword builds the prompt and three answer texts for one card and records the
 * right button, checkrightanswer grades a press against that record, and updatescore keeps the
 * master score between 0 and 10.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;

namespace German101
{
    /// <summary>
    /// Both word arrays are static, so every instance of this class reads and writes the same two
    /// lists, while the drill state (right button, last distractor, random language) belongs to
    /// each instance. initilize has to run before any other member reads the lists, because it
    /// creates the Word entries that everything else indexes.
    /// </summary>
    class MasterWordList
    {
        /// <summary>
        /// Master list, indexed 0 to 999 by a fixed word number. Each entry's score, marked flag
        /// and index live here, and getword, gettotalfolder, setupwords and the list-based getters
        /// read it directly. The size can be used before the constant's declaration because
        /// constants are compile-time values, not initialised in field order.
        /// </summary>
        public static Word[] wordlist = new Word[numberofflashcards];
        /// <summary>
        /// Drill order of the same words, rebuilt by filllist. A position in this array is not a
        /// master index, so methods that take a position go through flashcardlist[pos].index to
        /// reach the master entry. Until filllist runs, nothing in this class puts Words here.
        /// </summary>
        private static Word[] flashcardlist = new Word[numberofflashcards];
        /// <summary>
        /// Size of both arrays and the bound of every scan loop. fill writes texts for fixed
        /// indices up to 999, so raising this value leaves entries with no text, and lowering it
        /// below 1000 makes those fixed-index assignments go past the array end.
        /// </summary>
        private const int numberofflashcards = 1000;
        /// <summary>
        /// Answer button (1 to 3) that holds the right answer for the current card. Every nextword
        /// call stores it and checkrightanswer reads it. It starts at 0, which matches no button,
        /// so a press graded before any nextword call counts as wrong.
        /// </summary>
        private int luckynumber;
        /// <summary>
        /// Flashcard position of the last distractor drawn by getwronganswer, kept between calls so
        /// the next draw avoids it. Because it starts at 0, the very first draw never picks
        /// position 0.
        /// </summary>
        private int wronganswer1;
        /// <summary>
        /// Language chosen for the current card when nextword runs with show 3: 1 puts German in
        /// the prompt and English in the answers, 2 the reverse. It is set only on the prompt slot
        /// and is reused for that card's answer slots.
        /// </summary>
        private int randomshow = 1;

        /// <summary>
        /// Sets up the master list: it puts a fresh Word in each of the 1000 slots and then loads
        /// the fixed data. Calling it again replaces every entry, so any scores and marks held in
        /// the list are lost.
        /// </summary>
        public void initilize()
        {
            // Each slot gets a new Word before fill writes its fields, so nothing from an earlier
            // state of the list carries over into the reload.
            for (int i = 0; i < numberofflashcards;i++)
                wordlist[i] = new Word();
            fill();
        }

        /// <summary>
        /// Loads the fixed vocabulary into the master array by direct index. The German block sets
        /// each .german text, then the English region sets each .english text, and a pair is
        /// matched only by sharing an index. Adding or moving a word therefore means editing both
        /// blocks at the same index. setupwords, markwordwordlist and the list-based getters all
        /// address words by these same numbers.
        /// </summary>
        private static void fill()
        {
            // Resets the progress of each entry to 0, which is the unopened band in filllist and
            // gettotalfolder. It also records the entry's own slot number in index, the link that
            // every flashcard-position method uses to get back to this array.
            for (int i = 0; i < numberofflashcards; i++)
            {
                wordlist[i].score = 0;
                wordlist[i].index = i;
            }

             // Indices 0-7 open the list. filllist keeps master order inside each score group, so
             // on a fresh list with nothing marked, master index p sits at flashcard position p
             // and these eight cards come first.
             wordlist[0].german = "ich";
             wordlist[1].german = "du";
             wordlist[2].german = "er";
             wordlist[3].german = "sie";
             wordlist[4].german = "es";
             wordlist[5].german = "wir";
             wordlist[6].german = "ihr";
             wordlist[7].german = "sie/Sie";

             // Indices 8-11 hold the articles. Their English texts at the same indices carry (m),
             // (f) and (n) tags, so the three cards for "the" show different English strings.
             wordlist[8].german = "der";
             wordlist[9].german = "die";
            wordlist[10].german = "das";
            wordlist[11].german = "ein/eine";

            // Indices 12-17 hold six determiners. Like every entry they start at score 0, so on a
            // fresh list filllist places them directly after the first twelve cards.
            wordlist[12].german = "dieser";
            wordlist[13].german = "jeder";
            wordlist[14].german = "jener";
            wordlist[15].german = "alle";
            wordlist[16].german = "solche";
            wordlist[17].german = "manche";

            // Indices 18-21 hold four verbs. Verbs also cluster at 881-934 and 975-999 and appear
            // scattered in other groups, so a word's index does not tell its part of speech.
            wordlist[18].german = "dürfen";
            wordlist[19].german = "sollen";
            wordlist[20].german = "wollen";
            wordlist[21].german = "haben";

            // Indices 22-28 hold seven prepositions. Several English texts here hold two glosses
            // separated by a semicolon, such as "until; up to", and the code shows each of these
            // as one answer string.
            wordlist[22].german = "bis";
            wordlist[23].german = "durch";
            wordlist[24].german = "für";
            wordlist[25].german = "gegen";
            wordlist[26].german = "ohne";
            wordlist[27].german = "um";
            wordlist[28].german = "wider";

            // Indices 29-41 close the prepositions. Blank lines between groups in this block mean
            // nothing to the code; only the index inside the brackets places a word.
            wordlist[29].german = "aus";
            wordlist[30].german = "außer";
            wordlist[31].german = "bei";
            wordlist[32].german = "entlang";
            wordlist[33].german = "gegenüber";
            wordlist[34].german = "gemäß";
            wordlist[35].german = "mit";
            wordlist[36].german = "seit";
            wordlist[37].german = "von";
            wordlist[38].german = "zu";

            wordlist[39].german = "an";
            wordlist[40].german = "in";

            wordlist[41].german = "trotz";

            // Indices 42-54 hold conjunctions, short answer words and forms of address. Index 54
            // "Frau" pairs with "Mrs." while 269 "die Frau" pairs with "wife"; they are separate
            // cards with separate scores.
            wordlist[42].german = "aber";
            wordlist[43].german = "oder";
            wordlist[44].german = "und";

            wordlist[45].german = "ob";
            wordlist[46].german = "weil";
            wordlist[47].german = "wenn";
            wordlist[48].german = "bitte";
            wordlist[49].german = "ja";
            wordlist[50].german = "nein";
            wordlist[51].german = "vielleicht";

            wordlist[52].german = "Fräulein";
            wordlist[53].german = "Herr";
            wordlist[54].german = "Frau";

            //numbers
             wordlist[55].german = "die Nummern";
             // Numbers run from 55 to 102, 48 cards in all: 55 is the group name itself as a card,
             // then 56-89 are cardinals, 90-99 ordinals and 100-102 fractions. Group-name cards
             // like 55 are scored, marked and drilled like any other word.
             wordlist[56].german = "null ";
             wordlist[57].german = "eins";
             wordlist[58].german = "zwei";
             wordlist[59].german = "drei";
             wordlist[60].german = "vier";
             wordlist[61].german = "fünf";
             wordlist[62].german = "sechs";
             wordlist[63].german = "sieben";
             wordlist[64].german = "acht";
             wordlist[65].german = "neun";
             wordlist[66].german = "zehn";
             wordlist[67].german = "elf";
             wordlist[68].german = "zwölf";
             wordlist[69].german = "dreizehn";
             wordlist[70].german = "vierzehn";
             wordlist[71].german = "fünfzehn";
             wordlist[72].german = "sechzehn";
             wordlist[73].german = "siebzehn";
             wordlist[74].german = "achtzehn";
             wordlist[75].german = "neunzehn";
             wordlist[76].german = "zwanzig";
             wordlist[77].german = "dreißig";
             wordlist[78].german = "vierzig";
             wordlist[79].german = "fünfzig";
             wordlist[80].german = "sechzig";
             wordlist[81].german = "siebzig";
             wordlist[82].german = "achtzig";
             wordlist[83].german = "neunzig";
             wordlist[84].german = "hundert";
             wordlist[85].german = "eintausend";
             wordlist[86].german = "zehntausend";
             wordlist[87].german = "eine Million";
             wordlist[88].german = "eine Milliarde";
             wordlist[89].german = "eine Billion";
             wordlist[90].german = "erste";
             wordlist[91].german = "zweite";
             wordlist[92].german = "dritte";
             wordlist[93].german = "vierte";
             wordlist[94].german = "fünfte";
             wordlist[95].german = "sechste";
             wordlist[96].german = "siebte";
             wordlist[97].german = "achte";
             wordlist[98].german = "neunte";
             wordlist[99].german = "zehnte";
             wordlist[100].german = "ein Halb";
             wordlist[101].german = "ein Drittel";
             wordlist[102].german = "ein Viertel";

            // Indices 103-114 hold twelve question words. This group has no group-name card,
            // unlike the numbers before it and the calendar after it.
            wordlist[103].german = "wer";
            wordlist[104].german = "was";
            wordlist[105].german = "wann";
            wordlist[106].german = "wo";
            wordlist[107].german = "warum";
            wordlist[108].german = "wie";
            wordlist[109].german = "welche(r)";
            wordlist[110].german = "wieviel";
            wordlist[111].german = "wie viele";
            wordlist[112].german = "wohin";
            wordlist[113].german = "woher";
            wordlist[114].german = "wessen";

            //calendar
            wordlist[115].german = "der Kalender";
            // The calendar covers 115-148, 34 cards, with 115 as its group-name card. Days run
            // from 119 to 125 and months from 126 to 137.
            wordlist[116].german = "heute";
            wordlist[117].german = "gestern";
            wordlist[118].german = "morgen";
            wordlist[119].german = "Montag";
            wordlist[120].german = "Dienstag";
            wordlist[121].german = "Mittwoch";
            wordlist[122].german = "Donnerstag";
            wordlist[123].german = "Freitag";
            wordlist[124].german = "Samstag";
            wordlist[125].german = "Sonntag";
            wordlist[126].german = "Januar";
            wordlist[127].german = "Februar";
            wordlist[128].german = "März";
            wordlist[129].german = "April";
            wordlist[130].german = "Mai";
            wordlist[131].german = "Juni";
            wordlist[132].german = "Juli";
            wordlist[133].german = "August";
            wordlist[134].german = "September";
            wordlist[135].german = "Oktober";
            wordlist[136].german = "November";
            wordlist[137].german = "Dezember";
            wordlist[138].german = "der Winter";
            wordlist[139].german = "der Frühling";
            wordlist[140].german = "der Sommer";
            wordlist[141].german = "der Herbst";
            wordlist[142].german = "die Woche";
            wordlist[143].german = "das Wochenende";
            wordlist[144].german = "der Monat";
            wordlist[145].german = "das Jahr";
            wordlist[146].german = "das Weihnachten";
            wordlist[147].german = "das Neujahr";
            wordlist[148].german = "das Ostern";

            //weather
            wordlist[149].german = "das Wetter";
            // Weather covers 149-177, 29 cards, starting with the group name at 149. Entries
            // 154-159 are whole phrases, and their English counterparts are capitalised phrases
            // such as "It's Raining".
            wordlist[150].german = "heiss";
            wordlist[151].german = "kühl";
            wordlist[152].german = "kalt";
            wordlist[153].german = "schlecht";
            wordlist[154].german = "es regnet";
            wordlist[155].german = "es schneit";
            wordlist[156].german = "es hagelt";
            wordlist[157].german = "es ist sonnig";
            wordlist[158].german = "es ist windig";
            wordlist[159].german = "es ist bewölkt";
            wordlist[160].german = "die Luft";
            wordlist[161].german = "die Wolke";
            wordlist[162].german = "der Nebel";
            wordlist[163].german = "der Frost";
            wordlist[164].german = "der Hagel";
            wordlist[165].german = "der Blitz";
            wordlist[166].german = "die Sonne";
            wordlist[167].german = "der Mond";
            wordlist[168].german = "der Regen";
            wordlist[169].german = "der Schnee";
            wordlist[170].german = "der Wind";
            wordlist[171].german = "der Regenbogen";
            wordlist[172].german = "der Schatten";
            wordlist[173].german = "der Himmel";
            wordlist[174].german = "der Stern";
            wordlist[175].german = "das Gewitter";
            wordlist[176].german = "der Donner";
            wordlist[177].german = "die Vorhersage";

            //body
            wordlist[178].german = "die Haare";
            // Body parts fill 178-226, 49 cards, with no group-name card. Indices 182 and 192 are
            // plural forms, and their English texts are plural as well ("nostrils", "teeth").
            wordlist[179].german = "das Auge";
            wordlist[180].german = "die Stirn";
            wordlist[181].german = "das Ohr";
            wordlist[182].german = "die Nasenlöcher";
            wordlist[183].german = "die Nase";
            wordlist[184].german = "die Backe/Wange";
            wordlist[185].german = "der Nacken";
            wordlist[186].german = "das Kinn";
            wordlist[187].german = "der Mund";
            wordlist[188].german = "die Augenbraue";
            wordlist[189].german = "das Augenlid";
            wordlist[190].german = "die Wimper";
            wordlist[191].german = "die Lippe";
            wordlist[192].german = "die Zähne";
            wordlist[193].german = "die Zunge";
            wordlist[194].german = "der Kiefer";
            wordlist[195].german = "der Hals";
            wordlist[196].german = "der Schnurrbart";
            wordlist[197].german = "der Bart";
            wordlist[198].german = "der Körper";
            wordlist[199].german = "der Kopf";
            wordlist[200].german = "das Gehirn";
            wordlist[201].german = "der Rücken";
            wordlist[202].german = "der Arm";
            wordlist[203].german = "die Faust";
            wordlist[204].german = "das Herz";
            wordlist[205].german = "die Brust";
            wordlist[206].german = "die Schulter";
            wordlist[207].german = "der Magen";
            wordlist[208].german = "die Taille";
            wordlist[209].german = "der Fingernagel";
            wordlist[210].german = "der Daumen";
            wordlist[211].german = "der Finger";
            wordlist[212].german = "die Hand";
            wordlist[213].german = "das Handgelenk";
            wordlist[214].german = "der Ellbogen";
            wordlist[215].german = "der Oberschenkel";
            wordlist[216].german = "das Knie";
            wordlist[217].german = "das Bein";
            wordlist[218].german = "das Fußgelenk";
            wordlist[219].german = "der Fuß";
            wordlist[220].german = "die Zehe";
            wordlist[221].german = "die Ferse";
            wordlist[222].german = "die Hüfte";
            wordlist[223].german = "die Haut";
            wordlist[224].german = "das Blut";
            wordlist[225].german = "der Schädel";
            wordlist[226].german = "die Lunge";
            
            //directions
            wordlist[227].german = "die Richtungen";
            // Directions span 227-237, 11 cards: the group name, eight compass points at 228-235,
            // then left and right at 236-237.
            wordlist[228].german = "der Norden";
            wordlist[229].german = "der Süden";
            wordlist[230].german = "der Osten";
            wordlist[231].german = "der Westen";
            wordlist[232].german = "der Nordosten";
            wordlist[233].german = "der Nordwesten";
            wordlist[234].german = "der Südosten";
            wordlist[235].german = "der Südwesten";
            wordlist[236].german = "links";
            wordlist[237].german = "rechts";

            //colors
            wordlist[238].german = "die Farben";
            // Colors span 238-252, 15 cards. In English, 249 and 250 carry "(color)" tags, which
            // sets them apart from 355 "silver" and 356 "gold (metal)" in the clothing group.
            wordlist[239].german = "weiß";
            wordlist[240].german = "gelb";
            wordlist[241].german = "rosa";
            wordlist[242].german = "rot";
            wordlist[243].german = "grün";
            wordlist[244].german = "blau";
            wordlist[245].german = "violett";
            wordlist[246].german = "braun";
            wordlist[247].german = "grau";
            wordlist[248].german = "schwarz";
            wordlist[249].german = "gold";
            wordlist[250].german = "silber";
            wordlist[251].german = "hellblau";
            wordlist[252].german = "dunkelblau";

            //time
            wordlist[253].german = "der Vormittag";
            // Times of day fill 253-261, nine cards. Index 261 is tagged "second (time)" in
            // English, while 91 "zweite" is the plain "second".
            wordlist[254].german = "Sonnenaufgang";
            wordlist[255].german = "der Tag";
            wordlist[256].german = "der Nachmittag";
            wordlist[257].german = "der Abend";
            wordlist[258].german = "die Nacht";
            wordlist[259].german = "die Stunden";
            wordlist[260].german = "die Minute";
            wordlist[261].german = "die Sekunde";

            //family
            wordlist[262].german = "die Familie";
            // Family and relationships take 262-306, 45 cards, with 262 as the group name. Indices
            // 280 and 281 separate masculine and feminine forms through "(m)" and "(f)" in
            // English, the same scheme that 651-654 use for teachers and professors.
            wordlist[263].german = "die Eltern";
            wordlist[264].german = "die Mutter";
            wordlist[265].german = "die Mama";
            wordlist[266].german = "der Vater";
            wordlist[267].german = "der Papa";
            wordlist[268].german = "der Mann";
            wordlist[269].german = "die Frau";
            wordlist[270].german = "der Sohn";
            wordlist[271].german = "die Tochter";
            wordlist[272].german = "der Bruder";
            wordlist[273].german = "die Schwester";
            wordlist[274].german = "jünger";
            wordlist[275].german = "älter";
            wordlist[276].german = "die Tante";
            wordlist[277].german = "der Onkel";
            wordlist[278].german = "der Neffe";
            wordlist[279].german = "die Nichte";
            wordlist[280].german = "der Kusin";
            wordlist[281].german = "die Kusine";
            wordlist[282].german = "die Großeltern";
            wordlist[283].german = "der Großvater";
            wordlist[284].german = "die Großmutter";
            wordlist[285].german = "die Enkelkinder";
            wordlist[286].german = "der Enkel";
            wordlist[287].german = "die Enkelin";

            wordlist[288].german = "der Freund";
            wordlist[289].german = "der  Bekannte";
            wordlist[290].german = "mein Freund";
            wordlist[291].german = "meine Freundin";
            wordlist[292].german = "die Geburt";
            wordlist[293].german = "das Baby";
            wordlist[294].german = "der Junge";
            wordlist[295].german = "das Mädchen";
            wordlist[296].german = "das Kind";
            wordlist[297].german = "ledig";
            wordlist[298].german = "die Verlobung";
            wordlist[299].german = "schwanger";
            wordlist[300].german = "die Scheidung";
            wordlist[301].german = "der Tod";
            wordlist[302].german = "sterben";
            wordlist[303].german = "die Liebe";
            wordlist[304].german = "der Haß";
            wordlist[305].german = "die Freundschaft";
            wordlist[306].german = "der Respekt";

            //clothing
            wordlist[307].german = "die Kleidung";
            // Clothing and accessories take 307-366, 60 cards, the largest group before food. The
            // group also holds the verbs at 308-310 and the materials at 315-316 and 355-359.
            wordlist[308].german = "tragen";
            wordlist[309].german = "anziehen";
            wordlist[310].german = "ausziehen";
            wordlist[311].german = "die Schere";
            wordlist[312].german = "lang";
            wordlist[313].german = "kurz";
            wordlist[314].german = "die Borte";
            wordlist[315].german = "die Seide";
            wordlist[316].german = "das Leder";
            wordlist[317].german = "die Unterwäsche";
            wordlist[318].german = "der Slip";
            wordlist[319].german = "die Strumpfhose";
            wordlist[320].german = "das Hemd";
            wordlist[321].german = "der Pullover";
            wordlist[322].german = "das T-shirt";
            wordlist[323].german = "die Hose";
            wordlist[324].german = "der Gürtel";
            wordlist[325].german = "die Jeans";
            wordlist[326].german = "die Shorts";
            wordlist[327].german = "der Anzug";
            wordlist[328].german = "der Smoking";
            wordlist[329].german = "die Krawatte";
            wordlist[330].german = "die Weste";
            wordlist[331].german = "die Bluse";
            wordlist[332].german = "der Rock";
            wordlist[333].german = "das Kleid";
            wordlist[334].german = "der Mantel";
            wordlist[335].german = "die Jacke";
            wordlist[336].german = "der Regenmantel";
            wordlist[337].german = "der Hut";
            wordlist[338].german = "das Halstuch";
            wordlist[339].german = "die Handschuhe";
            wordlist[340].german = "der Pyjama";
            wordlist[341].german = "der Badeanzug";
            wordlist[342].german = "die Schuhe";
            wordlist[343].german = "die Turnschuhe";
            wordlist[344].german = "die Hausschuhe";
            wordlist[345].german = "die Stiefel";
            wordlist[346].german = "die Socken";
            wordlist[347].german = "die Tasche";
            wordlist[348].german = "die Handtasche";
            wordlist[349].german = "der Rucksack";
            wordlist[350].german = "die Brieftasche";
            wordlist[351].german = "die Brille";
            wordlist[352].german = "die Sonnenbrille";
            wordlist[353].german = "der Regenschirm";
            wordlist[354].german = "der Schmuck";
            wordlist[355].german = "das Silber";
            wordlist[356].german = "das Gold";
            wordlist[357].german = "das Kupfer";
            wordlist[358].german = "der Diamant";
            wordlist[359].german = "die Perle";
            wordlist[360].german = "das Armband";
            wordlist[361].german = "die Brosche";
            wordlist[362].german = "die Ohrringe";
            wordlist[363].german = "der Ring";
            wordlist[364].german = "der Nasenring";
            wordlist[365].german = "die Halskette";
            wordlist[366].german = "die Armbanduhr";

            //eating out
            wordlist[367].german = "das Restaurant";
            // Restaurant words span 367-379, 13 cards, with 374-376 being an adjective pair and a
            // verb rather than nouns.
            wordlist[368].german = "das Menü";
            wordlist[369].german = "der Kellner";
            wordlist[370].german = "die Kellnerin";
            wordlist[371].german = "der Stuhl";
            wordlist[372].german = "die Kerze";
            wordlist[373].german = "der Wasserkrug";
            wordlist[374].german = "leer";
            wordlist[375].german = "voll";
            wordlist[376].german = "teilen";
            wordlist[377].german = "das Trinkgeld";
            wordlist[378].german = "das Hauptgericht";
            wordlist[379].german = "die Vorspeisen";

            //health
            wordlist[380].german = "die Gesundheit";
            // Health and hygiene span 380-412, 33 cards, with 380 as the group name and verbs at
            // 381 and 410-412.
            wordlist[381].german = "niesen";
            wordlist[382].german = "krank";
            wordlist[383].german = "gesund";
            wordlist[384].german = "müde";
            wordlist[385].german = "schwach";
            wordlist[386].german = "blind";
            wordlist[387].german = "taub";
            wordlist[388].german = "die Krankheit";
            wordlist[389].german = "die Schmerzen";
            wordlist[390].german = "der Husten";
            wordlist[391].german = "das Fieber";
            wordlist[392].german = "die Grippe";
            wordlist[393].german = "die Wunde";
            wordlist[394].german = "der Arzt";
            wordlist[395].german = "die Höhe";
            wordlist[396].german = "das Gewicht";
            wordlist[397].german = "der Puls";
            wordlist[398].german = "die Medizin";
            wordlist[399].german = "die Bandage";
            wordlist[400].german = "die Tablette";
            wordlist[401].german = "die Tropfen";
            wordlist[402].german = "die Therapie";
            wordlist[403].german = "die Diät";
            wordlist[404].german = "die Seife";
            wordlist[405].german = "die Zahnpaste";
            wordlist[406].german = "die Zahnbürste";
            wordlist[407].german = "der Kamm";
            wordlist[408].german = "die Haarbürste";
            wordlist[409].german = "der Lippenstift";
            wordlist[410].german = "baden";
            wordlist[411].german = "duschen";
            wordlist[412].german = "rasieren";

            //taste
            wordlist[413].german = "das Essen";
            // Food and drink is the largest group, 413-527 with 115 cards: meals at 419-421, dairy
            // at 437-441, fruit at 480-496, vegetables and nuts at 497-503, drinks at 504-516 and
            // tableware at 517-527.
            wordlist[414].german = "essen";
            wordlist[415].german = "trinken";
            wordlist[416].german = "kochen";
            wordlist[417].german = "anheizen";
            wordlist[418].german = "schmecken";
            wordlist[419].german = "das Frühstück";
            wordlist[420].german = "das Mittagessen";
            wordlist[421].german = "das Abendessen";
            wordlist[422].german = "roh";
            wordlist[423].german = "frisch";
            wordlist[424].german = "gekocht";
            wordlist[425].german = "gebacken";
            wordlist[426].german = "frittiert";
            wordlist[427].german = "gedampft";
            wordlist[428].german = "gebraten";
            wordlist[429].german = "gegrillt";
            wordlist[430].german = "der Geschmack";
            wordlist[431].german = "bitter";
            wordlist[432].german = "sauer";
            wordlist[433].german = "süß";
            wordlist[434].german = "salzig";
            wordlist[435].german = "würzig";
            wordlist[436].german = "lecker";
            wordlist[437].german = "die Milch";
            wordlist[438].german = "die Butter";
            wordlist[439].german = "der Käse";
            wordlist[440].german = "die Sahne";
            wordlist[441].german = "das Joghurt";
            wordlist[442].german = "das Getreide";
            wordlist[443].german = "das Brot";
            wordlist[444].german = "das Gewürz";
            wordlist[445].german = "die Sauce";
            wordlist[446].german = "die Gewürze";
            wordlist[447].german = "der Essig";
            wordlist[448].german = "das Salz";
            wordlist[449].german = "der Zucker";
            wordlist[450].german = "der Pfeffer";
            wordlist[451].german = "der Knoblauch";
            wordlist[452].german = "das Öl";
            wordlist[453].german = "die Mayonnaise";
            wordlist[454].german = "der Senf";
            wordlist[455].german = "die Marmelade";
            wordlist[456].german = "der Nachtisch";
            wordlist[457].german = "der Kuchen";
            wordlist[458].german = "der Keks";
            wordlist[459].german = "die Schokolade";
            wordlist[460].german = "das Ei";
            wordlist[461].german = "der Salat";
            wordlist[462].german = "das Sandwich";
            wordlist[463].german = "das Fleisch";
            wordlist[464].german = "das Rindfleisch";
            wordlist[465].german = "der Schinken";
            wordlist[466].german = "die Bratwurst";
            wordlist[467].german = "die Leber";
            wordlist[468].german = "die Meersfrüchte";
            wordlist[469].german = "der Hummer";
            wordlist[470].german = "die Krabbe";
            wordlist[471].german = "die Garnele";
            wordlist[472].german = "der Fisch";
            wordlist[473].german = "das Filet";
            wordlist[474].german = "der Thunfisch";
            wordlist[475].german = "der Lachs";
            wordlist[476].german = "die Forelle";
            wordlist[477].german = "das Geflügel";
            wordlist[478].german = "der Truthahn";
            wordlist[479].german = "die Ente";
            wordlist[480].german = "das Obst";
            wordlist[481].german = "der Apfel";
            wordlist[482].german = "die Banane";
            wordlist[483].german = "die Traube";
            wordlist[484].german = "die Rosine";
            wordlist[485].german = "die Zitrone";
            wordlist[486].german = "die Melone";
            wordlist[487].german = "die Orange";
            wordlist[488].german = "der Pfirsich";
            wordlist[489].german = "die Birne";
            wordlist[490].german = "die Pflaume";
            wordlist[491].german = "die Ananas";
            wordlist[492].german = "die Beeren";
            wordlist[493].german = "die Blaubeere";
            wordlist[494].german = "die Kirsche";
            wordlist[495].german = "die Himbeere";
            wordlist[496].german = "die Erdbeere";
            wordlist[497].german = "das Gemüse";
            wordlist[498].german = "die Kartoffel";
            wordlist[499].german = "die Tomate";
            wordlist[500].german = "die Zwiebel";
            wordlist[501].german = "die Karotte";
            wordlist[502].german = "die Nuss";
            wordlist[503].german = "die Erdnuss";
            wordlist[504].german = "die Getränke";
            wordlist[505].german = "der Kaffee";
            wordlist[506].german = "der Tee";
            wordlist[507].german = "der Saft";
            wordlist[508].german = "der Orangensaft";
            wordlist[509].german = "die Cola";
            wordlist[510].german = "das Wasser";
            wordlist[511].german = "das Eis";
            wordlist[512].german = "der Alkohol";
            wordlist[513].german = "der Wein";
            wordlist[514].german = "trocken";
            wordlist[515].german = "das Bier";
            wordlist[516].german = "betrunken";
            wordlist[517].german = "das Besteck";
            wordlist[518].german = "das Messer";
            wordlist[519].german = "die Gabel";
            wordlist[520].german = "der Löffel";
            wordlist[521].german = "der Teller";
            wordlist[522].german = "die Schüssel";
            wordlist[523].german = "die Tasse";
            wordlist[524].german = "das Glas";
            wordlist[525].german = "die Serviette";
            wordlist[526].german = "die Kaffeekanne";
            wordlist[527].german = "der Dosenöffner";

            //home
            wordlist[528].german = "das Haus";
            // The home spans 528-580, 53 cards, from the building and its parts through the rooms
            // and their furniture to the appliances and telephones at 572-580.
            wordlist[529].german = "die Wohnung";
            wordlist[530].german = "der Garten";
            wordlist[531].german = "der Hinterhof";
            wordlist[532].german = "der Rasen";
            wordlist[533].german = "die Garage";
            wordlist[534].german = "das Dach";
            wordlist[535].german = "die Mauer";
            wordlist[536].german = "der Boden";
            wordlist[537].german = "die Decke";
            wordlist[538].german = "das Fenster";
            wordlist[539].german = "der Balkon";
            wordlist[540].german = "der Dachboden";
            wordlist[541].german = "der Keller";
            wordlist[542].german = "die Treppe";
            wordlist[543].german = "der Fahrstuhl";
            wordlist[544].german = "die Tür";
            wordlist[545].german = "die Türklingel";
            wordlist[546].german = "der Schlüssel";
            wordlist[547].german = "das Zimmer";
            wordlist[548].german = "das Wohnzimmer";
            wordlist[549].german = "der Sessel";
            wordlist[550].german = "der Fernseher";
            wordlist[551].german = "fernsehen";
            wordlist[552].german = "der Vorhang";
            wordlist[553].german = "der Teppich";
            wordlist[554].german = "das Esszimmer";
            wordlist[555].german = "der Tisch";
            wordlist[556].german = "das Schlafzimmer";
            wordlist[557].german = "das Bett";
            wordlist[558].german = "die Matratze";
            wordlist[559].german = "das Betttuch";
            wordlist[560].german = "die Bettdecke";
            wordlist[561].german = "das Kopfkissen";
            wordlist[562].german = "die Kommode";
            wordlist[563].german = "die Schublade";
            wordlist[564].german = "der Spiegel";
            wordlist[565].german = "der Schrank";
            wordlist[566].german = "das Badezimmer";
            wordlist[567].german = "die Badewanne";
            wordlist[568].german = "die Dusche";
            wordlist[569].german = "die Toilette";
            wordlist[570].german = "das Waschbecken";
            wordlist[571].german = "die Küche";
            wordlist[572].german = "der Kühlschrank";
            wordlist[573].german = "der Ofen";
            wordlist[574].german = "die Mikrowelle";
            wordlist[575].german = "der Hocker";
            wordlist[576].german = "der Staubsauger";
            wordlist[577].german = "das Telefon";
            wordlist[578].german = "der Anruf";
            wordlist[579].german = "Telefonnummer";
            wordlist[580].german = "das Handy";

            //city
            wordlist[581].german = "die Stadt";
            // The city spans 581-593, 13 cards. Index 581 "die Stadt"/"town" and 696 "die
            // Stadt"/"town; city" are separate entries with separate scores.
            wordlist[582].german = "die Adresse";
            wordlist[583].german = "die Straße";
            wordlist[584].german = "die Post";
            wordlist[585].german = "der Brief";
            wordlist[586].german = "die Briefmarke";
            wordlist[587].german = "das Rathaus";
            wordlist[588].german = "das Krankenhaus";
            wordlist[589].german = "die Kirche";
            wordlist[590].german = "die Bibliothek";
            wordlist[591].german = "der Pool";
            wordlist[592].german = "das Stadium";
            wordlist[593].german = "der Park";

            //money
            wordlist[594].german = "das Geld";
            // Money and shopping span 594-605, 12 cards, with the verbs at 595, 596 and 601.
            wordlist[595].german = "kaufen";
            wordlist[596].german = "verkaufen";
            wordlist[597].german = "der Preis";
            wordlist[598].german = "die Kasse";
            wordlist[599].german = "die Bank";
            wordlist[600].german = "der Geldautomat";
            wordlist[601].german = "einkaufen";
            wordlist[602].german = "der Markt";
            wordlist[603].german = "das Geschäft";
            wordlist[604].german = "die Bäckerei";
            wordlist[605].german = "der Supermarkt";

            //leisure
            wordlist[606].german = "das Hobby";
            // Leisure spans 606-638, 33 cards. Indices 635 "das Schwimmen" and 636 "schwimmen"
            // differ only by article and capital letter, and their English texts are "swimming"
            // and "to swim".
            wordlist[607].german = "das Museum";
            wordlist[608].german = "die Show";
            wordlist[609].german = "das Konzert";
            wordlist[610].german = "das Kino";
            wordlist[611].german = "der Film";
            wordlist[612].german = "das Theater";
            wordlist[613].german = "das Theaterstück";
            wordlist[614].german = "die Oper";
            wordlist[615].german = "der Zirkus";
            wordlist[616].german = "die Bar";
            wordlist[617].german = "der Club";
            wordlist[618].german = "die Party";
            wordlist[619].german = "die Musik";
            wordlist[620].german = "spielen";
            wordlist[621].german = "die Flöte";
            wordlist[622].german = "die Gitarre";
            wordlist[623].german = "das Klavier";
            wordlist[624].german = "die Geige";
            wordlist[625].german = "der Sport";
            wordlist[626].german = "das Spiel";
            wordlist[627].german = "der Baseball";
            wordlist[628].german = "der Basketball";
            wordlist[629].german = "das Tanzen";
            wordlist[630].german = "das Angeln";
            wordlist[631].german = "das Hockey";
            wordlist[632].german = "das Segeln";
            wordlist[633].german = "der Ski";
            wordlist[634].german = "der Fußball";
            wordlist[635].german = "das Schwimmen";
            wordlist[636].german = "schwimmen";
            wordlist[637].german = "das Tennis";
            wordlist[638].german = "das Videospiel";

            //school
            wordlist[639].german = "lernen";
            // School spans 639-671, 33 cards, with no group-name card; its first three entries are
            // verbs.
            wordlist[640].german = "studieren";
            wordlist[641].german = "wissen";
            wordlist[642].german = "die Schule";
            wordlist[643].german = "der Kindergarten";
            wordlist[644].german = "die Grundschule";
            wordlist[645].german = "das Gymnasium";
            wordlist[646].german = "die Universität";
            wordlist[647].german = "die  Klasse";
            wordlist[648].german = "die Pause";
            wordlist[649].german = "die Cafeteria";
            wordlist[650].german = "der Student";
            wordlist[651].german = "der Lehrer";
            wordlist[652].german = "die Lehrerin";
            wordlist[653].german = "der Professor";
            wordlist[654].german = "die Professorin";
            wordlist[655].german = "das Lesen";
            wordlist[656].german = "das Schreiben";
            wordlist[657].german = "die Mathematik";
            wordlist[658].german = "die Kunst";
            wordlist[659].german = "die Erdkunde";
            wordlist[660].german = "die Geschichte";
            wordlist[661].german = "die Wissenschaft";
            wordlist[662].german = "die Biologie";
            wordlist[663].german = "die Chemie";
            wordlist[664].german = "die Physik";
            wordlist[665].german = "das Buch";
            wordlist[666].german = "das Papier";
            wordlist[667].german = "der Kuli";
            wordlist[668].german = "der Stift";
            wordlist[669].german = "die Frage";
            wordlist[670].german = "die Antwort";
            wordlist[671].german = "der Schreibtisch";

            //work
            wordlist[672].german = "arbeiten";
            // Work is the smallest labelled group, three cards at 672-674.
            wordlist[673].german = "die Arbeit";
            wordlist[674].german = "die Fabrik";

            //travel
            wordlist[675].german = "der Urlaub";
            // Travel and landscape take 675-710, 36 cards: transport runs to 694, and places and
            // nature run from 695 to 710.
            wordlist[676].german = "die Reise";
            wordlist[677].german = "besuchen";
            wordlist[678].german = "der Koffer";
            wordlist[679].german = "das Hotel";
            wordlist[680].german = "der Reisepass";
            wordlist[681].german = "die Karte";
            wordlist[682].german = "der Bus";
            wordlist[683].german = "der Busfahrer";
            wordlist[684].german = "der Bahnhof";
            wordlist[685].german = "das Flugzeug";
            wordlist[686].german = "der Flughafen";
            wordlist[687].german = "das Boot";
            wordlist[688].german = "das Fahrrad";
            wordlist[689].german = "das Motorrad";
            wordlist[690].german = "die U-Bahn";
            wordlist[691].german = "das Taxi";
            wordlist[692].german = "fahren";
            wordlist[693].german = "das Auto";
            wordlist[694].german = "parken";
            wordlist[695].german = "das Land";
            wordlist[696].german = "die Stadt";
            wordlist[697].german = "die Insel";
            wordlist[698].german = "der Ozean";
            wordlist[699].german = "das Meer";
            wordlist[700].german = "der See";
            wordlist[701].german = "der Fluss";
            wordlist[702].german = "der Bach";
            wordlist[703].german = "der Berg";
            wordlist[704].german = "der Hügel";
            wordlist[705].german = "das Tal";
            wordlist[706].german = "das Feld";
            wordlist[707].german = "der Wald";
            wordlist[708].german = "die Blume";
            wordlist[709].german = "der Baum";
            wordlist[710].german = "die Wüste";

            //continent and countries
            wordlist[711].german = "Afrika";
            // Continents fill 711-717. Index 718 is the countries group name, followed by 19
            // countries at 719-737.
            wordlist[712].german = "Amerika";
            wordlist[713].german = "Nordamerika";
            wordlist[714].german = "Südamerika";
            wordlist[715].german = "Asien";
            wordlist[716].german = "Australien";
            wordlist[717].german = "Europa";
            wordlist[718].german = "die Länder";
            wordlist[719].german = "Österreich";
            wordlist[720].german = "Belgien";
            wordlist[721].german = "Brasilien";
            wordlist[722].german = "Kanada";
            wordlist[723].german = "China";
            wordlist[724].german = "Ägypten";
            wordlist[725].german = "England";
            wordlist[726].german = "Frankreich";
            wordlist[727].german = "Deutschland";
            wordlist[728].german = "Griechenland";
            wordlist[729].german = "Indien";
            wordlist[730].german = "Irland";
            wordlist[731].german = "Italien";
            wordlist[732].german = "Japan";
            wordlist[733].german = "Korea";
            wordlist[734].german = "Mexiko";
            wordlist[735].german = "Russland";
            wordlist[736].german = "Spanien";
            wordlist[737].german = "die Schweiz";

            //farm animals
            wordlist[738].german = "die Tiere";
            // Farm animals span 738-760, 23 cards, opening with the group name "die Tiere" at 738
            // and a few general animal words before the animals themselves.
            wordlist[739].german = "der Bauernhof";
            wordlist[740].german = "der Zoo";
            wordlist[741].german = "das Horn";
            wordlist[742].german = "die Pfote";
            wordlist[743].german = "der Schwanz";
            wordlist[744].german = "jagen";
            wordlist[745].german = "die Katze";
            wordlist[746].german = "der Hund";
            wordlist[747].german = "die Henne";
            wordlist[748].german = "der Hahn";
            wordlist[749].german = "die Kuh";
            wordlist[750].german = "der Stier";
            wordlist[751].german = "das Kalb";
            wordlist[752].german = "das Pferd";
            wordlist[753].german = "der Esel";
            wordlist[754].german = "das Schaf";
            wordlist[755].german = "der Widder";
            wordlist[756].german = "die Ziege";
            wordlist[757].german = "das Schwein";
            wordlist[758].german = "der Fuchs";
            wordlist[759].german = "der Wolf";
            wordlist[760].german = "der Hirsch";

            //wild animals
            wordlist[761].german = "der Löwe";
            // Wild animals span 761-779, 19 cards.
            wordlist[762].german = "der Tiger";
            wordlist[763].german = "der Bär";
            wordlist[764].german = "der Elefant";
            wordlist[765].german = "das Kamel";
            wordlist[766].german = "die Giraffe";
            wordlist[767].german = "das Zebra";
            wordlist[768].german = "der Affe";
            wordlist[769].german = "die Maus";
            wordlist[770].german = "die Ratte";
            wordlist[771].german = "das Kaninchen";
            wordlist[772].german = "das Eichhörnchen";
            wordlist[773].german = "der Frosch";
            wordlist[774].german = "die Schildkröte";
            wordlist[775].german = "die Eidechse";
            wordlist[776].german = "die Schlange";
            wordlist[777].german = "der Wurm";
            wordlist[778].german = "der Haifisch";
            wordlist[779].german = "der Wal";

            //birds
            wordlist[780].german = "die Vögel";
            // Birds take 780-787, with the group name at 780, and the insects at 788-793 follow.
            wordlist[781].german = "das Nest";
            wordlist[782].german = "der Flügel";
            wordlist[783].german = "der Adler";
            wordlist[784].german = "der Falke";
            wordlist[785].german = "die Taube";
            wordlist[786].german = "die Krähe";
            wordlist[787].german = "die Eule";

            //insects
            wordlist[788].german = "die Ameise";
            wordlist[789].german = "die Biene";
            wordlist[790].german = "die Wespe";
            wordlist[791].german = "der Schmetterling";
            wordlist[792].german = "die Fliege";
            wordlist[793].german = "die Spinne";

            //adjectives
            wordlist[794].german = "schön";
            // Adjectives span 794-844, 51 cards. Their English side runs alphabetically from
            // "beautiful" to "young", with tags such as "right (not wrong)" at 828 that keep it
            // apart from 237 "right".
            wordlist[795].german = "groß";
            wordlist[796].german = "blond";
            wordlist[797].german = "langweilig";
            wordlist[798].german = "beschäftigt";
            wordlist[799].german = "billig";
            wordlist[800].german = "sauber";
            wordlist[801].german = "klug";
            wordlist[802].german = "anders";
            wordlist[803].german = "schmutzig";
            wordlist[804].german = "leicht";
            wordlist[805].german = "schnell";
            wordlist[806].german = "dick";
            wordlist[807].german = "lustig";
            wordlist[808].german = "leise";
            wordlist[809].german = "gut";
            wordlist[810].german = "glücklich";
            wordlist[811].german = "schwer";
            wordlist[812].german = "hoch";
            wordlist[813].german = "intelligent";
            wordlist[814].german = "interessant";
            wordlist[815].german = "nett";
            wordlist[816].german = "letzte";
            wordlist[817].german = "faul";
            wordlist[818].german = "hell";
            wordlist[819].german = "laut";
            wordlist[820].german = "gemein";
            wordlist[821].german = "eng";
            wordlist[822].german = "neu";
            wordlist[823].german = "alt";
            wordlist[824].german = "offen";
            wordlist[825].german = "sympathisch";
            wordlist[826].german = "arm";
            wordlist[827].german = "reich";
            wordlist[828].german = "richtig";
            wordlist[829].german = "traurig";
            wordlist[830].german = "schüchtern";
            wordlist[831].german = "ähnlich";
            wordlist[832].german = "still";
            wordlist[833].german = "dünn";
            wordlist[834].german = "langsam";
            wordlist[835].german = "klein";
            wordlist[836].german = "glatt";
            wordlist[837].german = "weich";
            wordlist[838].german = "dumm";
            wordlist[839].german = "wahr";
            wordlist[840].german = "hässlich";
            wordlist[841].german = "nass";
            wordlist[842].german = "breit";
            wordlist[843].german = "falsch";
            wordlist[844].german = "jung";

            //adverbs
            wordlist[845].german = "fast";
            // Adverbs and place words span 845-872, 28 cards.
            wordlist[846].german = "nur";
            wordlist[847].german = "sehr";
            wordlist[848].german = "nach";
            wordlist[849].german = "vor";
            wordlist[850].german = "wieder";
            wordlist[851].german = "früh";
            wordlist[852].german = "spät";
            wordlist[853].german = "pünktlich";
            wordlist[854].german = "jetzt";
            wordlist[855].german = "noch";
            wordlist[856].german = "schon";
            wordlist[857].german = "nie";
            wordlist[858].german = "einmal";
            wordlist[859].german = "manchmal";
            wordlist[860].german = "oft";
            wordlist[861].german = "immer";
            wordlist[862].german = "weit";
            wordlist[863].german = "nah";
            wordlist[864].german = "neben";
            wordlist[865].german = "hinter";
            wordlist[866].german = "zwischen";
            wordlist[867].german = "über";
            wordlist[868].german = "unter";
            wordlist[869].german = "drinnen";
            wordlist[870].german = "draußen";
            wordlist[871].german = "hier";
            wordlist[872].german = "dort";

            //comparisons
            wordlist[873].german = "besser";
            // Comparisons span 873-880, eight cards.
            wordlist[874].german = "schlimmer";
            wordlist[875].german = "nicht genug";
            wordlist[876].german = "zu viel";
            wordlist[877].german = "mehr";
            wordlist[878].german = "weniger";
            wordlist[879].german = "viel";
            wordlist[880].german = "wenig";

            //verbs
            wordlist[881].german = "antworten";
            // Verbs span 881-934, 54 cards, with their English side running alphabetically from
            // "to answer" to "to write".
            wordlist[882].german = "ankommen";
            wordlist[883].german = "fragen";
            wordlist[884].german = "sein";
            wordlist[885].german = "können";
            wordlist[886].german = "werden";
            wordlist[887].german = "anfangen";
            wordlist[888].german = "glauben";
            wordlist[889].german = "leihen";
            wordlist[890].german = "bringen";
            wordlist[891].german = "steigen";
            wordlist[892].german = "kommen";
            wordlist[893].german = "weinen";
            wordlist[894].german = "untergehen";
            wordlist[895].german = "eintreten";
            wordlist[896].german = "fallen";
            wordlist[897].german = "fühlen";
            wordlist[898].german = "beenden";
            wordlist[899].german = "vergessen";
            wordlist[900].german = "aufstehen";
            wordlist[901].german = "geben";
            wordlist[902].german = "gehen";
            wordlist[903].german = "hassen";
            wordlist[904].german = "müssen";
            wordlist[905].german = "hören";
            wordlist[906].german = "helfen";
            wordlist[907].german = "hoffen";
            wordlist[908].german = "lachen";
            wordlist[909].german = "gern haben";
            wordlist[910].german = "zuhören";
            wordlist[911].german = "leben";
            wordlist[912].german = "wohnen";
            wordlist[913].german = "suchen";
            wordlist[914].german = "verlieren";
            wordlist[915].german = "lieben";
            wordlist[916].german = "verpassen";
            wordlist[917].german = "öffnen";
            wordlist[918].german = "vorbeigehen";
            wordlist[919].german = "tun";
            wordlist[920].german = "lesen";
            wordlist[921].german = "bekommen";
            wordlist[922].german = "rennen";
            wordlist[923].german = "sagen";
            wordlist[924].german = "sehen";
            wordlist[925].german = "zeigen";
            wordlist[926].german = "singen";
            wordlist[927].german = "schlafen";
            wordlist[928].german = "riechen";
            wordlist[929].german = "lächeln";
            wordlist[930].german = "reden";
            wordlist[931].german = "bleiben";
            wordlist[932].german = "nehmen";
            wordlist[933].german = "verstehen";
            wordlist[934].german = "schreiben";

            //inspired words
            wordlist[935].german = "das Steak";
            // The last group, 935-999 with 65 cards, mixes nouns and verbs. Index 999 is the final
            // slot that the 1000-element arrays allow.
            wordlist[936].german = "das Huhn";
            wordlist[937].german = "der Reis";
            wordlist[938].german = "die Suppe";
            wordlist[939].german = "die Limonade";
            wordlist[940].german = "das Gesicht";
            wordlist[941].german = "die Zehen";
            wordlist[942].german = "der Korb";
            wordlist[943].german = "der Schnabel";
            wordlist[944].german = "der Stein";
            wordlist[945].german = "die Welt";
            wordlist[946].german = "der Brunnen";
            wordlist[947].german = "der Hunger";
            wordlist[948].german = "der Gott";
            wordlist[949].german = "der Durst";
            wordlist[950].german = "der König";
            wordlist[951].german = "die Königin";
            wordlist[952].german = "die Zeit";
            wordlist[953].german = "der Mensch";
            wordlist[954].german = "die Kiste";
            wordlist[955].german = "das Büro";
            wordlist[956].german = "der Zug";
            wordlist[957].german = "der Mittag";
            wordlist[958].german = "der Satz";
            wordlist[959].german = "das Feuer";
            wordlist[960].german = "der Teich";
            wordlist[961].german = "der Wecker";
            wordlist[962].german = "das Blatt";
            wordlist[963].german = "das Gras";
            wordlist[964].german = "die Hilfe";
            wordlist[965].german = "die Feder";
            wordlist[966].german = "die Flasche";
            wordlist[967].german = "der Bauer";
            wordlist[968].german = "das Handtuch";
            wordlist[969].german = "das Wörterbuch";
            wordlist[970].german = "das Beispiel";
            wordlist[971].german = "das Viereck";
            wordlist[972].german = "der Kreis";
            wordlist[973].german = "das Dreieck";
            wordlist[974].german = "der Würfel";
            wordlist[975].german = "begegnen";
            wordlist[976].german = "beginnen";
            wordlist[977].german = "beissen";
            wordlist[978].german = "brauchen";
            wordlist[979].german = "danken";
            wordlist[980].german = "einladen";
            wordlist[981].german = "fliegen";
            wordlist[982].german = "folgen";
            wordlist[983].german = "frühstücken";
            wordlist[984].german = "halten";
            wordlist[985].german = "heißen";
            wordlist[986].german = "kosten";
            wordlist[987].german = "laufen";
            wordlist[988].german = "legen";
            wordlist[989].german = "lehren";
            wordlist[990].german = "reisen";
            wordlist[991].german = "rufen";
            wordlist[992].german = "setzen";
            wordlist[993].german = "sprechen";
            wordlist[994].german = "tanzen";
            wordlist[995].german = "töten";
            wordlist[996].german = "treffen";
            wordlist[997].german = "wachen";
            wordlist[998].german = "werfen";
            wordlist[999].german = "wiederholen";

            #region English words
            // English half of each pair, written by the same index as the German block. A mismatch
            // between the two blocks at one index makes the card show a wrong translation both as
            // a prompt and as an answer.
            wordlist[0].english = "I";
            wordlist[1].english = "you";
            wordlist[2].english = "he";
            wordlist[3].english = "she";
            wordlist[4].english = "it";
            wordlist[5].english = "we";
            wordlist[6].english = "you (pl.)";
            wordlist[7].english = "they";

            wordlist[8].english = "the (m)";
            wordlist[9].english = "the (f)";
            wordlist[10].english = "the (n)";
            wordlist[11].english = "a";

            wordlist[12].english = "this";
            wordlist[13].english = "every";
            wordlist[14].english = "that one";
            wordlist[15].english = "all";
            wordlist[16].english = "such";
            wordlist[17].english = "some";

            wordlist[18].english = "allowed to";
            wordlist[19].english = "supposed to";
            wordlist[20].english = "to want to";
            wordlist[21].english = "to have";

            wordlist[22].english = "until; up to";
            wordlist[23].english = "through; by";
            wordlist[24].english = "for";
            wordlist[25].english = "against";
            wordlist[26].english = "without";
            wordlist[27].english = "at; around";
            wordlist[28].english = "contrary to";

            wordlist[29].english = "out of";
            wordlist[30].english = "except for";
            wordlist[31].english = "at";
            wordlist[32].english = "along";
            wordlist[33].english = "across from";
            wordlist[34].english = "according to";
            wordlist[35].english = "with";
            wordlist[36].english = "since";
            wordlist[37].english = "of; by";
            wordlist[38].english = "to";

            wordlist[39].english = "at; to";
            wordlist[40].english = "in";

            wordlist[41].english = "despite";

            wordlist[42].english = "but; however";
            wordlist[43].english = "or";
            wordlist[44].english = "and";

            wordlist[45].english = "whether";
            wordlist[46].english = "because";
            wordlist[47].english = "if; when";
            wordlist[48].english = "please";
            wordlist[49].english = "yes";
            wordlist[50].english = "no";
            wordlist[51].english = "maybe";

            wordlist[52].english = "Miss";
            wordlist[53].english = "Mr.";
            wordlist[54].english = "Mrs.";

            // Index 55 is the "numbers" group-name card. This part of the English block carries no
            // group labels until weather, but the indices still follow the same groups as the
            // German side.
            wordlist[55].english = "numbers";
            wordlist[56].english = "zero";
            wordlist[57].english = "one";
            wordlist[58].english = "two";
            wordlist[59].english = "three";
            wordlist[60].english = "four";
            wordlist[61].english = "five";
            wordlist[62].english = "six";
            wordlist[63].english = "seven";
            wordlist[64].english = "eight";
            wordlist[65].english = "nine";
            wordlist[66].english = "ten";
            wordlist[67].english = "eleven";
            wordlist[68].english = "twelve";
            wordlist[69].english = "thirteen";
            wordlist[70].english = "fourteen";
            wordlist[71].english = "fifteen";
            wordlist[72].english = "sixteen";
            wordlist[73].english = "seventeen";
            wordlist[74].english = "eighteen";
            wordlist[75].english = "nineteen";
            wordlist[76].english = "twenty";
            wordlist[77].english = "thirty";
            wordlist[78].english = "forty";
            wordlist[79].english = "fifty";
            wordlist[80].english = "sixty";
            wordlist[81].english = "seventy";
            wordlist[82].english = "eighty";
            wordlist[83].english = "ninety";
            wordlist[84].english = "one hundred";
            wordlist[85].english = "one thousand";
            wordlist[86].english = "ten thousand";
            wordlist[87].english = "one million";
            wordlist[88].english = "one billion";
            wordlist[89].english = "one trillion";
            wordlist[90].english = "first";
            wordlist[91].english = "second";
            wordlist[92].english = "third";
            wordlist[93].english = "fourth";
            wordlist[94].english = "fifth";
            wordlist[95].english = "sixth";
            wordlist[96].english = "seventh";
            wordlist[97].english = "eighth";
            wordlist[98].english = "ninth";
            wordlist[99].english = "tenth";
            wordlist[100].english = "half";
            wordlist[101].english = "third";
            wordlist[102].english = "quarter";

            wordlist[103].english = "who";
            wordlist[104].english = "what";
            wordlist[105].english = "when";
            wordlist[106].english = "where";
            wordlist[107].english = "why";
            wordlist[108].english = "how";
            wordlist[109].english = "which";
            wordlist[110].english = "how much";
            wordlist[111].english = "how many";
            wordlist[112].english = "where to";
            wordlist[113].english = "where from";
            wordlist[114].english = "whose";
            wordlist[115].english = "calendar";
            wordlist[116].english = "today";
            wordlist[117].english = "yesterday";
            wordlist[118].english = "tomorrow";
            wordlist[119].english = "Monday";
            wordlist[120].english = "Tuesday";
            wordlist[121].english = "Wednesday";
            wordlist[122].english = "Thursday";
            wordlist[123].english = "Friday";
            wordlist[124].english = "Saturday";
            wordlist[125].english = "Sunday";
            wordlist[126].english = "January";
            wordlist[127].english = "February";
            wordlist[128].english = "March";
            wordlist[129].english = "April";
            wordlist[130].english = "May";
            wordlist[131].english = "June";
            wordlist[132].english = "July";
            wordlist[133].english = "August";
            wordlist[134].english = "September";
            wordlist[135].english = "October";
            wordlist[136].english = "November";
            wordlist[137].english = "December";
            wordlist[138].english = "winter";
            wordlist[139].english = "spring";
            wordlist[140].english = "summer";
            wordlist[141].english = "autumn";
            wordlist[142].english = "week";
            wordlist[143].english = "weekend";
            wordlist[144].english = "month";
            wordlist[145].english = "year";
            wordlist[146].english = "Christmas";
            wordlist[147].english = "New Year's Day";
            wordlist[148].english = "Easter";

            //weather
            wordlist[149].english = "weather";
            wordlist[150].english = "hot";
            wordlist[151].english = "cool";
            wordlist[152].english = "cold";
            wordlist[153].english = "bad";
            wordlist[154].english = "It's Raining";
            wordlist[155].english = "It's Snowing";
            wordlist[156].english = "It's Hailing";
            wordlist[157].english = "It's Sunny";
            wordlist[158].english = "It's Windy";
            wordlist[159].english = "It's Cloudy";
            wordlist[160].english = "air";
            wordlist[161].english = "cloud";
            wordlist[162].english = "fog";
            wordlist[163].english = "frost";
            wordlist[164].english = "hail";
            wordlist[165].english = "lightning";
            wordlist[166].english = "sun";
            wordlist[167].english = "moon";
            wordlist[168].english = "rain";
            wordlist[169].english = "snow";
            wordlist[170].english = "wind";
            wordlist[171].english = "rainbow";
            wordlist[172].english = "shade";
            wordlist[173].english = "sky";
            wordlist[174].english = "star";
            wordlist[175].english = "storm";
            wordlist[176].english = "thunder";
            wordlist[177].english = "forecast";

            //body
            wordlist[178].english = "hair";
            wordlist[179].english = "eye";
            wordlist[180].english = "forehead";
            wordlist[181].english = "ear";
            wordlist[182].english = "nostrils";
            wordlist[183].english = "nose";
            wordlist[184].english = "cheek";
            wordlist[185].english = "neck";
            wordlist[186].english = "chin";
            wordlist[187].english = "mouth";
            wordlist[188].english = "eyebrow";
            wordlist[189].english = "eyelid";
            wordlist[190].english = "eyelash";
            wordlist[191].english = "lip";
            wordlist[192].english = "teeth";
            wordlist[193].english = "tongue";
            wordlist[194].english = "jaw";
            wordlist[195].english = "throat";
            wordlist[196].english = "moustache";
            wordlist[197].english = "beard";
            wordlist[198].english = "body";
            wordlist[199].english = "head";
            wordlist[200].english = "brain";
            wordlist[201].english = "back";
            wordlist[202].english = "arm";
            wordlist[203].english = "fist";
            wordlist[204].english = "heart";
            wordlist[205].english = "breast";
            wordlist[206].english = "shoulder";
            wordlist[207].english = "stomach";
            wordlist[208].english = "waist";
            wordlist[209].english = "fingernail";
            wordlist[210].english = "thumb";
            wordlist[211].english = "finger";
            wordlist[212].english = "hand";
            wordlist[213].english = "wrist";
            wordlist[214].english = "elbow";
            wordlist[215].english = "thigh";
            wordlist[216].english = "knee";
            wordlist[217].english = "leg";
            wordlist[218].english = "ankle";
            wordlist[219].english = "foot";
            wordlist[220].english = "toe";
            wordlist[221].english = "heel";
            wordlist[222].english = "hip";
            wordlist[223].english = "skin";
            wordlist[224].english = "blood";
            wordlist[225].english = "skull";
            wordlist[226].english = "lung";

            //directions
            wordlist[227].english = "directions";
            wordlist[228].english = "north";
            wordlist[229].english = "south";
            wordlist[230].english = "east";
            wordlist[231].english = "west";
            wordlist[232].english = "northeast";
            wordlist[233].english = "northwest";
            wordlist[234].english = "southeast";
            wordlist[235].english = "southwest";
            wordlist[236].english = "left";
            wordlist[237].english = "right";

            //colors
            wordlist[238].english = "colors";
            wordlist[239].english = "white";
            wordlist[240].english = "yellow";
            wordlist[241].english = "pink";
            wordlist[242].english = "red";
            wordlist[243].english = "green";
            wordlist[244].english = "blue";
            wordlist[245].english = "purple";
            wordlist[246].english = "brown";
            wordlist[247].english = "gray";
            wordlist[248].english = "black";
            wordlist[249].english = "gold (color)";
            wordlist[250].english = "silver (color)";
            wordlist[251].english = "light blue";
            wordlist[252].english = "dark blue";

            //time
            wordlist[253].english = "morning";
            wordlist[254].english = "sunrise";
            wordlist[255].english = "day";
            wordlist[256].english = "afternoon";
            wordlist[257].english = "evening";
            wordlist[258].english = "night";
            wordlist[259].english = "hours";
            wordlist[260].english = "minute";
            wordlist[261].english = "second (time)";

            //family
            wordlist[262].english = "family";
            wordlist[263].english = "parents";
            wordlist[264].english = "mother";
            wordlist[265].english = "mom";
            wordlist[266].english = "father";
            wordlist[267].english = "dad";
            wordlist[268].english = "husband";
            wordlist[269].english = "wife";
            wordlist[270].english = "son";
            wordlist[271].english = "daughter";
            wordlist[272].english = "brother";
            wordlist[273].english = "sister";
            
            wordlist[274].english = "younger";
            wordlist[275].english = "older";
            wordlist[276].english = "aunt";
            wordlist[277].english = "uncle";
            wordlist[278].english = "nephew";
            wordlist[279].english = "niece";
            wordlist[280].english = "cousin (m)";
            wordlist[281].english = "cousin (f)";
            wordlist[282].english = "grandparents";
            wordlist[283].english = "grandfather";
            wordlist[284].english = "grandmother";
            wordlist[285].english = "grandchildren";
            wordlist[286].english = "grandson";
            wordlist[287].english = "granddaughter";

            wordlist[288].english = "friend";
            wordlist[289].english = "acquaintance";
            wordlist[290].english = "my boyfriend";
            wordlist[291].english = "my girlfriend";
            wordlist[292].english = "birth";
            wordlist[293].english = "baby";
            wordlist[294].english = "boy";
            wordlist[295].english = "girl";
            wordlist[296].english = "child";
            wordlist[297].english = "single";
            wordlist[298].english = "engagement";
            wordlist[299].english = "pregnant";
            wordlist[300].english = "divorce";
            wordlist[301].english = "death";
            wordlist[302].english = "to die";
            wordlist[303].english = "love";
            wordlist[304].english = "hate";
            wordlist[305].english = "friendship";
            wordlist[306].english = "respect";

            //clothing
            wordlist[307].english = "clothing";
            wordlist[308].english = "to wear, carry";
            wordlist[309].english = "to put on";
            wordlist[310].english = "to take off";
            wordlist[311].english = "scissors";
            wordlist[312].english = "long";
            wordlist[313].english = "short";
            wordlist[314].english = "lace";
            wordlist[315].english = "silk";
            wordlist[316].english = "leather";
            wordlist[317].english = "underwear";
            wordlist[318].english = "briefs";
            wordlist[319].english = "tights";
            wordlist[320].english = "shirt";
            wordlist[321].english = "pullover";
            wordlist[322].english = "T-shirt";
            wordlist[323].english = "pants";
            wordlist[324].english = "belt";
            wordlist[325].english = "jeans";
            wordlist[326].english = "shorts";
            wordlist[327].english = "suit";
            wordlist[328].english = "tuxedo";
            wordlist[329].english = "tie";
            wordlist[330].english = "vest";
            wordlist[331].english = "blouse";
            wordlist[332].english = "skirt";
            wordlist[333].english = "dress";
            wordlist[334].english = "coat";
            wordlist[335].english = "jacket";
            wordlist[336].english = "raincoat";
            wordlist[337].english = "hat";
            wordlist[338].english = "scarf";
            wordlist[339].english = "gloves";
            wordlist[340].english = "pajamas";
            wordlist[341].english = "swimsuit";
            wordlist[342].english = "shoes";
            wordlist[343].english = "sneakers";
            wordlist[344].english = "slippers";
            wordlist[345].english = "boots";
            wordlist[346].english = "socks";
            wordlist[347].english = "bag";
            wordlist[348].english = "handbag";
            wordlist[349].english = "backpack";
            wordlist[350].english = "wallet";
            wordlist[351].english = "glasses";
            wordlist[352].english = "sunglasses";
            wordlist[353].english = "umbrella";
            wordlist[354].english = "jewelry";
            wordlist[355].english = "silver";
            wordlist[356].english = "gold (metal)";
            wordlist[357].english = "copper";
            wordlist[358].english = "diamond";
            wordlist[359].english = "pearl";
            wordlist[360].english = "bracelet";
            wordlist[361].english = "brooch";
            wordlist[362].english = "earrings";
            wordlist[363].english = "ring";
            wordlist[364].english = "nose ring";
            wordlist[365].english = "necklace";
            wordlist[366].english = "watch";

            //eating out
            wordlist[367].english = "restaurant";
            wordlist[368].english = "menu";
            wordlist[369].english = "waiter";
            wordlist[370].english = "waitress";
            wordlist[371].english = "chair";
            wordlist[372].english = "candle";
            wordlist[373].english = "water pitcher";
            wordlist[374].english = "empty";
            wordlist[375].english = "full";
            wordlist[376].english = "to share";
            wordlist[377].english = "tip";
            wordlist[378].english = "main course";
            wordlist[379].english = "appetizers";

            //health
            wordlist[380].english = "health";
            wordlist[381].english = "to sneeze";
            wordlist[382].english = "sick";
            wordlist[383].english = "healthy";
            wordlist[384].english = "tired";
            wordlist[385].english = "weak";
            wordlist[386].english = "blind";
            wordlist[387].english = "deaf";
            wordlist[388].english = "disease";
            wordlist[389].english = "pain";
            wordlist[390].english = "cough";
            wordlist[391].english = "fever";
            wordlist[392].english = "flu";
            wordlist[393].english = "wound";
            wordlist[394].english = "doctor";
            wordlist[395].english = "height";
            wordlist[396].english = "weight";
            wordlist[397].english = "pulse";
            wordlist[398].english = "medicine";
            wordlist[399].english = "bandage";
            wordlist[400].english = "pill";
            wordlist[401].english = "drops";
            wordlist[402].english = "therapy";
            wordlist[403].english = "diet";
            wordlist[404].english = "soap";
            wordlist[405].english = "toothpaste";
            wordlist[406].english = "toothbrush";
            wordlist[407].english = "comb";
            wordlist[408].english = "hairbrush";
            wordlist[409].english = "lipstick";
            wordlist[410].english = "to bathe";
            wordlist[411].english = "to shower";
            wordlist[412].english = "to shave";

            //taste
            wordlist[413].english = "food";
            wordlist[414].english = "to eat";
            wordlist[415].english = "to drink";
            wordlist[416].english = "to cook";
            wordlist[417].english = "to heat";
            wordlist[418].english = "to taste";
            wordlist[419].english = "breakfast";
            wordlist[420].english = "lunch";
            wordlist[421].english = "dinner";
            wordlist[422].english = "raw";
            wordlist[423].english = "fresh";
            wordlist[424].english = "cooked";
            wordlist[425].english = "baked";
            wordlist[426].english = "fried";
            wordlist[427].english = "steamed";
            wordlist[428].english = "roasted";
            wordlist[429].english = "grilled";
            wordlist[430].english = "taste";
            wordlist[431].english = "bitter";
            wordlist[432].english = "sour";
            wordlist[433].english = "sweet";
            wordlist[434].english = "salty";
            wordlist[435].english = "spicy";
            wordlist[436].english = "tasty";
            wordlist[437].english = "milk";
            wordlist[438].english = "butter";
            wordlist[439].english = "cheese";
            wordlist[440].english = "cream";
            wordlist[441].english = "yogurt";
            wordlist[442].english = "cereal";
            wordlist[443].english = "bread";
            wordlist[444].english = "condiments";
            wordlist[445].english = "sauce";
            wordlist[446].english = "spices";
            wordlist[447].english = "vinegar";
            wordlist[448].english = "salt";
            wordlist[449].english = "sugar";
            wordlist[450].english = "pepper";
            wordlist[451].english = "garlic";
            wordlist[452].english = "oil";
            wordlist[453].english = "mayonnaise";
            wordlist[454].english = "mustard";
            wordlist[455].english = "jam";
            wordlist[456].english = "dessert";
            wordlist[457].english = "cake";
            wordlist[458].english = "cookie";
            wordlist[459].english = "chocolate";
            wordlist[460].english = "egg";
            wordlist[461].english = "salad";
            wordlist[462].english = "sandwich";
            wordlist[463].english = "meat";
            wordlist[464].english = "beef";
            wordlist[465].english = "ham";
            wordlist[466].english = "sausage";
            wordlist[467].english = "liver";
            wordlist[468].english = "seafood";
            wordlist[469].english = "lobster";
            wordlist[470].english = "crab";
            wordlist[471].english = "shrimp";
            wordlist[472].english = "fish";
            wordlist[473].english = "filet";
            wordlist[474].english = "tuna";
            wordlist[475].english = "salmon";
            wordlist[476].english = "trout";
            wordlist[477].english = "poultry";
            wordlist[478].english = "turkey";
            wordlist[479].english = "duck";
            wordlist[480].english = "fruit";
            wordlist[481].english = "apple";
            wordlist[482].english = "banana";
            wordlist[483].english = "grape";
            wordlist[484].english = "raisin";
            wordlist[485].english = "lemon";
            wordlist[486].english = "melon";
            wordlist[487].english = "orange";
            wordlist[488].english = "peach";
            wordlist[489].english = "pear";
            wordlist[490].english = "plum";
            wordlist[491].english = "pineapple";
            wordlist[492].english = "berries";
            wordlist[493].english = "blueberry";
            wordlist[494].english = "cherry";
            wordlist[495].english = "raspberry";
            wordlist[496].english = "strawberry";
            wordlist[497].english = "vegetables";
            wordlist[498].english = "potato";
            wordlist[499].english = "tomato";
            wordlist[500].english = "onion";
            wordlist[501].english = "carrot";
            wordlist[502].english = "nut";
            wordlist[503].english = "peanut";
            wordlist[504].english = "drinks";
            wordlist[505].english = "coffee";
            wordlist[506].english = "tea";
            wordlist[507].english = "juice";
            wordlist[508].english = "orange juice";
            wordlist[509].english = "coke";
            wordlist[510].english = "water";
            wordlist[511].english = "ice/ice cream";
            wordlist[512].english = "alcohol";
            wordlist[513].english = "wine";
            wordlist[514].english = "dry";
            wordlist[515].english = "beer";
            wordlist[516].english = "drunk";
            wordlist[517].english = "utensils";
            wordlist[518].english = "knife";
            wordlist[519].english = "fork";
            wordlist[520].english = "spoon";
            wordlist[521].english = "plate";
            wordlist[522].english = "bowl";
            wordlist[523].english = "cup";
            wordlist[524].english = "glass";
            wordlist[525].english = "napkin";
            wordlist[526].english = "coffee pot";
            wordlist[527].english = "can opener";

            //home
            wordlist[528].english = "house";
            wordlist[529].english = "apartment";
            wordlist[530].english = "garden";
            wordlist[531].english = "back yard";
            wordlist[532].english = "lawn";
            wordlist[533].english = "garage";
            wordlist[534].english = "roof";
            wordlist[535].english = "wall";
            wordlist[536].english = "floor";
            wordlist[537].english = "ceiling";
            wordlist[538].english = "window";
            wordlist[539].english = "balcony";
            wordlist[540].english = "attic";
            wordlist[541].english = "basement";
            wordlist[542].english = "stairs";
            wordlist[543].english = "elevator";
            wordlist[544].english = "door";
            wordlist[545].english = "bell";
            wordlist[546].english = "key";
            wordlist[547].english = "room";
            wordlist[548].english = "living room";
            wordlist[549].english = "armchair";
            wordlist[550].english = "TV";
            wordlist[551].english = "to watch TV";
            wordlist[552].english = "curtain";
            wordlist[553].english = "carpet";
            wordlist[554].english = "dining room";
            wordlist[555].english = "table";
            wordlist[556].english = "bedroom";
            wordlist[557].english = "bed";
            wordlist[558].english = "mattress";
            wordlist[559].english = "sheet";
            wordlist[560].english = "blanket";
            wordlist[561].english = "pillow";
            wordlist[562].english = "dresser";
            wordlist[563].english = "drawer";
            wordlist[564].english = "mirror";
            wordlist[565].english = "closet";
            wordlist[566].english = "bathroom";
            wordlist[567].english = "bathtub";
            wordlist[568].english = "shower";
            wordlist[569].english = "toilet";
            wordlist[570].english = "sink";
            wordlist[571].english = "kitchen";
            wordlist[572].english = "refrigerator";
            wordlist[573].english = "oven";
            wordlist[574].english = "microwave";
            wordlist[575].english = "stool";
            wordlist[576].english = "vacuum";
            wordlist[577].english = "telephone";
            wordlist[578].english = "phone call";
            wordlist[579].english = "phone number";
            wordlist[580].english = "cell phone";

            //city
            wordlist[581].english = "town";
            wordlist[582].english = "address";
            wordlist[583].english = "street";
            wordlist[584].english = "mail";
            wordlist[585].english = "letter";
            wordlist[586].english = "stamp";
            wordlist[587].english = "town hall";
            wordlist[588].english = "hospital";
            wordlist[589].english = "church";
            wordlist[590].english = "library";
            wordlist[591].english = "pool";
            wordlist[592].english = "stadium";
            wordlist[593].english = "park";

            //money
            wordlist[594].english = "money";
            wordlist[595].english = "to buy";
            wordlist[596].english = "to sell";
            wordlist[597].english = "price";
            wordlist[598].english = "cash register";
            wordlist[599].english = "bank";
            wordlist[600].english = "ATM";
            wordlist[601].english = "to shop";
            wordlist[602].english = "market";
            wordlist[603].english = "store";
            wordlist[604].english = "bakery";
            wordlist[605].english = "supermarket";

            //leisure
            wordlist[606].english = "hobby";
            wordlist[607].english = "museum";
            wordlist[608].english = "show";
            wordlist[609].english = "concert";
            wordlist[610].english = "movie theater";
            wordlist[611].english = "movie";
            wordlist[612].english = "theater";
            wordlist[613].english = "play";
            wordlist[614].english = "opera";
            wordlist[615].english = "circus";
            wordlist[616].english = "bar";
            wordlist[617].english = "club";
            wordlist[618].english = "party";
            wordlist[619].english = "music";
            wordlist[620].english = "to play";
            wordlist[621].english = "flute";
            wordlist[622].english = "guitar";
            wordlist[623].english = "piano";
            wordlist[624].english = "violin";
            wordlist[625].english = "sport";
            wordlist[626].english = "game";
            wordlist[627].english = "baseball";
            wordlist[628].english = "basketball";
            wordlist[629].english = "dancing";
            wordlist[630].english = "fishing";
            wordlist[631].english = "hockey";
            wordlist[632].english = "sailing";
            wordlist[633].english = "ski";
            wordlist[634].english = "soccer";
            wordlist[635].english = "swimming";
            wordlist[636].english = "to swim";
            wordlist[637].english = "tennis";
            wordlist[638].english = "video game";

            //school
            wordlist[639].english = "to learn";
            wordlist[640].english = "to study";
            wordlist[641].english = "to know";
            wordlist[642].english = "school";
            wordlist[643].english = "nursery school";
            wordlist[644].english = "elementary school";
            wordlist[645].english = "high school";
            wordlist[646].english = "college";
            wordlist[647].english = "class";
            wordlist[648].english = "recess";
            wordlist[649].english = "cafeteria";
            wordlist[650].english = "student";
            wordlist[651].english = "teacher (m)";
            wordlist[652].english = "teacher (f)";
            wordlist[653].english = "professor (m)";
            wordlist[654].english = "professor (f)";
            wordlist[655].english = "reading";
            wordlist[656].english = "writing";
            wordlist[657].english = "mathematics";
            wordlist[658].english = "art";
            wordlist[659].english = "geography";
            wordlist[660].english = "history";
            wordlist[661].english = "science";
            wordlist[662].english = "biology";
            wordlist[663].english = "chemistry";
            wordlist[664].english = "physics";
            wordlist[665].english = "book";
            wordlist[666].english = "paper";
            wordlist[667].english = "pen";
            wordlist[668].english = "pencil";
            wordlist[669].english = "question";
            wordlist[670].english = "answer";
            wordlist[671].english = "writing desk";

            //work
            wordlist[672].english = "to work";
            wordlist[673].english = "job";
            wordlist[674].english = "factory";

            //travel
            wordlist[675].english = "vacation";
            wordlist[676].english = "trip";
            wordlist[677].english = "to visit";
            wordlist[678].english = "suitcase";
            wordlist[679].english = "hotel";
            wordlist[680].english = "passport";
            wordlist[681].english = "map";
            wordlist[682].english = "bus";
            wordlist[683].english = "bus driver";
            wordlist[684].english = "station";
            wordlist[685].english = "airplane";
            wordlist[686].english = "airport";
            wordlist[687].english = "boat";
            wordlist[688].english = "bike";
            wordlist[689].english = "motorcycle";
            wordlist[690].english = "subway";
            wordlist[691].english = "taxi";
            wordlist[692].english = "to drive";
            wordlist[693].english = "car";
            wordlist[694].english = "to park";
            wordlist[695].english = "country";
            wordlist[696].english = "town; city";
            wordlist[697].english = "island";
            wordlist[698].english = "ocean";
            wordlist[699].english = "sea";
            wordlist[700].english = "lake";
            wordlist[701].english = "river";
            wordlist[702].english = "stream";
            wordlist[703].english = "mountain";
            wordlist[704].english = "hill";
            wordlist[705].english = "valley";
            wordlist[706].english = "field";
            wordlist[707].english = "forest";
            wordlist[708].english = "flower";
            wordlist[709].english = "tree";
            wordlist[710].english = "desert";

            //continent and countries
            wordlist[711].english = "Africa";
            wordlist[712].english = "America";
            wordlist[713].english = "North America";
            wordlist[714].english = "South America";
            wordlist[715].english = "Asia";
            wordlist[716].english = "Australia";
            wordlist[717].english = "Europe";
            wordlist[718].english = "Countries";
            wordlist[719].english = "Austria";
            wordlist[720].english = "Belgium";
            wordlist[721].english = "Brazil";
            wordlist[722].english = "Canada";
            wordlist[723].english = "China";
            wordlist[724].english = "Egypt";
            wordlist[725].english = "England";
            wordlist[726].english = "France";
            wordlist[727].english = "Germany";
            wordlist[728].english = "Greece";
            wordlist[729].english = "India";
            wordlist[730].english = "Ireland";
            wordlist[731].english = "Italy";
            wordlist[732].english = "Japan";
            wordlist[733].english = "Korea";
            wordlist[734].english = "Mexico";
            wordlist[735].english = "Russia";
            wordlist[736].english = "Spain";
            wordlist[737].english = "Switzerland";

            //farm animals
            wordlist[738].english = "animals";
            wordlist[739].english = "farm";
            wordlist[740].english = "zoo";
            wordlist[741].english = "horn";
            wordlist[742].english = "paw";
            wordlist[743].english = "tail";
            wordlist[744].english = "to hunt";
            wordlist[745].english = "cat";
            wordlist[746].english = "dog";
            wordlist[747].english = "hen";
            wordlist[748].english = "rooster";
            wordlist[749].english = "cow";
            wordlist[750].english = "bull";
            wordlist[751].english = "calf";
            wordlist[752].english = "horse";
            wordlist[753].english = "donkey";
            wordlist[754].english = "sheep";
            wordlist[755].english = "ram";
            wordlist[756].english = "goat";
            wordlist[757].english = "pig";
            wordlist[758].english = "fox";
            wordlist[759].english = "wolf";
            wordlist[760].english = "deer";

            //wild animals
            wordlist[761].english = "lion";
            wordlist[762].english = "tiger";
            wordlist[763].english = "bear";
            wordlist[764].english = "elephant";
            wordlist[765].english = "camel";
            wordlist[766].english = "giraffe";
            wordlist[767].english = "zebra";
            wordlist[768].english = "monkey";
            wordlist[769].english = "mouse";
            wordlist[770].english = "rat";
            wordlist[771].english = "rabbit";
            wordlist[772].english = "squirrel";
            wordlist[773].english = "frog";
            wordlist[774].english = "turtle";
            wordlist[775].english = "lizard";
            wordlist[776].english = "snake";
            wordlist[777].english = "worm";
            wordlist[778].english = "shark";
            wordlist[779].english = "whale";

            //birds
            wordlist[780].english = "birds";
            wordlist[781].english = "nest";
            wordlist[782].english = "wing";
            wordlist[783].english = "eagle";
            wordlist[784].english = "hawk";
            wordlist[785].english = "pigeon";
            wordlist[786].english = "crow";
            wordlist[787].english = "owl";

            //insects
            wordlist[788].english = "ant";
            wordlist[789].english = "bee";
            wordlist[790].english = "wasp";
            wordlist[791].english = "butterfly";
            wordlist[792].english = "fly";
            wordlist[793].english = "spider";

            //adjectives
            wordlist[794].english = "beautiful";
            wordlist[795].english = "big";
            wordlist[796].english = "blond";
            wordlist[797].english = "boring";
            wordlist[798].english = "busy";
            wordlist[799].english = "cheap";
            wordlist[800].english = "clean";
            wordlist[801].english = "clever";
            wordlist[802].english = "different";
            wordlist[803].english = "dirty";
            wordlist[804].english = "easy";
            wordlist[805].english = "fast";
            wordlist[806].english = "fat";
            wordlist[807].english = "funny";
            wordlist[808].english = "gentle";
            wordlist[809].english = "good";
            wordlist[810].english = "happy";
            wordlist[811].english = "hard";
            wordlist[812].english = "high";
            wordlist[813].english = "intelligent";
            wordlist[814].english = "interesting";
            wordlist[815].english = "kind";
            wordlist[816].english = "last";
            wordlist[817].english = "lazy";
            wordlist[818].english = "light (bright)";
            wordlist[819].english = "loud";
            wordlist[820].english = "mean";
            wordlist[821].english = "narrow";
            wordlist[822].english = "new";
            wordlist[823].english = "old";
            wordlist[824].english = "open";
            wordlist[825].english = "pleasant";
            wordlist[826].english = "poor";
            wordlist[827].english = "rich";
            wordlist[828].english = "right (not wrong)";
            wordlist[829].english = "sad";
            wordlist[830].english = "shy";
            wordlist[831].english = "similar";
            wordlist[832].english = "silent";
            wordlist[833].english = "skinny";
            wordlist[834].english = "slow";
            wordlist[835].english = "small";
            wordlist[836].english = "smooth";
            wordlist[837].english = "soft";
            wordlist[838].english = "stupid";
            wordlist[839].english = "true";
            wordlist[840].english = "ugly";
            wordlist[841].english = "wet";
            wordlist[842].english = "wide";
            wordlist[843].english = "wrong";
            wordlist[844].english = "young";

            //adverbs
            wordlist[845].english = "almost";
            wordlist[846].english = "only";
            wordlist[847].english = "very";
            wordlist[848].english = "after";
            wordlist[849].english = "before";
            wordlist[850].english = "again";
            wordlist[851].english = "early";
            wordlist[852].english = "late";
            wordlist[853].english = "on time";
            wordlist[854].english = "now";
            wordlist[855].english = "still";
            wordlist[856].english = "already";
            wordlist[857].english = "never";
            wordlist[858].english = "once";
            wordlist[859].english = "sometimes";
            wordlist[860].english = "often";
            wordlist[861].english = "always";
            wordlist[862].english = "far";
            wordlist[863].english = "near";
            wordlist[864].english = "next to";
            wordlist[865].english = "behind";
            wordlist[866].english = "between";
            wordlist[867].english = "above";
            wordlist[868].english = "under";
            wordlist[869].english = "inside";
            wordlist[870].english = "outside";
            wordlist[871].english = "here";
            wordlist[872].english = "there";

            //comparisons
            wordlist[873].english = "better";
            wordlist[874].english = "worse";
            wordlist[875].english = "not enough";
            wordlist[876].english = "too much";
            wordlist[877].english = "more";
            wordlist[878].english = "less";
            wordlist[879].english = "much";
            wordlist[880].english = "little";

            //verbs
            wordlist[881].english = "to answer";
            wordlist[882].english = "to arrive";
            wordlist[883].english = "to ask";
            wordlist[884].english = "to be";
            wordlist[885].english = "to be able to";
            wordlist[886].english = "to become";
            wordlist[887].english = "to begin";
            wordlist[888].english = "to believe";
            wordlist[889].english = "to borrow";
            wordlist[890].english = "to bring";
            wordlist[891].english = "to climb";
            wordlist[892].english = "to come";
            wordlist[893].english = "to cry";
            wordlist[894].english = "to descend";
            wordlist[895].english = "to enter";
            wordlist[896].english = "to fall";
            wordlist[897].english = "to feel";
            wordlist[898].english = "to finish";
            wordlist[899].english = "to forget";
            wordlist[900].english = "to get up";
            wordlist[901].english = "to give";
            wordlist[902].english = "to go";
            wordlist[903].english = "to hate";
            wordlist[904].english = "to have to";
            wordlist[905].english = "to hear";
            wordlist[906].english = "to help";
            wordlist[907].english = "to hope";
            // Index 909 is set before 908 here. The order of assignments makes no difference,
            // because each pair is matched by its index and not by its place in the block.
            wordlist[909].english = "to like";
            wordlist[908].english = "to laugh";
            wordlist[910].english = "to listen";
            wordlist[911].english = "to live (life)";
            wordlist[912].english = "to live (reside)";
            wordlist[913].english = "to look for";
            wordlist[914].english = "to lose";
            wordlist[915].english = "to love";
            wordlist[916].english = "to miss";
            wordlist[917].english = "to open";
            wordlist[918].english = "to pass";
            wordlist[919].english = "to put";
            wordlist[920].english = "to read";
            wordlist[921].english = "to receive";
            wordlist[922].english = "to run";
            wordlist[923].english = "to say";
            wordlist[924].english = "to see";
            wordlist[925].english = "to show";
            wordlist[926].english = "to sing";
            wordlist[927].english = "to sleep";
            wordlist[928].english = "to smell";
            wordlist[929].english = "to smile";
            wordlist[930].english = "to speak";
            wordlist[931].english = "to stay";
            wordlist[932].english = "to take";
            wordlist[933].english = "to understand";
            wordlist[934].english = "to write";

            //inspired words
            wordlist[935].english = "steak";
            wordlist[936].english = "chicken";
            wordlist[937].english = "rice";
            wordlist[938].english = "soup";
            wordlist[939].english = "lemonade";
            wordlist[940].english = "face";
            wordlist[941].english = "toes";
            wordlist[942].english = "basket";
            wordlist[943].english = "beak";
            wordlist[944].english = "stone";
            wordlist[945].english = "world";
            wordlist[946].english = "fountain";
            wordlist[947].english = "hunger";
            wordlist[948].english = "god";
            wordlist[949].english = "thirst";
            wordlist[950].english = "king";
            wordlist[951].english = "queen";
            wordlist[952].english = "time";
            wordlist[953].english = "human";
            wordlist[954].english = "box";
            wordlist[955].english = "office";
            wordlist[956].english = "train";
            wordlist[957].english = "midday";
            wordlist[958].english = "sentence";
            wordlist[959].english = "fire";
            wordlist[960].english = "pond";
            wordlist[961].english = "alarm clock";
            wordlist[962].english = "leaf";
            wordlist[963].english = "grass";
            wordlist[964].english = "help";
            wordlist[965].english = "feather";
            wordlist[966].english = "bottle";
            wordlist[967].english = "farmer";
            wordlist[968].english = "hand towel";
            wordlist[969].english = "dictionary";
            wordlist[970].english = "example";
            wordlist[971].english = "square";
            wordlist[972].english = "circle";
            wordlist[973].english = "triangle";
            wordlist[974].english = "cube";
            wordlist[975].english = "to meet";
            wordlist[976].english = "to begin";
            wordlist[977].english = "to bite";
            wordlist[978].english = "to need";
            wordlist[979].english = "to thank";
            wordlist[980].english = "to invite";
            wordlist[981].english = "to fly";
            wordlist[982].english = "to follow";
            wordlist[983].english = "to eat breakfast";
            wordlist[984].english = "to hold";
            wordlist[985].english = "to be called";
            wordlist[986].english = "to cost";
            wordlist[987].english = "to run/walk";
            wordlist[988].english = "to lay";
            wordlist[989].english = "to teach";
            wordlist[990].english = "to travel";
            wordlist[991].english = "to call";
            wordlist[992].english = "to sit";
            wordlist[993].english = "to speak";
            wordlist[994].english = "to dance";
            wordlist[995].english = "to kill";
            wordlist[996].english = "to meet";
            wordlist[997].english = "to wake";
            wordlist[998].english = "to throw";
            wordlist[999].english = "to repeat";
            #endregion
        }


        /// <summary>
        /// Returns the master entry for a word number from 0 to 999. A number outside that range
        /// throws IndexOutOfRangeException from the array. filllist reads every master entry
        /// through this accessor.
        /// </summary>
        public static Word getword(int index)
        {
            return wordlist[index];
        }

        /// <summary>
        /// Toggles the mark of the word at a flashcard position and returns the new state: true
        /// when the word became marked, false when it was unmarked. Changing a mark does not
        /// reorder flashcardlist; the order only changes on the next filllist call.
        /// </summary>
        public bool markword(int index)
        {
            // The test reads the master flag through the stored index. The writes then go to both
            // the flashcard entry and the master entry, so both arrays report the new state.
            if (!wordlist[flashcardlist[index].index].marked)
            {
                flashcardlist[index].marked = true;
                wordlist[flashcardlist[index].index].marked = true;
                return true;
            }
            else
            {
                flashcardlist[index].marked = false;
                wordlist[flashcardlist[index].index].marked = false;
                return false;
            }
        }
        /// <summary>
        /// The same toggle, addressed by master index, for code that walks the master array
        /// directly. It writes only wordlist; getlistmarked, getmarked and gettotalfolder("marked")
        /// all read the master flag, so they see the change at once.
        /// </summary>
        public bool markwordwordlist(int index)
        {
            if (!wordlist[index].marked)
            {
                wordlist[index].marked = true;
                return true;
            }
            else
            {
                wordlist[index].marked = false;
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the drill order from scratch in up to five passes over the master list. Marked
        /// words come first when showmarked is true, then unmarked words with scores 1-9, then
        /// unmarked unopened words at 0, then unmarked mastered words at 10, and finally the marked
        /// words when they were not placed first. Each pass scans indices upward, so words in one
        /// group keep master order. Example: with showmarked false, nothing marked and only index 7
        /// at score 3, position 0 holds 7 and positions 1-999 hold the rest in index order.
        /// </summary>
        public void filllist(bool showmarked)
        {
            // Next free flashcard position; each pass appends from here, so the groups land back
            // to back. The clearing loop first puts a blank Word in every slot, so any slot the
            // passes never reach stays blank. That happens only for unmarked words whose score
            // lies outside 0-10, which setupwords can store. A marked word goes to exactly one of
            // the two marked passes, and an unmarked word with a score of 0-10 goes to exactly one
            // score pass, so pos ends at 1000.
            int pos = 0;
            //clear flashcardlist
            for (int x = 0; x < numberofflashcards; x++)
                flashcardlist[x] = new Word();



            //marked first
            for (int x = 0; x < numberofflashcards; x++)
                if (getword(x).marked && showmarked)
                {
                    // With showmarked true, marked words take positions from 0 upward regardless
                    // of their score. Example: marks on indices 5 and 40 put those words at
                    // positions 0 and 1, and the score passes below skip both because each checks
                    // !marked.
                    flashcardlist[pos] = getword(x);
                    pos++;
                }

            //from what you've done
            for (int x = 0; x < numberofflashcards; x++)
                if (!getword(x).marked)
                    if (getword(x).score < 10 && getword(x).score > 0)
                    {
                        // Unmarked words scored 1 to 9 come next. Example: if two marked words
                        // took positions 0-1 and indices 2 and 9 have scores 4 and 7, those words
                        // land at positions 2 and 3, ahead of every unopened word.
                        flashcardlist[pos] = getword(x);
                        pos++;
                    }

            //unopened
            for (int x = 0; x < numberofflashcards; x++)
                if (!getword(x).marked)
                    if (getword(x).score == 0)
                    {
                        // Unmarked words at 0 follow the words in progress. A word that
                        // updatescore drops back to 0 returns to this group, not to the 1-9 group,
                        // because the pass before requires a score greater than 0.
                        flashcardlist[pos] = getword(x);
                        pos++;
                    }

            //mastered
            for (int x = 0; x < numberofflashcards; x++)
                if (!getword(x).marked)
                    if (getword(x).score == 10)
                    {
                        // Only a score of exactly 10, the cap that updatescore enforces, counts as
                        // mastered. These words go after all unopened ones, so they come last
                        // among the unmarked words.
                        flashcardlist[pos] = getword(x);
                        pos++;
                    }


            //marked last when they were not put first
            for (int x = 0; x < numberofflashcards; x++)
                if (getword(x).marked && !showmarked)
                {
                    // With showmarked false, marked words go to the very end whatever their score.
                    // A marked word at 10 therefore sits after every mastered unmarked word.
                    flashcardlist[pos] = getword(x);
                    pos++;
                }



        }

        /// <summary>
        /// Grades a card by flashcard position. Key 1 adds 1 up to 10, key 2 takes off 2 but never
        /// goes below 0, and any other key changes nothing; these keys are the 1 and 2 that
        /// checkrightanswer returns. Traces: 9 with key 1 becomes 10 and 10 stays 10; 5 with key 2
        /// becomes 3, 2 becomes 0, 1 becomes 0 through the else branch, and 0 stays 0. The change
        /// goes to the master entry reached through index.
        /// </summary>
        public int updatescore(int word, int key)
        {
            //correct answer
            if (key == 1 && wordlist[flashcardlist[word].index].score < 10)
                wordlist[flashcardlist[word].index].score++;
            //incorrect
            if (key == 2 && wordlist[flashcardlist[word].index].score > 1)
                wordlist[flashcardlist[word].index].score -= 2;
            else if (key == 2 && wordlist[flashcardlist[word].index].score == 1)
                wordlist[flashcardlist[word].index].score--;
            // Returns the score held by the flashcard-list entry at this position; getlistscore
            // with reallist false reads the master entry instead.
            return flashcardlist[word].score;
        }
        /// <summary>
        /// Score of the flashcard-list entry at a position, read without going through the master
        /// array.
        /// </summary>
        public int getscore(int word)
        {
            return flashcardlist[word].score;
        }
        /// <summary>
        /// reallist chooses how word is read. false treats it as a flashcard position and follows
        /// that entry's index to the master entry; true treats it as a master index directly.
        /// Example: if position 0 holds master index 42, getlistscore(0, false) and
        /// getlistscore(42, true) read the same master score.
        /// </summary>
        public int getlistscore(int word, bool reallist)
        {
            if (!reallist)
                return wordlist[flashcardlist[word].index].score;
            else
                return wordlist[word].score;
        }
        /// <summary>
        /// Maps a flashcard position to its master index, the number that markwordwordlist,
        /// getlistmarked, getlistscore(…, true) and setupwords expect.
        /// </summary>
        public int getindex(int word)
        {
            return flashcardlist[word].index;
        }
        /// <summary>
        /// Grades a button press against luckynumber, the right button stored by the latest
        /// nextword call, so nextword for the current card has to run first. Buttons 1-3 return 1
        /// on a match and 2 otherwise, the correct and incorrect keys of updatescore. Any other
        /// button returns 3, which updatescore ignores. Example: after nextword with rightanswer 2,
        /// button 2 gives 1 and button 3 gives 2.
        /// </summary>
        public int checkrightanswer(int button)
        {
            switch (button)
            {
                case 1:
                    if (button == luckynumber)
                        return 1;
                    else
                        return 2;
                case 2:
                    if (button == luckynumber)
                        return 1;
                    else
                        return 2;
                case 3:
                    if (button == luckynumber)
                        return 1;
                    else
                        return 2;
                // Any value outside 1-3, including 0, lands here, so such a press never counts as
                // right or wrong.
                default:
                    return 3;
            }
        }


        /// <summary>
        /// Picks a random flashcard position for a wrong option and returns its English text when
        /// show is 1 or its German text when show is 2; any other show value gives an empty string.
        /// The draw covers all 1000 positions, not just the words a session is working on.
        /// </summary>
        public string getwronganswer(int num, int show)
        {
            int randomnumber;
            do
            {
                // The loop redraws until the position differs from num, the correct card, and from
                // the previous distractor. So within one card the second wrong option always comes
                // from a different position than the first.
                randomnumber = getnewrandom(0, numberofflashcards);
            } while ((num == randomnumber) || (randomnumber == wronganswer1));

            // Remembered for the next call. Across cards, this also stops a card's first wrong
            // option from reusing the position of the previous card's last one.
            wronganswer1 = randomnumber;


            if (show == 1)
                return flashcardlist[randomnumber].english;
            else if (show == 2)
                return flashcardlist[randomnumber].german;
            else
                return "";

        }


        //gets a new random number
        public int getnewrandom(int min, int max)
        {
            // Returns a value from min up to but not including max. So (0, 1000) yields 0-999, (1,
            // 3) yields 1 or 2, and (0, 11) yields 0-10. A new Random object is built on every
            // call.
            return new Random().Next(min, max);
        }

        /// <summary>
        /// Produces the text for one slot of the current card. Slot 1 is the prompt and slots 2-4
        /// are answer buttons 1-3; the button equal to rightanswer shows the card's own
        /// translation, and the other two get distractors. show 1 prompts in German with English
        /// answers, show 2 does the reverse, and show 3 chooses one of those per card. With show 3,
        /// slot 1 must be requested before the answers, because that is where the language is
        /// picked.
        /// </summary>
        public string nextword(int word, int num, int rightanswer, int show)
        {
            // Stored on every call, so checkrightanswer sees the value from the latest call. All
            // four calls for one card should pass the same rightanswer.
            luckynumber = rightanswer;
            if (show == 1)
            {
                switch (word)
                {

                    // Prompt slot: the card's German text, whatever rightanswer is.
                    case 1:
                        return flashcardlist[num].german;
                    case 2:
                        // Slot 2 is button 1; it shows the card's English only when rightanswer is
                        // 1. Example: with rightanswer 3, slots 2 and 3 go to getwronganswer and
                        // slot 4 gets the real English.
                        if (rightanswer == 1)
                            return flashcardlist[num].english;
                        return getwronganswer(num, show);
                    case 3:

                        if (rightanswer == 2)
                            return flashcardlist[num].english;
                        return getwronganswer(num, show);
                    case 4:

                        if (rightanswer == 3)
                            return flashcardlist[num].english;
                        return getwronganswer(num, show);
                    default:

                        return "";
                }
            }
            else if (show == 2)
            {
                switch (word)
                {

                    // Mirror of the show 1 branch with the languages swapped: an English prompt,
                    // German answers, and the same slot-to-button mapping (slot 2 to button 1, 3
                    // to 2, 4 to 3).
                    case 1:
                        return flashcardlist[num].english;
                    case 2:
                        if (rightanswer == 1)
                            return flashcardlist[num].german;
                        return getwronganswer(num, show);
                    case 3:

                        if (rightanswer == 2)
                            return flashcardlist[num].german;
                        return getwronganswer(num, show);
                    case 4:

                        if (rightanswer == 3)
                            return flashcardlist[num].german;
                        return getwronganswer(num, show);
                    default:
                        return "";
                }
            }
            else if (show == 3)
            {
                //one language a card: the question picks it, its answers keep it
                if (word == 1)
                    randomshow = getnewrandom(1, 3);
                // randomshow is always 1 or 2 because getnewrandom excludes its upper bound of 3,
                // so the recursion always lands in one of the two branches above. The inner call
                // stores the same rightanswer in luckynumber again.
                return nextword(word, num, rightanswer, randomshow);
            }

            // Reached for show values other than 1-3. luckynumber has still been updated, so the
            // grading state changes even though no text comes back.
            return "";

        }

        /// <summary>
        /// Turns a number into a level label using half-open bands: below 50 is Easy, 50-99
        /// Intermediate, 100-249 Hard, 250-499 Pro, 500-749 Expert and 750-1000 Fluent. Values of
        /// 1001 or more match no branch and keep the starting "Easy", and negative values give Easy
        /// through the first band. When the XNA Guide.IsTrialMode flag is true, the label is "Trial
        /// mode" whatever the number. Example: 120 gives Hard and 750 gives Fluent.
        /// </summary>
        public string getdifficulty(int num)
        {
            string diff = "Easy";
            if (!Guide.IsTrialMode)
            {
                if (num < 50)
                    diff = "Easy";
                else if (num < 100)
                    diff = "Intermediate";
                else if (num < 250)
                    diff = "Hard";
                else if (num < 500)
                    diff = "Pro";
                else if (num < 750)
                    diff = "Expert";
                else if (num < 1001)
                    diff = "Fluent";
            }
            else
            {
                diff = "Trial mode";
            }
            return diff;
        }

        /// <summary>
        /// Returns one of eleven tip strings at random. getnewrandom(0, 11) yields 0-10; cases 1-10
        /// each return their own text and 0, the only value without a case, falls to the default.
        /// So each of the eleven texts has the same 1-in-11 chance.
        /// </summary>
        public string gettip()
        {
            string returner = "";
            switch (getnewrandom(0, 11))
            {
                case 1:
                    returner = "If you are having trouble, lower the word count to make things easier";
                    break;

                case 2:
                    // This tip describes filllist with showmarked true, where marked words fill
                    // the front positions of the drill order.
                    returner = "Marked words will always be used in a list first (if marked: On)";
                    break;

                case 3:
                    returner = "Every 100 words your score will be graphed in the progress section (if chart: On)";
                    break;

                case 4:
                    returner = "You can mark words by pressing Y";
                    break;

                case 5:
                    returner = "Your wordlist and scores will autosave when you exit";
                    break;

                case 6:
                    returner = "You can switch the flashcard to german, english or random in the options section";
                    break;

                case 7:
                    // A score of 10 here is the cap that updatescore enforces and the value that
                    // filllist and gettotalfolder treat as mastered.
                    returner = "Earn stickers by maxing out wordscores(score of 10) or by getting a perfect score while charting progress";
                    break;

                case 8:
                    // These point values match updatescore's +1 and −2, and updatescore also stops
                    // the score at 10 and at 0.
                    returner = "A correct answer will earn +1 and incorrect answer will lose -2 points to that words score";
                    break;

                case 9:
                    returner = "If you score below 60%, you should lower the number of words in your list to make things easier";
                    break;

                case 10:
                    returner = "Each time you start, you will be tested on the same words you have been working on until they are mastered";
                    break;

                default:
                    returner = "Words are organized into groups";
                    break;
            }
            return returner;
        }


        /// <summary>
        /// Reports whether the word at a flashcard position is marked by scanning all 1000 master
        /// entries for one whose German text equals it and whose flag is set. It does not use the
        /// stored index, and it keeps scanning after a match, so it always costs 1000 comparisons.
        /// </summary>
        public bool getmarked(int num)
        {
            bool marked = false;
            for (int i = 0; i < numberofflashcards; i++)
            {
                // == on strings in C# compares text content, so the result depends on the German
                // spelling, including spaces, and not on which object the text came from.
                if ((flashcardlist[num].german == wordlist[i].german) && wordlist[i].marked)
                    marked = true;
            }
            return marked;
        }
        /// <summary>
        /// Master-index counterpart of getmarked; it reads the flag directly instead of searching.
        /// </summary>
        public bool getlistmarked(int num)
        {
            return wordlist[num].marked;
        }

        /// <summary>
        /// German text at a flashcard position, not at a master index; the two numbering schemes
        /// agree only while filllist has kept master order.
        /// </summary>
        public string getgermanword(int x)
        {
            return flashcardlist[x].german;
        }

        /// <summary>
        /// English text at a flashcard position, addressed the same way as getgermanword.
        /// </summary>
        public string getenglishword(int x)
        {
            return flashcardlist[x].english;
        }



        /// <summary>
        /// Counts master entries in a named group, using the same score bands as filllist:
        /// "unopened" is 0, "practice" is 1-9, "vocabulary" is exactly 10, "marked" goes by the
        /// flag, and "all" counts every slot, giving 1000. The score bands ignore marks, so a
        /// marked word counts both in its score folder and in "marked". Any other name, including
        /// one with different capitalisation, matches no branch and returns 0.
        /// </summary>
        public int gettotalfolder(string folder)
        {
            int total = 0;
            //unopened
            if (folder == "unopened")
                for (int i = 0; i < numberofflashcards; i++)
                    if (wordlist[i].score == 0)
                        total++;
            if (folder == "practice")
                for (int i = 0; i < numberofflashcards; i++)
                    if (wordlist[i].score > 0 && wordlist[i].score < 10)
                        total++;
            if (folder == "vocabulary")
                for (int i = 0; i < numberofflashcards; i++)
                    if (wordlist[i].score == 10)
                        total++;
            if (folder == "marked")
                for (int i = 0; i < numberofflashcards; i++)
                    if (wordlist[i].marked)
                        total++;
            if (folder == "all")
                for (int i = 0; i < numberofflashcards; i++)
                    total++;

            return total;
        }

        /// <summary>
        /// Writes a score and a mark straight into the master entry at index count; the score is
        /// stored as given, with no clamping. The flashcard order stays the same until filllist
        /// runs again. An unmarked word stored with a score outside 0-10 then matches none of
        /// filllist's score passes.
        /// </summary>
        public void setupwords(int count, int score, bool marked)
        {
            wordlist[count].score = score;
            wordlist[count].marked = marked;
        }

        /// <summary>
        /// Draws text centred across a screen width at a given y. The caller must have called Begin
        /// on spriteBatch, as the XNA SpriteBatch.DrawString requires.
        /// </summary>
        public void DrawCentered(string myText, int ScreenWidth, int yPosition, Color drawColor, SpriteFont spriteFont, SpriteBatch spriteBatch)
        {
            Vector2 mySize = spriteFont.MeasureString(myText);
            // The measured float width is cast to int before halving, so both halves round down.
            // Example: a width of 1280 and a measured width of 301.6 give 301 / 2 = 150 and a left
            // edge of 640 − 150 = 490. Text wider than the screen gets a negative x and starts
            // left of the screen edge.
            int center = (ScreenWidth / 2) - ((int)mySize.X / 2);
            spriteBatch.DrawString(spriteFont, myText, new Vector2(center, yPosition), drawColor);
        }
    }
}
