/*
 * User entity on the Entity base, storing Password beside Nombre and Login.
 */
namespace Veltavik.BriteRel.Server.Models.Entities
{
    public class Usuario : Entity
    {
        public string Nombre { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }
}
