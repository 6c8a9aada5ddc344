/*
 * Gives out repositories that share the single RepositoryContext injected into the wrapper, so one
 * request works through one context.
 */
using Veltavik.BriteRel.Server.Repository.Interfaces;

namespace Veltavik.BriteRel.Server.Repository.Implementation
{
    public class RepositoryWrapper : IRepositoryWrapper
    {
        private readonly RepositoryContext _repositoryContext;
        private IUsuarioRepository _usuarioRepository;
        public RepositoryWrapper(RepositoryContext repositoryContext)
        {
            _repositoryContext = repositoryContext;
        }

        public IUsuarioRepository UsuarioRepository
        {
            get
            {
                // The repository is created on first access and then cached, so every caller of
                // this wrapper gets the same instance.
                if (_usuarioRepository == null)
                    _usuarioRepository = new UsuarioRepository(_repositoryContext);

                return _usuarioRepository;
            }
        }
    }
}
