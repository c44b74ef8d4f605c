/*
 * Menu window whose tree opens a form per leaf node; each double-click creates and shows a new
 * non-modal instance.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;


namespace leerClientes
{
    public partial class Minera : Form
    {
        public Minera()
        {
            InitializeComponent();
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

     

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Matched on node Name, so parent nodes do nothing; with no selected node this throws.
            switch (treeView1.SelectedNode.Name)
            {
                case "NdParcelas":
                    FormParcelas Formulario=new FormParcelas();
                    Formulario.Show();
                    break;
                case "NdRecauda":
                    FormLibroBanco Formulario2=new FormLibroBanco();
                    Formulario2.Show();
                    break;
                    

            }

        }
    }
}
