/*
 * Shows the Arabic-to-Tifinagh correspondence table in a grid. The constructor loads the map from
 * Utilitaire, turns each code-point pair into a row of a two-column DataTable, and binds that
 * table to grid_type. The save button only writes the rows to the console, and the back image
 * hides the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace Transliterateur
{
    partial class Table : Form
    {
        private IContainer components = null;
        private Hashtable hach_tifinaghe_from_arabe = new Hashtable();

        public Table()
        {
            InitializeComponent();
            u = new Utilitaire();         
            DataTable tb = new DataTable();
            hach_tifinaghe_from_arabe = u.getTifinaghe_from_arabe_propre();
            IDictionaryEnumerator enumerite = hach_tifinaghe_from_arabe.GetEnumerator();
            DataRow drow = null;
            tb.Columns.Add("Arabe", typeof(string));
            tb.Columns.Add("Tifinaghe", typeof(string));
            tb.Columns[0].MaxLength = 200;
            tb.Columns[1].MaxLength = 200;
            // Rows come out in Hashtable enumeration order, not in the order of the XML file.
            while (enumerite.MoveNext())
            {             
                // Keys and values are boxed int code points; casting them to char gives
                // one-character strings, e.g. 97 becomes "a".
                string val_1 = ((char)(int)enumerite.Key).ToString();
                string val_2 = ((char)(int)enumerite.Value).ToString();
                drow = tb.NewRow(); //create a new row
                drow[0] = val_1; // Le premier colonne
                drow[1] = val_2;
                tb.Rows.Add(drow); // add row in datatable           
            }
            grid_type.DataSource = tb;//Bind to datagridview
        }      
          
        private void Table_Load(object sender, EventArgs e)
        {
          
        }

        private void pictureBox1_Click(object sender, System.EventArgs e)
        {
            // Hide keeps this instance and its bound table alive, so the same form can be shown
            // again without reading the XML again.
            this.Hide();
        }

        private void bt_save_type_Click(object sender, EventArgs e)
        {
           
            // Rows also holds the grid's empty new-row line when adding rows is allowed, which is
            // the default, so its null cells print as " - ".
            foreach (DataGridViewRow row in grid_type.Rows)
            {               
                Console.WriteLine(row.Cells[0].Value + " - " +row.Cells[1].Value);  
            }
        }
       
    }
}
