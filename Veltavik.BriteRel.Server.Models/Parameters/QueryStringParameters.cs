/*
 * Base for query-string parameter classes, holding a requested sort order.
 */
namespace Veltavik.BriteRel.Server.Models.Parameters
{
    public abstract class QueryStringParameters
    {
        public string OrderBy { get; set; }
    }
}
