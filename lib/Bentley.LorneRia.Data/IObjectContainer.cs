using System;

namespace Bentley.LorneRia.Data
{
    /// <summary>
    /// What holds collections and lets their items refer to each other by guid.
    /// </summary>
    public interface IObjectContainer
    {
        /// <summary>
        /// The item with this guid in the container's collections or in the containers it links
        /// to; null when there is none.
        /// </summary>
        ObjectItem FindItem(Guid guid);

        /// <summary>
        /// Resolves the references that earlier loads could not resolve yet.
        /// </summary>
        void ResolvePending();
    }
}
