namespace leerClientes
{
    partial class FormLibroBanco
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cboCuentas = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAños = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.texCartola = new System.Windows.Forms.TextBox();
            this.BtnGraba = new System.Windows.Forms.Button();
            this.BtnImprime = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Cuenta";
            // 
            // cboCuentas
            // 
            this.cboCuentas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentas.Location = new System.Drawing.Point(70, 12);
            this.cboCuentas.Name = "cboCuentas";
            this.cboCuentas.Size = new System.Drawing.Size(160, 21);
            this.cboCuentas.TabIndex = 0;
            this.cboCuentas.SelectionChangeCommitted += new System.EventHandler(this.Combo_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Año";
            // 
            // cboAños
            // 
            this.cboAños.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAños.Location = new System.Drawing.Point(285, 12);
            this.cboAños.Name = "cboAños";
            this.cboAños.Size = new System.Drawing.Size(80, 21);
            this.cboAños.TabIndex = 1;
            this.cboAños.SelectionChangeCommitted += new System.EventHandler(this.Combo_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 15);
            this.label3.Name = "label3";
            this.label3.Text = "Cartola";
            // 
            // texCartola
            // 
            this.texCartola.Location = new System.Drawing.Point(440, 12);
            this.texCartola.Name = "texCartola";
            this.texCartola.Size = new System.Drawing.Size(60, 20);
            this.texCartola.TabIndex = 2;
            this.texCartola.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BtnGraba
            // 
            this.BtnGraba.Location = new System.Drawing.Point(520, 10);
            this.BtnGraba.Name = "BtnGraba";
            this.BtnGraba.Size = new System.Drawing.Size(75, 23);
            this.BtnGraba.TabIndex = 3;
            this.BtnGraba.Text = "Grabar";
            this.BtnGraba.UseVisualStyleBackColor = true;
            this.BtnGraba.Click += new System.EventHandler(this.BtnGraba_Click);
            // 
            // BtnImprime
            // 
            this.BtnImprime.Location = new System.Drawing.Point(605, 10);
            this.BtnImprime.Name = "BtnImprime";
            this.BtnImprime.Size = new System.Drawing.Size(75, 23);
            this.BtnImprime.TabIndex = 4;
            this.BtnImprime.Text = "Imprimir";
            this.BtnImprime.UseVisualStyleBackColor = true;
            this.BtnImprime.Click += new System.EventHandler(this.BtnImprime_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(760, 300);
            this.dataGridView1.TabIndex = 5;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView2.Location = new System.Drawing.Point(12, 355);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.Size = new System.Drawing.Size(400, 150);
            this.dataGridView2.TabIndex = 6;
            // 
            // FormLibroBanco
            // 
            this.ClientSize = new System.Drawing.Size(784, 517);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboCuentas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboAños);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.texCartola);
            this.Controls.Add(this.BtnGraba);
            this.Controls.Add(this.BtnImprime);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Name = "FormLibroBanco";
            this.Text = "Libro de banco";
            this.Load += new System.EventHandler(this.FormLibroBanco_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCuentas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAños;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox texCartola;
        private System.Windows.Forms.Button BtnGraba;
        private System.Windows.Forms.Button BtnImprime;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
    }
}
