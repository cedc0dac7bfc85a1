/*
 * Starts a blob emulator and a service on a free port that uses the emulator's endpoint, and
 * initialises Auth against the service's base URL. If the service fails to start, the emulator is
 * disposed before the exception propagates.
 */
using System;
using Bentley.ScalableProcessing.ThinClient;
using Bentley.ScalableProcessing.ThinClient.Logging;
using ScalableProcessingService;

namespace Services.Tests.ScalableProcessing
{
    /// <summary>
    /// The service's stand-in with its blob emulator on free loopback ports, and a client
    /// initialised with its address.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        private readonly BlobEmulator _blobs;
        private readonly SpsServer _service;

        public ServiceFixture()
        {
            _blobs = BlobEmulator.Start();
            try
            {
                _service = new SpsServer(BlobEmulator.FreeTcpPort(), _blobs.BlobEndpoint);
                _service.Start();
            }
            catch
            {
                _blobs.Dispose();
                throw;
            }

            Auth = NewAuth();
        }

        public SPSAuthenticationManager Auth { get; private set; }

        /// <summary>
        /// Each call returns a fresh manager for the development environment with a fixed token;
        /// Auth is the one made in the constructor.
        /// </summary>
        public SPSAuthenticationManager NewAuth()
        {
            var auth = new SPSAuthenticationManager(SPSThinClientLogVerbosity.Silent, null);
            auth.Init(_service.BaseUrl, DevOpsEnvironment.Development, null, "test-token");
            return auth;
        }

        public void Dispose()
        {
            _service.Dispose();
            _blobs.Dispose();
        }
    }
}
