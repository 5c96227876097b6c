/*
 * Registers the KSeF invoice XML serializer and the export package service as transient
 * implementations of their application interfaces, so each resolution gets a new instance, and
 * returns the same collection for chaining.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Jallevio.Application.Abstractions;
using Jallevio.Infrastructure.KSeF.Services;

namespace Jallevio.Infrastructure.KSeF.Extensions;

public static class JallevioKSeFServicesConfigurationExtensions
{
    public static IServiceCollection AddJallevioKSeFServices(
    this IServiceCollection services,
    IConfiguration configuration)
    {
        services.AddTransient<IXmlInvoiceSerializer, XmlInvoiceSerializer>();
        services.AddTransient<IInvoiceExportPackageService, InvoiceExportPackageService>();

        return services;
    }
}
