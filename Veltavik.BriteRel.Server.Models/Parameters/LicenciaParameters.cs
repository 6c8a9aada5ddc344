/*
 * Query-string options with a SearchTerm; the constructor makes NombreFiscal the default OrderBy.
 */
namespace Veltavik.BriteRel.Server.Models.Parameters
{
    public class LicenciaParameters : QueryStringParameters
    {
        public LicenciaParameters()
        {
            OrderBy = "NombreFiscal";
        }

        public string SearchTerm { get; set; }
    }
}
