/*
 * Backs up one file chosen by the user to an FTP server, optionally compressing it first with
 * WinRAR. The browse button fills the source path and derives the output path from the checkbox
 * state at that moment. The backup button then runs the archiver if asked, waits for it, and
 * uploads either the archive or the source into the server folder typed or picked in the combo
 * box.
 */
using System;

namespace leerClientes {

    public class FormRespaldos : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox texNombreArchivo;
        private System.Windows.Forms.Button btBuscarArchivo;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Its text, trimmed, becomes the remote subfolder; the listed items are suggestions and
        /// any typed text is used as is.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCarpeta;
        private System.Windows.Forms.Button btnRespaldar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkComprime;
        /// <summary>
        /// When compressing, this path is both the archive WinRAR writes and the file uploaded, so
        /// the remote name is its file name.
        /// </summary>
        private System.Windows.Forms.TextBox texArchivoSalida;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormRespaldos() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void btBuscarArchivo_Click(object sender, System.EventArgs e) {
            // A cancelled dialog leaves the chosen file as it was.
            if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            texNombreArchivo.Text = openFileDialog1.FileName;
            System.IO.FileInfo f = new System.IO.FileInfo(texNombreArchivo.Text);
            if(chkComprime.Checked==true) {
                // Swaps the extension for .rar in the same folder, e.g. C:\datos\ventas.xlsx
                // becomes C:\datos\ventas.rar.
                texArchivoSalida.Text = f.DirectoryName + @"\" + System.IO.Path.GetFileNameWithoutExtension(f.Name) + ".rar";
            } else {
                texArchivoSalida.Text = texNombreArchivo.Text;
            }
        }

        private void FormRespaldos_Load(object sender, System.EventArgs e) {

        }

        private void btnRespaldar_Click(object sender, System.EventArgs e) {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            System.Text.StringBuilder argumento = new System.Text.StringBuilder();
            System.IO.FileInfo f = new System.IO.FileInfo(texNombreArchivo.Text);
            if(chkComprime.Checked==true) {                
                // WinRAR's a command adds the source to the archive; each path is quoted so names
                // with spaces stay one argument, e.g. a "C:\datos\ventas.rar"
                // "C:\datos\ventas.xlsx".
                argumento.Append(" a \"" + texArchivoSalida.Text.Trim() + "\" \"" + texNombreArchivo.Text.Trim() + "\"");
                //Usando Winrar
                System.Diagnostics.Process oProceso = new System.Diagnostics.Process();
                oProceso.EnableRaisingEvents = false;                
                // No folder or extension is given, so the launcher must find WinRAR on its own.
                oProceso.StartInfo.FileName = "WinRAR";                
                oProceso.StartInfo.Arguments = argumento.ToString();
                oProceso.Start();
                // Waiting for the archiver to exit ensures the archive exists before it is opened
                // for upload below; an archive that failed is not uploaded.
                oProceso.WaitForExit();
                // The exit code is read before Dispose, since it cannot be queried afterwards; any
                // nonzero code counts as failure.
                bool Comprimido = oProceso.ExitCode == 0;
                oProceso.Dispose();
                if (!Comprimido) {
                    System.Windows.Forms.MessageBox.Show("no pude comprimir " + texNombreArchivo.Text.Trim());
                    // Restores the cursor on this early return, since the end of the method is not
                    // reached.
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

            }

            // The remote URL is the server setting, the trimmed folder text, a slash and the file
            // name; no separator is added between setting and folder.
            argumento = new System.Text.StringBuilder(Properties.Settings.Default.ServidorRespaldos + cboCarpeta.Text.Trim() + "/");
            if(chkComprime.Checked==true) {
                f = new System.IO.FileInfo(texArchivoSalida.Text);
            } else {
                f = new System.IO.FileInfo(texNombreArchivo.Text);
            }
            argumento.Append(f.Name);
            // The cast holds only when the built URL uses the ftp scheme.
            System.Net.FtpWebRequest request = (System.Net.FtpWebRequest)System.Net.WebRequest.Create(argumento.ToString());
            request.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new System.Net.NetworkCredential(Properties.Settings.Default.UsuarioRespaldos, Properties.Settings.Default.ClaveRespaldos);
            request.UsePassive = true;
            // Binary mode sends the bytes unchanged, which compressed archives need.
            request.UseBinary = true;
            request.KeepAlive = true;

            // The upload reads the file whose name goes to the server: the archive or the source.
            System.IO.FileStream sourceStream = System.IO.File.OpenRead(f.FullName);
            // The whole file is loaded into one array sized from the stream length before any
            // network work starts.
            byte[] fileContents = new byte[sourceStream.Length];
            sourceStream.Read(fileContents, 0, fileContents.Length);
            sourceStream.Close();
            // The data goes out on this stream, and closing it ends the upload.
            System.IO.Stream requestStream = request.GetRequestStream();
            requestStream.Write(fileContents, 0, fileContents.Length);
            requestStream.Flush();
            requestStream.Close();
            // Restores the normal cursor once the upload stream is closed.
            Cursor = System.Windows.Forms.Cursors.Default;

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.texNombreArchivo = new System.Windows.Forms.TextBox();
            this.btBuscarArchivo = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cboCarpeta = new System.Windows.Forms.ComboBox();
            this.btnRespaldar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.chkComprime = new System.Windows.Forms.CheckBox();
            this.texArchivoSalida = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(71, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Archivo a comprimir";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(71, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Guardar en ";
            // 
            // texNombreArchivo
            // 
            this.texNombreArchivo.Location = new System.Drawing.Point(184, 40);
            this.texNombreArchivo.Name = "texNombreArchivo";
            this.texNombreArchivo.Size = new System.Drawing.Size(576, 20);
            this.texNombreArchivo.TabIndex = 2;
            // 
            // btBuscarArchivo
            // 
            this.btBuscarArchivo.Location = new System.Drawing.Point(757, 36);
            this.btBuscarArchivo.Name = "btBuscarArchivo";
            this.btBuscarArchivo.Size = new System.Drawing.Size(24, 23);
            this.btBuscarArchivo.TabIndex = 3;
            this.btBuscarArchivo.Text = "...";
            this.btBuscarArchivo.UseVisualStyleBackColor = true;
            this.btBuscarArchivo.Click += new System.EventHandler(this.btBuscarArchivo_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cboCarpeta
            // 
            this.cboCarpeta.FormattingEnabled = true;
            this.cboCarpeta.Items.AddRange(new object[] {
            "notebook",
            "varios",
            "clientes/cliente_a",
            "clientes/cliente_b",
            "oficina/ofired",
            "oficina/usuario_a",
            "oficina/vendcliente_b"});
            this.cboCarpeta.Location = new System.Drawing.Point(184, 67);
            this.cboCarpeta.Name = "cboCarpeta";
            this.cboCarpeta.Size = new System.Drawing.Size(169, 21);
            this.cboCarpeta.TabIndex = 4;
            // 
            // btnRespaldar
            // 
            this.btnRespaldar.Location = new System.Drawing.Point(365, 168);
            this.btnRespaldar.Name = "btnRespaldar";
            this.btnRespaldar.Size = new System.Drawing.Size(169, 44);
            this.btnRespaldar.TabIndex = 5;
            this.btnRespaldar.Text = "Respaldar";
            this.btnRespaldar.UseVisualStyleBackColor = true;
            this.btnRespaldar.Click += new System.EventHandler(this.btnRespaldar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(71, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Comprime";
            // 
            // chkComprime
            // 
            this.chkComprime.AutoSize = true;
            this.chkComprime.Location = new System.Drawing.Point(184, 105);
            this.chkComprime.Name = "chkComprime";
            this.chkComprime.Size = new System.Drawing.Size(15, 14);
            this.chkComprime.TabIndex = 0;
            this.chkComprime.UseVisualStyleBackColor = true;
            // 
            // texArchivoSalida
            // 
            this.texArchivoSalida.Location = new System.Drawing.Point(182, 131);
            this.texArchivoSalida.Name = "texArchivoSalida";
            this.texArchivoSalida.Size = new System.Drawing.Size(576, 20);
            this.texArchivoSalida.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Archivo a comprimido";
            // 
            // FormRespaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 324);
            this.Controls.Add(this.texArchivoSalida);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkComprime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnRespaldar);
            this.Controls.Add(this.cboCarpeta);
            this.Controls.Add(this.btBuscarArchivo);
            this.Controls.Add(this.texNombreArchivo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FormRespaldos";
            this.Text = "FormRespaldos";
            this.Load += new System.EventHandler(this.FormRespaldos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
