/*
 * Exercises ClassAyudas, ClassCamposDeTablas and two helpers of ClassBaseDatos against a fresh
 * database folder for each test. The ClassAyudas constructor fills the help table. Records are
 * written and read back through Graba and Recupera. The same rows then feed combo boxes and the
 * lists of concepts and help texts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using leerClientes;
using Xunit;

namespace leerClientes.Tests
{
    public class AyudasTests : BaseDatosTemporal
    {
        [Fact]
        public void LasAyudasSeSiembranUnaVezYLlenanSusCombos()
        {
            var Ayudas = new ClassAyudas(false);
            // The row count after the first constructor is the baseline, and building a second
            // ClassAyudas must not add the rows again.
            int Sembradas = new ClassBaseDatos().TablaConFiltro("Ayudas", "SELECT * FROM Ayudas").Rows.Count;
            new ClassAyudas(false);
            Assert.Equal(Sembradas, new ClassBaseDatos().TablaConFiltro("Ayudas", "SELECT * FROM Ayudas").Rows.Count);
            // For key 1107 the read-back table and the group table are expected to have the same
            // size. Key 9999 has no rows.
            Assert.Equal(Ayudas.TablaDirTrab("1107").Rows.Count, Ayudas.RecuperaTabla("1107").Rows.Count);
            Assert.Equal(16, Ayudas.RecuperaTabla("1105").Rows.Count);
            Assert.Empty(Ayudas.TablaDirTrab("9999").Rows);

            // The first Graba inserts code 9 under 1107. The second uses the same keys with a new
            // name and must update that row, as the Recupera below shows.
            var Nueva = new ClassAyudas(false) { Codigo_ = "1107", Codigo1_ = "9", Nombre_ = "Jornada especial", Descripcion_ = "Jornada especial" };
            Assert.True(Nueva.Graba());
            Nueva.Nombre_ = "Jornada bisemanal";
            Assert.True(Nueva.Graba());
            var Leida = new ClassAyudas(false) { Codigo_ = "1107", Codigo1_ = "9" };
            Leida.Recupera();
            Assert.Equal("Jornada bisemanal", Leida.Nombre_);

            // The combo sits on a shown form so that it has a binding context. Without one, the
            // data-bound items and SelectedValue would not take effect.
            using (var Form = new Form())
            {
                var Combo = new ComboBox();
                Form.Controls.Add(Combo);
                Form.Show();
                Leida.LlenaCombo(ref Combo, "1107");
                // LlenaCombo is expected to yield one item more than the group has rows.
                Assert.Equal(Ayudas.TablaDirTrab("1107").Rows.Count + 1, Combo.Items.Count);
                Combo.SelectedValue = "9";
                Assert.Equal("Jornada bisemanal", Combo.Text);
                Leida.Cbo(ref Combo, "Equiv");
                Assert.Equal(new[] { "1106", "HD" }, ((DataTable)Combo.DataSource).Rows.Cast<DataRow>().Select(r => r["COD"]));
                Leida.Cbo(ref Combo, "Tablas");
                Assert.Equal(7, Combo.Items.Count);
            }
        }

        [Fact]
        public void LosConceptosDeLaDireccionDelTrabajoYLosTextosDeAyuda()
        {
            var Ayudas = new ClassAyudas(false);
            DataSet Archivo = Ayudas.ArchivoDtr();
            Assert.Equal(new[] { "Conceptos", "Haberes", "Descuentos", "AporteEmpl", "Totales" }, Archivo.Tables.Cast<DataTable>().Select(t => t.TableName));
            DataTable Plano = Ayudas.ArchivoDtr1();
            Assert.Equal(Archivo.Tables.Cast<DataTable>().Sum(t => t.Rows.Count), Plano.Rows.Count);
            var Posiciones = Ayudas.DicDirTrab();
            Assert.Equal(Plano.Rows.Count, Posiciones.Count);
            // DicDirTrab maps each Codigo to its row position in ArchivoDtr1, so the first row
            // maps to 0 and the last to Count - 1.
            Assert.Equal(Plano.Rows.Count - 1, Posiciones[(int)Plano.Rows[Plano.Rows.Count - 1]["Codigo"]]);
            Assert.Equal(0, Posiciones[(int)Plano.Rows[0]["Codigo"]]);

            DataTable Indice = Ayudas.CboIndiceAyuda();
            Assert.Equal(7, Indice.Rows.Count);
            Assert.EndsWith("subir a iconstruye", Ayudas.DevuelveAyuda("IxviriaLibroIc"));
            Assert.Equal("", Ayudas.DevuelveAyuda("TasasImpto"));
        }

        [Fact]
        public void GeneraClaseNombreYRigth()
        {
            string Archivo = Path.Combine(ClassParametros.CarpetaParametros, "clase.cla");
            // GeneraClase writes clase.cla into the parameters folder and shows one message. The
            // file is deleted afterwards so that later tests don't find it.
            Assert.Single(Mensajes.Durante(() => new ClassBaseDatos().GeneraClase("Uf")));
            string[] Lineas = File.ReadAllLines(Archivo);
            File.Delete(Archivo);
            Assert.Equal(new[] { "private DateTime UfFecha;", "private double UfValor;", "public DateTime UfFecha_" }, Lineas.Take(3));
            Assert.Contains("{\"UfValor\",UfValor.ToString(),Sub.CampoTipo(UfValor.GetType().ToString())},", Lineas);

            var Campos = new ClassCamposDeTablas();
            Assert.Equal("Debe", Campos.Nombre("COMPROBA", "CODEDEB"));
            Assert.Equal("OTRO", Campos.Nombre("COMPROBA", "OTRO"));
            Assert.Equal("CODEDEB", Campos.Nombre("NOEXISTE", "CODEDEB"));

            // Rigth pads on the left up to the given width. When the text is longer, it keeps only
            // the last characters.
            Assert.Equal("   42", "42".Rigth(5));
            Assert.Equal("456", "123456".Rigth(3));
        }
    }
}
