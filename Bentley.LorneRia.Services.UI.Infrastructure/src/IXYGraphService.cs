/*
 * Returns an untyped graph source for a factor, with its title given back through out.
 */
using System;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public interface IXYGraphService
    {
        object GetSource(double factor, out string title);
        Action Invalidate { get; set; }
    }
}
