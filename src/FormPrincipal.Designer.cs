namespace leerClientes
{
    partial class FormPrincipal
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuUf = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRespaldos = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMinera = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuUf,
            this.menuMinera,
            this.menuRespaldos});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // menuUf
            // 
            this.menuUf.Name = "menuUf";
            this.menuUf.Size = new System.Drawing.Size(40, 20);
            this.menuUf.Text = "UF";
            this.menuUf.Click += new System.EventHandler(this.menuUf_Click);
            // 
            // menuMinera
            // 
            this.menuMinera.Name = "menuMinera";
            this.menuMinera.Size = new System.Drawing.Size(55, 20);
            this.menuMinera.Text = "Minera";
            this.menuMinera.Click += new System.EventHandler(this.menuMinera_Click);
            // 
            // menuRespaldos
            // 
            this.menuRespaldos.Name = "menuRespaldos";
            this.menuRespaldos.Size = new System.Drawing.Size(75, 20);
            this.menuRespaldos.Text = "Respaldos";
            this.menuRespaldos.Click += new System.EventHandler(this.menuRespaldos_Click);
            // 
            // FormPrincipal
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPrincipal";
            this.Text = "leerClientes";
            this.Load += new System.EventHandler(this.FormPrincipal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuUf;
        private System.Windows.Forms.ToolStripMenuItem menuRespaldos;
        private System.Windows.Forms.ToolStripMenuItem menuMinera;
    }
}
