/*
 * Exposes the user service through one aggregate entry point.
 */
namespace Veltavik.BriteRel.Server.Services.Interfaces
{
    public interface IServiceWrapper
    {
        IUsuarioService UsuarioService { get; }

    }
}
