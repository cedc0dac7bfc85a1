/*
 * Declares the types for a purge run: a callback delegate, link and repeat enums, and a
 * configuration holding tolerances, messaging, the callback, cleaning actions and
 * select-or-delete.
 */
using System.Collections.Generic;
using Bentley.LorneRia.Services;

namespace Bentley.LorneRia.ModelingTools
{
    public delegate void PurgeElements(IEnumerable<object> objs, bool keepFirst);

    public enum LinkType
    {
        None,
        Linked,
        LinkedExceptBase
    }

    public enum PurgeAction
    {
        Select,
        Delete
    }

    /// <summary>
    /// Being a struct, it is copied on assignment, so setting fields on a copy leaves the original
    /// unchanged.
    /// </summary>
    public struct PurgeConfiguration
    {
        public double Tolerance;

        public double OutOfPlaneTolerance;

        public IMessaging Message;

        public PurgeElements PurgeElements;

        public CleanModelActions CleaningupActions;

        public PurgeAction PurgeAction;
    }

    public enum RepeatOptions
    {
        All,
        GeometryOnly,
        GeometryAndProperties,
        Move,
    }
}
