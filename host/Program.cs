/*
 * Builds the Family HTTP host on SQLite, with controllers, problem details, the sign-in scheme and
 * the ABP module tree, then maps routes, initializes the modules and runs.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Family;
using QuaviNia.XTime.Family.EntityFrameworkCore;
using SignIn;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddDbContext<FamilyDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Family")));
builder.Services.AddControllers();
builder.Services.AddProblemDetails();
builder.Services.AddSignIn();
var abpApplication = builder.Services.AddApplication<FamilyHttpApiHostModule>();

var app = builder.Build();
// KeyNotFoundException, as for an unknown profile id, becomes 404; any other unhandled exception
// becomes 500.
app.UseExceptionHandler(new ExceptionHandlerOptions
{
    StatusCodeSelector = exception => exception is KeyNotFoundException ? StatusCodes.Status404NotFound : StatusCodes.Status500InternalServerError
});
app.MapControllers();
abpApplication.Initialize(app.Services);
app.Run();
