/*
 * Tests FormRespaldos' backups end to end: each test gets its own temporary folder, a local FTP
 * server over it, and the form's settings pointed at that server. Respalda picks a file through
 * the form's file dialog, then runs the backup handler with the compression box set one way at
 * pick time and possibly another at backup time. The tests then compare what reached the server
 * with the local files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using leerClientes;
using Xunit;
using static leerClientes.Tests.Privado;

namespace leerClientes.Tests
{
    /// <summary>
    /// Backs up through FormRespaldos' own handlers to a local FTP server (Debian's pyftpdlib) whose
    /// folder holds the form's folders, with WinRAR's stand-in from stubs/ on PATH.
    /// </summary>
    public class RespaldosTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance, with xUnit making one instance per test, keeps tests from
        /// sharing folders.
        /// </summary>
        private readonly string Raiz = Path.Combine(Path.GetTempPath(), "respaldos-" + Guid.NewGuid().ToString("N"));
        private readonly string Origen;
        private readonly Process Servidor;
        private List<string> Avisos;

        public RespaldosTests()
        {
            Origen = Path.Combine(Raiz, "origen");
            Directory.CreateDirectory(Origen);
            // The server root gets the folder tree the form offers, so an upload to any of them
            // finds its folder.
            foreach (string Carpeta in new[] { "notebook", "varios", "clientes/cliente_a", "clientes/cliente_b", "oficina/ofired", "oficina/usuario_a", "oficina/vendcliente_b" })
                Directory.CreateDirectory(Path.Combine(Raiz, "ftp", Carpeta));

            int Puerto;
            // -w allows uploads and -d sets the served folder; the port is a free one chosen by
            // Inicia.
            Servidor = Servicios.Inicia("-m pyftpdlib -i 127.0.0.1 -p {puerto} -w -d " + Path.Combine(Raiz, "ftp") + " -u prueba -P clave-de-prueba", out Puerto);
            leerClientes.Properties.Settings.Default["ServidorRespaldos"] = "ftp://127.0.0.1:" + Puerto + "/";
            leerClientes.Properties.Settings.Default["UsuarioRespaldos"] = "prueba";
            leerClientes.Properties.Settings.Default["ClaveRespaldos"] = "clave-de-prueba";

            // The stubs folder goes first on PATH, joined with ':', so its programs are found
            // before any others.
            Environment.SetEnvironmentVariable("PATH", Servicios.Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public void Dispose()
        {
            // The server is stopped and awaited before the folder it serves is deleted.
            Servidor.Kill();
            Servidor.WaitForExit();
            Directory.Delete(Raiz, true);
        }

        private string Respalda(bool Comprime, string Carpeta, bool ComprimeAlRespaldar)
        {
            string Archivo = Path.Combine(Origen, "informe.xlsx");
            File.WriteAllBytes(Archivo, new byte[] { 0, 1, 2, 13, 10, 255, 80, 75 });
            using (var Form = new FormRespaldos())
            {
                Form.Show();
                Campo<CheckBox>(Form, "chkComprime").Checked = Comprime;
                Campo<ComboBox>(Form, "cboCarpeta").Text = Carpeta;
                Campo<OpenFileDialog>(Form, "openFileDialog1").FileName = Archivo;
                // With Acepta, the dialog's accept button is clicked, so the handler takes the
                // file named above. The compression box is then changed so the backup can run with
                // a different setting than the pick.
                Mensajes.Durante(() => Llama(Form, "btBuscarArchivo_Click"), true);
                Campo<CheckBox>(Form, "chkComprime").Checked = ComprimeAlRespaldar;
                // Message-box texts shown during the backup are kept in Avisos for the assertions.
                Avisos = Mensajes.Durante(() => Llama(Form, "btnRespaldar_Click"));
                return Campo<TextBox>(Form, "texArchivoSalida").Text;
            }
        }

        [Fact]
        public void SinComprimirSubeElArchivoTalCual()
        {
            string Salida = Respalda(false, "varios", false);

            Assert.Equal(Path.Combine(Origen, "informe.xlsx"), Salida);
            Assert.Equal(File.ReadAllBytes(Salida), File.ReadAllBytes(Path.Combine(Raiz, "ftp", "varios", "informe.xlsx")));
        }

        [Fact]
        public void ComprimidoSubeElRarConElArchivoDentro()
        {
            string Salida = Respalda(true, "clientes/cliente_a", true);

            // The expected path is joined with a literal backslash rather than Path.Combine.
            Assert.Equal(Origen + "\\informe.rar", Salida);
            string Subido = Path.Combine(Raiz, "ftp", "clientes", "cliente_a", "informe.rar");
            Assert.Equal(File.ReadAllBytes(Path.Combine(Origen, "informe.rar")), File.ReadAllBytes(Subido));
            using (ZipArchive Rar = ZipFile.OpenRead(Subido))
            using (var Dentro = new MemoryStream())
            {
                // The uploaded archive is read with ZipFile, and its informe.xlsx entry must equal
                // the source file.
                Rar.GetEntry("informe.xlsx").Open().CopyTo(Dentro);
                Assert.Equal(File.ReadAllBytes(Path.Combine(Origen, "informe.xlsx")), Dentro.ToArray());
            }
        }

        [Fact]
        public void CambiarLaCompresionTrasElegirSubeElArchivoQueNombraONada()
        {
            // Checked at pick and unchecked at backup, the xlsx itself is uploaded.
            Respalda(true, "varios", false);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Origen, "informe.xlsx")), File.ReadAllBytes(Path.Combine(Raiz, "ftp", "varios", "informe.xlsx")));

            // Unchecked at pick and checked at backup, the form only shows "no pude comprimir" and
            // uploads nothing to notebook.
            Respalda(false, "notebook", true);
            Assert.Equal(new[] { "no pude comprimir " + Path.Combine(Origen, "informe.xlsx") }, Avisos);
            Assert.Empty(Directory.GetFiles(Path.Combine(Raiz, "ftp", "notebook")));
        }
    }
}
