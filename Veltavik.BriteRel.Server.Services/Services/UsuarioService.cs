/*
 * Validates login credentials: looks up the user for the login through the repository wrapper,
 * then checks the supplied plain password against the stored hash with CryptoHelper, returning the
 * user on a match and null otherwise.
 */
using CryptoHelper;
using Veltavik.BriteRel.Server.Models.Dtos.Usuario;
using Veltavik.BriteRel.Server.Models.Entities;
using Veltavik.BriteRel.Server.Repository.Implementation;
using Veltavik.BriteRel.Server.Repository.Interfaces;
using Veltavik.BriteRel.Server.Services.Interfaces;
using System;
using System.Threading.Tasks;

namespace Veltavik.BriteRel.Server.Services.Services
{
    public class UsuarioService : IUsuarioService
    {
        private readonly IRepositoryWrapper _repository;
        public UsuarioService(IRepositoryWrapper repository)
        {
            _repository = repository;
        }

        private static bool VerifyPassword(string hash, string password) => Crypto.VerifyHashedPassword(hash, password);

        private static string HashPassword(string password) => Crypto.HashPassword(password);

        public async Task<Usuario> ValidarUsuario(LoginDto loginDto)
        {
            Usuario user = await _repository.UsuarioRepository.GetUserByLogin(loginDto);
                
            // A missing user skips verification, and a wrong password discards the found user, so
            // callers get the same null in both cases.
            if (user != null && !VerifyPassword(user.Password, loginDto.Password))
                user = null;

            return user;
        }
    }
}
