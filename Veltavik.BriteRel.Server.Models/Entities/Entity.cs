/*
 * Supplies a key plus creation and modification dates and user ids that derived entities inherit.
 */
using System;

namespace Veltavik.BriteRel.Server.Models.Entities
{
    public abstract class Entity : IEntity
    {
        public int Id { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaModificacion { get; set; }
        public int IdCreador { get; set; }
        public int IdModificador { get; set; }
    }
}
