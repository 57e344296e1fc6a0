/*
 * Feeds sample words through mappage's converters with tables from Utilitaire, and checks
 * regle_chafik's spelling rewrites case by case.
 */
using Xunit;

namespace Transliterateur.Tests
{
    public class mappageTests
    {
        readonly Utilitaire u = new Utilitaire();
        readonly mappage m = new mappage();

        [Fact]
        public void LatinVersTifinaghe()
        {
            Assert.Equal("ⴰⵣⵓⵍ", m.mappeur_to_tifinaghe_from_latin("Azul", u.getTifinagheFrmFrancais()));
        }

        [Fact]
        public void LatinDeStroomerVersTifinaghe()
        {
            Assert.Equal("ⴰⵖⵔⵓⵛ", m.mappeur_to_tifinaghe_from_latin("Aġruš", u.getTifinagheFrmFrancais_strommer()));
        }

        [Fact]
        public void TifinagheVersLatinLaisseLesCaracteresSansCorrespondance()
        {
            // The space and the "!" have no entry in the table and pass through unchanged.
            Assert.Equal("azul !", m.mappeur("ⴰⵣⵓⵍ !", u.getFrancais_frm_tifinaghe()));
        }

        /// <summary>
        /// A chadda repeats the letter before it, so "امّ" gives ⴰⵎⵎ, while a leading chadda with
        /// no letter before it is copied as it stands.
        /// </summary>
        [Theory]
        [InlineData("امّ كور", "ⴰⵎⵎ ⴽⵯⵔ")]
        [InlineData("ّا", "ّⴰ")]
        public void ArabeVersTifinagheDoubleLaLettreALaChadda(string arabe, string tifinaghe)
        {
            Assert.Equal(tifinaghe, m.mappeur_to_tifinaghe_from_arab(arabe, u.getTifinaghe_from_arabe()));
        }

        [Fact]
        public void ArabeDeChafikVersTifinaghe()
        {
            Assert.Equal("ⴳⴰⵣⵣ", m.mappeur_to_tifinaghe_from_arab_chafik("گازّ", u.getTifinaghe_from_arabe_chafik()));
        }

        [Fact]
        public void TifinagheVersArabe()
        {
            Assert.Equal("ازول", m.mappeur_to_arab("ⴰⵣⵓⵍ", u.getArabeFrmTifinaghe()));
        }

        [Fact]
        public void BrailleVersTifinagheEtRetour()
        {
            // The same mapper works in both directions because it only needs the table passed to
            // it.
            Assert.Equal("ⴰⵣⵓⵍ", m.mappeur_to_latin("⠁⠵⠥⠇", u.getTifinagheFrmBraille()));
            Assert.Equal("⠁⠵⠥⠇", m.mappeur_to_latin("ⴰⵣⵓⵍ", u.getBrailleFrmTifinagh()));
        }

        /// <summary>
        /// Traced from the data: ⵓ before a vowel after a consonant becomes ⵡ; ⴰⵓ and ⵉⵉ shrink to
        /// ⵓ and ⵉ; ⴳⵓ and ⴽⵓ become ⴳⵯ and ⴽⵯ; a lone ⵉ or a word-initial ⵉ/ⵓ before ⴰ becomes
        /// ⵢ/ⵡ; three equal consonants get ⴻ; the last two cases join short words and add ⴻ.
        /// </summary>
        [Theory]
        [InlineData("ⴷⵓⵓⵔ ⴷⵓⵉⵔ ⴷⴰⵓⵔ ⴷⵉⵉⵔ", "ⴷⵡⵓⵔ ⴷⵡⵉⵔ ⴷⵓⵔ ⴷⵉⵔ")]
        [InlineData("ⴰⴳⵓⵔ ⴰⴽⵓⵔ", "ⴰⴳⵯⵔ ⴰⴽⵯⵔ")]
        [InlineData("ⵉ", "ⵢ")]
        [InlineData("ⵎⵎⵎ", "ⵎⵎⴻⵎ")]
        [InlineData("ⵉⴰⵔ ⵓⴰⵔ", "ⵢⴰⵔ ⵡⴰⵔ")]
        [InlineData("ⵎⵓ ⵓⵔ ⵉⵔ", "ⵎⵓⵓⴻⵔ ⵉⵔ")]
        [InlineData("ⵎⵓ ⵉⵔ", "ⵎⵓⵉⴻⵔ")]
        public void RegleChafik(string texte, string attendu)
        {
            Assert.Equal(attendu, m.regle_chafik(texte));
        }
    }
}
