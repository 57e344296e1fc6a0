/*
 * Loads character-mapping tables from XML files under the user's Documents folder, reads text
 * files line by line, and looks up installed input languages. Each table loader opens one file and
 * walks it with the class-wide XmlTextReader. For every element with the expected name, it adds an
 * int-to-int entry built from that element's name and value attributes; the Braille reverse table
 * uses value to name instead. The loaders differ only in file, element name and key direction.
 * Errors inside them are written to the console, and the table they return is then empty or
 * partial. Because the reader is static and replaced on each call, two loads must not run at the
 * same time.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.IO;


namespace Transliterateur
{
     class Utilitaire
    {
        /// <summary>
        /// Every loader shares this field: each call assigns a new reader here, reads to the end
        /// and closes it. A second load started before the first finishes would replace the reader
        /// the first is still using.
        /// </summary>
        private static XmlTextReader txtReader=null;
        public Utilitaire()
        {

        }

         /// <summary>
         /// Returns each line of the file in order, without its line terminator; an empty file
         /// gives an empty list. If opening or reading fails, the message goes to the console and
         /// the lines gathered so far are returned, so a caller cannot tell a failed read from a
         /// short file.
         /// </summary>
         public ArrayList lectureFichier(string fichier)
        {
            ArrayList tab = new ArrayList();
            try
            {
                // StreamReader detects the encoding from a byte-order mark and otherwise reads the
                // file as UTF-8.
                StreamReader objReader = new StreamReader(fichier);
                string sLine = "";

                // sLine starts as "" only so the loop is entered. ReadLine returns null at end of
                // file, which both skips the Add and ends the loop.
                while (sLine != null)
                {
                    sLine = objReader.ReadLine();
                    if (sLine != null)
                        tab.Add(sLine);
                }
                objReader.Close();
            }
            catch (Exception ex)
            {
                Console.Write("Une erreur est produite au cours de la lecture ");
                Console.Write(ex.Message);
            }
            return tab;
        }

         /// <summary>
         /// Reads tif_latin.xml and maps the name attribute of each tif_fr element to its value
         /// attribute, both parsed as int codes. For example, &lt;tif_fr name="10" value="20"/&gt;
         /// gives the entry 10 → 20.
         /// </summary>
         public Hashtable getFrancais_frm_tifinaghe()
         {
             // Created before the file is opened so that the early return and a partial load both
             // hand back a usable, possibly empty, table.
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 // Environment.SpecialFolder.Personal is the user's Documents folder on Windows,
                 // and the rest of the path is joined with backslashes.
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\ConvertisseurBraille\\xml\\tif_latin.xml";
                 // The file must already exist (FileMode.Open); it is opened for reading only.
                 // FileShare.ReadWrite lets it stay open elsewhere for writing. A failure here is
                 // written to the console and the table comes back empty.
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);             
                 // With a null XmlResolver the reader does not fetch external DTDs or entities
                 // that the file refers to.
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 // Returning here keeps the Close below from acting on a reader left over from an
                 // earlier call.
                 return hp;
             }

             try
             {
                 // The first exception ends the whole load: it is written to the console, and the
                 // entries added before it are kept. A duplicate name makes Hashtable.Add throw,
                 // and a missing or non-numeric attribute makes int.Parse throw.
                 while (txtReader.Read())
                 {
                     // Read visits every node in document order, nested ones included, so a
                     // matching element counts at any depth. Read returns false at the end of the
                     // document.
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         // Name is compared exactly, case-sensitive and including any prefix, so
                         // only elements spelled tif_fr are taken.
                         if (txtReader.Name.Equals("tif_fr"))
                         {
                                // Keys and values are boxed ints, so callers must look them up
                                // with int keys; a char key would not match.
                                hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));                               
                          }
                     }   
                }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             // Closing the reader also closes the FileStream it was built on.
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Same procedure as getFrancais_frm_tifinaghe, reading the ar_tif elements of ar_tif.xml
         /// with the name attribute as key.
         /// </summary>
         public Hashtable getTifinaghe_from_arabe()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\ar_tif.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("ar_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }      

         /// <summary>
         /// Same as getTifinaghe_from_arabe, with the same ar_tif element name but read from
         /// ar_tif_chafik.xml, so the two tables can hold different mappings for the same codes.
         /// </summary>
         public Hashtable getTifinaghe_from_arabe_chafik()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\ar_tif_chafik.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("ar_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Same as getTifinaghe_from_arabe but read from ar_tif_propre.xml. This is the table that
         /// the Table form shows in its grid.
         /// </summary>
         public Hashtable getTifinaghe_from_arabe_propre()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\ar_tif_propre.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("ar_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Same procedure, reading the tif_ar elements of tif_ar.xml with the name attribute as
         /// key.
         /// </summary>
         public Hashtable getArabeFrmTifinaghe()
         {
           
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\tif_ar.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("tif_ar"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

        /// <summary>
        /// Same procedure, reading the fr_tif elements of latin_tif.xml with the name attribute as
        /// key.
        /// </summary>
        public Hashtable getTifinagheFrmFrancais()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\latin_tif.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("fr_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Same procedure, reading the brail_tif elements of brail_tif.xml with name as key and
         /// value as the mapped code.
         /// </summary>
         public Hashtable getTifinagheFrmBraille()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\brail_tif.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("brail_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Reads the same brail_tif.xml as getTifinagheFrmBraille but swaps the roles: value
         /// becomes the key and name the mapped code, which gives the reverse table. For
         /// &lt;brail_tif name="10" value="20"/&gt; the entry is 20 → 10. If two elements share a
         /// value, Add throws on the second and this load stops there, while the forward table
         /// still loads every element.
         /// </summary>
         public Hashtable getBrailleFrmTifinagh()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\brail_tif.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("brail_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("value")), int.Parse(txtReader.GetAttribute("name")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         } 

         //Fonction pour stroummer

         public Hashtable getTifinagheFrmFrancais_strommer()
         {
             // Same as getTifinagheFrmFrancais, with fr_tif elements, but read from
             // latin_tif_strommer.xml.
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\latin_tif_strommer.xml";
                 fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("fr_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         public Hashtable getTifinagheFrmFrancais_propre()
         {
             Hashtable hp = new Hashtable();
             try
             {
                 FileStream fs = null;
                 string fileName = "";
                 fileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ConvertisseurBraille\\xml\\latin_tif_propre.xml";
                 // Unlike the other loaders this one uses OpenOrCreate, so a missing
                 // latin_tif_propre.xml is created rather than reported as an open error, and an
                 // empty file ends up as an empty table.
                 fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                 txtReader = new XmlTextReader(fs);
                 txtReader.XmlResolver = null;
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
                 return hp;
             }

             try
             {
                 while (txtReader.Read())
                 {
                     XmlNodeType nType = txtReader.NodeType;

                     if (nType == XmlNodeType.Element)
                     {
                         if (txtReader.Name.Equals("fr_tif"))
                         {
                             hp.Add(int.Parse(txtReader.GetAttribute("name")), int.Parse(txtReader.GetAttribute("value")));
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 Console.WriteLine("Une erreur est produite au cours de la lecture " + ex.Message);
             }
             txtReader.Close();
             return hp;
         }

         /// <summary>
         /// Returns the first installed input language whose culture English name, lowercased,
         /// starts with inputName, or null if none does. Only the culture name is lowercased, so
         /// inputName must be lowercase to match; "arabic" matches "Arabic (Morocco)" but "Arabic"
         /// does not. An empty inputName matches the first installed language.
         /// </summary>
         public static InputLanguage GetInputLanguageByName(string inputName)
         {
             foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
             {
                 if (lang.Culture.EnglishName.ToLower().StartsWith(inputName))
                     return lang;
             }
             return null;
         }
    }
}
