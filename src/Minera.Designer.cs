namespace leerClientes
{
    partial class Minera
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
            System.Windows.Forms.TreeNode NdParcelas = new System.Windows.Forms.TreeNode("Parcelas");
            System.Windows.Forms.TreeNode NdMaestros = new System.Windows.Forms.TreeNode("Maestros", new System.Windows.Forms.TreeNode[] {
            NdParcelas});
            System.Windows.Forms.TreeNode NdRecauda = new System.Windows.Forms.TreeNode("Recaudacion");
            System.Windows.Forms.TreeNode NdMovimientos = new System.Windows.Forms.TreeNode("Movimientos", new System.Windows.Forms.TreeNode[] {
            NdRecauda});
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(12, 3);
            this.treeView1.Name = "treeView1";
            NdParcelas.Name = "NdParcelas";
            NdParcelas.Text = "Parcelas";
            NdMaestros.Name = "NdMaestros";
            NdMaestros.Text = "Maestros";
            NdRecauda.Name = "NdRecauda";
            NdRecauda.Text = "Recaudacion";
            NdMovimientos.Name = "NdMovimientos";
            NdMovimientos.Text = "Movimientos";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            NdMaestros,
            NdMovimientos});
            this.treeView1.Size = new System.Drawing.Size(179, 361);
            this.treeView1.TabIndex = 1;
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // Minera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 386);
            this.Controls.Add(this.treeView1);
            this.Name = "Minera";
            this.Text = "Minera";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeView1;

    }
}
