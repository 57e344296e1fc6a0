/*
 * Converts text between scripts one UTF-16 code unit at a time, using the int-to-int Hashtables
 * that Utilitaire loads. Each character's code is looked up and replaced by the mapped code, or
 * kept when the table has no entry. The Arabic-to-Tifinagh variants also turn code 1617 into a
 * repeat of the previous output character, then pass the whole string through regle_chafik, which
 * rewrites Tifinagh vowel sequences word by word. The latin variant lowercases each character
 * before lookup.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace Transliterateur
{
    class mappage
    {
        Utilitaire u = new Utilitaire();
                       
        /// <summary>
        /// Each char is widened to its int code so it matches the int keys the loaders store. With
        /// the table {97 → 11568}, the input "ab" gives char 11568 followed by "b". Characters
        /// outside the Basic Multilingual Plane arrive as two surrogate halves and are looked up
        /// separately.
        /// </summary>
        public String mappeur(String text, Hashtable hach)//Pour le franscriptage en mode : Parfait
        {
            int i;
            
            string s="";
            for (i = 0; i < text.Length; i++)
            {
                int val = text[i];
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val]; 
                else
                    chr = val;
                s = s + ((char)chr).ToString();
            }
            return s;
        }
        
        public String mappeur_to_arab(String text, Hashtable hach)//Arabe en utilisant la methode mappage 
        {
            int i;
            string s = "";       
            // The index runs from 1 and reads text[i - 1], so every character from the first to
            // the last is mapped. Both branches below append the same mapped char, so the result
            // equals that of mappeur.
            for (i = 1; i < text.Length+1; i++)
            {
                int val = text[i - 1];
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val];
                else
                    chr = val;
                if (i == 0)
                {                 
                    s = s + ((char)chr).ToString();                    
                }              
                else
                {                        
                        s = s + ((char)chr).ToString();                                                       
                }
            }
            return s;
        }

        /// <summary>
        /// Same substitution as mappeur; the direction depends only on the table passed in, for
        /// example the forward or the swapped brail_tif table.
        /// </summary>
        public String mappeur_to_latin(String text, Hashtable hach)//Pour le franscriptage en mode : brail_tif inverse
        {//Braille => Tifinaghe | Tifinaghe => Braille
            int i;
            string s = "";
            for (i = 1; i < text.Length+1; i++)
            {
                int val = text[i - 1];
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val];
                else
                    chr = val;
                s = s + ((char)chr).ToString();
            }
            return s;
        }

        /// <summary>
        /// After substitution, code 1617 repeats the previous mapped char, and regle_chafik then
        /// rewrites the whole result. A 1617 in first position is written unchanged because there
        /// is no previous char.
        /// </summary>
        public String mappeur_to_tifinaghe_from_arab(String text, Hashtable hach)//Pour le franscriptage en mode :  Parfait
        {
            int i;
            Int32 chrPrecedent = 0;
            string s = "";
            for (i = 1; i < text.Length + 1; i++)
            {
                int val = text[i - 1];
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val];
                else
                    chr = val;
                if (i == 1)
                {                   
                    chrPrecedent = chr;
                    s = s + ((char)chr).ToString();                   
                }
                else
                {
                    // The test is on the mapped code, so the table must map to 1617 or leave 1617
                    // unmapped. Example: mapped 11570 then 1617 writes 11570 twice. chrPrecedent
                    // becomes 1617 afterwards, so a second 1617 in a row writes 1617 itself.
                    if (chr == 1617)//à chaque fois que on rencontre ce code on remplace le caractère par le précédent
                    {
                       
                        s = s + ((char)chrPrecedent).ToString();
                    }                    
                    else
                    {
                        s = s + ((char)chr).ToString(); 
                        
                    }
                    chrPrecedent = chr;
                   
                   
                }
                
            }
            s = regle_chafik(s);
            return s;
        }

        /// <summary>
        /// Same steps as mappeur_to_tifinaghe_from_arab, including the 1617 repeat and
        /// regle_chafik; only the table passed in makes the output differ.
        /// </summary>
        public String mappeur_to_tifinaghe_from_arab_chafik(String text, Hashtable hach)//Pour le franscriptage en mode : Chafik ()
        {
            int i;
            Int32 chrPrecedent = 0;
            string s = "";           
            for (i = 1; i < text.Length + 1; i++)
            {
                int val = text[i - 1];
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val];
                else
                    chr = val;
                if (i == 1)
                {                   
                    chrPrecedent = chr;
                    s = s + ((char)chr).ToString();                    
                }
                else
                {
                    if (chr == 1617)
                    {                        
                        s = s + ((char)chrPrecedent).ToString();
                    }
                    else
                    {
                        s = s  + ((char)chr).ToString();                         
                    }
                    chrPrecedent = chr;
                }
                
                
            }
            s = regle_chafik(s);

            return s;
        }

        public String mappeur_to_tifinaghe_from_latin(String text, Hashtable hach)//Pour le franscriptage en mode : brail_tif inverse (() | (brail : pour strommer) | Strommer)
        {//Braille => Tifinaghe | Tifinaghe => Braille | Latin => Braille : strommer
            int i;
            string s = "";
            for (i = 1; i < text.Length+1; i++)
            {
                // Each character is lowercased on its own before lookup, so the table must be
                // keyed on lowercase codes. Characters with no entry also come out lowercased, so
                // "A" with no entry becomes "a".
                int val = System.Convert.ToInt32(System.Convert.ToChar(text.Substring(i - 1, 1).ToLower()));
                int chr;
                if (hach.ContainsKey(val))
                    chr = (int)hach[val];
                else
                    chr = val;
                s = s + ((char)chr).ToString();
            }

            return s;
        }

        /// <summary>
        /// l'algorithme chafik
        /// </summary>
        public String regle_chafik(String text)
        {
            string result = "";
            // Splitting is on single spaces only. A run of spaces gives empty words, and each one
            // adds a space back when joined, so inner spacing is kept. Tabs and line breaks stay
            // inside words.
            string[] tab = text.Split(' ');
            //1) La règle second_s (ⴻ) * écrire le terme sans le e 
            foreach (String mot_t in tab)
            {
                 String mot = mot_t;
                /*
                 * Cette intervention concerne les voyelles multiples "uwwu"=>"uww", "iyyi"=>"iyy", "awwa"=>"aww" et même
                 * "ayya"=>"aya", qui doivent être convertis en "uewwu", iyyi", "awwa" et "aeya" respectivement. 
                */
                mot = mot.Replace("ⵓⵓ", "ⵡⵓ");
                // These replacements run in order on the whole word, each on the result of the one
                // before, so a pair formed by an earlier one can be rewritten by a later one.
                mot = mot.Replace("ⵓⵉ", "ⵡⵉ");
                mot = mot.Replace("ⴰⵓ", "ⵓ");
                mot = mot.Replace("ⵉⵉ", "ⵉ");

                // ⴳ or ⴽ followed by ⵓ becomes that letter with ⵯ, so that ⵓ no longer takes part
                // in the vowel steps below.
                mot = mot.Replace("ⴳⵓ", "ⴳⵯ");
                mot = mot.Replace("ⴽⵓ", "ⴽⵯ");

                
                // A word that is only ⵉ becomes ⵢ. Two-character words skip the run check.
                if (mot.Length == 1)
                {
                    if (mot == "ⵉ")
                        mot = "ⵢ";
                }
                else if (mot.Length > 2)
                {
                    // w counts equal neighbours across the whole word and is not reset when a
                    // different char comes between them. Trace "XXX": at a=1 w becomes 2; at a=2 a
                    // third equal char resets w to 0 and inserts ⴻ before it, giving "XXⴻX". l_c
                    // still holds X, so the shifted X at a=3 only raises w to 1. Trace "XXYY": w
                    // is already 2 after XX, so the YY pair inserts at once, giving "XXYⴻY".
                    int w = 1;
                    char l_c = ' ';
                    for (int a = 0; a < mot.Length; a++)
                    {
                        if (a == 0)
                        {
                            l_c = mot[a];
                        }
                        else
                        {
                            char c = mot[a];
                            if (l_c == c)
                            {
                                
                                if (w < 2)
                                {
                                    w++;
                                }
                                else
                                {
                                    w = 0;
                                    // Insert lengthens mot, and the loop bound reads mot.Length on
                                    // each pass, so the shifted characters are still visited.
                                    mot = mot.Insert(a, "ⴻ");                                    
                                }
                            }
                            l_c = c;                          
                           

                        }
                    }
                }

                //2) remplacer les squences ⵉⴻ par la lettre ⵢ (yyi) et ⵓⴻ par ⵡ (wwu).

                mot = mot.Replace("ⵉⴻ", "ⵢ");
                // With the line above, any ⵉⴻ or ⵓⴻ pair, including one made by the run step,
                // merges into ⵢ or ⵡ.
                mot = mot.Replace("ⵓⴻ", "ⵡ");


                // This vowel set decides whether ⵉ or ⵓ is followed by a vowel.
                List<string> list = new List<string>();
                list.Add("ⵓ");
                list.Add("ⵉ");
                list.Add("ⴰ");
                list.Add("ⴻ");


                if (mot.Length > 1)
                {
                    for (int a = 0; a < mot.Length - 1; a++)
                    {
                        string c = mot[a].ToString();
                        if (c.Equals("ⵉ"))
                        {
                            string next = mot[a + 1].ToString();
                            if (list.Contains(next))
                            {
                                string remplace = c + next;
                                // Replace acts on every occurrence in the word, not only at a, and
                                // lengths do not change, so the indexes stay valid. For example,
                                // "ⵉⴰ" becomes "ⵢⴰ", and since ⵉ is in the set, "ⵉⵉ" becomes "ⵢⵉ".
                                mot = mot.Replace(remplace, "ⵢ" + next);
                            }
                            else
                            {
                                string remplace = c + next;
                                // This rebuilds the same two characters, so the word is left as it
                                // was.
                                mot = mot.Replace(remplace, "ⵉ" + next);
                            }
                        }
                        if (c.Equals("ⵓ"))
                        {
                            string next = mot[a + 1].ToString();
                            if (list.Contains(next))
                            {
                                string remplace = c + next;
                                // ⵓ gets the same test, becoming ⵡ before a vowel. The last char
                                // of the word is never tested, because the loop stops one short so
                                // that a + 1 stays in range.
                                mot = mot.Replace(remplace, "ⵡ" + next);
                            }
                            else
                            {
                                string remplace = c + next;
                                mot = mot.Replace(remplace, "ⵓ" + next);
                            }
                        }
                    }
                }

                result = result + mot + " ";

            }

            // Trim removes the space added after the last word, along with any leading or trailing
            // whitespace.
            result = result.Trim();

            // These run on the joined text. A word ending in ⵓ followed by a word starting with ⵓ
            // or ⵉ is merged: the space is dropped and ⴻ goes after the second vowel, so "ⵎⵓ ⵉⵏ"
            // becomes "ⵎⵓⵉⴻⵏ". The ⵉⴻ made here is not turned into ⵢ, since that step has already
            // run.
            result = result.Replace("ⵓ ⵓ", "ⵓⵓⴻ");
            result = result.Replace("ⵓ ⵉ", "ⵓⵉⴻ");
            return result;

        }
    }
}
