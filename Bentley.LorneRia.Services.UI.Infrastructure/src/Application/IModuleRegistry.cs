namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    /// <summary>
    /// Defines an interface for collecting service modules.
    /// <example>For example: this.Register&lt;DrawingsModule&gt;();</example>
    /// </summary>
    public interface IModuleRegistry
    {
        /// <summary>
        /// <para>Registers a product module given its type.</para>
        /// <para>Each type implements an initialize method that will be called once the module is loaded.</para>
        /// </summary>
        /// <typeparam name="T">Module type</typeparam>
        void Register<T>();
    }
}
