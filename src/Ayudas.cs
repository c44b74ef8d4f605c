/*
 * Declares interfaces whose methods each take one string and return nothing. A class that
 * implements one can be handed values one field at a time, such as a code, a name, a RUT with its
 * check digit, or a date. Every value arrives as text, so the implementer must parse any number or
 * date itself.
 */
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;

namespace leerClientes {
    public interface IDocumentos {
        void RecuperaCodigoDoc(string Codigo);
        void RecuperaDescri(string Descri);
    }

    public interface IPropietarios {
        void RecuperaRut(string Rut);
        void RecuperaDig(string Dig);
        void RecuperaNombre(string Nombre);
    }

    /// <summary>
    /// Declares exactly the same three members as IPropietarios, but the two are distinct types. A
    /// class converts only to the interface it lists, though one class can implement both with a
    /// single set of methods.
    /// </summary>
    public interface IProveedores {
        void RecuperaRut(string Rut);
        void RecuperaDig(string Dig);
        void RecuperaNombre(string Nombre);
    }

    public interface IFecha {
        void RecuperaFecha(string Fecha);
    }

    public interface IAyudaParc {
        void RecuperaCodigoParc(string Codigo);
    }

    public interface IAyudaParcInmob {
        void RecuperaCodigo(string Codigo);
    }

    public interface ICentrosCosto {
        void RecuperaCodigoCentro(string Codigo);
        void RecuperaNombreCentro(string Nombre);
    }

    public interface IPlanDeCuentas {
        void RecuperaCodigoCuenta(string Codigo);
        void RecuperaNombreCuenta(string Nombre);
    }

    public interface IAyudasVarias {
        void RecuperaCodigoV(string Codigo);
        void RecuperaNombreV(string Nombre);
    }

    public interface IAyudasCuotas {
        void RecuperaMes(string Mes);
        void RecuperaAño(string Año);
    }
}
