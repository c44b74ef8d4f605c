/*
 * Entry point: sets visual styles and text rendering before any window exists, then runs
 * FormPrincipal as the main form.
 */
using System;
using System.Windows.Forms;

namespace leerClientes
{
    static    class Program
    {

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormPrincipal());
            
        }
        
    }
}
