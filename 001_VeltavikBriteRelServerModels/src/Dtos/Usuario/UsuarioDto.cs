namespace Veltavik.BriteRel.Server.Models.Dtos.Usuario
{
    public class UsuarioDto
    {
    }
}
