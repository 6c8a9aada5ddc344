/*
 * Declares the user service contract: asynchronously validating a login request and returning the
 * matched user entity.
 */
using Veltavik.BriteRel.Server.Models.Dtos.Usuario;
using Veltavik.BriteRel.Server.Models.Entities;
using System.Threading.Tasks;

namespace Veltavik.BriteRel.Server.Services.Interfaces
{
    public interface IUsuarioService
    {
        Task<Usuario> ValidarUsuario(LoginDto loginDto);
    }
}
