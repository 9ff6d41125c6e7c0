using Unity;
using System.Configuration;
using Microsoft.Practices.Unity.Configuration;

namespace VallaLio.Seed.Dependency.Unity
{
    /// <summary>
    /// Provider que construyen contenedores de inyección de la dependencia de Unity.
    /// Responsabilidad: construir contenedor Unity.
    /// </summary>
    public class UnityDiContainerProvider : IDiContainerProvider
    {
        /// <summary>
        /// Clase Unity para la inyección de dependencia.
        /// </summary>
        private readonly UnityContainer unityContainer ;

        public UnityDiContainerProvider()
        {
            unityContainer = new UnityContainer();
           // Applies the unnamed "unity" container once; without that section it starts empty.
           UnityConfigurationSection section = ConfigurationManager.GetSection("unity") as UnityConfigurationSection;
           if (section != null) section.Configure(unityContainer);
        }

        public IDiContainer Create()
        {
            // Every call wraps the same container, so a scope added through one shows in all.
            return new UnityDiContainer(unityContainer);
        }
    }
}
