using System;

using System.Drawing; using System.Windows.Forms;
namespace Transliterateur
{
    public partial class Table:Form
    {
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private DataGridView grid_type;
        private Label lb_title;
        private TextBox textBox1;
        private Label label_name;
        private Button bt_save_type;
        Utilitaire u;
       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grid_type = new System.Windows.Forms.DataGridView();
            this.lb_title = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label_name = new System.Windows.Forms.Label();
            this.bt_save_type = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_type)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Transliterateur.Properties.Resources.logi_transleteration;
            this.pictureBox2.Location = new System.Drawing.Point(12, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(673, 71);
            this.pictureBox2.TabIndex = 10;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Transliterateur.Properties.Resources.retour;
            this.pictureBox1.Location = new System.Drawing.Point(652, 89);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 28);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // grid_type
            // 
            this.grid_type.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_type.Location = new System.Drawing.Point(50, 129);
            this.grid_type.Name = "grid_type";
            this.grid_type.RowHeadersWidth = 50;
            this.grid_type.Size = new System.Drawing.Size(291, 421);
            this.grid_type.TabIndex = 12;
            // 
            // lb_title
            // 
            this.lb_title.AutoSize = true;
            this.lb_title.BackColor = System.Drawing.SystemColors.Menu;
            this.lb_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_title.ForeColor = System.Drawing.Color.SteelBlue;
            this.lb_title.Location = new System.Drawing.Point(46, 97);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(287, 20);
            this.lb_title.TabIndex = 13;
            this.lb_title.Text = "Table correspondance : RENVITIA - Arabe";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(506, 158);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 20);
            this.textBox1.TabIndex = 14;
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Location = new System.Drawing.Point(471, 160);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(29, 13);
            this.label_name.TabIndex = 15;
            this.label_name.Text = "Nom";
            // 
            // bt_save_type
            // 
            this.bt_save_type.Location = new System.Drawing.Point(506, 184);
            this.bt_save_type.Name = "bt_save_type";
            this.bt_save_type.Size = new System.Drawing.Size(160, 23);
            this.bt_save_type.TabIndex = 16;
            this.bt_save_type.Text = "Enregistrer";
            this.bt_save_type.UseVisualStyleBackColor = true;
            this.bt_save_type.Click += new System.EventHandler(this.bt_save_type_Click);
            // 
            // Table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(726, 562);
            this.Controls.Add(this.bt_save_type);
            this.Controls.Add(this.label_name);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lb_title);
            this.Controls.Add(this.grid_type);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Table";
            this.Text = "Translitérateur";            
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_type)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
