using System;
using System.IO;
using Bentley.ScalableProcessing.ThinClient.Logging;
using Newtonsoft.Json;

namespace Bentley.ScalableProcessing.ThinClient
{
    /// <summary>
    /// Holds the service address and the bearer token that every call of the thin client uses.
    /// Entities serialize their AuthenticationManager with them, so nothing of it is written out.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SPSAuthenticationManager
    {
        private readonly SPSThinClientLogVerbosity _verbosity;
        private readonly TextWriter _logger;
        private string _token;

        public SPSAuthenticationManager(SPSThinClientLogVerbosity verbosity, TextWriter logger)
        {
            _verbosity = verbosity;
            _logger = logger;
        }

        /// <summary>
        /// The service address the manager was initialised with.
        /// </summary>
        public string SPSServiceBaseURL { get; private set; }

        /// <summary>
        /// Sets the service address and the token. The environment and the sign-in (IMS) address
        /// name where the token came from; the token is used as given.
        /// </summary>
        public void Init(string spsServiceBaseUrl, DevOpsEnvironment env, string imsUrl, string token)
        {
            SPSServiceBaseURL = spsServiceBaseUrl;
            _token = token;
        }

        /// <summary>
        /// The root that entity routes are joined to, e.g. "{base}/filesys".
        /// </summary>
        public string GetBaseRoutePath()
        {
            return SPSServiceBaseURL.TrimEnd('/');
        }

        public string GetSPSTokenString()
        {
            return _token;
        }

        internal void Log(SPSThinClientLogVerbosity level, string message)
        {
            if (_logger != null && level <= _verbosity)
            {
                _logger.WriteLine("{0:u} SPS {1}", DateTime.UtcNow, message);
            }
        }
    }
}
