/*
 * Keeps the "Ayudas" table of grouped code rows, where each row has a Codigo group, a Codigo1
 * sub-code, a Nombre and a Descripcion, and supplies fixed help texts and combo box sources.
 * Construction checks the table and then fills in any code group that has no rows yet. The Codigo,
 * Codigo1, Nombre and Descripcion fields are shared state: DevuelveWere builds its key filter from
 * them, and Graba writes them. Callers must set them before calling Graba or Recupera.
 * RecuperaTabla and ValidaTablasDirTrab overwrite these fields as a side effect.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
namespace leerClientes

/// <summary> TablaAyudas</summary>
{
	partial class ClassAyudas
	{   
		#region
			private int LrAño=System.DateTime.Now.Year;
			private int LrMes=System.DateTime.Now.Month;
			/// <summary>
			/// Table name that every query built in this class is concatenated with.
			/// </summary>
			string Tabla="Ayudas";
			public string Codigo_
			{
				set { this.Codigo = value; }
				get { return Codigo; }
			}
			public string Codigo1_
			{
				set { this.Codigo1 = value; }
				get { return Codigo1; }
			}
			public string Nombre_
			{
				set { this.Nombre = value; }
				get { return Nombre; }
			}
			public string Descripcion_
			{
				set { this.Descripcion = value; }
				get { return Descripcion; }
			}							
			private string Codigo;
			private string Codigo1;
			private string Nombre;
			private string Descripcion;  
			private DataTable DtC;
			private DataTable DtCs;
			/// <summary>
			/// Holds "UPDATE" or "INSERT". ExisteRegistro sets it and Graba reads it, so it is only
			/// meaningful right after ExisteRegistro runs.
			/// </summary>
			private string InsUpd;
			private DataTable DtPers;
			public DataTable Dtvalidacion_
			{
				get { return DtValidación; }
			}
			bool Dbf=false;
			public bool Dbf_
			{
				set { this.Dbf = value; }
				get { return Dbf; }
			}
			/// <summary> validación</summary>
			DataTable DtValidación= new DataTable(); public int LrAño_
			{
				set { this.LrAño = value; }
				get { return LrAño; }
			}
			public int LrMes_
			{
				set { this.LrMes = value; }
				get { return LrMes; }
			}
		#endregion

		/// <summary>
		/// Order matters: ValidaBd must prepare the table before ValidaTablasDirTrab queries it and
		/// writes rows into it.
		/// </summary>
		public ClassAyudas(bool DBF)
		{
			Dbf=DBF;
			ClassBaseDatos Bd = new ClassBaseDatos();	
			Bd.ValidaBd(Tabla);			
			ValidaTablasDirTrab();
		}
		/// <summary>
		/// The fields are cleared first and then read from DtC's first row. When Recupera matched
		/// no row, Rows[0] throws, and the fields are left empty.
		/// </summary>
		public void LlenaClase()
		{
			Codigo="";
			Codigo1="";
			Nombre="";
			Descripcion=""; 
			Codigo=DtC.Rows[0]["Codigo"].ToString();
			Codigo1=DtC.Rows[0]["Codigo1"].ToString();
			Nombre=DtC.Rows[0]["Nombre"].ToString();
			Descripcion=DtC.Rows[0]["Descripcion"].ToString(); 
		}
		/// <summary>
		/// Returns one row per column: its name, its current value, and a type tag. The tag comes
		/// from Sub.CampoTipo, given the value's runtime type name, which is "System.String" for
		/// all four fields.
		/// </summary>
		private string[,] ISqlStr(string Cual)	
		{
			Subruti Sub = new Subruti();
			string[,] Isql =new string[4,3]	{
												{"Codigo",Codigo.ToString(),Sub.CampoTipo(Codigo.GetType().ToString())},
												{"Codigo1",Codigo1.ToString(),Sub.CampoTipo(Codigo1.GetType().ToString())},
												{"Nombre",Nombre.ToString(),Sub.CampoTipo(Nombre.GetType().ToString())},
												{"Descripcion",Descripcion.ToString(),Sub.CampoTipo(Descripcion.GetType().ToString())}
						
											};
			return Isql;
		}	
		/// <summary>
		/// ExisteRegistro must run first so that InsUpd matches whether the keyed row exists.
		/// SqlGraba then gets the table, the column array, that mode and the same WHERE clause. The
		/// result is whatever Bd.Graba reports.
		/// </summary>
		public bool Graba()
		{
			bool Resultado=true;
			Subruti Sub = new Subruti();
			ExisteRegistro();	
			ClassBaseDatos Bd = new ClassBaseDatos();
			Resultado=Bd.Graba(Sub.SqlGraba(Tabla,ISqlStr(Tabla),InsUpd,DevuelveWere(),true));
			return Resultado;
		}
		/// <summary>
		/// Counts rows for the current key. For example, Codigo "1107" with Codigo1 "01" gives
		/// "SELECT COUNT(Codigo) FROM Ayudas WHERE Codigo='1107' and Codigo1='01'", and a count
		/// found selects UPDATE.
		/// </summary>
		bool ExisteRegistro()
		{
			ClassBaseDatos Bd = new ClassBaseDatos();							
			StringBuilder sb = new StringBuilder("SELECT COUNT(Codigo) FROM "+Tabla);
			sb.Append(DevuelveWere());
			bool Existe=Bd.ExisteRegistro(sb.ToString());
			if (Existe)
			{
				InsUpd=TipoGrabacion.UPDATE.ToString();
			}
			else
			{
				InsUpd=TipoGrabacion.INSERT.ToString();
			}
			return Existe;
		}
		/// <summary>
		/// COD values are the keys DevuelveAyuda switches on. "TasasImpto" and "TiposDocSii" have
		/// no case there, so they get an empty text.
		/// </summary>
		public DataTable CboIndiceAyuda ()
		{
			DataTable Ds = new DataTable();					
			Ds.Columns.Add("COD",typeof(String));
			Ds.Columns.Add("DES",typeof(String));
			Ds.Rows.Add("CompraPapperl","Rescate de Compras Paperless para generar libro compras");
			Ds.Rows.Add("VentaPapperl","Rescate de Ventas Paperless para generar libro Ventas");
			Ds.Rows.Add("LVentaPapperl","Generación Libro de Ventas Paperless");
			Ds.Rows.Add("LCentaPapperl","Generación Libro de Compras Paperless");
			Ds.Rows.Add("IxviriaLibroIc","Generear libro compras i-construye");
			Ds.Rows.Add("TasasImpto","Tasas Impto. renta");
			Ds.Rows.Add("TiposDocSii","Tipos de Doctos. Sii");

			return Ds;	 
		}
		public string DevuelveAyuda (string CodigoAyuda)
		{
			// Any code without a matching case returns this empty string.
			string Cadena="";
			switch (CodigoAyuda)
			{
				case "LCentaPapperl":
					Cadena="-Sistema Sisconta, Compras, trabajar con fact. electronica, archivo compras electronica,"+
							" Seleccionar mes y año, pestaña Genera libro compras para sii, en Para: seleccionar paperless,"+
							" Formato: txt,  botón generar archivo.  En paperless,  ambiente facturacion, Generación de Libros,"+
							" Ingresar informe electrónico, Informe de Compras, Libro de Compras, cargar archivo, Generar,"+
							" ir a bitacora de informes. ir a bitacora de informes, pichar el numero del informe, y enviar al sii,"+
							" y despues volver a enviar resumen.";
							
                    break;
				case "LVentaPapperl":
					Cadena="-Página de Paperless, ambiente facturción, Generación de Reportes, generación reporte electronico online,"+
							" Informe de Ventas, Periodo. Bitácora de reportes,descargar, descomprimir, abrir con excel,"+
							" llenar ultima linea  llenar con 0 (ceros) hasta la columna j, agregar linea con boletas manuales,"+
							" cuadrar columna x con iva propio  con formulario de iva,cambiar formato fecha a aaaa-mm-dd, grabar"+
							" en formato csv, abrir archivo csv con block de notas y cambiar ; (punto y coma)  por linea verticat"+
							" (pipe), guardar en fomato texto.  Volver a ambiente facturacion, Generación de Libros,"+
							" Ingresar informe electrónico, Informe de Ventas, Libro de Ventas, cargar archivo, Generar,"+
							" ir a bitacora de informes. ir a bitacora de informes, pichar el numero del informe,"+
							" y enviar al sii, y despues volver a enviar resumen.";
                    break;
				case "CompraPapperl":
					Cadena="-Página de Paperless, Gestión documental, Documentos recibidos, pinchar xml,"+
							" guardar en carpeta  Ir a Sisconta, Menú de ventas, Lee xml, seleccionar carpeta donde"+
							" estan los xml, Mostrar y generar compras, En ofired cargar compras";
					break;
				case "VentaPapperl":
					Cadena ="-Página de Paperless, Gestión documental, Documentos emitidos,"+
							" pinchar excel, guardar en carpeta  Ir a Sisconta, Menú de ventas,"+
							" Lee xml, seleccionar el archivo excel, generar ventas, En ofired cargar ventas";
					break;
				case "IxviriaLibroIc":
					Cadena ="-Ingresar sisconta, Otros,vrk,generar libro,subir a iconstruye";
					break;		
				}
			return Cadena;
		}
		/// <summary>
		/// Loads the rows matching the current Codigo/Codigo1 into DtC and copies the first one
		/// into the fields.
		/// </summary>
		public void Recupera()
		{
			ClassBaseDatos Bd = new ClassBaseDatos();						
			DataTable dt =  Bd.TablaConFiltro(Tabla,"SELECT * FROM "+Tabla+DevuelveWere());
			DtC=dt;
			LlenaClase();
		}
		/// <summary>
		/// Assigns Tbl to Codigo, which changes the key that later DevuelveWere calls use. It
		/// returns every row of that group whatever its Codigo1, and keeps them in DtCs.
		/// </summary>
		public DataTable RecuperaTabla(string Tbl)
		{
			ClassBaseDatos Bd = new ClassBaseDatos();
			Codigo=Tbl;
			StringBuilder sb = new StringBuilder("Select * from "+Tabla); 
			sb.Append(" where Codigo='"+EscapaSql(Codigo)+"'");
			DataTable dt=Bd.TablaConFiltro(sb,"");
			DtCs=dt;
			return  dt;
		}
		private string DevuelveWere()
		{
			// Both key parts pass through EscapaSql, so a value such as O'Hara becomes O''Hara
			// inside the quotes.
			return " WHERE Codigo='"+EscapaSql(Codigo)+"' and Codigo1='"+EscapaSql(Codigo1)+"'";
		}
		private static string EscapaSql(string Valor)
		{
			// Null becomes an empty string. Every single quote is doubled so the value cannot
			// close the SQL literal.
			return Valor==null ? "" : Valor.Replace("'","''");
		}
		/// <summary>
		/// Code groups that the constructor seeds when missing, shown with the table number in each
		/// description.
		/// </summary>
		private DataTable TablasDirTrab ()
		{
			DataTable Ds = new DataTable();					
			Ds.Columns.Add("COD",typeof(String));
			Ds.Columns.Add("DES",typeof(String));
			Ds.Rows.Add("1104","Causales Termino contrato (tabla 1)"); 
			Ds.Rows.Add("1105","Región prestacion de servicios (tabla 2)"); 
			Ds.Rows.Add("1170","Tipo impto. Renta (tabla 4)"); 
			Ds.Rows.Add("1146","Tec.Extranjero exento cotizaciones (tabla 5)"); 
			Ds.Rows.Add("1107","Tipo jornada trabajo (tabla 6)"); 
			Ds.Rows.Add("1108","Pensionado por invalidez (tabla 7)"); 
			Ds.Rows.Add("1109","Pensionado de vejez (tabla 8)"); 

			return Ds;	 
		}
		/// <summary>
		/// Second list of seeded groups. ValidaTablasDirTrab walks it after TablasDirTrab, and Cbo
		/// binds it for "Equiv".
		/// </summary>
		public DataTable  EquivDirTrab ()
		{
			DataTable Ds = new DataTable();					
			Ds.Columns.Add("COD",typeof(String));
			Ds.Columns.Add("DES",typeof(String));
			Ds.Rows.Add("1106","Comuna prestacion de servicios (tabla 3)"); 
			Ds.Rows.Add("HD","Equiv. Hberes y descuentos"); 

			return Ds;	 
		}
		public void Cbo(ref ComboBox Cbo,string TablaCbo)
		{
			// Any TablaCbo other than "Equiv" or "Tablas" leaves this new DataTable, which has no
			// rows, as the data source.
			DataTable dt = new DataTable();
			switch(TablaCbo)
			{
				case "Equiv":
					dt=EquivDirTrab();
					break;
				case "Tablas":
					dt=TablasDirTrab();
					break;
			}
			Cbo.DataSource = dt;
			Cbo.DisplayMember="DES";
			Cbo.ValueMember="COD";
		}
		/// <summary>
		/// Only groups "1107", "1108" and "1109" are read from the database. Each row's trimmed
		/// Codigo1 becomes COD and its trimmed Nombre becomes DES. Other codes bind an empty
		/// two-column list. Going through RecuperaTabla sets Codigo to Tbl.
		/// </summary>
		public void LlenaCombo( ref ComboBox Cbo,string Tbl)
		{			
			DataTable dt = new DataTable();	
			dt.Columns.Add("COD",typeof(String));
			dt.Columns.Add("DES",typeof(String));
			DataTable dtdirt=new  DataTable();
			switch(Tbl)
			{
				case "1107":	// jornada			
					dtdirt=RecuperaTabla(Tbl);
					for (int i=0;i<dtdirt.Rows.Count;i++)
					{
						dt.Rows.Add(dtdirt.Rows[i]["Codigo1"].ToString().Trim(),dtdirt.Rows[i]["Nombre"].ToString().Trim());
					}
					break;
				case "1108":	// Pensionado por invalidez
					dtdirt=RecuperaTabla(Tbl);
					for (int i=0;i<dtdirt.Rows.Count;i++)
					{
						dt.Rows.Add(dtdirt.Rows[i]["Codigo1"].ToString().Trim(),dtdirt.Rows[i]["Nombre"].ToString().Trim());
					}
					break;
				case "1109":	// Pensionado de vejez
					dtdirt=RecuperaTabla(Tbl);
					for (int i=0;i<dtdirt.Rows.Count;i++)
					{
						dt.Rows.Add(dtdirt.Rows[i]["Codigo1"].ToString().Trim(),dtdirt.Rows[i]["Nombre"].ToString().Trim());
					}
					break;
			}
			Cbo.DataSource = dt;
			Cbo.DisplayMember="DES";
			Cbo.ValueMember="COD";
		}
		/// <summary>
		/// For each group code that has no row at all, rows from TablaDirTrab become records. Each
		/// record takes its Codigo1 from the source's Codigo column, and takes both Nombre and
		/// Descripcion from Glosa. A group with even one existing row is skipped whole.
		/// </summary>
		public void ValidaTablasDirTrab()
		{
			ClassBaseDatos Bd = new ClassBaseDatos();							
			StringBuilder sb = new StringBuilder();
			DataTable dt=  TablasDirTrab ();
			DataTable Ds=new DataTable();
			for ( int i=0;i<dt.Rows.Count; i++)
			{
				Codigo=dt.Rows[i]["COD"].ToString().Trim();
				sb =new StringBuilder("Select count(Codigo) from "+Tabla+" where Codigo='"+Codigo+"'");
				if (!Bd.ExisteRegistro(sb.ToString()))
				{
					Ds=TablaDirTrab (dt.Rows[i]["COD"].ToString());
					for (int k=0;k<Ds.Rows.Count;k++)
					{
						Codigo1=Ds.Rows[k]["Codigo"].ToString();
						Nombre=Ds.Rows[k]["Glosa"].ToString().Trim();
						Descripcion=Ds.Rows[k]["Glosa"].ToString().Trim() ;
						// Graba rechecks the full key, so a Codigo1 repeated within a group
						// updates the record written before it rather than adding a second one.
						Graba();
					}
                }
			}
			// Same seeding pass for the EquivDirTrab groups. Afterwards the fields keep the values
			// of the last row written.
			dt=  EquivDirTrab ();
			for ( int i=0;i<dt.Rows.Count; i++)
			{
				Codigo=dt.Rows[i]["COD"].ToString().Trim();
				sb =new StringBuilder("Select count(Codigo) from "+Tabla+" where Codigo='"+Codigo+"'");
				if (!Bd.ExisteRegistro(sb.ToString()))
				{
					Ds=TablaDirTrab (dt.Rows[i]["COD"].ToString());
					for (int k=0;k<Ds.Rows.Count;k++)
					{
						Codigo1=Ds.Rows[k]["Codigo"].ToString();
						Nombre=Ds.Rows[k]["Glosa"].ToString().Trim();
						Descripcion=Ds.Rows[k]["Glosa"].ToString().Trim() ;
						Graba();
					}
				}
			}
		}

	}
}
