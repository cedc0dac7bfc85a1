namespace Bentley.LorneRia.Services.UI.Infrastructure.Application
{
    /// <summary>
    /// Defines an interface for collecting services.
    /// <remarks>
    /// Services implement an interface and must have a parameterless constructor in order for the application
    /// to properly contruct the service.  That is because the application container initilizes all instances
    /// or services as they are collected to ensure that all dependancy are properly constructed and avoid
    /// circular dependencies.
    /// </remarks>
    /// <example>For example: this.Register&lt;IDocumentService, DocumentService&gt;();</example>
    /// </summary>
    public interface IServiceRegistry
    {
        /// <summary>
        /// <para>Registers a service by its interface type as well as the type that implements that service.</para>
        /// <para>Each type must have a parameterless constructor in order to be properly constructed. However, 
        /// the IContainer.Resolve method allows you to override with different constructor parameters.</para>
        /// </summary>
        /// <typeparam name="I">Service interface type</typeparam>
        /// <typeparam name="T">Service type must implement service interface.</typeparam>
        void Register<I, T>() where T : I;
        /// <summary>
        /// <para>Registers a service by its interface and type as well as setting whether to use a singleton instance of it.</para>
        /// </summary>
        /// <typeparam name="I">Service interface type</typeparam>
        /// <typeparam name="T">Service type must implement service interface.</typeparam>
        /// <param name="singleton">If true then the container keeps a singleton instance of the service and returns that same instance each
        /// time a client is resolved, otherwise each resolution creates a new instance.</param>
        void Register<I, T>(bool singleton) where T : I;
        /// <summary>
        /// Registers a named service by its interface and type.
        /// </summary>
        /// <typeparam name="I">Service interface type</typeparam>
        /// <typeparam name="T">Service type must implement service interface.</typeparam>
        /// <param name="name">Name of service to register</param>
        void Register<I, T>(string name) where T : I;


        /// <summary>
        /// Registers a non-service type with or without a specific dependancy
        /// </summary>
        /// <typeparam name="T">Non-service type</typeparam>
        void Register<T>();
        /// <summary>
        /// Registers a non-service type with or without a specific dependancy
        /// </summary>
        /// <typeparam name="T">Non-service type</typeparam>
        void Register<T>(bool singleton);

        /// <summary>
        /// <para>Registers a service instance directly so that it can be resolved by the container.  The instance can be previously constructed
        /// or created through the Activator.CreateInstance mrthod.</para>
        /// <para>The outcome is the same as having registered the service class in the Register&lt;I,T&gt; method and resolving it; however, the application
        /// caches the service instance in order to improve performance.  This is useful for services with static elements that because they need to be
        /// resolved not at application load time but at some time afterwards.</para>
        /// </summary>
        /// <typeparam name="T">Type of service instance to register</typeparam>
        /// <param name="instance">Instance of service</param>
        void RegisterInstance<T>(T instance);
        /// <summary>
        /// Registers a named service instance directly so that it can be resolved by the container.
        /// </summary>
        /// <typeparam name="T">Type of service instance to register</typeparam>
        /// <param name="name">Name of service to register</param>
        /// <param name="instance">Instance of service</param>
        void RegisterInstance<T>(string name, T instance);

        /// <summary>
        /// Determines if a type has been registered and is therefore resolvable from the container.
        /// </summary>
        /// <typeparam name="T">Service to check.</typeparam>
        /// <returns>True if service has been registered already, false otherwise.</returns>
        bool IsRegistered<T>();

        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type no specific configuration has been provided for.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <returns>Instance of type specified</returns>
        T Resolve<T>();
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type no specific configuration has been provided for.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <returns>Object instance of type specified</returns>
        object Resolve(System.Type type);
        /// <summary>
        /// <para>Uses to container to resolve a named service based on its type.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <param name="name">Name of service as was registered in the Register method</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T>(string name);
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type that have been registered with dependencies providing
        /// one specific dependency override.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <typeparam name="O">Dependency parameter type</typeparam>
        /// <param name="dependencyOverride">The specific dependency instance value to use.</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T, O>(O dependencyOverride);
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type that have been registered with dependencies providing
        /// two specific dependency overrides.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <typeparam name="O1">Dependency parameter type</typeparam>
        /// <typeparam name="O2">Dependency parameter type</typeparam>
        /// <param name="dependencyOverride1">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride2">The specific dependency instance value to use.</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T, O1, O2>(O1 dependencyOverride1, O2 dependencyOverride2);
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type that have been registered with dependencies providing
        /// three specific dependency overrides.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <typeparam name="O1">Dependency parameter type</typeparam>
        /// <typeparam name="O2">Dependency parameter type</typeparam>
        /// <typeparam name="O3">Dependency parameter type</typeparam>
        /// <param name="dependencyOverride1">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride2">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride3">The specific dependency instance value to use.</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T, O1, O2, O3>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3);
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type that have been registered with dependencies providing
        /// four specific dependency overrides.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <typeparam name="O1">Dependency parameter type</typeparam>
        /// <typeparam name="O2">Dependency parameter type</typeparam>
        /// <typeparam name="O3">Dependency parameter type</typeparam>
        /// <typeparam name="O4">Dependency parameter type</typeparam>
        /// <param name="dependencyOverride1">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride2">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride3">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride4">The specific dependency instance value to use.</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T, O1, O2, O3, O4>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3, O4 dependencyOverride4);
        /// <summary>
        /// <para>Uses to container to resolve a service based on its type or a non-service type that have been registered with dependencies providing
        /// five specific dependency overrides.</para>
        /// <para>The container will automatically resolve any service dependencies for service types unless you specify otherwise using the override methods.</para>
        /// </summary>
        /// <typeparam name="T">Type of service to resolve</typeparam>
        /// <typeparam name="O1">Dependency parameter type</typeparam>
        /// <typeparam name="O2">Dependency parameter type</typeparam>
        /// <typeparam name="O3">Dependency parameter type</typeparam>
        /// <typeparam name="O4">Dependency parameter type</typeparam>
        /// <typeparam name="O5">Dependency parameter type</typeparam>
        /// <param name="dependencyOverride1">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride2">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride3">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride4">The specific dependency instance value to use.</param>
        /// <param name="dependencyOverride5">The specific dependency instance value to use.</param>
        /// <returns>Instance of type specified</returns>
        T Resolve<T, O1, O2, O3, O4, O5>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3, O4 dependencyOverride4, O5 dependencyOverride5);
    }
}
