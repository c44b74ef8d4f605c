using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace leerClientes.Tests
{
    /// <summary>
    /// Closes the dialogs the program shows while an action runs (a file dialog is cancelled, or,
    /// with Acepta, opens the file it names), and keeps the texts of its message boxes.
    /// </summary>
    public static class Mensajes
    {
        public static List<string> Durante(Action Accion, bool Acepta = false)
        {
            var Textos = new List<string>();
            using (var Reloj = new Timer { Interval = 50 })
            {
                Reloj.Tick += (s, e) =>
                {
                    foreach (Form Ventana in new List<Form>(Application.OpenForms.Cast()))
                        if (Ventana.Modal)
                        {
                            FieldInfo Texto = Ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            if (Texto != null) Textos.Add((string)Texto.GetValue(Ventana));
                            if (Acepta && Ventana.AcceptButton != null) Ventana.AcceptButton.PerformClick();
                            else Ventana.Close();
                        }
                };
                Reloj.Start();
                Accion();
            }
            return Textos;
        }

        private static IEnumerable<Form> Cast(this FormCollection Ventanas)
        {
            foreach (Form Ventana in Ventanas) yield return Ventana;
        }
    }
}
