/*
 * Startup hooks for the library. Service registration returns the collection unchanged, and
 * mapping exposes attribute-routed controllers such as the culture endpoint.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;


namespace Infra.Controls.Extensions
{
    public static class InfraControlsConfigurationExtensions
    {


       
        public static IServiceCollection AddInfraControlsApplicationServices(this IServiceCollection services)
        {

            return services;
        }

        public static WebApplication MapInfraControlsControllers(this WebApplication app)
        {
            // Throws ArgumentNullException for a null app before any mapping.
            ArgumentNullException.ThrowIfNull(app, nameof(app));
            app.MapControllers();

            return app;
        }


    }
}
