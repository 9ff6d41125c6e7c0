using Unity;
using System.Configuration;
using Microsoft.Practices.Unity.Configuration;

namespace VallaLio.Seed.Dependency.Unity
{
    /// <summary>
    /// Contenedor de inyección de la dependencia de Unity.
    /// Responsabilidad: resolución y gestión de dependencias.
    /// </summary>
    public class UnityDiContainer : IDiContainer
    {
        /// <summary>
        /// Clase Unity para la inyección de dependencia.
        /// </summary>
        private readonly UnityContainer unityContainer;

        public UnityDiContainer(UnityContainer unityContainer )
        {
            this.unityContainer = unityContainer;
        }

        public TSearchedType Resolve<TSearchedType>()
        {
            return unityContainer.Resolve<TSearchedType>();
        }

        public void AddScope(string scope)
        {
            // Adds the named container from the "unity" config section to the wrapped container,
            // which the provider shares with every instance it creates; without that section
            // nothing changes.
            UnityConfigurationSection section = ConfigurationManager.GetSection("unity") as UnityConfigurationSection;
            if (section != null) section.Configure(unityContainer, scope);
        }
    }
}
