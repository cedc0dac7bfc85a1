/*
 * Exception for an absent section or material catalog, always carrying the catalog-not-connected
 * message and optionally wrapping a cause.
 */
using General.Core;
using Bentley.LorneRia.Resources;
using System;

namespace Bentley.LorneRia.Services.Database
{
    class SpcConnectException : LorneRiaException
    {
        public SpcConnectException()
            : base(SPC.ERROR_CATALOG_NOTCONNECTED)
        {

        }

        public SpcConnectException(System.Exception InnerException)
            : base(InnerException, SPC.ERROR_CATALOG_NOTCONNECTED)
        {

        }
    }
}
