using System;
using System.Windows.Forms;

namespace leerClientes
{
    /// <summary>
    /// Ayuda de fechas: el dia elegido en el calendario vuelve como texto al formulario dueño por
    /// IFecha.RecuperaFecha.
    /// </summary>
    public partial class FormAyudaFecha : Form
    {
        public FormAyudaFecha()
        {
            InitializeComponent();
        }

        private void monthCalendar1_DateSelected(object sender, DateRangeEventArgs e)
        {
            ((IFecha)Owner).RecuperaFecha(e.Start.ToShortDateString());
            Close();
        }
    }
}
