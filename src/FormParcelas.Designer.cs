namespace leerClientes
{
    partial class FormParcelas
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
            this.labParNumero = new System.Windows.Forms.Label();
            this.texParNumero = new System.Windows.Forms.TextBox();
            this.labParDueño = new System.Windows.Forms.Label();
            this.texParDueño = new System.Windows.Forms.TextBox();
            this.labParSector = new System.Windows.Forms.Label();
            this.texParSector = new System.Windows.Forms.TextBox();
            this.labParUbicacion = new System.Windows.Forms.Label();
            this.texParUbicacion = new System.Windows.Forms.TextBox();
            this.labParInmob = new System.Windows.Forms.Label();
            this.texParInmob = new System.Windows.Forms.TextBox();
            this.BtnGraba = new System.Windows.Forms.Button();
            this.BtnElimina = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labParNumero
            // 
            this.labParNumero.AutoSize = true;
            this.labParNumero.Location = new System.Drawing.Point(12, 18);
            this.labParNumero.Name = "labParNumero";
            this.labParNumero.Text = "Número";
            // 
            // texParNumero
            // 
            this.texParNumero.Location = new System.Drawing.Point(100, 15);
            this.texParNumero.Name = "texParNumero";
            this.texParNumero.Size = new System.Drawing.Size(120, 20);
            this.texParNumero.TabIndex = 0;
            // 
            // labParDueño
            // 
            this.labParDueño.AutoSize = true;
            this.labParDueño.Location = new System.Drawing.Point(12, 45);
            this.labParDueño.Name = "labParDueño";
            this.labParDueño.Text = "Dueño";
            // 
            // texParDueño
            // 
            this.texParDueño.Location = new System.Drawing.Point(100, 42);
            this.texParDueño.Name = "texParDueño";
            this.texParDueño.Size = new System.Drawing.Size(120, 20);
            this.texParDueño.TabIndex = 1;
            // 
            // labParSector
            // 
            this.labParSector.AutoSize = true;
            this.labParSector.Location = new System.Drawing.Point(12, 72);
            this.labParSector.Name = "labParSector";
            this.labParSector.Text = "Sector";
            // 
            // texParSector
            // 
            this.texParSector.Location = new System.Drawing.Point(100, 69);
            this.texParSector.Name = "texParSector";
            this.texParSector.Size = new System.Drawing.Size(120, 20);
            this.texParSector.TabIndex = 2;
            // 
            // labParUbicacion
            // 
            this.labParUbicacion.AutoSize = true;
            this.labParUbicacion.Location = new System.Drawing.Point(12, 99);
            this.labParUbicacion.Name = "labParUbicacion";
            this.labParUbicacion.Text = "Ubicación";
            // 
            // texParUbicacion
            // 
            this.texParUbicacion.Location = new System.Drawing.Point(100, 96);
            this.texParUbicacion.Name = "texParUbicacion";
            this.texParUbicacion.Size = new System.Drawing.Size(300, 20);
            this.texParUbicacion.TabIndex = 3;
            // 
            // labParInmob
            // 
            this.labParInmob.AutoSize = true;
            this.labParInmob.Location = new System.Drawing.Point(12, 126);
            this.labParInmob.Name = "labParInmob";
            this.labParInmob.Text = "Inmobiliaria";
            // 
            // texParInmob
            // 
            this.texParInmob.Location = new System.Drawing.Point(100, 123);
            this.texParInmob.Name = "texParInmob";
            this.texParInmob.Size = new System.Drawing.Size(120, 20);
            this.texParInmob.TabIndex = 4;
            // 
            // BtnGraba
            // 
            this.BtnGraba.Location = new System.Drawing.Point(440, 13);
            this.BtnGraba.Name = "BtnGraba";
            this.BtnGraba.Size = new System.Drawing.Size(75, 23);
            this.BtnGraba.TabIndex = 5;
            this.BtnGraba.Text = "Grabar";
            this.BtnGraba.UseVisualStyleBackColor = true;
            this.BtnGraba.Click += new System.EventHandler(this.BtnGraba_Click);
            // 
            // BtnElimina
            // 
            this.BtnElimina.Location = new System.Drawing.Point(440, 42);
            this.BtnElimina.Name = "BtnElimina";
            this.BtnElimina.Size = new System.Drawing.Size(75, 23);
            this.BtnElimina.TabIndex = 6;
            this.BtnElimina.Text = "Eliminar";
            this.BtnElimina.UseVisualStyleBackColor = true;
            this.BtnElimina.Click += new System.EventHandler(this.BtnElimina_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Location = new System.Drawing.Point(12, 155);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(700, 300);
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // FormParcelas
            // 
            this.ClientSize = new System.Drawing.Size(724, 467);
            this.Controls.Add(this.labParNumero);
            this.Controls.Add(this.texParNumero);
            this.Controls.Add(this.labParDueño);
            this.Controls.Add(this.texParDueño);
            this.Controls.Add(this.labParSector);
            this.Controls.Add(this.texParSector);
            this.Controls.Add(this.labParUbicacion);
            this.Controls.Add(this.texParUbicacion);
            this.Controls.Add(this.labParInmob);
            this.Controls.Add(this.texParInmob);
            this.Controls.Add(this.BtnGraba);
            this.Controls.Add(this.BtnElimina);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormParcelas";
            this.Text = "Parcelas";
            this.Load += new System.EventHandler(this.FormParcelas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labParNumero;
        private System.Windows.Forms.TextBox texParNumero;
        private System.Windows.Forms.Label labParDueño;
        private System.Windows.Forms.TextBox texParDueño;
        private System.Windows.Forms.Label labParSector;
        private System.Windows.Forms.TextBox texParSector;
        private System.Windows.Forms.Label labParUbicacion;
        private System.Windows.Forms.TextBox texParUbicacion;
        private System.Windows.Forms.Label labParInmob;
        private System.Windows.Forms.TextBox texParInmob;
        private System.Windows.Forms.Button BtnGraba;
        private System.Windows.Forms.Button BtnElimina;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
