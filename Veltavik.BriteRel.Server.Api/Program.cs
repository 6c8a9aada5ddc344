/*
 * Builds and starts the API host. It registers a SQLite-backed RepositoryContext, the repository
 * and service wrappers (one instance per request scope) and the attribute-routed controllers. The
 * database schema is created before the app starts serving requests.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Veltavik.BriteRel.Server.Repository.Implementation;
using Veltavik.BriteRel.Server.Repository.Interfaces;
using Veltavik.BriteRel.Server.Services.Interfaces;
using Veltavik.BriteRel.Server.Services.Services;

namespace Veltavik.BriteRel.Server.Api
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);

            // The connection string is read from the "BriteRel" entry, which the login test
            // overrides to use its own file.
            builder.Services.AddDbContext<RepositoryContext>(options =>
                options.UseSqlite(builder.Configuration.GetConnectionString("BriteRel")));
            builder.Services.AddScoped<IRepositoryWrapper, RepositoryWrapper>();
            builder.Services.AddScoped<IServiceWrapper, ServiceWrapper>();
            builder.Services.AddControllers();

            var app = builder.Build();

            // The context is registered as scoped, so it is resolved from a short-lived scope
            // here. EnsureCreated builds the database and tables only when the database does not
            // exist yet, and it applies no migrations.
            using (var scope = app.Services.CreateScope())
                scope.ServiceProvider.GetRequiredService<RepositoryContext>().Database.EnsureCreated();

            app.MapControllers();
            app.Run();
        }
    }
}
