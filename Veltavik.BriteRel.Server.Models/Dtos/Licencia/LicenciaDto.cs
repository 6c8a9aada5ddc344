/*
 * Holds license data as plain get/set properties with no logic and no validation attributes. Its
 * properties match the Licencia entity one for one in name and type, but it declares none of the
 * IEntity members. Id, FechaAlta and the other audit fields therefore cannot travel through this
 * type.
 */
using System;

namespace Veltavik.BriteRel.Server.Models.Dtos.Licencia
{
    public class LicenciaDto
    {
        public string NombreFiscal { get; set; }
        public string NombreComercial { get; set; }
        public string Nif { get; set; }
        public string Direccion { get; set; }
        public string CodigoPostal { get; set; }
        public string Poblacion { get; set; }
        public string Provincia { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string RegistroMercantil { get; set; }
        public string Grupo { get; set; }
        public string NumInscripcion { get; set; }
        public string TipoAplicacion { get; set; }
        /// <summary>
        /// These flags are nullable, so an unset value reads as null rather than false. A reader
        /// has to choose how to treat null, for example with GetValueOrDefault(), which gives
        /// false.
        /// </summary>
        public bool? EsDemo { get; set; }
        public bool? TieneSeries { get; set; }
        public bool? ImportesConIva { get; set; }
        public bool? TieneRecEquivalencia { get; set; }
        public bool? TieneEnlaceContable { get; set; }
        public bool? TieneComunicaciones { get; set; }
        public bool? TieneActualizacion { get; set; }
        /// <summary>
        /// FechaLimite is nullable, so a license may have no date at all. Compare it only after
        /// checking HasValue.
        /// </summary>
        public DateTime? FechaLimite { get; set; }
        public bool? EsTactil { get; set; }
        public string NumLicencia { get; set; }
        /// <summary>
        /// These counts are nullable ints, so null means no value was given, which is not the same
        /// as zero.
        /// </summary>
        public int? NumUsuarios { get; set; }
        public int? NumEmpresas { get; set; }
        public int? NumFichajes { get; set; }
        public bool? TieneWeb { get; set; }
        /// <summary>
        /// DireccionWeb is a free string with no format check, and nothing here ties it to
        /// TieneWeb.
        /// </summary>
        public string DireccionWeb { get; set; }
        public bool? TieneRutas { get; set; }
        public bool? TieneLotes { get; set; }
        public bool? TieneFacturaE { get; set; }
        public bool? TieneCrm { get; set; }
        public bool? TieneFidelidad { get; set; }
        public bool? TieneMontaje { get; set; }
        public bool? TienePresupuestaria { get; set; }
        public bool? EsMultiempresa { get; set; }
        public bool? EsMultidivisa { get; set; }
        public bool? EsXeon { get; set; }
        public bool? TieneUbicacion { get; set; }
        public bool? TieneFabricacion { get; set; }
        public bool? TieneServiciosPorConsumo { get; set; }
        public bool? TieneControlFitosanitario { get; set; }
        public bool? TieneGestionDocumental { get; set; }
        public bool? TieneControlMaquinas { get; set; }
        public bool? TieneControlPresencia { get; set; }
        public bool? TieneControlEmpleados { get; set; }
        public string Observaciones { get; set; }
        public string Local { get; set; }
        /// <summary>
        /// IdLocal is a nullable int kept beside the Local string, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public int? IdLocal { get; set; }
        public string Version { get; set; }
    }
}
