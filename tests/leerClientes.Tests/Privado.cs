using System;
using System.Reflection;
using System.Windows.Forms;

namespace leerClientes.Tests
{
    /// <summary>
    /// Reaches a form's own controls and event handlers, as the user's clicks do.
    /// </summary>
    public static class Privado
    {
        public static T Campo<T>(Form Formulario, string Nombre)
        {
            return (T)Formulario.GetType().GetField(Nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Formulario);
        }

        public static void Llama(Form Formulario, string Metodo, EventArgs Argumento = null)
        {
            Formulario.GetType().GetMethod(Metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Formulario, new object[] { null, Argumento ?? EventArgs.Empty });
        }
    }
}
