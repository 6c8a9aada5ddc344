/*
 * Carries login credentials. By default, Required rejects a null, empty or whitespace-only Login
 * or Password.
 */
using System.ComponentModel.DataAnnotations;

namespace Veltavik.BriteRel.Server.Models.Dtos.Usuario
{
    public class LoginDto
    {
        [Required(ErrorMessage = "Login es necesario")]
        public string Login { get; set; }

        [Required(ErrorMessage = "Password es necesario")]
        public string Password { get; set; }
    }
}
