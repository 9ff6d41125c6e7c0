/*
 * Builds dependency mappers, each backed by a new Unity container that is filled from the
 * application's "unity" configuration section, using either its default container entry or a named
 * one.
 */
using System.Configuration;
using Unity;
using Microsoft.Practices.Unity.Configuration;

namespace VallaLio.Seed.Dependency.Unity
{
    public class UnityDependencyMapperFactory : IDependencyMapperFactory
    {
        public IDependencyMapper Create()
        {
            return new UnityDependencyMapper(NewUnityContainer());
        }

        public IDependencyMapper Create(string scope)
        {
            return new UnityDependencyMapper(NewUnityContainer(scope));
        }

        private static UnityContainer NewUnityContainer(string scope = null)
        {
            var unityContainer = new UnityContainer();
            var section = ConfigurationManager.GetSection("unity") as UnityConfigurationSection;
            // When the "unity" section is absent or of another type, the container is returned
            // without any registrations from configuration.
            if (section != null)
            {
                // A null scope applies the section's unnamed container entry; any other value
                // selects the container entry of that name.
                if (scope == null)
                    section.Configure(unityContainer);
                else
                    section.Configure(unityContainer, scope);
            }

            return unityContainer;
        }
    }
}
