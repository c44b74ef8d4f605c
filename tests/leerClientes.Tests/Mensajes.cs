using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace leerClientes.Tests
{
    /// <summary>
    /// Closes the message boxes the program shows while an action runs, and keeps their texts.
    /// </summary>
    public static class Mensajes
    {
        public static List<string> Durante(Action Accion)
        {
            var Textos = new List<string>();
            using (var Reloj = new Timer { Interval = 50 })
            {
                Reloj.Tick += (s, e) =>
                {
                    foreach (Form Ventana in new List<Form>(Application.OpenForms.Cast()))
                        if (Ventana.GetType().Name == "MessageBoxForm")
                        {
                            Textos.Add((string)Ventana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Ventana));
                            Ventana.Close();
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
