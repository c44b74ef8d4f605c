/*
 * Main window. On load it copies the application settings into ClassParametros, then its menu
 * opens the UF, Minera and backup forms as owned windows.
 */
using System;
using System.Windows.Forms;

namespace leerClientes
{
    public partial class FormPrincipal : Form
    {
        public FormPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copia la configuracion (App.config) a ClassParametros, que lee todo el programa.
        /// </summary>
        public static void CargaParametros()
        {
            Properties.Settings Conf = Properties.Settings.Default;
            ClassParametros.BaseDatosDefecto = Conf.BaseDatosDefecto;
            // These three fields all receive the same client connection string.
            ClassParametros.ConexionDefecto = Conf.BaseDatosClientesConnectionString;
            ClassParametros.BaseDatosConexion = Conf.BaseDatosClientesConnectionString;
            ClassParametros.ConexionSisconta = Conf.BaseDatosClientesConnectionString;
            ClassParametros.ConexionSqlServer = Conf.ConexionSqlServer;
            // Strips a trailing slash, e.g. C:\App\ becomes C:\App.
            ClassParametros.CarpetaParametros = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            // The working year defaults to the current calendar year.
            ClassParametros.AnoTrabajo = DateTime.Today.Year;
        }

        private void FormPrincipal_Load(object sender, EventArgs e)
        {
            // Runs on load, before any menu click can open a form that reads ClassParametros.
            CargaParametros();
        }

        private void menuUf_Click(object sender, EventArgs e)
        {
            // Passing this sets the main form as owner, so the child stays above it and closes
            // with it.
            new FormUf().Show(this);
        }

        private void menuMinera_Click(object sender, EventArgs e)
        {
            new Minera().Show(this);
        }

        private void menuRespaldos_Click(object sender, EventArgs e)
        {
            new FormRespaldos().Show(this);
        }
    }
}
