/*
 * Finds the stubs folder, and starts a local server as a python3 child process on a free loopback
 * port, returning it only once that port accepts connections.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace leerClientes.Tests
{
    /// <summary>
    /// Starts a local server on 127.0.0.1 for a test (Debian's pyftpdlib, or a stand-in from stubs/).
    /// </summary>
    public static class Servicios
    {
        public static string Stubs
        {
            get
            {
                // Walks up from the test binaries until a folder holding stubs is found; the
                // trailing '/' is trimmed first so GetDirectoryName moves to the parent.
                string Carpeta = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(Carpeta, "stubs"))) Carpeta = Path.GetDirectoryName(Carpeta.TrimEnd('/'));
                return Path.Combine(Carpeta, "stubs");
            }
        }

        public static Process Inicia(string Argumentos, out int Puerto)
        {
            // Port 0 lets the system pick a free port, which is released just before the server is
            // told to use it.
            var Escucha = new TcpListener(IPAddress.Loopback, 0);
            Escucha.Start();
            Puerto = ((IPEndPoint)Escucha.LocalEndpoint).Port;
            Escucha.Stop();
            Process Servidor = Process.Start(new ProcessStartInfo("/usr/bin/python3", Argumentos.Replace("{puerto}", Puerto.ToString()))
                { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read and discarded asynchronously so the server never blocks on a
            // full pipe.
            Servidor.ErrorDataReceived += (s, e) => { };
            Servidor.BeginErrorReadLine();
            // Makes up to 100 attempts, 100 ms apart (about ten seconds), before giving up with a
            // TimeoutException.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", Puerto)) return Servidor; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            throw new TimeoutException("El servidor no partió: " + Argumentos);
        }
    }
}
