/*
 * Single entry point to the repositories, implemented by RepositoryWrapper.
 */
namespace Veltavik.BriteRel.Server.Repository.Interfaces
{
    public interface IRepositoryWrapper
    {
        IUsuarioRepository UsuarioRepository { get; }
    }
}
