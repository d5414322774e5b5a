/*
 * Builds the web host with controllers, a CoreDbContext on SQL Server, and an ApiKey scheme whose
 * key comes from GetConnectionInfo, plus an ApiKeyPolicy requiring an authenticated ApiKey user.
 * Authentication runs before authorization so the policy sees the caller.
 */
using Carpet_API.Authentication;
using Carpet_API.ConnectionHelpers;
using Carpet_API.Models;
using Microsoft.EntityFrameworkCore;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers();
var connectionString = new DataLayer().BuildConnectionString();
builder.Services.AddDbContext<CoreDbContext>(options => options.UseSqlServer(connectionString));

builder.Services.AddAuthentication("ApiKey")
    .AddScheme<ApiKeyAuthenticationOptions, ApiKeyAuthenticationHandler>("ApiKey",
        options => options.ApiKey = GetConnectionInfo.oOrbitWebCustomers.getcAPIKey());
builder.Services.AddAuthorization(options =>
    options.AddPolicy("ApiKeyPolicy", policy => policy.AddAuthenticationSchemes("ApiKey").RequireAuthenticatedUser()));

var app = builder.Build();

app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();

app.Run();
