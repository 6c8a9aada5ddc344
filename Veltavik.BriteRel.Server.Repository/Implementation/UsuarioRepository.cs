/*
 * Looks up users through the injected RepositoryContext, matching on the login name alone.
 */
using Microsoft.EntityFrameworkCore;
using Veltavik.BriteRel.Server.Models.Dtos.Usuario;
using Veltavik.BriteRel.Server.Models.Entities;
using Veltavik.BriteRel.Server.Repository.Interfaces;
using System.Threading.Tasks;

namespace Veltavik.BriteRel.Server.Repository.Implementation
{
    public class UsuarioRepository : IUsuarioRepository
    {
        private readonly RepositoryContext _repositoryContext;
        public UsuarioRepository(RepositoryContext repositoryContext)
        {
            _repositoryContext = repositoryContext;
        }

        /// <summary>
        /// Resolves to the first user whose Login equals the DTO's value, or to null when none
        /// matches. The DTO's password plays no part in this lookup.
        /// </summary>
        public Task<Usuario> GetUserByLogin(LoginDto loginDto) =>
            _repositoryContext.Usuarios.FirstOrDefaultAsync(u => u.Login == loginDto.Login);
    }
}
