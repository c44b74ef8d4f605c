/*
 * Typed Crystal Reports class for the CrystaLBcoCartola report. It tells the engine to load the
 * layout from the assembly's embedded CrystaLBcoCartola.rpt resource and exposes the report's
 * first five sections as named properties. Its name and resource properties are fixed, and their
 * setters do nothing.
 */
namespace leerClientes
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;
    
    
    public class CrystaLBcoCartola : ReportClass
    {
        
        public CrystaLBcoCartola()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                return "CrystaLBcoCartola.rpt";
            }
            set
            {
            }
        }
        
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        
        /// <summary>
        /// The full name carries the leerClientes namespace prefix, which is how an embedded
        /// resource is named in the assembly; ResourceName is the bare file name.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "leerClientes.CrystaLBcoCartola.rpt";
            }
            set
            {
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are looked up by position in ReportDefinition.Sections on each read, so
                // Section1 through Section5 map to indices 0 to 4 and depend on the section order
                // of the .rpt layout.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
