/*
 * Tests the Table window by looking up its controls by name, and starts the whole program through
 * its entry point. One test checks the window's texts, its images, and that each grid row pairs an
 * Arabic letter with the Tifinagh letter that the clean Arabic table gives it. Other tests swap
 * table files through UtilitaireTests.AvecFichier, or capture Console.Out, and restore it in
 * finally blocks so later tests still write to the real console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Les tests partagent le dossier des tables et le lecteur statique d'Utilitaire : ils ne tournent pas en parallèle.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Transliterateur.Tests
{
    public class TableTests
    {
        /// <summary>
        /// A PictureBox has no PerformClick, so the protected OnClick is invoked through
        /// reflection; this raises the control's Click handlers just as a user click would.
        /// </summary>
        static void Cliquer(Control c)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void LaFenetreMontreLaTableArabeTifinaghe()
        {
            // The table is loaded apart from the window, so it serves as the expected values.
            var paires = new Utilitaire().getTifinaghe_from_arabe_propre();
            using (var t = new Table())
            {
                // Showing the form raises its Load event, so setup done there is in place before
                // the controls are checked.
                t.Show();
                var grille = (DataGridView)t.Controls["grid_type"];
                Assert.Equal("Translitérateur", t.Text);
                Assert.NotNull(t.Icon);
                Assert.NotNull(((PictureBox)t.Controls["pictureBox2"]).Image);
                Assert.NotNull(((PictureBox)t.Controls["pictureBox1"]).Image);
                Assert.Equal("Table correspondance : RENVITIA - Arabe", t.Controls["lb_title"].Text);
                Assert.Equal("Nom", t.Controls["label_name"].Text);
                Assert.Equal("Enregistrer", t.Controls["bt_save_type"].Text);
                Assert.Equal("Arabe", grille.Columns[0].HeaderText);
                Assert.Equal("Tifinaghe", grille.Columns[1].HeaderText);
                Assert.Equal(25, paires.Count);
                // The grid keeps its trailing row for user entry, so 25 pairs give 26 rows; the
                // loop below skips that row with IsNewRow.
                Assert.Equal(paires.Count + 1, grille.Rows.Count);
                // The table's keys and values are code points stored as ints, so the first
                // character of the Arabic cell is cast to int for the lookup and compared with the
                // first character of the Tifinagh cell.
                foreach (DataGridViewRow r in grille.Rows)
                    if (!r.IsNewRow)
                        Assert.Equal((int)paires[(int)r.Cells[0].Value.ToString()[0]], (int)r.Cells[1].Value.ToString()[0]);
            }
        }

        [Fact]
        public void SansFichierLaGrilleNaQueSesEntetesEtLErreurEstEcrite()
        {
            // Un chargement arrêté par une entrée fautive ne laisse rien à lire au suivant.
            UtilitaireTests.AvecFichier("ar_tif.xml", "<table><ar_tif name=\"x\" value=\"1\" /><ar_tif name=\"1576\" value=\"11569\" /></table>", () =>
            UtilitaireTests.AvecFichier("ar_tif_propre.xml", null, () =>
            {
                // The result is discarded; the call only runs the faulty ar_tif.xml through the
                // shared reader before the window loads.
                new Utilitaire().getTifinaghe_from_arabe();
                var sortie = new StringWriter();
                var console = Console.Out;
                // Output is captured only while the window is built, which is when the missing
                // ar_tif_propre.xml is reported.
                Console.SetOut(sortie);
                try
                {
                    using (var t = new Table())
                    {
                        t.Show();
                        var grille = (DataGridView)t.Controls["grid_type"];
                        Assert.Equal(2, grille.Columns.Count);
                        // With nothing loaded, the only row is the empty entry row, while both
                        // columns are still defined.
                        Assert.Single(grille.Rows);
                    }
                }
                finally { Console.SetOut(console); }
                Assert.Contains("ar_tif_propre.xml", sortie.ToString());
            }));
        }

        [Fact]
        public void EnregistrerEcritChaqueLigneALaConsole()
        {
            var sortie = new StringWriter();
            var console = Console.Out;
            using (var t = new Table())
            {
                t.Show();
                var grille = (DataGridView)t.Controls["grid_type"];
                grille.Rows[0].Cells[1].Value = "ⵣ";
                // Redirecting just around the click keeps the captured text limited to what saving
                // writes.
                Console.SetOut(sortie);
                try { ((Button)t.Controls["bt_save_type"]).PerformClick(); }
                finally { Console.SetOut(console); }
                string[] lignes = sortie.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // Each row gives one line, the entry row included; its empty cells print as " - ",
                // which is why that text is the last line.
                Assert.Equal(grille.Rows.Count, lignes.Length);
                Assert.Equal(grille.Rows[0].Cells[0].Value + " - ⵣ", lignes[0]);
                Assert.Equal(" - ", lignes[lignes.Length - 1]);
            }
        }

        [Fact]
        public void LIconeDeRetourCacheLaFenetreEtLeProgrammeSeTermine()
        {
            int tops = 0;
            // A Windows Forms timer ticks on the UI thread while a message loop runs, and the
            // modal loop of ShowDialog inside Main provides that loop.
            using (var minuteur = new Timer { Interval = 300 })
            {
                minuteur.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms["Table"];
                    // The first tick clicks the return icon; any later tick closes the window so
                    // the test cannot hang if the click fails to end the dialog.
                    if (tops++ == 0)
                        Cliquer(f.Controls["pictureBox1"]);
                    else
                        f.Close();
                };
                minuteur.Start();
                // Main is invoked through the assembly's entry point and returns only once its
                // dialog ends.
                typeof(Table).Assembly.EntryPoint.Invoke(null, null);
                minuteur.Stop();
            }
            // A count of one proves the click alone ended the dialog.
            Assert.Equal(1, tops);
        }
    }
}
