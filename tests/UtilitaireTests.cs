/*
 * Checks Utilitaire's table loaders, line reader and input-language lookup against the real XML
 * tables in the ConvertisseurBraille\xml folder under the user's Documents. AvecFichier saves a
 * table file's bytes, replaces or deletes the file for one test, and in a finally restores it, or
 * deletes it if it did not exist before. A theory calls each loader by name through reflection
 * with the expected size and one sample pair.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Transliterateur.Tests
{
    public class UtilitaireTests
    {
        static readonly string dossier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ConvertisseurBraille", "xml");

        /// <summary>
        /// Remplace un fichier de tables (null : le supprime) le temps du test, puis remet celui d'avant.
        /// </summary>
        internal static void AvecFichier(string nom, string contenu, Action test)
        {
            string chemin = Path.Combine(dossier, nom);
            // A null value means no file existed, so cleanup deletes whatever the test or the code
            // under test created.
            byte[] avant = File.Exists(chemin) ? File.ReadAllBytes(chemin) : null;
            try
            {
                if (contenu == null) File.Delete(chemin); else File.WriteAllText(chemin, contenu);
                test();
            }
            finally
            {
                if (avant == null) File.Delete(chemin); else File.WriteAllBytes(chemin, avant);
            }
        }

        [Theory]
        [InlineData("getTifinagheFrmFrancais", 'z', 'ⵣ', 31)]
        [InlineData("getFrancais_frm_tifinaghe", 'ⵣ', 'z', 31)]
        [InlineData("getTifinagheFrmFrancais_strommer", 'š', 'ⵛ', 31)]
        [InlineData("getTifinaghe_from_arabe", 'َ', 'ⴰ', 28)]
        [InlineData("getTifinaghe_from_arabe_chafik", 'گ', 'ⴳ', 28)]
        [InlineData("getTifinaghe_from_arabe_propre", 'ش', 'ⵛ', 25)]
        [InlineData("getArabeFrmTifinaghe", 'ⵡ', 'و', 30)]
        [InlineData("getTifinagheFrmBraille", '⠃', 'ⴱ', 23)]
        [InlineData("getBrailleFrmTifinagh", 'ⴱ', '⠃', 23)]
        public void ChaqueTableSeCharge(string chargeur, char cle, char valeur, int taille)
        {
            // Each loader is a public parameterless method returning a Hashtable of int code
            // points; a boxed char key would not match an int key, hence the casts.
            var table = (Hashtable)typeof(Utilitaire).GetMethod(chargeur).Invoke(new Utilitaire(), null);
            Assert.Equal(taille, table.Count);
            Assert.Equal((int)valeur, table[(int)cle]);
        }

        [Theory]
        [InlineData("<tif_fr name=\"ⴱ\" value=\"98\" />")]
        [InlineData("<tif_fr name=\"11569\" />")]
        [InlineData("<tif_fr name=\"11568\" value=\"98\" />")]
        public void UneEntreeFautiveArreteLeChargementEtGardeLesPrecedentes(string fautive)
        {
            // A valid entry, then the faulty one, then another valid entry. A non-numeric name, a
            // missing value or a repeated name must each stop loading, keeping only the first pair
            // and never reading the third.
            AvecFichier("tif_latin.xml", "<table><tif_fr name=\"11568\" value=\"97\" />" + fautive + "<tif_fr name=\"11571\" value=\"103\" /></table>", () =>
            {
                Hashtable table = new Utilitaire().getFrancais_frm_tifinaghe();
                Assert.Single(table);
                Assert.Equal(97, table[11568]);
            });
        }

        [Fact]
        public void LaTablePropreLatineManquanteEstCreeeVide()
        {
            // With the file removed, the loader returns an empty table and writes the file back;
            // AvecFichier then cleans it up.
            AvecFichier("latin_tif_propre.xml", null, () =>
            {
                Assert.Empty(new Utilitaire().getTifinagheFrmFrancais_propre());
                Assert.True(File.Exists(Path.Combine(dossier, "latin_tif_propre.xml")));
            });
        }

        [Fact]
        public void LectureFichierRendLesLignesSansFinDeLigne()
        {
            // The text mixes a CRLF and an LF ending, and the result must hold two lines with no
            // terminators and no trailing empty entry.
            string fichier = Path.GetTempFileName();
            File.WriteAllText(fichier, "ⴰⵣⵓⵍ\r\nazul\n");
            Assert.Equal(new ArrayList { "ⴰⵣⵓⵍ", "azul" }, new Utilitaire().lectureFichier(fichier));
            // A file that no longer exists yields an empty list rather than an exception.
            File.Delete(fichier);
            Assert.Empty(new Utilitaire().lectureFichier(fichier));
        }

        [Fact]
        public void GetInputLanguageByNameTrouveUneLangueInstallee()
        {
            InputLanguage langue = InputLanguage.InstalledInputLanguages[0];
            // Passing the lowercased English name checks matching on that form, and an unknown
            // name yields null.
            Assert.Same(langue, Utilitaire.GetInputLanguageByName(langue.Culture.EnglishName.ToLower()));
            Assert.Null(Utilitaire.GetInputLanguageByName("klingon"));
        }
    }
}
