// Stand-in for Unity's configuration package, which no registry serves here:
// registers each <register type="..." mapTo="..." /> of the chosen <container>.
using System;
using System.Configuration;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Unity;

namespace Microsoft.Practices.Unity.Configuration
{
    /// <summary>
    /// Sección "unity" del fichero de configuración.
    /// </summary>
    public class UnityConfigurationSection : ConfigurationSection
    {
        private XElement section;

        protected override void DeserializeSection(XmlReader reader)
        {
            section = XElement.Load(reader);
        }

        /// <summary>
        /// Registra en el contenedor los tipos del contenedor configurado con ese nombre (sin nombre: el de por defecto).
        /// </summary>
        public IUnityContainer Configure(IUnityContainer container, string name = null)
        {
            var registers = section.Elements("container")
                .Where(element => (string)element.Attribute("name") == name)
                .Elements("register");
            foreach (var register in registers)
                container.RegisterType(Type.GetType((string)register.Attribute("type"), true), Type.GetType((string)register.Attribute("mapTo"), true));
            return container;
        }
    }
}
