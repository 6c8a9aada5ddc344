/*
 * Exposes a user's Id, Nombre and Login, leaving out the Password.
 */
namespace Veltavik.BriteRel.Server.Models.Dtos.Usuario
{
    public class UsuarioDto
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Login { get; set; }
    }
}
