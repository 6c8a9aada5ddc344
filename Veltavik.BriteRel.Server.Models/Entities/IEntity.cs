/*
 * Entity contract with an integer Id, two DateTime stamps, and two integer IdCreador/IdModificador
 * values.
 */
using System;

namespace Veltavik.BriteRel.Server.Models.Entities
{
    // Entidad base
    public interface IEntity
    {
        int Id { get; set; }
        DateTime FechaAlta { get; set; }
        DateTime FechaModificacion { get; set; }
        int IdCreador { get; set; }
        int IdModificador { get; set; }
    }
}
