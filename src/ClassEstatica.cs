/*
 * Adds Rigth, which returns the last Largo characters and left-pads shorter text with spaces, e.g.
 * "abc".Rigth(5) gives "  abc".
 */
namespace leerClientes
{
    static class ClassEstatica
    {

        public static string Rigth(this string Texto, int Largo)
        {
            if (Texto.Length < Largo)
            {
                Texto = Texto.PadLeft(Largo, ' ');
            }

            return Texto.Substring(Texto.Length - Largo);
        }
    }
}
