/*
 * Wraps a Unity container behind IDependencyMapper, passing each Resolve call straight to the
 * container supplied at construction.
 */
using Unity;

namespace VallaLio.Seed.Dependency.Unity
{
    public class UnityDependencyMapper : IDependencyMapper
    {
        private readonly UnityContainer currentUnityContainer;

        public UnityDependencyMapper(UnityContainer unityContainer)
        {
            currentUnityContainer = unityContainer;
        }

        public TSearchedType Resolve<TSearchedType>()
        {
            return currentUnityContainer.Resolve<TSearchedType>();
        }
    }
}
