/*
 * Exposes the login endpoint. It hands the posted credentials to the user service, answers 401
 * when no user comes back, and otherwise answers 200 with the user's id, name and login.
 */
using Microsoft.AspNetCore.Mvc;
using Veltavik.BriteRel.Server.Models.Dtos.Usuario;
using Veltavik.BriteRel.Server.Models.Entities;
using Veltavik.BriteRel.Server.Services.Interfaces;
using System.Threading.Tasks;

namespace Veltavik.BriteRel.Server.Api.Controllers
{
    [ApiController]
    [Route("api/usuario")]
    public class UsuarioController : ControllerBase
    {
        private readonly IServiceWrapper _service;
        public UsuarioController(IServiceWrapper service)
        {
            _service = service;
        }

        [HttpPost("login")]
        public async Task<IActionResult> Login(LoginDto loginDto)
        {
            Usuario user = await _service.UsuarioService.ValidarUsuario(loginDto);

            if (user == null)
                return Unauthorized();

            // Only these three fields are copied, so the stored password never appears in the
            // response.
            return Ok(new UsuarioDto { Id = user.Id, Nombre = user.Nombre, Login = user.Login });
        }
    }
}
