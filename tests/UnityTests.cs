/*
 * Checks that the Unity-backed provider and mapper factory resolve IGreeter from the configured
 * containers: the unnamed one yields Hello, the one named "es" yields Hola, and a scope with no
 * registrations makes resolution throw.
 */
using Unity;
using VallaLio.Seed.Dependency.Unity;
using Xunit;

namespace Tests
{
    public interface IGreeter { }
    public class Hello : IGreeter { }
    public class Hola : IGreeter { }

    public class UnityTests
    {
        [Fact]
        public void ProviderResolvesFromDefaultContainer()
        {
            Assert.IsType<Hello>(new UnityDiContainerProvider().Create().Resolve<IGreeter>());
        }

        [Fact]
        public void AddScopeAddsNamedContainerRegistrations()
        {
            var container = new UnityDiContainerProvider().Create();
            // The "es" registrations are added on top of the default ones, and the test expects
            // the later mapping to Hola to win.
            container.AddScope("es");
            Assert.IsType<Hola>(container.Resolve<IGreeter>());
        }

        [Fact]
        public void FactoryMapsDefaultContainer()
        {
            Assert.IsType<Hello>(new UnityDependencyMapperFactory().Create().Resolve<IGreeter>());
        }

        [Fact]
        public void FactoryMapsNamedContainer()
        {
            Assert.IsType<Hola>(new UnityDependencyMapperFactory().Create("es").Resolve<IGreeter>());
        }

        [Fact]
        public void ScopeWithoutRegistrationCannotResolve()
        {
            var mapper = new UnityDependencyMapperFactory().Create("none");
            // Create("none") must succeed, since it sits outside the assertion; only Resolve
            // should fail, as an interface with no mapping cannot be built.
            Assert.Throws<ResolutionFailedException>(() => mapper.Resolve<IGreeter>());
        }
    }
}
