/*
 * EF Core context over the configured SQLite database. Program's EnsureCreated builds the Usuarios
 * table from this model.
 */
using Microsoft.EntityFrameworkCore;
using Veltavik.BriteRel.Server.Models.Entities;

namespace Veltavik.BriteRel.Server.Repository.Implementation
{
    public class RepositoryContext : DbContext
    {
        public RepositoryContext(DbContextOptions options)
            : base(options)
        {
        }

        public DbSet<Usuario> Usuarios { get; set; }
    }
}
