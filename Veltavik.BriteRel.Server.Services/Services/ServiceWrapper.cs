/*
 * Groups services behind one object built from a repository wrapper, creating each service on
 * first access and reusing that instance on later reads.
 */
using Veltavik.BriteRel.Server.Repository.Interfaces;
using Veltavik.BriteRel.Server.Services.Interfaces;

namespace Veltavik.BriteRel.Server.Services.Services
{
    public class ServiceWrapper : IServiceWrapper
    {
        private readonly IRepositoryWrapper _repositoryWrapper;
        /// <summary>
        /// Null until UsuarioService is first read, then holds the cached instance.
        /// </summary>
        private IUsuarioService _usuarioService;
        public ServiceWrapper(IRepositoryWrapper repositoryWrapper)
        {
            _repositoryWrapper = repositoryWrapper;
        }

        public IUsuarioService UsuarioService 
        {
            get
            {
                if (_usuarioService == null)
                    _usuarioService = new UsuarioService(_repositoryWrapper);

                return _usuarioService;
            }
        }
    }
}
