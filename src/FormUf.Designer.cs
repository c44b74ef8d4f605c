namespace leerClientes
{
    partial class FormUf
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.texFecha = new System.Windows.Forms.TextBox();
            this.texValor = new System.Windows.Forms.TextBox();
            this.BtnGraba = new System.Windows.Forms.Button();
            this.BtnCarga = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.Valor = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboAños = new System.Windows.Forms.ComboBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBuscaFecha = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(37, 107);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(853, 462);
            this.dataGridView1.TabIndex = 0;
            // 
            // texFecha
            // 
            this.texFecha.Location = new System.Drawing.Point(131, 40);
            this.texFecha.Name = "texFecha";
            this.texFecha.Size = new System.Drawing.Size(98, 20);
            this.texFecha.TabIndex = 1;
            this.texFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.texFecha.TextChanged += new System.EventHandler(this.texFecha_TextChanged);
            // 
            // texValor
            // 
            this.texValor.Location = new System.Drawing.Point(310, 40);
            this.texValor.Name = "texValor";
            this.texValor.Size = new System.Drawing.Size(100, 20);
            this.texValor.TabIndex = 2;
            this.texValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.texValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numero_KeyPress);
            // 
            // BtnGraba
            // 
            this.BtnGraba.Location = new System.Drawing.Point(441, 39);
            this.BtnGraba.Name = "BtnGraba";
            this.BtnGraba.Size = new System.Drawing.Size(75, 23);
            this.BtnGraba.TabIndex = 3;
            this.BtnGraba.Text = "Graba";
            this.BtnGraba.UseVisualStyleBackColor = true;
            this.BtnGraba.Click += new System.EventHandler(this.BtnGraba_Click);
            // 
            // BtnCarga
            // 
            this.BtnCarga.Location = new System.Drawing.Point(645, 39);
            this.BtnCarga.Name = "BtnCarga";
            this.BtnCarga.Size = new System.Drawing.Size(116, 23);
            this.BtnCarga.TabIndex = 4;
            this.BtnCarga.Text = "Carga Desde Excel";
            this.BtnCarga.UseVisualStyleBackColor = true;
            this.BtnCarga.Click += new System.EventHandler(this.BtnCarga_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Fecha";
            // 
            // Valor
            // 
            this.Valor.AutoSize = true;
            this.Valor.Location = new System.Drawing.Point(267, 44);
            this.Valor.Name = "Valor";
            this.Valor.Size = new System.Drawing.Size(37, 13);
            this.Valor.TabIndex = 6;
            this.Valor.Text = "Monto";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(98, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Ver Año";
            // 
            // cboAños
            // 
            this.cboAños.FormattingEnabled = true;
            this.cboAños.Location = new System.Drawing.Point(150, 83);
            this.cboAños.Name = "cboAños";
            this.cboAños.Size = new System.Drawing.Size(121, 21);
            this.cboAños.TabIndex = 8;
            this.cboAños.SelectionChangeCommitted += new System.EventHandler(this.cboAños_SelectionChangeCommitted);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnBuscaFecha
            // 
            this.btnBuscaFecha.Location = new System.Drawing.Point(232, 39);
            this.btnBuscaFecha.Name = "btnBuscaFecha";
            this.btnBuscaFecha.Size = new System.Drawing.Size(29, 23);
            this.btnBuscaFecha.TabIndex = 30;
            this.btnBuscaFecha.Text = "...";
            this.btnBuscaFecha.UseVisualStyleBackColor = true;
            this.btnBuscaFecha.Click += new System.EventHandler(this.btnBuscaFecha_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(381, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 22);
            this.label3.TabIndex = 31;
            this.label3.Text = "Mantención de Uf";
            //        
            // FormUf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 581);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnBuscaFecha);
            this.Controls.Add(this.cboAños);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Valor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnCarga);
            this.Controls.Add(this.BtnGraba);
            this.Controls.Add(this.texValor);
            this.Controls.Add(this.texFecha);
            this.Controls.Add(this.dataGridView1);
            this.Name = "FormUf";
            this.Text = "FormUf";
            this.Load += new System.EventHandler(this.FormUf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox texFecha;
        private System.Windows.Forms.TextBox texValor;
        private System.Windows.Forms.Button BtnGraba;
        private System.Windows.Forms.Button BtnCarga;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Valor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboAños;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBuscaFecha;
        private System.Windows.Forms.Label label3;
    }
}
