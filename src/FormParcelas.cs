/*
 * Maintains parcels with a grid of all records and an edit panel. Clicking a row loads that parcel
 * into the text boxes. Grabar and Eliminar copy the boxes into the shared ClassParcelas instance,
 * act on it, then relist the grid.
 */
using System;
using System.Windows.Forms;

namespace leerClientes
{
    public partial class FormParcelas : Form
    {
        public FormParcelas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One instance serves every handler, so its fields always hold whatever was loaded or
        /// typed last.
        /// </summary>
        ClassParcelas Parcela = new ClassParcelas();

        private void FormParcelas_Load(object sender, EventArgs e)
        {
            Muestra();
        }

        private void Muestra()
        {
            dataGridView1.DataSource = Parcela.RecupTablaDetalle();
        }

        private void LlenaClase()
        {
            Parcela.ParNumero_ = texParNumero.Text.Trim();
            Parcela.ParDueño_ = texParDueño.Text.Trim();
            Parcela.ParSector_ = texParSector.Text.Trim();
            Parcela.ParUbicacion_ = texParUbicacion.Text.Trim();
            Parcela.ParInmob_ = texParInmob.Text.Trim();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no parcel.
            if (e.RowIndex < 0) return;
            Parcela.ParNumero_ = dataGridView1.Rows[e.RowIndex].Cells["ParNumero"].Value.ToString();
            // Only the number is taken from the grid; the other fields come back from Recupera.
            Parcela.Recupera();
            texParNumero.Text = Parcela.ParNumero_;
            texParDueño.Text = Parcela.ParDueño_;
            texParSector.Text = Parcela.ParSector_;
            texParUbicacion.Text = Parcela.ParUbicacion_;
            texParInmob.Text = Parcela.ParInmob_;
        }

        private void BtnGraba_Click(object sender, EventArgs e)
        {
            LlenaClase();
            Parcela.Graba();
            Muestra();
        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {
            // Elimina receives every field, not only the number.
            LlenaClase();
            Parcela.Elimina();
            Muestra();
        }
    }
}
