/*
 * User data access. GetUserByLogin looks a user up by login name and yields null when none exists.
 */
using Veltavik.BriteRel.Server.Models.Dtos.Usuario;
using Veltavik.BriteRel.Server.Models.Entities;
using System.Threading.Tasks;

namespace Veltavik.BriteRel.Server.Repository.Interfaces
{
    public interface IUsuarioRepository
    {
        Task<Usuario> GetUserByLogin(LoginDto loginDto);
    }
}
