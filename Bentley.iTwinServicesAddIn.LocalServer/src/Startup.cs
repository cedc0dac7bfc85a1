/*
 * Registers the web app's services and builds its request pipeline. ConfigureServices adds
 * controllers, SPA static files from ClientApp/build, a factory for RestClient, SignalR with
 * NotificationHub, singleton services and Swagger generation. Configure starts licensing and
 * chooses development or production error handling. It then starts the gRPC service and
 * parent-process monitoring before adding middleware in this order: custom exception handling,
 * static files, development-only CORS, routing, endpoints and the SPA fallback.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Hubs;
using Bentley.iTwinServicesAddIn.LocalServer.Middlewares;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
using Bentley.iTwinServicesAddIn.LocalServer.Services.Http;
using Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SpaServices.StaticFiles;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.OpenApi.Models;

using Swashbuckle.AspNetCore.Swagger;
using Swashbuckle.AspNetCore.SwaggerUI;

using System;
using System.Reflection;

using Bentley.Structural.Licensing.Managed;

namespace Bentley.iTwinServicesAddIn.LocalServer
{
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
        }

        // This method gets called by the runtime. Use this method to add services to the container.
        public void ConfigureServices(IServiceCollection services)
        {
            services.AddControllers();
            services.AddSpaStaticFiles(configuration => configuration.RootPath = "ClientApp/build");

            // Register the rest client. Resolution needs to be done via
            //      RestClientResolver resolver
            // which itself is a resolver
            services.AddHttpClient();
            services.AddTransient<RestClient>();
            // Each RestClient requested through the resolver is a new transient instance with the
            // flag set. For example, resolver(true) returns a RestClient whose
            // IsBackendAuthorityUsed is true.
            services.AddTransient<RestClientResolver>(serviceProvider => isBackendAuthorityUsed =>
            {
                var instance = serviceProvider.GetService<RestClient>();
                instance.IsBackendAuthorityUsed = isBackendAuthorityUsed;
                return instance;
            });
            services.AddSingleton<NotificationHub>();
            services.AddSignalR();

            
            // Add background services
            services.AddSingleton<GrpcService>();
            // Singletons, so the GrpcService and LifetimeService injected into Configure are the
            // same instances used elsewhere.
            services.AddSingleton<LifetimeService>();
            services.AddSingleton<SessionConfigurationService>();
            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();

            
            // Add services 
            services.AddSingleton<IUserService, UserService>();
            services.AddSingleton<ModelService>();
            services.AddSingleton<AccessTokenService>();
            services.AddSingleton<AnalyticalServicesWorkflowService>();
            services.AddSingleton<BillingCountryService>();
            services.AddSingleton<ProjectService>();
            services.AddSingleton<DesignRevisionHistoryService>();
            services.AddSingleton<BuddiResolverService>();
            services.AddSingleton<WorkflowStatusService>();
            services.AddSingleton<BuddiEndpointsService>();
            services.AddSingleton<IModelHubService>();
            services.AddSingleton<ContextRegistryService>();
            services.AddSingleton<DialogService>();

            // https://github.com/domaindrivendev/Ahoy/tree/master/docs
            services.AddSwaggerGen(c =>
            {
                c.SwaggerDoc("v1", new OpenApiInfo { Title = "iTwinServicesAddIn API", Version = "v1" });
                // The XML documentation file is expected beside the app, named after the executing
                // assembly.
                var xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
                var xmlPath = System.IO.Path.Combine(AppContext.BaseDirectory, xmlFile);
                c.IncludeXmlComments(xmlPath, includeControllerXmlComments: false);
            });
        }

        /// <summary>
        /// A function type that the container hands out, so callers choose the authority mode for
        /// each RestClient they obtain.
        /// </summary>
        public delegate RestClient RestClientResolver(bool isBackendAuthorityUsed);

        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app, IWebHostEnvironment env, ILogger<Startup> logger, GrpcService grpcService, LifetimeService lifetimeService)
        {
            // This is used for Imodel Workflow Stage 1 flow. 
            // Default to a valid license to support current clients.
            if (!Licensing.StartLicensing())
            {
                // Overwrites the status StartLicensingImplementation stored whenever
                // StartLicensing returns false, including when it threw.
                LifetimeService.LicenseRunStatus = LicRunStatusManaged.EnterpriseAndOldClientLicensing;
            }

            if (env.IsDevelopment())
            {
                logger.LogInformation("Running in development mode.");
                app.UseDeveloperExceptionPage();
                app.UseSwagger();
                app.UseSwaggerUI(c =>
                {
                    // The relative path resolves against the Swagger UI page, giving
                    // /swagger/v1/swagger.json.
                    c.SwaggerEndpoint("v1/swagger.json", "IDR");
                });

            }
            else
            {
                // Unhandled exceptions are re-executed against the /Home/Error path.
                app.UseExceptionHandler("/Home/Error");
                // The default HSTS value is 30 days. You may want to change this for production scenarios, see https://aka.ms/aspnetcore-hsts.
                app.UseHsts();
            }

            // Start the grpc service
            grpcService.Run();

            // Start monitoring the parent process
            lifetimeService.StartParentProcessHealthMonitoring();

            // Custom error handling middleware
            app.UseMiddleware<ExceptionHandlingMiddleware>();

            // Added after ExceptionHandlingMiddleware, so that middleware also wraps static-file
            // requests.
            app.UseStaticFiles();
            app.UseSpaStaticFiles();


            if (env.IsDevelopment())
            {
                // Development only. SetIsOriginAllowed(true) admits every origin while still
                // allowing credentials, which AllowAnyOrigin cannot be combined with.
                app.UseCors(builder =>
                {
                    builder
                        .AllowAnyHeader()
                        .AllowAnyMethod()
                        .SetIsOriginAllowed((host) => true)
                        .AllowCredentials();
                });
            }
            app.UseRouting();
            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllerRoute(
                    name: "default",
                    pattern: "{controller=Home}/{action=GetFilePath}/{id?}");
                // SignalR clients connect to NotificationHub at /notifications.
                endpoints.MapHub<NotificationHub>("/notifications");
            });

            // Added last, so requests not handled earlier receive the SPA's default page from the
            // built ClientApp files.
            app.UseSpa(singlePageApplication =>
                {
                    singlePageApplication.Options.SourcePath = "ClientApp";
                });
        }
    }
}
