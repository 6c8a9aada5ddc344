/*
 * Runs the API in-process against a throwaway SQLite file and seeds one user. It then posts four
 * logins and checks the answers for success, a wrong password, an unknown user and a missing
 * login.
 */
using CryptoHelper;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Veltavik.BriteRel.Server.Api;
using Veltavik.BriteRel.Server.Models.Entities;
using Veltavik.BriteRel.Server.Repository.Implementation;
using Xunit;

namespace Veltavik.BriteRel.Server.Tests
{
    public class UsuarioLoginTests
    {
        [Fact]
        public async Task LoginAnswersUserUnauthorizedOrValidationError()
        {
            // A random file name gives each run its own empty database, so "ana" is the only user
            // present.
            string db = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".db");
            // Setting ConnectionStrings:BriteRel points Program's AddDbContext at that file.
            using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(b =>
                b.UseSetting("ConnectionStrings:BriteRel", "Data Source=" + db));
            HttpClient client = factory.CreateClient();

            using (var scope = factory.Services.CreateScope())
            {
                var context = scope.ServiceProvider.GetRequiredService<RepositoryContext>();
                // The password is stored as a Crypto.HashPassword hash. The posts below expect
                // "secreta" to be accepted against this hash and "otra" to be refused.
                context.Usuarios.Add(new Usuario { Nombre = "Ana Pérez", Login = "ana", Password = Crypto.HashPassword("secreta") });
                context.SaveChanges();
            }

            var ok = await client.PostAsJsonAsync("api/usuario/login", new { Login = "ana", Password = "secreta" });
            Assert.Equal(HttpStatusCode.OK, ok.StatusCode);
            string body = await ok.Content.ReadAsStringAsync();
            Assert.Contains("Ana Pérez", body);
            // The body is lowercased so that a password field under any casing would fail the
            // check.
            Assert.DoesNotContain("password", body.ToLowerInvariant());

            var wrong = await client.PostAsJsonAsync("api/usuario/login", new { Login = "ana", Password = "otra" });
            Assert.Equal(HttpStatusCode.Unauthorized, wrong.StatusCode);

            var unknown = await client.PostAsJsonAsync("api/usuario/login", new { Login = "luis", Password = "secreta" });
            Assert.Equal(HttpStatusCode.Unauthorized, unknown.StatusCode);

            // Leaving out Login fails model validation, which [ApiController] answers with 400
            // before Login runs. The body must name the missing field.
            var empty = await client.PostAsJsonAsync("api/usuario/login", new { Password = "secreta" });
            Assert.Equal(HttpStatusCode.BadRequest, empty.StatusCode);
            Assert.Contains("Login es necesario", await empty.Content.ReadAsStringAsync());
        }
    }
}
