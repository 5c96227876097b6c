/*
 * Applies pending Entity Framework Core migrations to the application database on a POST.
 */
using Jallevio.Infrastructure.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Jallevio.Web.Controllers;

[Route("api/[controller]")]
[ApiController]
public class MigrationController : ControllerBase
{
    private readonly IServiceProvider _serviceProvider;

    public MigrationController(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    [AllowAnonymous]
    [HttpPost("apply")]
    public IActionResult ApplyMigrations()
    {
        try
        {
            // A separate DI scope resolves the scoped ApplicationDbContext and disposes it once
            // Migrate returns.
            using (var scope = _serviceProvider.CreateScope())
            {
                var dbContext = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
                dbContext.Database.Migrate();
            }
            return Ok("Migrations applied successfully.");
        }
        catch (Exception ex)
        {
            // Any exception from resolution or migration becomes a 400 whose body is just the
            // exception message.
            return BadRequest(ex.Message);
        }
    }
}
