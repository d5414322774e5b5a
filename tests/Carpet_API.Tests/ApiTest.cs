using System.Net.Http.Json;
using Carpet_API.Authentication;
using Carpet_API.Models;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Carpet_API.Tests;

/// <summary>
/// Hosts the real Program behind the customer check: CoreDbContext runs on SQLite in memory, SQL
/// Server's replacement here, with the schema made from the model, and the ApiKey scheme gets the
/// test's key. Each test has a host and a database of its own.
/// </summary>
public abstract class ApiTest : IDisposable
{
    protected const string Key = "test-key";
    private readonly SqliteConnection _connection = new("DataSource=:memory:");
    protected readonly WebApplicationFactory<Program> Factory;
    protected readonly HttpClient Client;

    protected ApiTest()
    {
        _connection.Open();
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder.ConfigureServices(services =>
        {
            services.RemoveAll<DbContextOptions<CoreDbContext>>();
            services.RemoveAll<IDbContextOptionsConfiguration<CoreDbContext>>();
            services.AddDbContext<CoreDbContext>(options => options.UseSqlite(_connection)
                .ReplaceService<IModelCustomizer, SqliteModelCustomizer>());
            services.PostConfigure<ApiKeyAuthenticationOptions>("ApiKey", options => options.ApiKey = Key);
        }));
        Client = Factory.CreateClient();
        Client.DefaultRequestHeaders.Add("X-API-Key", Key);
        Db(db => db.Database.EnsureCreated());
    }

    protected void Db(Action<CoreDbContext> action)
    {
        using var scope = Factory.Services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<CoreDbContext>();
        action(db);
        db.SaveChanges();
    }

    protected void Seed(params object[] rows) => Db(db => db.AddRange(rows));

    protected T Get<T>(string url) => Client.GetFromJsonAsync<T>(url).Result!;

    public void Dispose()
    {
        Client.Dispose();
        Factory.Dispose();
        _connection.Dispose();
    }

    /// <summary>
    /// SQLite can't order by decimal, so its decimals are kept as doubles.
    /// </summary>
    private class SqliteModelCustomizer(ModelCustomizerDependencies dependencies) : RelationalModelCustomizer(dependencies)
    {
        public override void Customize(ModelBuilder modelBuilder, DbContext context)
        {
            base.Customize(modelBuilder, context);
            foreach (var property in modelBuilder.Model.GetEntityTypes().SelectMany(t => t.GetProperties())
                         .Where(p => p.ClrType == typeof(decimal) || p.ClrType == typeof(decimal?)))
            {
                property.SetValueConverter(new ValueConverter<decimal, double>(v => (double)v, v => (decimal)v));
            }
        }
    }
}
