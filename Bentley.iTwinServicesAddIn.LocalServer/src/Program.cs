/*
 * Entry point. It configures Serilog file logging and allows unencrypted HTTP/2, then passes the
 * arguments through URL, gRPC port and parent-process setup, and builds and runs the web host with
 * Startup. Any exception during setup or while the host runs is logged as fatal, and the log is
 * flushed on exit.
 */
using System;
using System.IO;

using Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;

using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;

using Serilog;

namespace Bentley.iTwinServicesAddIn.LocalServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Writes to %LocalAppData%/Bentley/Logs/iTwinServicesAddIn/Bentley.LocalServer.log;
            // Microsoft categories log only Warning and above.
            Log.Logger = new LoggerConfiguration()
                    .Enrich.FromLogContext()
                    .MinimumLevel.Override("Microsoft", Serilog.Events.LogEventLevel.Warning)
                    .WriteTo.File(Environment.GetEnvironmentVariable("LocalAppData") + "/Bentley/Logs/iTwinServicesAddIn/" +
                        "Bentley.LocalServer.log", outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}")
                    .CreateLogger();
            AppContext.SetSwitch("System.Net.Http.SocketsHttpHandler.Http2UnencryptedSupport", true);
            try
            {
                Log.Information("Starting up.");
                args = Setup(args);
                // Run blocks until the host shuts down.
                CreateHostBuilder(args).Build().Run();
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "Application start-up failed");
            }
            finally
            {
                Log.CloseAndFlush();
            }
        }

        private static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .UseSerilog()
                .ConfigureWebHostDefaults(webBuilder => webBuilder.UseStartup<Startup>());

        /// <summary>
        /// Order matters: SetupUrls adds or reads --urls before the others run, and ParentProcess
        /// removes its argument so the host never sees it.
        /// </summary>
        private static string[] Setup(string[] args)
        {
            args = Endpoints.SetupUrls(args);
            args = GrpcPortManager.SetUpGrpcPort(args);
            args = ParentProcess.SetUpParentProcess(args);
            return args;
        }
    }
}
