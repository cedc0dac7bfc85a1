/*
 * Wraps a Unity container behind IServiceRegistry and forwards registrations and resolutions to
 * it. A registration can use a transient or per-container singleton lifetime, a name, or a ready
 * instance. The Resolve overloads with extra type parameters build Unity dependency overrides, so
 * values the caller supplies replace what the container would otherwise inject for those types.
 */
using Unity;
using Unity.Injection;
using Unity.Lifetime;
using Unity.Resolution;
using System;
using System.Diagnostics.CodeAnalysis;
using Bentley.LorneRia.Services.UI.Infrastructure.Application;

namespace Bentley.LorneRia
{
	public class ServiceRegistry : IServiceRegistry
	{
		private readonly IUnityContainer m_container;

		/// <summary>
		/// Returns null for non-singletons, which leaves Unity on its default per-resolve lifetime;
		/// ContainerControlledLifetimeManager makes the container hand out one shared instance.
		/// </summary>
		ITypeLifetimeManager GetLifeManager(bool singleton)
		{
			if (!singleton)
				return null;

			return new ContainerControlledLifetimeManager();
		}

		public ServiceRegistry(IUnityContainer container)
		{
			m_container = container;
		}

		public void Register<I, T>() where T : I
		{
			m_container.RegisterType<I, T>();
		}

		public void Register<I, T>(string name) where T : I
		{
			m_container.RegisterType<I, T>(name);
		}

		public void Register<I, T>(bool singleton) where T : I
		{
			m_container.RegisterType<I, T>(GetLifeManager(singleton));
		}

		/// <summary>
		/// Registers T as its own concrete type; with singleton false this behaves like
		/// Register&lt;T&gt;().
		/// </summary>
		public void Register<T>(bool singleton)
		{
			m_container.RegisterType<T>(GetLifeManager(singleton));
		}

		public void Register<T>()
		{
			m_container.RegisterType<T>();
		}

		public void RegisterInstance<T>(T instance)
		{
			// The registration key is the static type T, not the runtime type of instance; an
			// instance passed as a base type is found only under that base type.
			m_container.RegisterInstance(typeof(T), instance);
		}

		public void RegisterInstance<T>(string name, T instance)
		{
			m_container.RegisterInstance(typeof(T), name, instance);
		}

		public T Resolve<T>()
		{
			return m_container.Resolve<T>();
		}

		public object Resolve(Type type)
		{
			return  m_container.Resolve(type);
		}

		public bool IsRegistered<T>()
		{
			return m_container.IsRegistered<T>();
		}

		public T Resolve<T>(string name)
		{
			return m_container.Resolve<T>(name);
		}

		/// <summary>
		/// The override is keyed by the generic argument O, so every dependency of type O anywhere
		/// in T's object graph receives dependencyOverride. Example: Resolve&lt;View,
		/// IViewModel&gt;(vm) hands vm to a View constructor parameter of type IViewModel instead
		/// of resolving one.
		/// </summary>
		public T Resolve<T, O>(O dependencyOverride)
		{
			var @override = new DependencyOverride<O>(new InjectionParameter(dependencyOverride));
			return m_container.Resolve<T>(@override);
		}

		/// <summary>
		/// Same scheme with two overrides, each keyed by its own generic type argument; the larger
		/// overloads extend it up to five.
		/// </summary>
		public T Resolve<T, O1, O2>(O1 dependencyOverride1, O2 dependencyOverride2)
		{
			var @override1 = new DependencyOverride<O1>(new InjectionParameter(dependencyOverride1));
			var @override2 = new DependencyOverride<O2>(new InjectionParameter(dependencyOverride2));
			return m_container.Resolve<T>(@override1, @override2);
		}

		public T Resolve<T, O1, O2, O3>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3)
		{
			var @override1 = new DependencyOverride<O1>(new InjectionParameter(dependencyOverride1));
			var @override2 = new DependencyOverride<O2>(new InjectionParameter(dependencyOverride2));
			var @override3 = new DependencyOverride<O3>(new InjectionParameter(dependencyOverride3));
			return m_container.Resolve<T>(@override1, @override2, @override3);
		}

		public T Resolve<T, O1, O2, O3, O4>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3, O4 dependencyOverride4)
		{
			var @override1 = new DependencyOverride<O1>(new InjectionParameter(dependencyOverride1));
			var @override2 = new DependencyOverride<O2>(new InjectionParameter(dependencyOverride2));
			var @override3 = new DependencyOverride<O3>(new InjectionParameter(dependencyOverride3));
			var @override4 = new DependencyOverride<O4>(new InjectionParameter(dependencyOverride4));
			return m_container.Resolve<T>(@override1, @override2, @override3, @override4);
		}

		public T Resolve<T, O1, O2, O3, O4, O5>(O1 dependencyOverride1, O2 dependencyOverride2, O3 dependencyOverride3, O4 dependencyOverride4, O5 dependencyOverride5)
		{
			var @override1 = new DependencyOverride<O1>(new InjectionParameter(dependencyOverride1));
			var @override2 = new DependencyOverride<O2>(new InjectionParameter(dependencyOverride2));
			var @override3 = new DependencyOverride<O3>(new InjectionParameter(dependencyOverride3));
			var @override4 = new DependencyOverride<O4>(new InjectionParameter(dependencyOverride4));
			var @override5 = new DependencyOverride<O5>(new InjectionParameter(dependencyOverride5));
			return m_container.Resolve<T>(@override1, @override2, @override3, @override4, @override5);
		}
	}
}
